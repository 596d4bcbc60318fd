using System.Linq;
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
                approver = "批准人21",
                handler = "承办人22",
                issueDate = "填发日23",
                issuer = "填发人24",
                documentNumber = "文号25",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "张三", "李四", "内容10", "内容11", "女", "内容13", "内容14", "内容15", "王五", "赵六", "内容18", "内容19", "内容20", "批准人21", "承办人22", "填发日23", "填发人24", "文号25" }.Where(v => !text.Contains(v)));
        }
    }
}
