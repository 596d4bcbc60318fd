/*
 * Builds a four-page Word document for a release-from-residential-surveillance decision
 * (解除监视居住决定书) through Word COM interop, placing every piece of text in its own absolutely
 * positioned text box instead of letting it flow in the body. The constructor starts a hidden Word
 * instance with one blank document. Callers then fill the public string fields, set filename and
 * call liantoword. liantoword splits caseContent and suspectContent into field arrays, inserts
 * three page breaks, and lays out the stub, copy, served copy and blank notice pages in that order
 * while a second thread shows progress. Afterwards printfile prints the result, and either
 * savetofile (save, close, quit) or Quit (close without saving) ends the Word session.
 */
using System;
using System.Linq;
using office = Microsoft.Office.Core;
using word = Microsoft.Office.Interop.Word;
using wordop;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
   /// <summary>
   /// Owns one Word application and one document for its whole life. Both are created in the
   /// constructor and released only by savetofile or Quit, so each instance yields one document,
   /// and no other method should be called after either of those two.
   /// </summary>
   public class ReleaseNoticeWriter
    {
       /// <summary>
       /// Backing store for the filename property; the constructor sets it to "test".
       /// </summary>
       private String FileName;
        /// <summary>
        /// Copy of filename taken when liantoword starts. It is held as object because SaveAs takes
        /// the path by ref object. savetofile reads only this copy, so it depends on liantoword
        /// having run and ignores any later change to filename.
        /// </summary>
        private Object strFileName;
        /// <summary>
        /// Hidden Word instance created in the constructor and shut down by savetofile or Quit.
        /// Page setup, selection moves and PrintOut all go through it.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that every text box is added to, and the one savetofile saves and
        /// closes.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for every optional COM
        /// argument, so Word applies its own default for each one.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields of caseContent after splitting. Indexes 0 to 4 fill the stub page, so the split
        /// must yield at least five entries, or the indexing throws IndexOutOfRangeException
        /// partway through page 1.
        /// </summary>
        private string[] jchjsjzhcg;
        /// <summary>
        /// Fields of suspectContent after splitting. Indexes 0 to 5 fill pages 2 and 3, so at least
        /// six entries are needed before those pages can be completed.
        /// </summary>
        private string[] jchjsjzhzw;
        /// <summary>
        /// Input that liantoword passes to pubfun.SplitPipeFields to produce jchjsjzhcg for the
        /// stub page. The constructor gives it no value, so the caller must set it before
        /// liantoword.
        /// </summary>
        public string caseContent;
        /// <summary>
        /// Input split by pubfun.SplitPipeFields into jchjsjzhzw, the values for the copies on
        /// pages 2 and 3. Like caseContent, it has no default and must be set first.
        /// </summary>
        public string suspectContent;
        /// <summary>
        /// approver, handler, issuer and issueDate appear only on the stub page, after 批准人, 承办人,
        /// 填发人 and 填发时间. The constructor starts each one as an empty string rather than null.
        /// </summary>
        public string approver;
        public string handler;
        public string issueDate;
        public string issuer;
        /// <summary>
        /// Document number, printed right-aligned under the heading on all four pages. It is an
        /// empty string unless the caller sets it.
        /// </summary>
        public string documentNumber;

        /// <summary>
        /// Starts Word hidden and adds one blank document using all-default arguments. Merely
        /// creating this object therefore launches a Word process, which stays alive until
        /// savetofile or Quit is called.
        /// </summary>
        public ReleaseNoticeWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            // Documents.Add with all four arguments Missing creates a new document from Word's
            // default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default output name. Because liantoword copies filename at the moment it starts,
            // this value is used only if the caller never sets filename before that call.
            filename = "test";

            // Placeholder arrays. liantoword replaces both with the results of
            // pubfun.SplitPipeFields, so these sizes have no effect on the layout.
            jchjsjzhcg = new string[9];
            jchjsjzhzw = new string[10];
            approver = "";
            handler = "";
            issuer = "";
            issueDate = "";
            documentNumber = "";
            
        }

        /// <summary>
        /// Plain get and set over FileName. It is read once, at the start of liantoword.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        /// <summary>
        /// Lays out the whole document in one pass: page setup, three page breaks to make four
        /// pages, then one batch of text boxes per page. The progress form moves through 5, 25, 45,
        /// 75 and 100 along the way. On success it shows a message box. Any failure from Word or
        /// from missing fields propagates to the caller once the finally block has stopped the
        /// progress thread. Nothing is saved or printed here.
        /// </summary>
        public void liantoword()
        {
            // Snapshot of filename for savetofile. Setting filename after this line does not
            // change where the file is written.
            strFileName = filename;
            // The progress form is created and published on pubfun before the display thread
            // starts. Every ProgressValue write below goes to this same instance.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms check that throws InvalidOperationException when a control is
            // used from a thread other than the one that created its handle. This method writes
            // ProgressValue from the calling thread while pubfun.showjinchengforprint runs on a
            // second thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs pubfun.showjinchengforprint on its own thread, so the long run of Word calls
            // below happens on the calling thread alongside it. The thread is ended with Abort,
            // not joined.
            Thread myth = new Thread(pubfun.showjinchengforprint);
            myth.Start();
            // try/finally with no catch. An exception still reaches the caller, but the progress
            // thread is aborted first.
            try {
            // Both inputs are split before anything is drawn. Everything after this only indexes
            // into the two arrays and never reads caseContent or suspectContent again.
            jchjsjzhcg = pubfun.SplitPipeFields(caseContent);
            jchjsjzhzw = pubfun.SplitPipeFields(suspectContent);
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Left and right margins of 2 cm, converted to points (about 56.7 each).
            // float.Parse("2") gives 2 in any culture, because the text has no decimal separator.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait. The fixed text-box coordinates used below are in points and are laid
            // out for this page size.
            wordApp.Selection.PageSetup.PaperSize = word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = word.WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // Boxed as object because InsertBreak and Collapse take their arguments by ref.
            object pageBreak = word.WdBreakType.wdPageBreak;
            object collapseEnd = word.WdCollapseDirection.wdCollapseEnd;
            // Each of the three identical blocks adds a paragraph, inserts a page break, and moves
            // the selection back to position 0. The body ends up holding three breaks, which gives
            // the four pages the later GoTo calls address, and the selection is left on page 1 for
            // the stub layout.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);

            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            
            // Third and last break. The shapes for the served copy and the notice depend on pages
            // 3 and 4 existing, so the number of these blocks must match the highest page number
            // passed to GoTo.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);

            // Every block from here on follows one pattern. AddTextbox(orientation, left, top,
            // width, height) is given in points, the box is sent behind text and selected, its
            // text and font are set, and its border is hidden. Anchor is left as Missing, so Word
            // chooses the anchoring range.
            Microsoft.Office.Interop.Word.Shape aShape;
            Microsoft.Office.Core.MsoTextOrientation mvobj = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            mvobj = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the stub page, 220 wide and 620 tall from (160,100). It is the only
            // box on this page that keeps its border, drawn as a single solid line.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 160, 100, 220, 620, ref Nothing);
            // msoSendBehindText puts the box behind the body paragraphs. The body holds only empty
            // paragraphs and page breaks, so no text is hidden by the boxes.
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Select makes the new shape the current selection. Nothing in this batch reads the
            // selection again before the next GoTo.
            aShape.Select(ref Nothing);
           
            // The border is set explicitly to solid and single. Its visibility is left at Word's
            // default, which is what separates this frame from the inner boxes that turn their
            // borders off.
            aShape.Line.DashStyle = office.MsoLineDashStyle.msoLineSolid;
            aShape.Line.Style = office.MsoLineStyle.msoLineSingle;

            // Heading stack: office name, title, 存根 marker and a hyphen separator. Each is
            // centered in a borderless box at tops 120, 150, 185 and 210.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 180, 120, 190, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "示例县人民检察院";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            //透明文本框
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 180, 150, 190, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除监视居住决定书";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 180, 185, 190, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "（存 根）";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 165, 210, 200, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "--------------------------------------";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // documentNumber is right-aligned in a 190-wide box starting at 180. Its right edge is
            // at 370, 10 points inside the frame edge at 380.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 180, 230, 190, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = documentNumber;
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphRight;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Label and value rows start at top 280 and step 30 points apart. Labels sit at left
            // 170, and the underlined values sit between left 215 and 235.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 280, 50, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "案由";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Value of field 0 (案由). Its height is 33 points per chunk reported by
            // pubfun.CountChunks at width 11, the same width passed to pubfun.underline, so a
            // longer value gets a taller box: a count of 2 gives a height of 66.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 215, 280, 160, 33 * pubfun.CountChunks(jchjsjzhcg[0], 11), ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhcg[0], 11);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Rows below field 0 move down 33 points for each chunk beyond the first. Here the
            // chunks are counted at width 10, not the 11 used for the box height. With a count of
            // 1 this row sits at 310; with a count of 3 it sits at 310 + 66 = 376.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 310 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1), 180, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 1 (suspect details) gets its own growing box, 33 points per chunk at width 14.
            // It adds a second offset term, at the same width 14, to every row beneath it.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 340 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1), 200, 33 * pubfun.CountChunks(jchjsjzhcg[1], 14), ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhcg[1], 14);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Worked offset: if field 0 counts 2 chunks at width 10 and field 1 counts 3 at width
            // 14, this row sits at 370 + 33 + 66 = 469.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 370 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1), 80, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "执行机关";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 2 (the 执行机关 value) has a fixed height of 30 and adds no offset, so long text
            // in it gets no extra room and does not push later rows down.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 370 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1), 135, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhcg[2], 9);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 400 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1), 100, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除原因";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 3 (the 解除原因 value) is the third growing box, 33 points per chunk at width 9.
            // It uses the same width for its height and for the offset below, as field 1 does.
            // Only field 0 uses different widths (11 for height, 10 for offset).
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 400 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1), 135, 33 * pubfun.CountChunks(jchjsjzhcg[3],9), ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhcg[3],9);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From this row down, all three offsets apply. With counts 1, 1 and 1 the row sits at
            // its base of 430, and each extra chunk in any of the three growing fields adds 33.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 430 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 100, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除时间";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 4 (the 解除时间 value) has a fixed single-row height. No entry after index 4 of
            // jchjsjzhcg is placed on any page.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 430 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 135, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhcg[4],11);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 460 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 80, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "批准人";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The approver, handler and issuer rows share left 225, width 140 and underline width
            // 10. Their values come from the public fields, not from caseContent.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 225, 460 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 140, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(approver, 10);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 490 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 80, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "承办人";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 225, 490 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 140, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(handler,10);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 520 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 80, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "填发人";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 225, 520 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 140, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(issuer, 10);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Last data row, base 550. With every field at one chunk its box ends at 580, while
            // the frame reaches 720, so 140 points of growth (four extra chunks of 33) fit before
            // the rows pass the frame's bottom.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 170, 550 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 100, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "填发时间";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 550 + 33 * (pubfun.CountChunks(jchjsjzhcg[0], 10) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[1], 14) - 1) + 33 * (pubfun.CountChunks(jchjsjzhcg[3], 9) - 1), 135, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(issueDate,11 );
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer at top 725, just below the frame's bottom edge at 720, labelling this page as
            // the first copy (第一联).
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 230, 725, 100, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "第一联统一保存";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 11;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Stub page finished. The ProgressValue write reaches the form from this thread, which
            // relies on the cross-thread check disabled above.
            pubfun.CurrentProgressForm.ProgressValue = 25;


            // Moves the selection onto page 2 so the following shapes are anchored there
            // and not on the stub page. The page batches must stay in this order, because each
            // GoTo depends on where the previous batch left the selection.
            object What = word.WdGoToItem.wdGoToPage;
            object Which = word.WdGoToDirection.wdGoToAbsolute;
            // Count is the absolute page number to jump to. The later batches use 3 and then 4.
            object Count = 2;
            object Name = 2;
            // GoTo returns a Range whose Start is the first character position of page 2.
            object pageStart = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);


            mvobj = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The page 2 frame is wider than the stub's: 400 by 620 from (100,100). The inner
            // boxes use left 110 and width 380, which keeps them 10 points inside the frame on
            // both sides (110 + 380 = 490, frame edge 500).
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 100, 100, 400, 620, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);

            aShape.Line.DashStyle = office.MsoLineDashStyle.msoLineSolid;
            aShape.Line.Style = office.MsoLineStyle.msoLineSingle;

            // Heading for the full copies uses sizes 18 and 24, larger than the stub's 14 and 18,
            // because these boxes are wider.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 120, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "示例县人民检察院";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            //透明文本框
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 155, 380, 40, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除监视居住决定书";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 24;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The 副本 marker appears only on this page. Page 3 uses the same layout without it, so
            // the rows there sit 30 points higher.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 200, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "（副  本）";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 235, 380, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "————————————————————————";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // documentNumber at top 265, right-aligned within the 380-wide inner column.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 265, 380, 25, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = documentNumber;
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphRight;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Addressee line: field 0 of suspectContent, underlined at width 8 and followed by a
            // full-width colon.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 320, 140, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[0],8)+"：";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The 因 label and field 1 share the row at 350. Field 2 continues on the next row.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 350, 50, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "   因";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Rows on pages 2 and 3 have fixed heights of 30 and never shift, unlike the stub, so
            // a long field 1 or 2 is not given more room.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 155, 350, 335, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[1], 24);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 380, 355, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[2], 25);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The comma sits in its own box at left 460, overlapping the last 5 points of the
            // 355-wide field-2 box that ends at 110 + 355 = 465.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 460, 380, 30, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "，";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed wording of the decision, split over two boxes at tops 410 and 440, with no
            // input values.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 410, 380, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "本院根据《中华人民共和国刑事诉讼法》第五十八条的规定，";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 440, 350, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "决定解除对你的监视居住措施。";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date assembled from fields 3, 4 and 5 as year 年, month 月, day 日, so values A, B and
            // C become A年B月C日. No padding or checking is done.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 580, 200, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = jchjsjzhzw[3] + "年" + jchjsjzhzw[4] + "月" + jchjsjzhzw[5] + "日";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer at 725 labelling this page as the second copy (第二联), kept with the file.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 220, 725, 150, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "第二联附卷";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 11;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 2 finished.
            pubfun.CurrentProgressForm.ProgressValue = 45;


            // Separate What3, Which3 and Count3 variables are needed because every ref argument
            // must be a variable. The values match the page 2 jump except for the page number.
            object What3 = word.WdGoToItem.wdGoToPage;
            object Which3 = word.WdGoToDirection.wdGoToAbsolute;
            object Count3 = 3;
            object Name3 = 3;
            object pageStart3 = wordApp.Application.Selection.GoTo(ref What3, ref Which3, ref Count3, ref Name3).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart3, ref pageStart3);

            mvobj = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 repeats page 2's frame and heading but has no 副本 line. The separator is at
            // 200 and every row after it is 30 points higher than on page 2.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 100, 100, 400, 620, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);

            aShape.Line.DashStyle = office.MsoLineDashStyle.msoLineSolid;
            aShape.Line.Style = office.MsoLineStyle.msoLineSingle;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 120, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "示例县人民检察院";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            //透明文本框
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 155, 380, 40, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除监视居住决定书";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 24;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 200, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "————————————————————————";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 235, 380, 25, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = documentNumber;
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphRight;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Addressee at 290 here, against 320 on page 2.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 290, 140, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[0], 8) + "：";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 320, 50, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "   因";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 155, 320, 335, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[1], 24);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 350, 355, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = pubfun.underline(jchjsjzhzw[2], 25);
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 13;
            aShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 460, 350, 30, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "，";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 380, 380, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "本院根据《中华人民共和国刑事诉讼法》第五十八条的规定，";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 410, 350, 30, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "决定解除对你的监视居住措施。";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress reaches 75 partway through page 3, before its date and footer are drawn.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 235, 580, 200, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            // Same year, month and day concatenation as on page 2, from the same three fields.
            aShape.TextFrame.TextRange.Text = jchjsjzhzw[3] + "年" + jchjsjzhzw[4] + "月" + jchjsjzhzw[5] + "日";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer labelling this page as the third copy (第三联), the one served on the suspect.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 220, 725, 150, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 11;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Jump to the last page, page 4, for the blank notice.
            object What4 = word.WdGoToItem.wdGoToPage;
            object Which4 = word.WdGoToDirection.wdGoToAbsolute;
            object Count4 = 4;
            object Name4 = 4;
            object pageStart4 = wordApp.Application.Selection.GoTo(ref What4, ref Which4, ref Count4, ref Name4).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart4, ref pageStart4);

            mvobj = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Same 400 by 620 frame as pages 2 and 3.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 100, 100, 400, 620, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);

            aShape.Line.DashStyle = office.MsoLineDashStyle.msoLineSolid;
            aShape.Line.Style = office.MsoLineStyle.msoLineSingle;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 120, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "示例县人民检察院";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            //透明文本框
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 155, 380, 40, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "解除监视居住决定书";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 24;
            aShape.TextFrame.TextRange.Font.Bold = 1;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 200, 380, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "————————————————————————";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 18;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 235, 380, 25, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            // documentNumber is the only input value used on page 4; nothing from caseContent or
            // suspectContent appears here.
            aShape.TextFrame.TextRange.Text = documentNumber;
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 12;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphRight;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The notice body is one 270-tall box of fixed template text. Its \n characters break
            // the lines at set points, and the underscores leave spaces to be filled in by hand.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 110, 290, 380, 270, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "    本院于_____年___月___日以_________号监视居住决定\n书决定监视居住的犯罪嫌疑人_________（现住____________\n____________），因____________________________________\n___________________________________________________，\n现决定解除对其监视居住措施。\n    特此通知。\n                       此致\n______________________";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphLeft;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date line with blank spaces before 年, 月 and 日, left for handwriting.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 250, 610, 210, 35, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "       年     月    日";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 14;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer labelling this page as the fourth copy (第四联), sent to the executing body.
            aShape = wordDoc.Shapes.AddTextbox(mvobj, 220, 725, 150, 20, ref Nothing);
            aShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            aShape.Select(ref Nothing);
            aShape.TextFrame.TextRange.Text = "第四联送达执行机关";
            aShape.TextFrame.TextRange.Font.Name = "宋体";
            aShape.TextFrame.TextRange.Font.Size = 11;
            aShape.TextFrame.TextRange.ParagraphFormat.Alignment = word.WdParagraphAlignment.wdAlignParagraphCenter;
            aShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // All four pages are drawn; this is the last progress update.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            // Stops the progress thread before the completion message. The finally block aborts it
            // again on every exit path, including this one.
            myth.Abort();

            // Reached only when every step above completed; a thrown exception skips this message.
            MessageBox.Show("文书已生成");
            } finally {
                // Runs on success and on failure. On success the thread has already been aborted
                // once above.
                myth.Abort();
            }
        }

        /// <summary>
        /// Prints with Background false, so Word prints in the foreground rather than queuing the
        /// job in the background. Every other optional argument stays Missing, which means Word's
        /// defaults for range, copies and printer. The document must still be open, so call this
        /// after liantoword and before savetofile or Quit.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(
            ref background,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing,
            ref Nothing);
        }

        /// <summary>
        /// Writes the document to the path captured in strFileName, deleting any existing file
        /// there first. It then closes the document and quits Word, leaving no open document or
        /// Word process, so no other method should follow it. The file format is left to Word's
        /// default because every other SaveAs argument is Missing.
        /// </summary>
        public void savetofile()
        {
            // strFileName stays null until liantoword runs. File.Exists returns false for null, so
            // in that case no delete is attempted.
            if (File.Exists((string)strFileName))
            {
                File.Delete((string)strFileName);
            }
            wordDoc.SaveAs(
                ref strFileName,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
               ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing);
            // Closes with SaveChanges left Missing right after SaveAs, when the document has just
            // been saved.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Quits the hidden Word process started in the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Discards the document without saving and shuts Word down. It is the other way to end a
        /// session, for example after printing only, and it should not follow savetofile, which has
        /// already closed both the document and Word.
        /// </summary>
        public void Quit() 
        {
            // wdDoNotSaveChanges makes Close drop every shape added by liantoword instead of
            // prompting or saving.
            object saveChanges = word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


    }


}
