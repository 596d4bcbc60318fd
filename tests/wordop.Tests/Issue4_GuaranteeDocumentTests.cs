using System.Linq;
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
                ApproverName = "批准人19",
                HandlerName = "承办人20",
                IssueDate = "填发日21",
                IssuerName = "填发人22",
                DocumentNumber = "文号23",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "理由01", "理由02", "理由03", "女", "理由05", "理由06", "理由07", "理由08", "内容09", "内容10", "内容11", "内容12", "内容13", "张三", "李四", "内容16", "内容17", "内容18", "批准人19", "承办人20", "填发日21", "填发人22", "文号23" }.Where(v => !text.Contains(v)));
        }
    }
}
