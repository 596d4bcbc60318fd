using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DenialNoticeDocumentTests
    {
        [Fact]
        public void DenialNoticeDocumentSavesItsInputs()
        {
            var doc = new DenialNoticeDocument
            {
                CaseText = "内容01|内容02|内容03|女|内容05|内容06|内容07|内容08|内容09",
                LawyerText = "内容10|内容11|内容12|内容13|内容14",
                Handler = "承办人15",
                IssueDate = "填发日16",
                Issuer = "填发人17",
                DocumentNumber = "文号18",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "女", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "承办人15", "填发日16", "填发人17", "文号18" }.Where(v => !text.Contains(v)));
        }
    }
}
