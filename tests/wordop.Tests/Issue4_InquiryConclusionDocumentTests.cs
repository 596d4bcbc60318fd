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
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Appellant = "事项03",
                ContactInfo = "情况04",
                Defendant = "事项05",
                UnitAddress = "住址06",
                CaseCause = "案由07",
                AcceptanceDate = "2024年9月18日",
                ConclusionContent = "内容09",
                HandlerOpinion = "徐立军",
                DepartmentOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            foreach (var value in new[] { "李志强", "示检刑〔2024〕12号", "事项03", "情况04", "事项05", "住址06", "案由07", "2024年9月18日", "内容09", "徐立军", "意见11", "审批12" })
                Assert.Contains(value, text);
        }
    }
}
