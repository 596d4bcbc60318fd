using Xunit;

namespace wordop.Tests.Issue5
{
    public class ReturnToSearchRecordTests
    {
        [Fact]
        public void ReturnDecisionDocumentSavesItsInputs()
        {
            var doc = new ReturnDecisionDocument
            {
                CaseDetails = "案情01|案情02|案情03",
                LegalBasis = "依据01|依据02|依据03|依据04|依据05",
                Approver = "李明",
                Handler = "王芳",
                IssueDate = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案情01", "案情02", "案情03", "依据01", "依据02", "依据03", "依据04", "依据05", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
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
            foreach (string value in new[] { "李明", "王芳", "张三", "2024", "11", "28" })
                Assert.Contains(value, text);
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
            foreach (string value in new[] { "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。", "建议依法作出相应处理。", "李明", "示检字〔2024〕11号", "王芳" })
                Assert.Contains(value, text);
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
            foreach (string value in new[] { "示检字〔2024〕11号", "受贿案", "2024年3月1日", "李明", "男", "45岁", "汉族", "河北省保定市", "大学本科", "中共党员", "示例县水利局科员", "2024年1月10日取保候审", "案件已侦查终结", "同意立案侦查", "同意承办人意见", "王芳", "2024年3月2日", "2024年3月3日", "2024年3月4日" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void SearchRecordWriterSavesItsInputs()
        {
            var doc = new SearchRecordWriter
            {
                Content = "搜查01|搜查02|搜查03|搜查04|搜查05|搜查06|搜查07|搜查08|搜查09|搜查10|搜查11|搜查12|搜查13|搜查14|搜查15|搜查16|搜查17",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "搜查01", "搜查02", "搜查03", "搜查04", "搜查05", "搜查06", "搜查07", "搜查08", "搜查09", "搜查10", "搜查11", "搜查12", "搜查13", "搜查14", "搜查15", "搜查16", "搜查17" })
                Assert.Contains(value, text);
        }
    }
}
