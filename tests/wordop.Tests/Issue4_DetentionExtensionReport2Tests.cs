using System.Linq;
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
                DocumentNumber = "文号01",
                Content = "内容02\r\n内容03",
                InvestigatorName = "姓名04",
                LeaderInCharge = "事项05",
                ChiefName = "姓名06",
                ProcuratorComments = "事项07",
                LeaderOpinion = "意见08",
                ChiefOpinion = "意见09",
                SignatureLine1 = "签名10",
                SignatureLine2 = "签名11",
                SignatureLine3 = "签名12",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "文号01", "内容02", "内容03", "姓名04", "事项05", "姓名06", "事项07", "意见08", "意见09", "签名10", "签名11", "签名12" }.Where(v => !text.Contains(v)));
        }
    }
}
