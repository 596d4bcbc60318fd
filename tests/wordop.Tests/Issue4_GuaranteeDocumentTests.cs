using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_GuaranteeDocumentTests
    {
        [Fact]
        public void GuaranteeDocumentSavesItsInputs()
        {
            var doc = new GuaranteeDocument
            {
                CaseReason = "理由01|理由02|理由03|女|理由05|理由06|理由07|理由08",
                BodyContent = "内容09|内容10|内容11|内容12|内容13|张三|李四|内容16|内容17|内容18",
                ApproverName = "罗晓红",
                HandlerName = "王建华",
                IssueDate = "2024年10月12日",
                IssuerName = "张丽娟",
                DocumentNumber = "示检刑〔2024〕33号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "理由01", "理由02", "理由03", "女", "理由05", "理由06", "理由07", "理由08", "内容09", "内容10", "内容11", "内容12", "内容13", "张三", "李四", "内容16", "内容17", "内容18", "罗晓红", "王建华", "2024年10月12日", "张丽娟", "示检刑〔2024〕33号" })
                Assert.Contains(value, text);
        }
    }
}
