using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_CorrectionNoticeWriterTests
    {
        [Fact]
        public void CorrectionNoticeWriterSavesItsInputs()
        {
            var doc = new CorrectionNoticeWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Date = "2024年3月12日",
                Content = "内容03|内容04\r\n内容05",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "2024年3月12日", "内容03", "内容04", "内容05" })
                Assert.Contains(value, text);
        }
    }
}
