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
                approver = "马永红",
                handler = "朱国庆",
                issuer = "胡建平",
                issueTime = "2024年4月25日",
                documentNumber = "示检刑〔2024〕26号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "马永红", "朱国庆", "胡建平", "2024年4月25日", "示检刑〔2024〕26号" })
                Assert.Contains(value, text);
        }
    }
}
