using Xunit;

namespace wordop.Tests.Issue5
{
    public class NoticeAndPostponementTests
    {
        [Fact]
        public void NoticeDocumentSavesItsInputs()
        {
            var doc = new NoticeDocument
            {
                caseSummary = "案情01|案情02|案情03|案情04|案情05|案情06",
                bodyText = "正文01|正文02|正文03|正文04|正文05|正文06",
                approver = "李明",
                handler = "王芳",
                issuer = "赵刚",
                issueDate = "2024年3月1日",
                caseNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案情01", "案情02", "案情03", "案情04", "案情05", "案情06", "正文01", "正文02", "正文03", "正文04", "正文05", "正文06", "李明", "王芳", "赵刚", "2024年3月1日", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void NoticeDocument2SavesItsInputs()
        {
            var doc = new NoticeDocument2
            {
                caseDescription = "案情01|案情02|案情03|案情04|案情05|案情06|案情07|案情08|案情09",
                subjectName = "对象01|对象02|对象03|对象04|对象05|对象06|对象07|对象08|对象09|对象10",
                approver = "李明",
                handler = "王芳",
                issueTime = "2024年3月1日",
                issuer = "赵刚",
                docNumber = "示检字〔2024〕11号",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "案情01", "案情02", "案情03", "案情04", "案情05", "案情06", "案情07", "案情08", "案情09", "对象01", "对象02", "对象03", "对象04", "对象05", "对象06", "对象07", "对象08", "对象09", "对象10", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void PostponementDocumentSavesItsInputs()
        {
            var doc = new PostponementDocument
            {
                causeText = "事由01|事由02|事由03|事由04|事由05|事由06|事由07",
                bodyText = "正文01|正文02|正文03|正文04|正文05|正文06|正文07|正文08|正文09",
                Approver = "李明",
                Handler = "王芳",
                IssueTime = "2024年3月1日",
                Issuer = "赵刚",
                DocumentNumber = "示检字〔2024〕11号",
                SealPath = "/srv/sign/sealpath.png",
            };
            string text = DocumentRunner.Save(doc);
            foreach (string value in new[] { "事由01", "事由02", "事由03", "事由04", "事由05", "事由06", "事由07", "正文01", "正文02", "正文03", "正文04", "正文05", "正文06", "正文07", "正文08", "正文09", "李明", "王芳", "2024年3月1日", "赵刚", "示检字〔2024〕11号", "/srv/sign/sealpath.png" })
                Assert.Contains(value, text);
        }
    }
}
