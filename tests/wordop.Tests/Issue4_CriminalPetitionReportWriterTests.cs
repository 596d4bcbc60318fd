using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_CriminalPetitionReportWriterTests
    {
        [Fact]
        public void CriminalPetitionReportWriterSavesItsInputs()
        {
            var doc = new CriminalPetitionReportWriter
            {
                UnitName = "李志强",
                CaseNumber = "事项02",
                Appellant = "事项03",
                Gender = "男04",
                Age = "岁数05",
                Ethnicity = "汉族06",
                UnitAddress = "住址07",
                CaseSource = "事项08",
                PriorConclusion = "事项09",
                AcceptanceTime = "事项10",
                AppealGrounds = "事项11",
                HandlerOpinion = "马永红",
                SectionChiefOpinion = "意见13",
                ProsecutorApproval = "审批14",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "李志强", "事项02", "事项03", "男04", "岁数05", "汉族06", "住址07", "事项08", "事项09", "事项10", "事项11", "马永红", "意见13", "审批14" })
                Assert.Contains(value, text);
        }
    }
}
