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
                Date = "2024年4月13日",
                DocumentNumber = "示检刑〔2024〕14号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "2024年4月13日", "示检刑〔2024〕14号" })
                Assert.Contains(value, text);
        }
    }
}
