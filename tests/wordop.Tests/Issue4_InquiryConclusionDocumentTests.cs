using System.Linq;
using Xunit;

namespace wordop.Tests.Issue4
{
    public class Issue4_InquiryConclusionDocumentTests
    {
        [Fact]
        public void InquiryConclusionDocumentSavesItsInputs()
        {
            var doc = new InquiryConclusionDocument
            {
                UnitName = "姓名01",
                DocumentNumber = "文号02",
                Appellant = "事项03",
                ContactInfo = "情况04",
                Defendant = "事项05",
                UnitAddress = "住址06",
                CaseCause = "案由07",
                AcceptanceDate = "日期08",
                ConclusionContent = "内容09",
                HandlerOpinion = "承办人10",
                DepartmentOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            Assert.Empty(new[] { "姓名01", "文号02", "事项03", "情况04", "事项05", "住址06", "案由07", "日期08", "内容09", "承办人10", "意见11", "审批12" }.Where(v => !text.Contains(v)));
        }
    }
}
