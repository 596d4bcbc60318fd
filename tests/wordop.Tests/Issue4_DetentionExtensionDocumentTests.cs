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
                DetentionPeriodText = "内容05|内容06|内容07|内容08|内容09|内容10|内容11|内容12|内容13|内容14|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22|内容23|内容24|内容25",
                ApproverName = "批准人26",
                HandlerName = "承办人27",
                IssueDate = "填发日28",
                IssuerName = "填发人29",
                DocumentNumber = "文号30",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "内容15", "内容16", "内容17", "内容18", "内容19", "内容20", "内容21", "内容22", "内容23", "内容24", "内容25", "批准人26", "承办人27", "填发日28", "填发人29", "文号30" })
                Assert.Contains(value, text);
        }
    }
}
