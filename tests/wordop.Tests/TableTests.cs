/*
 * Tests build table-style documents, fill every cell with a value traceable to its position, save
 * them through DocumentRunner.Save, and check the returned text with Inputs.AssertHeld. The
 * witness list tests call pubfun.SetRow with the row count before building the exporter.
 * NewBuilder supplies one filled WordDocumentBuilder to three tests. One of those reads the saved
 * text line by line to check the row layout. Another runs the builder's liantoword and preview
 * inside DocumentRunner.WithDialogsClosed and then calls quit.
 */
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    public class TableTests
    {
        [Fact]
        public void ComplaintRegistrationDocument()
        {
            var d = new ComplaintRegistrationDocument { ComplainantDate = "1月3日", ComplainantName = "孙举报", ComplainantMethod = "来信", AccusedName = "钱被举", AccusedUnit = "某县国土局", AccusedStatus = "科长", ProcessingDate = "1月8日", ProcessingResult = "转初查", InvestigationDate = "2月1日", InvestigationResult = "查有实据", ReportCaseClosure = "立案侦查", AppellantDate = "3月2日", AppellantName = "李申诉", AppellantMethod = "来访", AppealCategory = "不服不起诉", AcceptanceCategory = "刑事申诉", AppealProcessingDate = "3月9日", AppealProcessingResult = "维持原决定", AppealCaseClosure = "息诉", CaseSummary = "举报受贿", Remarks = "附材料" };
            string text = DocumentRunner.Save(d);
            // 初查情况 is not among the inputs, so this part of the check covers text the document
            // supplies by itself.
            Inputs.AssertHeld(text, d.ComplainantDate, d.ComplainantName, d.ComplainantMethod, d.AccusedName, d.AccusedUnit, d.AccusedStatus, d.ProcessingDate, d.ProcessingResult, d.InvestigationDate, d.InvestigationResult, d.ReportCaseClosure, d.AppellantDate, d.AppellantName, d.AppellantMethod, d.AppealCategory, d.AcceptanceCategory, d.AppealProcessingDate, d.AppealProcessingResult, d.AppealCaseClosure, d.CaseSummary, d.Remarks, "初查情况");
        }

        [Fact]
        public void DetentionHouseInspectionDocument()
        {
            var d = new DetentionHouseInspectionDocument { Remarks = "本月无事故", LeaderSignature = "陈检察长", Reviewer = "冯审核", Preparer = "周制表" };
            for (int i = 0; i < 17; i++)
                for (int j = 0; j < 5; j++)
                    d.ReportData[i, j] = i < 16 ? (100 * (j + 1) + i).ToString() : "建议" + (j + 1);
            Inputs.AssertHeld(DocumentRunner.Save(d), d.ReportData.Cast<string>().Concat(new[] { d.Remarks, d.LeaderSignature, d.Reviewer, d.Preparer }).ToArray());
        }

        [Fact]
        public void DetentionHouseInspectionDocumentSavesItsCountArrays()
        {
            var d = new DetentionHouseInspectionDocument();
            // Every public int[] field is picked up by reflection, in the order GetFields returns
            // them.
            var counts = typeof(DetentionHouseInspectionDocument).GetFields().Where(f => f.FieldType == typeof(int[])).Select(f => (int[])f.GetValue(d)).ToList();
            for (int i = 0; i < counts.Count; i++)
                for (int j = 0; j < 5; j++)
                    counts[i][j] = 7000 + 100 * j + i;
            for (int j = 0; j < 5; j++)
                d.InspectionSuggestions[j] = "建议" + (j + 1);
            Inputs.AssertHeld(DocumentRunner.Save(d), counts.SelectMany(c => c).Select(n => n.ToString()).Concat(d.InspectionSuggestions).ToArray());
        }

        [Fact]
        public void WitnessListExporter()
        {
            // SetRow is called before the exporter is constructed. The 2 matches the two witnesses
            // in each array.
            pubfun.SetRow(2);
            var d = new WitnessListExporter { SerialNumbers = new[] { "1", "2" }, WitnessNames = new[] { "马证人", "牛证人" }, WitnessGenders = new[] { "男", "女" }, WitnessAges = new[] { "47", "35" }, WitnessEthnicities = new[] { "汉族", "回族" }, WitnessWorkUnits = new[] { "某机械厂", "某商场" }, CaseNumber = "检诉〔2024〕9号", CaseCause = "盗窃案", DefendantName = "张某", ProcuratorateName = "某县" };
            Inputs.AssertHeld(DocumentRunner.Save(d), "马证人", "牛证人", "男", "女", "47", "35", "汉族", "回族", "某机械厂", "某商场", d.CaseNumber, d.CaseCause, d.DefendantName, d.ProcuratorateName);
        }

        [Fact]
        public void WitnessListExporterKeepsWitnessesPastTheEighteenth()
        {
            pubfun.SetRow(20);
            var d = new WitnessListExporter { CaseNumber = "检诉〔2024〕9号", CaseCause = "盗窃案", DefendantName = "张某", ProcuratorateName = "某县" };
            for (int i = 0; i < 20; i++)
            {
                d.SerialNumbers[i] = "序" + (i + 1); d.WitnessNames[i] = "证人" + (i + 1); d.WitnessGenders[i] = "男";
                // Ages run from "40" to "419"; none of them is among the checked values.
                d.WitnessAges[i] = "4" + i; d.WitnessEthnicities[i] = "汉族"; d.WitnessWorkUnits[i] = "单位" + (i + 1);
            }
            // Only samples are checked: some from the middle and some from the two rows past the
            // eighteenth.
            Inputs.AssertHeld(DocumentRunner.Save(d), "证人10", "单位18", "序19", "证人19", "证人20", "单位20");
        }

        [Fact]
        public void WordDocumentBuilderPutsEachDefendantAtTheTopOfItsThreeRows()
        {
            var lines = DocumentRunner.Save(NewBuilder()).Split('\n').ToList();
            // The tab after the name requires the name to fill the whole first cell of its line.
            // FindIndex returns -1 when no line matches, which the next assertion rejects.
            int first = lines.FindIndex(l => l.StartsWith("被告0\t"));
            Assert.True(first >= 0);
            for (int i = 1; i < 7; i++)
                Assert.StartsWith("被告" + i + "\t", lines[first + 3 * i]);
        }

        /// <summary>
        /// CaseInfo gets 19 values, 案10 to 案28, and ReviewOpinions gets six. The seven defendants
        /// each get one entry in every parallel array, tagged with their index; for example, 一审罪2
        /// belongs to 被告2.
        /// </summary>
        static WordDocumentBuilder NewBuilder()
        {
            var d = new WordDocumentBuilder { CatalogNumber = "目录12", VolumeNumber = "第3卷", PageNumber = "58页", Remarks = "卷内材料齐全", CompilerName = "周立卷", CompilerDate = "9月1日", InspectorName = "吴检查", InspectorDate = "9月2日" };
            for (int i = 0; i < 19; i++) d.CaseInfo[i] = "案" + (i + 10);
            for (int i = 0; i < 6; i++) d.ReviewOpinions[i] = "审查意见" + (i + 1);
            for (int i = 0; i < 7; i++)
            {
                d.Defendants[i] = "被告" + i; d.Charges[i] = "起诉罪" + i; d.FirstTrialCharges[i] = "一审罪" + i; d.SecondTrialCharges[i] = "二审罪" + i;
                d.FirstTrialVerdicts[i] = "一审判" + i; d.SecondTrialVerdicts[i] = "二审判" + i; d.ErrorFlags[i] = "错案" + i;
            }
            return d;
        }

        [Fact]
        public void WordDocumentBuilder()
        {
            var d = NewBuilder();
            // Take(19) and Take(6) match the counts NewBuilder fills, so any entries beyond those
            // are not checked.
            Inputs.AssertHeld(DocumentRunner.Save(d), d.CaseInfo.Take(19).Concat(d.ReviewOpinions.Take(6)).Concat(d.Defendants).Concat(d.Charges).Concat(d.FirstTrialCharges).Concat(d.SecondTrialCharges).Concat(d.FirstTrialVerdicts).Concat(d.SecondTrialVerdicts).Concat(d.ErrorFlags)
                .Concat(new[] { d.CatalogNumber, d.VolumeNumber, d.PageNumber, d.Remarks, d.CompilerName, d.CompilerDate, d.InspectorName, d.InspectorDate }).ToArray());
        }

        [Fact]
        public void WordDocumentBuilderPreview()
        {
            var d = NewBuilder();
            // The document is built first, as a caller does before previewing it.
            var closed = DocumentRunner.WithDialogsClosed(() => { d.liantoword(); d.preview(); });
            // quit runs before the assertion, so it is reached even when PreviewDialog is not
            // among the dialogs that were closed.
            d.quit();
            Assert.Contains(d.PreviewDialog, closed);
        }
    }
}
