using System.Linq;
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
                DocumentNumber = "文号01",
                CaseCause = "案由02",
                FilingDate = "日期03",
                SuspectName = "姓名04",
                Gender = "男05",
                Age = "岁数06",
                Ethnicity = "汉族07",
                WorkUnitAndPosition = "单位08",
                FreezeReason = "理由09",
                DepartmentOpinion = "意见10",
                ProcuratorInstruction = "批示11",
                HandlingOfficer = "事项12",
                SignDate1 = "日期13",
                SignDate2 = "日期14",
                SignDate3 = "日期15",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "文号01", "案由02", "日期03", "姓名04", "男05", "岁数06", "汉族07", "单位08", "理由09", "意见10", "批示11", "事项12", "日期13", "日期14", "日期15" }.Where(v => !text.Contains(v)));
        }
    }
}
