using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_juchuanzhengTests
    {
        [Fact]
        public void juchuanzhengSavesItsInputs()
        {
            var doc = new juchuanzheng
            {
                causeText = "内容01|内容02|内容03",
                suspectText = "内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                approver = "批准人12",
                handler = "承办人13",
                issuer = "填发人14",
                issueTime = "填发日15",
                documentNumber = "文号16",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "批准人12", "承办人13", "填发人14", "填发日15", "文号16" }.Where(v => !text.Contains(v)));
        }
    }
}
