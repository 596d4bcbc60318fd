/*
 * Builds a one-page approval form for coercive measures as a Word document through Office interop.
 * The constructor starts a hidden Word instance with a blank document and sets every public text
 * field to an empty string. The caller fills those fields and then calls liantoword, which writes
 * two centred headings and the document number, merges a 23 by 25 grid into labelled cells, and
 * adds floating text boxes for the handler and dates, while a separate thread shows progress
 * through pubfun. After that, printfile, savetofile or quit act on the same document, and
 * savetofile and quit both end the Word instance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Word=Microsoft.Office.Interop.Word;
namespace wordop
{
    public class CoercionApprovalForm
    {
        private string FileName;
        /// <summary>
        /// Typed object because SaveAs takes the path by reference. It is copied from filename only
        /// when liantoword runs, so savetofile uses the name that was current at that moment.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Each instance owns its own hidden Word process; in this class only savetofile and quit
        /// end it.
        /// </summary>
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// argument left at Word's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Text copied into the document by liantoword. The constructor sets each one to an empty
        /// string, so an unset field leaves its cell or text box blank.
        /// </summary>
        public string DocumentNumber, SpareText, CaseCause, FilingDate, SuspectName, Gender, Age, Ethnicity, NativePlace, EducationLevel, PoliticalStatus, WorkUnitAndPosition, HomeAddress, CaseSummary, DirectorOpinion, ProsecutorInstruction, HandlerName, SignDate1, SignDate2, SignDate3;

        public CoercionApprovalForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // Four Missing arguments create a blank document from Word's default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name. Set filename before liantoword, because that is when the path is
            // captured.
            filename = "test";
            DocumentNumber = "";
            SpareText = "";
            CaseCause = "";
            FilingDate = "";
            SuspectName = "";
            Gender = "";
            Age = "";
            Ethnicity = "";
            NativePlace = "";
            EducationLevel = "";
            PoliticalStatus = "";
            WorkUnitAndPosition = "";
            HomeAddress = "";
            CaseSummary = "";
            DirectorOpinion = "";
            ProsecutorInstruction = "";
            HandlerName = "";
            SignDate1 = "";
            SignDate2 = "";
            SignDate3 = "";
        }
        public string filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }
        public void liantoword()
        {
            // Captures the save path for savetofile; changing filename after this call has no
            // effect on where the file is saved.
            strFileName = filename;
            // The progress form is created on this thread, but a second thread runs
            // pubfun.showjinchengforprint while this thread keeps writing ProgressValue. Turning
            // off CheckForIllegalCrossThreadCalls stops WinForms from throwing when a control is
            // touched from a thread other than the one that created it.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread newt = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            newt.Start();
            // The finally block stops the progress thread whether layout succeeds or throws. The
            // confirmation box after it is reached only on success.
            try
            {
            // Progress steps through 5, 25, 45, 75 and 100 at fixed points in the layout, not by
            // measured work.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 28.35), the unit
            // PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // This changes only the hidden window's scroll position, not the page.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            // Each heading gets its text and format, then InsertParagraphAfter adds a paragraph
            // mark so the next Add starts a separate paragraph.
            Word.Paragraph title = wordDoc.Paragraphs.Add(ref Nothing);
            title.Range.Text = "示例单位";
            title.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title.Range.Font.Color = Word.WdColor.wdColorBlack;
            title.Range.Font.Name = "宋体";
            title.Range.Font.Size = 20f;
            title.Range.Font.Bold = 1;
            title.Format.SpaceAfter = 1f;
            title.Range.InsertParagraphAfter();
            Word.Paragraph title2 = wordDoc.Paragraphs.Add(ref Nothing);
            title2.Range.Text = "采取强制措施审批表";
            title2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title2.Range.Font.Color = Word.WdColor.wdColorBlack;
            title2.Range.Font.Name = "宋体";
            title2.Range.Font.Size = 24f;
            title2.Range.Font.Bold = 1;
            title2.Format.SpaceAfter = 6f;
            title2.Range.InsertParagraphAfter();
            Word.Paragraph test = wordDoc.Paragraphs.Add(ref Nothing);
            test.Range.Text = DocumentNumber;
            test.Range.Font.Size = 12;
            test.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            test.Range.Font.Bold = 0;
            test.Format.SpaceAfter = 0f;
            test.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // The table is anchored at the empty last paragraph after the document number. Its 25
            // columns are the unit that every merge below counts in.
            Word.Table bt = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 23, 25, ref Nothing, ref Nothing);
            // Single inside and outside borders draw every grid line, so the merged cells below
            // keep visible edges.
            bt.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            bt.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            bt.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            bt.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Every grid row starts 24 points high, so a merged block is as tall as the rows it
            // absorbs.
            bt.Range.Cells.Height = 24;
            // Cell numbers count the cells still left in the row, so each merge renumbers the
            // rest. Merging 1 to 5 leaves 21 cells; cell 2 to 10 then takes grid columns 6–14,
            // cell 3 to 5 takes 15–17, and cell 4 to 11 takes 18–25. The result is four cells 5,
            // 9, 3 and 8 columns wide.
            bt.Cell(1,1).Merge(bt.Cell(1,5));
            bt.Cell(1,2).Merge(bt.Cell(1,10));
            bt.Cell(1,3).Merge(bt.Cell(1,5));
            bt.Cell(1,4).Merge(bt.Cell(1,11));
            bt.Cell(1,1).Range.Text = "案 由";
            bt.Cell(1,2).Range.Text = CaseCause;
            bt.Cell(1,3).Range.Text = "立案时间";
            bt.Cell(1,4).Range.Text = FilingDate;

            // The same shrinking count gives eight cells 5, 3, 2, 3, 2, 4, 2 and 4 columns wide,
            // alternating label and value (sum 25).
            bt.Cell(2,1).Merge(bt.Cell(2,5));
            bt.Cell(2,2).Merge(bt.Cell(2,4));
            bt.Cell(2,3).Merge(bt.Cell(2,4));
            bt.Cell(2,4).Merge(bt.Cell(2,6));
            bt.Cell(2,5).Merge(bt.Cell(2,6));
            bt.Cell(2,6).Merge(bt.Cell(2,9));
            bt.Cell(2,7).Merge(bt.Cell(2,8));
            bt.Cell(2,8).Merge(bt.Cell(2,11));
            bt.Cell(2,1).Range.Text = "犯罪嫌疑人";
            bt.Cell(2,2).Range.Text = SuspectName;
            bt.Cell(2,3).Range.Text = "性别";
            bt.Cell(2,4).Range.Text = Gender;
            bt.Cell(2,5).Range.Text = "年龄";
            bt.Cell(2,6).Range.Text = Age;
            bt.Cell(2,7).Range.Text = "民族";
            bt.Cell(2,8).Range.Text = Ethnicity;

            pubfun.CurrentProgressForm.ProgressValue = 45;
            // Rows 3 and 4 are first split the same way into six cells 5, 8, 2, 4, 2 and 4 columns
            // wide, so the two rows line up column for column for the vertical merges below.
            bt.Cell(3,1).Merge(bt.Cell(3,5));
            bt.Cell(3,2).Merge(bt.Cell(3,9));
            bt.Cell(3,3).Merge(bt.Cell(3,4));
            bt.Cell(3,4).Merge(bt.Cell(3,7));
            bt.Cell(3,5).Merge(bt.Cell(3,6));
            bt.Cell(3,6).Merge(bt.Cell(3,9));
            bt.Cell(4,1).Merge(bt.Cell(4,5));
            bt.Cell(4,2).Merge(bt.Cell(4,9));
            bt.Cell(4,3).Merge(bt.Cell(4,4));
            bt.Cell(4,4).Merge(bt.Cell(4,7));
            bt.Cell(4,5).Merge(bt.Cell(4,6));
            bt.Cell(4,6).Merge(bt.Cell(4,9));
            // Merging cell by cell down the pair joins rows 3 and 4 into one band. From here on,
            // the indices treat the next grid row as row 4.
            bt.Cell(3, 1).Merge(bt.Cell(4, 1));
            bt.Cell(3, 2).Merge(bt.Cell(4, 2));
            bt.Cell(3, 3).Merge(bt.Cell(4, 3));
            bt.Cell(3, 4).Merge(bt.Cell(4, 4));
            bt.Cell(3, 5).Merge(bt.Cell(4, 5));
            bt.Cell(3, 6).Merge(bt.Cell(4, 6));
            bt.Cell(3,1).Range.Text = "籍 贯";
            bt.Cell(3,2).Range.Text = NativePlace;
            bt.Cell(3,3).Range.Text = "文化\n程度";
            bt.Cell(3,4).Range.Text = EducationLevel;
            bt.Cell(3,5).Range.Text = "政治面貌";
            bt.Cell(3,6).Range.Text = PoliticalStatus;

            // Row 4 is now the fifth grid row: a 5-column label, then cell 2 to 21 covers the
            // remaining 20 columns, left-aligned for longer text.
            bt.Cell(4,1).Merge(bt.Cell(4,5));
            bt.Cell(4,2).Merge(bt.Cell(4,21));
            bt.Cell(4,1).Range.Text = "工作单位及职务";
            bt.Cell(4,2).Range.Text = WorkUnitAndPosition;
            bt.Cell(4, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // Row 5 is split the same way as row 4.
            bt.Cell(5,1).Merge(bt.Cell(5,5));
            bt.Cell(5,2).Merge(bt.Cell(5,21));
            bt.Cell(5,1).Range.Text = "家庭地址";
            bt.Cell(5,2).Range.Text = HomeAddress;
            bt.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // Rectangular merges join grid rows 6 to 16 into a 5-column label and a 20-column text
            // area. The label puts one character per line so it reads vertically down the tall
            // cell.
            bt.Cell(6,1).Merge(bt.Cell(16,5));
            bt.Cell(6,2).Merge(bt.Cell(16,21));
            bt.Cell(6,1).Range.Text = "\n案\n情\n简\n况\n及\n采\n取\n强\n制\n措\n施\n的\n种\n类\n与\n理\n由\n";
            bt.Cell(6, 2).Range.Text = CaseSummary;
            bt.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Top alignment makes the summary start at the top of the tall cell instead of its
            // middle.
            bt.Cell(6, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // The collapsed numbering continues. The bands use 1, 1, 2, 1, 1, 11, 3 and 3 grid
            // rows, so the last merge, rows 8 to 10, ends exactly on grid row 23.
            bt.Cell(7,1).Merge(bt.Cell(9,5));
            bt.Cell(7,2).Merge(bt.Cell(9,21));
            bt.Cell(7,1).Range.Text = "\n局（处、科）\n长意见";
            bt.Cell(7, 2).Range.Text = DirectorOpinion;
            bt.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(8,1).Merge(bt.Cell(10,5));
            bt.Cell(8,2).Merge(bt.Cell(10,21));
            bt.Cell(8,1).Range.Text = "\n检察长批示";
            bt.Cell(8, 2).Range.Text = ProsecutorInstruction;
            bt.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // The handler line and three date lines are floating text boxes rather than table
            // cells. They are placed by coordinates in points: left 380, width 160, with tops at
            // 560, 580, 635 and 710.
            Word.Shape shadow;
            Word.Shape txtshadow;
            Word.Shape txtshadow2;
            Word.Shape txtshadow3;
            Microsoft.Office.Core.MsoTextOrientation orient = new Microsoft.Office.Core.MsoTextOrientation();
            orient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            shadow = wordDoc.Shapes.AddTextbox(orient, 380, 560, 160, 25, ref Nothing);
            // Bringing each box to the front and hiding its outline shows only its text above
            // other content.
            shadow.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
            shadow.Select(ref Nothing);
            shadow.TextFrame.TextRange.Text = "承办人：" + HandlerName;
            shadow.TextFrame.TextRange.Font.Name = "宋体";
            shadow.TextFrame.TextRange.Font.Size = 12;
            shadow.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shadow.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // This box is 30 points high, 5 more than the others, and sits just below the handler
            // box.
            txtshadow3 = wordDoc.Shapes.AddTextbox(orient, 380, 580, 160, 30, ref Nothing);
            txtshadow3.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
            txtshadow3.Select(ref Nothing);
            txtshadow3.TextFrame.TextRange.Text = SignDate1;
            txtshadow3.TextFrame.TextRange.Font.Name = "宋体";
            txtshadow3.TextFrame.TextRange.Font.Size = 12;
            txtshadow3.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            txtshadow3.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txtshadow = wordDoc.Shapes.AddTextbox(orient, 380, 635, 160, 25, ref Nothing);
            txtshadow.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
            txtshadow.Select(ref Nothing);
            txtshadow.TextFrame.TextRange.Text = SignDate2;
            txtshadow.TextFrame.TextRange.Font.Name = "宋体";
            txtshadow.TextFrame.TextRange.Font.Size = 12;
            txtshadow.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            txtshadow.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txtshadow2 = wordDoc.Shapes.AddTextbox(orient, 380, 710, 160, 25, ref Nothing);
            txtshadow2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
            txtshadow2.Select(ref Nothing);
            txtshadow2.TextFrame.TextRange.Text = SignDate3;
            txtshadow2.TextFrame.TextRange.Font.Name = "宋体";
            txtshadow2.TextFrame.TextRange.Font.Size = 12;
            txtshadow2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            txtshadow2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Abort raises ThreadAbortException in the progress thread to end it.
                newt.Abort();
            }
            // Reached only if no exception escaped the layout.
            MessageBox.Show("表格已生成");
        }
        /// <summary>
        /// PrintOut with Background false returns only after Word has finished printing. Call this
        /// before savetofile or quit, because both of them quit Word.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves in Word's default format to the path captured by liantoword, then closes the
        /// document and quits Word, so the instance cannot be used afterwards.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes without saving changes, then ends the Word process.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges discards the generated content without asking.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
