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
                ApproverName = "黄秀兰",
                HandlerName = "周文斌",
                IssueDate = "2024年6月20日",
                IssuerName = "徐立军",
                DocumentNumber = "示检刑〔2024〕41号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "理由07", "理由08", "张三", "李四", "理由11", "理由12", "女", "理由14", "理由15", "王五", "赵六", "理由18", "钱七", "孙八", "理由21", "周九", "吴十", "理由24", "理由25", "理由26", "黄秀兰", "周文斌", "2024年6月20日", "徐立军", "示检刑〔2024〕41号" })
                Assert.Contains(value, text);
        }
    }
}
