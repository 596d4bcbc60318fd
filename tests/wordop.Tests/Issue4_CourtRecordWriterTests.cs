using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_CourtRecordWriterTests
    {
        [Fact]
        public void CourtRecordWriterSavesItsInputs()
        {
            var doc = new CourtRecordWriter
            {
                HearingInfo = "情况01|情况02|情况03|情况04|情况05|情况06|情况07|情况08|情况09|情况10|情况11|情况12|情况13|情况14|情况15|情况16|情况17|情况18|情况19",
                DefendantInfo = "情况20|情况21|情况22|情况23|情况24|情况25|情况26|情况27|情况28|情况29|情况30|情况31|情况32|情况33|情况34|情况35",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "情况01", "情况02", "情况03", "情况04", "情况05", "情况06", "情况07", "情况08", "情况09", "情况10", "情况11", "情况12", "情况13", "情况14", "情况15", "情况16", "情况17", "情况18", "情况19", "情况20", "情况21", "情况22", "情况23", "情况24", "情况25", "情况26", "情况27", "情况28", "情况29", "情况30", "情况31", "情况32", "情况33", "情况34", "情况35" })
                Assert.Contains(value, text);
        }
    }
}
