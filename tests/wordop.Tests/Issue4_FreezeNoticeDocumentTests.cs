using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_FreezeNoticeDocumentTests
    {
        [Fact]
        public void FreezeNoticeDocumentSavesItsInputs()
        {
            var doc = new FreezeNoticeDocument
            {
                StubContent = "内容01|内容02|内容03|内容04",
                BodyContent = "内容05|内容06|内容07|内容08|内容09|内容10",
                Approver = "批准人11",
                Handler = "承办人12",
                IssueDate = "填发日13",
                Issuer = "填发人14",
                DocumentNumber = "文号15",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "批准人11", "承办人12", "填发日13", "填发人14", "文号15" }.Where(v => !text.Contains(v)));
        }
    }
}
