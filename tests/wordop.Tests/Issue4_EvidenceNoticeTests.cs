using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_EvidenceNoticeTests
    {
        [Fact]
        public void EvidenceNoticeSavesItsInputs()
        {
            var doc = new EvidenceNotice
            {
                CaseText = "内容01|内容02|内容03|内容04|内容05|内容06",
                EvidenceText = "内容07|内容08|内容09|内容10|内容11|内容12|内容13|内容14|内容15|内容16|内容17",
                Approver = "高明亮",
                Handler = "罗晓红",
                IssueDate = "2024年9月11日",
                Issuer = "李志强",
                DocumentNumber = "示检刑〔2024〕32号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "内容15", "内容16", "内容17", "高明亮", "罗晓红", "2024年9月11日", "李志强", "示检刑〔2024〕32号" })
                Assert.Contains(value, text);
        }
    }
}
