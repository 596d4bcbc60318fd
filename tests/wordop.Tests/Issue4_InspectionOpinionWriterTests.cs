using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InspectionOpinionWriterTests
    {
        [Fact]
        public void InspectionOpinionWriterSavesItsInputs()
        {
            var doc = new InspectionOpinionWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Content = "内容02\r\n内容03",
                Handler = "陈晓燕",
                DeptHead = "事项05",
                ChiefProcurator = "事项06",
                DeptOpinion = "意见07",
                ChiefOpinion = "意见08",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "内容02", "内容03", "陈晓燕", "事项05", "事项06", "意见07", "意见08" })
                Assert.Contains(value, text);
        }
    }
}
