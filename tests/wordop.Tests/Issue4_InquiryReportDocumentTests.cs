using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InquiryReportDocumentTests
    {
        [Fact]
        public void InquiryReportDocumentSavesItsInputs()
        {
            var doc = new InquiryReportDocument
            {
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Reporter = "事项03",
                ReporterAddress = "住址04",
                AcceptanceDate = "2024年6月15日",
                ReportedPerson = "事项06",
                ReportedPersonAddress = "住址07",
                CaseNature = "事项08",
                ReportContent = "内容09",
                HandlerOpinion = "徐立军",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "李志强", "示检刑〔2024〕12号", "事项03", "住址04", "2024年6月15日", "事项06", "住址07", "事项08", "内容09", "徐立军", "意见11", "审批12" })
                Assert.Contains(value, text);
        }
    }
}
