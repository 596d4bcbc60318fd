/*
 * Builds a four-page Word document for a notice releasing frozen deposits by driving a hidden Word
 * instance through COM Interop: a stub, a duplicate, a copy sent to the bank and a receipt. The
 * constructor starts Word with a blank document. Callers then set the public fields, call
 * liantoword to lay out the pages, may call printfile, and end with savetofile or quit. liantoword
 * inserts three page breaks, moves the Selection to each page with GoTo, and adds absolutely
 * positioned textboxes. Their text comes from fixed labels, the public fields and two arrays
 * parsed from PageOneDetails and PageTwoDetails, while a second thread shows progress.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Each instance holds one Word application and one document from construction until savetofile
    /// or quit closes them. One object therefore produces one notice. After either closing method
    /// has run, the Word objects in its fields are closed, so create a new instance for the next
    /// notice instead of calling liantoword again.
    /// </summary>
    public  class ReleaseNoticeDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName, which is the path savetofile actually uses.
        /// </summary>
        string FileName;
        /// <summary>
        /// Typed as object because Word's SaveAs takes the file name by ref as an object. It is
        /// assigned only at the start of liantoword, so a filename set after liantoword has run
        /// does not reach savetofile, and savetofile needs liantoword to have run first.
        /// </summary>
        Object strFileName;
        //定义一个word应用程序变量
        Word.ApplicationClass wordApp;
        //定义一个word文档变量
        Word.Document wordDoc;
        //定义一个选择光标
        Word.Selection MySelection;
        //定义一个范围变量
        Word.Range MyRange;
        //设置文档起点
        Object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref wherever a Word COM method
        /// has an optional argument that should keep Word's own default, such as the template in
        /// Documents.Add or every unused PrintOut and SaveAs option.
        /// </summary>
        Object Nothing;
        /// <summary>
        /// Field values for page one, the stub. liantoword replaces this array with the result of
        /// parsing PageOneDetails and then reads indices 0 to 7. The input must therefore yield at
        /// least eight entries, or the indexing throws inside the try block.
        /// </summary>
        string[] jcdjcktzscg;
        /// <summary>
        /// Field values shared by page two and page three. liantoword replaces it with the parsed
        /// PageTwoDetails and reads indices 0 to 12, so at least thirteen entries are needed. Page
        /// four reads nothing from it.
        /// </summary>
        string[] jcdjcktzszw;
        /// <summary>
        /// Raw text for the page-one fields. The constructor leaves it null, so set it before
        /// calling liantoword. It is parsed once by pubfun.SplitPipeFields into jcdjcktzscg.
        /// </summary>
        public string PageOneDetails;
        /// <summary>
        /// Raw text for pages two and three. It is parsed once into jcdjcktzszw, and both pages
        /// read the same parsed array, so the duplicate and the bank copy always carry identical
        /// values.
        /// </summary>
        public string PageTwoDetails;
        /// <summary>
        /// Approver, Handler, Issuer and IssueDate appear only on page one, each in its own
        /// underlined box next to its label. The constructor sets them to empty strings, so unset
        /// ones print as blank underlined fields.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed right-aligned under the title on all four pages. It is placed as given, without
        /// underline padding.
        /// </summary>
        public string DocumentNumber;
        public ReleaseNoticeDocument()
        {
            // Must be set before the Documents.Add call below, which passes it by ref for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            // Creating the ApplicationClass starts a Word automation instance owned by this
            // object. It keeps running until savetofile or quit calls Quit.
            wordApp = new Word.ApplicationClass();//初始化word对象
            // Keeps Word's window hidden, so the whole layout is built without the user seeing
            // Word while shapes are added.
            wordApp.Visible = false;//设置为不可见，创建一个新文档
            // With every argument left at Missing, this adds a blank document on Word's default
            // template. It becomes the active document, which the later GoTo and ActiveDocument
            // calls in liantoword depend on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the filename property, so FileName starts as "test" until a caller
            // assigns a real path.
            filename = "test";
            // These arrays only hold the fields until liantoword replaces them with the parsed
            // inputs. Their sizes of 20 and 15 are not what liantoword later indexes against.
            jcdjcktzscg = new string[20];
            jcdjcktzszw = new string[15];
            // Starting these at empty strings means page one shows empty underlined slots rather
            // than receiving null if the caller sets none of them.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// Reading and writing this property goes straight to FileName. The value only takes effect
        /// once liantoword copies it into strFileName.
        /// </summary>
        public string filename
        {
            set
            {
                FileName = value;
            }
            get
            {
                return FileName;
            }
        }

        /// <summary>
        /// 设置好相应的文档要求 
        /// </summary>
        public  void liantoword()
        {
            
            // The path is captured here. Assigning filename after this call does not change where
            // savetofile writes.
            strFileName = filename;
            // The progress form must exist before the thread starts, because that thread and the
            // ProgressValue writes below all go through pubfun.CurrentProgressForm.
            pubfun.CurrentProgressForm = new wordop.showjincheng();

            // Turns off the WinForms cross-thread check, then starts thread t on
            // pubfun.showjinchengforprint. That thread runs alongside the layout work below while
            // this method keeps writing ProgressValue on the same form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; System.Threading.Thread t = new System.Threading.Thread(pubfun.showjinchengforprint); t.Start();
            // Everything after the thread starts sits in this try, so the finally below runs
            // whether or not a Word call or an index into the parsed arrays throws.
            try {

            // Both inputs are parsed up front, before any shape is created. A null or short input
            // therefore fails early, when the document still has no page breaks or textboxes.
            jcdjcktzscg = pubfun.SplitPipeFields(PageOneDetails);
            jcdjcktzszw = pubfun.SplitPipeFields(PageTwoDetails);
            
                // The progress value rises as each page is built. The last value, 100, is set only
                // after page four is finished.
                pubfun.CurrentProgressForm.ProgressValue = 5;
                //页边距
                wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Convert.ToSingle("2"));
                // Margins are 2 cm on each side. CentimetersToPoints converts them to Word's point
                // units, about 56.7 points each.
                wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Convert.ToSingle("2"));
                // This only scrolls the hidden window's view and leaves the document content
                // unchanged.
                wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
                //纸张大小设置为A4
                wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
                //纸张为竖直方向
                wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
                //获取页面大小
                int height = (int)wordApp.Selection.PageSetup.PageHeight;
                // A4 portrait measures about 595 by 842 points. The textbox coordinates below are
                // also in points, and every page's outer frame runs from top 100 down to 720,
                // inside that height.
                int width = (int)wordApp.Selection.PageSetup.PageWidth;
                object pageBreak = Word.WdBreakType.wdPageBreak;
                // The six lines that follow run the same three steps three times. Each round types
                // a paragraph, collapses the Selection to its end, inserts a page break, and then
                // jumps back to position 0. Three breaks give the four pages that the four copies
                // need, and returning to 0 leaves the Selection at the start of page one for its
                // textboxes.
                object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
                ((Word._Application)wordApp.Application).Selection.TypeParagraph();
                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange((int)0, (int)0);
                ((Word._Application)wordApp.Application).Selection.TypeParagraph();
                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange((int)0, (int)0);
                ((Word._Application)wordApp.Application).Selection.TypeParagraph();
                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange((int)0, (int)0);
                // shape1 serves page one and shape2 the other pages. Each variable is reassigned
                // for every new textbox, and the earlier boxes stay in wordDoc.Shapes, so only the
                // latest box can be changed through the variable.
                Word.Shape shape1;
                Word.Shape shape2;
                Office.MsoTextOrientation vert = 0;
                // Every textbox in this method uses horizontal text. The variable is set again
                // before each later page, always to the same value.
                vert =Office.MsoTextOrientation.msoTextOrientationHorizontal ;
                // Page one's outer frame spans left 160 to 380 and top 100 to 720. That makes it
                // narrower than the 400-point frames on pages two to four.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("160"), Convert.ToSingle("100"), 220, 620, ref Nothing);
                // Every box is sent behind text, so the page paragraphs and breaks inserted
                // earlier do not push the boxes around or cover them.
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                // Selecting each new shape moves Word's Selection onto it, and all its formatting
                // is then set through the shape object.
                shape1.Select(ref Nothing);
                // Solid single lines keep the frame's border visible. On each page the outer frame
                // is the one box whose border is kept; every other box sets Line.Visible to false.
                shape1.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
                shape1.Line.Style = Office.MsoLineStyle.msoLineSingle;

                // The heading sits at top 120, inside the frame that starts at 100. Its 190-point
                // width, starting 20 points right of the frame's edge, centres it within the
                // 220-point frame.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("180"), Convert.ToSingle("120"), 190, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "示例机关";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // Hiding the outline makes the box show only its text, so the fields look like one
                // printed form inside the frame.
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // The box is 70 points tall because the title below is split into two centred
                // lines by the embedded newline.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("180"), Convert.ToSingle("150"), 190, 70, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // The \n splits the text into two paragraphs, so the title takes two centred
                // lines.
                shape1.TextFrame.TextRange.Text = "解除冻结存款\n通  知  书";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 18;
                shape1.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // This label at top 230 is what marks page one as the stub copy.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("180"), Convert.ToSingle("230"), 190, 20, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "（存 根）";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 12;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // A line of dashes spans 200 points, starting 5 points left of the other header
                // boxes, and separates the heading from the body.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("165"), Convert.ToSingle("255"), 200, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "--------------------------------------";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 12;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // Right alignment places the document number against the right edge of a box that
                // ends at 370, just inside the frame's 380 edge.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("180"), Convert.ToSingle("275"), 190, 20, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = DocumentNumber;
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 12;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // The body starts at top 310 with this label. The bank name box to its right is
                // the only page-one field whose height depends on its input.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle("310"), 90, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "发往银行";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // The height is 33 points for each unit CountChunks returns for the bank name at
                // width 9. For example, a return of 2 gives a 66-point box, so a long name gets
                // room for more lines.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("235"), Convert.ToSingle("310"), 135, Convert.ToSingle(33 * pubfun.CountChunks(jcdjcktzscg[0], 9)), ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // The 9 here matches the width passed to CountChunks above, so the padded text and
                // the box height are worked out from the same value.
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[0], 9);//防止自动调换行时下划线不连贯
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                // Underline is applied to the whole text range, including any padding that
                // pubfun.underline adds, so the rule runs the width of the field.
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                

                // Every row below the bank name moves down by 33 points for each unit CountChunks
                // returns beyond the first. With a return of 1 this row sits at top 340, and with
                // 3 it sits at 340 + 66 = 406. The offset is computed again at each row, so all
                // rows move together.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 50, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "事由：" ;
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // Progress is reported partway through page one's body.
                pubfun.CurrentProgressForm.ProgressValue = 15;
               
                // Index 1 fills the year slot, using a 4 for the underline width in a 45-point
                // box. Indices 2 and 3 fill the month and day slots with 2 in 30-point boxes.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("215"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 45, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[1], 4);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline =  Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // The fixed characters for year, month and day sit in their own 30-point boxes
                // between the value boxes, so each value can be underlined on its own.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("255"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 30, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "年";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 30, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[2],2);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("305"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 30, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "月";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("330"), Convert.ToSingle(340 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 30, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[3], 2);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // The day label starts a second row at base 370, while the year and month stay on
                // the first date row at base 340.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(370 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 30, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "日" ;
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 4 fills a 175-point box with an underline width of 14. That number is
                // followed on the next row by the label text about the freezing notice.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("195"), Convert.ToSingle(370 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 175, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[4], 14);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // From here each fixed-text row sits 30 points below the one before, at base 400,
                // 430, 460 and so on, all plus the same bank-name offset.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(400 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 200, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "号协助冻结存款通知书冻结";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 5 fills the slot before the text ending "在你" on row base 430.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(430 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 125, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[5], 8);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("290"), Convert.ToSingle(430 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 80, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "单位在你";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(460 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 65, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "行（处）";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 6 fills the slot between "行（处）" and "账户的存款".
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("230"), Convert.ToSingle(460 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 140, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[6], 10);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(490 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 90, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "账户的存款";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 7 fills the last page-one slot from the parsed array, followed by "，元".
                // After this the page reads only the public fields.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("255"), Convert.ToSingle(490 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 75, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzscg[7], 4);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("325"), Convert.ToSingle(490 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 45, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "，元";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // This fixed sentence closes the notice body on row base 520.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(520 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 200, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "现请解除冻结，可以支付。";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // From here three name rows follow at base 550, 580 and 610, each with a label at
                // 170 and an underlined value box at 225, 140 points wide with an underline width
                // of 10.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(550 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 80, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "批准人";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("225"), Convert.ToSingle(550 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 140, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // Approver goes through the same padding as the array fields, so an empty string
                // still yields an underlined blank.
                shape1.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(580 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 80, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "承办人";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("225"), Convert.ToSingle(580 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 140, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // Handler, from the public field, fills the second name row.
                shape1.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(610 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 80, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "填发人";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("225"), Convert.ToSingle(610 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 140, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // Issuer, from the public field, fills the third name row.
                shape1.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // This row and the date value on it use width 9 in CountChunks, like the rows
                // above, so for the same bank name they shift by the same amount.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle(640 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 80, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "填发时间";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 14;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;

                // Progress is reported before the last field of page one is placed.
                pubfun.CurrentProgressForm.ProgressValue = 40;
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("240"), Convert.ToSingle(640 + 33 * (pubfun.CountChunks(jcdjcktzscg[0], 9) - 1)), 135, 30, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                // IssueDate uses an underline width of 11 in a 135-point box, slightly wider than
                // the name fields above.
                shape1.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 13;
                shape1.TextFrame.TextRange.Underline =Word.WdUnderline.wdUnderlineSingle;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                // The footer label uses a fixed top of 725, just under the frame's bottom edge at
                // 720. Unlike the body rows, it does not move with the bank-name offset.
                shape1 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("230"), Convert.ToSingle(725), 100, 20, ref Nothing);
                shape1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape1.Select(ref Nothing);
                shape1.TextFrame.TextRange.Text = "第一联统一保存";
                shape1.TextFrame.TextRange.Font.Name = "宋体";
                shape1.TextFrame.TextRange.Font.Size = 11;
                shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape1.Line.Visible = Office.MsoTriState.msoFalse;
                pubfun.CurrentProgressForm.ProgressValue = 25;
                
            // These are objects because Selection.GoTo takes all four arguments by ref. They are
            // reused for pages three and four with new values.
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            // With wdGoToPage and wdGoToAbsolute, count is the page number to jump to, so 2
            // selects the second of the four pages created by the three page breaks.
            object count = 2;
            object name = 2;
            // GoTo moves Word's Selection to the start of page two and returns that position as a
            // Range. Its Start is the character position where the page begins, and the textboxes
            // for the duplicate are added after this move.
            object pageStart = (wordApp.Application as Word._Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            (wordApp.Application as Word._Application).ActiveDocument.Range(ref pageStart, ref pageStart);
            
                vert = Office.MsoTextOrientation.msoTextOrientationHorizontal;
                // Pages two to four share a wider frame from left 100 to 500 and top 100 to 720.
                // The bodies therefore use more and wider boxes per row than page one.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("100"), Convert.ToSingle("100"), 400, 620, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
                shape2.Line.Style = Office.MsoLineStyle.msoLineSingle;
                // On the full-width pages the heading uses 18-point type and the title 24-point,
                // both larger than on the stub.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("120"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "示例机关";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("155"), 380, 40, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "解除冻结存款通知书";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 24;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // This label marks page two as the duplicate. Page three has no such line, and
                // page four uses a receipt label in the same place.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("200"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "（副  本）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Uses a full-width dash character in 18-point type across the 380-point box,
                // instead of page one's row of hyphens.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("235"), 380, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "————————————————————————";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("265"), 380, 25, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = DocumentNumber;
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 12;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Page two's body begins at top 320. Index 0 fills a 150-point box before the
                // fixed text "银行", and index 1 fills the box after it.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("320"), 150, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[0],10);//防止自动调换行时下划线不连贯
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("255"), Convert.ToSingle("320"), 50, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "银行";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("300"), Convert.ToSingle("320"), 80, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[1], 10);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("375"), Convert.ToSingle("320"), 20, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "：";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                // The date row at 350 reads indices 2, 3 and 4 for year, month and day. Its
                // underline widths of 4, 2 and 2 match page one's date slots.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("130"), Convert.ToSingle("350"), 45, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text =pubfun.underline(jcdjcktzszw[2], 4);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle("350"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "年";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("195"), Convert.ToSingle("350"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[3], 2);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("220"), Convert.ToSingle("350"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "月";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("245"), Convert.ToSingle("350"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[4], 2);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("270"), Convert.ToSingle("350"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "日";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 5 gets a 195-point box with an underline width of 16, the longest slot in
                // its row.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("295"), Convert.ToSingle("350"), 195, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[5],16);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("380"), 190, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "号协助冻结存款通知书冻结";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 6 shares the row at 380 with the fixed text before it. It starts at 295,
                // the same left edge as index 5 above.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("295"), Convert.ToSingle("380"), 195, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text =pubfun.underline(jcdjcktzszw[6], 13);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("410"), 120, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "单位在你行（处）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 7 gets an underline width of 18 in a 180-point box, the widest padding on
                // the page.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("225"), Convert.ToSingle("410"), 180, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[7], 18);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("400"), Convert.ToSingle("410"), 90, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "账户的存款";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Index 8 fills a 90-point box placed before the fixed closing sentence, at row
                // 440.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("440"), 90, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[8],8);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("195"), Convert.ToSingle("440"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "元，现请解除冻结，可以支付。";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                
                // The signature area uses fixed tops of 500, 600 and 630. It does not follow the
                // row spacing above.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("300"), Convert.ToSingle("500"), 120, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[9], 8);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("415"), Convert.ToSingle("500"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "院";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // The date is built by direct concatenation without underline padding. Empty
                // entries at indices 10 to 12 therefore print only the fixed characters for year,
                // month and day.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("600"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = jcdjcktzszw[10]+"年"+jcdjcktzszw[11]+"月"+jcdjcktzszw[12]+"日";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("630"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "（院印）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Page two's footer label, at the same fixed top of 725 as page one's.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("220"), Convert.ToSingle("725"), 150, 20, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "第二联附卷";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 11;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                // Progress is reported after page two is complete.
                pubfun.CurrentProgressForm.ProgressValue = 45;
           
            what = Word.WdGoToItem.wdGoToPage;
             which = Word.WdGoToDirection.wdGoToAbsolute;
             // The same GoTo sequence as before, now with page number 3, moves the Selection to
             // the start of the third page before its textboxes are added.
             count = 3;
             name = 3;
             pageStart = (wordApp.Application as Word._Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            (wordApp.Application as Word._Application).ActiveDocument.Range(ref pageStart, ref pageStart);

                vert = Office.MsoTextOrientation.msoTextOrientationHorizontal;
                // Page three repeats page two's frame and heading but leaves out the duplicate
                // label.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("100"), Convert.ToSingle("100"), 400, 620, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
                shape2.Line.Style = Office.MsoLineStyle.msoLineSingle;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("120"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "示例机关";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("155"), 380, 40, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "解除冻结存款通知书";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 24;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Without that label the dash line moves up to top 200. Every body row then sits
                // 30 points higher than on page two, for example the bank row at 290 instead of
                // 320, until the signature area.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("200"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "————————————————————————";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("235"), 380, 25, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                // The document number moves up to 235, which on page two was the separator's top.
                shape2.TextFrame.TextRange.Text = DocumentNumber;
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 12;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // Page three reads the same indices of jcdjcktzszw as page two, in the same order
                // and with the same underline widths, so the two copies match field for field.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("290"), 150, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[0], 10);//防止自动调换行时下划线不连贯
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("255"), Convert.ToSingle("290"), 50, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "银行";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("300"), Convert.ToSingle("290"), 80, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[1], 10);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("375"), Convert.ToSingle("290"), 20, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "：";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                // The date row at 320 again reads indices 2, 3 and 4.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("130"), Convert.ToSingle("320"), 45, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text =pubfun.underline(jcdjcktzszw[2], 4);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("170"), Convert.ToSingle("320"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "年";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("195"), Convert.ToSingle("320"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[3], 2);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("220"), Convert.ToSingle("320"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "月";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("245"), Convert.ToSingle("320"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[4], 2);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("270"), Convert.ToSingle("320"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "日";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("295"), Convert.ToSingle("320"), 195, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[5], 16);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // The fixed texts and the values for indices 6, 7 and 8 on rows 350, 380 and 410
                // mirror page two's rows at 380, 410 and 440.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("350"), 190, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "号协助冻结存款通知书冻结";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("295"), Convert.ToSingle("350"), 195, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text =pubfun.underline(jcdjcktzszw[6], 13);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("380"), 120, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "单位在你行（处）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("225"), Convert.ToSingle("380"), 180, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[7], 18);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("400"), Convert.ToSingle("380"), 90, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "账户的存款";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("410"), 90, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = pubfun.underline(jcdjcktzszw[8], 8);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("195"), Convert.ToSingle("410"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "元，现请解除冻结，可以支付。";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                // Progress is reported before page three's signature area.
                pubfun.CurrentProgressForm.ProgressValue = 75;
                // The signature area keeps the same fixed tops as page two, 500, 600 and 630, so
                // only the body block above it moves up.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("300"), Convert.ToSingle("500"), 120, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text =pubfun.underline(jcdjcktzszw[9], 8);
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 13;
                shape2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("415"), Convert.ToSingle("500"), 30, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "院";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("600"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = jcdjcktzszw[10] + "年" + jcdjcktzszw[11] + "月" + jcdjcktzszw[12] + "日";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("630"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "（院印）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // The footer box is wider and starts further left than on the other pages, giving
                // room for its longer label.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("190"), Convert.ToSingle("725"), 210, 20, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "第三联送达银行";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 11;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

                what = Word.WdGoToItem.wdGoToPage;
                which = Word.WdGoToDirection.wdGoToAbsolute;
                // Page number 4 selects the last page created by the three page breaks, the
                // receipt.
                count = 4;
                name = 4;
                pageStart = (wordApp.Application as Word._Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
                (wordApp.Application as Word._Application).ActiveDocument.Range(ref pageStart, ref pageStart);

                vert = Office.MsoTextOrientation.msoTextOrientationHorizontal;
                // The receipt page uses the same frame and heading layout as the duplicate,
                // including a label line at top 200.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("100"), Convert.ToSingle("100"), 400, 620, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
                shape2.Line.Style = Office.MsoLineStyle.msoLineSingle;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("120"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "示例机关";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("155"), 380, 40, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "解除冻结存款通知书";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 24;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("200"), 380, 35, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "（回  执）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.Font.Bold = 1;//加粗
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("235"), 380, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "————————————————————————";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 18;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("265"), 380, 25, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = DocumentNumber;
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 12;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // One 380 by 180 box holds the whole receipt body as pre-printed text with
                // underscore blanks. Apart from DocumentNumber above it, no input field from this
                // object reaches page four.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("110"), Convert.ToSingle("320"), 380, 180, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                // The \n breaks split the body into three paragraphs, and the leading spaces give
                // the second and third an indent.
                shape2.TextFrame.TextRange.Text = "_____________人民检察院：\n   你院_______________号解除冻结存款通知书收悉。关于__________在我行（处）的___________账户存款_________元，已解除冻结。\n   此复。";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("500"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                // Underscore blanks around the fixed "银行" text leave room for the reply's
                // signature line.
                shape2.TextFrame.TextRange.Text = "_______银行______";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("600"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                // The spaces leave gaps for year, month and day in place of values.
                shape2.TextFrame.TextRange.Text = " 年     月     日";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("280"), Convert.ToSingle("630"), 200, 30, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "（公章）";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 14;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;
                // This footer completes page four, and with it the layout. The code after it only
                // sets the final progress value and shows the completion message.
                shape2 = wordDoc.Shapes.AddTextbox(vert, Convert.ToSingle("220"), Convert.ToSingle("725"), 150, 20, ref Nothing);
                shape2.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
                shape2.Select(ref Nothing);
                shape2.TextFrame.TextRange.Text = "第四联退回后附卷";
                shape2.TextFrame.TextRange.Font.Name = "宋体";
                shape2.TextFrame.TextRange.Font.Size = 11;
                shape2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                shape2.Line.Visible = Office.MsoTriState.msoFalse;

            // The progress thread is stopped after the last shape is placed. If an earlier
            // Word call throws, this point is not reached and the finally below stops it.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            t.Abort();
            // A message box is modal, so liantoword returns only after the user closes it. It
            // shows only when every step above succeeded.
            System.Windows.Forms.MessageBox.Show("文书已生成");
            } finally {
                t.Abort();
            }
        }

        /// <summary>
        /// 调用系统打印机进行打印
        /// </summary>
        public  void printfile()
        {
            // With Background set to false, PrintOut does not return until Word has finished
            // processing the print job, so a later save or Quit does not cut it short.
            object background = false;
            // Application.PrintOut prints the active document, which is wordDoc. All other
            // arguments are left at Missing, so Word uses its defaults for the active printer,
            // range and copies. Call this before savetofile or quit, because both shut Word down.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 结束word程序 存盘
        /// </summary>
        public void savetofile()
        {

            // The cast needs strFileName to hold a string, which only happens once liantoword has
            // run. An existing file at that path is deleted before Word writes the new one.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // With only the file name given, SaveAs writes in Word's default format. Every other
            // option is left at Missing.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document is closed right after saving. With no changes since SaveAs, leaving
            // SaveChanges at its default has nothing more to write.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Quitting ends the Word instance started in the constructor. After this neither
            // wordApp nor wordDoc can be used, so printing has to happen earlier.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the Word session and throws away the document. Use it instead of savetofile, not
        /// after it, because savetofile has already closed both Word objects.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close discard the generated pages without saving them or
            // asking the user.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Shuts down the hidden Word instance, so no Word process started by this object
            // remains after the document is discarded.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }

}
