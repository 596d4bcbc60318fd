using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InvestigationConclusionReportTests
    {
        [Fact]
        public void InvestigationConclusionReportSavesItsInputs()
        {
            var doc = new InvestigationConclusionReport
            {
                ProsecutorChiefInstruction = "批示01",
                DeputyLeaderOpinion = "意见02",
                DirectorOpinion = "意见03",
                HandlerName = "陈晓燕",
                ProsecutorChiefSignDate = "2024年6月15日",
                DeputyLeaderSignDate = "2024年7月16日",
                DirectorSignDate = "2024年8月17日",
                ProsecutorChiefName = "周文斌",
                DeputyLeaderName = "吴春梅",
                DirectorName = "徐立军",
                Content = "内容11\r\n内容12",
                DocumentNumber = "示检刑〔2024〕23号",
                HandlerSignDate = "2024年3月24日",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "批示01", "意见02", "意见03", "陈晓燕", "2024年6月15日", "2024年7月16日", "2024年8月17日", "周文斌", "吴春梅", "徐立军", "内容11", "内容12", "示检刑〔2024〕23号", "2024年3月24日" })
                Assert.Contains(value, text);
        }
    }
}
