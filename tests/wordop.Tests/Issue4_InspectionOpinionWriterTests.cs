using System.Linq;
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
                DocumentNumber = "文号01",
                Content = "内容02\r\n内容03",
                Handler = "承办人04",
                DeptHead = "事项05",
                ChiefProcurator = "事项06",
                DeptOpinion = "意见07",
                ChiefOpinion = "意见08",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "文号01", "内容02", "内容03", "承办人04", "事项05", "事项06", "意见07", "意见08" }.Where(v => !text.Contains(v)));
        }
    }
}
