/*
 * The tests build a document from the class-level constants for the people, date and number, and
 * fill two free-text properties through Inputs.Fit. Each Fit call takes a label and an integer
 * list that differs per document type. The object is saved with DocumentRunner.Save and checked
 * with Inputs.AssertHeld, which reads the Fit results back from the object, so the checked values
 * match what was set. Two tests give one property as a bare label instead and pass the object to
 * DocumentRunner.Failure rather than saving it. Image-path properties take the Seal constant,
 * which is asserted too.
 */
using System;
using Xunit;

namespace wordop.Tests
{
    public class WarrantTests
    {
        /// <summary>
        /// A, Hd, I, D and N feed whichever property names each document type uses for approver,
        /// handler, issuer, issue date or time, and document or case number, so the same strings
        /// appear in every assertion.
        /// </summary>
        const string A = "李批准", Hd = "王承办", D = "2024年3月5日", I = "赵填发", N = "检刑〔2024〕12号", Seal = "seal.png";

        [Fact]
        public void SearchWarrantDocument()
        {
            var d = new SearchWarrantDocument { CaseReason = Inputs.Fit("搜查案由", 11, 14, 9), LegalBasisText = Inputs.Fit("搜查依据", 4, 2, 15, 6, 0, 0, 0, 0), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N };
            // The two Fit-built values are read back from d rather than rebuilt, so changing the
            // integer lists in the initializer needs no matching edit on this line.
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseReason, d.LegalBasisText, A, Hd, I, D, N);
        }

