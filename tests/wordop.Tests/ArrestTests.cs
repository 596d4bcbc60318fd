/*
 * Checks eleven document classes in one pattern: every test but one sets a document's fields, runs
 * it through DocumentRunner.Save and passes the result, with each value it set, to
 * Inputs.AssertHeld. Packed string fields keep their parts separated by '|', and array fields are
 * joined with '|' before they reach AssertHeld. The remaining test shortens ArrestNoticeDocument's
 * chargeText and expects the text from DocumentRunner.Failure to name NullReferenceException.
 */
using Xunit;

namespace wordop.Tests
{
    public class ArrestTests
    {
        [Fact]
        public void ArrestApprovalDocumentSavesItsInputs()
        {
            var doc = new ArrestApprovalDocument
            {
                DocumentNumber = "京检〔2024〕126号", Approver = "钱明", Handler = "孙明", Issuer = "李明",
                IssueTime = "2024年11月5日", CaseInfo = "吴明|郑明|王明",
                SuspectInfo = "冯明|癸|褚明|卫明|蒋明|沈明|韩明|杨明|朱明|秦明|尤明|何明", SealPath = "许明.jpg",
            };
            // CaseInfo packs three '|'-separated parts and SuspectInfo twelve; SealPath, a .jpg
            // file name, is checked as text like the other values.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.Approver, doc.Handler, doc.Issuer, doc.IssueTime, doc.CaseInfo,
                doc.SuspectInfo, doc.SealPath);
        }

        [Fact]
        public void ArrestDenialDocumentSavesItsInputs()
        {
            // This class's fields are lower-case, unlike its neighbours; chargeContent packs four
            // parts and bodyContent twelve.
            var doc = new ArrestDenialDocument
            {
                number = "京检〔2024〕127号", approverName = "钱明", handlerName = "孙明", issuerName = "李明",
                issueDate = "2024年12月6日", chargeContent = "吴明|郑明|王明|冯明",
                bodyContent = "陈明|甲|卫明|蒋明|沈明|韩明|杨明|朱明|秦明|尤明|许明|何明", sealImagePath = "吕明.jpg",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.number, doc.approverName, doc.handlerName, doc.issuerName, doc.issueDate,
                doc.chargeContent, doc.bodyContent, doc.sealImagePath);
        }

