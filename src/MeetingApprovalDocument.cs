/*
 * Drives a hidden Word instance through COM interop to lay out a four-page approval form for a
 * meeting with a detained suspect, built entirely from text boxes placed at fixed point
 * coordinates. The constructor starts Word and adds a blank document. liantoword splits CaseReason
 * and MeetingText with pubfun.SplitPipeFields, inserts page breaks to make four pages, and fills a
 * stub page and three copies while a progress form runs on a second thread. After that, printfile
 * prints the result, and savetofile or quit closes the document and ends Word, which leaves the
 * instance spent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using word = Microsoft.Office.Interop.Word;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document from construction until savetofile or
    /// quit ends them. The public string fields are inputs and must be set before liantoword runs.
    /// liantoword reads them once while it places the text boxes, so later changes to the fields
    /// never reach the document.
    /// </summary>
    public class MeetingApprovalDocument
    {
        /// <summary>
        /// Backing field for the filename property. The constructor sets it to "test". liantoword
        /// copies it into strFileName when it starts, so a new value set after that call is not
        /// seen by savetofile.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Boxed copy of the file name, taken at the start of liantoword. It is an object because
        /// Document.SaveAs takes its path by ref as object. savetofile casts it back to string for
        /// its File.Exists and File.Delete calls.
        /// </summary>
        private Object strFileName;
        /// <summary>
        /// The Word application started by the constructor and kept hidden. liantoword uses its
        /// Selection for page setup, page breaks and page navigation. Those calls act on the active
        /// document, which is the one the constructor added.
        /// </summary>
        private word::ApplicationClass wordApp;
        /// <summary>
        /// The document added by the constructor. Every text box goes into its Shapes collection,
        /// and either savetofile or quit closes it.
        /// </summary>
        private word::Document wordDoc;
        private word::Selection MySelection;
        private word::Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for each optional COM
        /// argument so that Word uses its own default for that parameter.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Values split from CaseReason. liantoword reads indices 0 through 8, all on the first
        /// page, so the array it receives must have at least nine elements or indexing throws.
        /// </summary>
        String[] pzhhjcg;
        /// <summary>
        /// Values split from MeetingText. liantoword reads indices 0 through 9 across pages two to
        /// four, and indices 2 to 4 again for the date on page one, so at least ten elements are
        /// needed.
        /// </summary>
        String[] pzhhjzw;
        /// <summary>
        /// Source string for pzhhjcg. The constructor gives it no value, so it is null until the
        /// caller sets it, and it is passed to pubfun.SplitPipeFields as it stands.
        /// </summary>
        public String CaseReason;
        /// <summary>
        /// Source string for pzhhjzw. Like CaseReason it starts as null and is handed to
        /// pubfun.SplitPipeFields unchanged when liantoword runs.
        /// </summary>
        public String MeetingText;
        /// <summary>
        /// Approver, Handler, Issuer and IssueTime each appear only on the first page, underlined
        /// beside their labels. The constructor starts all four as empty strings, so any left unset
        /// print as blank underlined boxes.
        /// </summary>
        public String Approver;
        public String Handler;
        public String IssueTime;
        public String Issuer;
        /// <summary>
        /// The one caller value printed on all four pages. It is shown right-aligned at 12 points
        /// under each header rule and is not passed through pubfun.underline. The constructor
        /// starts it as an empty string.
        /// </summary>
        public String DocumentNumber;

        /// <summary>
        /// Starts a new Word process, hides it and adds a blank document as the target of all later
        /// work. Word keeps running after the constructor returns. Each instance therefore needs a
        /// later call to savetofile or quit to close the document and end that process.
        /// </summary>
        public MeetingApprovalDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new word::ApplicationClass();
            wordApp.Visible = false;
            // Passing Missing for the template, new-template flag, document type and visibility
            // lets Word create an ordinary blank document. Word makes the new document active, and
            // the Selection and ActiveDocument calls in liantoword act on it for that reason.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property, so FileName starts as "test". A caller that wants another
            // path sets filename before liantoword, because liantoword takes its copy at that
            // point.
            filename = "test";
            // Starting arrays of 13 and 14 null slots. liantoword replaces both with the results
            // of pubfun.SplitPipeFields before it reads any element, so these sizes do not limit
            // what is read later.
            pzhhjcg = new string[13];
            pzhhjzw = new string[14];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueTime = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Read-write wrapper over FileName with no checks. A new value takes effect only when
        /// liantoword next copies it into strFileName.
        /// </summary>
        public String filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Builds the whole four-page document in one pass. It captures the file name, starts the
        /// progress display, splits the two input strings, sets up the page, creates four pages
        /// with page breaks, and then adds text boxes page by page. Along the way it raises the
        /// progress value to 5, 25, 45, 75 and 100. It must run after the inputs are set and before
        /// printfile or savetofile. A second call on the same instance adds another set of breaks
        /// and boxes to the same document.
        /// </summary>
        public void liantoword()
        {
            // Snapshot of the file name for savetofile. Setting filename after this point does not
            // change the path that is saved to.
            strFileName = filename;
            // The form is stored in the shared pubfun.CurrentProgressForm before the thread
            // starts. That way the method run by the new thread and the ProgressValue writes below
            // refer to the same form instance.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that throws when a control is used from a thread
            // other than the one that created its handle. This method sets ProgressValue on the
            // calling thread while the thread started below also works with the same form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // pubfun.showjinchengforprint runs on its own thread. The calling thread then spends
            // the rest of this method blocked in COM calls to Word, and the progress display does
            // not depend on it for its own processing.
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            // The finally block aborts the progress thread whether the layout completes or throws.
            // On an exception the message box after the block is skipped and the exception passes
            // to the caller. The input splits are inside the try, so a failure there also ends the
            // progress thread.
            try {
            pzhhjcg = pubfun.SplitPipeFields(CaseReason);
            pzhhjzw = pubfun.SplitPipeFields(MeetingText);
            // First progress step, set once both inputs are split and before any Word call.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Margins and paper size are set through the selection's PageSetup.
            // CentimetersToPoints converts the 2 cm margins to points. All of this happens before
            // any page break is inserted, and page breaks do not start new sections, so all four
            // pages share this setup.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = (11);
            // A4 portrait is about 842 points tall. The frames that end at 720 points and the
            // footers at 725 points therefore lie within the page height.
            wordApp.Selection.PageSetup.PaperSize = word::WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = word::WdOrientation.wdOrientPortrait;

            int high = (int)wordApp.Selection.PageSetup.PageHeight;
            int weight = (int)wordApp.Selection.PageSetup.PageWidth;

            // Creates the four pages. Each round types an empty paragraph, collapses the selection
            // to its end and inserts a page break there. It then moves the selection back to
            // position 0, so the next round inserts ahead of the earlier content. Three rounds
            // leave three page breaks and four pages, and the GoTo calls for pages 2, 3 and 4
            // later need those pages to exist.
            object pageBreak = word::WdBreakType.wdPageBreak;
            object collapseEnd = word::WdCollapseDirection.wdCollapseEnd;
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0,0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // The last reset leaves the selection at the start of the document, on page one, which
            // is where the stub-page boxes below are added.
            wordApp.Selection.SetRange(0, 0);

            // MyShape is reused for every text box in this method. Each box is fully formatted
            // before the variable moves on to the next AddTextbox result, so the order of the
            // property settings within a block does not affect the other boxes.
            word::Shape MyShape;
            // All boxes use horizontal text. The later assignments of the same value at the start
            // of each page leave it unchanged.
            MsoTextOrientation orientation = default(MsoTextOrientation);
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the first page, 220 by 620 points at left 160 and top 100. It keeps a
            // visible single solid border and holds no text. All other boxes on this page sit
            // inside its horizontal span and have their borders hidden.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 620, ref Nothing);
            // Sends the box behind the text layer. The same call follows every AddTextbox below,
            // so the body text never sits under a box.
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Selects the shape just added. The same call follows every AddTextbox below.
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            MyShape.Line.Style = MsoLineStyle.msoLineSingle;
            // Header block of the stub, stacked from top 110 down to 245 inside the frame. It
            // holds the heading line, a two-line title (the \n splits it inside the 70-point box),
            // the stub marker and a dashed rule. All are centred, and only the first two are bold.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 110, 190, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "示例机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            // Hides the text box border. Every box except the page frames does this, so only the
            // frames print a visible outline.
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 140, 190, 70, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见在押犯罪\n嫌疑人决定书";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 220, 190, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "（存 根）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 165, 245, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "--------------------------------------";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // DocumentNumber goes at top 265, right-aligned within 180 to 370, just below the
            // dashed rule.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 265, 190, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here each row pairs a 14-point label at left 170 with a 13-point underlined
            // value box to its right. The value box's left edge and width vary with the label's
            // length, and so does the second argument passed to pubfun.underline for each field.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 300, 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "案由";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Value box for pzhhjcg[0], beside the case label. Its height is 33 points times
            // pubfun.CountChunks(pzhhjcg[0], 11), which the layout treats as a line count, so a
            // result of 2 gives a 66-point box. The same 11 goes to pubfun.underline, so the box
            // height and the formatted text use one width.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 215, 300, 160, 33 * pubfun.CountChunks(pzhhjcg[0],11), ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[0], 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            // Single underline applied over the whole value text. Each value box on every page
            // gets the same setting except the signing dates.
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Each later row on this page moves down by 33 × (CountChunks(pzhhjcg[0], 11) − 1). A
            // one-line case value adds nothing, and a three-line one adds 66 points. The base tops
            // 330, 360, 390, 420, 450 and 480 step by 30. Each box repeats the call instead of
            // using a computed value, so a change to the width must be made in every copy.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 330 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 100, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Value for pzhhjcg[1], shown beside the suspect label, in a 120-point box at left 250
            // with underline width 8.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 250, 330 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 120, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[1], 8);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row for pzhhjcg[2], beside the applicant label. The label box is only 65 points
            // wide, so the value starts at 225 and is formatted with width 10.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 360 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 65, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "申请人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 360 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 140, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[2], 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Sex and age share the row at base 390. The sex value pzhhjcg[3] gets a 30-point box
            // with underline width 1. The age label and pzhhjcg[4] (width 4) follow at left 250
            // and 300 on the same line.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 390 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "性 别";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 220, 390 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[3],1);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            MyShape = wordDoc.Shapes.AddTextbox(orientation, 250, 390 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "年 龄";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 390 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 70, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[4], 4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row for pzhhjcg[5], beside the work-unit label, at base 420. The value starts at 235
            // and uses underline width 9.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 420 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 100, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "工作单位";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 420 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 135, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[5], 9);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row at base 450 with the reason label and a short value pzhhjcg[6] at width 6. The
            // longer pzhhjcg[7] gets its own full-width box on the next row.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 450 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 110, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见原因";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 275, 450 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 95, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[6], 6);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Second multi-line box: pzhhjcg[7], 200 points wide at left 170, 33 points tall per
            // chunk at width 14. It starts at 480 plus the case-value offset. Every row below also
            // adds 33 × (CountChunks(pzhhjcg[7], 14) − 1).
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 480 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11)-1), 200, 33 * (pubfun.CountChunks(pzhhjcg[7], 14)), ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[7], 14);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // With one-line values in both multi-line fields, these last rows sit at 510, 540,
            // 570, 600, 630 and 660. With a two-line case value and a one-line pzhhjcg[7], they
            // move to 543 through 693, and the last value box ends at 723, just above the footer
            // at 725.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 510 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 110, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见时间";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // This value box starts 7 points lower than its label at 510 and uses 11-point type.
            // Its vertical offsets still match the other rows. CaseReason holds no time field, so
            // it shows the meeting date from MeetingText, the same pzhhjzw[2] to pzhhjzw[4] that
            // parts two to four print after "会见开始时间".
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 270, 517 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 103, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[2] + "年" + pzhhjzw[3] + "月" + pzhhjzw[4] + "日", 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row for pzhhjcg[8], beside the investigator-presence label. The label takes 130
            // points, so the value box starts at 295, is 75 points wide and uses width 6.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 540 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 130, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "侦查人员是否在场";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 295, 540 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 75, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjcg[8], 6);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Approver is a public field rather than a split value. It is placed at left 225 with
            // width 10, like Handler and Issuer in the next two rows.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 570 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 570 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Handler row, at 600 plus both offsets. It has the same geometry and width as the
            // approver row above.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 600 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "承办人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 600 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issuer row, at 630 plus both offsets. It has the same geometry and width as the two
            // rows above.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 630 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 630 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issue-time row, the last offset row on the page. Its value starts at 235 to clear
            // the wider label and uses width 11.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 660 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 100, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发时间";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 660 + 33 * (pubfun.CountChunks(pzhhjcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzhhjcg[7], 14) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Stub footer at a fixed top of 725 points. Unlike the rows above, it takes no offset
            // from the multi-line fields.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 230, 725, 100, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第一联统一保存";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress after the first page is complete.
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // Page navigation: GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the
            // start of the page given in count, here page 2, and returns a Range whose Start is
            // read. The second page's boxes are created only after this move.
            object what = word::WdGoToItem.wdGoToPage;
            object which = word::WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame for pages two to four: 400 by 620 points at left 100 and top 100, with a
            // visible single solid border. The content boxes start at left 110 and are at most 380
            // points wide, so they stay within it.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            MyShape.Line.Style = MsoLineStyle.msoLineSingle;
            // Header of the copy page. The heading is 18-point bold, the title below it 24-point
            // bold, and both are centred across the 380-point content width.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "示例机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见在押犯罪嫌疑人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 24;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The copy marker appears only on page two. Pages three and four have no such box, so
            // their rule sits 35 points higher and their number and body 30 points higher than
            // here.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "（副  本）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Full-width rule of em dashes, centred at 18 points, separating the header from the
            // document number.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "————————————————————————";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 265, 380, 25, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // pzhhjzw[0] sits in an 80-point box at left 110, just before the label box at 185 on
            // the same row. Page three repeats this layout at top 290. Page four places the same
            // value after its body sentence instead.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[0], 5);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 185, 320, 160, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "律师：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The statute sentence fills one full-width line. The sentence continues in the next
            // box on the following row, which ends with the suspect value and a separate full stop
            // box.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 380, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十六条的规定，";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "同意你会见在押犯罪嫌疑人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // pzhhjzw[1] follows the fixed text at left 305 with width 5, and a 30-point box
            // holding "。" at 390 closes the sentence.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 305, 380, 90, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[1], 5);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 390, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "。";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Meeting-start row: the label, then the values pzhhjzw[2] to pzhhjzw[5] alternating
            // with their unit characters. The boxes are 30 points wide but placed 25 points apart
            // from 300 onward, so neighbours overlap by 5 points. Their borders are hidden, so
            // only the text shows.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 150, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见开始时间：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The year value gets a 50-point box and width 4. The month, day and hour values that
            // follow use 30-point boxes and width 2.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 255, 410, 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[2], 4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "年";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 325, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[3], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 350, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "月";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 375, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[4], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 400, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 425, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[5], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 450, 410, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "时";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Meeting-place row. pzhhjzw[6] gets the widest value box, 265 points starting at 225,
            // which reaches the right edge of the content area at 490, and underline width 19.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 440, 120, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见地点：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 440, 265, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[6],19);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed sentence that prints both presence options as plain text. No field from either
            // input is placed on this row.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 470, 320, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见时，侦查人员在场（不在场）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Signing date built from pzhhjzw[7], [8] and [9] joined with the year, month and day
            // characters. Unlike the other values it skips pubfun.underline and carries no
            // underline. A null element adds nothing to the string concatenation, which leaves
            // only the unit characters.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 260, 600, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pzhhjzw[7] + "年" + pzhhjzw[8] + "月" + pzhhjzw[9] + "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Footer of the second page at the same fixed 725-point top as the stub footer.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第二联附卷";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress after the second page.
            pubfun.CurrentProgressForm.ProgressValue = 45;

            // Reuses the boxed navigation arguments with count 3 to move the selection to the
            // start of the third page before its boxes are added.
            what = word::WdGoToItem.wdGoToPage;
            which = word::WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // The third page repeats the second page's frame and heading. Only the title text
            // differs, and the copy-marker box is omitted.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            MyShape.Line.Style = MsoLineStyle.msoLineSingle;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "示例机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见在押犯罪嫌疑人决定书";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 24;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // With no copy marker, the rule sits at 200 and the document number at 235. Every body
            // row below is 30 points higher than its match on page two.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "————————————————————————";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 25, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Same fields, widths and order as page two's body, from pzhhjzw[0] through the
            // meeting place, shifted up by 30 points.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 290, 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[0], 5);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 185, 290, 160, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "律师：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 380, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十六条的规定，";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "同意你会见在押犯罪嫌疑人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 305, 350, 90, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[1], 5);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 390, 350, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "。";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Meeting-start row at 380. The time values pzhhjzw[2] to pzhhjzw[5] alternate with
            // their unit characters at the same left edges as on page two.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 150, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见开始时间：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 255, 380, 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[2], 4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "年";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 325, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[3], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 350, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "月";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 375, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[4], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 400, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 425, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[5], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 450, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "时";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 120, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见地点：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 410, 265, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[6], 19);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 440, 320, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见时，侦查人员在场（不在场）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Signing date at the same fixed position as page two. It does not follow the 30-point
            // shift of the body rows.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 260, 600, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pzhhjzw[7] + "年" + pzhhjzw[8] + "月" + pzhhjzw[9] + "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Footer of the third page, at the same fixed top of 725.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第三联送达申请人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress after the third page.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            // Count 4 moves the selection to the start of the last of the four pages made by the
            // page breaks.
            what = word::WdGoToItem.wdGoToPage;
            which = word::WdGoToDirection.wdGoToAbsolute;
            count = 4;
            name = 4;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // The fourth page keeps the same frame and header layout as the third. Its title
            // differs, and its rule and number sit at 200 and 235.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            MyShape.Line.Style = MsoLineStyle.msoLineSingle;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "示例机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准会见在押犯罪嫌疑人通知书";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 24;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "————————————————————————";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 25, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The statute sentence is split mid-word so that the next box continues it on the
            // following line. pzhhjzw[0] then follows in a 75-point box at 220 with width 4, not
            // the 5 used on pages two and three.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 290, 380, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十六条的规";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 115, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "定，同意申请人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 220, 320, 75, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[0], 4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed text ending in a printed underscore run. It leaves a blank on the form itself
            // rather than drawing a value from either input.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 290, 320, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "会见在押犯罪嫌疑人_______";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // pzhhjzw[1] moves to the start of the next row at 110 here. Its closing "。" follows
            // at 185.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[1], 5);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 185, 350, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "。";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The meeting-start and place rows use the same tops and left edges as on page three.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 150, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见开始时间：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 255, 380, 50, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[2], 4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "年";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 325, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[3], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 350, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "月";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 375, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[4], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 400, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 425, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[5], 2);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 450, 380, 30, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "时";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 120, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见地点：";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 410, 265, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(pzhhjzw[6], 19);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Font.Underline = word::WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 440, 320, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "   会见时，侦查人员在场（不在场）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Closing salutation and addressee line. Both are fixed text, and the addressee is a
            // printed underscore blank, not caller data.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 470, 80, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "此致";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 110, 500, 300, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "____________看守所";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Signing date at the same fixed position as on pages two and three.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 260, 600, 200, 30, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pzhhjzw[7] + "年" + pzhhjzw[8] + "月" + pzhhjzw[9] + "日";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Footer of the fourth page. This box starts at 225 and is 160 points wide, unlike the
            // 220-and-150 boxes on pages two and three, and its text is centred inside it.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 725, 160, 20, ref Nothing);
            MyShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第四联送达看守所";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = word::WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The final progress value is written just before the finally block aborts the
            // progress thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { thread.Abort(); }
            // Reached only when the try block completes. It is shown from the calling thread after
            // the progress thread has been aborted.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints the active document, the one built by liantoword, through the Word application.
        /// Background is false, so the call waits for Word to finish printing instead of returning
        /// while it prints. It needs the document open, so it belongs after liantoword and before
        /// savetofile or quit.
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Only the Background argument is set. Every other PrintOut argument is Missing, so
            // the printer, range and copy count take Word's defaults.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes the document to the path captured by liantoword, then closes it and quits Word.
        /// After this call wordDoc and wordApp refer to a closed document and an ended application,
        /// so any printing must happen first, and quit must not also be called.
        /// </summary>
        public void savetofile()
        {
            // Deleting an existing file at the path first means SaveAs does not find a file of
            // that name already there.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Only the path is given. The remaining optional arguments take Word's defaults
            // through Missing.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close runs right after SaveAs, when the document has no unsaved changes. Quit then
            // ends the hidden process started by the constructor.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends the session without writing a file. It is the alternative to savetofile: both close
        /// wordDoc and quit wordApp, so only one of the two can be used on an instance.
        /// </summary>
        public void quit()
        {
            // SaveChanges is set to discard, so the hidden Word closes the modified document
            // without prompting.
            object saveChanges = word::WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quitting after Close ends the hidden Word process started by the constructor.
            // Without this call that process would keep running with no visible window.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
