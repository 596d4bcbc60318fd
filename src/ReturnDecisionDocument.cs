/*
 * Builds a three-page Word form for a decision to return seized or obtained items and documents,
 * then lets the caller print it, save it or discard it. The constructor starts a hidden Word
 * instance with one blank document. The caller fills the public string fields, sets filename and
 * calls liantoword. liantoword splits CaseDetails and LegalBasis with pubfun.SplitPipeFields and
 * draws every label and value as a textbox placed at fixed point coordinates. It also copies
 * filename into strFileName, so savetofile must come after it, while printfile leaves Word running
 * and savetofile or quit ends it.
 */
using System;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document from construction until savetofile
    /// or quit. Both are kept in fields so that printing, saving and closing act on the same
    /// document that liantoword filled.
    /// </summary>
    public class ReturnDecisionDocument
    {
        private string FileName;
        /// <summary>
        /// Object copy of filename, set only by liantoword. It is an object because Word's SaveAs
        /// takes the file name by ref object, and it stays null until liantoword has run.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Hidden Word instance started by the constructor. Only savetofile and quit call Quit on
        /// it, so until one of them runs the Word process stays alive.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The blank document added at construction. Every textbox is added to its Shapes
        /// collection, while page setup and page navigation go through wordApp.Selection.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;

        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private System.Object location;
        /// <summary>
        /// Set to Missing.Value in the constructor and passed by ref for each optional COM
        /// argument, so Word uses its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Replaced in liantoword by the fields split from CaseDetails. Indexes 0, 1 and 2 are
        /// read, so the split must yield at least three entries or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] thfhkywpwjjdscg;
        /// <summary>
        /// Replaced in liantoword by the fields split from LegalBasis. Indexes 0 to 4 are read, so
        /// the split must yield at least five entries.
        /// </summary>
        private string[] thfhkywpwjjdszw;
        /// <summary>
        /// Split in liantoword: field 0 fills the case-cause box, field 1 the suspect box and field
        /// 2 the recipient box, all on the first page only. The constructor does not set it, so it
        /// is null until the caller assigns it.
        /// </summary>
        public string CaseDetails;//退还返还扣押的决定书抄送内容
        /// <summary>
        /// Split in liantoword: field 0 is written before the colon, field 1 is the article number
        /// inside the legal sentence, and fields 2, 3 and 4 become year, month and day. Each is
        /// used on both the second and third pages, and it starts null like CaseDetails.
        /// </summary>
        public string LegalBasis;//退还返还扣押的决定书正文内容
        /// <summary>
        /// Approver, Handler, Issuer and IssueDate appear only on the first page, each passed
        /// through pubfun.underline. Approver, Handler and Issuer use the number 10 and IssueDate
        /// uses 11.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed right-aligned in 12-point type on all three pages. It is the only value that
        /// every page shows.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Constructing the object starts Word and adds the document right away, even if nothing is
        /// ever generated. The stub fields start as empty strings, so pubfun.underline gets null
        /// for them only if the caller sets null.
        /// </summary>
        public ReturnDecisionDocument()
        {
            // Must be set before Documents.Add, which receives it for each of its four optional
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word stays invisible, so the result can only be seen through printing or the saved
            // file.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property into FileName. liantoword copies the value into
            // strFileName, so changing filename after liantoword has no effect on savetofile.
            filename = "test";
            thfhkywpwjjdscg = new string[10];
            thfhkywpwjjdszw = new string[15];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";

        }
        //文件名称
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Fills the document in one pass. It splits the two field strings, sets up the page, and
        /// makes three pages with two page breaks. It then draws the first page's stub, the second
        /// page's copy and the third page's notice, reporting progress values from 5 up to 100 as
        /// each part finishes. Nothing is cleared first, so a second call adds to what the first
        /// call drew.
        /// </summary>
        public void liantoword()
        {

            // This is the only place strFileName is set, and savetofile needs it.
            strFileName = filename;
            // The new progress form is stored in pubfun before the thread starts, so the
            // ProgressValue writes below go to this form.
            pubfun.CurrentProgressForm = new showjincheng();
            // This is a static switch, so it turns off the WinForms cross-thread access check for
            // every control in the process. It lets this thread set ProgressValue on a form run by
            // another thread without an InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this thread drives Word. It is
            // ended with Abort on success and, through the finally block, when a Word call throws.
            Thread t = new Thread(pubfun.showjinchengforprint);
            t.Start();
            // There is no catch, so an exception from Word still reaches the caller after finally
            // has aborted the progress thread.
            try {
            // Both arrays are replaced rather than filled, so their lengths come from
            // SplitPipeFields and not from the constructor.
            thfhkywpwjjdscg = pubfun.SplitPipeFields(CaseDetails);
            thfhkywpwjjdszw = pubfun.SplitPipeFields(LegalBasis);

            pubfun.CurrentProgressForm.ProgressValue = 5;
            // PageSetup works in points, so the 2 cm margins are converted first. The textbox
            // coordinates below are also in points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            // This only scrolls the invisible window and does not change the document.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is the page the fixed coordinates are laid out for. The footer captions
            // at top 725 plus 20 points fit inside A4's height of about 842 points.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int m_height = (int)wordApp.Selection.PageSetup.PageHeight;
            int m_width = (int)wordApp.Selection.PageSetup.PageWidth;
            // pageBreak is the page break type passed to InsertBreak. collapseEnd is the
            // collapse direction used with Collapse.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each group of TypeParagraph, Collapse and InsertBreak adds one page break, and
            // SetRange(0, 0) puts the insertion point back at the document start. After two groups
            // the document has three pages, and the selection rests at the top of page 1 for the
            // first page's textboxes.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            // Reused for every textbox; each box is fully configured before s moves to the next
            // one.
            Microsoft.Office.Interop.Word.Shape s;
            // Every box uses horizontal text; the same value is assigned again before pages 2 and
            // 3.
            Microsoft.Office.Core.MsoTextOrientation MyMsoTextOrientation = new Microsoft.Office.Core.MsoTextOrientation();
            MyMsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //第1联
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)160, (float)100, (float)220, 620);
            // This first box, 220 by 620 points at left 160 and top 100, has no text and is the
            // bordered outer frame of the first page. Every later box on the page hides its
            // border, so only this frame shows as a line.
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s.Line.Style = MsoLineStyle.msoLineSingle;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)180, (float)120, (float)190, 30);
            // Each box is sent behind text, so the boxes do not affect the flow of the paragraphs
            // and page breaks that hold the three pages apart.
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例县办案机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            // The title is split into two lines by \n, and the box is 70 points high to hold both
            // at 18 points.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)180, 150, (float)190, 70);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "退还、返还扣押（调取）\n物品、文件决定书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            // Marks this page as the stub (存根). The heading boxes are 190 wide at left 180, inside
            // the frame's span from 160 to 380.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)180, 230, (float)190, 20);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（存 根）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)165, (float)255, (float)200, 30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // This row of hyphens is the rule under the first page's heading. Pages 2 and 3 use a
            // row of em dashes at 18 points instead.
            s.TextFrame.TextRange.Text = "--------------------------------------";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)180, 275, (float)190, 20);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = MsoTriState.msoFalse;

            // The heading block is done; the labelled rows follow.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The case-cause label and its value share the row at top 310. On this page labels are
            // 14-point plain and values are 13-point underlined.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)310, (float)50, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "案由";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // The value box is 33 points high for each chunk pubfun.CountChunks reports for field
            // 0 with 11. With a count of 2 the box is 66 points high and reaches 376.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)215, (float)310, (float)160, (float)33 * pubfun.CountChunks(thfhkywpwjjdscg[0], 11));
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdscg[0], 11);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            // Each later row moves down by 33 times (count − 1). With a count of 1 the rows start
            // at 340, 370, 400, 430, 460 and 490. With a count of 3 they all move down 66, so this
            // suspect row starts at 406. The layout expects a count of at least 1.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(340 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)90, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "犯罪嫌疑人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // The suspect value is field 1 of CaseDetails with 7, in a 115-point box at left 255,
            // right beside the 90-point label.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)255, (float)(340 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)115, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdscg[1], 7);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(370 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)80, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "领取人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // The recipient value is field 2 of CaseDetails. This box and the next three value
            // boxes share left 225 and width 140, beside 80-point labels at 170.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)225, (float)(370 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)140, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdscg[2], 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(400 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)80, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "批准人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)225, (float)(400 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)140, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // Approver, Handler and Issuer go through the same underline call with 10. None of
            // them is split, so each appears exactly as assigned.
            s.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(430 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)80, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "承办人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)225, (float)(430 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)140, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(460 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)80, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 40;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)225, (float)(460 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)140, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)170, (float)(490 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)80, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发时间";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // The issue-date value starts at 240, 15 points right of the other value boxes. This
            // clears the four-character label, which at 14 points is about 56 points wide from
            // 170.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, 240, (float)(490 + 33 * (pubfun.CountChunks(thfhkywpwjjdscg[0], 11) - 1)), (float)135, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // The footer caption at top 725 sits below the frame, which ends at 100 + 620 = 720.
            // Pages 2 and 3 put their captions at the same height.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)230, (float)725, (float)100, (float)20);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第一联统一保存";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            //第2联

            object Item = WdGoToItem.wdGoToPage;
            object Direction = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // GoTo with wdGoToAbsolute and a count of 2 moves the selection to the start of page
            // 2, so the boxes added next land on page 2. That page exists only because of the two
            // page breaks inserted earlier.
            object pageStart = wordApp.Selection.GoTo(ref Item, ref Direction, ref count, ref name).Start;
            Microsoft.Office.Interop.Word.Range ran = wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            MyMsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The second page uses a wider frame, 400 by 620 at left 100. Its content boxes are
            // 380 wide at left 110, leaving 10 points inside the frame on each side.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)100, (float)100, (float)400, 620);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s.Line.Style = MsoLineStyle.msoLineSingle;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)120, (float)380, 35);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例县办案机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            // Same two-line title as the stub, at 24 points instead of 18, so the box is 80 points
            // high.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, 155, (float)380, 80);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "退还、返还扣押（调取）\n物品、文件决定书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)240, (float)380, 35);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // The 副本 line is the one heading the third page lacks. Because of it, the matching
            // boxes on the third page sit 30 to 40 points higher.
            s.TextFrame.TextRange.Text = "（副  本）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            // Em dash rule under the heading, followed by the document number at 305.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)275, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)305, (float)380, (float)25);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = MsoTriState.msoFalse;

            // The heading blocks of the first two pages are done.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // Field 0 of LegalBasis is underlined with 10. It is followed by a separate box
            // holding only a full-width colon at left 255.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)360, (float)150, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdszw[0], 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)255, (float)360, (float)20, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "：";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            // The legal sentence is split over three boxes on one row, at 110, 355 and 440. This
            // lets the article number, field 1 with 5, be underlined between the fixed text before
            // it and 条的 after it.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)390, (float)250, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)355, (float)390, (float)90, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdszw[1], 5);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)440, (float)390, (float)50, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "条的";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            // The sentence continues on full-width rows at 420 and 450, both fixed text.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)420, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "规定，本院决定将扣押（调取）的有关物品、文件予以退还";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)450, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（返还）。";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // Year, month and day come straight from fields 2, 3 and 4 with no underline or
            // checks. If all three fields are empty, only 年月日 is shown.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)280, (float)570, (float)200, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = thfhkywpwjjdszw[2] + "年" + thfhkywpwjjdszw[3] + "月" + thfhkywpwjjdszw[4] + "日";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)280, (float)600, (float)200, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // The seal mark sits directly under the date, with the same left edge and width.
            s.TextFrame.TextRange.Text = "（院印）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            // Fixed note naming the attached list; the list itself is not drawn here.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)680, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "附：退还、返还扣押（调取）物品、文件清单";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            // Footer caption for the second page, at the same height as the first page's caption.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)220, (float)725, (float)150, (float)20);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第二联附卷";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            // Same move as for page 2, now to absolute page 3, so the following boxes land on the
            // third page.
            Item = WdGoToItem.wdGoToPage;
            Direction = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Selection.GoTo(ref Item, ref Direction, ref count, ref name).Start;
            ran = wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            MyMsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The third page repeats the second page's frame and texts without the 副本 line. Its
            // footer addresses delivery to the holder of the items or to their family.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)100, (float)100, (float)400, 620);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            s.Line.Style = MsoLineStyle.msoLineSingle;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)120, (float)380, 35);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示例县办案机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, 155, (float)380, 80);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "退还、返还扣押（调取）\n物品、文件决定书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            // Progress reaches 80 partway through the third page.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)240, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)275, (float)380, (float)25);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = MsoTriState.msoFalse;
            // Rows below the heading start at 320 here, against 360 on page 2, and the following
            // rows keep the same 30-point spacing.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)320, (float)150, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdszw[0], 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)255, (float)320, (float)20, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "：";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)350, (float)250, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)355, (float)350, (float)90, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(thfhkywpwjjdszw[1], 5);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 13;
            s.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)440, (float)350, (float)50, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "条的";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;

            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)380, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "规定，本院决定将扣押（调取）的有关物品、文件予以退还";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)410, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（返还）。";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)280, (float)570, (float)200, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = thfhkywpwjjdszw[2] + "年" + thfhkywpwjjdszw[3] + "月" + thfhkywpwjjdszw[4] + "日";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)280, (float)600, (float)200, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（院印）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)110, (float)680, (float)380, (float)30);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "附：退还、返还扣押（调取）物品、文件清单";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = MsoTriState.msoFalse;
            // This footer box is 230 wide at left 180, wider than the other captions, to fit the
            // longer caption text.
            s = wordDoc.Shapes.AddTextbox(MyMsoTextOrientation, (float)180, (float)725, (float)230, (float)20);
            s.ZOrder(MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第三联送达被扣押物品、文件持有人或其家属";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborting here ends the progress display before the message box opens. The finally
            // block then calls Abort a second time on the same thread.
            t.Abort();
            // The message box blocks until the user closes it, so liantoword returns only after
            // that.
            MessageBox.Show("文书已生成");
            } finally {
                t.Abort();
            }
        }
        //打印文件
        public void printfile()
        {
            // With Background false, PrintOut returns only after Word has finished printing. It
            // needs the Word instance that savetofile and quit shut down, so it must be called
            // before either of them.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //文件另存为
        public void savetofile()
        {
            // Any existing file at the path is deleted first, so SaveAs writes a new file. If
            // liantoword has not run, strFileName is null, File.Exists returns false and nothing
            // is deleted.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // The path is passed by ref as an object. Every other SaveAs option is Missing, so
            // Word uses its defaults for format and options.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing and quitting right after the save ends this instance's Word. After this,
            // printfile, savetofile and quit would act on a Word instance that has already quit.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //关闭文件
        public void quit()
        {
            // Closes the document with wdDoNotSaveChanges and ends Word. This is the way to end an
            // instance without keeping what liantoword drew.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
