using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_DeferralApprovalFormTests
    {
        [Fact]
        public void DeferralApprovalFormSavesItsInputs()
        {
            var doc = new DeferralApprovalForm
            {
                DocumentNumber = "示检刑〔2024〕11号",
                LeadSource = "事项02",
                AntiCorruptionRegNumber = "事项03",
                ReportTransferNumber = "事项04",
                saay = "事项05",
                Informant = "情况06",
                InformantUnit = "情况07",
                InformantPosition = "情况08",
                Accused = "事项09",
                AccusedUnit = "单位10",
                AccusedPosition = "职务11",
                MainContent = "内容12",
                DeferralReason = "理由13",
                HandlerOpinion = "胡建平",
                InvestigationChiefOpinion = "意见15",
                LeadSupervisorOpinion = "意见16",
                DirectorOpinion = "意见17",
                Remarks = "备注18",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "事项02", "事项03", "事项04", "事项05", "情况06", "情况07", "情况08", "事项09", "单位10", "职务11", "内容12", "理由13", "胡建平", "意见15", "意见16", "意见17", "备注18" })
                Assert.Contains(value, text);
        }
    }
}
