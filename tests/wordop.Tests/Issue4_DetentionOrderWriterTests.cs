using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionOrderWriterTests
    {
        [Fact]
        public void DetentionOrderWriterSavesItsInputs()
        {
            var doc = new DetentionOrderWriter
            {
                DocumentNumber = "文号01",
                Approver = "批准人02",
                Handler = "承办人03",
                Issuer = "填发人04",
                IssueDate = "填发日05",
                CaseContent = "内容06|内容07|内容08",
                SuspectContent = "内容09|内容10|内容11|内容12|内容13|内容14",
                SealPath = "章15",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "文号01", "批准人02", "承办人03", "填发人04", "填发日05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "章15" }.Where(v => !text.Contains(v)));
        }
    }
}
