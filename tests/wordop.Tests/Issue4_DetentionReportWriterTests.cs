using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionReportWriterTests
    {
        [Fact]
        public void DetentionReportWriterSavesItsInputs()
        {
            var doc = new DetentionReportWriter
            {
                caseContent = "内容01|内容02|女|内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                bodyContent = "内容12|内容13|内容14|内容15|内容16|内容17",
                approverName = "批准人18",
                handlerName = "承办人19",
                issueDate = "填发日20",
                issuerName = "填发人21",
                documentNumber = "文号22",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "女", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "内容15", "内容16", "内容17", "批准人18", "承办人19", "填发日20", "填发人21", "文号22" }.Where(v => !text.Contains(v)));
        }
    }
}
