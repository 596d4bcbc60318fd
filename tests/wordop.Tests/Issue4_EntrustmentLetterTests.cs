using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_EntrustmentLetterTests
    {
        [Fact]
        public void EntrustmentLetterSavesItsInputs()
        {
            var doc = new EntrustmentLetter
            {
                CaseDetails = "事项01|事项02|事项03|事项04|事项05|事项06|事项07|事项08",
                ExamItems = "事项09|事项10|女|事项12|事项13|事项14|事项15|事项16|事项17|事项18|事项19",
                Approver = "批准人20",
                Handler = "承办人21",
                IssueDate = "填发日22",
                Issuer = "填发人23",
                DocumentNumber = "文号24",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "事项01", "事项02", "事项03", "事项04", "事项05", "事项06", "事项07", "事项08", "事项09", "事项10", "女", "事项12", "事项13", "事项14", "事项15", "事项16", "事项17", "事项18", "事项19", "批准人20", "承办人21", "填发日22", "填发人23", "文号24" }.Where(v => !text.Contains(v)));
        }
    }
}
