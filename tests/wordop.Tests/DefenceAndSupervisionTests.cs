/*
 * Applies the save-and-check sequence to six defence and supervision documents. Most tests pass
 * the object's own properties to Inputs.AssertHeld after DocumentRunner.Save. Two tests pass
 * literal strings instead: one repeats each value as written, and the other lists each
 * bar-separated part separately. Those expectations must be edited together with their
 * initializers.
 */
using Xunit;

namespace wordop.Tests
{
    public class DefenceAndSupervisionTests
    {
        [Fact]
        public void CorrectionNoticeWriterSavesItsInputs()
        {
            // Content mixes both separators: a bar between the first two parts and a CRLF before
            // the third.
            var doc = new CorrectionNoticeWriter
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Date = "2024年3月12日",
                Content = "内容03|内容04\r\n内容05",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.DocumentNumber, doc.Date, doc.Content);
        }

        [Fact]
        public void CourtRecordWriterSavesItsInputs()
        {
            // HearingInfo has nineteen numbered parts and DefendantInfo has sixteen. The numbering
            // continues from one field to the next, so no part repeats across the two.
            var doc = new CourtRecordWriter
            {
                HearingInfo = "情况01|情况02|情况03|情况04|情况05|情况06|情况07|情况08|情况09|情况10|情况11|情况12|情况13|情况14|情况15|情况16|情况17|情况18|情况19",
                DefendantInfo = "情况20|情况21|情况22|情况23|情况24|情况25|情况26|情况27|情况28|情况29|情况30|情况31|情况32|情况33|情况34|情况35",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text, doc.HearingInfo, doc.DefendantInfo);
        }

        [Fact]
        public void CriminalPetitionReportWriterSavesItsInputs()
        {
            var doc = new CriminalPetitionReportWriter
            {
                UnitName = "李志强",
                CaseNumber = "事项02",
                Appellant = "事项03",
                Gender = "男04",
                Age = "岁数05",
                Ethnicity = "汉族06",
                UnitAddress = "住址07",
                CaseSource = "事项08",
                PriorConclusion = "事项09",
                AcceptanceTime = "事项10",
                AppealGrounds = "事项11",
                HandlerOpinion = "马永红",
                SectionChiefOpinion = "意见13",
                ProsecutorApproval = "审批14",
            };
            string text = DocumentRunner.Save(doc);
            // These literals copy the initializer values one for one, so changing a value above
            // without changing it here makes the test fail.
            Inputs.AssertHeld(text,
                "李志强", "事项02", "事项03", "男04", "岁数05", "汉族06", "住址07", "事项08", "事项09", "事项10", "事项11", "马永红", "意见13",
                "审批14");
        }

        [Fact]
        public void DefenderNoticeDocumentSavesItsInputs()
        {
            // CaseContent has two bar-separated parts and DefenderContent has seven. SealImagePath
            // is set to a short text.
            var doc = new DefenderNoticeDocument
            {
                DocumentNumber = "示检刑〔2024〕11号",
                Approver = "张丽娟",
                Handler = "刘德明",
                Issuer = "陈晓燕",
                IssueDate = "2024年6月15日",
                CaseContent = "内容06|内容07",
                DefenderContent = "内容08|内容09|内容10|内容11|内容12|内容13|内容14",
                SealImagePath = "章15",
            };
            string text = DocumentRunner.Save(doc);
            // Each bar-separated part of CaseContent and DefenderContent is listed as its own
            // expected value, so the two fields expand to nine entries.
            Inputs.AssertHeld(text,
                "示检刑〔2024〕11号", "张丽娟", "刘德明", "陈晓燕", "2024年6月15日", "内容06", "内容07", "内容08", "内容09", "内容10", "内容11",
                "内容12", "内容13", "内容14", "章15");
        }

        [Fact]
        public void DenialNoticeDocumentSavesItsInputs()
        {
            // The fourth part of CaseText is a single character, while its other eight parts are
            // numbered labels.
            var doc = new DenialNoticeDocument
            {
                CaseText = "内容01|内容02|内容03|女|内容05|内容06|内容07|内容08|内容09",
                LawyerText = "内容10|内容11|内容12|内容13|内容14",
                Handler = "郭淑芬",
                IssueDate = "2024年5月26日",
                Issuer = "何丽华",
                DocumentNumber = "示检刑〔2024〕28号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text,
                doc.CaseText, doc.LawyerText, doc.Handler, doc.IssueDate, doc.Issuer, doc.DocumentNumber);
        }

        [Fact]
        public void hbjdsherSavesItsInputs()
        {
            // Handler, IssueDate, Issuer and DocumentNumber reuse the DenialNoticeDocument values.
            // Approver, which that document does not have, is the only new signer.
            var doc = new hbjdsher
            {
                CaseCause = "案由01|案由02|案由03|案由04|案由05|案由06",
                SuspectDetails = "事项07|事项08|事项09|事项10|事项11|事项12|事项13",
                Approver = "胡建平",
                Handler = "郭淑芬",
                IssueDate = "2024年5月26日",
                Issuer = "何丽华",
                DocumentNumber = "示检刑〔2024〕28号",
            };
            string text = DocumentRunner.Save(doc);
            Inputs.AssertHeld(text,
                doc.CaseCause, doc.SuspectDetails, doc.Approver, doc.Handler, doc.IssueDate, doc.Issuer,
                doc.DocumentNumber);
        }
    }
}
