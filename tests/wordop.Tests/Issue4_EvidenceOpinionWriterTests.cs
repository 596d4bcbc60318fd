using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_EvidenceOpinionWriterTests
    {
        [Fact]
        public void EvidenceOpinionWriterSavesItsInputs()
        {
            var doc = new EvidenceOpinionWriter
            {
                Preamble = "事项01",
                CaseName = "张丽娟",
                EvidenceItems = "事项03\r\n事项04",
                ClosingText = "内容05",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "事项01", "张丽娟", "事项03", "事项04", "内容05" })
                Assert.Contains(value, text);
        }
    }
}
