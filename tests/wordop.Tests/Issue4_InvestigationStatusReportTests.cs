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
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Informant = "情况03",
                InformantAddress = "住址04",
                AcceptDate = "2024年6月15日",
                SuspectName = "赵海涛",
                SuspectAddress = "住址07",
                CaseType = "事项08",
                InvestigationDetails = "事项09",
                HandlerOpinion = "徐立军",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
                Remarks = "备注13",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "李志强", "示检刑〔2024〕12号", "情况03", "住址04", "2024年6月15日", "赵海涛", "住址07", "事项08", "事项09", "徐立军", "意见11", "审批12", "备注13" })
                Assert.Contains(value, text);
        }
    }
}
