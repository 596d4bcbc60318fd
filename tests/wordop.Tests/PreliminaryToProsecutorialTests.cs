/*
 * Covers the preliminary-inquiry through procuratorial-suggestion documents. Most tests build an
 * object, save it with DocumentRunner.Save, and pass the text and the assigned values to
 * Inputs.AssertHeld. Two tests go further. One splits the saved text into lines and compares where
 * three values first appear, to check that later sections come after earlier ones. The other gives
 * ProcuratorialSuggestionWriter a Content with no '|' and expects DocumentRunner.Failure instead
 * of a saved text.
 */
using Xunit;

namespace wordop.Tests
{
    public class PreliminaryToProsecutorialTests
    {
        [Fact]
        public void PreliminaryInquiryDocumentSavesItsInputs()
        {
            // The lower-case property qtbar is used as declared. Its value, a list of two names,
            // is expected like the other sixteen fields.
            var doc = new PreliminaryInquiryDocument
            {
                Department = "反贪污贿赂局",
                Number = "示检字〔2024〕11号",
                CaseSource = "群众举报",
                CaseCause = "受贿案",
                InquiryStartTime = "2024年3月1日",
                InquiryEndTime = "2024年3月2日",
                Reporter = "李明",
                ReporterContact = "13700003333",
                ReportedPerson = "王芳",
                Gender = "男",
                BirthDate = "1979年6月12日",
                ReportedWorkUnit = "示例县财政局",
                LeadInvestigator = "赵刚",
                qtbar = "王五、赵六",
                ReportContent = "举报某局长收受贿赂",
                InquiryResult = "查有实据",
                Remarks = "无其他情况",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "反贪污贿赂局", "示检字〔2024〕11号", "群众举报", "受贿案", "2024年3月1日", "2024年3月2日", "李明", "13700003333", "王芳", "男", "1979年6月12日", "示例县财政局", "赵刚", "王五、赵六", "举报某局长收受贿赂", "查有实据", "无其他情况");
        }

        [Fact]
        public void PreliminaryInquiryReportSavesItsInputs()
        {
            // Three opinions, three signatures and four dates are all distinct. Body is passed
            // back as doc.Body so its CRLF is part of the expected value.
            var doc = new PreliminaryInquiryReport
            {
                ChiefProsecutorOpinion = "同意立案侦查",
                DeputyLeaderOpinion = "同意承办人意见",
                BureauChiefOpinion = "拟同意，报检察长审批",
                HandlerName = "李明",
                ChiefProsecutorDate = "2024年3月1日",
                DeputyLeaderDate = "2024年3月2日",
                BureauChiefDate = "2024年3月3日",
                ChiefProsecutorSignature = "王芳",
                DeputyLeaderSignature = "赵刚",
                BureauChiefSignature = "陈静",
                Body = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                ReferenceNumber = "示检字〔2024〕11号",
                HandlerDate = "2024年3月4日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批", "李明", "2024年3月1日", "2024年3月2日", "2024年3月3日", "王芳", "赵刚", "陈静", doc.Body, "示检字〔2024〕11号", "2024年3月4日");
        }

        [Fact]
        public void ProcuratorCaseApprovalCardSavesItsInputs()
        {
            // Ten fields are set, and all ten are expected in the saved text.
            var doc = new ProcuratorCaseApprovalCard
            {
                DocumentNumber = "示检字〔2024〕11号",
                Petitioner = "李明",
                PetitionerAddress = "示例县城关镇建设路3号",
                AccusedPerson = "王芳",
                AccusedAddress = "示例县城关镇解放路12号",
                Position = "科长",
                CaseNature = "申诉",
                ProsecutorInstruction = "同意立案侦查",
                ProcessingResult = "已转相关部门办理",
                Remarks = "无其他情况",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "李明", "示例县城关镇建设路3号", "王芳", "示例县城关镇解放路12号", "科长", "申诉", "同意立案侦查", "已转相关部门办理", "无其他情况");
        }

