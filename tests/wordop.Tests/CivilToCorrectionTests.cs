/*
 * Runs the save-and-check sequence over ten documents, from civil indictments to correction
 * notices. Each test assigns distinct values, renders the object with DocumentRunner.Save, and
 * gives the resulting text and those values to Inputs.AssertHeld. Three of the classes take
 * UnitName, Content, a signature field and DocumentNumber. CorrectionNoticeDocument swaps the
 * signature for a Date. The approval forms carry many more personal and sign-off fields.
 */
using Xunit;

namespace wordop.Tests
{
    public class CivilToCorrectionTests
    {
        [Fact]
        public void CivilIndictmentDocumentSavesItsInputs()
        {
            // Uses the same four fields as the protest proposal report below, but with a different
            // document number, so the two tests' values differ.
            var doc = new CivilIndictmentDocument
            {
                UnitName = "赵明", Content = "钱明", SignatureLine = "孙明", DocumentNumber = "京检〔2024〕117号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.Content, doc.SignatureLine, doc.DocumentNumber);
        }

        [Fact]
        public void CivilProtestProposalReportSavesItsInputs()
        {
            var doc = new CivilProtestProposalReport
            {
                UnitName = "赵明", Content = "钱明", SignatureLine = "孙明", DocumentNumber = "京检〔2024〕118号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.Content, doc.SignatureLine, doc.DocumentNumber);
        }

        [Fact]
        public void KeyCaseSupervisionCardSavesItsInputs()
        {
            // month1, day1, month2 and day2 get name-like text, so they are handled as plain
            // strings here. babm, Handler1 and Handler2 are set like the rest.
            var doc = new KeyCaseSupervisionCard
            {
                babm = "赵明", CaseNumber = "京检〔2024〕119号", CaseCause = "孙明", InvolvedPerson = "李明",
                CaseSource = "周明", AssignedTime = "2024年12月21日", ClosedTime = "2024年1月22日",
                LeadHandler = "王明", AssistingHandler = "冯明", SupervisionMatters = "陈明", HandlingStatus = "褚明",
                ReviewOpinion = "卫明", Handler1 = "蒋明", CaseManagementLead = "沈明", DeputyLeader1 = "韩明",
                month1 = "杨明", day1 = "朱明", Handler2 = "秦明", ResponsibleHead = "尤明", DeputyLeader2 = "许明",
                month2 = "何明", day2 = "吕明", Remarks = "施明",
            };
            // All 23 properties set above are passed back in the same order.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.babm, doc.CaseNumber, doc.CaseCause, doc.InvolvedPerson, doc.CaseSource, doc.AssignedTime,
                doc.ClosedTime, doc.LeadHandler, doc.AssistingHandler, doc.SupervisionMatters,
                doc.HandlingStatus, doc.ReviewOpinion, doc.Handler1, doc.CaseManagementLead,
                doc.DeputyLeader1, doc.month1, doc.day1, doc.Handler2, doc.ResponsibleHead, doc.DeputyLeader2,
                doc.month2, doc.day2, doc.Remarks);
        }

        [Fact]
        public void CoercionApprovalFormSavesItsInputs()
        {
            // The three sign-off dates differ from each other and from FilingDate, so each date
            // has its own expected text.
            var doc = new CoercionApprovalForm
            {
                DocumentNumber = "京检〔2024〕120号", CaseCause = "钱明", FilingDate = "2024年2月23日",
                SuspectName = "李明", Gender = "女", Age = "36岁", Ethnicity = "郑明", NativePlace = "王明",
                EducationLevel = "冯明", PoliticalStatus = "陈明", WorkUnitAndPosition = "褚明", HomeAddress = "卫明",
                CaseSummary = "蒋明", DirectorOpinion = "沈明", ProsecutorInstruction = "韩明", HandlerName = "杨明",
                SignDate1 = "2024年3月24日", SignDate2 = "2024年4月25日", SignDate3 = "2024年5月26日",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.CaseCause, doc.FilingDate, doc.SuspectName, doc.Gender, doc.Age,
                doc.Ethnicity, doc.NativePlace, doc.EducationLevel, doc.PoliticalStatus,
                doc.WorkUnitAndPosition, doc.HomeAddress, doc.CaseSummary, doc.DirectorOpinion,
                doc.ProsecutorInstruction, doc.HandlerName, doc.SignDate1, doc.SignDate2, doc.SignDate3);
        }

        [Fact]
        public void CoercionRevokeDocumentSavesItsInputs()
        {
            // CaseReason and BodyText each carry five bar-separated parts, and both are passed
            // whole.
            var doc = new CoercionRevokeDocument
            {
                CaseReason = "赵明|钱明|孙明|李明|周明", BodyText = "吴明|郑明|王明|冯明|陈明", Approver = "褚明", Handler = "卫明",
                IssueDate = "2024年6月27日", Issuer = "沈明", DocumentNumber = "京检〔2024〕121号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseReason, doc.BodyText, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void CoerciveMeasureFormSavesItsInputs()
        {
            // The three Signature fields hold distinct names. The other fields repeat
            // CoercionApprovalForm's personal details under different property names.
            var doc = new CoerciveMeasureForm
            {
                Topic = "赵明", CaseCause = "钱明", FilingTime = "2024年7月1日", Suspect = "李明",
                SuspectGender = "周明", SuspectAge = "37岁", SuspectEthnicity = "郑明", NativePlace = "王明",
                EducationLevel = "冯明", PoliticalStatus = "陈明", WorkUnitAndPost = "褚明",
                CoerciveMeasureTakenWhen = "卫明", RevocationReason = "蒋明", DirectorOpinion = "沈明",
                ProcuratorApproval = "韩明", Handler = "杨明", Signature1 = "朱明", Signature2 = "秦明",
                Signature3 = "尤明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.Topic, doc.CaseCause, doc.FilingTime, doc.Suspect, doc.SuspectGender, doc.SuspectAge,
                doc.SuspectEthnicity, doc.NativePlace, doc.EducationLevel, doc.PoliticalStatus,
                doc.WorkUnitAndPost, doc.CoerciveMeasureTakenWhen, doc.RevocationReason, doc.DirectorOpinion,
                doc.ProcuratorApproval, doc.Handler, doc.Signature1, doc.Signature2, doc.Signature3);
        }

        [Fact]
        public void CoerciveMeasureReportSavesItsInputs()
        {
            // SuspectInfo has nine bar-separated parts, one of them a single character among
            // two-character names. CrimeDescription has seven parts.
            var doc = new CoerciveMeasureReport
            {
                SuspectInfo = "赵明|钱明|丙|李明|周明|吴明|郑明|王明|冯明", CrimeDescription = "陈明|褚明|卫明|蒋明|沈明|韩明|杨明",
                Approver = "朱明", CaseHandler = "秦明", IssueDate = "2024年8月2日", Issuer = "许明",
                DocumentNumber = "京检〔2024〕122号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.SuspectInfo, doc.CrimeDescription, doc.Approver, doc.CaseHandler, doc.IssueDate,
                doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void ConclusionReportWriterSavesItsInputs()
        {
            // Has the same shape as the civil indictment documents, except the signature property
            // is named Signature rather than SignatureLine.
            var doc = new ConclusionReportWriter
            {
                UnitName = "赵明", Content = "钱明", Signature = "孙明", DocumentNumber = "京检〔2024〕123号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.Content, doc.Signature, doc.DocumentNumber);
        }

        [Fact]
        public void CorrectionNoticeSavesItsInputs()
        {
            // Content joins two lines with CRLF. DocumentDate and DocumentNumber are the only
            // other inputs.
            var doc = new CorrectionNotice
            {
                DocumentNumber = "京检〔2024〕124号", DocumentDate = "2024年9月3日", Content = "孙明\r\n李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.DocumentDate, doc.Content);
        }

        [Fact]
        public void CorrectionNoticeDocumentSavesItsInputs()
        {
            // Where the indictment-style documents take a signature line, this one takes a Date.
            var doc = new CorrectionNoticeDocument
            {
                UnitName = "赵明", Content = "钱明", Date = "2024年10月4日", DocumentNumber = "京检〔2024〕125号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.Content, doc.Date, doc.DocumentNumber);
        }
    }
}
