using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_IndictmentOpinionTests
    {
        [Fact]
        public void IndictmentOpinionSavesItsInputs()
        {
            var doc = new IndictmentOpinion
            {
                Content = "内容01\r\n内容02",
                Date = "日期03",
                DocumentNumber = "文号04",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "日期03", "文号04" }.Where(v => !text.Contains(v)));
        }
    }
}