        [Fact]
        public void ArrestNoticeDocumentSavesItsInputs()
        {
            var doc = new ArrestNoticeDocument
            {
                chargeText = "赵明|钱明|孙明|李明|周明|吴明|郑明|王明|冯明|陈明|褚明",
                bodyText = "卫明|蒋明|沈明|韩明|杨明|朱明|秦明|尤明|许明|何明|吕明|施明|张明|孔明|曹明", approverName = "严明",
                handlerName = "华明", issuerName = "金明", issueDate = "2024年1月7日", docNumber = "京检〔2024〕128号",
            };
            // chargeText packs eleven '|'-separated parts and bodyText fifteen.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.chargeText, doc.bodyText, doc.approverName, doc.handlerName, doc.issuerName,
                doc.issueDate, doc.docNumber);
        }

        [Fact]
        public void ArrestNoticeDocumentReportsTooFewChargeFields()
        {
            var doc = new ArrestNoticeDocument
            {
                chargeText = "赵明|钱明|孙明",
                bodyText = "卫明|蒋明|沈明|韩明|杨明|朱明|秦明|尤明|许明|何明|吕明|施明|张明|孔明|曹明", approverName = "严明",
                handlerName = "华明", issuerName = "金明", issueDate = "2024年1月7日", docNumber = "京检〔2024〕128号",
            };
            // Everything matches the save test above except chargeText, cut from eleven parts to
            // three; the test passes only if the failure text names NullReferenceException.
            Assert.Contains("NullReferenceException", DocumentRunner.Failure(doc));
        }

        [Fact]
        public void ArrestNoticeDocument2SavesItsInputs()
        {
            var doc = new ArrestNoticeDocument2
            {
                CaseReason = "赵明|钱明|孙明|李明|周明|吴明|郑明|王明", Offense = "冯明|陈明|褚明|卫明|蒋明|沈明|韩明|杨明|朱明",
                Approver = "秦明", Handler = "尤明", IssueDate = "2024年2月8日", Issuer = "何明",
                DocumentNumber = "京检〔2024〕129号",
            };
            // CaseReason packs eight parts and Offense nine.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.CaseReason, doc.Offense, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }

        [Fact]
        public void ArrestOpinionDocumentSavesItsInputs()
        {
            var doc = new ArrestOpinionDocument
            {
                DocumentNumber = "京检〔2024〕130号", Content = "钱明\r\n孙明", DocumentDate = "2024年3月9日",
            };
            // Content carries a CRLF between two lines, so one checked value spans two lines; the
            // next three tests and the review test do the same.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.Content, doc.DocumentDate);
        }

        [Fact]
        public void ArrestProposalWriterSavesItsInputs()
        {
            var doc = new ArrestProposalWriter
            {
                Content = "赵明\r\n钱明", SignatureLine = "孙明", Recipient = "李明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.Content, doc.SignatureLine, doc.Recipient);
        }

        [Fact]
        public void ArrestRequestSavesItsInputs()
        {
            var doc = new ArrestRequest
            {
                Content = "赵明\r\n钱明", DocumentNumber = "京检〔2024〕131号", HandlerName = "李明",
                HandlerSignDate = "2024年4月10日",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.Content, doc.DocumentNumber, doc.HandlerName, doc.HandlerSignDate);
        }

        [Fact]
        public void ArrestRequestDocumentSavesItsInputs()
        {
            var doc = new ArrestRequestDocument
            {
                DocumentNumber = "京检〔2024〕132号", ReportBody = "钱明\r\n孙明",
            };
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.ReportBody);
        }

        [Fact]
        public void ArrestRequestWriterSavesItsInputs()
        {
            var doc = new ArrestRequestWriter
            {
                BureauChiefOpinion = "赵明", SectionChiefOpinion = "钱明", HandlerOpinion = "孙明",
                BureauChiefSignDate = "2024年5月11日", SectionChiefSignDate = "2024年6月12日",
                HandlerSignDate = "2024年7月13日", InvestigationDeptSignDate = "2024年8月14日",
                BureauChiefSignImagePath = "王明.jpg", SectionChiefSignImagePath = "冯明.jpg", Content = "陈明",
                DocumentNumber = "京检〔2024〕133号",
            };
            // The two sign image paths are .jpg file names and are checked as plain values like
            // the opinions and dates.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.BureauChiefOpinion, doc.SectionChiefOpinion, doc.HandlerOpinion, doc.BureauChiefSignDate,
                doc.SectionChiefSignDate, doc.HandlerSignDate, doc.InvestigationDeptSignDate,
                doc.BureauChiefSignImagePath, doc.SectionChiefSignImagePath, doc.Content, doc.DocumentNumber);
        }

        [Fact]
        public void ArrestReviewDocumentSavesItsInputs()
        {
            // ApprovalNumbers and SuspectNames hold twelve values each and the four suspect lists
            // ten each; CaseSummary carries a CRLF.
            var doc = new ArrestReviewDocument
            {
                ApprovalNumbers = new[] { "赵明", "钱明", "孙明", "李明", "周明", "吴明", "郑明", "王明", "冯明", "陈明", "褚明", "卫明" },
                SuspectNames = new[] { "蒋明", "沈明", "韩明", "杨明", "朱明", "秦明", "尤明", "许明", "何明", "吕明", "施明", "张明" },
                ReferralNumber = "京检〔2024〕134号", CaseCause = "曹明", CaseStartTime = "2024年9月15日",
                CaseEndTime = "2024年10月16日", Handler = "金明",
                ApprovedSuspects = new[] { "魏明", "陶明", "姜明", "赵芳", "钱芳", "孙芳", "李芳", "周芳", "吴芳", "郑芳" },
                RejectedSuspects = new[] { "王芳", "冯芳", "陈芳", "褚芳", "卫芳", "蒋芳", "沈芳", "韩芳", "杨芳", "朱芳" },
                ChasingSuspects = new[] { "秦芳", "尤芳", "许芳", "何芳", "吕芳", "施芳", "张芳", "孔芳", "曹芳", "严芳" },
                SupervisionSuspects = new[] { "华芳", "金芳", "魏芳", "陶芳", "姜芳", "赵伟", "钱伟", "孙伟", "李伟", "周伟" },
                CaseSummary = "吴伟\r\n郑伟", Remarks = "王伟",
            };
            // Array fields are passed to AssertHeld as single strings joined by '|', the same form
            // the packed string fields in the other tests take.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                string.Join("|", doc.ApprovalNumbers), string.Join("|", doc.SuspectNames), doc.ReferralNumber,
                doc.CaseCause, doc.CaseStartTime, doc.CaseEndTime, doc.Handler,
                string.Join("|", doc.ApprovedSuspects), string.Join("|", doc.RejectedSuspects),
                string.Join("|", doc.ChasingSuspects), string.Join("|", doc.SupervisionSuspects),
                doc.CaseSummary, doc.Remarks);
        }

        [Fact]
        public void ArrestReviewOpinionWriterSavesItsInputs()
        {
            var doc = new ArrestReviewOpinionWriter
            {
                DocumentNumber = "京检〔2024〕135号", Body = "钱明", Handler = "孙明", DepartmentHead = "李明",
                DeputyProsecutor = "周明", DepartmentOpinion = "吴明", DeputyOpinion = "郑明",
                SignatureDates = new[] { "王明", "冯明", "陈明" },
            };
            // SignatureDates holds three values, passed joined by '|' like the arrays in the
            // review test above.
            Inputs.AssertHeld(DocumentRunner.Save(doc),
                doc.DocumentNumber, doc.Body, doc.Handler, doc.DepartmentHead, doc.DeputyProsecutor,
                doc.DepartmentOpinion, doc.DeputyOpinion, string.Join("|", doc.SignatureDates));
        }
    }
}
