using System.Linq;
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
                HandlerName = "承办人04",
                ProsecutorChiefSignDate = "日期05",
                DeputyLeaderSignDate = "日期06",
                DirectorSignDate = "日期07",
                ProsecutorChiefName = "姓名08",
                DeputyLeaderName = "姓名09",
                DirectorName = "姓名10",
                Content = "内容11\r\n内容12",
                DocumentNumber = "文号13",
                HandlerSignDate = "承办人14",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "批示01", "意见02", "意见03", "承办人04", "日期05", "日期06", "日期07", "姓名08", "姓名09", "姓名10", "内容11", "内容12", "文号13", "承办人14" }.Where(v => !text.Contains(v)));
        }
    }
}
