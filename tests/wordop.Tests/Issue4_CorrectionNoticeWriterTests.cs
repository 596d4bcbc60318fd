using System.Linq;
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
                DocumentNumber = "文号01",
                Date = "日期02",
                Content = "内容03|内容04\r\n内容05",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "文号01", "日期02", "内容03", "内容04", "内容05" }.Where(v => !text.Contains(v)));
        }
    }
}
