using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionExtensionDocumentTests
    {
        [Fact]
        public void DetentionExtensionDocumentSavesItsInputs()
        {
            var doc = new DetentionExtensionDocument
            {
                SuspectCaseText = "内容01|内容02|内容03|内容04",
                DetentionPeriodText = "内容05|张三|李四|内容08|内容09|女|内容11|内容12|内容13|内容14|内容15|王五|内容17|赵六|钱七|内容20|孙八|周九|内容23|内容24|内容25",
                ApproverName = "赵海涛",
                HandlerName = "黄秀兰",
                IssueDate = "2024年5月19日",
                IssuerName = "吴春梅",
                DocumentNumber = "示检刑〔2024〕40号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "张三", "李四", "内容08", "内容09", "女", "内容11", "内容12", "内容13", "内容14", "内容15", "王五", "内容17", "赵六", "钱七", "内容20", "孙八", "周九", "内容23", "内容24", "内容25", "赵海涛", "黄秀兰", "2024年5月19日", "吴春梅", "示检刑〔2024〕40号" })
                Assert.Contains(value, text);
        }
    }
}
