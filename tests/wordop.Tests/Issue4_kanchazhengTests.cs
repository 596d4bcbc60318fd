using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_kanchazhengTests
    {
        [Fact]
        public void kanchazhengSavesItsInputs()
        {
            var doc = new kanchazheng
            {
                Approver = "批准人01",
                Handler = "承办人02",
                Issuer = "填发人03",
                IssueTime = "填发日04",
                DocumentNumber = "文号05",
                CaseReasonText = "理由06|理由07|理由08",
                OfficialsText = "内容09|张三|女|内容12|内容13|内容14|内容15|内容16",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "批准人01", "承办人02", "填发人03", "填发日04", "文号05", "理由06", "理由07", "理由08", "内容09", "张三", "女", "内容12", "内容13", "内容14", "内容15", "内容16" }.Where(v => !text.Contains(v)));
        }
    }
}
