/*
 * Runs a wider set of report, list and statement types through DocumentRunner.Save and
 * Inputs.AssertHeld. Several tests share the const Body and Num. For multi-paragraph content they
 * expect inner fragments of each paragraph, not the whole text. Three tests also check values the
 * saved text derives from its inputs: page labels, score totals and an integer age.
 */
using Xunit;

namespace wordop.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Body is three paragraphs split by two CRLFs. Tests that use it expect one fragment per
        /// paragraph, without the opening 经审查， and the closing full stops.
        /// </summary>
        const string Body = "经审查，犯罪嫌疑人张某涉嫌盗窃罪。\r\n现有证据已查证属实。\r\n特此报告。", Num = "检〔2024〕31号";

        [Fact]
        public void SecurityPlanDocument()
        {
            // Signatories is a four-element array: a date, then three signatures. All four are
            // expected as separate strings.
            var d = new SecurityPlanDocument { InvestigatedName = "孙被查", CaseHandler = "周主办", AssistantHandler = "吴协办", DirectorName = "郑处长", DirectorOpinion = "同意初查", DeputyProsecutorName = "冯副检", DeputyProsecutorOpinion = "注意安全", ChiefProsecutorName = "陈检察长", ChiefProsecutorOpinion = "同意预案", DepartmentName = "反贪局", GuardOfficer = "褚局长", Signatories = new[] { "2024年4月1日", "郑签字", "冯签字", "陈签字" } };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.InvestigatedName, d.CaseHandler, d.AssistantHandler, d.DirectorName, d.DirectorOpinion, d.DeputyProsecutorName, d.DeputyProsecutorOpinion, d.ChiefProsecutorName, d.ChiefProsecutorOpinion, d.DepartmentName, d.GuardOfficer, "2024年4月1日", "郑签字", "冯签字", "陈签字");
        }

        [Fact]
        public void SeizureListDocument()
        {
            var d = new SeizureListDocument { HolderName = "钱持有", WitnessName = "孙见证", SeizerName = "李扣押", Year = "2024", Month = "05", Day = "17" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.HolderName, d.WitnessName, d.SeizerName, d.Year, d.Month, d.Day);
        }

        [Fact]
        public void SeizureListWriter()
        {
            // PageNumber "2" and total "3" are expected in the forms "第 2 页" (spaces around the
            // number) and "共3", so the test checks the labels built around them, not only the bare
            // digits.
            var d = new SeizureListWriter { DocumentNumber = Num, HolderName = "钱持有", WitnessName = "孙见证", SeizingOfficer = "李扣押", Year = "2024", Month = "05", Day = "17", PageNumber = "2", total = "3" };
            Inputs.AssertHeld(DocumentRunner.Save(d), Num, d.HolderName, d.WitnessName, d.SeizingOfficer, "2024", "05", "17", "第 2 页", "共3");
        }

        [Fact]
        public void SelfInvestigationReport()
        {
            var d = new SelfInvestigationReport { SectionChief = "周科长", SupervisingLeader = "吴分管", CaseCenterOfficer = "郑承办", CaseCenterLeader = "王领导" };
            // The score arrays are indexed without being assigned first, so the object must create
            // them itself. The expected strings 103, 93 and 104 match 100 plus 3, 100 minus 7 and
            // 100 plus 4.
            d.SelfAddScores[0] = 3; d.DeptDeductScores[1] = 7; d.CaseMgmtAddScores[2] = 4;
            Inputs.AssertHeld(DocumentRunner.Save(d), d.SectionChief, d.SupervisingLeader, d.CaseCenterOfficer, d.CaseCenterLeader, "103", "93", "104");
        }

        [Fact]
        public void SupervisionReport()
        {
            var d = new SupervisionReport { SectionChief = "周科长", SupervisingLeader = "吴分管", CaseCenterOfficer = "郑承办", CaseCenterLeader = "王领导" };
            // The indices differ from the previous test (0, 8 and 5), yet the same totals are
            // expected. This shows the score arrays here have at least nine slots.
            d.SelfAddScores[0] = 3; d.DeptDeductScores[8] = 7; d.CaseMgmtAddScores[5] = 4;
            Inputs.AssertHeld(DocumentRunner.Save(d), d.SectionChief, d.SupervisingLeader, d.CaseCenterOfficer, d.CaseCenterLeader, "103", "93", "104");
        }

        [Fact]
        public void SubmissionOpinionDocument()
        {
            var d = new SubmissionOpinionDocument { ReportBody = Body, SignatureLine = "检察员 刘某", DocumentNumber = Num };
            // The report body is checked as three paragraph fragments, followed by the signature
            // line and the number.
            Inputs.AssertHeld(DocumentRunner.Save(d), "犯罪嫌疑人张某涉嫌盗窃罪", "现有证据已查证属实", "特此报告", d.SignatureLine, Num);
        }

        [Fact]
        public void SupplementaryOpinionDocument()
        {
            var d = new SupplementaryOpinionDocument { UnitName = "某县公安局", Content = Body, Date = "2024年6月3日", DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.UnitName, "犯罪嫌疑人张某涉嫌盗窃罪", "现有证据已查证属实", "特此报告", d.Date, Num);
        }

        [Fact]
        public void SupplementCaseReport()
        {
            // The four dates 6月1日 to 6月4日 differ, so each role's date is told apart.
            var d = new SupplementCaseReport { ProcuratorChiefOpinion = "同意补充", DeputyLeaderOpinion = "拟同意", BureauChiefOpinion = "建议补查", Handler = "周承办", HandlerDate = "6月1日", ProcuratorChiefDate = "6月4日", DeputyLeaderDate = "6月3日", BureauChiefDate = "6月2日", ProcuratorChiefSignature = "陈检察长", DeputyLeaderSignature = "冯副检", BureauChiefSignature = "褚局长", Content = Body, DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.ProcuratorChiefOpinion, d.DeputyLeaderOpinion, d.BureauChiefOpinion, d.Handler, d.HandlerDate, d.ProcuratorChiefDate, d.DeputyLeaderDate, d.BureauChiefDate, d.ProcuratorChiefSignature, d.DeputyLeaderSignature, d.BureauChiefSignature, "犯罪嫌疑人张某涉嫌盗窃罪", "现有证据已查证属实", "特此报告", Num);
        }

        [Fact]
        public void SupplementReport()
        {
            // Two signature lines, two names and two opinions are set, and all six are expected
            // along with the body fragments.
            var d = new SupplementReport { DocumentNumber = Num, Content = Body, LeaderInCharge = "冯副检", ChiefName = "陈检察长", LeaderOpinion = "拟同意", ChiefOpinion = "同意补充", SignatureLine2 = "冯签于6月3日", SignatureLine3 = "陈签于6月4日" };
            Inputs.AssertHeld(DocumentRunner.Save(d), Num, "犯罪嫌疑人张某涉嫌盗窃罪", "现有证据已查证属实", "特此报告", d.LeaderInCharge, d.ChiefName, d.LeaderOpinion, d.ChiefOpinion, d.SignatureLine2, d.SignatureLine3);
        }

        [Fact]
        public void SuspensionRequest()
        {
            // Like SupplementCaseReport but with a director role. Its eleven single-line fields
            // are each expected along with the body fragments.
            var d = new SuspensionRequest { ProsecutorChiefOpinion = "同意中止", DeputyLeaderOpinion = "拟同意", DirectorOpinion = "建议中止", HandlerName = "周承办", HandlerSignDate = "6月1日", ProsecutorChiefSignDate = "6月4日", DeputyLeaderSignDate = "6月3日", DirectorSignDate = "6月2日", ProsecutorChiefName = "陈检察长", DeputyLeaderName = "冯副检", DirectorName = "褚局长", Content = Body, DocumentNumber = Num };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.ProsecutorChiefOpinion, d.DeputyLeaderOpinion, d.DirectorOpinion, d.HandlerName, d.HandlerSignDate, d.ProsecutorChiefSignDate, d.DeputyLeaderSignDate, d.DirectorSignDate, d.ProsecutorChiefName, d.DeputyLeaderName, d.DirectorName, "犯罪嫌疑人张某涉嫌盗窃罪", "现有证据已查证属实", "特此报告", Num);
        }

        [Fact]
        public void WitnessStatement()
        {
            // Age is an int, and its expected form is "47". Content is three question-and-answer
            // lines, and each is expected without its 问：or 答：prefix.
            var d = new WitnessStatement { Name = "马证人", Gender = "男", Age = 47, Background = "高中", WorkUnit = "某机械厂", PoliticalStatus = "群众", OriginPlace = "山西太原", Relationship = "邻居", CurrentAddress = "太原市迎泽区某街5号", Year = "2024", Month = "07", Day = "09", Place = "本院询问室", Content = "问：你认识张某吗？\r\n答：认识，是邻居。\r\n问：以上属实吗？" };
            Inputs.AssertHeld(DocumentRunner.Save(d), d.Name, d.Gender, "47", d.Background, d.WorkUnit, d.PoliticalStatus, d.OriginPlace, d.Relationship, d.CurrentAddress, "2024", "07", "09", d.Place, "你认识张某吗", "认识，是邻居", "以上属实吗");
        }
    }
}
