using System.Linq;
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
                Approver = "批准人14",
                Handler = "承办人15",
                IssueDate = "填发日16",
                Issuer = "填发人17",
                DocumentNumber = "文号18",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "案由01", "案由02", "案由03", "案由04", "案由05", "案由06", "事项07", "事项08", "事项09", "事项10", "事项11", "事项12", "事项13", "批准人14", "承办人15", "填发日16", "填发人17", "文号18" }.Where(v => !text.Contains(v)));
        }
    }
}
