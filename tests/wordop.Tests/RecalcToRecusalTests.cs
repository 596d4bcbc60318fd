/*
 * Three detention-recalculation and recusal documents are filled, saved with DocumentRunner.Save
 * and checked with Inputs.AssertHeld. Multi-line and pipe-joined values are passed back as the
 * fields themselves, so the expected strings match what was assigned.
 */
using Xunit;

namespace wordop.Tests
{
    public class RecalcToRecusalTests
    {
        [Fact]
        public void RecalcDetentionReportSavesItsInputs()
        {
            // Eleven fields are set: three signatures, three opinions, three dates, the number,
            // and a two-line Content.
            var doc = new RecalcDetentionReport
            {
                DocumentNumber = "示检字〔2024〕11号",
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                ChiefSignature = "李明",
                DeputyLeaderSignature = "王芳",
                DirectorSignature = "赵刚",
                ChiefApprovalText = "同意重新计算羁押期限",
                DeputyLeaderOpinion = "同意立案侦查",
                DirectorOpinion = "同意承办人意见",
                ChiefDate = "2024年3月1日",
                DeputyDate = "2024年3月2日",
                DirectorDate = "2024年3月3日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", doc.Content, "李明", "王芳", "赵刚", "同意重新计算羁押期限", "同意立案侦查", "同意承办人意见", "2024年3月1日", "2024年3月2日", "2024年3月3日");
        }

        [Fact]
        public void RecalculateDetentionReportSavesItsInputs()
        {
            // Thirteen fields are set, and the four dates 3月1日 to 3月4日 each belong to one role.
            var doc = new RecalculateDetentionReport
            {
                ProcuratorChiefOpinion = "同意立案侦查",
                DeputyLeaderOpinion = "同意承办人意见",
                BureauChiefOpinion = "拟同意，报检察长审批",
                Handler = "李明",
                HandlerDate = "2024年3月1日",
                ProcuratorChiefDate = "2024年3月2日",
                DeputyLeaderDate = "2024年3月3日",
                BureauChiefDate = "2024年3月4日",
                ProcuratorChiefSignature = "王芳",
                DeputyLeaderSignature = "赵刚",
                BureauChiefSignature = "陈静",
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批", "李明", "2024年3月1日", "2024年3月2日", "2024年3月3日", "2024年3月4日", "王芳", "赵刚", "陈静", doc.Content, "示检字〔2024〕11号");
        }

        [Fact]
        public void RecusalDocumentSavesItsInputs()
        {
            // caseSummary holds five '|'-separated parts and recusalText seven, with the year,
            // month and day as separate parts. Each string is expected whole, pipes included, not
            // part by part.
            var doc = new RecusalDocument
            {
                caseSummary = "贪污案|张伟|侦查员刘强|系当事人近亲属|周小红",
                recusalText = "刘强同志|二十八|检察长|由你|2024|04|16",
                approver = "李明",
                handler = "王芳",
                issueTime = "2024年3月1日",
                issuer = "赵刚",
                documentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.caseSummary, doc.recusalText, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }
    }
}
