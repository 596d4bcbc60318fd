/*
 * Four documents, from a file remarks form to a retrial proposal, are filled with sample values,
 * saved with DocumentRunner.Save, and checked with Inputs.AssertHeld. Multi-line content is passed
 * back as the field itself. Numbers and dates that could be confused are given distinct values.
 */
using Xunit;

namespace wordop.Tests
{
    public class RemarksToRetrialTests
    {
        [Fact]
        public void RemarksFormDocumentSavesItsInputs()
        {
            // CatalogNumber, VolumeNumber and PageNumber get three different number strings (11号,
            // 12号, 13号), so one field cannot satisfy another's check.
            var doc = new RemarksFormDocument
            {
                CatalogNumber = "示检字〔2024〕11号",
                VolumeNumber = "示检字〔2024〕12号",
                PageNumber = "示检字〔2024〕13号",
                Notes = "本卷共计四十二页",
                CompilerName = "李明",
                CompilerDate = "2024年3月1日",
                InspectorName = "王芳",
                InspectionDate = "2024年3月2日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示检字〔2024〕11号", "示检字〔2024〕12号", "示检字〔2024〕13号", "本卷共计四十二页", "李明", "2024年3月1日", "王芳", "2024年3月2日");
        }

        [Fact]
        public void ReplyNoticeWriterSavesItsInputs()
        {
            // ViolationContent has two lines joined by CRLF and is expected as assigned.
            var doc = new ReplyNoticeWriter
            {
                UnitName = "示例县人民检察院",
                DocumentNumber = "示检字〔2024〕11号",
                ViolationContent = "你单位在执法活动中存在违法情形。\r\n请于十五日内书面回复。",
                Date = "2024年3月1日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", "示检字〔2024〕11号", doc.ViolationContent, "2024年3月1日");
        }

        [Fact]
        public void ResumeInvestigationReportSavesItsInputs()
        {
            // Thirteen fields: three opinions, three names, four distinct dates, the handler, the
            // content and the number.
            var doc = new ResumeInvestigationReport
            {
                ProsecutorChiefOpinion = "同意立案侦查",
                DeputyLeaderOpinion = "同意承办人意见",
                BureauChiefOpinion = "拟同意，报检察长审批",
                Handler = "李明",
                HandlerDate = "2024年3月1日",
                ProsecutorChiefDate = "2024年3月2日",
                DeputyLeaderDate = "2024年3月3日",
                BureauChiefDate = "2024年3月4日",
                ProsecutorChief = "王芳",
                DeputyLeader = "赵刚",
                BureauChief = "陈静",
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批", "李明", "2024年3月1日", "2024年3月2日", "2024年3月3日", "2024年3月4日", "王芳", "赵刚", "陈静", doc.Content, "示检字〔2024〕11号");
        }

        [Fact]
        public void RetrialProposalDocumentSavesItsInputs()
        {
            // Content joins two sentences with CRLF. The unit name, date and number are expected
            // alongside it.
            var doc = new RetrialProposalDocument
            {
                UnitName = "示例县人民检察院",
                Content = "原审判决认定事实错误。\r\n建议依法再审。",
                Date = "2024年3月1日",
                DocumentNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", doc.Content, "2024年3月1日", "示检字〔2024〕11号");
        }
    }
}
