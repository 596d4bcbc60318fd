/*
 * Builds a four-page form in a hidden Word instance, placing every piece of text in its own
 * absolutely positioned text box rather than in the document body. The constructor starts Word and
 * adds a blank document. liantoword splits CaseReason and BodyText into field arrays, then creates
 * and fills the four pages while a separate thread shows progress. printfile and savetofile then
 * act on the same wordApp and wordDoc. savetofile and quit both close the document and end Word,
 * so either one must be the last call on an instance. savetofile's path is copied from filename at
 * the start of liantoword, so liantoword has to run first.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Holds one Word application and one document for its whole life, and every public method
    /// works on that pair. The public string fields are inputs that liantoword reads, so set them
    /// before calling it.
    /// </summary>
    public class CoercionRevokeDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", so that name
        /// is used unless a caller changes it.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes the path by ref object. It is filled from filename
        /// only at the start of liantoword, and savetofile reads it from there.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word instance started by the constructor. It keeps running until savetofile or quit
        /// calls Quit on it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The blank document added in the constructor. Every text box in liantoword goes into its
        /// Shapes collection.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// parameter left at Word's default. It is a field because a ref argument must be a
        /// variable.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Replaced wholesale by the SplitPipeFields result in liantoword, so this initial
        /// nine-slot array is never read. Indexes 0 to 4 are read, on page one only, next to the
        /// labels for case reason, suspect details, enforcement agency, measure type and revocation
        /// reason.
        /// </summary>
        private string[] cxjdscg = new string[9];
        /// <summary>
        /// Also replaced by SplitPipeFields in liantoword. Index 0 is the addressee, 1 is the
        /// revoked measure, and 2, 3 and 4 are year, month and day on pages two and three.
        /// </summary>
        private string[] cxjdszw = new string[9];
        /// <summary>
        /// Split into cxjdscg at the start of liantoword. The split must give at least five
        /// entries, because indexes up to 4 are read.
        /// </summary>
        public string CaseReason;
        /// <summary>
        /// Split into cxjdszw at the start of liantoword. As with CaseReason, indexes 0 to 4 of the
        /// result are read.
        /// </summary>
        public string BodyText;
        /// <summary>
        /// Approver, Handler, IssueDate and Issuer start as empty strings, so pubfun.underline gets
        /// "" rather than null when a caller never assigns them.
        /// </summary>
        public string Approver="";
        public string Handler="";
        /// <summary>
        /// Written into the page-one issue-date box as given, with no parsing or formatting.
        /// </summary>
        public string IssueDate="";
        public string Issuer="";
        /// <summary>
        /// Placed unchanged, right-aligned, below the heading on all four pages.
        /// </summary>
        public string DocumentNumber="";
        /// <summary>
        /// Starts a Word process through COM, hides it and adds one document. Passing Missing for
        /// all four Documents.Add arguments gives a new blank document on the default template.
        /// </summary>
        public CoercionRevokeDocument()
        {
            // Must be assigned before Documents.Add, which takes it by ref for each of its
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word stays invisible for all of the layout, printing and saving. Nothing here makes
            // it visible again.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property setter. This is the path savetofile will use if the caller
            // changes nothing before liantoword runs.
            filename = "test";
        }
        /// <summary>
        /// Plain pass-through to FileName. Its value matters only when liantoword copies it into
        /// strFileName.
        /// </summary>
        public string filename
        {
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }
        /// <summary>
        /// Lays out all four pages in order: counterfoil, file copy, suspect's copy, then the
        /// enforcement-agency notice. The progress values 5, 25, 45, 65, 95 and 100 only mark how
        /// far the layout has got. Any existing file at the target path is deleted by savetofile.
        /// </summary>
        public void liantoword()
        {
            // The path is captured here, so changing filename after this call has no effect on
            // savetofile unless liantoword runs again.
            strFileName = filename;
            // The progress form is assigned before the thread starts. ProgressValue is set on this
            // same object at each checkpoint below.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that a control is only touched from the thread
            // that created it. This lets ProgressValue be set from this thread while the progress
            // thread is running.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint. A new Thread is a foreground thread by
            // default, and it is ended only by the Abort in the finally block.
            System.Threading.Thread thread0 = new System.Threading.Thread(
                                               new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            thread0.Start();
            // Everything that builds the pages sits inside this try, so the finally block stops
            // the progress thread whether the layout completes or a Word call throws.
            try
            {
            // Both splits happen before any page is built. If either result has fewer than five
            // entries, the first out-of-range index read throws, and the finally block still
            // aborts the progress thread.
            cxjdscg = pubfun.SplitPipeFields(CaseReason);
            cxjdszw = pubfun.SplitPipeFields(BodyText);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // float.Parse("2") gives 2 under any culture because there is no decimal separator.
            // CentimetersToPoints turns the 2 cm into about 56.7 points for each side margin.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // This only scrolls Word's window and does not change the document's content or
            // layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. The text-box coordinates below are in
            // points.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int ph = (int)wordApp.Selection.PageSetup.PageHeight;
            int pW = (int)wordApp.Selection.PageSetup.PageWidth;
            // Boxed into objects because InsertBreak and Collapse take their arguments by ref
            // object.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // This step runs three times. Each pass adds an empty paragraph, inserts a page break
            // (pageBreak is wdPageBreak) and returns the cursor to the very start. The result is
            // four pages, with the cursor left at the top of page one for the counterfoil.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            // One variable is reused for every box. Each earlier box stays in wordDoc.Shapes after
            // shp1 moves on to the next one.
            Word.Shape shp1;
            // Declared with a zero default and immediately set to horizontal. Every box in the
            // method uses this orientation.
            MsoTextOrientation or1 = 0;
            or1 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-one frame: 160 to 380 points across and 100 to 720 down. All fixed boxes on
            // this page lie within that width, and only the footer at 725 lies below it.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                160, 100, 220, 620, ref Nothing);
            // Moves the box into the layer behind the document's text. Every box below gets the
            // same call.
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            // The frame keeps a solid single outline. Every other box hides its outline with
            // Line.Visible set to msoFalse, so the frame is the only drawn rectangle on each page.
            shp1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp1.Line.Style = MsoLineStyle.msoLineSingle;
            // Three stacked, centred heading lines at tops 120, 150 and 185, with heights 30, 35
            // and 20. Each line starts exactly where the previous one ends: 120+30 is 150 and
            // 150+35 is 185.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                180, 120, 190, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "山阴县人民检察院";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                180, 150, 190, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "撤销强制措施决定书";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                180, 185, 190, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "（存 根）";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // A dashed text rule at 165, 200 wide. It is offset slightly left of the 180/190
            // heading boxes above it.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                165, 210, 200, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "--------------------------------------";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Right alignment in a box spanning 180 to 370 puts the document number against the
            // right side of the frame.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               180, 230, 190, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = DocumentNumber;
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Rows of label and value pairs start here at top 280. The labels sit at x 170 and the
            // values sit to their right.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                170, 280, 50, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "案由";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The box height is 33 points per unit returned by pubfun.CountChunks(cxjdscg[0], 10).
            // If it returns 1 the box is 33 high, and if it returns 3 the box is 99 high.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                215, 280, 160, 33 * pubfun.CountChunks(cxjdscg[0], 10), ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            // Besides the pubfun.underline result, the whole text gets a single underline from
            // Font.Underline. The second argument to underline differs per box: 11 here, 14, 9, 7,
            // 9, 10, 10, 10 and 11 for the later values.
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdscg[0], 11);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The label's top is 310 + 33*(n−1), which equals 277 + 33n, where n is the first
            // chunk count. This keeps it 3 points above the bottom of the value box (280 + 33n).
            // For n = 3 it sits at 376.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 310 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1), 180, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The second variable-height box. Its top carries the shift from the first count, and
            // its height is 33 × CountChunks(cxjdscg[1], 14).
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 340 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1), 200, 33 * pubfun.CountChunks(cxjdscg[1], 14), ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdscg[1], 14);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // From here on, every row adds both shifts, 33*(a−1) + 33*(b−1), to fixed bases of
            // 370, 400, 430, 460, 490, 520 and 550. For counts a = 2 and b = 3, the shift is 33 +
            // 66 = 99, so this row sits at 469.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 370 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "执行机关";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Values in this row and the later rows start at 225, 235 or 275, depending on the
            // width of their label. Each value box ends at or before 370, inside the frame.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               235, 370 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 135, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdscg[2], 9);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Same 30-point step as the rows around it, with the same two shifts from the variable
            // boxes.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
              170, 400 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 110, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "强制措施种类";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Starts at 275 because the label box to its left is 110 wide, running from 170 to
            // 280. The value box ends at 370.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               275, 400 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 95, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdscg[3], 7);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The revocation-reason row. Its value, cxjdscg[4], is the last entry read from the
            // CaseReason split.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
              170, 430 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 100, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "撤销原因";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               235, 430 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 135, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdscg[4], 9);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Approver, Handler and Issuer share the same x 225 and width 140 layout in
            // consecutive rows.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 460 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "批准人";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               225, 460 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The same row pattern as the approver row, 30 points lower.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 490 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "承办人";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               225, 490 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The same row pattern again, 30 points lower, for the issuer.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 520 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "填发人";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               225, 520 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The bottom of this last row is 580 + 33(a+b−2). It stays inside the frame bottom of
            // 720 while a+b is at most 6 (for example, 6 gives 712). A sum of 7 gives 745, below
            // the footer at 725.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               170, 550 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 100, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "填发时间";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
               235, 550 + 33 * (pubfun.CountChunks(cxjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(cxjdscg[1], 14) - 1), 135, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The footer uses a fixed top of 725, just under the frame. Unlike the rows above, it
            // is not shifted by the chunk counts.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
             230, 725, 100, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "第一联统一保存";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 11;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint after page one. The value only drives the progress form.
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // Boxed because Selection.GoTo takes all four arguments by ref object. The same
            // pattern repeats for pages three and four.
            object gotoType = WdGoToItem.wdGoToPage;
            object direction = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // GoTo with wdGoToAbsolute and a count of 2 moves the selection to page 2, wherever
            // the last shape's anchor left it. The next block of shapes lands on that page. The
            // Range call that follows creates a collapsed range at that position, but its result
            // is not stored or used.
            object pageStart = wordApp.Selection.GoTo(ref gotoType, ref
            direction, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            // Reassigned to the same horizontal value it already holds.
            or1 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame for pages two to four: 100 to 500 across and 100 to 720 down. Full-width boxes
            // on these pages use x 110 and width 380, giving 110 to 490.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
              100, 100, 400, 620, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp1.Line.Style = MsoLineStyle.msoLineSingle;
            // The heading is larger than on page one: 18 points here and 24 for the title below,
            // against 14 and 18 there.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 120, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "山阴县人民检察院";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 155, 380, 40, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "撤销强制措施决定书";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 24;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 200, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            // This copy marker appears only on page two. It pushes the rule and everything below
            // it 30 points lower than on page three: the rule is at 235 rather than 200, and the
            // addressee at 320 rather than 290.
            shp1.TextFrame.TextRange.Text = "（副  本）";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 235, 380, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "————————————————————————";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Right-aligned in the 110 to 490 band, the same as on pages three and four.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 265, 380, 25, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = DocumentNumber;
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The addressee takes the first BodyText field. The colon box at 205 starts exactly
            // where this 95-wide box ends.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 320, 95, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdszw[0], 6);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                205, 320, 30, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "：";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The body sentence is broken across fixed boxes at tops 350, 380 and 410. Its wording
            // simply continues from one box into the next.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 350, 380, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "   因采取强制措施不当，根据《中华人民共和国刑事诉讼";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 380, 295, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "法》第七十三条规定，本院决定撤销对你";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The revoked measure, cxjdszw[1], goes at x 390 on the second body line. That is
            // where the preceding 295-wide box ends (at 405), so the two overlap by 15 points.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                390, 380, 100, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdszw[1], 6);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Closes the sentence on its own line below the measure.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 410, 70, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "的决定。";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Year, month and day from cxjdszw[2..4] are joined with the characters 年, 月 and 日.
            // Empty parts leave just those characters. The box spans 280 to 480 and is
            // right-aligned.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                280, 600, 200, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = cxjdszw[2] + "年" + cxjdszw[3] + "月" + cxjdszw[4] + "日";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The footer sits at the same 725 top as on page one, in a 150-wide centred box.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                220, 725, 150, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "第二联附卷";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 11;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint after page two.
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The same absolute page move as for page two, this time with a count of 3 so the next
            // shapes go onto page three.
            object gotoType1 = WdGoToItem.wdGoToPage;
            object direction1 = WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;
            object name1 = 3;
            object pageStart1 = wordApp.Selection.GoTo(ref gotoType1, ref
            direction1, ref count1, ref name1).Start;
            wordApp.ActiveDocument.Range(ref pageStart1, ref pageStart1);
            or1 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page three repeats page two's frame, heading, title, rule and body, but has no copy
            // marker, so its body sits 30 points higher.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
              100, 100, 400, 620, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp1.Line.Style = MsoLineStyle.msoLineSingle;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 120, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "山阴县人民检察院";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 155, 380, 40, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "撤销强制措施决定书";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 24;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 200, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "————————————————————————";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 235, 380, 25, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = DocumentNumber;
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The addressee at 290, which is 30 above page two's 320. All later boxes on this page
            // keep the same 30-point difference.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 290, 95, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdszw[0], 6);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                205, 290, 30, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "：";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 320, 380, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "   因采取强制措施不当，根据《中华人民共和国刑事诉讼";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 350, 295, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "法》第七十三条规定，本院决定撤销对你";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                390, 350, 100, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = pubfun.underline(cxjdszw[1], 6);
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 13;
            shp1.TextFrame.TextRange.Font.Underline = WdUnderline.wdUnderlineSingle;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 380, 70, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "的决定。";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // This checkpoint is set before page three's date and footer, not after the whole
            // page.
            pubfun.CurrentProgressForm.ProgressValue = 65;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                280, 600, 200, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = cxjdszw[2] + "年" + cxjdszw[3] + "月" + cxjdszw[4] + "日";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Only the footer text tells page three apart from page two at the bottom of the page.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                220, 725, 150, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 11;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The absolute page move with a count of 4, for the last page.
            object gotoType2 = WdGoToItem.wdGoToPage;
            object direction2 = WdGoToDirection.wdGoToAbsolute;
            object count2 = 4;
            object name2 = 4;
            object pageStart2 = wordApp.Selection.GoTo(ref gotoType2, ref
            direction2, ref count2, ref name2).Start;
            wordApp.ActiveDocument.Range(ref pageStart2, ref pageStart2);
            or1 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The same frame as pages two and three.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
              100, 100, 400, 620, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp1.Line.Style = MsoLineStyle.msoLineSingle;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 120, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "山阴县人民检察院";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The title differs from the other pages: this page is a notice rather than a
            // decision.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 155, 380, 40, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "撤销强制措施决定通知书";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 24;
            shp1.TextFrame.TextRange.Font.Bold = 1;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 200, 380, 35, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "————————————————————————";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 18;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // This checkpoint falls before page four's document number and body, so 95 is shown
            // while the rest of the page is still being added.
            pubfun.CurrentProgressForm.ProgressValue = 95;
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 235, 380, 25, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = DocumentNumber;
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 12;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // One 240-high box holds the whole body. Each "\n" starts a new paragraph inside the
            // box, and the underscore runs are part of the fixed text. Apart from DocumentNumber
            // above, no input field is written onto this page.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                110, 300, 380, 240, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "    本院____年___月____日决定对涉嫌_______________"
                                            + "的犯罪嫌疑人_______________采取______________措施，"
                                            + "因采取该强制措施不当，根据《中华人民共和国刑事诉讼法》"
                                            + "第七十三条的规定，现决定撤销对其_____________的决定。"
                                            + "\n    特此通知。\n"
                                            + "                 此致\n_________________________";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // Unlike pages two and three, the date here is fixed spacing around 年, 月 and 日, not
            // values from cxjdszw.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                280, 600, 200, 30, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "   年     月     日 ";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 14;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // The footer for page four, at the same position as on the earlier pages.
            shp1 = wordDoc.Shapes.AddTextbox(or1,
                220, 725, 150, 20, ref Nothing);
            shp1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp1.Select(ref Nothing);
            shp1.TextFrame.TextRange.Text = "第四联送达执行机关";
            shp1.TextFrame.TextRange.Font.Name = "宋体";
            shp1.TextFrame.TextRange.Font.Size = 11;
            shp1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp1.Line.Visible = MsoTriState.msoFalse;
            // This final checkpoint is set right before the finally block stops the progress
            // thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is aborted once the value reaches 100, or when any Word call
            // above throws.
            }
            finally
            {
                thread0.Abort();
            }
            // Reached only when the try block finished. An exception from any Word call still runs
            // the finally block and then propagates, skipping this message. The box is modal, so
            // liantoword returns only after it is dismissed.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints the document through the same Word instance. It must run before savetofile or
        /// quit, because both of those close the document and end Word.
        /// </summary>
        public void printfile()
        {
            // With Background set to false, PrintOut does not return until Word has finished
            // handling the print job.
            object background = false;
            // Only the first of the nineteen parameters is given. All the others are Missing, so
            // Word's defaults apply for range, copies and printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Uses the path captured by liantoword, deletes any existing file there, saves, then
        /// closes the document and ends Word. No other method of the instance can follow it.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Only the path is given. File format and all other save options are left at Word's
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was saved on the line before, so Close with a missing SaveChanges
            // argument has no pending changes to handle.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // After Quit, wordApp and wordDoc refer to an ended Word instance, so no further calls
            // can go through them.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document and ends Word without an explicit save. Passing wdDoNotSaveChanges
        /// for SaveChanges discards unsaved changes without a prompt.
        /// </summary>
        public void quit()
        {
            // The same value is passed to Quit as well as Close. Quit applies its SaveChanges
            // argument to every document still open in that Word instance, not only wordDoc.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
