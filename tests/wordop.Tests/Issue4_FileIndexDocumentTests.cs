using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_FileIndexDocumentTests
    {
        [Fact]
        public void FileIndexDocumentSavesItsInputs()
        {
            var doc = new FileIndexDocument
            {
                SequenceNo = "12",
                DocumentNo = "示检刑〔2024〕31号",
                Author = "示例县公安局",
                ContentsTitle = "起诉意见书",
                Date = "2024年6月15日",
                PageNo = "23-27",
                Remark = "原件",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "12", "示检刑〔2024〕31号", "示例县公安局", "起诉意见书", "2024年6月15日", "23-27", "原件" })
                Assert.Contains(value, text);
        }
    }
}
