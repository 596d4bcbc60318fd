using Xunit;

namespace wordop.Tests.Issue3
{
    public class CaseTests
    {
        [Fact]
        public void CaseClueFormWriterSavesItsInputs()
        {
            var doc = new CaseClueFormWriter
            {
                CaseNumber = "赵明",
                Classification = "钱明",
                AcceptanceMethod = "孙明",
                AcceptanceTime = "李明",
                Informant = "周明",
                InformantGender = "吴明",
                InformantAge = "郑明",
                InformantPosition = "王明",
                InformantUnit = "冯明",
                InformantPhone = "陈明",
                AccusedName = "褚明",
                AccusedGender = "卫明",
                AccusedAge = "蒋明",
                AccusedParty = "沈明",
                PeopleDeputyStatus = "韩明",
                AccusedPosition = "杨明",
                AccusedUnit = "朱明",
                SuspectedNature = "秦明",
                MainFacts = "尤明",
                UndertakerOpinion = "许明",
                LeaderOpinion = "何明",
                DeputyChiefOpinion = "吕明",
                ChiefApproval = "施明",
                ProcuratorInstruction = "张明",
                DepartmentName = "孔明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber,
                doc.Classification,
                doc.AcceptanceMethod,
                doc.AcceptanceTime,
                doc.Informant,
                doc.InformantGender,
                doc.InformantAge,
                doc.InformantPosition,
                doc.InformantUnit,
                doc.InformantPhone,
                doc.AccusedName,
                doc.AccusedGender,
                doc.AccusedAge,
                doc.AccusedParty,
                doc.PeopleDeputyStatus,
                doc.AccusedPosition,
                doc.AccusedUnit,
                doc.SuspectedNature,
                doc.MainFacts,
                doc.UndertakerOpinion,
                doc.LeaderOpinion,
                doc.DeputyChiefOpinion,
                doc.ChiefApproval,
                doc.ProcuratorInstruction,
                doc.DepartmentName);
        }

        [Fact]
        public void CaseEvaluationFormSavesItsInputs()
        {
            var doc = new CaseEvaluationForm
            {
                CaseNumber = "赵明",
                CaseCause = "钱明",
                DefendantName = "孙明",
                JudgmentResult = "李明",
                AcceptDate = "周明",
                ReturnDate = "吴明",
                ReviewEndDate = "郑明",
                ProsecutedFlag = "王明",
                NonProsecutionFlag = "冯明",
                SubmittedToCityFlag = "陈明",
                LeadCaseHandler = "褚明",
                AssistingHandler = "卫明",
                SelfPlusScores = new[] { 2, 3, 0, 0, 0, 0, 0, 0 },
                SelfMinusScores = new[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 },
                DirectorName = "蒋明",
                DeputyLeaderName = "沈明",
                CaseMgmtHandler = "韩明",
                CaseMgmtDeputyLeader = "杨明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber,
                doc.CaseCause,
                doc.DefendantName,
                doc.JudgmentResult,
                doc.AcceptDate,
                doc.ReturnDate,
                doc.ReviewEndDate,
                doc.ProsecutedFlag,
                doc.NonProsecutionFlag,
                doc.SubmittedToCityFlag,
                doc.LeadCaseHandler,
                doc.AssistingHandler,
                doc.DirectorName,
                doc.DeputyLeaderName,
                doc.CaseMgmtHandler,
                doc.CaseMgmtDeputyLeader,
                "104");
        }

