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
                ChiefSignature = "刘德明",
                DeputyLeaderSignature = "陈晓燕",
                DirectorSignature = "杨国栋",
                ChiefApprovalText = "审批06",
                DeputyLeaderOpinion = "意见07",
                DirectorOpinion = "意见08",
                ChiefDate = "2024年10月19日",
                DeputyDate = "2024年11月20日",
                DirectorDate = "2024年12月21日",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "刘德明", "陈晓燕", "杨国栋", "审批06", "意见07", "意见08", "2024年10月19日", "2024年11月20日", "2024年12月21日" })
                Assert.Contains(value, text);
        }
    }
}
