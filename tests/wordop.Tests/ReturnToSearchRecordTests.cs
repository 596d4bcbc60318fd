/*
 * Each test fills one document type's properties with sample values, passes the object to
 * DocumentRunner.Save, and hands the returned string to Inputs.AssertHeld along with the values
 * that were set. Properties and assertion arguments are paired by hand. A value added to an
 * initializer therefore goes unchecked until it is also added to the assertion. Several inputs are
 * single strings joined with '|', and they are handed over as one value, so the assertion receives
 * the joined string rather than its segments.
 */
using Xunit;

namespace wordop.Tests
{
    public class ReturnToSearchRecordTests
    {
        [Fact]
        public void ReturnDecisionDocumentSavesItsInputs()
        {
            var doc = new ReturnDecisionDocument
            {
                CaseDetails = "盗窃案|张伟|刘会计",
                LegalBasis = "示例县建材厂|二百四十五|2024|09|03",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            // CaseDetails and LegalBasis are read back from doc. The other values are repeated as
            // literals, which must stay identical to the initializer above.
            Inputs.AssertHeld(text, doc.CaseDetails, doc.LegalBasis, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }

        [Fact]
        public void ReturnItemsListFormSavesItsInputs()
        {
            var doc = new ReturnItemsListForm
            {
                Approver = "李明",
                Handler = "王芳",
                ReceiverDetails = new[] { "张三", "2024", "11", "28" },
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "李明", "王芳", "张三", "2024", "11", "28");
        }

        [Fact]
        public void ReviewConclusionDocumentSavesItsInputs()
        {
            var doc = new ReviewConclusionDocument
            {
                ReportBody = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                SignatureLine = "李明",
                DocumentNumber = "示检字〔2024〕11号",
                CaseOfficer = "王芳",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.ReportBody, "李明", "示检字〔2024〕11号", "王芳");
        }

        [Fact]
        public void RevokeCoercionApprovalDocumentSavesItsInputs()
        {
            var doc = new RevokeCoercionApprovalDocument
            {
                DocumentNumber = "示检字〔2024〕11号",
                CaseCause = "受贿案",
                FilingDate = "2024年3月1日",
                SuspectName = "李明",
                Gender = "男",
                Age = "45岁",
                Ethnicity = "汉族",
                NativePlace = "河北省保定市",
                EducationLevel = "大学本科",
                PoliticalStatus = "中共党员",
                WorkUnitAndPosition = "示例县水利局科员",
                CoercionTimingAndType = "2024年1月10日取保候审",
                RevocationReason = "案件已侦查终结",
                ChiefOpinion = "同意立案侦查",
                ProcuratorInstruction = "同意承办人意见",
                HandlingOfficer = "王芳",
                SignDate1 = "2024年3月2日",
                SignDate2 = "2024年3月3日",
                SignDate3 = "2024年3月4日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "受贿案", "2024年3月1日", "李明", "男", "45岁", "汉族", "河北省保定市", "大学本科", "中共党员", "示例县水利局科员", "2024年1月10日取保候审", "案件已侦查终结", "同意立案侦查", "同意承办人意见", "王芳", "2024年3月2日", "2024年3月3日", "2024年3月4日");
        }

        [Fact]
        public void SearchRecordWriterSavesItsInputs()
        {
            var doc = new SearchRecordWriter
            {
                Content = "2024|05|06|09|11|李华、周强|二〇二三|十二|三十|示|刑|2023|15|赵大明|示例县幸福路6号|犯罪嫌疑人张伟|搜出现金五万元及账本一册",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.Content);
        }
    }
}
