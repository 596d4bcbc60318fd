using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InvestigationStatusReportTests
    {
        [Fact]
        public void InvestigationStatusReportSavesItsInputs()
        {
            var doc = new InvestigationStatusReport
            {
                UnitName = "姓名01",
                DocumentNumber = "文号02",
                Informant = "情况03",
                InformantAddress = "住址04",
                AcceptDate = "日期05",
                SuspectName = "姓名06",
                SuspectAddress = "住址07",
                CaseType = "事项08",
                InvestigationDetails = "事项09",
                HandlerOpinion = "承办人10",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
                Remarks = "备注13",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "姓名01", "文号02", "情况03", "住址04", "日期05", "姓名06", "住址07", "事项08", "事项09", "承办人10", "意见11", "审批12", "备注13" }.Where(v => !text.Contains(v)));
        }
    }
}
