using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_EvidenceListTests
    {
        [Fact]
        public void EvidenceListWriterSavesItsInputs()
        {
            int rows = pubfun.row;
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
                foreach (var value in new[] { "示检刑诉〔2024〕36号", "盗窃案", "李四", "示例县", "7", "8", "书证", "物证", "购物发票", "手机", "13", "15", "张", "台", "复印件", "原物" })
                    Assert.Contains(value, text);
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
            doc.ItemNumbers[0] = 9; doc.ItemNames[0] = "手机"; doc.ItemFeatures[0] = "黑色"; doc.ItemQuantities[0] = "一部"; doc.ItemSources[0] = "扣押";
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "李移交", "王接收", "2024", "05", "17", "9", "手机", "黑色", "一部", "扣押" })
                Assert.Contains(value, text);
        }
    }
}
