/*
 * Checks five document types with one pattern. Each test fills an object's properties with
 * distinct sample strings and renders it through DocumentRunner.Save, which returns the document
 * text. It then hands that text, with the same values, to Inputs.AssertHeld. The tests share no
 * state, so they can run in any order. Bar-separated strings feed the multi-part fields, and the
 * grid test fills a two-dimensional array cell by cell.
 */
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    public class BailToCadreTests
    {
        [Fact]
        public void BailNoticeGeneratorSavesItsInputs()
        {
            // CaseReason has four bar-separated parts and CrimeContent has eleven. Each string
            // goes to AssertHeld whole, not part by part.
            var doc = new BailNoticeGenerator
            {
                CaseReason = "赵明|钱明|孙明|李明", CrimeContent = "周明|吴明|郑明|王明|冯明|陈明|褚明|卫明|蒋明|沈明|韩明",
                Approver = "杨明", Handler = "朱明", IssueDate = "2024年2月2日", Issuer = "尤明",
                DocumentNumber = "京检〔2024〕101号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseReason, doc.CrimeContent, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void blatzshSavesItsInputs()
        {
            // ComplaintDetails has four bar-separated parts and SuspectDetails has nine. The check
            // list follows the initializer order: every one of the seven properties set here is
            // passed back.
            var doc = new blatzsh
            {
                ComplaintDetails = "赵明|钱明|孙明|李明", SuspectDetails = "周明|吴明|郑明|王明|冯明|陈明|褚明|卫明|蒋明",
                ApproverName = "沈明", HandlerName = "韩明", IssueDate = "2024年3月3日", IssuerName = "朱明",
                DocumentNumber = "京检〔2024〕102号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.ComplaintDetails, doc.SuspectDetails, doc.ApproverName, doc.HandlerName, doc.IssueDate,
                doc.IssuerName, doc.DocumentNumber);
        }

        [Fact]
        public void BriberyLeadRegisterFormSavesItsInputs()
        {
            // The loops write up to index [11,10], so RecordGrid must already be allocated at
            // least that large when the object is constructed.
            var doc = new BriberyLeadRegisterForm();
            // Twelve surname characters and eleven given-name characters give 132 distinct cell
            // values. For example, cell [2,3] gets the third surname character followed by the
            // fourth given-name character.
            string surnames = "赵钱孙李周吴郑王冯陈褚卫", given = "明芳伟娜敏静丽强磊军洋";
            for (int i = 0; i < 12; i++)
                for (int j = 0; j < 11; j++)
                    doc.RecordGrid[i, j] = "" + surnames[i] + given[j];
            // Cast<string> walks a rectangular array row by row, so all 132 cells reach AssertHeld
            // as one flat array.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.RecordGrid.Cast<string>().ToArray());
        }

        [Fact]
        public void buchlianSavesItsInputs()
        {
            // CaseInfoText has three bar-separated parts and SuspectInfoText has twelve.
            // IssuerName comes before IssueDate here, and the check list keeps that same order.
            var doc = new buchlian
            {
                CaseInfoText = "赵明|钱明|孙明", SuspectInfoText = "李明|周明|吴明|郑明|王明|冯明|陈明|褚明|卫明|蒋明|沈明|韩明",
                ApproverName = "杨明", HandlerName = "朱明", IssuerName = "秦明", IssueDate = "2024年4月4日",
                DocumentNumber = "京检〔2024〕103号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseInfoText, doc.SuspectInfoText, doc.ApproverName, doc.HandlerName, doc.IssuerName,
                doc.IssueDate, doc.DocumentNumber);
        }

        [Fact]
        public void buchonglianjianyiSavesItsInputs()
        {
            var doc = new buchonglianjianyi
            {
                CaseName = "赵明", Content = "钱明\r\n孙明", Summary = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseName, doc.Content, doc.Summary);
        }

        [Fact]
        public void CadreRegistrationFormSavesItsInputs()
        {
            // IdCardNumber is an 18-character string. PhotoPath is a bare file name that goes to
            // AssertHeld as text, like the other fields.
            var doc = new CadreRegistrationForm
            {
                RegistrationNo = "京检〔2024〕104号", FullName = "钱明", Gender = "女", BirthYearMonth = "2024年5月5日",
                NativePlace = "周明", Ethnicity = "吴明", PoliticalStatus = "郑明", HealthStatus = "王明",
                WorkStartDate = "2024年6月6日", CurrentPostLevel = "陈明", IdCardNumber = "110101198001011234",
                PhotoPath = "卫明.jpg", FullTimeEducation = "2024年7月7日", FullTimeGraduateSchool = "2024年8月8日",
                OnTheJobGraduateSchool = "韩明", PostAfterRegistration = "杨明", RankAfterRegistration = "朱明",
                WorkHistory = "秦明", RewardsAndPunishments = "尤明", Remarks = "许明",
            };
            // CurrentWorkUnitPosition and OnTheJobEducation are left out: their cells are ones Word
            // renumbers after the merges around them; in the stand-in's plain grid later writes reuse them.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.RegistrationNo, doc.FullName, doc.Gender, doc.BirthYearMonth, doc.NativePlace,
                doc.Ethnicity, doc.PoliticalStatus, doc.HealthStatus, doc.WorkStartDate, doc.CurrentPostLevel,
                doc.IdCardNumber, doc.PhotoPath, doc.FullTimeEducation, doc.FullTimeGraduateSchool,
                doc.OnTheJobGraduateSchool, doc.PostAfterRegistration, doc.RankAfterRegistration,
                doc.WorkHistory, doc.RewardsAndPunishments, doc.Remarks);
        }
    }
}
