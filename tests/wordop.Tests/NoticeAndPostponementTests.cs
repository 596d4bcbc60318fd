/*
 * Tests save two notice types and a postponement document through DocumentRunner.Save, and check
 * each input in the returned text with Inputs.AssertHeld. Their pipe-separated fields carry six to
 * ten parts each, and the notice types use the lower-case field names they declare. One test gives
 * NoticeDocument2 single-part fields and passes it to DocumentRunner.Failure.
 */
using Xunit;

namespace wordop.Tests
{
    public class NoticeAndPostponementTests
    {
        [Fact]
        public void NoticeDocumentSavesItsInputs()
        {
            // caseSummary and bodyText have six parts each, and both are checked as whole strings.
            var doc = new NoticeDocument
            {
                caseSummary = "刘建国|张伟|故意伤害案|示例县人民法院|刑初字58号|借阅三日",
                bodyText = "示例县|刘某不服判决申诉|刑事|2024|07|19",
                approver = "李明",
                handler = "王芳",
                issuer = "赵刚",
                issueDate = "2024年3月1日",
                caseNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.caseSummary, doc.bodyText, "李明", "王芳", "赵刚", "2024年3月1日", "示检字〔2024〕11号");
        }

        [Fact]
        public void NoticeDocument2SavesItsInputs()
        {
            // caseDescription carries nine parts and subjectName ten.
            var doc = new NoticeDocument2
            {
                caseDescription = "挪用公款案|张伟|王晓红|女|38岁|示例县财政局|示例县幸福路6号|2024年6月3日9时|示例县检察院",
                subjectName = "王红|某局工作人员挪用公款|2024|06|03|14|示例县人民检察院询问室|2023|12|28",
                approver = "李明",
                handler = "王芳",
                issueTime = "2024年3月1日",
                issuer = "赵刚",
                docNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.caseDescription, doc.subjectName, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号");
        }

        [Fact]
        public void NoticeDocument2WithTooFewFieldsReportsItsError()
        {
            // Both list fields are cut to their first part. Every other field matches the passing
            // test.
            var doc = new NoticeDocument2
            {
                caseDescription = "挪用公款案",
                subjectName = "王红",
                approver = "李明",
                handler = "王芳",
                issueTime = "2024年3月1日",
                issuer = "赵刚",
                docNumber = "示检字〔2024〕11号",
            };
            DocumentRunner.Failure(doc);
        }

        [Fact]
        public void PostponementDocumentSavesItsInputs()
        {
            // causeText has seven parts and bodyText nine.
            var doc = new PostponementDocument
            {
                causeText = "故意伤害案|张伟|男|45|示例县人民法院|需补充侦查|鉴定意见尚未作出",
                bodyText = "示检刑诉〔2024〕58|起诉|公诉|李强故意伤害|一百六十五|示例市中级|2024|08|20",
                Approver = "李明",
                Handler = "王芳",
                IssueTime = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
                SealPath = "/srv/sign/sealpath.png",
            };
            string text = DocumentRunner.Save(doc);
            // SealPath holds a file path, and that path is expected verbatim in the saved text.
            Inputs.AssertHeld(text, doc.causeText, doc.bodyText, "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号", "/srv/sign/sealpath.png");
        }
    }
}
