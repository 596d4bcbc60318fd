/*
 * Covers twelve case-handling document classes with the same fill, save and check sequence. Each
 * test sets properties to distinct values, calls DocumentRunner.Save for the rendered text, and
 * passes that text with the expected values to Inputs.AssertHeld. Every test builds its own
 * object, so none depends on another. Where a document takes arrays, the test turns them into what
 * it expects to find: name arrays are joined with bars, and score arrays are replaced by the total
 * they should produce.
 */
using Xunit;

namespace wordop.Tests
{
    public class CaseTests
    {
        [Fact]
        public void CaseClueFormWriterSavesItsInputs()
        {
            // All 25 properties set here are passed to AssertHeld in the order they are set.
            // InformantPhone is text, not a number, so it is expected exactly as written.
            var doc = new CaseClueFormWriter
            {
                CaseNumber = "京检〔2024〕107号", Classification = "钱明", AcceptanceMethod = "孙明",
                AcceptanceTime = "2024年4月16日", Informant = "周明", InformantGender = "女", InformantAge = "32岁",
                InformantPosition = "王明", InformantUnit = "冯明", InformantPhone = "13901001007",
                AccusedName = "褚明", AccusedGender = "女", AccusedAge = "33岁", AccusedParty = "沈明",
                PeopleDeputyStatus = "韩明", AccusedPosition = "杨明", AccusedUnit = "朱明", SuspectedNature = "秦明",
                MainFacts = "尤明", UndertakerOpinion = "许明", LeaderOpinion = "何明", DeputyChiefOpinion = "吕明",
                ChiefApproval = "施明", ProcuratorInstruction = "张明", DepartmentName = "孔明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber, doc.Classification, doc.AcceptanceMethod, doc.AcceptanceTime, doc.Informant,
                doc.InformantGender, doc.InformantAge, doc.InformantPosition, doc.InformantUnit,
                doc.InformantPhone, doc.AccusedName, doc.AccusedGender, doc.AccusedAge, doc.AccusedParty,
                doc.PeopleDeputyStatus, doc.AccusedPosition, doc.AccusedUnit, doc.SuspectedNature,
                doc.MainFacts, doc.UndertakerOpinion, doc.LeaderOpinion, doc.DeputyChiefOpinion,
                doc.ChiefApproval, doc.ProcuratorInstruction, doc.DepartmentName);
        }

        [Fact]
        public void CaseEvaluationFormSavesItsInputs()
        {
            // SelfPlusScores has eight slots and SelfMinusScores has ten. Only the first two plus
            // entries and the first minus entry are nonzero, so the other slots leave the total
            // unchanged.
            var doc = new CaseEvaluationForm
            {
                CaseNumber = "京检〔2024〕108号", CaseCause = "钱明", DefendantName = "孙明", JudgmentResult = "李明",
                AcceptDate = "2024年5月17日", ReturnDate = "2024年6月18日", ReviewEndDate = "2024年7月19日",
                ProsecutedFlag = "王明", NonProsecutionFlag = "冯明", SubmittedToCityFlag = "陈明",
                LeadCaseHandler = "褚明", AssistingHandler = "卫明",
                SelfPlusScores = new[] { 2, 3, 0, 0, 0, 0, 0, 0 },
                SelfMinusScores = new[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, DirectorName = "蒋明",
                DeputyLeaderName = "沈明", CaseMgmtHandler = "韩明", CaseMgmtDeputyLeader = "杨明",
            };
            // The score arrays are not passed themselves; only the rendered total is expected.
            // Changing any nonzero entry means updating that figure as well.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber, doc.CaseCause, doc.DefendantName, doc.JudgmentResult, doc.AcceptDate,
                doc.ReturnDate, doc.ReviewEndDate, doc.ProsecutedFlag, doc.NonProsecutionFlag,
                doc.SubmittedToCityFlag, doc.LeadCaseHandler, doc.AssistingHandler, doc.DirectorName,
                doc.DeputyLeaderName, doc.CaseMgmtHandler, doc.CaseMgmtDeputyLeader, "104"); // self total: 100 + 2 + 3 - 1
        }

