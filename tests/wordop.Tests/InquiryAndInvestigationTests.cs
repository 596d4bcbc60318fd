/*
 * Runs inquiry, investigation and report documents through DocumentRunner.Save and checks with
 * Inputs.AssertHeld that every value set reaches the saved text. Most tests list the expected
 * strings as literals that repeat the initializer values, with each paragraph of a "\r\n" Content
 * written as its own literal. The record writers and IndictmentOpinion pass their fields instead
 * and leave the splitting at '|' and "\r\n" to AssertHeld. Within each test every value carries
 * its own number or is a distinct name or date, so no expected string lies inside another.
 */
using Xunit;

namespace wordop.Tests
{
    public class InquiryAndInvestigationTests
    {
        [Fact]
        public void InitialFindingsReportSavesItsInputs()
        {
            // Content is two paragraphs; they are checked as the two literals "内容01" and "内容02",
            // the same parts AssertHeld would get by splitting Content at "\r\n".
            var doc = new InitialFindingsReport
            {
                Content = "内容01\r\n内容02",
                ChiefSignature = "刘德明",
                DeputyLeaderSignature = "陈晓燕",
                DirectorSignature = "杨国栋",
                ChiefApprovalText = "审批06",
                DeputyLeaderOpinion = "意见07",
                DirectorOpinion = "意见08",
                ChiefDate = "2024年10月19日",
                DeputyDate = "2024年11月20日",
                DirectorDate = "2024年12月21日",
            };
            string text = DocumentRunner.Save(doc);
            // The literals follow the initializer's order: Content's two paragraphs, the three
            // signatures, the three opinion texts, then the three dates.
            Inputs.AssertHeld(text,
                "内容01", "内容02", "刘德明", "陈晓燕", "杨国栋", "审批06", "意见07", "意见08", "2024年10月19日", "2024年11月20日",
                "2024年12月21日");
        }

