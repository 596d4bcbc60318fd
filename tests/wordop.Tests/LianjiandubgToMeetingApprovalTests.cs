/*
 * Tests in this class fill review, approval, accident report and meeting documents, save them
 * through DocumentRunner.Save, and check each input in the returned text with Inputs.AssertHeld.
 * Most of these types take single values; the meeting approval document is the exception, with two
 * pipe-separated lists. The meeting tests go further than a plain save. One reads the line after a
 * fixed label in the saved text to see where the approval time comes from. Another checks that the
 * text DocumentRunner.Failure returns names a NullReferenceException when CaseReason is short.
 */
using Xunit;

namespace wordop.Tests
{
    public class LianjiandubgToMeetingApprovalTests
    {
        [Fact]
        public void LianjiandubgSavesItsInputs()
        {
            // Content holds two lines joined by \r\n and is checked whole. ApprovalDates holds
            // three entries, each checked on its own.
            var doc = new lianjiandubg
            {
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                HandlerName = "李明",
                DeptHeadName = "王芳",
                DeputyProcuratorName = "赵刚",
                HandlerOpinion = "同意立案侦查",
                DeptHeadOpinion = "同意承办人意见",
                DeputyProcuratorOpinion = "拟同意，报检察长审批",
                ApprovalDates = new[] { "2024年5月1日", "2024年5月2日", "2024年5月3日" },
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.Content, "李明", "王芳", "赵刚", "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批", "2024年5月1日", "2024年5月2日", "2024年5月3日");
        }

        [Fact]
        public void MailSeizureApprovalSavesItsInputs()
        {
            // All fifteen fields are single values, and each one appears in the expected list that
            // follows.
            var doc = new MailSeizureApproval
            {
                DocumentNumber = "示检字〔2024〕11号",
                CaseCause = "受贿案",
                FilingDate = "2024年3月1日",
                SuspectName = "李明",
                Gender = "男",
                Age = "45岁",
                Ethnicity = "汉族",
                EmployerAndPosition = "示例县交通局副局长",
                SeizureReason = "侦查受贿犯罪需要",
                DirectorOpinion = "同意立案侦查",
                ProsecutorInstruction = "同意承办人意见",
                Handler = "王芳",
                ApprovalDate1 = "2024年3月2日",
                ApprovalDate2 = "2024年3月3日",
                ApprovalDate3 = "2024年3月4日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "受贿案", "2024年3月1日", "李明", "男", "45岁", "汉族", "示例县交通局副局长", "侦查受贿犯罪需要", "同意立案侦查", "同意承办人意见", "王芳", "2024年3月2日", "2024年3月3日", "2024年3月4日");
        }

        [Fact]
        public void MailSeizureReleaseApprovalSavesItsInputs()
        {
            // jckyly is set and checked like the other single-value fields. SeizureDate is the
            // extra date this type has beyond the seizure approval above.
            var doc = new MailSeizureReleaseApproval
            {
                DocumentNumber = "示检字〔2024〕11号",
                CaseCause = "受贿案",
                FilingDate = "2024年3月1日",
                SeizureDate = "2024年3月2日",
                SuspectName = "李明",
                Gender = "男",
                Age = "45岁",
                Ethnicity = "汉族",
                EmployerAndPosition = "示例县交通局副局长",
                jckyly = "扣押邮件已无必要",
                DirectorOpinion = "同意立案侦查",
                ProsecutorInstruction = "同意承办人意见",
                Handler = "王芳",
                ApprovalDate1 = "2024年3月3日",
                ApprovalDate2 = "2024年3月4日",
                ApprovalDate3 = "2024年3月5日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "受贿案", "2024年3月1日", "2024年3月2日", "李明", "男", "45岁", "汉族", "示例县交通局副局长", "扣押邮件已无必要", "同意立案侦查", "同意承办人意见", "王芳", "2024年3月3日", "2024年3月4日", "2024年3月5日");
        }

        [Fact]
        public void MajorAccidentReportSavesItsInputs()
        {
            // Eight single-value fields are set, and each is expected verbatim in the saved text.
            var doc = new MajorAccidentReport
            {
                UnitName = "示例县人民检察院",
                AccidentUnit = "示例县化工厂",
                AccidentDetails = "厂房发生爆炸，造成三人死亡",
                InvestigationDetails = "已立案侦查玩忽职守犯罪",
                Remarks = "无其他情况",
                ReportingUnit = "示例县公安局",
                Reporter = "李明",
                ReportTime = "2024年3月1日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", "示例县化工厂", "厂房发生爆炸，造成三人死亡", "已立案侦查玩忽职守犯罪", "无其他情况", "示例县公安局", "李明", "2024年3月1日");
        }

        [Fact]
        public void MeetingApprovalDocumentSavesItsInputs()
        {
            // CaseReason carries nine parts and MeetingText ten. Both are checked as whole
            // strings.
            var doc = new MeetingApprovalDocument
            {
                CaseReason = "受贿案|张伟|示例律师事务所|男|45岁|示例县交通局|了解案情|2024年11月8日|在场",
                MeetingText = "王磊|李强|2025|01|15|10|示例县看守所会见室|2024|12|28",
                Approver = "李明",
                Handler = "王芳",
                IssueTime = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseReason, doc.MeetingText, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }

        [Fact]
        public void MeetingApprovalDocumentStubShowsTheMeetingDateAsApprovalTime()
        {
            var doc = new MeetingApprovalDocument
            {
                CaseReason = "受贿案|张伟|示例律师事务所|男|45岁|示例县交通局|了解案情|核实证据材料|在场",
                MeetingText = "王磊|李强|2025|01|15|10|示例县看守所会见室|2024|12|28",
            };
            // Splitting on '\n' alone leaves a trailing \r on lines that ended with \r\n; the Trim
            // below removes it.
            string[] lines = DocumentRunner.Save(doc).Split('\n');
            // IndexOf returns -1 when no line is exactly the label, which would make the check
            // read lines[0]. The expected value is MeetingText parts three to five (2025, 01 and
            // 15) joined with 年, 月 and 日.
            Assert.Equal("2025年01月15日", lines[System.Array.IndexOf(lines, "批准会见时间") + 1].Trim());
        }

        [Fact]
        public void MeetingApprovalDocumentEndsWhenCaseReasonHasTooFewFields()
        {
            var doc = new MeetingApprovalDocument
            {
                CaseReason = "受贿案|张伟",
                MeetingText = "王磊|李强|2025|01|15|10|示例县看守所会见室|2024|12|28",
                Approver = "李明",
                Handler = "王芳",
                IssueTime = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            // Here Failure returns text, and the test requires the exception type name to appear
            // in it.
            Assert.Contains("NullReferenceException", DocumentRunner.Failure(doc));
        }
    }
}
