using System.Linq;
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
                CaseName = "姓名02",
                EvidenceItems = "事项03\r\n事项04",
                ClosingText = "内容05",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "事项01", "姓名02", "事项03", "事项04", "内容05" }.Where(v => !text.Contains(v)));
        }
    }
}
