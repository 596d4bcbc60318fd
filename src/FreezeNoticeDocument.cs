/*
 * Builds a four-page freeze notice in a hidden Word instance, one page per copy: a narrow stub
 * page and three full-width copies, each made of positioned text boxes rather than body text. The
 * constructor starts Word and opens a blank document. Callers then fill the public string fields,
 * call liantoword to lay out the pages, and may print with printfile before ending with savetofile
 * or quit, both of which close the document and quit Word. liantoword splits StubContent and
 * BodyContent into the stubFields and bodyFields arrays, inserts page breaks to get four pages,
 * and places each page's boxes after moving the Selection to that page. A progress form shared
 * through pubfun is updated at fixed milestones while a separate thread runs, and that thread is
 * aborted when layout ends.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;


namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole life. The public strings are inputs
    /// that liantoword reads when it runs, so they must be set before that call. The constructor
    /// sets the five signature and number fields to empty strings, while StubContent and
    /// BodyContent stay null until a caller assigns them.
    /// </summary>
    public  class FreezeNoticeDocument
    {
        /// <summary>
        /// Backing store for the filename property. It is read only when liantoword copies it into
        /// strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the file name, because SaveAs takes its arguments by ref as object.
        /// It is assigned only in liantoword, so savetofile uses the name captured at the last
        /// liantoword call; changing filename afterwards has no effect on the save.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application this instance starts in its constructor. It is quit by savetofile
        /// or by quit, and after either call no member here can use it again.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document created in the constructor. Shapes are added through it directly,
        /// while page setup and GoTo go through wordApp's Selection and ActiveDocument. Those refer
        /// to this same document because Documents.Add makes the new document active.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// argument, so Word uses its own default for each of them.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Stub-page values, replaced in liantoword by the result of
        /// pubfun.SplitPipeFields(StubContent). Indexes 0 to 3 are read: case cause, suspect
        /// details, serving unit and freeze reason.
        /// </summary>
        private string[] stubFields;
        /// <summary>
        /// Body values from pubfun.SplitPipeFields(BodyContent). Indexes 0 to 5 are read on pages 2
        /// and 3: addressee, reason, subject, and then three parts of the date.
        /// </summary>
        private string[] bodyFields;
        public string StubContent; //冻结犯罪嫌疑人存款汇款通知书
        public string BodyContent;  //冻结犯罪嫌疑人存款汇款通知书
        public string Approver;	//批准人
        public string Handler;	//承办人
        public string IssueDate;	//填发时间
        public string Issuer;	//填发人
        /// <summary>
        /// Placed unchanged, right-aligned, on all four pages. Unlike the signature fields it is
        /// not passed through pubfun.underline.
        /// </summary>
        public string DocumentNumber;	//文号
        /// <summary>
        /// Starts Word, keeps it hidden and opens one blank document. The caller still has to set
        /// the inputs and call liantoword before anything is drawn.
        /// </summary>
        public FreezeNoticeDocument()
        {
            Nothing = System.Reflection.Missing.Value;

            wordApp = new ApplicationClass();
            // Word stays hidden for the whole build. The user sees only the progress form and the
            // final message box.
            wordApp.Visible = false;

            // Each of the four optional arguments is Missing, so Word creates a blank document
            // from its default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name when the caller does not set filename. It is a bare name without a
            // folder or extension, so SaveAs resolves it against Word's current folder and default
            // format.
            this.filename = "test";

            // These nine-slot arrays are only placeholders. liantoword overwrites both references
            // before reading them, so the real lengths come from SplitPipeFields.
            this.stubFields = new string[9];
            this.bodyFields = new string[9];

            // Empty defaults for these five fields mean pubfun.underline and the DocumentNumber
            // boxes receive "" rather than null when the caller leaves them unset.
            this.Approver = "";
            this.Handler = "";
            this.Issuer = "";
            this.IssueDate = "";
            this.DocumentNumber = "";



        }
        /// <summary>
        /// Plain wrapper over FileName. It must be set before liantoword, because that is when the
        /// name is copied into strFileName for the save.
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
        /// Lays out the whole four-page notice in order: page setup, three page breaks, page 1
        /// (stub), page 2 (副本), page 3 (the copy for the financial or postal body) and page 4 (the
        /// reply slip). Progress is reported after each page. Every box is placed at absolute
        /// coordinates in points, so moving one label means changing its numbers by hand. Calling
        /// this method twice on one instance would add another three breaks and another full set of
        /// shapes to the same document.
        /// </summary>
        public void liantoword()
        {
            // Captures the current file name for the later savetofile call.
            strFileName = filename;
            // The progress form is created and stored in pubfun before the thread starts, so
            // pubfun.showjinchengforprint already finds CurrentProgressForm set when it runs.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms' cross-thread check for the whole process. After this, accessing
            // a control from a thread other than the one that created it no longer throws, and
            // this method sets ProgressValue while th is running.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint in parallel with the layout below. Its
            // only link to this method is pubfun.CurrentProgressForm.
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            th.Start();
            try {


            // Both splits happen inside the try block, so an exception from either one still
            // reaches the finally block that aborts th.
            stubFields = pubfun.SplitPipeFields(StubContent);
            bodyFields = pubfun.SplitPipeFields(BodyContent);


            // Progress milestones rise 5, 25, 45, 65, 85 and 100: one value after the split, one
            // after each of the first three pages, and two during page 4.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            /////格式化页面
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            // Both side margins are 2 cm, which CentimetersToPoints turns into about 56.7 points.
            // The text boxes below use absolute positions, so these margins affect only the empty
            // body paragraphs.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            // A4 portrait is the page size the fixed coordinates below are laid out against. In
            // points A4 is about 595 wide and 842 high, so the frames ending at 720 and the
            // footers at 725 stay on the page.
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // Boxed as object because InsertBreak and Collapse take their arguments by ref.
            object pagebreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Each of the three repeated groups types a paragraph, collapses the selection to its
            // end, inserts a page break and then jumps back to position 0. For example, the first
            // group leaves a two-page document, the second inserts another break at the start to
            // make three, and the third makes four, which are the pages the later GoTo calls rely
            // on.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagebreak);    //添加分页符
            // Resetting the selection to the start of the document puts the next break at the top
            // again, so every break lands before the earlier content instead of after it.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagebreak);    //添加分页符
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagebreak);    //添加分页符
            // After the third group the selection sits at the very start of page 1, which is where
            // the page-one shapes below are placed, since there is no GoTo before them.
            wordApp.Application.Selection.SetRange(0, 0);

            // Both variables are reused for every box. Each AddTextbox overwrites the reference,
            // and the earlier shapes stay in the document.
            Microsoft.Office.Interop.Word.Shape shape1, shape2;

            Microsoft.Office.Core.MsoTextOrientation xiaokaishu;

            // Every box in this method uses horizontal text. The variable is set again before each
            // page with the same value.
            xiaokaishu = MsoTextOrientation.msoTextOrientationHorizontal;
            // Empty box that forms the stub's outer border: left 160, top 100, 220 wide and 620
            // tall, so it reaches down to 720. It keeps its outline, unlike every other box on the
            // page, which sets Line.Visible to msoFalse.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)160.0, (float)100.0, (float)(220), (float)(620), ref Nothing);
            // Sending each box behind text keeps the empty paragraphs and page breaks of the body
            // flowing over the boxes instead of being pushed around them.
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Selecting the shape moves Word's Selection onto it. The later absolute GoTo calls do
            // not depend on where the selection was left.
            shape1.Select(ref Nothing);
            shape1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape1.Line.Style = MsoLineStyle.msoLineSingle;


            // Unit name heading, bold and centred within the band from 180 to 370, which sits
            // inside the stub frame.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(180), (float)(120), (float)(190), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "示例单位";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The title is split with \n into two centred lines at 18 points, which is why this
            // box is 70 points tall, more than twice the single-line boxes.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(180), (float)(150), (float)(190), (float)(70), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "冻结犯罪嫌疑人\n存款、汇款通知书";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Marks this page as the stub copy, just under the title block that ends at 220.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(180), (float)(230), (float)(190), (float)20, ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "（存 根）";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // A row of hyphens acting as a separator line under the headings, wider than the other
            // boxes (165 to 365).
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(165), (float)(255), (float)(200), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "--------------------------------------";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The document number is right-aligned, so it ends at the right edge of the box, 370.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(180), (float)(275), (float)(190), (float)(20), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = this.DocumentNumber;
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // First label of the variable-height part. Labels sit at left 170 and their values sit
            // to the right or on the next row.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(310), (float)(50), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "案由";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The value box's height is 33 points per count from pubfun.CountChunks(stubFields[0],
            // 11), and the same 11 goes to pubfun.underline. A count of 1 gives 33 points and a
            // count of 3 gives 99. The width argument must stay the same in both calls, or the box
            // height and the text will no longer match.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(215), (float)(310), (float)(160), (float)(33 * pubfun.CountChunks(stubFields[0], 11)), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(stubFields[0], 11);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Each field above adds 33 × (count − 1) to every row below it. With a count of 1 for
            // the case cause this label stays at 340, and with a count of 3 it moves to 406.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(340 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1)), (float)(180), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The suspect details go on their own full-width row under the label, 200 wide.
            // pubfun.CountChunks is called with 14 here, and that 14 must match the underline call
            // two lines below.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(370 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1)), (float)(200), (float)(33 * pubfun.CountChunks(stubFields[1], 14)), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(stubFields[1], 14);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Label and value share this row. Its top is 400 plus the growth of fields 0 and 1, so
            // with counts of 1 and 2 it lands at 433.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1)), (float)(80), (float)30, ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "送达单位";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The serving unit uses a width argument of 9 because its box starts at 235 and is
            // only 135 wide.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(235), (float)(400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1)), (float)(135), (float)(33 * pubfun.CountChunks(stubFields[2], 9)), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(stubFields[2], 9);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Each later row repeats the whole sum. A new variable field therefore means adding
            // its 33 × (count − 1) term to every formula below it as well.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1)), (float)(100), (float)30, ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "冻结原因";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The freeze reason also uses 9 for both the height and the underline call, matching
            // the 135-point box.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(235), (float)(430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1)), (float)(135), (float)(33 * pubfun.CountChunks(stubFields[3], 9)), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(stubFields[3], 9);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // From here down the rows step by a fixed 30 points (460, 490, 520, 550) on top of the
            // growth of all four fields. For example, with counts of 1, 2, 1 and 3 the growth is 0
            // + 33 + 0 + 66 = 99, so the four signature rows land at 559, 589, 619 and 649.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(80), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "批准人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Approver name, passed through pubfun.underline with width 10 in a box of fixed
            // height 30. Unlike the four stub fields above, its length does not move any row.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(225), (float)(460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(140), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(this.Approver,10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Same growth offset as the approver row plus 30.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(490 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(80), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "承办人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float) (225), (float) (490 + 33 * (pubfun.CountChunks (stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks (stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks (stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks (stubFields[3], 9) - 1)), (float) (140), (float) (30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Handler value, width 10, fixed height, underlined like every filled-in value on this
            // page.
            shape1.TextFrame.TextRange.Text = pubfun.underline(this.Handler,10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(520 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(80), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "填发人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(225), (float)(520 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(140), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Issuer value, treated the same way as the approver and handler.
            shape1.TextFrame.TextRange.Text = pubfun.underline(this.Issuer,10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(170), (float)(550 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(100), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "填发时间";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The issue date uses width 11 and starts at 235, farther right than the three name
            // values at 225, to leave room for the four-character label.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(235), (float)(550 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1) + 33 * (pubfun.CountChunks(stubFields[3], 9) - 1)), (float)(135), (float)(30), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(this.IssueDate, 11);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The copy label sits at a fixed top of 725, just below the frame's bottom edge at
            // 720. It is not shifted by the field heights above.
            shape1 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(230), (float)(725), (float)(100), (float)(20), ref Nothing);
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "第一联统一保存";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 11;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 1 is finished.
            pubfun.CurrentProgressForm.ProgressValue = 25;



            ///////分页符
            object what1 = Word.WdGoToItem.wdGoToPage;
            // The direction is wdGoToAbsolute. With an explicit
            // page number, the GoTo moves the selection to page 2, so the shapes added next are
            // anchored on that page.
            object which1 = Word.WdGoToDirection.wdGoToAbsolute;
            // Count gives the target page number for an absolute page GoTo, and page 2 exists only
            // because of the breaks inserted above.
            object count1 = 2;
            object name1 = 2;

            // GoTo returns a Range at the start of the target page and also moves the Selection
            // there. Only its Start is kept, as an object so it can be passed by ref.
            object pageStart1 = wordApp.Application.Selection.GoTo(ref what1, ref which1,
            ref count1, ref name1).Start;

            wordApp.Application.ActiveDocument.Range(ref pageStart1, ref pageStart1);



            xiaokaishu = MsoTextOrientation.msoTextOrientationHorizontal;
            // Full-width border for page 2: left 100, 400 wide, so 100 to 500, and 620 tall like
            // the stub frame.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(100.0), (float)(100.0), (float)(400), (float)(620), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = MsoLineStyle.msoLineSingle;


            // From here on the content boxes span 110 to 490, just inside the frame, and their
            // text is centred or aligned within that width.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(120), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "示例单位";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "冻结犯罪嫌疑人存款、汇款通知书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // This subtitle appears only on page 2. Page 3 leaves it out and moves each following
            // row up by 30 to 35 points.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（副  本）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // A line made of em dashes at 18 points serves as the rule under the heading block.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(235), (float)(380), (float)30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Same document number as on the other pages, right-aligned against 490.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(265), (float)(380), (float)(25), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = this.DocumentNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The addressee comes first, in a 150-wide box, with the colon placed in its own box
            // just to the right.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(320), (float)(150), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(255), (float)(320), (float)(30), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "：";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The leading spaces in the text indent the word inside its box, like a paragraph
            // indent in the printed sentence.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(350), (float)(50), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   因";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The reason value is the widest field, with a width argument of 28 in a 320-point
            // box. It is followed by a separate comma box at 470.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(155), (float)(350), (float)(320), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 28);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(470), (float)(350), (float)(20), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // One fixed sentence citing the legal basis fills the full width of the row.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(380), (float)(380), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第一百一十七条的规定，对";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(410), (float)(30), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "对";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The subject value sits between the "对" box and the phrase that follows it, with a
            // width argument of 12.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(135), (float)(410), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 12);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(310), (float)(410), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "在你单位的存款（汇款），";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment =  WdParagraphAlignment.wdAlignParagraphLeft ;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Closing request, on the row below the sentence it completes.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(440), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "请予以冻结。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The date is built by joining bodyFields 3, 4 and 5 with the year, month and day
            // characters. With parts A, B and C the box shows A年B月C日. These parts are not passed
            // through pubfun.underline and are not underlined.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(550), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = bodyFields[3] + "年" + bodyFields[4] + "月" + bodyFields[5] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Seal placeholder, 30 points below the date, at the same position on pages 2 and 3.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(580), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（院印）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Copy label at the same fixed top of 725 as the stub's label, so it sits just below
            // the frame.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float) (220), (float) (725), (float) (150), (float) (20), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第二联附卷";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Page 2 is finished.
            pubfun.CurrentProgressForm.ProgressValue = 45;



             ///////分页符

            object what2 = Word.WdGoToItem.wdGoToPage;
            // This repeats the GoTo pattern to reach page 3. name2 is the page number.
            object which2 = Word.WdGoToDirection.wdGoToAbsolute;
            // Same GoTo pattern as for page 2, now with page 3 as the target.
            object count2 = 3;
            object name2 = 3;
            // The selection now moves to the start of page 3, and the boxes added after this line
            // follow it.
            object pageStart2 = wordApp.Application.Selection.GoTo(ref what2,
                ref which2,ref count2, ref name2). Start;

            wordApp.Application.ActiveDocument.Range(ref pageStart2, ref pageStart2);


            xiaokaishu = MsoTextOrientation.msoTextOrientationHorizontal;
            // Same frame as page 2, at the same coordinates.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(100.0), (float)(100.0), (float)(400), (float)(620), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = MsoLineStyle.msoLineSingle;

            
            // The heading block repeats page 2 except for the subtitle.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(120), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "示例单位";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "冻结犯罪嫌疑人存款、汇款通知书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // With no subtitle, the rule moves up from 235 to 200, and every row below it moves up
            // to match.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Number at 235, versus 265 on page 2.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(235), (float)(380), (float)(25), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = this.DocumentNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Addressee row at 290, versus 320 on page 2. The body rows keep the same 30-point
            // spacing as on page 2.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(290), (float)(150), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(255), (float)(290), (float)(30), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "：";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(320), (float)(50), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   因";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same width argument of 28 as on page 2, so both copies show the reason in the same
            // way.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(155), (float)(320), (float)(320), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 28);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(470), (float)(320), (float)(20), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Same legal sentence as page 2, at 350.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(350), (float)(380), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第一百一十七条的规定，对";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(380), (float)(30), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "对";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Subject value at 380, again with a width argument of 12.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(135), (float)(380), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 12);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(310), (float)(380), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "在你单位的存款（汇款），";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment  = WdParagraphAlignment.wdAlignParagraphLeft ;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(410), (float)(180), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "请予以冻结。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The date and seal go back to the same fixed positions as page 2 (550 and 580). The
            // shift caused by the missing subtitle only affects the rows above them.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(550), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = bodyFields[3] + "年" + bodyFields[4] + "月" + bodyFields[5] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(580), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（院印）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // This label is longer, so its box is 210 wide starting at 190.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float) (190), (float) (725), (float) (210), (float) (20), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第三联送达金融机构或邮电部门";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Page 3 is finished.
            pubfun.CurrentProgressForm.ProgressValue = 65;


            ///////分页符
            object what3 = Word.WdGoToItem.wdGoToPage;
            object which3 = Word.WdGoToDirection.wdGoToAbsolute;
            // The last GoTo targets page 4, the last of the four pages made by the three breaks.
            object count3 = 4;
            object name3 = 4;
            object pageStart3 = wordApp.Application.Selection.GoTo(ref what3,
                ref which3, ref count3, ref name3).Start;

            wordApp.Application.ActiveDocument.Range(ref pageStart3, ref pageStart3);




            xiaokaishu = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 4 uses the same frame as pages 2 and 3.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(100.0), (float)(100.0), (float)(400), (float)(620), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = MsoLineStyle.msoLineSingle;



            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(120), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "示例单位";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "冻结犯罪嫌疑人存款、汇款通知书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // This subtitle marks page 4 as the reply slip, at the same place as page 2's
            // subtitle, so the rows below use page 2's offsets.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（回  执）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(235), (float)(380), (float)30, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // This milestone is set partway through page 4, before its last boxes are added.
            pubfun.CurrentProgressForm.ProgressValue = 85;

            // The number goes on the same row as on page 2.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(265), (float)(380), (float)25, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = this.DocumentNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // One tall box holds the whole reply as fixed text. The blanks are underscore runs for
            // hand filling, and no input field is used, so this box does not change with
            // StubContent or BodyContent.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(110), (float)(320), (float)(380), (float)(180), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "_____________人民检察院：\n   你院______________号冻结犯罪嫌疑人存款、汇款通知书收悉。对__________在我单位的存款（汇款）_________元，已冻结。\n   此复。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(550), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Blank date for the receiving unit to fill in. Unlike pages 2 and 3, this date does
            // not come from bodyFields.
            shape2.TextFrame.TextRange.Text =  " 年     月     日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float)(280), (float)(580), (float)(200), (float)(30), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Seal placeholder for the receiving unit, in the same spot as the seal on pages 2 and
            // 3.
            shape2.TextFrame.TextRange.Text = "（公章）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Last copy label, at the same fixed top as the others.
            shape2 = this.wordDoc.Shapes.AddTextbox(xiaokaishu, (float) (220), (float) (725), (float) (150), (float) (20), ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第四联退回后附卷";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Reaching 100 means every box on all four pages has been placed.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            // The progress thread is stopped after all four pages are built, or when a step throws.
            } finally { th.Abort(); }
            // This message is shown only if the try block finished without an exception. On
            // failure the exception still propagates after the finally block.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints the active document of the hidden Word instance. It must be called after
        /// liantoword and before savetofile or quit, since both of those quit Word.
        /// </summary>
        public void printfile()
        {
            // Passing false for Background makes PrintOut wait until Word has finished printing
            // before it returns.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word.
        /// After this call, the instance cannot print, save again or call quit.
        /// </summary>
        public void savetofile()
        {
            // An existing file with the same name is deleted first, so SaveAs writes a fresh file
            // at that path.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Every argument except the name is Missing, so Word chooses the default format and
            // options.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing);
            // The document was just saved, so closing it with default options does not lose the
            // layout.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the session without saving anything: the document is closed with wdDoNotSaveChanges
        /// and Word is quit. This is the alternative to savetofile when the user only prints.
        /// </summary>
        public void quit()
        {
            // Passing wdDoNotSaveChanges explicitly means Close will not stop to ask about the
            // unsaved layout, which matters because Word is hidden.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
