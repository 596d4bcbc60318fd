/*
 * Tests here fill evidence, inspection and index document types, save each through
 * DocumentRunner.Save, and check the returned text for the inputs with Inputs.AssertHeld. The
 * EvidenceListWriter tests take parallel arrays with one entry per row. Before building the writer
 * they set the static pubfun.row to the number of rows, and they restore the earlier value in a
 * finally block. Other tests check wording the writer supplies on its own, or give a document too
 * few pipe-separated parts and pass it to DocumentRunner.Failure.
 */
using Xunit;

namespace wordop.Tests
{
    public class EvidenceTests
    {
        [Fact]
        public void EvidenceListWriterSavesItsInputs()
        {
            // pubfun.row is a static member, so its value outlives this test. It is copied here
            // and put back in finally, even when Save or an assertion throws.
            int rows = pubfun.row;
            // The value 2 matches the two entries given in each array below.
            pubfun.row = 2;
            try
            {
                var doc = new EvidenceListWriter
                {
                    CaseNumber = "示检刑诉〔2024〕36号", CaseCause = "盗窃案", DefendantName = "李四", ProsecutorOffice = "示例县",
                    SerialNumbers = new[] { "7", "8" }, EvidenceKinds = new[] { "书证", "物证" },
                    EvidenceNames = new[] { "购物发票", "手机" }, Quantities = new[] { "13", "15" },
                    Units = new[] { "张", "台" }, Remarks = new[] { "复印件", "原物" },
                };
                string text = DocumentRunner.Save(doc);
                // Each array entry is checked on its own; for example, both 7 and 8 from
                // SerialNumbers must appear.
                Inputs.AssertHeld(text,
                    "示检刑诉〔2024〕36号", "盗窃案", "李四", "示例县", "7", "8", "书证", "物证", "购物发票", "手机", "13", "15", "张", "台",
                    "复印件", "原物");
            }
            finally
            {
                pubfun.row = rows;
            }
        }

        [Fact]
        public void EvidenceListWriterKeepsItemsPastTheEighteenth()
        {
            int rows = pubfun.row;
            // Twenty rows are two more than the eighteen named in the test, so entries 19 and 20
            // must still reach the text.
            pubfun.row = 20;
            try
            {
                // The parameterless constructor supplies arrays long enough for indexes 0 to 19.
                // The loop writes into those arrays rather than replacing them.
                var doc = new EvidenceListWriter();
                for (int i = 0; i < 20; i++)
                {
                    // Values are numbered from one, so at i = 18 the row holds 序19, 种19, 名19 and
                    // so on.
                    doc.SerialNumbers[i] = "序" + (i + 1); doc.EvidenceKinds[i] = "种" + (i + 1); doc.EvidenceNames[i] = "名" + (i + 1);
                    doc.Quantities[i] = "量" + (i + 1); doc.Units[i] = "位" + (i + 1); doc.Remarks[i] = "注" + (i + 1);
                }
                string text = DocumentRunner.Save(doc);
                // Of the 120 values written, only samples are checked: some from the middle (10,
                // 18) and some from both rows past the eighteenth (19, 20).
                Inputs.AssertHeld(text, "序10", "名10", "注18", "序19", "种19", "名20", "量20", "位20", "注20");
            }
            finally
            {
                pubfun.row = rows;
            }
        }

        [Fact]
        public void EvidenceListWriter2SavesItsInputs()
        {
            var doc = new EvidenceListWriter2 { Transferor = "李移交", Receiver = "王接收", ReceiptYear = "2024", ReceiptMonth = "05", ReceiptDay = "17" };
            // Only index 0 of each item array is filled. ItemNumbers holds ints, so 9 is looked
            // for as the text "9".
            doc.ItemNumbers[0] = 9; doc.ItemNames[0] = "手机"; doc.ItemFeatures[0] = "黑色"; doc.ItemQuantities[0] = "一部"; doc.ItemSources[0] = "扣押";
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "李移交", "王接收", "2024", "05", "17", "9", "手机", "黑色", "一部", "扣押");
        }

