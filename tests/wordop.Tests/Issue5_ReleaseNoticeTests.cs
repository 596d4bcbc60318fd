using Xunit;

namespace wordop.Tests.Issue5
{
    public class ReleaseNoticeTests
    {
        [Fact]
        public void ReleaseNoticeDocumentSavesItsInputs()
        {
            var doc = new ReleaseNoticeDocument
            {
                PageOneDetails = "存根01|存根02|存根03|存根04|存根05|存根06|存根07|存根08",
                PageTwoDetails = "正本01|正本02|正本03|正本04|正本05|正本06|正本07|正本08|正本09|正本10|正本11|正本12|正本13",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "存根01", "存根02", "存根03", "存根04", "存根05", "存根06", "存根07", "存根08", "正本01", "正本02", "正本03", "正本04", "正本05", "正本06", "正本07", "正本08", "正本09", "正本10", "正本11", "正本12", "正本13", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ReleaseNoticeDocument2SavesItsInputs()
        {
            var doc = new ReleaseNoticeDocument2
            {
                CaseReason = "案由01|案由02|案由03|案由04",
                SuspectInfo = "嫌疑人01|嫌疑人02|嫌疑人03|嫌疑人04|嫌疑人05|嫌疑人06|嫌疑人07|嫌疑人08|嫌疑人09|嫌疑人10|嫌疑人11|嫌疑人12|嫌疑人13|嫌疑人14|嫌疑人15",
                ApproverName = "李明",
                HandlerName = "王芳",
                IssuerName = "赵刚",
                IssueDate = "2024年3月1日",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案由01", "案由02", "案由03", "案由04", "嫌疑人01", "嫌疑人02", "嫌疑人03", "嫌疑人04", "嫌疑人05", "嫌疑人06", "嫌疑人07", "嫌疑人08", "嫌疑人09", "嫌疑人10", "嫌疑人11", "嫌疑人12", "嫌疑人13", "嫌疑人14", "嫌疑人15", "李明", "王芳", "赵刚", "2024年3月1日", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ReleaseNoticeWriterSavesItsInputs()
        {
            var doc = new ReleaseNoticeWriter
            {
                caseContent = "案情01|案情02|案情03|案情04|案情05",
                suspectContent = "嫌疑人01|嫌疑人02|嫌疑人03|嫌疑人04|嫌疑人05|嫌疑人06",
                approver = "李明",
                handler = "王芳",
                issueDate = "2024年3月1日",
                issuer = "赵刚",
                documentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案情01", "案情02", "案情03", "案情04", "案情05", "嫌疑人01", "嫌疑人02", "嫌疑人03", "嫌疑人04", "嫌疑人05", "嫌疑人06", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ReleaseNoticeWriter2SavesItsInputs()
        {
            var doc = new ReleaseNoticeWriter2
            {
                CaseInfoText = "案情01|案情02|案情03|案情04|案情05|案情06",
                RecipientInfoText = "收件人01|收件人02|收件人03|收件人04|收件人05|收件人06|收件人07|收件人08|收件人09|收件人10|收件人11",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案情01", "案情02", "案情03", "案情04", "案情05", "案情06", "收件人01", "收件人02", "收件人03", "收件人04", "收件人05", "收件人06", "收件人07", "收件人08", "收件人09", "收件人10", "收件人11", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }
    }
}
