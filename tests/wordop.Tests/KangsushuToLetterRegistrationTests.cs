/*
 * Builds four document objects with sample field values, turns each into a string with
 * DocumentRunner.Save, and passes that string with the expected values to Inputs.AssertHeld. No
 * state is shared between the tests, since each one creates its own object. Every property that is
 * set appears again among the expected values. The values are chosen so that no two fields share
 * one. A multi-line field is passed back as the field itself, so the expected value keeps the same
 * CRLF.
 */
using Xunit;

namespace wordop.Tests
{
    public class KangsushuToLetterRegistrationTests
    {
        [Fact]
        public void KangsushuSavesItsInputs()
        {
            // Body holds two sentences joined by CRLF. The assertion is given doc.Body rather than
            // a retyped literal, so the expected value is exactly what was assigned, line break
            // included.
            var doc = new kangsushu
            {
                Body = "经审查，犯罪嫌疑人张某涉嫌盗窃罪的事实清楚。\r\n建议依法作出相应处理。",
                DocumentNumber = "示检字〔2024〕11号",
                SignatureDate = "2024年3月1日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.Body, "示检字〔2024〕11号", "2024年3月1日");
        }

        [Fact]
        public void Labg2SavesItsInputs()
        {
            // The two opinions, the two dates and the two numbers are each distinct, so a value
            // cannot be matched by its neighbouring field. SignatureImagePath is a file path, and
            // it is passed to AssertHeld like the text fields.
            var doc = new labg2
            {
                SupervisorOpinion = "同意立案侦查",
                HandlerOpinion = "同意承办人意见",
                SupervisorDate = "2024年3月1日",
                HandlerDate = "2024年3月2日",
                Department = "反贪污贿赂局",
                CaseNumber = "示检字〔2024〕11号",
                DocumentNumber = "示检字〔2024〕12号",
                SignatureImagePath = "/srv/sign/signatureimagepath.png",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "同意立案侦查", "同意承办人意见", "2024年3月1日", "2024年3月2日", "反贪污贿赂局", "示检字〔2024〕11号", "示检字〔2024〕12号", "/srv/sign/signatureimagepath.png");
        }

        [Fact]
        public void LeadTransferFormSavesItsInputs()
        {
            // All seventeen properties set here come back, in the same order, in the AssertHeld
            // call below. A property added to this initializer needs its value added there as
            // well.
            var doc = new LeadTransferForm
            {
                ReportingUnit = "示例县公安局",
                AcceptanceForm = "来信",
                AcceptanceTime = "2024年3月1日",
                Informant = "李明",
                InformantGender = "女",
                InformantWorkUnitOrAddress = "示例县第一中学",
                InformantPost = "教师",
                InformantPhone = "13800001111",
                Reported = "王芳",
                ReportedGender = "男",
                ReportedWorkUnitOrAddress = "示例县国土资源局",
                ReportedPost = "副局长",
                ReportedPhone = "13900002222",
                MainIssues = "利用职务便利收受他人财物",
                HandlingOpinion = "同意立案侦查",
                ProcuratorApproval = "同意承办人意见",
                SuperiorReviewOpinion = "拟同意，报检察长审批",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县公安局", "来信", "2024年3月1日", "李明", "女", "示例县第一中学", "教师", "13800001111", "王芳", "男", "示例县国土资源局", "副局长", "13900002222", "利用职务便利收受他人财物", "同意立案侦查", "同意承办人意见", "拟同意，报检察长审批");
        }

        [Fact]
        public void LetterRegistrationFormSavesItsInputs()
        {
            // The four dates run from 3月1日 to 3月4日, one per role, so each date field can be told
            // apart in the saved text.
            var doc = new LetterRegistrationForm
            {
                UnitName = "示例县人民检察院",
                DocumentNumber = "示检字〔2024〕11号",
                Petitioner = "李明",
                Gender = "男",
                Position = "科长",
                WorkUnit = "示例县建设局",
                Address = "示例县城关镇人民路8号",
                IssueNature = "控告",
                PetitionDate = "2024年3月1日",
                ContentSummary = "反映某局工作人员索要好处费",
                Handler = "王芳",
                HandlerOpinion = "同意立案侦查",
                HandlerDate = "2024年3月2日",
                LeaderOpinion = "同意承办人意见",
                LeaderDate = "2024年3月3日",
                ProcessingOpinion = "拟同意，报检察长审批",
                ProcessingDate = "2024年3月4日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, "示例县人民检察院", "示检字〔2024〕11号", "李明", "男", "科长", "示例县建设局", "示例县城关镇人民路8号", "控告", "2024年3月1日", "反映某局工作人员索要好处费", "王芳", "同意立案侦查", "2024年3月2日", "同意承办人意见", "2024年3月3日", "拟同意，报检察长审批", "2024年3月4日");
        }
    }
}