        [Fact]
        public void InquiryConclusionDocumentSavesItsInputs()
        {
            var doc = new InquiryConclusionDocument
            {
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Appellant = "事项03",
                ContactInfo = "情况04",
                Defendant = "事项05",
                UnitAddress = "住址06",
                CaseCause = "案由07",
                AcceptanceDate = "2024年9月18日",
                ConclusionContent = "内容09",
                HandlerOpinion = "徐立军",
                DepartmentOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            // Twelve literals, one per field in the order set; the check does not read the fields,
            // so changing an initializer value means changing its literal too.
            Inputs.AssertHeld(text,
                "李志强", "示检刑〔2024〕12号", "事项03", "情况04", "事项05", "住址06", "案由07", "2024年9月18日", "内容09", "徐立军", "意见11",
                "审批12");
        }

        [Fact]
        public void InquiryRecordWriterSavesItsInputs()
        {
            // FirstRawText has 8 '|' parts, SecondRawText 7 numbered on from it, and RawText two
            // paragraphs, so AssertHeld checks seventeen parts from three fields.
            var doc = new InquiryRecordWriter
            {
                FirstRawText = "内容01|内容02|内容03|内容04|内容05|内容06|内容07|内容08",
                SecondRawText = "内容09|内容10|内容11|内容12|内容13|内容14|内容15",
                RawText = "内容16\r\n内容17",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.FirstRawText, doc.SecondRawText, doc.RawText);
        }

        [Fact]
        public void InquiryReportDocumentSavesItsInputs()
        {
            var doc = new InquiryReportDocument
            {
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Reporter = "事项03",
                ReporterAddress = "住址04",
                AcceptanceDate = "2024年6月15日",
                ReportedPerson = "事项06",
                ReportedPersonAddress = "住址07",
                CaseNature = "事项08",
                ReportContent = "内容09",
                HandlerOpinion = "徐立军",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
            };
            string text = DocumentRunner.Save(doc);
            // Same shape as the conclusion test: twelve literals for the twelve fields, in order.
            Inputs.AssertHeld(text,
                "李志强", "示检刑〔2024〕12号", "事项03", "住址04", "2024年6月15日", "事项06", "住址07", "事项08", "内容09", "徐立军", "意见11",
                "审批12");
        }

        [Fact]
        public void InterrogationRecordWriterSavesItsInputs()
        {
            // RawRecordText mixes both separators: thirteen '|' parts, the last followed by "\r\n"
            // and a fourteenth. AssertHeld splits on both at once, so the check covers 内容01
            // through 内容14.
            var doc = new InterrogationRecordWriter
            {
                RawRecordText = "内容01|内容02|内容03|内容04|内容05|内容06|内容07|内容08|内容09|内容10|内容11|内容12|内容13\r\n内容14",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.RawRecordText);
        }

        [Fact]
        public void InvestigationConclusionReportSavesItsInputs()
        {
            var doc = new InvestigationConclusionReport
            {
                ProsecutorChiefInstruction = "批示01",
                DeputyLeaderOpinion = "意见02",
                DirectorOpinion = "意见03",
                HandlerName = "陈晓燕",
                ProsecutorChiefSignDate = "2024年6月15日",
                DeputyLeaderSignDate = "2024年7月16日",
                DirectorSignDate = "2024年8月17日",
                ProsecutorChiefName = "周文斌",
                DeputyLeaderName = "吴春梅",
                DirectorName = "徐立军",
                Content = "内容11\r\n内容12",
                DocumentNumber = "示检刑〔2024〕23号",
                HandlerSignDate = "2024年3月24日",
            };
            string text = DocumentRunner.Save(doc);
            // Thirteen fields give fourteen literals, as Content's two paragraphs are listed
            // apart.
            Inputs.AssertHeld(text,
                "批示01", "意见02", "意见03", "陈晓燕", "2024年6月15日", "2024年7月16日", "2024年8月17日", "周文斌", "吴春梅", "徐立军", "内容11",
                "内容12", "示检刑〔2024〕23号", "2024年3月24日");
        }

        [Fact]
        public void InvestigationStatusReportSavesItsInputs()
        {
            var doc = new InvestigationStatusReport
            {
                UnitName = "李志强",
                DocumentNumber = "示检刑〔2024〕12号",
                Informant = "情况03",
                InformantAddress = "住址04",
                AcceptDate = "2024年6月15日",
                SuspectName = "赵海涛",
                SuspectAddress = "住址07",
                CaseType = "事项08",
                InvestigationDetails = "事项09",
                HandlerOpinion = "徐立军",
                SectionChiefOpinion = "意见11",
                ProsecutorApproval = "审批12",
                Remarks = "备注13",
            };
            string text = DocumentRunner.Save(doc);
            // Thirteen fields, thirteen literals in the order set.
            Inputs.AssertHeld(text,
                "李志强", "示检刑〔2024〕12号", "情况03", "住址04", "2024年6月15日", "赵海涛", "住址07", "事项08", "事项09", "徐立军", "意见11",
                "审批12", "备注13");
        }

        [Fact]
        public void DeferralApprovalFormSavesItsInputs()
        {
            var doc = new DeferralApprovalForm
            {
                DocumentNumber = "示检刑〔2024〕11号",
                LeadSource = "事项02",
                AntiCorruptionRegNumber = "事项03",
                ReportTransferNumber = "事项04",
                saay = "事项05",
                Informant = "情况06",
                InformantUnit = "情况07",
                InformantPosition = "情况08",
                Accused = "事项09",
                AccusedUnit = "单位10",
                AccusedPosition = "职务11",
                MainContent = "内容12",
                DeferralReason = "理由13",
                HandlerOpinion = "胡建平",
                InvestigationChiefOpinion = "意见15",
                LeadSupervisorOpinion = "意见16",
                DirectorOpinion = "意见17",
                Remarks = "备注18",
            };
            string text = DocumentRunner.Save(doc);
            // Eighteen single-value fields, checked by eighteen literals in the order set.
            Inputs.AssertHeld(text,
                "示检刑〔2024〕11号", "事项02", "事项03", "事项04", "事项05", "情况06", "情况07", "情况08", "事项09", "单位10", "职务11", "内容12",
                "理由13", "胡建平", "意见15", "意见16", "意见17", "备注18");
        }

        [Fact]
        public void IndictmentOpinionSavesItsInputs()
        {
            var doc = new IndictmentOpinion
            {
                Content = "内容01\r\n内容02",
                Date = "2024年4月13日",
                DocumentNumber = "示检刑〔2024〕14号",
            };
            string text = DocumentRunner.Save(doc);
            // Content goes to AssertHeld as it is, and its split at "\r\n" gives the two
            // paragraphs checked beside the date and number.
            Inputs.AssertHeld(text, doc.Content, doc.Date, doc.DocumentNumber);
        }
    }
}
