using Xunit;

namespace wordop.Tests.Issue3
{
    public class CivilToCorrectionTests
    {
        [Fact]
        public void CivilIndictmentDocumentSavesItsInputs()
        {
            var doc = new CivilIndictmentDocument
            {
                UnitName = "赵明",
                Content = "钱明",
                SignatureLine = "孙明",
                DocumentNumber = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.Content,
                doc.SignatureLine,
                doc.DocumentNumber);
        }

        [Fact]
        public void CivilProtestProposalReportSavesItsInputs()
        {
            var doc = new CivilProtestProposalReport
            {
                UnitName = "赵明",
                Content = "钱明",
                SignatureLine = "孙明",
                DocumentNumber = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.Content,
                doc.SignatureLine,
                doc.DocumentNumber);
        }

        [Fact]
        public void KeyCaseSupervisionCardSavesItsInputs()
        {
            var doc = new KeyCaseSupervisionCard
            {
                babm = "赵明",
                CaseNumber = "钱明",
                CaseCause = "孙明",
                InvolvedPerson = "李明",
                CaseSource = "周明",
                AssignedTime = "吴明",
                ClosedTime = "郑明",
                LeadHandler = "王明",
                AssistingHandler = "冯明",
                SupervisionMatters = "陈明",
                HandlingStatus = "褚明",
                ReviewOpinion = "卫明",
                Handler1 = "蒋明",
                CaseManagementLead = "沈明",
                DeputyLeader1 = "韩明",
                month1 = "杨明",
                day1 = "朱明",
                Handler2 = "秦明",
                ResponsibleHead = "尤明",
                DeputyLeader2 = "许明",
                month2 = "何明",
                day2 = "吕明",
                Remarks = "施明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.babm,
                doc.CaseNumber,
                doc.CaseCause,
                doc.InvolvedPerson,
                doc.CaseSource,
                doc.AssignedTime,
                doc.ClosedTime,
                doc.LeadHandler,
                doc.AssistingHandler,
                doc.SupervisionMatters,
                doc.HandlingStatus,
                doc.ReviewOpinion,
                doc.Handler1,
                doc.CaseManagementLead,
                doc.DeputyLeader1,
                doc.month1,
                doc.day1,
                doc.Handler2,
                doc.ResponsibleHead,
                doc.DeputyLeader2,
                doc.month2,
                doc.day2,
                doc.Remarks);
        }

        [Fact]
        public void CoercionApprovalFormSavesItsInputs()
        {
            var doc = new CoercionApprovalForm
            {
                DocumentNumber = "赵明",
                CaseCause = "钱明",
                FilingDate = "孙明",
                SuspectName = "李明",
                Gender = "周明",
                Age = "吴明",
                Ethnicity = "郑明",
                NativePlace = "王明",
                EducationLevel = "冯明",
                PoliticalStatus = "陈明",
                WorkUnitAndPosition = "褚明",
                HomeAddress = "卫明",
                CaseSummary = "蒋明",
                DirectorOpinion = "沈明",
                ProsecutorInstruction = "韩明",
                HandlerName = "杨明",
                SignDate1 = "朱明",
                SignDate2 = "秦明",
                SignDate3 = "尤明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber,
                doc.CaseCause,
                doc.FilingDate,
                doc.SuspectName,
                doc.Gender,
                doc.Age,
                doc.Ethnicity,
                doc.NativePlace,
                doc.EducationLevel,
                doc.PoliticalStatus,
                doc.WorkUnitAndPosition,
                doc.HomeAddress,
                doc.CaseSummary,
                doc.DirectorOpinion,
                doc.ProsecutorInstruction,
                doc.HandlerName,
                doc.SignDate1,
                doc.SignDate2,
                doc.SignDate3);
        }

        [Fact]
        public void CoercionRevokeDocumentSavesItsInputs()
        {
            var doc = new CoercionRevokeDocument
            {
                CaseReason = "赵明|钱明|孙明|李明|周明",
                BodyText = "吴明|郑明|王明|冯明|陈明",
                Approver = "褚明",
                Handler = "卫明",
                IssueDate = "蒋明",
                Issuer = "沈明",
                DocumentNumber = "韩明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseReason,
                doc.BodyText,
                doc.Approver,
                doc.Handler,
                doc.IssueDate,
                doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void CoerciveMeasureFormSavesItsInputs()
        {
            var doc = new CoerciveMeasureForm
            {
                Topic = "赵明",
                CaseCause = "钱明",
                FilingTime = "孙明",
                Suspect = "李明",
                SuspectGender = "周明",
                SuspectAge = "吴明",
                SuspectEthnicity = "郑明",
                NativePlace = "王明",
                EducationLevel = "冯明",
                PoliticalStatus = "陈明",
                WorkUnitAndPost = "褚明",
                CoerciveMeasureTakenWhen = "卫明",
                RevocationReason = "蒋明",
                DirectorOpinion = "沈明",
                ProcuratorApproval = "韩明",
                Handler = "杨明",
                Signature1 = "朱明",
                Signature2 = "秦明",
                Signature3 = "尤明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.Topic,
                doc.CaseCause,
                doc.FilingTime,
                doc.Suspect,
                doc.SuspectGender,
                doc.SuspectAge,
                doc.SuspectEthnicity,
                doc.NativePlace,
                doc.EducationLevel,
                doc.PoliticalStatus,
                doc.WorkUnitAndPost,
                doc.CoerciveMeasureTakenWhen,
                doc.RevocationReason,
                doc.DirectorOpinion,
                doc.ProcuratorApproval,
                doc.Handler,
                doc.Signature1,
                doc.Signature2,
                doc.Signature3);
        }

        [Fact]
        public void CoerciveMeasureReportSavesItsInputs()
        {
            var doc = new CoerciveMeasureReport
            {
                SuspectInfo = "赵明|钱明|丙|李明|周明|吴明|郑明|王明|冯明",
                CrimeDescription = "陈明|褚明|卫明|蒋明|沈明|韩明|杨明",
                Approver = "朱明",
                CaseHandler = "秦明",
                IssueDate = "尤明",
                Issuer = "许明",
                DocumentNumber = "何明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.SuspectInfo,
                doc.CrimeDescription,
                doc.Approver,
                doc.CaseHandler,
                doc.IssueDate,
                doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void ConclusionReportWriterSavesItsInputs()
        {
            var doc = new ConclusionReportWriter
            {
                UnitName = "赵明",
                Content = "钱明",
                Signature = "孙明",
                DocumentNumber = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.Content,
                doc.Signature,
                doc.DocumentNumber);
        }

        [Fact]
        public void CorrectionNoticeSavesItsInputs()
        {
            var doc = new CorrectionNotice
            {
                DocumentNumber = "赵明",
                DocumentDate = "钱明",
                Content = "孙明\r\n李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber,
                doc.DocumentDate,
                doc.Content);
        }

        [Fact]
        public void CorrectionNoticeDocumentSavesItsInputs()
        {
            var doc = new CorrectionNoticeDocument
            {
                UnitName = "赵明",
                Content = "钱明",
                Date = "孙明",
                DocumentNumber = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.Content,
                doc.Date,
                doc.DocumentNumber);
        }
    }
}