        [Fact]
        public void ProcuratorCaseApprovalCardPutsResultAndRemarksBelowTheInstructionRows()
        {
            // The values here match the previous test. Only the check differs: it looks at the
            // order of lines, not just whether the values are present.
            var doc = new ProcuratorCaseApprovalCard
            {
                DocumentNumber = "示检字〔2024〕11号",
                Petitioner = "李明",
                PetitionerAddress = "示例县城关镇建设路3号",
                AccusedPerson = "王芳",
                AccusedAddress = "示例县城关镇解放路12号",
                Position = "科长",
                CaseNature = "申诉",
                ProsecutorInstruction = "同意立案侦查",
                ProcessingResult = "已转相关部门办理",
                Remarks = "无其他情况",
            };
            // Splitting on '\n' alone leaves a trailing '\r' on any CRLF line. The Contains
            // lookups below still match that line.
            string[] lines = DocumentRunner.Save(doc).Split('\n');
            // FindIndex returns the index of the first line that contains the value, so each index
            // marks where its section starts.
            int instruction = System.Array.FindIndex(lines, l => l.Contains("同意立案侦查"));
            int result = System.Array.FindIndex(lines, l => l.Contains("已转相关部门办理"));
            int remarks = System.Array.FindIndex(lines, l => l.Contains("无其他情况"));
            // The instruction fills rows 4 to 20, the result rows 21 to 25, the remarks rows 26 to 28.
            Assert.True(result - instruction >= 17, "result " + result + ", instruction " + instruction);
            // Result starting at row 21 and remarks at row 26 gives a gap of 5, the height of the
            // result block.
            Assert.True(remarks - result >= 5, "remarks " + remarks + ", result " + result);
        }

        [Fact]
        public void ProcuratorialSuggestionWriterSavesItsInputs()
        {
            // Content is an addressee and a body joined by '|', with a CRLF inside the body. The
            // whole string, pipe included, is the expected value.
            var doc = new ProcuratorialSuggestionWriter
            {
                DocumentNumber = "示检字〔2024〕11号",
                Date = "2024年3月1日",
                Content = "示例县建设局|该单位在执法活动中存在违法情形。\r\n请于十五日内书面回复。",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "2024年3月1日", doc.Content);
        }

        [Fact]
        public void ProcuratorialSuggestionWriterWithoutAddresseeReportsItsError()
        {
            // The only change from the passing test is that Content has no '|'.
            // DocumentRunner.Failure is called in place of Save and AssertHeld.
            var doc = new ProcuratorialSuggestionWriter
            {
                DocumentNumber = "示检字〔2024〕11号",
                Date = "2024年3月1日",
                Content = "该单位在执法活动中存在违法情形。",
            };
            DocumentRunner.Failure(doc);
        }

        [Fact]
        public void ProcuratorialViolationReportSavesItsInputs()
        {
            // Ten fields are set. The two dates (3月1日 for the notice, 3月2日 for registration)
            // differ, so each is checked on its own.
            var doc = new ProcuratorialViolationReport
            {
                UnitName = "示例县人民检察院",
                ViolatingUnit = "示例县看守所",
                ViolationDetails = "超期羁押犯罪嫌疑人",
                ViolationNoticeTime = "2024年3月1日",
                CorrectionDetails = "已释放犯罪嫌疑人",
                FeedbackOpinion = "同意立案侦查",
                Remarks = "无其他情况",
                RegisteringUnit = "监所检察科",
                Registrar = "李明",
                RegistrationTime = "2024年3月2日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", "示例县看守所", "超期羁押犯罪嫌疑人", "2024年3月1日", "已释放犯罪嫌疑人", "同意立案侦查", "无其他情况", "监所检察科", "李明", "2024年3月2日");
        }

        [Fact]
        public void ProsecutionSupervisionNoticeSavesItsInputs()
        {
            // Content carries a CRLF and is passed back as doc.Content, so the break is part of
            // the expected value.
            var doc = new ProsecutionSupervisionNotice
            {
                UnitName = "示例县人民检察院",
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                SignDate = "2024年3月1日",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", doc.Content, "2024年3月1日", "示检字〔2024〕11号");
        }

        [Fact]
        public void ProsecutorialSuggestionSavesItsInputs()
        {
            // Same pattern as the previous test but without a unit name: number, multi-line
            // content and date.
            var doc = new ProsecutorialSuggestion
            {
                DocumentNumber = "示检字〔2024〕11号",
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                Date = "2024年3月1日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", doc.Content, "2024年3月1日");
        }
    }
}
