using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_ExtendDetentionReportTests
    {
        [Fact]
        public void ExtendDetentionReportSavesItsInputs()
        {
            var doc = new ExtendDetentionReport
            {
                ProcuratorChiefOpinion = "意见01",
                DeputyLeaderOpinion = "意见02",
                BureauChiefOpinion = "意见03",
                Handler = "承办人04",
                HandlerDate = "承办人05",
                ProcuratorChiefDate = "日期06",
                DeputyLeaderDate = "日期07",
                BureauChiefDate = "日期08",
                ProcuratorChiefSignature = "签名09",
                DeputyLeaderSignature = "签名10",
                BureauChiefSignature = "签名11",
                Content = "内容12\r\n内容13",
                DocumentNumber = "文号14",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "意见01", "意见02", "意见03", "承办人04", "承办人05", "日期06", "日期07", "日期08", "签名09", "签名10", "签名11", "内容12", "内容13", "文号14" }.Where(v => !text.Contains(v)));
        }
    }
}
