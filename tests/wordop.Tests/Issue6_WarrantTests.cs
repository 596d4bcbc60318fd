using Xunit;

namespace wordop.Tests.Issue6
{
    public class WarrantTests
    {
        const string A = "李批准", Hd = "王承办", D = "2024年3月5日", I = "赵填发", N = "检刑〔2024〕12号", Seal = "seal.png";

        [Fact]
        public void SearchWarrantDocument()
        {
            var d = new SearchWarrantDocument { CaseReason = H.Pipe("搜查案由", 3), LegalBasisText = H.Pipe("搜查依据", 8), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseReason, d.LegalBasisText, A, Hd, I, D, N);
        }

        [Fact]
        public void SeizureDecisionDocument()
        {
            var d = new SeizureDecisionDocument { CaseDetails = H.Pipe("扣押案情", 4), LegalBasis = H.Pipe("扣押依据", 7), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseDetails, d.LegalBasis, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureDecisionDocument2()
        {
            var d = new SeizureDecisionDocument2 { CaseReason = H.Pipe("扣押案由", 10), ResolutionText = H.Pipe("扣押决定", 4), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseReason, d.ResolutionText, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureNoticeDocument()
        {
            var d = new SeizureNoticeDocument { CaseReason = H.Pipe("通知案由", 4), SuspectDetails = H.Pipe("嫌疑人情况", 10), ApproverName = A, HandlerName = Hd, IssueDate = D, IssuerName = I, CaseNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseReason, d.SuspectDetails, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureReleaseDocument()
        {
            var d = new SeizureReleaseDocument { CaseCause = H.Pipe("解除案由", 10), BodyText = H.Pipe("解除正文", 9), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseCause, d.BodyText, A, Hd, D, I, N);
        }

        [Fact]
        public void SeizureTransferForm()
        {
            var d = new SeizureTransferForm { CaseDescription = H.Pipe("移送案情", 3), DocumentBody = H.Pipe("移送正文", 6), approver = A, handler = Hd, IssueDate = D, issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseDescription, d.DocumentBody, A, Hd, D, I, N);
        }

        [Fact]
        public void SimpleProposalWriter()
        {
            var d = new SimpleProposalWriter { CaseText = H.Pipe("建议案情", 5), ProposalText = H.Pipe("建议内容", 5), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N, StampImagePath = Seal };
            H.Has(DocumentRunner.Save(d), d.CaseText, d.ProposalText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void SummonsDocument()
        {
            var d = new SummonsDocument { CaseText = H.Pipe("传唤案由", 4), SuspectText = H.Pipe("被传唤人", 11), Approver = A, Handler = Hd, IssueTime = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseText, d.SuspectText, A, Hd, D, I, N);
        }

        [Fact]
        public void SupplementInvestigationDecision()
        {
            var d = new SupplementInvestigationDecision { CaseReason = H.Pipe("补查案由", 4), InvestigationItems = H.Pipe("补查事项", 15), Approver = A, Handler = Hd, Issuer = I, IssueDate = D, DocumentNumber = N, SealImagePath = Seal };
            H.Has(DocumentRunner.Save(d), d.CaseReason, d.InvestigationItems, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void SurveillanceOrderDocument()
        {
            var d = new SurveillanceOrderDocument { CaseCharge = H.Pipe("监视罪名", 3), CrimeFacts = H.Pipe("监视事实", 9), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseCharge, d.CrimeFacts, A, Hd, D, I, N);
        }

        [Fact]
        public void UnfreezeNoticeDocument()
        {
            var d = new UnfreezeNoticeDocument { CaseCause = H.Pipe("解冻案由", 6), SuspectInfo = H.Pipe("解冻对象", 10), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseCause, d.SuspectInfo, A, Hd, D, I, N);
        }

        [Fact]
        public void WantedNotice()
        {
            var d = new WantedNotice { CaseReason = H.Pipe("通缉案由", 5), SuspectInfo = H.Pipe("通缉对象", 8), Approver = A, Handler = Hd, IssueTime = D, Issuer = I, DocNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseReason, d.SuspectInfo, A, Hd, D, I, N);
        }

        [Fact]
        public void WithdrawalDocument()
        {
            var d = new WithdrawalDocument { CaseCauseText = H.Pipe("撤回案由", 5), DefendantText = H.Pipe("被告人情况", 7), Approver = A, Handler = Hd, IssueDate = D, Issuer = I, DocumentNumber = N };
            H.Has(DocumentRunner.Save(d), d.CaseCauseText, d.DefendantText, A, Hd, D, I, N);
        }

        [Fact]
        public void WordDocumentBuilder2()
        {
            var d = new WordDocumentBuilder2 { CaseContent = H.Pipe("批准案情", 4), BodyText = H.Pipe("批准正文", 12), Approver = A, Handler = Hd, Issuer = I, IssueTime = D, DocumentNumber = N, SealImagePath = Seal };
            H.Has(DocumentRunner.Save(d), d.CaseContent, d.BodyText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void WordDocumentGenerator()
        {
            var d = new WordDocumentGenerator { accusationText = H.Pipe("决定常规", 5), notificationText = H.Pipe("决定法表", 7), Approver = A, Handler = Hd, Issuer = I, IssueDate = D, DocumentNumber = N, SealImagePath = Seal };
            H.Has(DocumentRunner.Save(d), d.accusationText, d.notificationText, A, Hd, I, D, N, Seal);
        }

        [Fact]
        public void wordlajdsh()
        {
            var d = new wordop.wordlajdsh { SuspectInfoText = H.Pipe("立案对象", 2), DecisionDetailsText = H.Pipe("立案决定", 8), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, CaseNumber = N };
            H.Has(DocumentRunner.Save(d), d.SuspectInfoText, d.DecisionDetailsText, A, Hd, I, D, N);
        }

        [Fact]
        public void wordsmblalytzs()
        {
            var d = new wordop.wordsmblalytzs { CaseDetailsText = H.Pipe("说明案情", 6), SuspectDetailsText = H.Pipe("说明对象", 11), ApproverName = A, HandlerName = Hd, IssuerName = I, IssueDate = D, DocumentNumber = N, SealPath = Seal };
            H.Has(DocumentRunner.Save(d), d.CaseDetailsText, d.SuspectDetailsText, A, Hd, I, D, N, Seal);
        }
    }
}
