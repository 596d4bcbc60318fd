using System.Linq;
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
                UnitName = "姓名01",
                DocumentNumber = "文号02",
                Reporter = "事项03",
                ReporterAddress = "住址04",
                AcceptanceDate = "日期05",
                ReportedPerson = "事项06",
                ReportedPersonAddress = "住址07",
                CaseNature = "事项08",
                ReportContent = "内容09",
                HandlerOpinion = "承办人10",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "姓名01", "文号02", "事项03", "住址04", "日期05", "事项06", "住址07", "事项08", "内容09", "承办人10", "意见11", "审批12" }.Where(v => !text.Contains(v)));
        }
    }
}
