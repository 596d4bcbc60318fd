/*
 * Builds document classes with sample inputs, saves each through DocumentRunner.Save and checks
 * with Inputs.AssertHeld that every input reaches the saved text. Save carries a document's public
 * serializable fields into a process of its own, runs liantoword and savetofile there and returns
 * what was written, so each test costs at least one process start and at most three. Documents
 * with a paragraph body share Body and check it through the pieces in Paras, added by With. The
 * rest pass every field to AssertHeld, which splits '|' lists and "\r\n" paragraphs into parts
 * itself.
 */
using Xunit;

namespace wordop.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Body holds three paragraphs parted by "\r\n"; Num is the document number given to every
        /// test here that sets DocumentNumber or wh.
        /// </summary>
        const string Body = "经审查，被告人张某涉嫌盗窃罪。\r\n现有证据已查证属实。\r\n特此通知。", Num = "检〔2024〕45号";
        /// <summary>
        /// Each entry is text from inside one of Body's paragraphs, in order, leaving out the
        /// lead-in words of the first and the closing full stop of each, so a document passes
        /// whether or not it keeps those around a paragraph.
        /// </summary>
        static readonly string[] Paras = { "被告人张某涉嫌盗窃罪", "现有证据已查证属实", "特此通知" };

        /// <summary>
        /// Returns Paras followed by the given values as one array for AssertHeld; With(d.Date,
        /// Num) gives five strings: the three paragraph pieces, then the date, then the number.
        /// </summary>
        static string[] With(params string[] values)
        {
            var all = new System.Collections.Generic.List<string>(Paras);
            all.AddRange(values);
            return all.ToArray();
        }

        [Fact]
        public void SentencingRecommendation()
        {
            var d = new SentencingRecommendation { Body = Body, Date = "2024年8月1日", DocumentNumber = Num };
            // AssertHeld is a substring test on the whole saved text, so a pass shows each value
            // was written somewhere, not in which blank or in what order.
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date, Num));
        }

        [Fact]
        public void SupportLawsuitOpinion()
        {
            var d = new SupportLawsuitOpinion { Body = Body, Date = "2024年8月2日", DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date, Num));
        }

        [Fact]
        public void InvestigationOutlineDocument()
        {
            var d = new InvestigationOutlineDocument { Content = Body, Date = "2024年8月3日", Unit = "某县人民检察院" };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date, d.Unit));
        }

        [Fact]
        public void SupplementTransferNoticeDocument()
        {
            // No number is set here, so only the body pieces and the date are checked.
            var d = new SupplementTransferNoticeDocument { Content = Body, Date = "2024年8月4日" };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date));
        }

        [Fact]
        public void SupervisionOpinionDocument()
        {
            var d = new SupervisionOpinionDocument { Content = Body, Date = "2024年8月5日", DocumentNumber = Num, Unit = "某县公安局" };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date, Num, d.Unit));
        }

        [Fact]
        public void tzlas()
        {
            var d = new wordop.tzlas { Content = Body, Date = "2024年8月6日", DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.Date, Num));
        }

        [Fact]
        public void WordNoticeWriter()
        {
            // CaseContent is a '|' list of seven parts passed whole; AssertHeld splits it and
            // checks each part, and no Paras are added since no Body is set here.
            var d = new wordop.WordNoticeWriter { UnitName = "某县公安局", DocumentNumber = Num, CaseContent = "某县公安局|张某盗窃案|张某|不予立案|2024|08|07" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.UnitName, Num, d.CaseContent);
        }

        [Fact]
        public void mxxjcjyshu()
        {
            // Body goes in nr, so With checks its pieces beside dwmc, sj and the number in wh.
            var d = new wordop.mxxjcjyshu { dwmc = "某县人民检察院", nr = Body, sj = "2024年8月8日", wh = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.dwmc, d.sj, Num));
        }

        [Fact]
        public void mxxxsfdmsqsshu()
        {
            var d = new wordop.mxxxsfdmsqsshu { dwmc = "某市人民检察院", nr = Body, sj = "2024年8月9日", wh = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), With(d.dwmc, d.sj, Num));
        }

        [Fact]
        public void IndictmentWriter()
        {
            // Five paragraphs, each written out whole as its own literal below, so every paragraph
            // must appear with its closing punctuation, unlike the Paras checks.
            var d = new IndictmentWriter { Content = "被告人张某，男，1990年生。\r\n2024年1月5日窃取手机一部。\r\n本院认为应追究刑事责任。\r\n此致\r\n某县人民法院", DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), "被告人张某，男，1990年生。", "2024年1月5日窃取手机一部。", "本院认为应追究刑事责任。", "此致", "某县人民法院", Num);
        }

        [Fact]
        public void IndictmentWriterWithTwoParagraphs()
        {
            // Content keeps only the first and last paragraphs of the previous test, the fewest
            // these tests give IndictmentWriter; both must still be saved along with the number.
            var d = new IndictmentWriter { Content = "被告人张某，男，1990年生。\r\n某县人民法院", DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), "被告人张某，男，1990年生。", "某县人民法院", Num);
        }

        [Fact]
        public void ServiceReceiptWriter()
        {
            // DocumentTitle is a '|' list of five titles, each checked as its own part; the seven
            // other fields are single values.
            var d = new ServiceReceiptWriter { Recipient = "张某", CaseCause = "盗窃案", ServingUnit = "某县人民检察院", ServingAddress = "某县看守所", DocumentTitle = "起诉书|权利义务告知书|换押证|提讯证|送达回证", Remarks = "本人签收", Issuer = "陈签发", Server = "褚送达" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.Recipient, d.CaseCause, d.ServingUnit, d.ServingAddress, d.DocumentTitle, d.Remarks, d.Issuer, d.Server);
        }

        [Fact]
        public void DetentionTransferWriter()
        {
            // tynr is a '|' list of seven parts checked one by one, next to the four single
            // fields.
            var d = new DetentionTransferWriter { Date = "2024年8月10日", SuspectName = "张某", SuspectGender = "男", BirthDate = "1990年3月", tynr = "讯问|2024|08|11|周检察员|吴检察员|某县" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.Date, d.SuspectName, d.SuspectGender, d.BirthDate, d.tynr);
        }

        [Fact]
        public void SeriousViolationForm()
        {
            var d = new SeriousViolationForm { unitName = "某县看守所", violatingUnit = "某县公安局", violationDetails = "超期羁押三日", correctionDeadline = "2024年9月1日", procuratorateCorrection = "发出纠正违法通知书", feedbackOpinion = "已予纠正", remarks = "无其他", reportingUnit = "驻所检察室", filledBy = "周填表", fillDate = "2024年8月12日" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.unitName, d.violatingUnit, d.violationDetails, d.correctionDeadline, d.procuratorateCorrection, d.feedbackOpinion, d.remarks, d.reportingUnit, d.filledBy, d.fillDate);
        }

        [Fact]
        public void DetentionMonthlyReport()
        {
            // Only unitName is set and only it is checked, so the test shows the report saves with
            // every other input left as the class makes it.
            var d = new DetentionMonthlyReport { unitName = "某县看守所检察室" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.unitName);
        }

        [Fact]
        public void wordapp()
        {
            var d = new wordop.wordapp { Department = "反贪局", lawh = "立〔2024〕3号", CaseSource = "群众举报", CaseCause = "受贿案", AcceptDate = "1月2日", FilingDate = "1月9日", ClosingDate = "5月6日", SuspectName = "钱某", SuspectGender = "女", SuspectAge = "52", IsNpcDelegate = "否", WorkUnit = "某局", ReportedMeasure = "无", DetentionMeasure = "刑事拘留", ArrestMeasure = "逮捕", BailMeasure = "未取保", SurveillanceMeasure = "未监视", lase = "二十万元", ClosedAmount = "十八万元", SeizureStatus = "已扣押", ProcessingResult = "移送起诉", zbar = "主办人周某", CaseSummary = "收受他人财物", Remarks = "备注无" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.Department, d.lawh, d.CaseSource, d.CaseCause, d.AcceptDate, d.FilingDate, d.ClosingDate, d.SuspectName, d.SuspectGender, d.SuspectAge, d.IsNpcDelegate, d.WorkUnit, d.ReportedMeasure, d.DetentionMeasure, d.ArrestMeasure, d.BailMeasure, d.SurveillanceMeasure, d.lase, d.ClosedAmount, d.SeizureStatus, d.ProcessingResult, d.zbar, d.CaseSummary, d.Remarks);
        }

        [Fact]
        public void wordbgr()
        {
            // No input is set; the check only asks for a fixed word the document must write
            // without any input, which shows that an empty wordbgr still runs and saves.
            Inputs.AssertHeld(DocumentRunner.Save(new wordop.wordbgr()), "被告人");
        }

        [Fact]
        public void CivilCaseRegistrationForm()
        {
            var d = new CivilCaseRegistrationForm { CaseNumber = "民〔2024〕7号", Appellant = "孙申诉", AppealCause = "合同纠纷", FilingDate = "2月1日", ReviewResult = "提请抗诉", ProtestDate = "3月1日", SupervisedAuthority = "某县法院", SupervisionCause = "违法调解", CaseStartEndDate = "2月至4月", HandlingResult = "已纠正", Defendant = "李被告", DefendantCause = "借款纠纷", IndictmentDate = "4月2日", HearingDate = "4月20日", JudgmentResult = "驳回", AcceptanceDate = "5月3日", ProsecutionDate = "5月9日", VerdictResult = "改判", ProblemsFound = "程序违法", SupervisionDate = "6月1日", SupervisionVerdict = "采纳", CaseSummary = "申诉人不服判决", Remarks = "另附材料" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseNumber, d.Appellant, d.AppealCause, d.FilingDate, d.ReviewResult, d.ProtestDate, d.SupervisedAuthority, d.SupervisionCause, d.CaseStartEndDate, d.HandlingResult, d.Defendant, d.DefendantCause, d.IndictmentDate, d.HearingDate, d.JudgmentResult, d.AcceptanceDate, d.ProsecutionDate, d.VerdictResult, d.ProblemsFound, d.SupervisionDate, d.SupervisionVerdict, d.CaseSummary, d.Remarks);
        }

        [Fact]
        public void CaseSupervisionCard()
        {
            // The paired fields Handler1 and Handler2, SupervisorLeader1 and SupervisorLeader2,
            // Date1 and Date2 get different values, so each of a pair is checked apart from the
            // other among the twenty-three.
            var d = new CaseSupervisionCard { babm = "公诉科", CaseNumber = "公〔2024〕8号", Cause = "诈骗案", AcceptanceDate = "3月2日", TransferringAuthority = "某县公安局", TransferDate = "3月1日", ReviewEndDate = "4月1日", LeadInvestigator = "周主办", AssistingInvestigator = "吴协办", SuspectSummary = "嫌疑人王某", VictimSituation = "被害人赵某", ProcessTransferOpinion = "建议起诉", Handler1 = "郑承办", CaseManagerHead = "王案管", SupervisorLeader1 = "冯分管", Date1 = "3月5日", DepartmentReviewOpinion = "同意起诉", Handler2 = "褚承办", SectionChief = "卫科长", SupervisorLeader2 = "蒋分管", Date2 = "3月9日", InspectionOpinion = "无异议", Remarks = "另卷" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.babm, d.CaseNumber, d.Cause, d.AcceptanceDate, d.TransferringAuthority, d.TransferDate, d.ReviewEndDate, d.LeadInvestigator, d.AssistingInvestigator, d.SuspectSummary, d.VictimSituation, d.ProcessTransferOpinion, d.Handler1, d.CaseManagerHead, d.SupervisorLeader1, d.Date1, d.DepartmentReviewOpinion, d.Handler2, d.SectionChief, d.SupervisorLeader2, d.Date2, d.InspectionOpinion, d.Remarks);
        }
    }
}
