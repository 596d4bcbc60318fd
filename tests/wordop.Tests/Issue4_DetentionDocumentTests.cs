using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionDocumentTests
    {
        [Fact]
        public void DetentionDocumentSavesItsInputs()
        {
            var doc = new DetentionDocument
            {
                CaseReason = "理由01|理由02|理由03",
                SuspectInfo = "情况04|情况05|情况06|情况07|情况08|情况09|情况10|情况11|情况12|情况13|情况14|情况15",
                ApproverName = "批准人16",
                HandlerName = "承办人17",
                IssueDate = "填发日18",
                IssuerName = "填发人19",
                DocumentNumber = "文号20",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "理由01", "理由02", "理由03", "情况04", "情况05", "情况06", "情况07", "情况08", "情况09", "情况10", "情况11", "情况12", "情况13", "情况14", "情况15", "批准人16", "承办人17", "填发日18", "填发人19", "文号20" })
                Assert.Contains(value, text);
        }
    }
}
