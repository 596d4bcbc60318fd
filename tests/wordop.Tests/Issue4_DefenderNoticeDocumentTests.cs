using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DefenderNoticeDocumentTests
    {
        [Fact]
        public void DefenderNoticeDocumentSavesItsInputs()
        {
            var doc = new DefenderNoticeDocument
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Approver = "张丽娟",
                Handler = "刘德明",
                Issuer = "陈晓燕",
                IssueDate = "2024年6月15日",
                CaseContent = "内容06|内容07",
                DefenderContent = "内容08|内容09|内容10|内容11|内容12|内容13|内容14",
                SealImagePath = "章15",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "张丽娟", "刘德明", "陈晓燕", "2024年6月15日", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "章15" })
                Assert.Contains(value, text);
        }
    }
}
