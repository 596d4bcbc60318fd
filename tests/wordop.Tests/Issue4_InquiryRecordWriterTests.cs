using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InquiryRecordWriterTests
    {
        [Fact]
        public void InquiryRecordWriterSavesItsInputs()
        {
            var doc = new InquiryRecordWriter
            {
                FirstRawText = "内容01|内容02|内容03|内容04|内容05|内容06|内容07|内容08",
                SecondRawText = "内容09|内容10|内容11|内容12|内容13|内容14|内容15",
                RawText = "内容16\r\n内容17",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11", "内容12", "内容13", "内容14", "内容15", "内容16", "内容17" })
                Assert.Contains(value, text);
        }
    }
}
