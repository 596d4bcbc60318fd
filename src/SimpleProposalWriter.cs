/*
 * Builds a three-page Word form through COM automation, then prints, saves or discards it. The
 * constructor starts a hidden Word instance with one blank document. Callers fill the public text
 * fields, call liantoword to lay out every page from absolutely positioned text boxes, and then
 * finish with printfile, savetofile or quit; savetofile and quit close the document and end Word.
 * CaseText and ProposalText are split by pubfun.SplitPipeFields into the arrays jycg and jyzw,
 * whose entries fill the value boxes. While liantoword runs, a second thread is started for a
 * progress form held in pubfun, and its value is raised in steps from 5 to 100.
 */
using System;
using System.Linq;
using Word = Microsoft.Office.Interop.Word;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Holds one Word process and one document from construction until savetofile or quit ends
    /// them, so one object produces one form.
    /// </summary>
    public class SimpleProposalWriter
    {

        /// <summary>
        /// Backing field for filename. The constructor sets it to "test", and it is copied into
        /// strFileName only when liantoword runs.
        /// </summary>
        string FileName;
        /// <summary>
        /// Typed as Object because SaveAs takes its file name by ref object. It stays null until
        /// liantoword copies filename into it, so savetofile depends on liantoword having run
        /// first.
        /// </summary>
        Object strFileName;
        /// <summary>
        /// Hidden Word process created in the constructor. Page setup, selection moves, printing
        /// and quitting all go through it.
        /// </summary>
        Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that every text box and picture is added to.
        /// </summary>
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        Object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM argument, so Word uses
        /// its default for each one.
        /// </summary>
        Object Nothing;
        /// <summary>
        /// Replaced in liantoword by the split CaseText. Entries 0 to 4 are read, so the split must
        /// yield at least five entries or indexing throws partway through the layout.
        /// </summary>
        string[] jycg;
        /// <summary>
        /// Replaced in liantoword by the split ProposalText. Only entries 0 to 4 are read, so the
        /// split needs at least five entries.
        /// </summary>
        string[] jyzw;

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
        /// Printed right-aligned under the headings on each of the three pages.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// ApproverName, HandlerName and IssuerName appear only on page 1, each passed through
        /// pubfun.underline with width 10. IssueDate uses width 11.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        public string IssuerName;
        public string IssueDate;
        /// <summary>
        /// Source for jycg. Entries 0, 1 and 4 set box heights and push later page 1 rows down;
        /// entries 2 and 3 fill fixed-size boxes.
        /// </summary>
        public string CaseText;
        /// <summary>
        /// Source for jyzw. Entries 0 and 1 fill the underlined blanks on pages 2 and 3, and
        /// entries 2, 3 and 4 are joined into a year, month and day line.
        /// </summary>
        public string ProposalText;
        /// <summary>
        /// Relative to the application startup folder, which liantoword prepends. An empty value
        /// means no stamp picture is placed on pages 2 and 3.
        /// </summary>
        public string StampImagePath;

        /// <summary>
        /// Starts Word hidden and adds a blank document at once. Constructing this object therefore
        /// launches a Word process that stays alive until savetofile or quit is called.
        /// </summary>
        public SimpleProposalWriter()
        {

            Nothing = System.Reflection.Missing.Value;

            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;

            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);


            filename = "test";

            // Placeholder arrays. liantoword replaces both wholesale, so these sizes do not limit
            // what the split returns.
            jycg = new string[5];
            jyzw = new string[14];

            // The text fields start empty rather than null. This keeps StampImagePath.Length and
            // the date concatenation in liantoword from throwing when a caller sets nothing.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";

            CaseText = "";
            ProposalText = "";
            StampImagePath = "";
        }
        /// <summary>
        /// Lays out all three pages, and the order of steps matters. The page breaks are made
        /// first. The selection is then parked at the document start for the page 1 shapes, and
        /// GoTo moves it to pages 2 and 3 before their shapes are added. Any exception stops the
        /// layout; the finally block still ends the progress thread, and the completion message is
        /// skipped.
        /// </summary>
        public void liantoword()
        {

            // The file name is captured here, so changing filename after this call does not change
            // where savetofile writes.
            strFileName = filename;

            // A new progress form is stored in pubfun before the thread starts. Every
            // ProgressValue step below writes to this same object.
            pubfun.CurrentProgressForm = new showjincheng();

            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it. The progress form is shared between this thread
            // and the one started next.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint while this method keeps building the
            // document on the current thread.
            Thread thread = new Thread(pubfun.showjinchengforprint);
            thread.Start();
            try
            {



            // Both arrays are replaced here; their contents drive every variable box below.
            jycg = pubfun.SplitPipeFields(CaseText);
            jyzw = pubfun.SplitPipeFields(ProposalText);

            // The field is rewritten in place with the startup folder in front. A second call on
            // the same object therefore starts from the already-prefixed path.
            if (StampImagePath.Length != 0)
            {
                StampImagePath = Application.StartupPath + "\\" + StampImagePath;
            }

            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Each side margin is 2 cm, converted to points by Word, which is the unit all the
            // text box coordinates below use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2")); ;
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2")); ;
            // Changes only the hidden window's view, not the document content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // A4 portrait is set before any shapes are placed, so the fixed coordinates below
            // assume that page size.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;


            // The values stand for collapse-to-end and a page break.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            object pageBreak = Word.WdBreakType.wdPageBreak;
            // Creates the page structure: an empty paragraph, then a page break after it. The
            // selection then jumps to the start and a second paragraph and break are inserted
            // there. The result is two page breaks, so the document has three pages for GoTo to
            // reach.
            wordApp.Selection.TypeParagraph();

            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Moves the selection back to the document start, so the next paragraph and break are
            // inserted ahead of the first ones.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();

            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Leaves the selection at the start of page 1 while the first set of text boxes is
            // added.
            wordApp.Selection.SetRange(0, 0);



            // Reused for every shape. Each block creates a box, sends it behind text, selects it
            // and then sets its text and style.
            Microsoft.Office.Interop.Word.Shape s;
            Microsoft.Office.Core.MsoTextOrientation TextOrientation;
            TextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of page 1, spanning 160 to 380 horizontally and 100 to 720 vertically.
            // The other page 1 boxes sit inside it, and the footer at 725 sits just below.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 160, 100, 220, 620, ref Nothing);
            // Behind-text placement keeps the boxes from displacing the empty paragraphs and page
            // breaks that hold the three pages.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // Only the frame boxes keep a visible solid single border. Every other box hides its
            // line, so only the text shows.
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Heading boxes are stacked at tops 120, 150 and 185 inside the frame, followed by a
            // dashed separator at 210.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 120, 190, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例单位";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 150, 190, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "适用简易程序建议书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 185, 190, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（存 根）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 165, 210, 200, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "--------------------------------------";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 10;


            // Document number, right-aligned within the 180 to 370 span, so its end lines up with
            // the frame's inner edge.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 230, 190, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            // Rows from here pair a fixed label box at x 170 with an underlined value box to its
            // right or below it. Each row is 30 points under the previous one, plus any growth
            // from earlier multi-line values.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 280, 50, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "案由";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The height is 33 points per chunk that pubfun.CountChunks reports for jycg[0] at
            // width 11. For example, a count of 2 gives a 66-point box starting at 280.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 215, 280, 160, 33 * pubfun.CountChunks(jycg[0], 11), ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jycg[0], 11);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Each chunk beyond the first pushes this row down 33 points. With a count of 3 for
            // jycg[0], the top is 310 + 33 × 2 = 376.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 310 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1), 170, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "被告人基本情况";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The jycg[1] value takes its own row under the label, with width 14 and a height of
            // 33 points per chunk, and it adds its own shift to every row after it.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 340 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1), 200, 33 * pubfun.CountChunks(jycg[1], 14), ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jycg[1], 14);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Both shifts now apply. With counts of 2 for jycg[0] and 3 for jycg[1], the top is
            // 370 + 33 + 66 = 469.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 370 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1), 100, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "送达机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // jycg[2] gets a fixed 30-point box and is not counted, so text longer than one line
            // gets no extra height and does not move later rows.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 235, 370 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1), 135, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jycg[2], 9);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 400 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1), 150, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "适用简易程序理由";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // jycg[3] is padded to width 4 in a 75-point box placed after its label on the same
            // row.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 295, 400 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1), 75, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jycg[3], 4);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // jycg[4] gets a full-width row whose height grows at 33 points per chunk at width 14.
            // This is the third and last value that shifts the rows below it.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 430 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1), 200, 33 * pubfun.CountChunks(jycg[4], 14), ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jycg[4], 14);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // The signature rows start at bases 460, 490, 520 and 550, each offset by the sum of
            // all three shifts. With every count at 1, the offsets are zero and this row sits at
            // exactly 460.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 460 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 80, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "批准人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 225, 460 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 140, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 490 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 80, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "承办人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 225, 490 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 140, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 520 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 80, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 225, 520 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 140, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The rows are not checked against the frame bottom at 720. The last row spans 550 to
            // 580 plus the shift, so a total shift up to 140 points, which is four extra chunks
            // (132), stays inside the frame.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 170, 550 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 100, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发时间";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 235, 550 + 33 * (pubfun.CountChunks(jycg[0], 11) - 1) + 33 * (pubfun.CountChunks(jycg[1], 14) - 1) + 33 * (pubfun.CountChunks(jycg[4], 14) - 1), 135, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The page 1 footer is at a fixed 725 and does not move with the shifted rows.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 230, 725, 100, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第一联统一保存";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            // Absolute page lookup: count 2 selects the second page, and the selection moves to
            // its first character, so the page 2 shapes are added there.
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);



            TextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The page 2 frame spans 100 to 500, which is wider than page 1's frame. All page 2
            // boxes use x positions between 110 and 490.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 100, 100, 400, 620, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 120, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例单位";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 155, 380, 40, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "适用简易程序建议书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Page 2 has this extra heading line, so its separator, number and body rows sit 30
            // points lower than the same rows on page 3.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 200, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（副  本）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 235, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 265, 380, 25, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






            // jyzw[0] is padded to width 22 and fills the blank that the fixed text starting at x
            // 410 follows on the same line.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 140, 320, 300, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jyzw[0], 22);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            pubfun.CurrentProgressForm.ProgressValue = 40;

            s = wordDoc.Shapes.AddTextbox(TextOrientation, 410, 320, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "一案，经";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The fixed sentence is split over two single-line boxes at a fixed point in the text.
            // Editing it means re-splitting it by hand so that each half fits a 380-point line.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 350, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "本院审查，符合《中华人民共和国刑事诉讼法》第一百七";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 380, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "十四条的规定，建议你院对此案适用简易程序审理。";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 410, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "此致";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // jyzw[1] is padded to width 5 and sits just before the fixed text box at x 185.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 440, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jyzw[1], 5);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 185, 440, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "人民法院";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // jyzw[2], jyzw[3] and jyzw[4] are joined with the year, month and day characters
            // without padding. An empty entry still leaves its character in the text.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 300, 580, 180, 55, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = jyzw[2] + "年" + jyzw[3] + "月" + jyzw[4] + "日";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The stamp box is 160 by 160 at 315, 490, overlapping the date box. Both are behind
            // text, so the stamp is drawn across the date line.
            if (StampImagePath.Length != 0)
            {
                s = wordDoc.Shapes.AddTextbox(TextOrientation, 315, 490, 160, 160, ref Nothing);
                s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                s.Select(ref Nothing);
                // The box text is emptied first so that its text range is an empty spot for the
                // picture.
                s.TextFrame.TextRange.Text = "";
                s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // linkToFile false with saveWithDocument true embeds a copy of the image, so the
                // saved document does not need the image file. A missing file makes AddPicture
                // throw, which ends the layout through the finally block.
                object linkToFile = false;
                object saveWithDocument = true;
                // Passing the text frame's range places the picture inline inside the box, so it
                // moves with the box rather than with the page text.
                object ranges = s.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(StampImagePath, ref linkToFile, ref saveWithDocument, ref ranges);
            }



            // The page 2 footer sits at the same fixed 725 as the page 1 footer.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 220, 725, 150, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第二联附卷";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 60;




            // The same GoTo objects are reused, with page 3 as the target, before the third set of
            // shapes.
            what = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);


            TextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 100, 100, 400, 620, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 120, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例单位";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 155, 380, 40, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "适用简易程序建议书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // Page 3 has no copy-mark heading line, so the separator sits at 200 instead of 235
            // and every body row is 30 points higher than on page 2. For example, the jyzw[0]
            // blank is at 290 here instead of 320.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 200, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 235, 380, 25, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






            s = wordDoc.Shapes.AddTextbox(TextOrientation, 140, 290, 300, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jyzw[0], 22);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 410, 290, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "一案，经";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 320, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "本院审查，符合《中华人民共和国刑事诉讼法》第一百七";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 350, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "十四条的规定，建议你院对此案适用简易程序审理。";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            s = wordDoc.Shapes.AddTextbox(TextOrientation, 180, 380, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "此致";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 110, 410, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(jyzw[1], 5);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 185, 410, 80, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "人民法院";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            s = wordDoc.Shapes.AddTextbox(TextOrientation, 300, 580, 180, 55, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = jyzw[2] + "年" + jyzw[3] + "月" + jyzw[4] + "日";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The stamp box matches page 2's stamp box except its top is 485 instead of 490.
            if (StampImagePath.Length != 0)
            {
                s = wordDoc.Shapes.AddTextbox(TextOrientation, 315, 485, 160, 160, ref Nothing);
                s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                s.Select(ref Nothing);
                s.TextFrame.TextRange.Text = "";
                s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                object linkToFile = false;
                object saveWithDocument = true;
                object ranges = s.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(StampImagePath, ref linkToFile, ref saveWithDocument, ref ranges);
            }


            // The page 3 footer uses the same fixed position and size as the page 2 footer.
            s = wordDoc.Shapes.AddTextbox(TextOrientation, 220, 725, 150, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第三联送达人民法院";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Ends the progress thread whether the layout finished or threw, so the progress
            // display does not outlive the method.
            thread.Abort();
            }


            // Reached only when no exception escaped the try block, since an exception propagates
            // past the finally block.
            MessageBox.Show("文书已生成");

        }
        /// <summary>
        /// Prints the whole document with Word's default printer and settings. background false
        /// keeps Word from printing in the background, so the call waits for the print job. Call it
        /// after liantoword, and before savetofile or quit, which end Word.
        /// </summary>
        public void printfile()
        {

            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
ref Nothing, ref Nothing, ref Nothing, ref Nothing

                );



        }
        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and ends Word.
        /// Afterwards wordApp and wordDoc refer to a closed document and a quit process, so no
        /// other method here can follow.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is removed first. A null strFileName, left when
            // liantoword never ran, makes File.Exists return false and skips the delete.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Every SaveAs option is left at Word's default, including the file format.
            wordDoc.SaveAs(ref strFileName, ref Nothing,ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close passes Missing for its save option, but the document has just been saved.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Discards the document without saving and ends Word, for callers that printed or do not
        /// want a file. Like savetofile, this leaves the object without a usable Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
    }
}