        [Fact]
        public void CaseFileRecordWriterSavesItsInputs()
        {
            // Content spans two lines joined by CRLF and is passed as one value, line break
            // included.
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
            // Three signers each have an opinion, a date and a signature field. The handler has
            // only a name and a date. All thirteen values, including the two-line Body, go to
            // AssertHeld.
            var doc = new CaseFilingReport
            {
                ChiefProsecutorOpinion = "赵明", DeputyLeaderOpinion = "钱明", BureauChiefOpinion = "孙明",
                HandlerName = "李明", ChiefProsecutorDate = "2024年8月20日", DeputyLeaderDate = "2024年9月21日",
                BureauChiefDate = "2024年10月22日", HandlerDate = "2024年11月23日", ChiefProsecutorSignature = "冯明",
                DeputyLeaderSignature = "陈明", BureauChiefSignature = "褚明", ReferenceNumber = "京检〔2024〕109号",
                Body = "蒋明\r\n沈明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.ChiefProsecutorOpinion, doc.DeputyLeaderOpinion, doc.BureauChiefOpinion, doc.HandlerName,
                doc.ChiefProsecutorDate, doc.DeputyLeaderDate, doc.BureauChiefDate, doc.HandlerDate,
                doc.ChiefProsecutorSignature, doc.DeputyLeaderSignature, doc.BureauChiefSignature,
                doc.ReferenceNumber, doc.Body);
        }

        [Fact]
        public void CaseFormBuilderSavesItsInputs()
        {
            // Appellants holds twelve names. The document gets the array, while the expected value
            // is the same names joined by bars.
            var doc = new CaseFormBuilder
            {
                CompanyName = "赵明", DocumentNumber = "京检〔2024〕110号", CaseSource = "孙明", CaseCause = "李明",
                FinalCourt = "周明", FinalJudgmentNumber = "京检〔2024〕111号", BriefFacts = "郑明",
                HandlerOpinion = "王明", HandlerDate = "2024年12月24日", DeptHeadOpinion = "陈明",
                DeptHeadDate = "2024年1月25日", LeaderOpinion = "卫明", LeaderDate = "2024年2月26日",
                Appellants = new[] { "沈明", "韩明", "杨明", "朱明", "秦明", "尤明", "许明", "何明", "吕明", "施明", "张明", "孔明" },
                Handler = "曹明", DeptHead = "严明", ChargeLeader = "华明",
            };
            // Joining with a bar produces the same shape the bar-separated string fields use. For
            // example, two names become first|second.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CompanyName, doc.DocumentNumber, doc.CaseSource, doc.CaseCause, doc.FinalCourt,
                doc.FinalJudgmentNumber, doc.BriefFacts, doc.HandlerOpinion, doc.HandlerDate,
                doc.DeptHeadOpinion, doc.DeptHeadDate, doc.LeaderOpinion, doc.LeaderDate,
                string.Join("|", doc.Appellants), doc.Handler, doc.DeptHead, doc.ChargeLeader);
        }

