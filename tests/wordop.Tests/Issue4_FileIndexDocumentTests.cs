using System.Linq;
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
                Date = "日期05",
                PageNo = "号06",
                Remark = "备注07",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "号01", "号02", "事项03", "内容04", "日期05", "号06", "备注07" }.Where(v => !text.Contains(v)));
        }
    }
}
