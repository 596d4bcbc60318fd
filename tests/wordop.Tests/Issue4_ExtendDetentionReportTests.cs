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
                Handler = "陈晓燕",
                HandlerDate = "2024年6月15日",
                ProcuratorChiefDate = "2024年7月16日",
                DeputyLeaderDate = "2024年8月17日",
                BureauChiefDate = "2024年9月18日",
                ProcuratorChiefSignature = "吴春梅",
                DeputyLeaderSignature = "徐立军",
                BureauChiefSignature = "孙玉珍",
                Content = "内容12\r\n内容13",
                DocumentNumber = "示检刑〔2024〕24号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "意见01", "意见02", "意见03", "陈晓燕", "2024年6月15日", "2024年7月16日", "2024年8月17日", "2024年9月18日", "吴春梅", "徐立军", "孙玉珍", "内容12", "内容13", "示检刑〔2024〕24号" })
                Assert.Contains(value, text);
        }
    }
}
