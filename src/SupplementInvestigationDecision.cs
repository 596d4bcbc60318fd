/*
 * Builds a three-page Word document through Word automation by placing fixed-position text boxes
 * that hold printed labels and caller-supplied values. The constructor starts a hidden Word
 * instance with one blank document. The caller then fills the public string fields and calls
 * liantoword, which lays out all three pages. After that the caller uses printfile, savetofile or
 * quit. liantoword splits CaseReason and InvestigationItems with pubfun.SplitPipeFields into the
 * bczccg and bczczw arrays, whose entries feed the individual boxes, while a second thread shows
 * progress. savetofile and quit both close the document and end Word, so the object is finished
 * after either one.
 */
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

using System;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Owns one hidden Word instance and one document for its whole life. The instance is created
    /// in the constructor and ended only by savetofile or quit, so each object produces one form.
    /// </summary>
    public class SupplementInvestigationDecision
    {
        /// <summary>
        /// Backing field for the filename property; liantoword copies it into strFileName.
        /// </summary>
        string FileName;
        /// <summary>
        /// Object copy of the file name, kept as object because SaveAs takes its file name by ref.
        /// Only liantoword sets it, so savetofile depends on liantoword having run first.
        /// </summary>
        object strFileName;
        /// <summary>
        /// The hidden Word application started by the constructor; page setup, selection moves,
        /// printing and quitting all go through it.
        /// </summary>
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The blank document added in the constructor; every text box and the seal picture are
        /// added to it.
        /// </summary>
        Microsoft.Office.Interop.Word.Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value, passed by ref for every optional COM argument
        /// that the code leaves to Word's default.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Receives the fields split from CaseReason; indexes 0 to 3 fill the four underlined value
        /// boxes on page 1. The 20-element array from the constructor is replaced in liantoword, so
        /// its length is whatever the split returns.
        /// </summary>
        string[] bczccg;
        /// <summary>
        /// Receives the fields split from InvestigationItems; indexes 0 to 14 are read on pages 2
        /// and 3, so a shorter array makes that indexing throw IndexOutOfRangeException.
        /// </summary>
        string[] bczczw;

        /// <summary>
        /// Approver, Handler and Issuer are written on page 1 beside their labels through
        /// pubfun.underline with 10; IssueDate goes through it with 11.
        /// </summary>
        public string Approver;
        public string Handler;
        public string Issuer;
        public string IssueDate;

        /// <summary>
        /// Split by liantoword into bczccg. The constructor leaves it null, so the caller sets it
        /// before liantoword.
        /// </summary>
        public string CaseReason;
        /// <summary>
        /// Split into bczczw, which supplies the fields of pages 2 and 3; it is also null until the
        /// caller sets it.
        /// </summary>
        public string InvestigationItems;
        /// <summary>
        /// Printed right-aligned under the separator rule on each of the three pages.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Relative to the application's startup folder. An empty string means no seal picture is
        /// added. liantoword rewrites the field in place to the full path.
        /// </summary>
        public string SealImagePath;
        /// <summary>
        /// Starts Word hidden and adds one blank document. Every public string except CaseReason
        /// and InvestigationItems gets an empty value, so the Length checks and text assignments in
        /// liantoword do not meet null.
        /// </summary>
        public SupplementInvestigationDecision()
        {
            // Must be set before Documents.Add, which takes it by ref for its four optional
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            // Creating ApplicationClass starts the Word instance this object controls; it keeps
            // running until savetofile or quit calls Quit.
            wordApp = new ApplicationClass();
            // Keeps the window hidden while the shapes are built; the finished document is seen
            // only by printing or saving it.
            wordApp.Visible = false;
            // All four optional arguments are Missing, so Word creates a plain blank document.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default file name without a folder or extension; callers can replace it through
            // filename before liantoword copies it.
            filename = "补充侦查决定书";
            
            // Both arrays start with 20 null entries; liantoword overwrites them before any index
            // is read.
            bczccg = new string[20];
            bczczw = new string[20];
            
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
            // Empty by default, which skips both seal blocks in liantoword.
            SealImagePath = "";
        }

        /// <summary>
        /// Plain wrapper over FileName. A value set after liantoword has no effect on savetofile,
        /// which reads strFileName.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { this.FileName = value; }
        }
        /// <summary>
        /// Lays out the whole form in a fixed order. It copies the file name, starts the progress
        /// thread, splits the input fields, and sets A4 portrait with 2 cm side margins. Two page
        /// breaks give three pages. Text boxes are then added page by page, with GoTo moving the
        /// selection between pages and progress raised from 5 to 100. The finally block stops the
        /// progress thread even when a Word call throws.
        /// </summary>
        public void liantoword()
        {
            // Captured here, so savetofile saves under the name that filename held at this moment.
            strFileName = filename;

            // A new progress form for each run, stored on pubfun so the thread started below and
            // the ProgressValue updates in this method reach the same form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms cross-thread check for the whole process, so this thread can
            // set ProgressValue on a form that another thread shows.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress thread runs pubfun.showjinchengforprint while this thread builds the
            // document; the finally block stops it.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            // Everything up to the last ProgressValue sits inside try, so the progress thread is
            // aborted whether layout succeeds or a Word call throws.
            try
            {


            // Indexes read later go up to 3 for bczccg and 14 for bczczw, so the split has to
            // yield at least 4 and 15 entries.
            bczccg = pubfun.SplitPipeFields(CaseReason);
            bczczw = pubfun.SplitPipeFields(InvestigationItems);

            // First milestone, set after the split and before any Word formatting.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // With SealImagePath "img\s.png" and the program started from folder F, the field
            // becomes F\img\s.png. It keeps that full path after this call.
            if (SealImagePath.Length != 0)
            {
                SealImagePath = System.Windows.Forms.Application.StartupPath + "\\" + SealImagePath;
            }
            // CentimetersToPoints turns 2 cm into about 56.7 points, the unit that PageSetup
            // expects; float.Parse("2") just yields 2.0.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only moves the hidden window's horizontal scroll position; the page content does not
            // change.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. The AddTextbox positions and sizes below are
            // also in points, chosen to fit this page.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // The casts truncate, giving about 841 and 595 for A4.
            int h = (int)wordApp.Selection.PageSetup.PageHeight;
            int w = (int)wordApp.Selection.PageSetup.PageWidth;
            // pageBreak is passed as the break type and collapseEnd as the collapse direction. Both must be
            // objects because the interop calls take them by ref.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // New paragraph, collapse to its end, then a page break: after this the document has
            // two pages.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) moves the insertion point back to the document start, so the next
            // break is also inserted there.
            wordApp.Application.Selection.SetRange(0, 0);
            // Repeating the same steps from position 0 adds a second break, so the document has
            // three pages, one per copy of the form. The selection ends at the start of page 1,
            // where the first group of boxes goes.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            // s1 holds the box being formatted on page 1 and s2 the one on pages 2 and 3. Each is
            // reassigned box by box, so only the latest shape can be reached through it.
            Microsoft.Office.Interop.Word.Shape s1, s2;

            // Every text box is horizontal; the value is assigned again before page 2 but does not
            // change.
            Microsoft.Office.Core.MsoTextOrientation orientation = new Microsoft.Office.Core.MsoTextOrientation();
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Frame for page 1: 220 points wide and 620 tall from (160, 100), so it spans x 160 to
            // 380 and y 100 to 720. The labels and values below sit inside it.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 620, ref Nothing);
            // Each box goes behind text, so the body's paragraphs and breaks flow over it instead
            // of wrapping around the box.
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Each new box is selected before formatting, but the formatting itself goes through
            // the shape object.
            s1.Select(ref Nothing);
            // Only the frame keeps a visible solid single outline; every other box on the page
            // hides its line.
            s1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s1.Line.Style = MsoLineStyle.msoLineSingle;
            

            // Heading rows are stacked in fixed steps: first heading at 120 (30 tall), title at
            // 150 (35), marker at 185 (20), rule at 210, document number at 230.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 180, 120, 190, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "示例机关";
            // All text uses one font face. Only size and bold vary: heading 14 bold, title 18
            // bold, marker 12, labels 14, values 13.
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.Font.Bold = 1;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves only the text visible.
            s1.Line.Visible = MsoTriState.msoFalse;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 180, 150, 190, 35, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "补充侦查决定书";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 18;
            s1.TextFrame.TextRange.Font.Bold = 1;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s1.Line.Visible = MsoTriState.msoFalse;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 180, 185, 190, 20, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "（存 根）";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 12;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s1.Line.Visible = MsoTriState.msoFalse;

            // A row of hyphens in a text box draws the separator under the heading.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 165, 210, 200, 20, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "--------------------------------------";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 12;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Progress values are fixed milestones (5, 15, 30, 40, 60, 80, 100) set between groups
            // of boxes, not measured from the work done.
            pubfun.CurrentProgressForm.ProgressValue = 15;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 180, 230, 190, 20, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            // An empty DocumentNumber gives an empty box; the constructor default keeps it from
            // being null.
            s1.TextFrame.TextRange.Text = DocumentNumber;
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 12;
            // Right alignment inside the 190-point box makes the number end near x 370, whatever
            // its length.
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s1.Line.Visible = MsoTriState.msoFalse;

            // From here page 1 is a label/value form. Fixed labels sit at x 170, and each
            // underlined value is either to the right on the same row or on the row below.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 280, 50, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "案由";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // The value box grows 33 points per chunk counted by pubfun.CountChunks with 11, and
            // pubfun.underline gets the same 11 for the text. A count of 2 gives a box 66 points
            // tall.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 215, 280, 160, 33 * pubfun.CountChunks(bczccg[0], 11), ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(bczccg[0], 11);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            // Values get the range's single underline; labels do not.
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Rows below the first value move down 33 points for every chunk after the first. With
            // a count of 2, this label lands at 310 + 33 = 343 instead of 310.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 310 + 33 * (pubfun.CountChunks(bczccg[0], 11) - 1), 180, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Second multi-line value: it starts 30 points under its label and grows 33 points per
            // chunk of bczccg[1] counted with 14.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 340 + 33 * (pubfun.CountChunks(bczccg[0], 11) - 1), 200, 33 * pubfun.CountChunks(bczccg[1], 14), ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(bczccg[1], 14);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Rows from here add the extra height of both multi-line values above. With extra
            // counts of 2 and 3, this row sits at 370 + 33 + 66 = 469.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 370 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1), 80, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "送达机关";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // The value shares the label's row and starts at x 235; its text goes through
            // pubfun.underline with 9.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 235, 370 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1), 135, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(bczccg[2], 9);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Label for the third multi-line value, 30 points below the previous row.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 400 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1), 130, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "退回补充侦查理由";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // Grows with bczccg[3] in the same way as bczccg[1]: 33 points per chunk counted with
            // 14.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 430 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1), 200, 33 * pubfun.CountChunks(bczccg[3], 14), ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(bczccg[3], 14);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // From here the offsets also include the extra height of bczccg[3], so the signature
            // rows stay below all three growing values. Each row is 30 points below the last (460,
            // 490, 520, 550, plus the offsets).
            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 460 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 80, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "批准人";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // Value for the row: x 225 and 140 wide, so it ends at 365 inside the frame.
            s1 = wordDoc.Shapes.AddTextbox(orientation,225 , 460 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 140, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 490 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 80, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "承办人";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            s1 = wordDoc.Shapes.AddTextbox(orientation, 225, 490 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 140, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 520 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 80, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "填发人";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 30;
            s1 = wordDoc.Shapes.AddTextbox(orientation, 225, 520 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 140, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;

            s1 = wordDoc.Shapes.AddTextbox(orientation, 170, 550 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 100, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "填发时间";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 14;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            s1 = wordDoc.Shapes.AddTextbox(orientation, 235, 550 + 33 * (pubfun.CountChunks(bczccg[0], 10) - 1) + 33 * (pubfun.CountChunks(bczccg[1], 14) - 1) + 33 * (pubfun.CountChunks(bczccg[3], 14) - 1), 135, 30, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            // Date value: pubfun.underline with 11 in a box 135 wide at x 235.
            s1.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 13;
            s1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s1.Line.Visible = MsoTriState.msoFalse;
            // Footer at a fixed y of 725, just below the frame's bottom edge at 720, however far
            // the growing values pushed the rows above.
            s1 = wordDoc.Shapes.AddTextbox(orientation, 230, 725, 100, 20, ref Nothing);
            s1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s1.Select(ref Nothing);
            s1.TextFrame.TextRange.Text = "第一联统一保存";
            s1.TextFrame.TextRange.Font.Name = "宋体";
            s1.TextFrame.TextRange.Font.Size = 11;
            s1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s1.Line.Visible = MsoTriState.msoFalse;

            // Page 1 is complete at this milestone.
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of the page
            // numbered by count, here page 2. The boxes added afterwards take their automatic
            // anchor from there instead of from page 1.
            object item = WdGoToItem.wdGoToPage;
            object direction = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            // name is passed as GoTo's name argument and set to 2 here. The third copy sets it to 3.
            object name = 2;
            // Start is the character position where page 2 begins; Range then builds a zero-length
            // range at that position.
            object pageStart = wordApp.Application.Selection.GoTo(ref item, ref direction, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 2's frame is wider than page 1's: 400 by 620 from (100, 100), spanning x 100 to
            // 500 and y 100 to 720. Its contents sit between x 105 and 490.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s2.Line.Style = MsoLineStyle.msoLineSingle;


            // Same kind of heading stack as page 1 with larger fonts: heading at 120, title at
            // 155, marker at 200, rule at 235, number at 265.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "示例机关";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 18;
            s2.TextFrame.TextRange.Font.Bold = 1;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // The title here has spaces between its characters and is set at 24 points bold.
            s2.TextFrame.TextRange.Text = "补 充 侦 查 决 定 书";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 24;
            s2.TextFrame.TextRange.Font.Bold = 1;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "（副  本）";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 18;
            s2.TextFrame.TextRange.Font.Bold = 1;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "————————————————————————";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 18;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 265, 380, 25, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // Same DocumentNumber as page 1, right-aligned across the wider 380-point box.
            s2.TextFrame.TextRange.Text = DocumentNumber;
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 12;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s2.Line.Visible = MsoTriState.msoFalse;

            // The first body line is built from alternating boxes about 25 points apart. Fixed
            // text sits at x 105, 175, 240, 290 and 340, and underlined bczczw[0] to bczczw[3] sit
            // at 150, 200, 265 and 315, followed by bczczw[4] at 365.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 320, 50, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "   你";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Narrow field: 30 points wide, with pubfun.underline given 1.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 150, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[0], 1);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 175, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "于";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 200, 320, 45, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // The value before the year character, underlined with 4 in a 45-point box.
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[1], 4);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 240, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "年";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 265, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[2], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 290, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "月";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 315, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[3], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 340, 320, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "日";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Sits 10 points lower than the other boxes on this line (330 instead of 320) and uses
            // an 11-point font instead of the 13 used for the other values.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 365, 330, 125, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[4], 14);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 11;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // Second line: fixed text at x 105 and bczczw[5] at 260, filling the row to 490.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 350, 160, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "号文书移送审查起诉的";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 260, 350, 230, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[5], 15);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Third line: fixed text, then bczczw[6] at 270.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 380, 170, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "一案，经本院审查认为：";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 270, 380, 220, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[6], 14);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;

            // Multi-line value: the text is bczczw[7] and bczczw[8] joined, and the box height is
            // 33 points per chunk of bczczw[7] counted with 28.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 380, 33 * pubfun.CountChunks(bczczw[7], 28), ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // pubfun.underline gets the joined text with 28, the same figure that the CountChunks
            // calls around it use.
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[7] + bczczw[8], 28);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Rows from here move down 33 points per chunk after the first of the joined bczczw[7]
            // + bczczw[8]. With a count of 3, this row is at 440 + 66 = 506.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 440 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 255, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // bczczw[9] follows the fixed text on the same row, underlined with 8.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 355, 440 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 135, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[9], 8);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 470 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 220, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // The sentence runs across three boxes on one row: fixed text, bczczw[10] at x 320,
            // then fixed text at 370.
            s2.TextFrame.TextRange.Text = "条的规定，现决定将此案退回你";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 320, 470 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 55, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[10], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 370, 470 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 100, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "补充侦查。";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Placed toward the middle by position only (x 220 in a 50-point box); the paragraph
            // alignment is left.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 220, 500 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 50, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "此致";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // bczczw[11] on its own row at the left, below the closing line.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 530 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 140, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[11], 9);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;

            // This offset counts chunks of bczczw[7] alone. With no extra chunks, the date sits at
            // 660, inside the seal box's area that starts at 575.
            s2 = wordDoc.Shapes.AddTextbox(orientation,290, 660 + 33 * (pubfun.CountChunks(bczczw[7] , 28) - 1), 200, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // Plain text, not underlined. bczczw[12], [13] and [14] are joined with the year,
            // month and day characters, so "A", "B", "C" become "A年B月C日".
            s2.TextFrame.TextRange.Text = bczczw[12] + "年" + bczczw[13] + "月" + bczczw[14] + "日";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // The seal box is added only when a path was given; SealImagePath already holds the
            // full path built at the start of this method.
            if (SealImagePath.Length != 0)
            {
                // A 160-point square, empty and borderless box at x 310, overlapping the date
                // line. Its text range is where the picture is inserted.
                s2 = wordDoc.Shapes.AddTextbox(orientation, 310, 575 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 160, 160, ref Nothing);
                s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                s2.Select(ref Nothing);
                s2.TextFrame.TextRange.Text = "";
                s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                s2.Line.Visible = MsoTriState.msoFalse;
                // LinkToFile false with SaveWithDocument true stores the picture's data in the
                // document instead of a link to the file.
                object LinkToFile = false;
                object SaveWithDocument = true;
                object range = s2.TextFrame.TextRange;
                // The picture is inserted as an inline shape inside the box's text range, so the
                // box's position decides where the seal appears.
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref range);
            }
            // The last two rows are at fixed positions, 675 and 725, whatever the length of the
            // body text.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 675, 130, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "附：补充侦查事项";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "第二联附卷";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 11;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            // The same GoTo with 3 moves the selection to the start of the last page for the third
            // set of boxes.
            item = WdGoToItem.wdGoToPage;
            direction = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref item, ref direction, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 3 repeats page 2's frame and heading but has no marker row, so every following
            // row is 30 points higher: rule at 200, number at 235, first body line at 290 instead
            // of 320.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s2.Line.Style = MsoLineStyle.msoLineSingle;


            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "示例机关";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 18;
            s2.TextFrame.TextRange.Font.Bold = 1;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "补 充 侦 查 决 定 书";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 24;
            s2.TextFrame.TextRange.Font.Bold = 1;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            // The rule follows the title directly because this page has no marker row.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "————————————————————————";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 18;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;

            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 25, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = DocumentNumber;
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 12;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s2.Line.Visible = MsoTriState.msoFalse;

            // Page 3's first body line repeats page 2's boxes and fields at y 290.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 290, 50, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "   你";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 150, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[0], 1);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 175, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "于";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 200, 290, 45, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[1], 4);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 240, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "年";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 265, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[2], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 290, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "月";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 315, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[3], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 340, 290, 30, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "日";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 365, 300, 125, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[4], 14);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 11;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Same second and third lines as page 2, 30 points higher (320 and 350).
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 320, 160, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "号文书移送审查起诉的";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 260, 320, 230, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[5], 15);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 350, 170, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "一案，经本院审查认为：";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 270, 350, 220, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[6], 14);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;

            // Same joined text and height rule as on page 2, starting at 380.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 380, 33 * pubfun.CountChunks(bczczw[7], 28), ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[7] + bczczw[8], 28);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;

            // Offsets here are 30 points less than page 2's: rows at 410, 440, 470 and 500 plus
            // the body offset.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 410 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 255, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 355, 410 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 135, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[9], 8);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 440 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 220, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "条的规定，现决定将此案退回你";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 320, 440 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 55, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[10], 2);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 370, 440 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 100, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "补充侦查。";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 220, 470 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 50, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "此致";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 105, 500 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 140, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = pubfun.underline(bczczw[11], 9);
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 13;
            s2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // On this page the date offset counts the joined bczczw[7] + bczczw[8], with a base of
            // 625.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 290, 625 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 200, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = bczczw[12] + "年" + bczczw[13] + "月" + bczczw[14] + "日";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Same embedded seal as page 2, with its box at 540 instead of 575 plus the body
            // offset.
            if (SealImagePath.Length != 0)
            {
                s2 = wordDoc.Shapes.AddTextbox(orientation, 310, 540 + 33 * (pubfun.CountChunks(bczczw[7] + bczczw[8], 28) - 1), 160, 160, ref Nothing);
                s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                s2.Select(ref Nothing);
                s2.TextFrame.TextRange.Text = "";
                s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                s2.Line.Visible = MsoTriState.msoFalse;
                object LinkToFile = false;
                object SaveWithDocument = true;
                object range = s2.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref range);
            }
            // Fixed bottom rows at 675 and 725, as on page 2.
            s2 = wordDoc.Shapes.AddTextbox(orientation, 110, 675, 130, 30, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            s2.TextFrame.TextRange.Text = "附：补充侦查事项";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 14;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s2.Line.Visible = MsoTriState.msoFalse;
            s2 = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            s2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s2.Select(ref Nothing);
            // Only this footer text differs from page 2's bottom rows.
            s2.TextFrame.TextRange.Text = "第三联送达执行机关";
            s2.TextFrame.TextRange.Font.Name = "宋体";
            s2.TextFrame.TextRange.Font.Size = 11;
            s2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s2.Line.Visible = MsoTriState.msoFalse;
            // Last milestone, set just before the finally block stops the progress thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Stops the progress thread started above, whether the layout finished or a Word call
            // threw.
            t.Abort();
            }
            // Reached only when the try block finished. An exception from Word passes through
            // finally to the caller without showing this message.
            MessageBox.Show("文书已生成");

        }
        /// <summary>
        /// Prints the document through Word with default settings. Call it after liantoword and
        /// before savetofile or quit, both of which end Word.
        /// </summary>
        public void printfile()
        {
            // Background false keeps this call waiting until Word's printing finishes, instead of
            // returning while it prints.
            object background = false;
            // Every other optional argument is Missing, so the printer, page range and copy count
            // are Word's defaults.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under strFileName, then closes the document and quits Word. The object cannot be
        /// used afterwards, and strFileName must have been set by liantoword.
        /// </summary>
        public void savetofile()
        {
            // An existing file of that name is deleted first. File.Exists and File.Delete resolve
            // a relative name against the process's current directory.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the hidden Word instance started by the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// The other way to end the instance: it closes the document without saving and quits Word.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close discard the built layout instead of saving it.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // After this call, wordApp and wordDoc no longer refer to a running Word instance.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
