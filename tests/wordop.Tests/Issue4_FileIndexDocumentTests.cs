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
                SequenceNo = "号01",
                DocumentNo = "号02",
                Author = "事项03",
                ContentsTitle = "内容04",
                Date = "2024年6月15日",
                PageNo = "号06",
                Remark = "备注07",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "号01", "号02", "事项03", "内容04", "2024年6月15日", "号06", "备注07" })
                Assert.Contains(value, text);
        }
    }
}