        [Fact]
        public void SeizureDecisionDocument()
        {
            var d = new SeizureDecisionDocument { CaseDetails = Inputs.Fit("扣押案情", 11, 14, 9, 9), LegalBasis = Inputs.Fit("扣押依据", 10, 9, 28, 26, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseDetails, d.LegalBasis, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureDecisionDocument2()
        {
            var d = new SeizureDecisionDocument2 { CaseReason = Inputs.Fit("扣押案由", 11, 14, 1, 3, 9, 10, 9, 4, 14, 9), ResolutionText = Inputs.Fit("扣押决定", 9, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseReason, d.ResolutionText, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureNoticeDocument()
        {
            // This type takes the number as CaseNumber and names its people properties with a Name
            // suffix, but it receives the same constants.
            var d = new SeizureNoticeDocument { CaseReason = Inputs.Fit("通知案由", 11, 14, 9, 9), SuspectDetails = Inputs.Fit("嫌疑人情况", 21, 5, 2, 2, 5, 14, 15, 0, 0, 0), ApproverName = A, HandlerName = Hd, IssueDate = D, IssuerName = I, CaseNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseReason, d.SuspectDetails, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureReleaseDocument()
        {
            var d = new SeizureReleaseDocument { CaseCause = Inputs.Fit("解除案由", 11, 14, 1, 3, 9, 11, 9, 3, 14, 9), BodyText = Inputs.Fit("解除正文", 9, 4, 2, 2, 14, 7, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseCause, d.BodyText, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureTransferForm()
        {
            // SeizureTransferForm exposes approver, handler and issuer in lower case, and they
            // still take A, Hd and I.
            var d = new SeizureTransferForm { CaseDescription = Inputs.Fit("移送案情", 11, 14, 9), DocumentBody = Inputs.Fit("移送正文", 10, 7, 8, 0, 0, 0), approver = A, handler = Hd, IssueDate = D, issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseDescription, d.DocumentBody, A, Hd, D, I, N);
        }

        [Fact]
        public void SimpleProposalWriter()
        {
            // Besides the shared constants, this document takes StampImagePath, set to the Seal
            // file name, which the assertion then includes.
            var d = new SimpleProposalWriter { CaseText = Inputs.Fit("建议案情", 11, 14, 9, 4, 14), ProposalText = Inputs.Fit("建议内容", 22, 5, 0, 0, 0), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N, StampImagePath = Seal };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseText, d.ProposalText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void SummonsDocument()
        {
            // IssueTime takes the date constant D here, as it does for WantedNotice and
            // WordDocumentBuilder2.
            var d = new SummonsDocument { CaseText = Inputs.Fit("传唤案由", 11, 14, 9, 9), SuspectText = Inputs.Fit("被传唤人", 13, 3, 3, 5, 2, 2, 2, 11, 0, 0, 0), Approver = A, Handler = Hd, IssueTime = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseText, d.SuspectText, A, Hd, D, I, N);
        }

        [Fact]
        public void SupplementInvestigationDecision()
        {
            // InvestigationItems uses the longest integer list in this class, with zeros in the
            // middle as well as at the end. The whole Fit result is still asserted as one value.
            var d = new SupplementInvestigationDecision { CaseReason = Inputs.Fit("补查案由", 11, 14, 9, 14), InvestigationItems = Inputs.Fit("补查事项", 1, 4, 2, 2, 14, 15, 14, 0, 0, 8, 2, 9, 0, 0, 0), Approver = A, Handler = Hd, Issuer = I, IssueDate = D, DocumentNumber = N, SealImagePath = Seal };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseReason, d.InvestigationItems, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void SurveillanceOrderDocument()
        {
            var d = new SurveillanceOrderDocument { CaseCharge = Inputs.Fit("监视罪名", 11, 14, 8), CrimeFacts = Inputs.Fit("监视事实", 5, 6, 5, 2, 2, 7, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseCharge, d.CrimeFacts, A, Hd, D, I, N);
        }

        [Fact]
        public void UnfreezeNoticeDocument()
        {
            var d = new UnfreezeNoticeDocument { CaseCause = Inputs.Fit("解冻案由", 11, 14, 9, 6, 6, 14), SuspectInfo = Inputs.Fit("解冻对象", 10, 4, 2, 2, 16, 2, 9, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseCause, d.SuspectInfo, A, Hd, D, I, N);
        }

        [Fact]
        public void WantedNotice()
        {
            var d = new WantedNotice { CaseReason = Inputs.Fit("通缉案由", 11, 14, 9, 14, 9), SuspectInfo = Inputs.Fit("通缉对象", 8, 4, 10, 15, 12, 0, 0, 0), Approver = A, Handler = Hd, IssueTime = D, Issuer = I, DocNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseReason, d.SuspectInfo, A, Hd, D, I, N);
        }

        [Fact]
        public void WithdrawalDocument()
        {
            var d = new WithdrawalDocument { CaseCauseText = Inputs.Fit("撤回案由", 11, 14, 8, 9, 14), DefendantText = Inputs.Fit("被告人情况", 13, 21, 13, 5, 0, 0, 0), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseCauseText, d.DefendantText, A, Hd, D, I, N);
        }

        [Fact]
        public void WordDocumentBuilder2()
        {
            var d = new WordDocumentBuilder2 { CaseContent = Inputs.Fit("批准案情", 11, 14, 5, 14), BodyText = Inputs.Fit("批准正文", 9, 1, 4, 2, 2, 15, 6, 26, 7, 0, 0, 0), Approver = A, Handler = Hd, Issuer = I, IssueTime = D, DocumentNumber = N, SealImagePath = Seal };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseContent, d.BodyText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void SummonsDocumentWithTooFewCaseFieldsEndsWithItsError()
        {
            // Identical to the SummonsDocument test except that CaseText is the bare label and is
            // not passed through Inputs.Fit. The outcome is checked by DocumentRunner.Failure
            // instead of a save and an assertion.
            var d = new SummonsDocument { CaseText = "传唤案由", SuspectText = Inputs.Fit("被传唤人", 13, 3, 3, 5, 2, 2, 2, 11, 0, 0, 0), Approver = A, Handler = Hd, IssueTime = D, Issuer = I, DocumentNumber = N };
            DocumentRunner.Failure(d);
        }

        [Fact]
        public void WordDocumentGeneratorWithTooFewFieldsEndsWithItsError()
        {
            // The inputs match the WordDocumentGenerator test below except for accusationText,
            // which is the bare label instead of a Fit result, so the pair isolates that one
            // property as the difference.
            var d = new WordDocumentGenerator { accusationText = "决定常规", notificationText = Inputs.Fit("决定法表", 9, 11, 0, 0, 0, 0, 0), Approver = A, Handler = Hd, Issuer = I, IssueDate = D, DocumentNumber = N, SealImagePath = Seal };
            DocumentRunner.Failure(d);
        }

        [Fact]
        public void WordDocumentGenerator()
        {
            // notificationText uses the same Fit call as the failing test above, so accusationText
            // is the only input that differs between the passing and failing cases.
            var d = new WordDocumentGenerator { accusationText = Inputs.Fit("决定常规", 11, 7, 10, 6, 5), notificationText = Inputs.Fit("决定法表", 9, 11, 0, 0, 0, 0, 0), Approver = A, Handler = Hd, Issuer = I, IssueDate = D, DocumentNumber = N, SealImagePath = Seal };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.accusationText, d.notificationText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void wordlajdsh()
        {
            // The type is written with its wordop namespace prefix. Its approver, handler and
            // issuer properties carry a Name suffix, and the number goes in CaseNumber.
            var d = new wordop.wordlajdsh { SuspectInfoText = Inputs.Fit("立案对象", 11, 14), DecisionDetailsText = Inputs.Fit("立案决定", 7, 16, 28, 14, 0, 0, 0, 0), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, CaseNumber = N };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.SuspectInfoText, d.DecisionDetailsText, A, Hd, I, D, N);
        }

        [Fact]
        public void wordsmblalytzs()
        {
            // SealPath carries the Seal constant here, another property name for the same image
            // input, and the assertion checks it along with the rest.
            var d = new wordop.wordsmblalytzs { CaseDetailsText = Inputs.Fit("说明案情", 9, 4, 9, 10, 14, 9), SuspectDetailsText = Inputs.Fit("说明对象", 8, 4, 4, 2, 2, 0, 0, 24, 0, 0, 0), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N, SealPath = Seal };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseDetailsText, d.SuspectDetailsText, A, Hd, I, D, N, Seal);
        }
    }
}
