/*
 * Four release-notice types are filled with '|'-separated detail strings, saved, and checked with
 * each whole detail string among the expected values. One test gives ReleaseNoticeDocument
 * single-field detail strings and no signers, and expects DocumentRunner.Failure.
 */
using Xunit;

namespace wordop.Tests
{
    public class ReleaseNoticeTests
    {
        [Fact]
        public void ReleaseNoticeDocumentSavesItsInputs()
        {
            // PageOneDetails has 8 parts and PageTwoDetails 13. Each is expected as the whole
            // pipe-joined string.
            var doc = new ReleaseNoticeDocument
            {
                PageOneDetails = "示例县农业银行|2023|11|15|示检冻字〔2023〕9|示例县建设局|1234567890|5000",
                PageTwoDetails = "示例县工商银行|城关支行|2022|12|20|示检冻字〔2024〕12|示例县水利局|9876543210|8000|示例市人民检察|2024|03|05",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.PageOneDetails, doc.PageTwoDetails, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }

        [Fact]
        public void ReleaseNoticeDocumentWithTooFewFieldsReportsItsError()
        {
            // Each detail string here is a single part with no '|', and Approver, Handler,
            // IssueDate and Issuer are left unset. Failure is expected in place of a saved text.
            var doc = new ReleaseNoticeDocument
            {
                PageOneDetails = "示例县农业银行",
                PageTwoDetails = "示例县工商银行",
                DocumentNumber = "示检字〔2024〕11号",
            };
            DocumentRunner.Failure(doc);
        }

        [Fact]
        public void ReleaseNoticeDocument2SavesItsInputs()
        {
            // CaseReason has 4 parts and SuspectInfo 15, including a year, month and day at each
            // end.
            var doc = new ReleaseNoticeDocument2
            {
                CaseReason = "盗窃案|张伟，男，32岁|刑事拘留|证据不足",
                SuspectInfo = "2023|12|26|李强|男|32|示例县幸福路6号|城关|不|应当追究刑事责任|一百六十|示例县公安局|2024|05|10",
                ApproverName = "李明",
                HandlerName = "王芳",
                IssuerName = "赵刚",
                IssueDate = "2024年3月1日",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseReason, doc.SuspectInfo, "李明", "王芳", "赵刚", "2024年3月1日", "示检字〔2024〕11号");
        }

        [Fact]
        public void ReleaseNoticeWriterSavesItsInputs()
        {
            // caseContent has 5 parts and suspectContent 6. The last three parts of suspectContent
            // are year, month and day.
            var doc = new ReleaseNoticeWriter
            {
                caseContent = "受贿案|男，45岁，汉族|示例县公安局|案件撤销|2024年5月6日",
                suspectContent = "张伟|案件已撤销|根据《刑事诉讼法》第七十七条规定|2024|05|06",
                approver = "李明",
                handler = "王芳",
                issueDate = "2024年3月1日",
                issuer = "赵刚",
                documentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.caseContent, doc.suspectContent, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }

        [Fact]
        public void ReleaseNoticeWriter2SavesItsInputs()
        {
            // CaseInfoText has 6 parts and RecipientInfoText 11.
            var doc = new ReleaseNoticeWriter2
            {
                CaseInfoText = "受贿案|张伟，男，45岁|示例县邮政局|信件及包裹|侦查终结|扣押已无必要",
                RecipientInfoText = "示例市邮政分局|2023|11|12|示检扣字〔2024〕7|李强|示例县交通局|示例县人民路8号|2024|06|30",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseInfoText, doc.RecipientInfoText, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }
    }
}
