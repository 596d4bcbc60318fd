using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_FreezeApprovalDocumentTests
    {
        [Fact]
        public void FreezeApprovalDocumentSavesItsInputs()
        {
            var doc = new FreezeApprovalDocument
            {
                DocumentNumber = "示检刑〔2024〕11号",
                CaseCause = "案由02",
                FilingDate = "2024年4月13日",
                SuspectName = "陈晓燕",
                Gender = "男05",
                Age = "岁数06",
                Ethnicity = "汉族07",
                WorkUnitAndPosition = "单位08",
                FreezeReason = "理由09",
                DepartmentOpinion = "意见10",
                ProcuratorInstruction = "批示11",
                HandlingOfficer = "事项12",
                SignDate1 = "2024年2月23日",
                SignDate2 = "2024年3月24日",
                SignDate3 = "2024年4月25日",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "示检刑〔2024〕11号", "案由02", "2024年4月13日", "陈晓燕", "男05", "岁数06", "汉族07", "单位08", "理由09", "意见10", "批示11", "事项12", "2024年2月23日", "2024年3月24日", "2024年4月25日" })
                Assert.Contains(value, text);
        }
    }
}