        [Fact]
        public void CaseFileRecordWriterSavesItsInputs()
        {
            var doc = new CaseFileRecordWriter
            {
                Content = "赵明\r\n钱明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.Content);
        }

        [Fact]
        public void CaseFilingReportSavesItsInputs()
        {
            var doc = new CaseFilingReport
            {
                ChiefProsecutorOpinion = "赵明",
                DeputyLeaderOpinion = "钱明",
                BureauChiefOpinion = "孙明",
                HandlerName = "李明",
                ChiefProsecutorDate = "周明",
                DeputyLeaderDate = "吴明",
                BureauChiefDate = "郑明",
                HandlerDate = "王明",
                ChiefProsecutorSignature = "冯明",
                DeputyLeaderSignature = "陈明",
                BureauChiefSignature = "褚明",
                ReferenceNumber = "卫明",
                Body = "蒋明\r\n沈明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.ChiefProsecutorOpinion,
                doc.DeputyLeaderOpinion,
                doc.BureauChiefOpinion,
                doc.HandlerName,
                doc.ChiefProsecutorDate,
                doc.DeputyLeaderDate,
                doc.BureauChiefDate,
                doc.HandlerDate,
                doc.ChiefProsecutorSignature,
                doc.DeputyLeaderSignature,
                doc.BureauChiefSignature,
                doc.ReferenceNumber,
                doc.Body);
        }

        [Fact]
        public void CaseFormBuilderSavesItsInputs()
        {
            var doc = new CaseFormBuilder
            {
                CompanyName = "赵明",
                DocumentNumber = "钱明",
                CaseSource = "孙明",
                CaseCause = "李明",
                FinalCourt = "周明",
                FinalJudgmentNumber = "吴明",
                BriefFacts = "郑明",
                HandlerOpinion = "王明",
                HandlerDate = "冯明",
                DeptHeadOpinion = "陈明",
                DeptHeadDate = "褚明",
                LeaderOpinion = "卫明",
                LeaderDate = "蒋明",
                Appellants = new[] { "沈明", "韩明", "杨明", "朱明", "秦明", "尤明", "许明", "何明", "吕明", "施明", "张明", "孔明" },
                Handler = "曹明",
                DeptHead = "严明",
                ChargeLeader = "华明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CompanyName,
                doc.DocumentNumber,
                doc.CaseSource,
                doc.CaseCause,
                doc.FinalCourt,
                doc.FinalJudgmentNumber,
                doc.BriefFacts,
                doc.HandlerOpinion,
                doc.HandlerDate,
                doc.DeptHeadOpinion,
                doc.DeptHeadDate,
                doc.LeaderOpinion,
                doc.LeaderDate,
                string.Join("|", doc.Appellants),
                doc.Handler,
                doc.DeptHead,
                doc.ChargeLeader);
        }

        [Fact]
        public void CaseFormDocumentSavesItsInputs()
        {
            var doc = new CaseFormDocument
            {
                CaseNumber = "赵明",
                Appellant = "钱明",
                Respondent = "孙明",
                CaseCause = "李明",
                SupportDate = "周明",
                CourtResult = "吴明",
                Plaintiff = "郑明",
                Defendant = "王明",
                AcceptedCause = "冯明",
                AcceptedDate = "陈明",
                ReviewResult = "褚明",
                ClosingDate = "卫明",
                ClosingStatus = "蒋明",
                ProtestSuggestion = "沈明",
                ProtestRequestDate = "韩明",
                RetrialAcceptedDate = "杨明",
                CriminalDefendant = "朱明",
                CriminalCause = "秦明",
                FilingTime = "尤明",
                HearingTime = "许明",
                JudgmentResult = "何明",
                DemandPlaintiff = "吕明",
                DemandDefendant = "施明",
                day = "张明",
                DemandFilingTime = "孔明",
                DemandJudgment = "曹明",
                SupervisionPlaintiff = "严明",
                SupervisionDefendant = "华明",
                SupervisionCause = "金明",
                SupervisionResult = "魏明",
                SupervisionMethod = "陶明",
                SupervisionStatus = "姜明",
                BriefFacts = "赵芳",
                Remarks = "钱芳",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber,
                doc.Appellant,
                doc.Respondent,
                doc.CaseCause,
                doc.SupportDate,
                doc.CourtResult,
                doc.Plaintiff,
                doc.Defendant,
                doc.AcceptedCause,
                doc.AcceptedDate,
                doc.ReviewResult,
                doc.ClosingDate,
                doc.ClosingStatus,
                doc.ProtestSuggestion,
                doc.ProtestRequestDate,
                doc.RetrialAcceptedDate,
                doc.CriminalDefendant,
                doc.CriminalCause,
                doc.FilingTime,
                doc.HearingTime,
                doc.JudgmentResult,
                doc.DemandPlaintiff,
                doc.DemandDefendant,
                doc.day,
                doc.DemandFilingTime,
                doc.DemandJudgment,
                doc.SupervisionPlaintiff,
                doc.SupervisionDefendant,
                doc.SupervisionCause,
                doc.SupervisionResult,
                doc.SupervisionMethod,
                doc.SupervisionStatus,
                doc.BriefFacts,
                doc.Remarks);
        }

        [Fact]
        public void CaseItemsReportSavesItsInputs()
        {
            var doc = new CaseItemsReport
            {
                UnitName = "赵明",
                Content = "钱明",
                SignatureLine = "孙明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.Content,
                doc.SignatureLine);
        }

        [Fact]
        public void CaseNoticeDocumentSavesItsInputs()
        {
            var doc = new CaseNoticeDocument
            {
                CaseDetails = "赵明|钱明|孙明|李明",
                DeliveryDetails = "周明|吴明|郑明|王明|冯明|陈明|褚明",
                Approver = "卫明",
                Handler = "蒋明",
                IssueDate = "沈明",
                Issuer = "韩明",
                DocumentNumber = "杨明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseDetails,
                doc.DeliveryDetails,
                doc.Approver,
                doc.Handler,
                doc.IssueDate,
                doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void CaseRegistrationDocumentSavesItsInputs()
        {
            var doc = new CaseRegistrationDocument
            {
                ProsecutionDocNumber = "赵明",
                IndictmentNumber = "钱明",
                SuspectName = "孙明",
                CaseCause = "李明",
                CaseTimePeriod = "周明",
                HandlerName = "吴明",
                ProsecutionFiled = "郑明",
                bssy = "王明",
                FirstInvestigationReturn = "冯明",
                SecondInvestigationReturn = "陈明",
                ProsecutionWithdrawn = "褚明",
                NoProsecutionAbsolute = "卫明",
                NoProsecutionRelative = "蒋明",
                NoProsecutionDoubt = "沈明",
                CourtHearingTime = "韩明",
                HearingPostponed = "杨明",
                JudgmentTime = "朱明",
                JudgmentResult = "秦明",
                CaseSummary = "尤明\r\n许明",
                Remarks = "何明\r\n吕明",
                FirstReReportHandler = "施明",
                SecondReReportHandler = "张明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.ProsecutionDocNumber,
                doc.IndictmentNumber,
                doc.SuspectName,
                doc.CaseCause,
                doc.CaseTimePeriod,
                doc.HandlerName,
                doc.ProsecutionFiled,
                doc.bssy,
                doc.FirstInvestigationReturn,
                doc.SecondInvestigationReturn,
                doc.ProsecutionWithdrawn,
                doc.NoProsecutionAbsolute,
                doc.NoProsecutionRelative,
                doc.NoProsecutionDoubt,
                doc.CourtHearingTime,
                doc.HearingPostponed,
                doc.JudgmentTime,
                doc.JudgmentResult,
                doc.CaseSummary,
                doc.Remarks,
                doc.FirstReReportHandler,
                doc.SecondReReportHandler);
        }

        [Fact]
        public void CaseRegistrationFormSavesItsInputs()
        {
            var doc = new CaseRegistrationForm
            {
                UnitName = "赵明",
                CaseCause = "钱明",
                FinalCourt = "孙明",
                AcceptanceDate = "李明",
                FileRequestDate = "周明",
                larq = "吴明",
                ReviewResultDate = "郑明",
                CorrectionNoticeDate = "王明",
                ProposalReplyDate = "冯明",
                ReturnFileDate = "陈明",
                OtherInfo = "褚明",
                RetrialCourt = "卫明",
                RetrialDate = "蒋明",
                ReversalStatus = "沈明",
                CaseSummary = "韩明",
                Remarks = "杨明",
                Appellants = new[] { "朱明", "秦明", "尤明", "许明", "何明", "吕明", "施明", "张明", "孔明", "曹明", "严明", "华明" },
                OpposingParties = new[] { "金明", "魏明", "陶明", "姜明", "赵芳", "钱芳", "孙芳", "李芳", "周芳", "吴芳", "郑芳", "王芳" },
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.CaseCause,
                doc.FinalCourt,
                doc.AcceptanceDate,
                doc.FileRequestDate,
                doc.larq,
                doc.ReviewResultDate,
                doc.CorrectionNoticeDate,
                doc.ProposalReplyDate,
                doc.ReturnFileDate,
                doc.OtherInfo,
                doc.RetrialCourt,
                doc.RetrialDate,
                doc.ReversalStatus,
                doc.CaseSummary,
                doc.Remarks,
                string.Join("|", doc.Appellants),
                string.Join("|", doc.OpposingParties));
        }

        [Fact]
        public void CaseRegistrationForm2SavesItsInputs()
        {
            var doc = new CaseRegistrationForm2
            {
                badw = "赵明",
                AccuserFullName = "钱明",
                AccuserGender = "孙明",
                AccuserAge = "李明",
                AccuserEducation = "周明",
                AccuserWorkplace = "吴明",
                AccuserAddress = "郑明",
                SuspectName = "王明",
                SuspectGender = "冯明",
                SuspectAge = "陈明",
                SuspectEducation = "褚明",
                SuspectWorkplace = "卫明",
                SuspectAddress = "蒋明",
                bafs = "沈明",
                ReportTime = "韩明",
                MainFacts = "杨明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.badw,
                doc.AccuserFullName,
                doc.AccuserGender,
                doc.AccuserAge,
                doc.AccuserEducation,
                doc.AccuserWorkplace,
                doc.AccuserAddress,
                doc.SuspectName,
                doc.SuspectGender,
                doc.SuspectAge,
                doc.SuspectEducation,
                doc.SuspectWorkplace,
                doc.SuspectAddress,
                doc.bafs,
                doc.ReportTime,
                doc.MainFacts);
        }

        [Fact]
        public void CaseTransferReportSavesItsInputs()
        {
            var doc = new CaseTransferReport
            {
                UnitName = "赵明",
                DocumentNumber = "钱明",
                TransferringUnit = "孙明",
                TransferDate = "李明",
                CaseCause = "周明",
                CaseSummary = "吴明",
                ReportCenterOpinion = "郑明",
                Remarks = "王明",
                ReceivingUnit = "冯明",
                Receiver = "陈明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName,
                doc.DocumentNumber,
                doc.TransferringUnit,
                doc.TransferDate,
                doc.CaseCause,
                doc.CaseSummary,
                doc.ReportCenterOpinion,
                doc.Remarks,
                doc.ReceivingUnit,
                doc.Receiver);
        }
    }
}
