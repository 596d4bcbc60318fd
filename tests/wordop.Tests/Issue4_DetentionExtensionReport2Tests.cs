using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionExtensionReport2Tests
    {
        [Fact]
        public void DetentionExtensionReport2SavesItsInputs()
        {
            var doc = new DetentionExtensionReport2
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Content = "内容02\r\n内容03",
                InvestigatorName = "陈晓燕",
                LeaderInCharge = "事项05",
                ChiefName = "赵海涛",
                ProcuratorComments = "事项07",
                LeaderOpinion = "意见08",
                ChiefOpinion = "意见09",
                SignatureLine1 = "徐立军",
                SignatureLine2 = "孙玉珍",
                SignatureLine3 = "马永红",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "内容02", "内容03", "陈晓燕", "事项05", "赵海涛", "事项07", "意见08", "意见09", "徐立军", "孙玉珍", "马永红" })
                Assert.Contains(value, text);
        }
    }
}