        [Fact]
        public void CaseFormDocumentSavesItsInputs()
        {
            // 34 properties are set, including the lowercase day, which holds name-like text
            // rather than a number. All 34 are passed back to AssertHeld in the same order.
            var doc = new CaseFormDocument
            {
                CaseNumber = "京检〔2024〕112号", Appellant = "钱明", Respondent = "孙明", CaseCause = "李明",
                SupportDate = "2024年3月27日", CourtResult = "吴明", Plaintiff = "郑明", Defendant = "王明",
                AcceptedCause = "冯明", AcceptedDate = "2024年4月1日", ReviewResult = "褚明",
                ClosingDate = "2024年5月2日", ClosingStatus = "蒋明", ProtestSuggestion = "沈明",
                ProtestRequestDate = "2024年6月3日", RetrialAcceptedDate = "2024年7月4日", CriminalDefendant = "朱明",
                CriminalCause = "秦明", FilingTime = "2024年8月5日", HearingTime = "2024年9月6日",
                JudgmentResult = "何明", DemandPlaintiff = "吕明", DemandDefendant = "施明", day = "张明",
                DemandFilingTime = "2024年10月7日", DemandJudgment = "曹明", SupervisionPlaintiff = "严明",
                SupervisionDefendant = "华明", SupervisionCause = "金明", SupervisionResult = "魏明",
                SupervisionMethod = "陶明", SupervisionStatus = "姜明", BriefFacts = "赵芳", Remarks = "钱芳",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseNumber, doc.Appellant, doc.Respondent, doc.CaseCause, doc.SupportDate,
                doc.CourtResult, doc.Plaintiff, doc.Defendant, doc.AcceptedCause, doc.AcceptedDate,
                doc.ReviewResult, doc.ClosingDate, doc.ClosingStatus, doc.ProtestSuggestion,
                doc.ProtestRequestDate, doc.RetrialAcceptedDate, doc.CriminalDefendant, doc.CriminalCause,
                doc.FilingTime, doc.HearingTime, doc.JudgmentResult, doc.DemandPlaintiff, doc.DemandDefendant,
                doc.day, doc.DemandFilingTime, doc.DemandJudgment, doc.SupervisionPlaintiff,
                doc.SupervisionDefendant, doc.SupervisionCause, doc.SupervisionResult, doc.SupervisionMethod,
                doc.SupervisionStatus, doc.BriefFacts, doc.Remarks);
        }

