/*
 * Builds a three-page Word document through COM interop, placing each label and each filled-in
 * value as its own floating text box at fixed point coordinates: a narrow stub on page 1 and two
 * near-identical full-width copies on pages 2 and 3. The constructor starts a hidden Word instance
 * with one blank document. The caller sets the public string fields and then calls liantoword,
 * which splits CaseContent and ReasonContent into arrays and places the boxes. printfile may
 * follow, and each instance must end with savetofile or quit, the only members that close the
 * document and call Quit. During layout a progress form runs on a second thread, which is aborted
 * in a finally block.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Each object owns one Word instance and one document, and can be used once: savetofile and
    /// quit both end Word, so no later call can reach the document.
    /// </summary>
    public class DetentionExtensionReport
    {
        #region 文件保存路径
        /// <summary>
        /// Backing field for filename. The path savetofile actually uses is the copy taken into
        /// strFileName when liantoword starts.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Plain get and set with no checks. Because liantoword copies the value once at its start,
        /// changing filename after liantoword has begun does not change where savetofile writes.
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
        #endregion

        #region 定义所需变量
        /// <summary>
        /// Held as object rather than string because Document.SaveAs takes its file name by ref
        /// object. savetofile also casts it back to string for the File checks, so it must hold a
        /// string or be null.
        /// </summary>
        private object strFileName;//保存文档的路径
        /// <summary>
        /// The Word instance this object starts in its constructor and owns. It stays running,
        /// hidden, until savetofile or quit calls Quit, so an instance that reaches neither leaves
        /// Word open.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The only document created here. liantoword reaches it both through this field and
        /// through wordApp.Selection and wordApp.ActiveDocument, and those agree only while it is
        /// Word's active document.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;//文档
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed by ref for every optional COM parameter the code leaves
        /// out, so Word applies its own default for each one.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Stub-page values, replaced in liantoword by the array pubfun.SplitPipeFields returns for
        /// CaseContent. The code reads elements 0 to 5, so a shorter array throws
        /// IndexOutOfRangeException partway through layout.
        /// </summary>
        private string[] qybgshcg;
        /// <summary>
        /// Copy-page values taken from ReasonContent. Pages 2 and 3 read elements 0 to 19, so the
        /// split result needs at least 20 entries; otherwise layout stops with
        /// IndexOutOfRangeException after some boxes already exist.
        /// </summary>
        private string[] qybgshzw;
        /// <summary>
        /// Inputs the caller sets before liantoword. The constructor gives the five name, date and
        /// number fields empty strings but leaves CaseContent and ReasonContent null until the
        /// caller assigns them.
        /// </summary>
        public string CaseContent, ReasonContent, ApproverName, HandlerName, IssueDate, IssuerName, DocumentNumber;
        #endregion

        #region 创建构造函数
        /// <summary>
        /// Starts Word and creates the blank document at once, so constructing this object launches
        /// a Word process even if liantoword is never called. quit or savetofile must follow to end
        /// that process.
        /// </summary>
        public DetentionExtensionReport()
        {
            #region 初始化变量
            // Must come first, because the Documents.Add call below passes this value by ref for
            // all four of its optional arguments.
            Nothing = System.Reflection.Missing.Value;
            #endregion

            #region 调用word类库
            this.wordApp = new ApplicationClass();
            // Keeps the instance hidden, so all layout, printing and saving happen without a
            // visible Word window.
            wordApp.Visible = false;
            #endregion

            #region 创建docment
            // With all four arguments omitted, Word creates a new blank document from its default
            // template. It becomes the active document that wordApp.Selection works on in
            // liantoword.
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            #endregion

            // A bare name with no folder or extension. Callers are expected to set filename to a
            // real path before liantoword copies it.
            filename = "test";
            // These sizes only hold until liantoword assigns the split results, which decide the
            // real lengths.
            qybgshcg = new string[10];
            qybgshzw = new string[24];
            // Set to empty rather than null so that the underline calls for these fields in
            // liantoword receive a string even when the caller never sets them.
            ApproverName = "";
            HandlerName="";
            IssuerName="";
            IssueDate="";
            DocumentNumber = "";
            
            
            }
        #endregion
        #region 生成文书
        /// <summary>
        /// Lays out all three pages in one pass and shows a message box when done. It assumes a
        /// fresh document: a second call on the same instance would insert two more page breaks at
        /// the document start and add a full second set of text boxes over the first. Progress is
        /// reported at fixed milestones (5, 20, 40, 60, 80, 90, 100) through
        /// pubfun.CurrentProgressForm.
        /// </summary>
        public void liantoword()
        {
            // Captures the save path now, because savetofile later reads strFileName, not the
            // filename property.
            strFileName = filename;
            // The progress form is stored in a shared static on pubfun so that the thread started
            // below and this method reach the same instance. This method only writes its
            // ProgressValue.
            pubfun.CurrentProgressForm = new showjincheng();
            // The form is handled by another thread while ProgressValue is written from this one.
            // With the Windows Forms cross-thread check off, those writes do not raise the
            // debugging InvalidOperationException if they touch controls.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs pubfun.showjinchengforprint on a separate thread so it can proceed while this
            // thread is busy with COM calls. The thread is never joined, only aborted in the
            // finally block.
            Thread jcthread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            jcthread.Start();
            // The try covers every step after the progress thread starts. An exception from
            // splitting, indexing or any Word call therefore still reaches the Abort in finally
            // before it propagates to the caller.
            try
            {


            // Both arrays are replaced here. Every later index into them relies on the split
            // producing enough elements: 6 for the stub and 20 for the copies.
            qybgshcg = pubfun.SplitPipeFields(CaseContent);
            qybgshzw = pubfun.SplitPipeFields(ReasonContent);
            // First progress step, after both inputs are split and before any page setup.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints turns 2 cm into about 56.7 points. The margins shape only the
            // body text flow, because the text boxes are placed by absolute point values.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // All hard-coded coordinates below assume an A4 portrait page of about 595 by 842
            // points. The outer frames end at y 720 and the footers occupy y 725 to 745.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int pagehight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // InsertBreak and Collapse take their arguments by ref object, so the enum values are
            // boxed once here and reused for both breaks.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Builds the three pages. It types an empty paragraph, collapses to its end and
            // inserts a page break there, which gives two pages. Jumping back to position 0 and
            // repeating inserts a second break near the start, which gives three pages. The final
            // SetRange(0, 0) leaves the insertion point on page 1, where the stub shapes are added
            // next.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0,0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            // One variable per page group is reused for every box. Reassigning it only drops the
            // reference, and each earlier box stays in wordDoc.Shapes.
            Microsoft.Office.Interop.Word.Shape shape, shape2;
            MsoTextOrientation forigently;
            #region 存根
            // Every box in the document uses horizontal text. The value is reassigned at the start
            // of each page region.
            forigently = MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the stub, spanning x 160 to 380 and y 100 to 720. It is the only stub
            // box that keeps a visible border, so it draws the form outline around the boxes
            // placed inside it.
            shape = wordDoc.Shapes.AddTextbox(forigently, 160, 100, 220, 620, ref Nothing);
            // Sending each box behind text stops it from wrapping the empty paragraphs and page
            // breaks, so the three-page structure built above does not shift as boxes are added.
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Selecting the new shape changes wordApp.Selection. The GoTo calls further down move
            // the selection again before each later page's boxes are added.
            shape.Select(ref Nothing);
            // Solid single outline for the frame. Every other box below turns its outline off with
            // Line.Visible.
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;
            // Header boxes sit inside the frame with a 20-point left inset (x 180) and are 190
            // wide, so they end at x 370, 10 points short of the frame's right edge.
            shape = wordDoc.Shapes.AddTextbox(forigently, 180, 120, 190, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "青柳区检察署";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            // Bold is an int in this interop, and a nonzero value turns it on.
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 180, 150, 190, 70, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The title is split over two lines inside one box 70 points tall, which leaves room
            // for two 18-point lines.
            shape.TextFrame.TextRange.Text = "提请批准延长\n侦查羁押期限报告书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Stub label in 12-point type, not bold, centred under the title.
            shape = wordDoc.Shapes.AddTextbox(forigently, 180, 230, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（存 根）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;
            // A dashed text line across the stub separates the heading block from the document
            // number and the form rows.
            shape = wordDoc.Shapes.AddTextbox(forigently, 165, 255, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "--------------------------------------";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 180, 275, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // DocumentNumber is placed as given and right-aligned. An empty value, which the
            // constructor sets by default, leaves a blank box.
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;
            // From here the stub is a column of rows. Each row's top is a base value plus 33
            // points for every extra line taken by the multi-line values above it, so longer text
            // pushes later rows down instead of overlapping them.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 310, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "案由";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Height is 33 points per line, with the line count taken from pubfun.CountChunks at
            // the same width, 11, that underline uses on the next line. The two widths must stay
            // equal or the box height will not match the text. For example, a count of 2 gives a
            // 66-point box from y 310 to 376.
            shape = wordDoc.Shapes.AddTextbox(forigently, 215, 310, 160, 33 * pubfun.CountChunks(qybgshcg[0], 11), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(qybgshcg[0], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            // The whole returned string is underlined as one run, so the underline is as long as
            // whatever pubfun.underline returns.
            shape.TextFrame.TextRange.Underline =WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Moves down 33 points for each line beyond the first in qybgshcg[0]. With a count of
            // 2 this label sits at y 373 instead of 340. A count of 0 would make the offset -33
            // and pull the label up over the row above.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 340 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1), 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Second multi-line value, at width 14 inside a 200-wide box. Its own extra lines are
            // added to the offset of every row from y 400 down.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 370 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1), 200,33* pubfun.CountChunks(qybgshcg[1],14) , ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Uses the same width, 14, as the CountChunks call that sized this box above.
            shape.TextFrame.TextRange.Text = pubfun.underline(qybgshcg[1],14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline =WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Progress after the first two variable-height rows are laid out.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The offset now sums two terms: extra lines from qybgshcg[0] at width 11 and from
            // qybgshcg[1] at width 14.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 400 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1), 130, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "提请批准延长理由";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Short values such as qybgshcg[2] and qybgshcg[4] sit on the same row as their label.
            // They start at x 295 in a fixed 75-by-30 box and never add to the offset.
            shape = wordDoc.Shapes.AddTextbox(forigently, 295, 400 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1), 75, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(qybgshcg[2],4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Third multi-line value, at width 14. Its height grows with its line count, and its
            // extra lines feed the offsets of the rows at 460 and below.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 430 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1), 200, 33 * pubfun.CountChunks(qybgshcg[3], 14), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(qybgshcg[3],14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Label row for the requested period. Its y adds the extra lines of qybgshcg[3] to the
            // two earlier terms.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 460 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1), 130, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "提请批准延长期限";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 295, 460 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1), 75, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline( qybgshcg[4],4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Fourth and last variable-height value. From the approver row down, every row carries
            // the full offset from qybgshcg[0], [1], [3] and [5].
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 490 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1), 200, 33 * pubfun.CountChunks(qybgshcg[5], 14), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(qybgshcg[5], 14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Full offset example: counts of 2, 1, 3 and 1 for qybgshcg[0], [1], [3] and [5] give
            // 33 + 0 + 66 + 0 = 99. That puts this row at y 619 and the issue-date row at y 709.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 520 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "批准人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Name values start at x 225 and are underlined at width 10. ApproverName, HandlerName
            // and IssuerName default to empty strings, not null.
            shape = wordDoc.Shapes.AddTextbox(forigently, 225, 520 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(ApproverName,10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // The rows at 520, 550 and 580 repeat one pattern: a 70-wide label at x 170 and a
            // 140-wide underlined name at x 225.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 550 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "承办人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 225, 550 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(HandlerName,10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 580 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 225, 580 + 33*(pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(IssuerName,10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            // Last row. With no extra lines it spans y 610 to 640, and the frame ends at 720. All
            // rows therefore stay inside the frame while the extra lines total 2 or fewer (66
            // points); a third extra line pushes this row's bottom to 739.
            shape = wordDoc.Shapes.AddTextbox(forigently, 170, 610 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 85, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(forigently, 235, 610 + 33 * (pubfun.CountChunks(qybgshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qybgshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qybgshcg[5], 14) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // IssueDate is underlined at width 11, one wider than the name rows, in a box that
            // starts at x 235 to clear the four-character label.
            shape.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The footer has a fixed position just below the frame bottom at 720 and does not move
            // with the row offsets.
            shape = wordDoc.Shapes.AddTextbox(forigently,230, 725, 100, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第一联统一保存";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;
            #endregion


            // Stub finished. From here the copies on pages 2 and 3 use fixed coordinates with no
            // offsets.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            //定位到指定页数
            object what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;         //跳转的方向
            // With wdGoToAbsolute and wdGoToPage, the count argument gives the target page number.
            // The name argument is also set to 2.
            object count = 2;  //跳转的次数
            object name = 2;   //进行跳转的页面
            //进行跳转
            //取得跳转以后当前鼠标的位置，从页首到页首
            object pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            object rangeEnd = pageStart;
            //再设置鼠标的位置从页首到页首
            Microsoft.Office.Interop.Word.Range rangeZero = wordApp.ActiveDocument.Range(ref pageStart, ref rangeEnd);


            #region 副本
            forigently = MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the copy, spanning x 100 to 500 and y 100 to 720. It is centred on
            // the page and is almost twice as wide as the stub frame.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 100, 100, 400, 620, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = MsoLineStyle.msoLineSingle;


            // Heading boxes span x 110 to 490 and use larger type than the stub: 18, 24 and 18
            // points versus 14, 18 and 12.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 120, 380, 35, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "青柳区检察署";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Title in 24-point bold across two lines, in an 80-point-tall box.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 155, 380, 80, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "提请批准延长\n侦查羁押期限报告书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // This label marks page 2 as the copy. Page 3 has no such box, which is why its header
            // and body sit higher.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 240, 380, 35, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（副  本）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 275, 380, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Document number again, from the same DocumentNumber field as the stub, right-aligned
            // inside the frame.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 305, 380, 25, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = DocumentNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // From here the body reads as one sentence. It is built from fixed-text boxes and
            // underlined value boxes placed side by side on rows 30 points apart (360, 390, 420,
            // 450, 480, 510, 540, 570). Nothing measures the values, so each box keeps its fixed
            // size whatever the text length.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 360, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // qybgshzw[0] opens the first row at underline width 6, followed at x 205 by the fixed
            // addressee text.
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[0],6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(forigently, 205, 360, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "人民检察院：";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Leading spaces in the text indent the start of the sentence inside its 75-wide box.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 390, 75, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   我院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Elements 1, 2 and 3 fill the year, month and day slots of the first date. They
            // alternate with one-character fixed boxes every 25 points along x.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 170, 390, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[1],4);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 210, 390, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 235, 390, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Month and day values use width 2 in 30-wide boxes.
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[2],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 260, 390, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 285, 390, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[3],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 310, 390, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日以";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // qybgshzw[4] is set 10 points below its row, at y 400, in 11-point type across x 350
            // to 490. At width 15 it has one of the widest underlines on the page.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 400, 140, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[4],15);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;


            // Row at y 420: fixed text, then qybgshzw[5] at width 4, then more fixed text, then
            // qybgshzw[6] at width 1 near the right edge of the frame.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 420, 245, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "号逮捕决定书决定逮捕的犯罪嫌疑人";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 420, 70, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[5],4);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Progress partway through the page 2 body.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 415, 420, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，因";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 455, 420, 35, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Width 1 is the smallest used, here in a 35-wide box ending at x 490, the right edge
            // of the text area inside the frame.
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[6],1);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 450, 240, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // qybgshzw[7] starts the row at y 450 with underline width 17, the widest on the copy,
            // in a 240-wide box.
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[7],17);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 345, 450, 145, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "期限届满不能侦查终";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 480, 285, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "结，根据《中华人民共和国刑事诉讼法》第";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // qybgshzw[8], at width 6, fills the slot after the fixed legal-reference text.
            // qybgshzw[9], at width 2, starts the next row.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 390, 480, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[8],6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 510, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[9],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 150, 510, 340, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "条的规定，特提请批准对该犯罪嫌疑人延长侦查羁押";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // The row at y 540 carries a count (qybgshzw[10]), a start date from elements 11, 12
            // and 13, and then the year part of the end date from element 14.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 540, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "期限";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 155, 540, 40, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Count value at width 2, placed between the fixed labels.
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[10],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 190, 540, 70, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "个月，自";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 255, 540, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[11],5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 300, 540, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 325, 540, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[12],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 540, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 375, 540, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[13],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 400, 540, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日至";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 445, 540, 47, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[14],4);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // The row at y 570 finishes the end date with elements 15 and 16.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 570, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 135, 570, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[15],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 160, 570, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 185, 570, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[16],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 210, 570, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Signature date at y 620, centred and built by plain concatenation with no underline.
            // A null element adds nothing to the string, so missing parts leave the separators
            // standing alone.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 260, 620, 200, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = qybgshzw[17] + "年" +qybgshzw[18] + "月" + qybgshzw[19] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Page 2 footer, at the same fixed y 725 as the stub footer.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 220, 725, 150, 20, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第二联附卷";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            #endregion

            // Page 2 done. The same GoTo steps now target page 3.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //定位到指定页数
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;         //跳转的方向
            // Page number 3 for the absolute jump. It depends on the three pages built by the two
            // page breaks at the start.
            count = 3;  //跳转的次数
            name = 3;   //进行跳转的页面
            //进行跳转
            //取得跳转以后当前鼠标的位置，从页首到页首
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            rangeEnd = pageStart;
            //再设置鼠标的位置从页首到页首
            rangeZero = wordApp.ActiveDocument.Range(ref pageStart, ref rangeEnd);

            #region 第三联
            // Page 3 repeats page 2 with the same fields but no copy label. The rule and document
            // number move up 35 points (to 240 and 270), and every body row moves up 20 points
            // (360 becomes 340, 620 becomes 600).
            forigently = MsoTextOrientation.msoTextOrientationHorizontal;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 100, 100, 400, 620, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = MsoLineStyle.msoLineSingle;

            // Page 3 heading boxes match page 2's sizes and positions.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 120, 380, 35, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "青柳区检察署";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 155, 380, 80, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "提请批准延长\n侦查羁押期限报告书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // The rule sits directly under the title at y 240, where page 2 places its copy label.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 240, 380, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 270, 380, 25, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = DocumentNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Same value and width as page 2 uses at y 360, placed here at y 340.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 340, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[0],6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 205, 340, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "人民检察院：";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 370, 75, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   我院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 170, 370, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[1],4);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 210, 370, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 235, 370, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[2],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 260, 370, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 285, 370, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[3],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 310, 370, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日以";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Keeps the same 10-point drop below its row as on page 2: the row is at 370 and the
            // box at 380.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 380, 140, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[4],15);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 400, 245, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "号逮捕决定书决定逮捕的犯罪嫌疑人";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 400, 70, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[5],4);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 415, 400, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，因";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 455, 400, 35, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[6],1);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Row at y 430, 20 points above page 2's 450.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 430, 240, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[7],17);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 345, 430, 145, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "期限届满不能侦查终";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 460, 285, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "结，根据《中华人民共和国刑事诉讼法》第";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 390, 460, 100, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[8],6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 490, 45, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[9],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Progress near the end of page 3.
            pubfun.CurrentProgressForm.ProgressValue = 90;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 150, 490, 340, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "条的规定，特提请批准对该犯罪嫌疑人延长侦查羁押";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 520, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "期限";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 155, 520, 40, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[10],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 190, 520, 70, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "个月，自";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 255, 520, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[11],5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 300, 520, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 325, 520, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[12],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 350, 520, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 375, 520, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[13],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 400, 520, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日至";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 445, 520, 47, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[14],5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 110, 550, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 135, 550, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[15],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 160, 550, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 185, 550, 30, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(qybgshzw[16],2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 210, 550, 50, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Signature date at y 600, again concatenated without underline.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 260, 600, 200, 30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Uses the same three elements as the page 2 signature date.
            shape2.TextFrame.TextRange.Text = qybgshzw[17] + "年" + qybgshzw[18] + "月" + qybgshzw[19] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            // Page 3 footer, 190 wide starting at x 200, so it fits its longer text.
            shape2 = wordDoc.Shapes.AddTextbox(forigently, 200, 725, 190, 20, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第三联报送有权批准的人民检察院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;
            #endregion

            // Reached only when every box was placed. An exception skips both this step and the
            // message below.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
                // Runs on success and on failure, stopping the progress thread, which is never
                // joined.
                jcthread.Abort();
            }
            // The message box is modal, so it blocks the caller until dismissed. It runs only when
            // the try block completed without an exception.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        #endregion


        #region 复制文档到打印机
        /// <summary>
        /// Prints the active document of the hidden Word instance. It must be called after
        /// liantoword and before savetofile or quit, since both of those quit Word.
        /// </summary>
        public void printfile()
        {
            // With background false, PrintOut returns only after Word finishes the print call, so
            // a savetofile or quit right after it does not cut printing short.
            object background = false;
            // Every other PrintOut argument is omitted, so Word uses its own defaults for range
            // and copies on its current printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 保存文件
        /// <summary>
        /// Writes the document to the path captured by liantoword, then closes it and quits Word.
        /// After this, nothing can be generated, printed or saved on this instance.
        /// </summary>
        public void savetofile()
        {
            // Saves to the path captured in liantoword. If liantoword has not run, strFileName is
            // still unset.
            // Any existing file at the target path is deleted just before the save.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // With only the file name given, SaveAs uses Word's default file format.
            this.wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close follows SaveAs, so the document has no unsaved changes when it is closed.
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word instance started in the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 退出Word
        /// <summary>
        /// Closes the document without saving changes and ends Word. Use it instead of
        /// savetofile, not after it.
        /// </summary>
        public void quit()
        {
            // Passing wdDoNotSaveChanges discards everything liantoword placed.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends Word. savetofile must not follow, because the document is already closed.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
}
