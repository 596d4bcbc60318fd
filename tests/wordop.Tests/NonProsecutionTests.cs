/*
 * Checks four non-prosecution document types in one pattern: fill the fields, save through
 * DocumentRunner.Save, then give Inputs.AssertHeld the text and every value that was assigned.
 * Each role gets its own name and date, and the two document numbers differ, so no expected string
 * can be met by another field.
 */
using Xunit;

namespace wordop.Tests
{
    public class NonProsecutionTests
    {
        [Fact]
        public void NonProsecutionDecisionSavesItsInputs()
        {
            // Content spans two lines joined by CRLF. The test passes doc.Content back unchanged,
            // so the expected value keeps that break.
            var doc = new NonProsecutionDecision
            {
                Content = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                Date = "2024年3月1日",
                DocumentNumber = "示检字〔2024〕11号",
                Prosecutor = "李明",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.Content, "2024年3月1日", "示检字〔2024〕11号", "李明");
        }

        [Fact]
        public void NonProsecutionFilingFormSavesItsInputs()
        {
            // Suspects is an array of 18 strings. The assertion lists all 18 in the same order,
            // ahead of the four signer names and their dates, so each array element is expected on
            // its own and not as one joined string.
            var doc = new NonProsecutionFilingForm
            {
                Suspects = new[] { "张伟", "32岁", "男", "汉族", "盗窃案", "河北省保定市", "高中", "示例县幸福路6号", "示例县建材厂工人", "取保候审", "示例县公安局", "2024年2月1日", "窃取同事手机一部，价值二千元", "犯罪情节轻微，具有自首情节", "拟作相对不起诉", "同意不起诉", "同意公诉部门意见", "经检委会讨论决定不起诉" },
                Handler = "李明",
                HandlerDate = "2024年3月1日",
                SectionChief = "王芳",
                SectionChiefDate = "2024年3月2日",
                DeputyChief = "赵刚",
                DeputyChiefDate = "2024年3月3日",
                ChiefProsecutor = "陈静",
                ChiefProsecutorDate = "2024年3月4日",
            };
            // Four signers each have a distinct name and date, from 3月1日 to 3月4日.
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "张伟", "32岁", "男", "汉族", "盗窃案", "河北省保定市", "高中", "示例县幸福路6号", "示例县建材厂工人", "取保候审", "示例县公安局", "2024年2月1日", "窃取同事手机一部，价值二千元", "犯罪情节轻微，具有自首情节", "拟作相对不起诉", "同意不起诉", "同意公诉部门意见", "经检委会讨论决定不起诉", "李明", "2024年3月1日", "王芳", "2024年3月2日", "赵刚", "2024年3月3日", "陈静", "2024年3月4日");
        }

        [Fact]
        public void NonProsecutionReferralSavesItsInputs()
        {
            // NonProsecutionNumber (11号) and DocumentNumber (12号) differ, so each number is
            // checked separately.
            var doc = new NonProsecutionReferral
            {
                Department = "反贪污贿赂局",
                NonProsecutionNumber = "示检字〔2024〕11号",
                DocumentNumber = "示检字〔2024〕12号",
                Body = "现将不起诉决定书移送你单位处理。",
                Date = "2024年3月1日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "反贪污贿赂局", "示检字〔2024〕11号", "示检字〔2024〕12号", "现将不起诉决定书移送你单位处理。", "2024年3月1日");
        }

        [Fact]
        public void NonProsecutionReportWriterSavesItsInputs()
        {
            // The fourteen settings include three image paths and three sign dates, one per
            // signer. All of them are passed to AssertHeld in declaration order.
            var doc = new NonProsecutionReportWriter
            {
                ChiefInstruction = "同意立案侦查",
                BureauChiefOpinion = "同意承办人意见",
                SectionChiefOpinion = "拟同意，报检察长审批",
                Handler = "李明",
                ChiefSignDate = "2024年3月1日",
                BureauChiefSignDate = "2024年3月2日",
                SectionChiefSignDate = "2024年3月3日",
                ChiefSignImagePath = "/srv/sign/chiefsignimagepath.png",
                BureauChiefSignImagePath = "/srv/sign/bureauchiefsignimagepath.png",
                SectionChiefSignImagePath = "/srv/sign/sectionchiefsignimagepath.png",
                Department = "反贪污贿赂局",
                CaseNumberPrefix = "示检字〔2024〕11号",
                Number = "示检字〔2024〕12号",
                Content = "犯罪嫌疑人犯罪情节轻微，拟不起诉。",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批", "李明", "2024年3月1日", "2024年3月2日", "2024年3月3日", "/srv/sign/chiefsignimagepath.png", "/srv/sign/bureauchiefsignimagepath.png", "/srv/sign/sectionchiefsignimagepath.png", "反贪污贿赂局", "示检字〔2024〕11号", "示检字〔2024〕12号", "犯罪嫌疑人犯罪情节轻微，拟不起诉。");
        }
    }
}
