using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionPeriodDocumentTests
    {
        [Fact]
        public void DetentionPeriodDocumentSavesItsInputs()
        {
            var doc = new DetentionPeriodDocument
            {
                InvestigationContent = "内容01|内容02|内容03|内容04|内容05|内容06",
                DecisionContent = "内容07|张三|李四|内容10|内容11|女|内容13|内容14|内容15|王五|赵六|内容18|内容19|内容20",
                approver = "李志强",
                handler = "张丽娟",
                issueDate = "2024年12月14日",
                issuer = "陈晓燕",
                documentNumber = "示检刑〔2024〕35号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "张三", "李四", "内容10", "内容11", "女", "内容13", "内容14", "内容15", "王五", "赵六", "内容18", "内容19", "内容20", "李志强", "张丽娟", "2024年12月14日", "陈晓燕", "示检刑〔2024〕35号" })
                Assert.Contains(value, text);
        }
    }
}
