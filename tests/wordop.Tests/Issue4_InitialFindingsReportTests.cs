using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InitialFindingsReportTests
    {
        [Fact]
        public void InitialFindingsReportSavesItsInputs()
        {
            var doc = new InitialFindingsReport
            {
                Content = "内容01\r\n内容02",
                ChiefSignature = "签名03",
                DeputyLeaderSignature = "签名04",
                DirectorSignature = "签名05",
                ChiefApprovalText = "审批06",
                DeputyLeaderOpinion = "意见07",
                DirectorOpinion = "意见08",
                ChiefDate = "日期09",
                DeputyDate = "日期10",
                DirectorDate = "日期11",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "签名03", "签名04", "签名05", "审批06", "意见07", "意见08", "日期09", "日期10", "日期11" }.Where(v => !text.Contains(v)));
        }
    }
}
