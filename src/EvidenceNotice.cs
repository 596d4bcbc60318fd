/*
 * Builds a four-page notice in a hidden Word document through COM interop, then lets the caller
 * print it, save it or discard it. The constructor starts an invisible Word instance with one
 * blank document. Callers fill the public text fields, call liantoword to lay out every page, and
 * then call printfile, savetofile or quit. liantoword splits CaseText and EvidenceText into two
 * field arrays and inserts three page breaks. It then places absolutely positioned text boxes page
 * by page, moving the selection to pages 2, 3 and 4 before each group, and pushes rows below
 * multi-line values down in 33-point steps taken from pubfun.CountChunks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Drawing;

namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole life. savetofile and quit both
    /// close that document and quit Word, so an instance serves one notice and is finished after
    /// either call. printfile must therefore come before them.
    /// </summary>
    public class EvidenceNotice
    {

        /// <summary>
        /// Backing store for the filename property; the constructor sets it to "test", and
        /// liantoword copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object copy of the output path, taken from filename when liantoword starts; SaveAs needs
        /// the path by ref as an Object, and savetofile casts it back to string. Setting filename
        /// after liantoword has run does not change this value.
        /// </summary>
        private Object strFileName;
        /// <summary>
        /// The hidden Word instance created in the constructor; printfile, savetofile and quit all
        /// act on it, and the last two end it with Quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document every text box is added to through its Shapes collection, and the
        /// one that savetofile saves and closes.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private Object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional COM argument left at Word's
        /// default, including the Anchor argument of every AddTextbox call.
        /// </summary>
        private Object Nothing;
        /// <summary>
        /// Stub-page fields, filled from CaseText at the start of liantoword; the ten-element array
        /// made in the constructor is replaced by whatever SplitPipeFields returns. Indexes 0 to 5
        /// are read, so the result needs at least six entries or an IndexOutOfRangeException ends
        /// the layout.
        /// </summary>
        private string[] dqzhjtzscg;
        /// <summary>
        /// Fields for pages 2 and 3, filled from EvidenceText in liantoword and replacing the
        /// constructor's fifteen-element array. Indexes 0 to 10 are read, so the result needs at
        /// least eleven entries.
        /// </summary>
        private string[] dqzhjtzsfb;
        /// <summary>
        /// Raw input that liantoword hands to pubfun.SplitPipeFields to produce dqzhjtzscg; it must
        /// be set before liantoword runs.
        /// </summary>
        public string CaseText;
        /// <summary>
        /// Raw input that liantoword hands to pubfun.SplitPipeFields to produce dqzhjtzsfb; it must
        /// be set before liantoword runs.
        /// </summary>
        public string EvidenceText;
        /// <summary>
        /// Approver, Handler and Issuer appear only on page 1, each passed through pubfun.underline
        /// with width 10; the constructor's empty-string defaults keep them non-null if the caller
        /// never sets them.
        /// </summary>
        public string Approver;
        public string Handler;
        /// <summary>
        /// Printed only on page 1, through pubfun.underline with width 11; the dates on pages 2 and
        /// 3 come from dqzhjtzsfb instead.
        /// </summary>
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Written as is, right-aligned, near the top of pages 1 to 3; page 4 has no number box.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Starts Word hidden and adds one blank document before any other member runs, so
        /// liantoword, printfile, savetofile and quit can assume wordApp and wordDoc exist. The
        /// empty-string defaults let liantoword pass the person, date and number fields to
        /// pubfun.underline or to TextRange.Text without null values.
        /// </summary>
        public EvidenceNotice()
        {
            // Must be assigned first, because the Documents.Add call two lines down passes it for
            // each of its four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // The instance is never shown; the only visible feedback during the layout comes from
            // the progress form and the closing message box.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default output name, written through the property. liantoword captures it into
            // strFileName, so a caller that wants another path must set filename before calling
            // liantoword.
            filename = "test";
            dqzhjtzscg = new string[10];
            dqzhjtzsfb = new string[15];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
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
        /// Lays out the whole notice in one pass. It reads CaseText, EvidenceText, DocumentNumber
        /// and the person and date fields as they are at call time, so they must be set first.
        /// Pages 2 to 4 each start with a 400 by 620 point dashed frame; page 1's frame is only 220
        /// wide. Labels and values follow at fixed left offsets. On success it shows a message box;
        /// if a COM call or an array index throws, the progress thread is aborted, the exception
        /// leaves the method, and no message appears.
        /// </summary>
        public void liantoword()
        {
            // Captures the path now, so savetofile later writes to the name that was set when this
            // layout was built.
            strFileName = filename;
            // A new progress form is created on every call and stored where pubfun's thread method
            // and the ProgressValue updates below can both reach it.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms' check on controls touched from a thread other than the one that
            // created their handle. This method sets ProgressValue from its own thread while
            // newThread runs pubfun.showjinchengforprint, and with the check on, that access can
            // raise an InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread because this thread is busy with a long
            // run of blocking COM calls until the layout ends.
            Thread newThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            newThread.Start();
            // Everything after the thread start sits inside try, so the finally aborts the
            // progress thread whether the layout completes or a COM call or index throws.
            try {
            // The two splits come first because every later box that shows input, or whose height
            // or position depends on it, indexes these arrays.
            dqzhjtzscg = pubfun.SplitPipeFields(CaseText);
            dqzhjtzsfb = pubfun.SplitPipeFields(EvidenceText);
            // Progress milestones set in this method are 5, 25, 45, 75 and 100, placed between the
            // page groups.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints turns 2 cm into about 56.7 points; Convert.ToSingle parses the
            // literal "2" to 2.0 first. The same margin is applied on the right.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            // Only scrolls the hidden window's view; it changes nothing that is saved or printed.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            
            // The box coordinates below are in points on an A4 sheet of about 595 by 842 points.
            // For example, a frame at left 100 and 400 wide ends at x 500, and the footer boxes at
            // top 725 and 20 tall end at 745, both inside the sheet.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            // InsertBreak and Collapse take their arguments by ref as Object, so the enum values
            // are boxed once here and reused for each break.
            Object pageBreak = Word.WdBreakType.wdPageBreak;
            // Each of the three identical groups that follow types a paragraph, collapses to its
            // end, inserts a page break and returns the selection to position 0. The document then
            // has four pages and the selection sits at the very start, where the page-1 boxes
            // below are added.
            Object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            // Reused for each new box; reassigning it only drops the reference, while the shape
            // stays in wordDoc.Shapes.
            Word.Shape dt;
            MsoTextOrientation orientation = new MsoTextOrientation();

            // The vertical East Asian text orientation set here is passed to every AddTextbox call
            // in this method.
            orientation = MsoTextOrientation.msoTextOrientationVerticalFarEast;
            // Page-1 frame: left 160, top 100, 220 wide, 620 tall, so it spans x 160 to 380 and y
            // 100 to 720. The content boxes on this page stay between x 165 and 375.
            dt = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 620, ref Nothing);
            // Brings the shape in front of the body text, as the boxes after it also do, so the
            // empty paragraphs and page breaks do not cover it.
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // Only the frames keep a visible outline, set here as a dashed single line; the
            // content boxes turn their outline off with Line.Visible set to false.
            dt.Line.DashStyle = MsoLineDashStyle.msoLineSysDash;
            dt.Line.Style = MsoLineStyle.msoLineSingle;
            // Agency heading: bold, 14 point and centred across a 190-point box at x 180, which is
            // centred inside the 220-point frame (180 + 95 = 275, and 160 + 110 = 270 for the
            // frame).
            dt = wordDoc.Shapes.AddTextbox(orientation, 180, 120, 190, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "示例机关";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.Font.Bold =1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            
            // Title box at 18 point, sitting just under the heading (120 + 30 = 150).
            dt = wordDoc.Shapes.AddTextbox(orientation, 180, 150, 190, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "调取证据通知书";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Subtitle line, 12 point and not bold, placed at 185, directly under the 35-point
            // title box that ends there.
            dt = wordDoc.Shapes.AddTextbox(orientation, 180, 185, 190, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "（存 根）";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 12;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // A row of hyphens drawn as text serves as the separator; the box is 200 wide at x 165
            // and ends at x 365.
            dt = wordDoc.Shapes.AddTextbox(orientation, 165, 210, 200, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "--------------------------------------";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 12;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Right alignment puts DocumentNumber against the right edge of the 190-point box, at
            // x 370.
            dt = wordDoc.Shapes.AddTextbox(orientation, 180, 230, 190, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = DocumentNumber;
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 12;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Label column at x 170, 50 wide; its value box starts at 215 on the same row, leaving
            // 5 points of overlap.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170, 280, 50, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "案由";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Height is one 33-point line per chunk that pubfun.CountChunks reports for field 0 at
            // width 11. For example, 2 chunks give 66 points, and each later row on this page
            // moves down by 33 × (2 − 1) = 33.
            dt = wordDoc.Shapes.AddTextbox(orientation, 215, 280, 160, 33 * pubfun.CountChunks(dqzhjtzscg[0], 11), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // The same width, 11, goes to pubfun.underline and to CountChunks just above, so the
            // text and the box height are computed on the same width.
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[0], 11);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Base row 310 is 30 below the 280 row, plus 33 points for each chunk of field 0
            // beyond the first. With 3 chunks the label lands at 310 + 66 = 376, and with 1 chunk
            // it stays at 310.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170, 310 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1), 180, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Field 1 runs a full 200 points wide under its label and grows by 33 points per chunk
            // at width 14, with the same field-0 shift as its label.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170, 340 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(dqzhjtzscg[1], 14), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[1], 14);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The shift now adds both multi-line fields. With field 0 at 2 chunks and field 1 at
            // 3, this row moves from 370 to 370 + 33 + 66 = 469.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170, 370 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1), 100, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "调取证据名称";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Field 2 shares the row with its label, starting at x 265, and has a fixed 30-point
            // height, so its length adds no shift to the rows below.
            dt = wordDoc.Shapes.AddTextbox(orientation, 265,
              370 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1), 105, 30, ref Nothing);
            
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[2], 7);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Field 3 gets its own row under the field-2 row, with a height of one 33-point line
            // per chunk at width 14.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,
              400 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1), 200, 33 * pubfun.CountChunks(dqzhjtzscg[3], 14), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[3], 14);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // From here on the shift also includes field 3's extra chunks, so three separate
            // multi-line fields now stack their growth.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,430 +33*(pubfun.CountChunks(dqzhjtzscg[0],11)-1)+33*(pubfun.CountChunks(dqzhjtzscg[1],14)-1)+33*(pubfun.CountChunks(dqzhjtzscg[3],14)-1), 130, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "证据持有人（单位）";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Field 4 sits beside its 130-point label at x 295 with a 75-point box and width 4, so
            // it holds a short value on a single row.
            dt = wordDoc.Shapes.AddTextbox(orientation, 295,
              430 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1), 75, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[4], 4);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Field 5 is the last multi-line field on this page; its height grows with its chunk
            // count at width 14.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,
              460 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1), 200, 33 * pubfun.CountChunks(dqzhjtzscg[5], 14), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzscg[5], 14);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Rows 490 to 580 sit 30 apart and all carry the same total shift from fields 0, 1, 3
            // and 5. The last row ends at 610 plus that shift, so up to 110 points of shift stay
            // above the frame's bottom edge at 720.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,490 +33*(pubfun.CountChunks(dqzhjtzscg[0],11)-1)+33*(pubfun.CountChunks(dqzhjtzscg[1],14)-1)+33*(pubfun.CountChunks(dqzhjtzscg[3],14)-1)+33*(pubfun.CountChunks(dqzhjtzscg[5],14)-1), 80, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "批准人 ";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Approver's value starts at x 225, 55 points right of its label, and spans 140 points
            // to x 365.
            dt = wordDoc.Shapes.AddTextbox(orientation, 225,
              490 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 140, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // The person rows (approver, handler, issuer) repeat one label-and-value pattern, each
            // 30 points lower than the last.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,520 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1)+33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 140, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "承办人 ";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 225,
              520 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 140, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // Handler uses the same width, 10, and the same x 225 as the approver value, so the
            // values line up in one column.
            dt.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,550 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1)+33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 80, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "填发人 ";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 225,
              550 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 140, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // Issuer follows the same width and column as the two rows above it.
            dt.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // The date label is 80 wide like the approver and issuer labels, so its value box
            // starts further right, at 235.
            dt = wordDoc.Shapes.AddTextbox(orientation, 170,580 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1)+33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 80, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "填发时间";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 235,
              580 + 33 * (pubfun.CountChunks(dqzhjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[3], 14) - 1) + 33 * (pubfun.CountChunks(dqzhjtzscg[5], 14) - 1), 135, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // IssueDate is padded to width 11, one more than the names, and fills 135 points to x
            // 370.
            dt.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The footer is placed at a fixed top of 725, below the frame's bottom at 720, and
            // does not move with the row shift.
            dt = wordDoc.Shapes.AddTextbox(orientation, 230, 725, 100, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "第一联统一保存";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 11;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;

            // Page 1 is complete at this point, so progress moves to 25 before the page-2 boxes.
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo takes its arguments by ref as Object, so the page target is built from boxed
            // values: the item is a page and the direction is absolute.
            Object what = Word.WdGoToItem.wdGoToPage;
            Object direction = Word.WdGoToDirection.wdGoToAbsolute;
            // With an absolute direction, count names the page number itself, here page 2, rather
            // than a number of pages to move.
            Object count = 2;
            Object name = 2;
            // Moves the selection to the start of page 2 before the second group of boxes is
            // added. The first group was added while the selection sat at position 0 on page 1.
            // pageStart keeps the character offset of that page start.
            Object pageStart = ((Word._Application)wordApp.Application).Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationVerticalFarEast;
            // Page-2 frame, x 100 to 500 and y 100 to 720; the headings span 110 to 490, 10 points
            // inside it on both sides.
            dt = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.Line.DashStyle = MsoLineDashStyle.msoLineSysDash;
            dt.Line.Style = MsoLineStyle.msoLineSingle;
            // Agency heading at 18 point, larger than on page 1 because this frame is nearly twice
            // as wide.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "示例机关";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The title's characters are separated by spaces to spread it across the 380-point box
            // at 24 point.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "调 取 证 据 通 知 书";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 24;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // This subtitle row exists only on page 2, which is why every later row here sits 15
            // points lower than the matching row on page 3.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "（副  本）";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The rule is drawn as a row of em dashes at 18 point, centred across the box.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "————————————————————————";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;

            // DocumentNumber, right-aligned against x 490, under the rule.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 265, 380, 25, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = DocumentNumber;
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 12;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;

            // Field 0 is the addressee, padded to width 11; the colon box at x 265 follows it on
            // the same row.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 160, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[0],11);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 265, 320, 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "：";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Fixed text whose leading spaces indent the opening line; it fills the full 380-point
            // width.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 380, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第四十五条的规定，";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The label takes the left 160 points, and field 1 follows at x 265 on the same row at
            // 380.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 160, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "本院需要对在你处的下列证据：";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 265, 380, 225, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // Field 1 is padded to width 16 to fill the 225-point box that runs to x 490.
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[1], 16);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Fields 2, 3 and 4 are joined into one string and shown in a single box. Its height
            // is one 33-point line per chunk at width 27; with 2 chunks the box is 66 tall and the
            // rows below move down 33.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 380, 33 * pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            // The same concatenation is passed to pubfun.underline, so the underlined text and the
            // measured height come from the same joined string.
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 28);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // First row after the joined fields: base 440, 30 below the box's 410 top, plus 33
            // points for each chunk beyond the first.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 190, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "予以调取。请将上列证据于";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // The deadline date is built from three raw fields: field 5 here and fields 6 and 7
            // below. Each is written without pubfun.underline padding, so the underline is only as
            // long as the value.
            dt = wordDoc.Shapes.AddTextbox(orientation, 295,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 50, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[5];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Fixed year character between field 5 and field 6; the pieces on this row sit 25
            // points apart from x 335 to x 435.
            dt = wordDoc.Shapes.AddTextbox(orientation, 335,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "年";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Field 6, the month value, goes in a 30-point box, so only a short value fits on this
            // row.
            dt = wordDoc.Shapes.AddTextbox(orientation, 360,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[6];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            dt = wordDoc.Shapes.AddTextbox(orientation, 385,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "月";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Field 7, the day value, sits between the month character and the closing text at x
            // 435.
            dt = wordDoc.Shapes.AddTextbox(orientation, 410,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[7];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 435,
              440 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 45, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "日前";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // The sentence ends on its own row, 30 below the deadline row and carrying the same
            // shift.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110,
              470 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 95, 30, ref Nothing);
            
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "送交我院。";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The signing date joins fields 8, 9 and 10 with fixed year, month and day characters.
            // Its box sits at a fixed top of 600 regardless of how many lines the evidence text
            // takes.
            dt = wordDoc.Shapes.AddTextbox(orientation, 280, 600, 200, 60, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text =
                dqzhjtzsfb[8] + "年" + dqzhjtzsfb[9] + "月" + dqzhjtzsfb[10] + "日";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The footer text differs per page and is the only thing telling pages 2 to 4 apart at
            // the bottom.
            dt = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "第二联附卷";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 11;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Page 2 is complete, so progress moves to 45 before page 3.
            pubfun.CurrentProgressForm.ProgressValue = 45;
            what = Word.WdGoToItem.wdGoToPage;
            direction = Word.WdGoToDirection.wdGoToAbsolute;
            // Same absolute page jump as before, now to page 3; only count and name change.
            count = 3;
            name = 3;
            // The selection moves to the start of page 3, the point from which the page-3 boxes
            // are added.
            pageStart = ((Word._Application)wordApp.Application).Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationVerticalFarEast;
            // Page-3 frame, same size and place as on page 2.
            dt = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.Line.DashStyle = MsoLineDashStyle.msoLineSysDash;
            dt.Line.Style = MsoLineStyle.msoLineSingle;
            // Page 3 repeats page 2 without the subtitle row, so from the rule onward each row is
            // 15 points higher: the rule at 200 instead of 235, and the number at 235 instead of
            // 265.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "示例机关";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "调 取 证 据 通 知 书";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 24;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "————————————————————————";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;

            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 25, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = DocumentNumber;
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 12;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;

            // Addressee row at 305, 15 above page 2's 320; the colon and later rows keep that same
            // 15-point offset.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 305, 160, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[0],11);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 265, 305, 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "：";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 335, 380, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第四十五条的规定，";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 365, 160, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "本院需要对在你处的下列证据：";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 265, 365, 225, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[1], 16);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The joined evidence text is measured and padded exactly as on page 2, so both pages
            // grow by the same amount for the same input.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 395, 380, 33 * pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27), ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = pubfun.underline(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 28);
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // 425 is page 2's 440 moved up 15, plus the same 33-point shift per extra chunk.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 190, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "予以调取。请将上列证据于";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // The deadline pieces repeat page 2's x positions (295, 335, 360, 385, 410, 435) on
            // the shifted 425 row.
            dt = wordDoc.Shapes.AddTextbox(orientation, 295,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 50, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[5];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 335,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "年";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            dt = wordDoc.Shapes.AddTextbox(orientation, 360,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[6];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            dt = wordDoc.Shapes.AddTextbox(orientation, 385,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "月";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            dt = wordDoc.Shapes.AddTextbox(orientation, 410,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 30, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = dqzhjtzsfb[7];
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 13;
            dt.TextFrame.TextRange.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 435,
              425 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 45, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "日前";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Progress reaches 75 before the last rows of page 3 are placed, not after the page is
            // done.
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // The closing sentence again sits 30 below the deadline row.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110,
              455 + 33 * (pubfun.CountChunks(dqzhjtzsfb[2] + dqzhjtzsfb[3] + dqzhjtzsfb[4], 27) - 1), 95, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "送交我院。";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The signing date sits at 590, 10 higher than page 2's 600, while the other rows are
            // 15 higher.
            dt = wordDoc.Shapes.AddTextbox(orientation, 280, 590, 200, 60, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text =
                dqzhjtzsfb[8] + "年" + dqzhjtzsfb[9] + "月" + dqzhjtzsfb[10] + "日";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Footer at the same fixed 725 position as on the other pages.
            dt = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "第三联送达提供证据的单位或个人";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 11;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;


            // The last jump moves the selection to page 4, the final page created by the three
            // breaks.
            what = Word.WdGoToItem.wdGoToPage;
            direction = Word.WdGoToDirection.wdGoToAbsolute;
            count = 4;
            name = 4;
            // The selection is now at the start of page 4, so the page-4 boxes are added from
            // there.
            pageStart = ((Word._Application)wordApp.Application).Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            orientation = MsoTextOrientation.msoTextOrientationVerticalFarEast;
            // Page-4 frame, same geometry as pages 2 and 3.
            dt = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.Line.DashStyle = MsoLineDashStyle.msoLineSysDash;
            dt.Line.Style = MsoLineStyle.msoLineSingle;
            // This heading box is 180 wide at x 220, so its centred text is centred near x 310
            // rather than at 300 as on the other pages.
            dt = wordDoc.Shapes.AddTextbox(orientation, 220, 120, 180, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "示例机关";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "调 取 证 据 通 知 书";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 24;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Page 4's subtitle sits at 200 like page 2's, with the rule below it at 235.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "（回  执）";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.Font.Bold = 1;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "————————————————————————";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 18;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Page 4 takes no input: the body is one fixed 220-point-tall box whose newline
            // characters split the blank lines, and the underscores are printed blanks to fill in
            // by hand.
            dt = wordDoc.Shapes.AddTextbox(orientation, 110, 315, 380, 220, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text =  "________________人民检察院：\n"+
                "    你院  _________________号调取证据通知书收悉，现将\n" +
              "____________________________________________________\n____________________________________________________\n"+
                "______________________________________送交你院。";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // The date is an empty template of spaces and fixed characters, right-aligned in a box
            // at x 250.
            dt = wordDoc.Shapes.AddTextbox(orientation, 250, 600, 200, 60, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text =
                "        年   月   日 ";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 14;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            dt.Line.Visible = MsoTriState.msoFalse;
            
            // Footer for the fourth page, at the same fixed position as the others.
            dt = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            dt.ZOrder(MsoZOrderCmd.msoBringInFrontOfText);
            dt.Select(ref Nothing);
            dt.TextFrame.TextRange.Text = "第四联退回后附卷";
            dt.TextFrame.TextRange.Font.Name = "宋体";
            dt.TextFrame.TextRange.Font.Size = 11;
            dt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dt.Line.Visible = MsoTriState.msoFalse;
            // Reached only when every box was added; a throw earlier skips it and goes straight to
            // the finally.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { newThread.Abort(); }
            // Sits after the finally, so the message appears only when the layout finished without
            // an exception; the progress thread has already been aborted by then.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints the whole document on Word's active printer with default settings. Background set
        /// to false makes PrintOut return only after Word has handled the print job, not while
        /// printing runs in the background. It needs the open document, so it belongs after
        /// liantoword and before savetofile or quit.
        /// </summary>
        public void printfile()
        {
            // Boxed as an object because PrintOut takes every argument by ref; the other arguments
            // are left at Word's defaults through Nothing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves the document to the path captured by liantoword, then closes it and quits Word.
        /// After this call wordApp and wordDoc no longer refer to a running instance, so printfile
        /// and quit can't follow it on the same object.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the path is removed first, so the file on disk afterwards is
            // the one SaveAs writes from this document.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Only the file name is given; format and the other options stay at Word's defaults.
            wordDoc.SaveAs(ref strFileName , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing with default options right after SaveAs leaves no unsaved changes to ask
            // about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends the instance without saving: the document is closed and Word is quit, and no file
        /// is written.
        /// </summary>
        public void quit()
        {
            // Passed to both Close and Quit so Word drops the unsaved notice instead of asking
            // whether to save it.
            Object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
