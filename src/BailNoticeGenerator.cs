/*
 * Builds a three-page bail decision form (取保候审决定书) in a hidden Word instance, using absolutely
 * positioned text boxes with one copy of the form per page: a narrow stub, a duplicate to be read
 * to the suspect, and a notice to the executing authority. The constructor starts Word and opens
 * one blank document, and every later call works on that document. liantoword splits the two
 * delimited input strings into field arrays and places each label and value at fixed page
 * coordinates in points, while a progress display runs on a second thread. printfile then prints
 * that document, and savetofile writes it under the name liantoword captured and shuts Word down;
 * CloseWord discards it instead. Because savetofile and CloseWord both quit Word, one of them has
 * to be the last call on an instance.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Holds one Word application and one document for its whole lifetime, and nothing here
    /// restarts either of them. Once savetofile or CloseWord has quit Word, the instance cannot
    /// produce another document, so each instance is used for one generate, optional print, then
    /// save or close sequence.
    /// </summary>
    public class BailNoticeGenerator
    {
        object location;
        /// <summary>
        /// Shared holder for Missing.Value, passed by reference for every optional COM parameter
        /// left at its default. The Word interop methods take their optional arguments as ref
        /// object, so one field serves the constructor, liantoword, printfile, savetofile and
        /// CloseWord alike.
        /// </summary>
        object Nothing;

        /// <summary>
        /// Backing store for the filename property. savetofile never reads it directly; it reads
        /// strFileName, which liantoword fills from this value.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes its file name by reference as object. It is
        /// assigned only at the start of liantoword, so savetofile uses the name as it stood at
        /// that moment.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// The Word instance started in the constructor. Page setup, page breaks, GoTo and printing
        /// go through its Selection and PrintOut, and savetofile or CloseWord quits it.
        /// </summary>
        ApplicationClass wordApp;
        /// <summary>
        /// The single blank document created in the constructor. Every text box on all three pages
        /// is added to its Shapes collection, and savetofile saves or CloseWord discards exactly
        /// this document.
        /// </summary>
        Document wordDoc;
        Selection MySelection;
        Range MyRange;

        /// <summary>
        /// Stub-page fields, replaced in liantoword by the split result of CaseReason. Indexes 0 to
        /// 3 are read, so the split must yield at least four elements or an index error is thrown
        /// partway through the stub layout.
        /// </summary>
        private string[] qbhshjdshcg;
        /// <summary>
        /// Fields for pages 2 and 3, replaced in liantoword by the split result of CrimeContent.
        /// Indexes 0 to 10 are read, so fewer than eleven elements makes liantoword throw after the
        /// stub and part of page 2 are already in the document.
        /// </summary>
        private string[] qbhshjdshzw;
        //正文里的替换填充内容
        public string CaseReason;
        /// <summary>
        /// Split into qbhshjdshzw by liantoword. The constructor leaves this field and CaseReason
        /// null, unlike the five text fields below, so both must be assigned before liantoword
        /// runs.
        /// </summary>
        public string CrimeContent;
        /// <summary>
        /// Printed underlined in the stub's approver row. Handler and Issuer fill the two rows
        /// directly below it, all three at x 225 with a width of 140.
        /// </summary>
        public string Approver;
        public string Handler;
        /// <summary>
        /// Placed as plain text in the stub's issue time row without any parsing, so it prints
        /// exactly in the format the caller supplies.
        /// </summary>
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed right-aligned under the heading on all three pages: at y 230 on the stub, y 265
        /// on page 2 and y 230 on page 3.
        /// </summary>
        public string DocumentNumber;




        /// <summary>
        /// The document exists as soon as the object is built, so an instance holds a running Word
        /// process from construction until savetofile or CloseWord.
        /// </summary>
        public BailNoticeGenerator()
        {
            // Must be set before Documents.Add, which receives it for all four optional arguments
            // (template, new-template flag, document type and visibility) and so opens a plain
            // blank document.
            Nothing = System.Reflection.Missing.Value;
            //启动Word应用程序
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word is never made visible here. The document is built in the background and only
            // reaches the user through printing or the saved file.
            wordApp.Visible = false;//不可见
            //新建Word文件
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name that savetofile falls back on when the caller does not set filename
            // before liantoword reads it into strFileName.
            filename = "test";
            // Placeholders only. liantoword replaces both arrays with the split results before any
            // index is read, so the sizes 8 and 15 do not limit the input.
            qbhshjdshcg = new string[8];
            qbhshjdshzw = new string[15];
            // Empty strings rather than null for the fields that liantoword prints, so underline
            // and TextRange.Text receive a string even when the caller never assigns them.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Setting this after liantoword has run does not change where savetofile writes, because
        /// liantoword has already moved the value into strFileName.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set
            { FileName = value; }
        }


        //联入word做书输出
        public void liantoword()
        {
            // The output name is captured here, at the start of generation. Set filename before
            // calling liantoword if the file should not be named test.
            strFileName = filename;
            // A new progress form is stored in pubfun's shared slot on each call. The thread
            // started below and the ProgressValue assignments in this method both reach it through
            // pubfun.
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this method keeps driving Word on
            // the calling thread. The thread starts before the try, so the finally block always
            // has a started thread to end.
            Thread thd = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thd.Start();
            // The try covers everything from splitting the input to the last text box. If any step
            // throws, the finally still ends the progress thread, and the exception leaves the
            // method before the completion message is shown.
            try
            {

            //取前段段正文

            qbhshjdshcg = pubfun.SplitPipeFields(CaseReason);
            // Both splits happen before any Word work, but a split that yields too few fields
            // fails only later, when its missing index is read. The text boxes placed before that
            // point remain in the document.
            qbhshjdshzw = pubfun.SplitPipeFields(CrimeContent);



            // Progress is set to fixed values at fixed points: 5, 20, 40, 60, 80, 90 and 100.
            // These values are not proportional to the number of boxes created, and 100 is reached
            // only after the last box on page 3.
            pubfun.CurrentProgressForm.ProgressValue = 5;
           

            //设置页边距2cm
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Both side margins are 2 cm, which CentimetersToPoints turns into about 56.7 points.
            // The text boxes give their own page coordinates, so the margins shape only the
            // paragraphs that carry the page breaks.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. Every frame below fits inside it: the widest
            // spans x 100 to 500, each frame ends at y 720, and each footer sits at y 725 to 745.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;


            //制造新页
            object pageBreak = WdBreakType.wdPageBreak;
            // Collapsing the selection to its end before each break makes the page break insert at
            // the insertion point instead of replacing selected text.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each paragraph plus page break adds one page. This sequence runs twice, giving the
            // three pages that the three copies of the form are laid out on.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd );

            wordApp.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) moves the insertion point back to the start of the document. The
            // second break is therefore also inserted at the top, and the selection is on page 1
            // when the stub boxes are added.
            wordApp.Selection.SetRange(0, 0);

            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd );

            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            //生成第一联

            Microsoft.Office.Interop.Word.Shape MyShape, MyShape2;
            // Every box on all three pages uses horizontal text. The same value is assigned again
            // before the page 2 and page 3 boxes.
            Microsoft.Office.Core.MsoTextOrientation MyOrient;
            MyOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // This first box has no text and keeps its solid single border, so it draws the stub's
            // outline from x 160 to 380 and y 100 to 720. Every later box hides its border and
            // sits inside this outline.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)160.0, (float)100, (float)220.0, (float)620, ref Nothing);
            // Every box in this method goes through the same steps: create it at x, y, width and
            // height in points, send it behind the text, select it, set its text, font and
            // alignment, then hide its border unless it is a frame.
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            // Only the three frame boxes set a line style. All other boxes switch their line off
            // instead, so each page shows one rectangle.
            MyShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;



            // Heading boxes are centred over the stub. At x 180 with a width of 190 they span 180
            // to 370, leaving 20 points on the left and 10 on the right inside the 160 to 380
            // frame.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)180.0, (float)120, (float)190.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // The authority name is fixed text and appears identically at the top of all three
            // copies.
            MyShape.TextFrame.TextRange.Text = "示例市公诉机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the border keeps this label box from drawing a second rectangle inside the
            // stub frame. Every text-bearing box repeats this step.
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)180.0, (float)150, (float)190.0, (float)35, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // The title is 18 point bold here, larger than the 14 point authority line above.
            // Pages 2 and 3 use a spaced-out version at 24 point.
            MyShape.TextFrame.TextRange.Text = "取保候审决定书";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)180.0, (float)185, (float)190.0, (float)20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Marks this page as the stub (存根). Pages 2 and 3 identify themselves through their
            // bottom lines at y 725 instead.
            MyShape.TextFrame.TextRange.Text = "（存 根）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)165.0, (float)210, (float)200.0, (float)20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // A row of hyphens typed as text serves as the divider under the stub heading. The
            // other pages use em dashes at 18 point.
            MyShape.TextFrame.TextRange.Text = "--------------------------------------";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)180.0, (float)230, (float)190.0, (float)20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // The document number is right-aligned in a box spanning 180 to 370, so it ends 10
            // points inside the frame's right edge.
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Stub labels sit at x 170. Their values start to the right, between x 215 and x 310,
            // each at the same y as its label.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0, (float)280, (float)50, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "案由";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The case cause box grows with its text: its height is 33 points times CountChunks of
            // index 0 with 11. A count of 2 gives a 66 point tall box starting at y 280.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)215.0, (float)280, (float)160, (float)(33*pubfun.CountChunks(qbhshjdshcg[0],11)), ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Fills the box with index 0 of the split CaseReason. underline receives the same 11
            // that the height calculation passed to CountChunks.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[0], 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            // The Word underline is applied on top of whatever text underline returns, so the
            // whole value including any padding is underlined.
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The first quarter of progress is reported after the case cause box, which is the
            // first box whose size depends on the input.
            pubfun.CurrentProgressForm.ProgressValue = 20;




            // Every row below the case cause moves down 33 points for each chunk beyond the first.
            // With one chunk the suspect label is at y 310; with three chunks it is at 310 + 66 =
            // 376, just below the taller box.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0,(float)(310+33*(pubfun.CountChunks(qbhshjdshcg[0],11)-1)), (float)190.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The suspect details box uses a chunk size of 14 rather than 11 and grows in the same
            // 33 point steps. Its top moves down with the case cause offset above it.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0,(float)(340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1)), (float)200.0, (float)(33*pubfun.CountChunks(qbhshjdshcg[1], 14)), ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Index 1 of CaseReason holds the suspect details. It is underlined in the same way as
            // the case cause value.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[1], 14);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // From here on two growth terms add up. With three case cause chunks and two suspect
            // chunks, the guarantor row sits at 370 + 66 + 33 = 469.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0, (float)(370 + 33 *(pubfun.CountChunks(qbhshjdshcg[0],11)-1)+33*(pubfun.CountChunks(qbhshjdshcg[1],14)-1)), (float)145.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "保证人（保证金数额）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // The guarantor value (index 2) starts at x 310, width 60, slightly overlapping the
            // 145 point label that ends at 315.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)310.0, (float)(370 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1)), (float)60.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[2],4);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The executing authority row is 30 points below the guarantor row and carries the
            // same two offsets.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0, (float)(400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1)), (float)85.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "执行机关";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)235.0, (float)(400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1)), (float)135.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Index 3 goes into a fixed 30 point tall box. The rows below still add 33 points for
            // each CountChunks of index 3 with 14 beyond the first.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[3],9);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The third growth term starts here. With counts of 2, 1 and 2 for indexes 0, 1 and 3,
            // the approver row is at 430 + 33 + 0 + 33 = 496.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0, (float)(430 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3],14)-1)), (float)70.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 40 once the last label that depends on three offsets has been
            // placed.
            pubfun.CurrentProgressForm.ProgressValue = 40;


            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)225.0, (float)(430 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3],14)-1)), (float)140.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Approver, Handler and Issuer each go through underline with 10 as the second
            // argument, in boxes at x 225 with a width of 140.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // The last four stub rows step by 30 points (430, 460, 490 and 520), each plus the
            // same three offsets.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0, (float)(460 + 33 *(pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3],14)-1)), (float)70.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "承办人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)225.0, (float)(460 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3],14)-1)), (float)140.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            // The issuer label follows the same pattern as the approver and handler rows above, 30
            // points lower.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170, (float)(490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0],11)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3],14)-1)), (float)70, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)225.0, (float)(490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1)), (float)140.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // This is the last stub row. With every count at 1 it lands at y 520. Each extra chunk
            // in any of the three variable fields pushes it down another 33 points, while the
            // frame bottom stays fixed at 720.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)170.0,(float)(520+33*(pubfun.CountChunks(qbhshjdshcg[0],11)-1)+33*(pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1)), (float)85.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发时间";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)235.0,(float)(520+33*(pubfun.CountChunks(qbhshjdshcg[0],11) - 1) + 33*(pubfun.CountChunks(qbhshjdshcg[1],14)-1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1)), (float)135.0, (float)30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // IssueDate gets 11 as underline's second argument, one more than the three name rows
            // above. Its box is at x 235 with a width of 135.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // The stub's bottom line sits at a fixed y 725 whatever the offsets above are, just
            // below the 720 frame bottom.
            MyShape = wordDoc.Shapes.AddTextbox(MyOrient, (float)230.0, (float)725, (float)100.0, (float)20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第一联统一保存";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = (float)11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //第一联生成结束




            object what=WdGoToItem.wdGoToPage;
            // Absolute GoTo with a count of 2 moves the selection to the start of the second of
            // the three pages created by the page breaks.
            object Direction = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // The page 2 boxes are created after this move. AddTextbox gets no anchor, so Word
            // picks one itself, and the coordinates stay relative to the page.
            object pageStart = wordApp.Selection.GoTo(ref what, ref Direction, ref count, ref name).Start;


                Range TmpRange = wordApp.Selection.ActiveDocument.Range(ref pageStart, ref pageStart);
           





            // MyShape2 is reused for every box on pages 2 and 3. It only holds the box currently
            // being configured.
            MyOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // The page 2 frame is wider than the stub, spanning x 100 to 500 and y 100 to 720. It
            // is the only box on this page that keeps its border.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)100, (float)100, (float)400, (float)620, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            MyShape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;



            // Full-width boxes on pages 2 and 3 start at x 110 and are 380 wide, leaving 10 points
            // inside the frame on each side.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)120, (float)380.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "示例市公诉机关";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)155, (float)380.0, (float)40, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The title has spaces between its characters and is set at 24 point bold, compared
            // with the stub's unspaced 18 point title.
            MyShape2.TextFrame.TextRange.Text = "取 保 候 审 决 定 书";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)24;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress is 60 once the page 2 heading is complete.
            pubfun.CurrentProgressForm.ProgressValue = 60;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)200, (float)380.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The duplicate marker (副本) fills the 200 to 235 band. Page 3 has no such line, so its
            // rows start 30 points higher.
            MyShape2.TextFrame.TextRange.Text = "（副  本）";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)235, (float)380.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The divider is a run of em dashes drawn as 18 point text, not a drawn line.
            MyShape2.TextFrame.TextRange.Text = "————————————————————————";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)18;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)265, (float)380.0, (float)25, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // Right-aligned at y 265 on this page, compared with y 230 on page 3.
            MyShape2.TextFrame.TextRange.Text = DocumentNumber;
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)12;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The first body sentence is assembled from boxes laid side by side on the y 320 row.
            // The label spans 110 to 230, and the following boxes start at 225, 290, 345 and 470,
            // each overlapping the one before by 5 points and ending at 490.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)320, (float)120, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)225.0, (float)320, (float)70, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The suspect name is index 0 of CrimeContent. Page 3 reads the same index.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0],4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)290.0, (float)320, (float)60.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "因涉嫌";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)345.0, (float)320, (float)130.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The offence is index 1, with 8 as underline's second argument in a 130 point box.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1],8);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)470.0, (float)320, (float)20.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The comma box spans 470 to 490, so the sentence ends exactly at the frame's inner
            // edge.
            MyShape2.TextFrame.TextRange.Text ="，";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)350, (float)380.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The fixed statute text fills the whole 380 point row and breaks after 本. The next
            // row continues with 院.
            MyShape2.TextFrame.TextRange.Text ="根据《中华人民共和国刑事诉讼法》第五十一条的规定，本";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)380, (float)220.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The y 380 row holds fixed text from 110 to 330, the guarantor (index 2) from 325,
            // then 担保（由犯罪 from 390 to 490.
            MyShape2.TextFrame.TextRange.Text = "院决定对其取保候审，由保证人";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)325.0, (float)380, (float)70.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2],4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)390.0, (float)380, (float)100.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="担保（由犯罪";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The y 410 row holds the bail amount (index 3) followed by 元, then the start year
            // (index 4), so index 3 is printed as a sum before the currency word.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)410, (float)130.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="嫌疑人交纳保证金";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)235.0, (float)410, (float)90.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3],6);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)320.0, (float)410, (float)95.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="元），期限从";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






            // The start year (index 4) is followed by 年 at x 455. The month and day (indexes 5 and
            // 6) continue on the next row with 月 and 日.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)410.0, (float)410, (float)50.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[4],5);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)455.0, (float)410, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="年";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)440, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The month and day boxes are 30 points wide and use 2 as underline's second argument.
            // They sit at 110 and 160, with the 月 label between them at 135.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[5],2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress is 80 when the period fields start being placed.
            pubfun.CurrentProgressForm.ProgressValue = 80;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)135.0, (float)440, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="月";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)160.0, (float)440, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[6],2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)185.0, (float)440, (float)100.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "日起算，并由";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The executing authority (index 7) sits at y 448, 8 points below the rest of the y
            // 440 row, and uses an 11 point font instead of 13.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)275.0, (float)448, (float)90.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[7],6);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)11;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Right alignment makes this text end at 490, the frame's inner edge, as the comma on
            // the first body row does.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)350.0, (float)440, (float)140.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="执行。犯罪嫌疑人在";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)470, (float)380.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The statute text is split over two rows: 第五 ends this row and 十六条 opens the next.
            MyShape2.TextFrame.TextRange.Text ="取保候审期间应当遵守《中华人民共和国刑事诉讼法》第五";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)500, (float)380.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="十六条的规定。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)240.0, (float)560, (float)200.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The decision date is indexes 8, 9 and 10 joined with 年, 月 and 日, printed without
            // underline. Page 3 prints the same three fields at y 530.
            MyShape2.TextFrame.TextRange.Text=qbhshjdshzw[8]+"年"+qbhshjdshzw[9]+"月"+qbhshjdshzw[10]+"日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)610, (float)380.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The date of announcement is left as underscores to be filled in by hand, as are the
            // two signature lines below.
            MyShape2.TextFrame.TextRange.Text = "此决定于________年____月____日向我宣布。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)280.0, (float)645, (float)200.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "犯罪嫌疑人：__________";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)280.0, (float)680, (float)200.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "宣  告  人：__________";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)200.0, (float)725, (float)190.0, (float)20, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The bottom line at y 725 identifies this page as the copy that is announced to the
            // suspect and then filed.
            MyShape2.TextFrame.TextRange.Text = "第二联向犯罪嫌疑人宣告后附卷";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)11;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            object what2 = WdGoToItem.wdGoToPage;
            object Direction2 = WdGoToDirection.wdGoToAbsolute;
            object count2 = 3;
            object name2 = 3;
            // The same absolute GoTo with a count of 3 moves the selection to the start of the
            // third page before its boxes are added.
            object pageStart2 = wordApp.Selection.GoTo(ref what2, ref Direction2, ref count2, ref name2).Start;


            Range TmpRange2 = wordApp.Selection.ActiveDocument.Range(ref pageStart2, ref pageStart2);

            MyOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // The page 3 frame repeats page 2's rectangle, spanning x 100 to 500 and y 100 to 720.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)100, (float)100, (float)400, (float)620, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            MyShape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)120, (float)380.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "示例市公诉机关";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)155, (float)380.0, (float)40, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "取 保 候 审 决 定 书";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)24;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // Without the duplicate marker the divider rises from 235 to 200, and every row below
            // is 30 points higher than on page 2. For example, the suspect row is at y 290 instead
            // of 320.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)200, (float)380.0, (float)35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "————————————————————————";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)18;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)230, (float)380.0, (float)25, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = DocumentNumber;
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)12;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)290, (float)120, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress is 90 once the page 3 heading and the suspect label are in place.
            pubfun.CurrentProgressForm.ProgressValue = 90;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)225.0, (float)290, (float)70, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The suspect name, offence, guarantor, amount and period use the same indexes 0 to 6
            // as on page 2, so both copies always agree on these values.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0],4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)290.0, (float)290, (float)60.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "因涉嫌";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)345.0, (float)290, (float)130.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1],8);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)470.0, (float)290, (float)20.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "，";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)320, (float)380.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第五十一条的规定，本";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)350, (float)200.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The y 350 row holds fixed text from 110 to 310, the guarantor (index 2) from 305,
            // then 已向本院出具保, right-aligned to 490.
            MyShape2.TextFrame.TextRange.Text = "院决定对其取保候审，保证人";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)305.0, (float)350, (float)70.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2],4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)370.0, (float)350, (float)120.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "已向本院出具保";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)380, (float)220.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The word 保证书 is split across rows: 保 ends the row above and 证书 opens this one.
            MyShape2.TextFrame.TextRange.Text = "证书（犯罪嫌疑人已交纳保证金";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)325.0, (float)380, (float)85.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3],6);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)405.0, (float)380, (float)85.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "元），期限从";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






            // The y 410 row packs the start date, 日起算。特通知你, the underlined 局 and 执行。 between 110
            // and 490. Neighbouring boxes overlap by 5 points, except 局 and 执行。, which meet at
            // 440.
            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)410, (float)50.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[4],5);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)155.0, (float)410, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "年";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)180.0, (float)410, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[5],2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)205.0, (float)410, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "月";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)230.0, (float)410, (float)30.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[6],2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)255.0, (float)410, (float)120.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "日起算。特通知你";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)370.0, (float)410, (float)70.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // This box prints the fixed character 局 through underline with 4, while page 2 prints
            // index 7 in this position. CrimeContent index 7 therefore does not appear on page 3.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline("局",4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)440.0, (float)410, (float)50.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text ="执行。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)235.0, (float)440, (float)70.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // 此致 is centred in a box spanning 235 to 305. The next row at y 470 prints the fixed
            // authority name with one leading space.
            MyShape2.TextFrame.TextRange.Text = "此致";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)470, (float)180.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = " 示例市公诉机关";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)240.0, (float)530, (float)200.0, (float)30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // Prints the same decision date fields as page 2, 30 points higher at y 530.
            MyShape2.TextFrame.TextRange.Text = qbhshjdshzw[8] + "年" + qbhshjdshzw[9] + "月" + qbhshjdshzw[10] + "日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)110.0, (float)640, (float)380.0, (float)70, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The \n in the string starts a second paragraph inside this 70 point tall box. Both
            // lines leave underscores for the suspect's details to be written by hand.
            MyShape2.TextFrame.TextRange.Text = "注：犯罪嫌疑人____________性别______年龄_____\n工作单位______________住址_____________________";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            MyShape2 = wordDoc.Shapes.AddTextbox(MyOrient, (float)220.0, (float)725, (float)150.0, (float)20, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // The bottom line at y 725 identifies this page as the copy that is delivered to the
            // executing authority.
            MyShape2.TextFrame.TextRange.Text = "第三联送达执行机关";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = (float)11;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 100 only after every box on all three pages exists.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs both on success and when any step above throws, so the progress thread is
                // ended in either case. An exception then continues out of liantoword.
                thd.Abort();
            }
            // Appears only after a run that threw nothing. The document is still open and unsaved
            // at this point, so printfile, savetofile or CloseWord has to follow.
            System.Windows.Forms.MessageBox.Show("文书已生成");


        }

        /// <summary>
        /// Prints the whole document through the application. It must run after liantoword and
        /// before savetofile or CloseWord, since both of those quit Word.
        /// </summary>
        public void printfile()
        {

            // The first PrintOut argument is Background. With false, the call returns only after
            // Word has handled the print job, so a savetofile straight afterwards does not quit
            // Word mid-print. Range, copies and the other options keep Word's defaults through
            // Missing.Value.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);


        }
        /// <summary>
        /// Saves to the name captured by liantoword, closes the document and quits Word, in that
        /// order. The instance cannot generate, print or save again afterwards.
        /// </summary>
        public void savetofile()
        {
            //删除原文件
            if (System.IO.File.Exists((String)strFileName))
            {
                // An earlier file with the same name is removed before saving, so the new document
                // replaces it. If SaveAs then fails, the old file is already gone.
                System.IO.File.Delete((String)strFileName);
            }
            // Only the file name is supplied. The file format and every other save option are left
            // to Word through Missing.Value.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // The document has just been saved, so closing it with the default SaveChanges leaves
            // nothing unsaved.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            // Quits the Word instance the constructor started. Any later call on this object
            // reaches a Word that has already quit.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);


        }
        /// <summary>
        /// Closes the document and quits Word without saving first; unsaved changes are discarded.
        /// Call this instead of savetofile, not after it.
        /// </summary>
        public void CloseWord()
        {
            // Passed explicitly instead of the shared Missing.Value used by savetofile's Close, so
            // the outcome does not depend on Word's default handling of an unsaved document.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
