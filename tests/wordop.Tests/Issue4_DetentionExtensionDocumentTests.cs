using System.Linq;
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
                ApproverName = "批准人26",
                HandlerName = "承办人27",
                IssueDate = "填发日28",
                IssuerName = "填发人29",
                DocumentNumber = "文号30",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "张三", "李四", "内容08", "内容09", "女", "内容11", "内容12", "内容13", "内容14", "内容15", "王五", "内容17", "赵六", "钱七", "内容20", "孙八", "周九", "内容23", "内容24", "内容25", "批准人26", "承办人27", "填发日28", "填发人29", "文号30" }.Where(v => !text.Contains(v)));
        }
    }
}
