using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DenialNoticeDocumentTests
    {
        [Fact]
        public void DenialNoticeDocumentSavesItsInputs()
        {
            var doc = new DenialNoticeDocument
            {
                CaseText = "内容01|内容02|内容03|女|内容05|内容06|内容07|内容08|内容09",
                LawyerText = "内容10|内容11|内容12|内容13|内容14",
                Handler = "郭淑芬",
                IssueDate = "2024年5月26日",
                Issuer = "何丽华",
                DocumentNumber = "示检刑〔2024〕28号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "女", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "郭淑芬", "2024年5月26日", "何丽华", "示检刑〔2024〕28号" })
                Assert.Contains(value, text);
        }
    }
}
