/*
 * Builds a one-page approval form for revoking or changing a coercive measure in a hidden Word
 * instance, then prints it, saves it or throws it away. The constructor starts Word with a blank
 * document and sets every public string field to empty. Callers fill the fields and filename, then
 * call liantoword, which writes header lines, a 26-row table shaped by merges and four borderless
 * text boxes. liantoword also copies filename into the path that savetofile uses. printfile has to
 * come before savetofile or quit, because both close the document and quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Each instance holds its own Word application and document from construction until savetofile
    /// or quit, and is not usable for printing or saving after either.
    /// </summary>
    public class RevokeCoercionApprovalDocument
    {
        string FileName;

        /// <summary>
        /// Object form of the save path, needed because SaveAs takes it by reference. It stays null
        /// until liantoword copies filename into it.
        /// </summary>
        object strFileName;

        Word.ApplicationClass wordApp;

        Word.Document wordDoc;

        Word.Selection MySelection;

        Word.Range MyRange;

        object location;

        /// <summary>
        /// Missing.Value, passed by reference for every optional COM argument so Word uses its
        /// defaults.
        /// </summary>
        object Nothing;

        /// <summary>
        /// Placed alone on the right-aligned line above the table, not in a cell.
        /// </summary>
        public string DocumentNumber;

        public string CaseCause;

        public string FilingDate;

        public string SuspectName;
        public string Gender;
        public string Age;
        public string Ethnicity;
        /// <summary>
        /// NativePlace, EducationLevel and PoliticalStatus fill the three value cells of row 3.
        /// </summary>
        public string NativePlace;
        public string EducationLevel;
        public string PoliticalStatus;
        public string WorkUnitAndPosition;

        /// <summary>
        /// Value for the block whose label cell starts at row 5.
        /// </summary>
        public string CoercionTimingAndType;

        /// <summary>
        /// Value for the tall block starting at row 6, whose label runs vertically.
        /// </summary>
        public string RevocationReason;

        public string ChiefOpinion;

        public string ProcuratorInstruction;

        public string HandlingOfficer;

        /// <summary>
        /// SignDate1 to SignDate3 go into three of the four text boxes placed by page coordinates.
        /// </summary>
        public string SignDate1;

        public string SignDate2;

        public string SignDate3;

        public RevokeCoercionApprovalDocument()
        {
            // Set before Documents.Add, which takes it for all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name, used if the caller never sets filename before liantoword.
            this.filename = "test";
            // Every field starts empty, so any field left unset gives an empty cell or box rather
            // than a missing value.
            this.DocumentNumber = "";
            this.CaseCause = "";
            this.FilingDate = "";
            this.SuspectName = "";
            this.Gender = "";
            this.Age = "";
            this.Ethnicity = "";
            this.NativePlace = "";
            this.EducationLevel = "";
            this.PoliticalStatus = "";
            this.WorkUnitAndPosition = "";
            this.CoercionTimingAndType = "";
            this.RevocationReason = "";
            this.ChiefOpinion = "";
            this.ProcuratorInstruction = "";
            this.SignDate1 = "";
            this.SignDate2 = "";
            this.SignDate3 = "";
            this.HandlingOfficer = "";

        }

        public string filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }


        /// <summary>
        /// Lays out the whole form from the current field values in one pass. Each call adds more
        /// paragraphs, a table and text boxes to the same document, so a second call duplicates the
        /// form.
        /// </summary>
        public void liantoword()
        {
            // Fixes the path that savetofile will use, since it reads strFileName and not
            // filename.
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // A static setting, so cross-thread checks are off for the whole process from here on.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread xx = new Thread(pubfun.showjinchengforprint);
            xx.Start();
            try {
            // ProgressValue moves through 5, 25, 45, 65, 85 and 100 as the steps complete.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(
                System.Single.Parse("2"));
            // CentimetersToPoints turns the 2 cm margin into about 56.7 points, the unit PageSetup
            // expects.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(
            System.Single.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //纸张大小
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            //页面方向(横为wdOrientLandscape，竖为wdOrientPortrait)
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            //行间距
            wordApp.Selection.ParagraphFormat.LineSpacing = (float)11.0;
            // Paragraphs.Add appends each header paragraph at the end, in code order, ahead of the
            // table.
            Word.Paragraph Paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            Paragraph1.Range.Text = "示例机关";
            Paragraph1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            Paragraph1.Range.Font.Color = Word.WdColor.wdColorBlack;
            Paragraph1.Range.Font.Name = "宋体";
            Paragraph1.Range.Font.Size = 18;
            Paragraph1.Range.Font.Bold = 1;
            Paragraph1.Format.SpaceAfter = (float)1;
            Paragraph1.Range.InsertParagraphAfter();
            Word.Paragraph Paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
            Paragraph2.Range.Text = "撤销强制措施审批表";
            Paragraph2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            Paragraph2.Range.Font.Color = Word.WdColor.wdColorBlack;
            Paragraph2.Range.Font.Name = "宋体";
            Paragraph2.Range.Font.Size = 18;
            Paragraph2.Range.Font.Bold = 1;
            Paragraph2.Format.SpaceAfter = (float)6;
            Paragraph2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 25;
            Word.Paragraph Paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);
            // Only the document number goes here, right-aligned. The table is anchored on the
            // empty paragraph added after it.
            Paragraph3.Range.Text = DocumentNumber;
            Paragraph3.Range.Font.Size = 11;
            Paragraph3.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            Paragraph3.Range.Font.Bold = (int)0;
            Paragraph3.Format.SpaceAfter = 0;
            Paragraph3.Range.InsertParagraphAfter();
            // Creates 26 rows by 25 columns, so each row starts with 25 cells before the merges
            // below.
            Word.Table table = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 26, 25, ref Nothing, ref Nothing);
            //Borders.OutsideLineStyle=1实线，=0无边线
            table.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Rows are only 20 points tall, so the taller fields are built by merging runs of
            // rows.
            table.Range.Cells.Height = (float)20.0;
            // Each Merge renumbers the cells to its right. Columns 1–5 become cell 1; then cell 2
            // takes original 6–14, cell 3 takes 15–17 and cell 4 takes 18–25, leaving label,
            // value, label, value.
            table.Cell(1, 1).Merge(table.Cell(1, 5));
            table.Cell(1, 2).Merge(table.Cell(1, 10));
            table.Cell(1, 3).Merge(table.Cell(1, 5));
            table.Cell(1, 4).Merge(table.Cell(1, 11));
            table.Cell(1, 1).Range.Text = "案 由";
            table.Cell(1, 2).Range.Text = this.CaseCause;
            table.Cell(1, 3).Range.Text = "立案时间";
            table.Cell(1, 4).Range.Text = this.FilingDate;
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The same renumbering leaves row 2 with eight cells over original columns 1–5, 6–8,
            // 9–10, 11–13, 14–15, 16–19, 20–21 and 22–25. The texts below alternate label and
            // value across them.
            table.Cell(2, 1).Merge(table.Cell(2, 5));
            table.Cell(2, 2).Merge(table.Cell(2, 4));
            table.Cell(2, 3).Merge(table.Cell(2, 4));
            table.Cell(2, 4).Merge(table.Cell(2, 6));
            table.Cell(2, 5).Merge(table.Cell(2, 6));
            table.Cell(2, 6).Merge(table.Cell(2, 9));
            table.Cell(2, 7).Merge(table.Cell(2, 8));
            table.Cell(2, 8).Merge(table.Cell(2, 11));
            table.Cell(2, 1).Range.Text = "犯罪嫌疑人";
            table.Cell(2, 2).Range.Text = this.SuspectName;
            table.Cell(2, 3).Range.Text = "性别";
            table.Cell(2, 4).Range.Text = this.Gender;
            table.Cell(2, 5).Range.Text = "年龄";
            table.Cell(2, 6).Range.Text = this.Age;
            table.Cell(2, 7).Range.Text = "民族";
            table.Cell(2, 8).Range.Text = this.Ethnicity;

            // These merges are rectangles covering rows 3 and 4, so from here the indices follow
            // Word's numbering of the merged rows. The texts below fill row 3 cells 1–6 as three
            // label/value pairs.
            table.Cell(3, 1).Merge(table.Cell(4, 5));
            table.Cell(3, 2).Merge(table.Cell(4, 9));
            table.Cell(3, 3).Merge(table.Cell(4, 4));
            table.Cell(3, 4).Merge(table.Cell(4, 7));
            table.Cell(3, 5).Merge(table.Cell(4, 6));
            table.Cell(3, 6).Merge(table.Cell(4, 9));

            table.Cell(3, 1).Range.Text = "籍 贯";
            table.Cell(3, 2).Range.Text = this.NativePlace;
            // The line break splits this label over two lines within its cell.
            table.Cell(3, 3).Range.Text = "文化\n程度";
            table.Cell(3, 4).Range.Text = this.EducationLevel;
            table.Cell(3, 5).Range.Text = "政治面貌";
            table.Cell(3, 6).Range.Text = this.PoliticalStatus;

            // Row 4 is then merged again into one label cell and one wide value cell for the work
            // unit.
            table.Cell(4, 1).Merge(table.Cell(4, 5));
            table.Cell(4, 2).Merge(table.Cell(4, 21));


            table.Cell(4, 1).Range.Text = "工作单位及职务";
            table.Cell(4, 2).Range.Text = this.WorkUnitAndPosition;
            // Free-text values are aligned left and top, overriding the centring applied to the
            // whole table.
            table.Cell(4, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(4, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            pubfun.CurrentProgressForm.ProgressValue = 65;
            // Merges a two-row block starting at row 5, addressed afterwards through row 5.
            table.Cell(5, 1).Merge(table.Cell(6, 5));
            table.Cell(5, 2).Merge(table.Cell(6, 21));


            table.Cell(5, 1).Range.Text = "何时采取\n何种强制措施";
            table.Cell(5, 2).Range.Text = this.CoercionTimingAndType;
            table.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(5, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;


            // Builds the tallest block, from row 6 to row 16, for the long free-text reason.
            table.Cell(6, 1).Merge(table.Cell(16, 5));
            table.Cell(6, 2).Merge(table.Cell(16, 21));


            // With every character on its own line, the label reads top to bottom inside the tall
            // left cell.
            table.Cell(6, 1).Range.Text = "撤\n销\n 、\n变\n更\n的\n理\n由\n及\n变\n更\n的\n强\n制\n措\n施\n种\n类";
            table.Cell(6, 2).Range.Text = this.RevocationReason;
            table.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(6, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;


            // The opinion and instruction blocks follow the same label-plus-value pattern at rows
            // 7 and 8.
            table.Cell(7, 1).Merge(table.Cell(10, 5));
            table.Cell(7, 2).Merge(table.Cell(10, 21));


            // The leading line breaks add empty lines above the label inside the merged cell.
            table.Cell(7, 1).Range.Text = "\n局（处、科）\n长意见";
            table.Cell(7, 2).Range.Text = this.ChiefOpinion;
            table.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(7, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table.Cell(8, 1).Merge(table.Cell(11, 5));
            table.Cell(8, 2).Merge(table.Cell(11, 21));


            table.Cell(8, 1).Range.Text = "\n\n检察长批示";
            table.Cell(8, 2).Range.Text = this.ProcuratorInstruction;
            table.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table.Cell(8, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 85;

            Word.Shape oShape;
            Word.Shape oShape2;
            Word.Shape oShape3;
            Word.Shape oShape1;

            // All four text boxes below share this horizontal orientation.
            MsoTextOrientation otext = new MsoTextOrientation();
            otext = MsoTextOrientation.msoTextOrientationHorizontal;


            // Left, top, width and height are in points. Left 380 plus width 160 puts the right
            // edge at 540, and the four boxes sit at tops 540, 560, 620 and 710.
            oShape = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)540.0, (float)160.0, (float)25.0, ref Nothing);
            // Sending the box behind text keeps document text in front where they overlap.
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "承办人：" + this.HandlingOfficer;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = (float)12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // With the outline hidden, only the text shows, blending the box into the form.
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // At 30 points, this date box is taller than the other three, which are 25.
            oShape1 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)560.0, (float)160.0, (float)30.0, ref Nothing);
            oShape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape1.Select(ref Nothing);
            oShape1.TextFrame.TextRange.Text = this.SignDate1;
            oShape1.TextFrame.TextRange.Font.Name = "宋体";
            oShape1.TextFrame.TextRange.Font.Size = (float)12;
            oShape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape2 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)620.0, (float)160.0, (float)25.0, ref Nothing);
            oShape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape2.Select(ref Nothing);
            oShape2.TextFrame.TextRange.Text = this.SignDate2;
            oShape2.TextFrame.TextRange.Font.Name = "宋体";
            oShape2.TextFrame.TextRange.Font.Size = (float)12;
            oShape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            oShape3 = wordDoc.Shapes.AddTextbox(otext, (float)380.0, (float)710.0, (float)160.0, (float)25.0, ref Nothing);
            oShape3.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape3.Select(ref Nothing);
            oShape3.TextFrame.TextRange.Text = this.SignDate3;
            oShape3.TextFrame.TextRange.Font.Name = "宋体";
            oShape3.TextFrame.TextRange.Font.Size = (float)12;
            oShape3.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape3.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Abort runs here before the message box. The finally block calls it again on every
            // exit, including when a step throws and the message box is skipped.
            xx.Abort();
            MessageBox.Show("表格已生成");
            } finally {
                xx.Abort();
            }
        }
        /// <summary>
        /// With Background false, PrintOut returns only after Word has finished. It needs the open
        /// document, so it must precede savetofile or quit.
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
            // Deletes any existing file at the path first, so SaveAs writes a fresh file there.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // SaveAs takes the path by reference as an object, and Nothing fills the remaining
            // fifteen optional arguments.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // After Close and Quit the instance cannot print or save again.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // wdDoNotSaveChanges makes Close discard the document without saving it or asking.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
