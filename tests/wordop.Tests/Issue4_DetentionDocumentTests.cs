using System.Linq;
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
                SuspectInfo = "情况04|女|情况06|张三|李四|情况09|男|情况11|情况12|情况13|情况14|情况15",
                ApproverName = "批准人16",
                HandlerName = "承办人17",
                IssueDate = "填发日18",
                IssuerName = "填发人19",
                DocumentNumber = "文号20",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "理由01", "理由02", "理由03", "情况04", "女", "情况06", "张三", "李四", "情况09", "男", "情况11", "情况12", "情况13", "情况14", "情况15", "批准人16", "承办人17", "填发日18", "填发人19", "文号20" }.Where(v => !text.Contains(v)));
        }
    }
}
