/*
 * Tests fill document types that hold many table cells, either as separate string fields or as
 * arrays. Each cell gets a value that appears nowhere else; the document is saved through
 * DocumentRunner.Save and every value is checked with Inputs.AssertHeld. ReportWriter's cells are
 * found by reflection. The two register types are filled through a two-dimensional total array or
 * through one array per column. Every value is derived from loop indexes, so each expected value
 * traces back to one cell.
 */
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    public class ReportAndRegisterTests
    {
        [Fact]
        public void ReportWriterSavesItsInputs()
        {
            var doc = new ReportWriter { ReportingUnit = "示例县人民检察院", PeriodText = "2024年1月至3月", Preparer = "李明", Filler = "王芳", Reviewer = "赵刚" };
            // Every other field is one figure of the statistics table; each gets its own number.
            var fields = typeof(ReportWriter).GetFields().Where(f => f.FieldType == typeof(string)).ToList();
            // Only fields whose current value is the empty string are numbered. The first such
            // field gets "300", the next "301", and so on, while the five fields set above keep
            // their text.
            int figure = 300;
            foreach (var field in fields.Where(f => f.GetValue(doc) as string == ""))
                field.SetValue(doc, (figure++).ToString());
            string text = DocumentRunner.Save(doc);
            // The expected list is every string field read back after numbering, including the
            // five set in the initializer.
            Inputs.AssertHeld(text, fields.Select(f => (string)f.GetValue(doc)).ToArray());
        }

        [Fact]
        public void ReReportCaseRegisterSavesItsInputs()
        {
            var doc = new ReReportCaseRegister();
            // kinds[0] is never used, because row 0 takes serial numbers instead.
            string[] kinds = { "", "案由", "嫌疑人", "移送人", "2024年4月", "2024年5月", "接收人", "卷", "备注" };
            for (int k = 0; k < 9; k++)
                for (int i = 0; i < 9; i++)
                    doc.total[k, i] = k == 0 ? (101 + i).ToString() : k == 4 || k == 5 ? kinds[k] + (i + 1) + "日" : kinds[k] + (i + 1).ToString("00");
            string text = DocumentRunner.Save(doc);
            // Cast<string> flattens the 9×9 array row by row, so all 81 values are checked.
            Inputs.AssertHeld(text, doc.total.Cast<string>().ToArray());
        }

        [Fact]
        public void ReturnSupplementRegisterSavesItsInputs()
        {
            var doc = new ReturnSupplementRegister();
            // The date rows here are 3 and 6, and there are ten columns, so total[6,9] becomes
            // 2024年5月10日.
            string[] kinds = { "", "案由", "嫌疑人", "2024年4月", "押送人", "接收人", "2024年5月", "卷", "备注" };
            for (int k = 0; k < 9; k++)
                for (int i = 0; i < 10; i++)
                    doc.total[k, i] = k == 0 ? (101 + i).ToString() : k == 3 || k == 6 ? kinds[k] + (i + 1) + "日" : kinds[k] + (i + 1).ToString("00");
            string text = DocumentRunner.Save(doc);
            // All 90 values of the 9×10 array are checked.
            Inputs.AssertHeld(text, doc.total.Cast<string>().ToArray());
        }

        [Fact]
        public void ReturnSupplementRegisterSavesItsColumnArrays()
        {
            var doc = new ReturnSupplementRegister();
            // columns holds the document's own arrays, so writing columns[k][i] fills the
            // document's fields directly.
            string[][] columns = { doc.CaseCauses, doc.Suspects, doc.ReturnTimes, doc.EscortOfficers, doc.Receivers, doc.ReceiveTimes, doc.FileVolumeCounts, doc.Remarks };
            string[] kinds = { "案由", "嫌疑人", "2024年4月", "押送人", "接收人", "2024年5月", "卷", "备注" };
            for (int i = 0; i < 10; i++)
            {
                // SerialNumbers holds ints 701 to 710, and they are checked as their text form.
                doc.SerialNumbers[i] = 701 + i;
                for (int k = 0; k < 8; k++)
                    columns[k][i] = kinds[k] + (i + 1).ToString("00");
            }
            string text = DocumentRunner.Save(doc);
            // Serial numbers come first, then each column's ten values in the order the columns
            // are listed above.
            Inputs.AssertHeld(text, doc.SerialNumbers.Select(n => n.ToString()).Concat(columns.SelectMany(c => c)).ToArray());
        }
    }
}
