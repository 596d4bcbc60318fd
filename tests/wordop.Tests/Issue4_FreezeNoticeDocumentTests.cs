using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_FreezeNoticeDocumentTests
    {
        [Fact]
        public void FreezeNoticeDocumentSavesItsInputs()
        {
            var doc = new FreezeNoticeDocument
            {
                StubContent = "内容01|内容02|内容03|内容04",
                BodyContent = "内容05|内容06|内容07|内容08|内容09|内容10",
                Approver = "孙玉珍",
                Handler = "马永红",
                IssueDate = "2024年2月23日",
                Issuer = "胡建平",
                DocumentNumber = "示检刑〔2024〕25号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "内容07", "内容08", "内容09", "内容10", "孙玉珍", "马永红", "2024年2月23日", "胡建平", "示检刑〔2024〕25号" })
                Assert.Contains(value, text);
        }
    }
}