        [Fact]
        public void CaseItemsReportSavesItsInputs()
        {
            // Only three fields are set here; each one is expected once in the saved text.
            var doc = new CaseItemsReport
            {
                UnitName = "赵明", Content = "钱明", SignatureLine = "孙明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.Content, doc.SignatureLine);
        }

        [Fact]
        public void CaseNoticeDocumentSavesItsInputs()
        {
            // CaseDetails has four bar-separated parts and DeliveryDetails has seven, and both are
            // passed whole.
            var doc = new CaseNoticeDocument
            {
                CaseDetails = "赵明|钱明|孙明|李明", DeliveryDetails = "周明|吴明|郑明|王明|冯明|陈明|褚明", Approver = "卫明",
                Handler = "蒋明", IssueDate = "2024年11月8日", Issuer = "韩明", DocumentNumber = "京检〔2024〕113号",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseDetails, doc.DeliveryDetails, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void CaseRegistrationDocumentSavesItsInputs()
        {
            // CaseSummary and Remarks each contain a CRLF, so two of the 22 fields test multi-line
            // text. bssy is set and checked like any other field.
            var doc = new CaseRegistrationDocument
            {
                ProsecutionDocNumber = "京检〔2024〕114号", IndictmentNumber = "京检〔2024〕115号", SuspectName = "孙明",
                CaseCause = "李明", CaseTimePeriod = "2024年12月9日", HandlerName = "吴明", ProsecutionFiled = "郑明",
                bssy = "王明", FirstInvestigationReturn = "冯明", SecondInvestigationReturn = "陈明",
                ProsecutionWithdrawn = "褚明", NoProsecutionAbsolute = "卫明", NoProsecutionRelative = "蒋明",
                NoProsecutionDoubt = "沈明", CourtHearingTime = "2024年1月10日", HearingPostponed = "杨明",
                JudgmentTime = "2024年2月11日", JudgmentResult = "秦明", CaseSummary = "尤明\r\n许明",
                Remarks = "何明\r\n吕明", FirstReReportHandler = "施明", SecondReReportHandler = "张明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.ProsecutionDocNumber, doc.IndictmentNumber, doc.SuspectName, doc.CaseCause,
                doc.CaseTimePeriod, doc.HandlerName, doc.ProsecutionFiled, doc.bssy,
                doc.FirstInvestigationReturn, doc.SecondInvestigationReturn, doc.ProsecutionWithdrawn,
                doc.NoProsecutionAbsolute, doc.NoProsecutionRelative, doc.NoProsecutionDoubt,
                doc.CourtHearingTime, doc.HearingPostponed, doc.JudgmentTime, doc.JudgmentResult,
                doc.CaseSummary, doc.Remarks, doc.FirstReReportHandler, doc.SecondReReportHandler);
        }

        [Fact]
        public void CaseRegistrationFormSavesItsInputs()
        {
            // Appellants and OpposingParties each hold twelve distinct names, and no name appears
            // in both lists.
            var doc = new CaseRegistrationForm
            {
                UnitName = "赵明", CaseCause = "钱明", FinalCourt = "孙明", AcceptanceDate = "2024年3月12日",
                FileRequestDate = "2024年4月13日", larq = "吴明", ReviewResultDate = "2024年5月14日",
                CorrectionNoticeDate = "2024年6月15日", ProposalReplyDate = "2024年7月16日",
                ReturnFileDate = "2024年8月17日", OtherInfo = "褚明", RetrialCourt = "卫明",
                RetrialDate = "2024年9月18日", ReversalStatus = "沈明", CaseSummary = "韩明", Remarks = "杨明",
                Appellants = new[] { "朱明", "秦明", "尤明", "许明", "何明", "吕明", "施明", "张明", "孔明", "曹明", "严明", "华明" },
                OpposingParties = new[] { "金明", "魏明", "陶明", "姜明", "赵芳", "钱芳", "孙芳", "李芳", "周芳", "吴芳", "郑芳", "王芳" },
            };
            // Each array becomes one bar-joined expected value, the same handling the
            // CaseFormBuilder test uses for Appellants.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.CaseCause, doc.FinalCourt, doc.AcceptanceDate, doc.FileRequestDate,
                doc.larq, doc.ReviewResultDate, doc.CorrectionNoticeDate, doc.ProposalReplyDate,
                doc.ReturnFileDate, doc.OtherInfo, doc.RetrialCourt, doc.RetrialDate, doc.ReversalStatus,
                doc.CaseSummary, doc.Remarks, string.Join("|", doc.Appellants),
                string.Join("|", doc.OpposingParties));
        }

        [Fact]
        public void CaseRegistrationForm2SavesItsInputs()
        {
            // The gender fields are filled with name-like text, so this test does not depend on
            // any fixed list of gender values. badw and bafs are set like the rest.
            var doc = new CaseRegistrationForm2
            {
                badw = "赵明", AccuserFullName = "钱明", AccuserGender = "孙明", AccuserAge = "34岁",
                AccuserEducation = "周明", AccuserWorkplace = "吴明", AccuserAddress = "郑明", SuspectName = "王明",
                SuspectGender = "冯明", SuspectAge = "35岁", SuspectEducation = "褚明", SuspectWorkplace = "卫明",
                SuspectAddress = "蒋明", bafs = "沈明", ReportTime = "2024年10月19日", MainFacts = "杨明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.badw, doc.AccuserFullName, doc.AccuserGender, doc.AccuserAge, doc.AccuserEducation,
                doc.AccuserWorkplace, doc.AccuserAddress, doc.SuspectName, doc.SuspectGender, doc.SuspectAge,
                doc.SuspectEducation, doc.SuspectWorkplace, doc.SuspectAddress, doc.bafs, doc.ReportTime,
                doc.MainFacts);
        }

        [Fact]
        public void CaseTransferReportSavesItsInputs()
        {
            // Ten text fields are set, and each one is passed to AssertHeld once.
            var doc = new CaseTransferReport
            {
                UnitName = "赵明", DocumentNumber = "京检〔2024〕116号", TransferringUnit = "孙明",
                TransferDate = "2024年11月20日", CaseCause = "周明", CaseSummary = "吴明",
                ReportCenterOpinion = "郑明", Remarks = "王明", ReceivingUnit = "冯明", Receiver = "陈明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.UnitName, doc.DocumentNumber, doc.TransferringUnit, doc.TransferDate, doc.CaseCause,
                doc.CaseSummary, doc.ReportCenterOpinion, doc.Remarks, doc.ReceivingUnit, doc.Receiver);
        }
    }
}
