using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DetentionExtensionReportTests
    {
        [Fact]
        public void DetentionExtensionReportSavesItsInputs()
        {
            var doc = new DetentionExtensionReport
            {
                CaseContent = "内容01|内容02|内容03|内容04|内容05|内容06",
                ReasonContent = "理由07|理由08|张三|李四|理由11|理由12|女|理由14|理由15|王五|赵六|理由18|钱七|孙八|理由21|周九|吴十|理由24|理由25|理由26",
                ApproverName = "批准人27",
                HandlerName = "承办人28",
                IssueDate = "填发日29",
                IssuerName = "填发人30",
                DocumentNumber = "文号31",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "理由07", "理由08", "张三", "李四", "理由11", "理由12", "女", "理由14", "理由15", "王五", "赵六", "理由18", "钱七", "孙八", "理由21", "周九", "吴十", "理由24", "理由25", "理由26", "批准人27", "承办人28", "填发日29", "填发人30", "文号31" }.Where(v => !text.Contains(v)));
        }
    }
}
