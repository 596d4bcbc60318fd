using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionDocumentTests
    {
        [Fact]
        public void DetentionDocumentSavesItsInputs()
        {
            var doc = new DetentionDocument
            {
                CaseReason = "理由01|理由02|理由03",
                SuspectInfo = "情况04|女|情况06|张三|李四|情况09|男|情况11|情况12|情况13|情况14|情况15",
                ApproverName = "林志刚",
                HandlerName = "何丽华",
                IssueDate = "2024年7月28日",
                IssuerName = "罗晓红",
                DocumentNumber = "示检刑〔2024〕30号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "理由01", "理由02", "理由03", "情况04", "女", "情况06", "张三", "李四", "情况09", "男", "情况11", "情况12", "情况13", "情况14", "情况15", "林志刚", "何丽华", "2024年7月28日", "罗晓红", "示检刑〔2024〕30号" })
                Assert.Contains(value, text);
        }
    }
}
