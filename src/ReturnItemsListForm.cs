/*
 * Builds a returned-items list in a new Word document through COM interop. The constructor starts
 * a visible Word instance with an empty document, and the caller fills Approver, Handler and
 * ReceiverDetails. liantoword writes a multi-line heading, a 20-by-13 table and a closing note. In
 * that table, rows 1 to 12 become six columns with labels in row 1 only, and rows 13 to 20 become
 * one signature cell. printfile prints, savetofile saves to filename and quits Word, and quit
 * closes unsaved; liantoword must run before savetofile because it sets strFileName.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class ReturnItemsListForm
    {
        private string FileName;
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        private object Nothing;

        public string ReturnedItemsNote;
        public string Approver;
        public string Handler;
        /// <summary>
        /// Only elements 0 to 3 are read: the receiver, then three date parts placed before the
        /// year, month and day labels. Unset elements are null, which string concatenation treats
        /// as empty.
        /// </summary>
        public string[] ReceiverDetails;

        public ReturnItemsListForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            this.filename = "test";
            Approver = "";
            Handler = "";
            ReceiverDetails = new string[10];
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Reads the public fields at call time, so they must be filled before the call.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11; wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            // The heading is one paragraph grown with +=. Each append is followed by font and
            // alignment settings on para00.Range as it stands at that moment, so reordering the
            // appends and settings changes the final look.
            Word.Paragraph para00 = wordDoc.Paragraphs.Add(ref Nothing); para00.Range.Font.Color = Word.WdColor.wdColorBlack; para00.Range.Font.Name = "宋体"; para00.Range.Font.Size = 20; para00.Range.Text = "编号："; para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight; para00.Range.Font.Name = "仿宋_GB2312"; para00.Range.Font.Size = 14; para00.Range.Text += "\n示例机关"; para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; para00.Range.Font.Name = "宋体"; para00.Range.Font.Size = 20; para00.Range.Text += "\n退还、返还扣押（调取）物品、文件清单"; para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; para00.Range.Font.Name = "宋体"; para00.Range.Font.Size = 24; para00.Range.Text += "\n第   页   共   页              "; para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight; para00.Range.Font.Name = "仿宋_GB2312"; para00.Range.Font.Size = 14;
            // Ends the heading so that the table gets its own paragraph.
            para00.Range.InsertParagraphAfter();
            Word.Paragraph para0 = wordDoc.Paragraphs.Add(ref Nothing);
            para0.Range.Text = ""; para0.Range.Font.Size = 12; para0.Format.SpaceAfter = 0;
            Word.Table tab0 = wordDoc.Tables.Add(para0.Range, 20, 13, ref Nothing, ref Nothing);
            tab0.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab0.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tab0.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Rows are 21 points high. In each of rows 1 to 12, the three merges turn 13 cells
            // into 6 as indices shift: 2 to 6 joins columns 2-6 and leaves 9 cells, 5 to 7 joins
            // columns 9-11 and leaves 7, and 6 to 7 joins columns 12-13. Columns 7 and 8 stay
            // single.
            tab0.Range.Cells.Height = 21; for (int i = 1; i <= 12; i++) { tab0.Cell(i, 2).Merge(tab0.Cell(i, 6)); tab0.Cell(i, 5).Merge(tab0.Cell(i, 7)); tab0.Cell(i, 6).Merge(tab0.Cell(i, 7)); }
            // Rows 13 to 20 across all 13 columns become one cell, which holds the approver,
            // handler, receiver and date lines.
            tab0.Cell(13, 1).Merge(tab0.Cell(20, 13));
            // Only row 1 gets labels; rows 2 to 12 stay blank.
            tab0.Cell(1, 1).Range.Text = "编号";
            tab0.Cell(1, 2).Range.Text = "物品、名称";
            tab0.Cell(1, 3).Range.Text = "数量";
            tab0.Cell(1, 4).Range.Text = "单位";
            tab0.Cell(1, 5).Range.Text = "特 征";
            tab0.Cell(1, 6).Range.Text = "备注";
            // After the receiver line come five newlines, giving four blank lines. The long run of
            // spaces then pushes the date toward the right of the cell.
            Word.Range locrange = tab0.Cell(13, 1).Range; locrange.Text = "\n批准人：" + this.Approver + "\n承办人：" + this.Handler + "\n领取人：" + this.ReceiverDetails[0] + "\n\n\n\n\n                                                " + this.ReceiverDetails[1] + "年" + this.ReceiverDetails[2] + "    月" + this.ReceiverDetails[3] + "     日";
            tab0.Cell(13, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tab0.Cell(13, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // Added after the table, so it lands below the table at the end of the document.
            Word.Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing); para4.Range.Font.Color = Word.WdColor.wdColorBlack; para4.Range.Text = " 注：本清单一式四份，一份统一保存，一份附卷，一份交被扣押物品、文件保管人，一份交领取人"; para4.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; para4.Range.Font.Name = "仿宋_GB2312"; para4.Range.Font.Size = 14;

        }

        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Deletes any file at strFileName, saves, then closes the document and quits Word, so
        /// printfile has to come before this call.
        /// </summary>
        public void savetofile()
        {

            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes the document without saving and ends the Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
