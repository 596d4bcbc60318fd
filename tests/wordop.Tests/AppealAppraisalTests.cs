/*
 * Checks three document classes, each filled in through its settable fields with test values. A
 * save test passes the filled object to DocumentRunner.Save and hands the result, with every value
 * it set, to Inputs.AssertHeld. Some fields pack their parts into one string separated by '|', and
 * the one failure test shortens such a field and expects the text from DocumentRunner.Failure to
 * name NullReferenceException.
 */
using Xunit;

namespace wordop.Tests
{
    public class AppealAppraisalTests
    {
        [Fact]
        public void AppealRegistrationDocumentSavesItsInputs()
        {
            var doc = new AppealRegistrationDocument
            {
                UnitName = "赵明", AcceptanceTime = "2024年9月9日", CaseNature = "孙明", CaseSource = "李明",
                Appellant = "周明", Gender = "女", Age = "31岁", Address = "王明", WorkUnit = "冯明",
                OriginalHandlingUnit = "陈明", OriginalHandlingTime = "2024年10月10日",
                OriginalHandlingResult = "卫明", AppealSummary = "蒋明", HandlerOpinion = "沈明",
                HandlerDate = "2024年11月11日", SectionChiefOpinion = "杨明", SectionChiefDate = "2024年12月12日",
                ProcuratorInstruction = "秦明", ProcuratorDate = "2024年1月13日", HandlingResult = "许明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.AcceptanceTime, doc.CaseNature, doc.CaseSource, doc.Appellant, doc.Gender,
                doc.Age, doc.Address, doc.WorkUnit, doc.OriginalHandlingUnit, doc.OriginalHandlingTime,
                doc.OriginalHandlingResult, doc.AppealSummary, doc.HandlerOpinion, doc.HandlerDate,
                doc.SectionChiefOpinion, doc.SectionChiefDate, doc.ProcuratorInstruction, doc.ProcuratorDate,
                doc.HandlingResult);
        }

        [Fact]
        public void AppraisalEntrustmentDocumentSavesItsInputs()
        {
            var doc = new AppraisalEntrustmentDocument
            {
                MaterialContent = "赵明|钱明|孙明|李明|周明|吴明", BodyContent = "郑明|王明|冯明|陈明|褚明|卫明|蒋明|沈明|韩明|杨明|朱明",
                Approver = "秦明", IssueDate = "2024年2月14日", Issuer = "许明", DocumentNumber = "京检〔2024〕105号",
            };
            // MaterialContent holds six '|'-separated parts and BodyContent eleven, and each whole
            // packed string is passed to AssertHeld as one value.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.MaterialContent, doc.BodyContent, doc.Approver, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void AppraisalEntrustmentDocumentReportsTooFewMaterialFields()
        {
            var doc = new AppraisalEntrustmentDocument
            {
                MaterialContent = "赵明|钱明", BodyContent = "郑明|王明|冯明|陈明|褚明|卫明|蒋明|沈明|韩明|杨明|朱明",
                Approver = "秦明", IssueDate = "2024年2月14日", Issuer = "许明", DocumentNumber = "京检〔2024〕105号",
            };
            // The only input that differs from the save test above is MaterialContent, cut from
            // six parts to two; the test passes only if the failure text names
            // NullReferenceException.
            Assert.Contains("NullReferenceException", DocumentRunner.Failure(doc));
        }

        [Fact]
        public void AppraiserLetterWriterSavesItsInputs()
        {
            var doc = new AppraiserLetterWriter
            {
                CaseContent = "赵明|钱明|孙明|李明|周明|吴明", BodyContent = "郑明|王明|壬|陈明|褚明|卫明|蒋明|沈明|韩明|杨明|朱明|秦明|尤明|许明",
                Approver = "何明", Handler = "吕明", IssueDate = "2024年3月15日", Issuer = "张明",
                DocNumber = "京检〔2024〕106号",
            };
            // CaseContent packs six '|'-separated parts and BodyContent fourteen; both go to
            // AssertHeld whole.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseContent, doc.BodyContent, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocNumber);
        }
    }
}
