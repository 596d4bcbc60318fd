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
                ReasonContent = "理由07|理由08|理由09|理由10|理由11|理由12|理由13|理由14|理由15|理由16|理由17|理由18|理由19|理由20|理由21|理由22|理由23|理由24|理由25|理由26",
                ApproverName = "批准人27",
                HandlerName = "承办人28",
                IssueDate = "填发日29",
                IssuerName = "填发人30",
                DocumentNumber = "文号31",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "内容01", "内容02", "内容03", "内容04", "内容05", "内容06", "理由07", "理由08", "理由09", "理由10", "理由11", "理由12", "理由13", "理由14", "理由15", "理由16", "理由17", "理由18", "理由19", "理由20", "理由21", "理由22", "理由23", "理由24", "理由25", "理由26", "批准人27", "承办人28", "填发日29", "填发人30", "文号31" })
                Assert.Contains(value, text);
        }
    }
}
