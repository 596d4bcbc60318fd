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
                Approver = "王建华",
                Handler = "李志强",
                IssueDate = "2024年11月13日",
                Issuer = "刘德明",
                DocumentNumber = "示检刑〔2024〕34号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "事项01", "事项02", "事项03", "事项04", "事项05", "事项06", "事项07", "事项08", "事项09", "事项10", "女", "事项12", "事项13", "事项14", "事项15", "事项16", "事项17", "事项18", "事项19", "王建华", "李志强", "2024年11月13日", "刘德明", "示检刑〔2024〕34号" })
                Assert.Contains(value, text);
        }
    }
}
