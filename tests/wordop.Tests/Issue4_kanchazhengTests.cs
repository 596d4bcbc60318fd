using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_kanchazhengTests
    {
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
            foreach (var value in new[] { "李志强", "张丽娟", "刘德明", "2024年5月14日", "示检刑〔2024〕15号", "理由06", "理由07", "理由08", "内容09", "张三", "女", "内容12", "内容13", "内容14", "内容15", "内容16" })
                Assert.Contains(value, text);
        }
    }
}