        [Fact]
        public void EvidenceNoticeSavesItsInputs()
        {
            // CaseText has six parts and EvidenceText eleven, numbered 01 to 17 across both
            // fields.
            var doc = new EvidenceNotice
            {
                CaseText = "内容01|内容02|内容03|内容04|内容05|内容06",
                EvidenceText = "内容07|内容08|内容09|内容10|内容11|内容12|内容13|内容14|内容15|内容16|内容17",
                Approver = "高明亮",
                Handler = "罗晓红",
                IssueDate = "2024年9月11日",
                Issuer = "李志强",
                DocumentNumber = "示检刑〔2024〕32号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text,
                doc.CaseText, doc.EvidenceText, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void EvidenceOpinionWriterSavesItsInputs()
        {
            var doc = new EvidenceOpinionWriter
            {
                Preamble = "事项01",
                CaseName = "张丽娟",
                EvidenceItems = "事项03\r\n事项04",
                ClosingText = "内容05",
            };
            string text = DocumentRunner.Save(doc);
            // The two lines of EvidenceItems are checked separately, not as the whole value with
            // its \r\n.
            Inputs.AssertHeld(text, "事项01", "张丽娟", "事项03", "事项04", "内容05");
        }

        [Fact]
        public void EntrustmentLetterSavesItsInputs()
        {
            var doc = new EntrustmentLetter
            {
                CaseDetails = "事项01|事项02|事项03|事项04|事项05|事项06|事项07|事项08",
                ExamItems = "事项09|事项10|女|事项12|事项13|事项14|事项15|事项16|事项17|事项18|事项19",
                Approver = "王建华",
                Handler = "李志强",
                IssueDate = "2024年11月13日",
                Issuer = "刘德明",
                DocumentNumber = "示检刑〔2024〕34号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text,
                doc.CaseDetails, doc.ExamItems, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void EntrustmentLetterCitesTheCriminalProcedureLaw()
        {
            // Only the two pipe lists and DocumentNumber are set. Approver, Handler, IssueDate and
            // Issuer stay unset.
            var doc = new EntrustmentLetter
            {
                CaseDetails = "事项01|事项02|事项03|事项04|事项05|事项06|事项07|事项08",
                ExamItems = "事项09|事项10|女|事项12|事项13|事项14|事项15|事项16|事项17|事项18|事项19",
                DocumentNumber = "示检刑〔2024〕34号",
            };
            string text = DocumentRunner.Save(doc);
            // None of the inputs contains this wording, so the check covers text the writer adds
            // by itself.
            Assert.Contains("根据《中华人民共和国刑事诉讼法》第一百零一", text);
        }

        [Fact]
        public void kanchazhengSavesItsInputs()
        {
            var doc = new kanchazheng
            {
                Approver = "李志强",
                Handler = "张丽娟",
                Issuer = "刘德明",
                IssueTime = "2024年5月14日",
                DocumentNumber = "示检刑〔2024〕15号",
                CaseReasonText = "理由06|理由07|理由08",
                OfficialsText = "内容09|张三|女|内容12|内容13|内容14|内容15|内容16",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text,
                doc.Approver, doc.Handler, doc.Issuer, doc.IssueTime, doc.DocumentNumber, doc.CaseReasonText,
                doc.OfficialsText);
        }

        /// <summary>
        /// CaseReasonText and OfficialsText are each cut to one part, where the passing test gives
        /// three and eight. Every other field matches that test.
        /// </summary>
        [Fact]
        public void kanchazhengWithTooFewFieldsReportsItsError()
        {
            var doc = new kanchazheng
            {
                Approver = "李志强",
                Handler = "张丽娟",
                Issuer = "刘德明",
                IssueTime = "2024年5月14日",
                DocumentNumber = "示检刑〔2024〕15号",
                CaseReasonText = "理由06",
                OfficialsText = "内容09",
            };
            DocumentRunner.Failure(doc);
        }

        [Fact]
        public void InspectionOpinionWriterSavesItsInputs()
        {
            var doc = new InspectionOpinionWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Content = "内容02\r\n内容03",
                Handler = "陈晓燕",
                DeptHead = "事项05",
                ChiefProcurator = "事项06",
                DeptOpinion = "意见07",
                ChiefOpinion = "意见08",
            };
            string text = DocumentRunner.Save(doc);
            // Content is checked as its two lines, 内容02 and 内容03, rather than as one value.
            Inputs.AssertHeld(text, "示检刑〔2024〕11号", "内容02", "内容03", "陈晓燕", "事项05", "事项06", "意见07", "意见08");
        }

        [Fact]
        public void FileIndexDocumentSavesItsInputs()
        {
            var doc = new FileIndexDocument
            {
                SequenceNo = "12",
                DocumentNo = "示检刑〔2024〕31号",
                Author = "示例县公安局",
                ContentsTitle = "起诉意见书",
                Date = "2024年6月15日",
                PageNo = "23-27",
                Remark = "原件",
            };
            string text = DocumentRunner.Save(doc);
            // Every field is a single value with no pipe lists, and each is expected verbatim.
            Inputs.AssertHeld(text, "12", "示检刑〔2024〕31号", "示例县公安局", "起诉意见书", "2024年6月15日", "23-27", "原件");
        }
    }
}
