using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_hbjdsherTests
    {
        [Fact]
        public void hbjdsherSavesItsInputs()
        {
            var doc = new hbjdsher
            {
                CaseCause = "案由01|案由02|案由03|案由04|案由05|案由06",
                SuspectDetails = "事项07|事项08|事项09|事项10|事项11|事项12|事项13",
                Approver = "胡建平",
                Handler = "郭淑芬",
                IssueDate = "2024年5月26日",
                Issuer = "何丽华",
                DocumentNumber = "示检刑〔2024〕28号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "案由01", "案由02", "案由03", "案由04", "案由05", "案由06", "事项07", "事项08", "事项09", "事项10", "事项11", "事项12", "事项13", "胡建平", "郭淑芬", "2024年5月26日", "何丽华", "示检刑〔2024〕28号" })
                Assert.Contains(value, text);
        }
    }
}
