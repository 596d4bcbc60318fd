/*
 * Builds a one-page approval form in a hidden Word instance, then prints it, saves it or throws it
 * away. The constructor starts Word with a blank document and sets every public string field to
 * empty. Callers then fill the fields and filename and call liantoword, which writes header lines,
 * a merged-cell table and four borderless text boxes from those values. liantoword also copies
 * filename into the path that savetofile reads, so a later change to filename is not seen when
 * saving. printfile must run before savetofile or quit, because both of those close the document
 * and quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document from construction until savetofile
    /// or quit, and cannot print or save after either.
    /// </summary>
    public class FreezeApprovalDocument
    {
        string FileName;

        /// <summary>
        /// SaveAs takes its path as an object by reference, so the path is kept here. It is null
        /// until liantoword copies filename into it.
        /// </summary>
        object strFileName;

        Word.ApplicationClass wordApp;

        Word.Document wordDoc;

        Word.Selection MySelection;

        Word.Range MyRange;

        object location;

        /// <summary>
        /// Holds Missing.Value and is passed by reference for each optional COM argument, so Word
        /// applies its own default for that argument.
        /// </summary>
        object Nothing;

        /// <summary>
        /// Written alone on the right-aligned line above the table, outside any cell.
        /// </summary>
        public string DocumentNumber;

        public string CaseCause;

        public string FilingDate;
        public string SuspectName;
        public string Gender;
        public string Age;
        public string Ethnicity;
        public string WorkUnitAndPosition;

        public string FreezeReason;

        public string DepartmentOpinion;

        public string ProcuratorInstruction;

        public string HandlingOfficer;

        /// <summary>
        /// SignDate1 to SignDate3 fill three of the floating text boxes placed by coordinates, not
        /// table cells.
        /// </summary>
        public string SignDate1;

        public string SignDate2;

        public string SignDate3;

        public FreezeApprovalDocument()
        {
            // Must be set before Documents.Add, which receives it for all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            // Nothing in this class makes Word visible again, so the result is seen through
            // printing or the saved file.
            this.wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name, used as the save path if the caller never sets filename before
            // liantoword.
            this.filename = "test";
            // Starting every field as an empty string means a field the caller leaves alone
            // produces an empty cell or box.
            this.DocumentNumber = "";
            this.CaseCause = "";
            this.FilingDate = "";
            this.SuspectName = "";
            this.Gender = "";
            this.Age = "";
            this.Ethnicity = "";
            this.WorkUnitAndPosition = "";

            this.FreezeReason = "";

            this.DepartmentOpinion = "";
            this.ProcuratorInstruction = "";

            this.HandlingOfficer = "";

            this.SignDate1 = "";
            this.SignDate2 = "";
            this.SignDate3 = "";
        }

        public string filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }

        /// <summary>
        /// Builds the whole form in one pass from the current field values. A second call on the
        /// same instance adds another set of paragraphs, a table and text boxes to the same
        /// document.
        /// </summary>
        public void liantoword()
        {
            // Fixes the save path at this point, because savetofile reads strFileName, not
            // filename.
            strFileName = filename;
            // The new object goes into the shared pubfun.CurrentProgressForm, and every
            // ProgressValue update below goes to it.
            pubfun.CurrentProgressForm = new showjincheng();
            // This is a static WinForms setting, so it switches off cross-thread checks for the
            // whole process, not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread xx = new Thread(pubfun.showjinchengforprint);
            xx.Start();
            try {
            // ProgressValue climbs through 5, 25, 45, 65, 85 and 100 as the build moves on.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(
                System.Single.Parse("2"));
            // Margins are set in points. For example, 2 cm becomes about 56.7 points (2 × 72 /
            // 2.54).
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(
            System.Single.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //纸张大小
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            //页面方向(横为wdOrientLandscape，竖为wdOrientPortrait)
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            //行间距
            wordApp.Selection.ParagraphFormat.LineSpacing = (float)11.0;
            // Paragraphs.Add appends at the end, so the three header paragraphs appear in code
            // order ahead of the table.
            Word.Paragraph Paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            Paragraph1.Range.Text = "示例机关";
            Paragraph1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            Paragraph1.Range.Font.Color = Word.WdColor.wdColorBlack;
            Paragraph1.Range.Font.Name = "宋体";
            Paragraph1.Range.Font.Size = 20;
            Paragraph1.Range.Font.Bold = 1;
            // SpaceAfter is in points: 1 under this line, 6 under the title and 0 under the number
            // line.
            Paragraph1.Format.SpaceAfter = (float)1;
            Paragraph1.Range.InsertParagraphAfter();
            Word.Paragraph Paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
            Paragraph2.Range.Text = "冻结存款、汇款审批表";
            Paragraph2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            Paragraph2.Range.Font.Color = Word.WdColor.wdColorBlack;
            Paragraph2.Range.Font.Name = "宋体";
            Paragraph2.Range.Font.Size = 24;
            Paragraph2.Range.Font.Bold = 1;
            Paragraph2.Format.SpaceAfter = (float)6;
            Paragraph2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 25;
            Word.Paragraph Paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);
            // Holds only the document number, right-aligned above the table. The table is then
            // anchored on the empty paragraph that follows it.
            Paragraph3.Range.Text = DocumentNumber;
            Paragraph3.Range.Font.Size = 12;
            Paragraph3.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            Paragraph3.Range.Font.Bold = (int)0;
            Paragraph3.Format.SpaceAfter = 0;
            Paragraph3.Range.InsertParagraphAfter();
            // Creates a grid of 14 rows by 24 columns, so every row starts with 24 cells before
            // the merges below shape it into fields.
            Word.Table table = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 14, 24, ref Nothing, ref Nothing);
            //Borders.OutsideLineStyle=1实线，=0无边线
            table.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Every row is 40 points tall, so the merged blocks of rows 4–7, 8–11 and 12–14 stand
            // about 160, 160 and 120 points high.
            table.Range.Cells.Height = (float)40.0;
            // Each Merge renumbers the cells to its right, so the indices follow the row as it
            // shrinks. Merging 1–6 leaves 19 cells; cell 2 then takes original columns 7–13, cell
            // 3 takes 14–17 and cell 4 takes 18–24. The row ends with four cells: label, value,
            // label, value.
            table.Cell(1, 1).Merge(table.Cell(1, 6));
            table.Cell(1, 2).Merge(table.Cell(1, 8));
            table.Cell(1, 3).Merge(table.Cell(1, 6));
            table.Cell(1, 4).Merge(table.Cell(1, 10));
            table.Cell(1, 1).Range.Text = "案由";
            table.Cell(1, 2).Range.Text = this.CaseCause;
            table.Cell(1, 3).Range.Text = "立案时间";
            table.Cell(1, 4).Range.Text = this.FilingDate;
            // Row 2 shrinks the same way to four cells over original columns 1–6, 7–11, 12–14 and
            // 15–24, and the two splits below then turn it into eight.
            table.Cell(2, 1).Merge(table.Cell(2, 6));
            table.Cell(2, 2).Merge(table.Cell(2, 6));
            table.Cell(2, 3).Merge(table.Cell(2, 5));
            table.Cell(2, 4).Merge(table.Cell(2, 13));
            pubfun.CurrentProgressForm.ProgressValue = 45;
            object rows = 1;
            object columns = 2;
            // Splitting cell 2 in two gives the name value and the next label, and pushes the wide
            // 15–24 cell to index 5.
            table.Cell(2, 2).Split(ref rows, ref columns);
            object rows1 = 1;
            object columns1 = 4;
            // Cutting that cell into four gives cells 5–8, so row 2 holds four label/value pairs
            // in cells 1–8, matching the texts written next.
            table.Cell(2, 5).Split(ref rows1, ref columns1);

            table.Cell(2, 1).Range.Text = "犯罪嫌疑人";
            table.Cell(2, 2).Range.Text = this.SuspectName;
            table.Cell(2, 3).Range.Text = "性别";
            table.Cell(2, 4).Range.Text = this.Gender;
            table.Cell(2, 5).Range.Text = "年龄";
            table.Cell(2, 6).Range.Text = this.Age;
            table.Cell(2, 7).Range.Text = "民族";
            table.Cell(2, 8).Range.Text = this.Ethnicity;

            // Row 3 keeps a six-column label cell and one value cell over the remaining 18
            // columns.
            table.Cell(3, 1).Merge(table.Cell(3, 6));
            table.Cell(3, 2).Merge(table.Cell(3, 19));


            table.Cell(3, 1).Range.Text = "工作单位及职务";
            table.Cell(3, 2).Range.Text = this.WorkUnitAndPosition;
            // Free-text value cells are aligned left and top, overriding the table-wide centring
            // set above.
            table.Cell(3, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(3, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            pubfun.CurrentProgressForm.ProgressValue = 65;
            // Merging from row 4 to row 7 makes a label cell and a value cell four rows tall, and
            // both are addressed afterwards through row 4. The next block therefore starts at row
            // 8.
            table.Cell(4, 1).Merge(table.Cell(7, 6));
            table.Cell(4, 2).Merge(table.Cell(7, 19));


            // The leading line breaks put empty lines above the label text inside the tall merged
            // cell.
            table.Cell(4, 1).Range.Text = "\n\n\n\n冻结的理由及涉及的银行、邮电部门";
            table.Cell(4, 2).Range.Text = this.FreezeReason;
            table.Cell(4, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(4, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            table.Cell(8, 1).Merge(table.Cell(11, 6));
            table.Cell(8, 2).Merge(table.Cell(11, 19));


            table.Cell(8, 1).Range.Text = "\n\n\n\n部门负责人\n意  见";
            table.Cell(8, 2).Range.Text = this.DepartmentOpinion;
            table.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(8, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // The last block runs from row 12 to row 14, the final row of the table.
            table.Cell(12, 1).Merge(table.Cell(14, 6));
            table.Cell(12, 2).Merge(table.Cell(14, 19));


            table.Cell(12, 1).Range.Text = "\n\n\n检察长批示";
            table.Cell(12, 2).Range.Text = this.ProcuratorInstruction;
            table.Cell(12, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(12, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;


            Word.Shape oShape;
            Word.Shape oShape2;
            Word.Shape oShape3;
            Word.Shape oShape1;
            // All four AddTextbox calls below share this horizontal orientation.
            MsoTextOrientation otext = new MsoTextOrientation();
            otext = MsoTextOrientation.msoTextOrientationHorizontal;
            // AddTextbox takes left, top, width and height in points. Left 380 plus width 160 puts
            // the right edge at 540.
            oShape = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)400.0, (float)160.0, (float)25.0, ref Nothing);
            // Sending the box behind text keeps document text in front wherever the box overlaps
            // it.
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "承办人：" + this.HandlingOfficer;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = (float)12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // With the outline hidden, only the text shows, so the box reads as part of the form.
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Sits at top 420, just under the officer box at 400, and is 30 points tall instead of
            // 25.
            oShape1 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)420.0, (float)160.0, (float)30.0, ref Nothing);
            oShape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape1.Select(ref Nothing);
            oShape1.TextFrame.TextRange.Text = this.SignDate1;
            oShape1.TextFrame.TextRange.Font.Name = "宋体";
            oShape1.TextFrame.TextRange.Font.Size = (float)12;
            oShape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 85;
            // The two remaining date boxes sit lower on the page, at tops 580 and 700.
            oShape2 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)580.0, (float)160.0, (float)25.0, ref Nothing);
            oShape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape2.Select(ref Nothing);
            oShape2.TextFrame.TextRange.Text = this.SignDate2;
            oShape2.TextFrame.TextRange.Font.Name = "宋体";
            oShape2.TextFrame.TextRange.Font.Size = (float)12;
            oShape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            oShape3 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)700.0, (float)160.0, (float)25.0, ref Nothing);
            oShape3.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape3.Select(ref Nothing);
            oShape3.TextFrame.TextRange.Text = this.SignDate3;
            oShape3.TextFrame.TextRange.Font.Name = "宋体";
            oShape3.TextFrame.TextRange.Font.Size = (float)12;
            oShape3.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape3.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The progress thread is stopped after the last step (or a failed one), so the window
            // stays up for the whole build.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { xx.Abort(); }
            // Reached only when every step succeeded, because an exception leaves the method after
            // the finally block and skips this line.
            MessageBox.Show("表格已生成");


        }
        /// <summary>
        /// With Background false, PrintOut does not return until Word has finished printing. The
        /// document must still be open, so this must run before savetofile or quit.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Any existing file at the path is deleted first, so SaveAs writes a new file in its
            // place.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // The path goes by reference because SaveAs takes object parameters, and the other
            // fifteen arguments take Word's defaults through Nothing.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing the document and quitting Word here leave the instance unable to print or
            // save again.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes discarding changes and ends the hidden Word process. It is the way out
        /// when the form is not kept.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close discard the built form without saving it or
            // prompting.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
