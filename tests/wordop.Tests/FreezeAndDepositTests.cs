/*
 * Runs five document classes through DocumentRunner.Save. Most tests check with Inputs.AssertHeld
 * that every '|' part and single value reaches the saved text; one checks that a '|' list with too
 * few parts makes the document throw, and one counts the saved lines that hold two chosen parts.
 * Each part carries its own number or a distinct name, so within a test no expected part lies
 * inside another.
 */
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    public class FreezeAndDepositTests
    {
        [Fact]
        public void DepositInquiryLetterSavesItsInputs()
        {
            // InquiryContent has 11 parts and AccountContent 12, numbered on through both lists,
            // so AssertHeld checks 23 distinct parts besides the three single fields.
            var doc = new DepositInquiryLetter
            {
                InquiryContent = "内容01|内容02|内容03|内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11",
                AccountContent = "内容12|内容13|内容14|内容15|内容16|内容17|内容18|内容19|内容20|内容21|内容22|内容23",
                Approver = "陈晓燕",
                Issuer = "杨国栋",
                DocumentNumber = "示检刑〔2024〕36号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.InquiryContent, doc.AccountContent, doc.Approver, doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void DepositUnfreezeFormSavesItsInputs()
        {
            // Gender, Ethnicity and Age carry a number in their text, so no other field's value
            // can satisfy their checks.
            var doc = new DepositUnfreezeForm
            {
                CaseCause = "案由01",
                DocumentNumber = "示检刑〔2024〕12号",
                FilingDate = "2024年4月13日",
                FreezeDate = "2024年5月14日",
                SuspectName = "杨国栋",
                Gender = "男06",
                Ethnicity = "汉族07",
                Age = "岁数08",
                WorkUnitAndPosition = "单位09",
                jckyly = "事项10",
                LeaderOpinion = "意见11",
                ProsecutorInstruction = "批示12",
                HandlerName = "朱国庆",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.CaseCause, doc.DocumentNumber, doc.FilingDate, doc.FreezeDate, doc.SuspectName, doc.Gender, doc.Ethnicity, doc.Age, doc.WorkUnitAndPosition, doc.jckyly, doc.LeaderOpinion, doc.ProsecutorInstruction, doc.HandlerName);
        }

        [Fact]
        public void FreezeApprovalDocumentSavesItsInputs()
        {
            // The three sign dates differ in month and day, so each one must reach the text on its
            // own.
            var doc = new FreezeApprovalDocument
            {
                DocumentNumber = "示检刑〔2024〕11号",
                CaseCause = "案由02",
                FilingDate = "2024年4月13日",
                SuspectName = "陈晓燕",
                Gender = "男05",
                Age = "岁数06",
                Ethnicity = "汉族07",
                WorkUnitAndPosition = "单位08",
                FreezeReason = "理由09",
                DepartmentOpinion = "意见10",
                ProcuratorInstruction = "批示11",
                HandlingOfficer = "事项12",
                SignDate1 = "2024年2月23日",
                SignDate2 = "2024年3月24日",
                SignDate3 = "2024年4月25日",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.DocumentNumber, doc.CaseCause, doc.FilingDate, doc.SuspectName, doc.Gender, doc.Age, doc.Ethnicity, doc.WorkUnitAndPosition, doc.FreezeReason, doc.DepartmentOpinion, doc.ProcuratorInstruction, doc.HandlingOfficer, doc.SignDate1, doc.SignDate2, doc.SignDate3);
        }

        [Fact]
        public void FreezeNoticeDocumentSavesItsInputs()
        {
            // StubContent holds four parts and BodyContent six; the failure test below keeps these
            // inputs but cuts StubContent to one part.
            var doc = new FreezeNoticeDocument
            {
                StubContent = "内容01|内容02|内容03|内容04",
                BodyContent = "内容05|内容06|内容07|内容08|内容09|内容10",
                Approver = "孙玉珍",
                Handler = "马永红",
                IssueDate = "2024年2月23日",
                Issuer = "胡建平",
                DocumentNumber = "示检刑〔2024〕25号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.StubContent, doc.BodyContent, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void FreezeNoticeDocument2SavesItsInputs()
        {
            // FreezeReason has 17 parts and AccountHolderInfo 18; the stub test below uses the
            // same lists with one part changed.
            var doc = new FreezeNoticeDocument2
            {
                FreezeReason = "理由01|理由02|理由03|理由04|理由05|理由06|理由07|刘建国|理由09|张三|李四|理由12|王五|赵六|理由15|理由16|理由17",
                AccountHolderInfo = "情况18|情况19|情况20|情况21|情况22|情况23|情况24|陈志明|情况26|钱七|孙八|情况29|周九|吴十|情况32|情况33|情况34|情况35",
                Approver = "林志刚",
                Handler = "何丽华",
                Issuer = "高明亮",
                DocumentNumber = "示检刑〔2024〕49号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.FreezeReason, doc.AccountHolderInfo, doc.Approver, doc.Handler, doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void FreezeNoticeDocumentEndsWhenStubContentHasTooFewFields()
        {
            var doc = new FreezeNoticeDocument
            {
                StubContent = "内容01",
                BodyContent = "内容05|内容06|内容07|内容08|内容09|内容10",
                Approver = "孙玉珍",
                Handler = "马永红",
                IssueDate = "2024年2月23日",
                Issuer = "胡建平",
                DocumentNumber = "示检刑〔2024〕25号",
            };
            // Failure returns the error text the document process printed, which Main takes from
            // the invocation's inner exception; that exception's text begins with its type name,
            // so the name shows up here. Failure also rules out a run that timed out.
            Assert.Contains("NullReferenceException", DocumentRunner.Failure(doc));
        }

        [Fact]
        public void FreezeNoticeDocument2StubShowsTheIssuingBody()
        {
            // Inputs match the FreezeNoticeDocument2 test above, except that AccountHolderInfo's
            // fifteenth of 18 parts is a value found nowhere else in the inputs, so every line
            // holding it was written from that part.
            var doc = new FreezeNoticeDocument2
            {
                FreezeReason = "理由01|理由02|理由03|理由04|理由05|理由06|理由07|刘建国|理由09|张三|李四|理由12|王五|赵六|理由15|理由16|理由17",
                AccountHolderInfo = "情况18|情况19|情况20|情况21|情况22|情况23|情况24|陈志明|情况26|钱七|孙八|情况29|周九|吴十|示例县|情况33|情况34|情况35",
                Approver = "林志刚",
                Handler = "何丽华",
                Issuer = "高明亮",
                DocumentNumber = "示检刑〔2024〕49号",
            };
            // The checks below split the saved text into lines, so they depend on where the
            // document breaks lines, not just on what it writes.
            string text = DocumentRunner.Save(doc);
            // The issuing body shows on the stub and on parts two and three; the stub's end day once.
            Assert.Equal(3, text.Split('\n').Count(line => line.Contains("示例县")));
            // The fourteenth FreezeReason part must sit on exactly one line; both counts split at
            // '\n', so a value printed twice on one line counts once.
            Assert.Single(text.Split('\n').Where(line => line.Contains("赵六")));
        }
    }
}
