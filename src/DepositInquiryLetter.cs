/*
 * Builds a four-page Word document out of text boxes placed at fixed positions, filling a form
 * from strings the caller supplies, and then prints it, saves it or discards it. The constructor
 * starts a hidden Word instance and one empty document, and the instance keeps both for its whole
 * life. The caller sets the public text fields and filename and then calls liantoword. That method
 * splits InquiryContent and AccountContent into field arrays, inserts three page breaks and places
 * every box page by page, while a progress form runs on a second thread. Page 1's rows move down
 * by 33 points for each extra chunk of its long fields, while pages 2 to 4 use fixed coordinates.
 * printfile may follow liantoword, and savetofile or quit must come last because each closes the
 * document and shuts Word down.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Core = Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Each instance owns one hidden Word application and one document from construction onward.
    /// The only places that close them are savetofile and quit, so a caller that creates an
    /// instance should end with one of those two methods.
    /// </summary>
    public class DepositInquiryLetter
    {
        // 缓存前面使用到的变量
        private string FileName;
        /// <summary>
        /// Holds the same path as filename, copied at the start of liantoword, typed as object
        /// because SaveAs takes its file name by ref object. savetofile reads only this copy, so a
        /// filename set after liantoword has run does not change where the file goes, and before
        /// liantoword runs this field is still null.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The hidden Word instance created by the constructor; page setup, selection moves, GoTo
        /// navigation, PrintOut and Quit all go through it, while every text box is added to
        /// wordDoc's Shapes collection.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document built by liantoword; all text boxes end up in its Shapes collection,
        /// and savetofile or quit closes it.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;

        // 缺省参数
        private object Nothing;

        // 文本框的内容, 分为几段进行处理
        private string[] xzcxckcgsz;
        /// <summary>
        /// Receives the fields split from AccountContent; pages 2 and 3 both read indexes 0 through
        /// 11, so the split must yield at least twelve entries or liantoword throws
        /// IndexOutOfRangeException. Its page-1 counterpart, filled from InquiryContent, is read at
        /// indexes 0 through 10 and so needs at least eleven.
        /// </summary>
        private string[] xzcxckzwsz;
        /// <summary>
        /// Raw input for page 1, split by pubfun.SplitPipeFields at the start of liantoword; the
        /// constructor gives it no default, so it is null unless the caller sets it before that
        /// call.
        /// </summary>
        public string InquiryContent;
        /// <summary>
        /// Raw input for pages 2 and 3, split the same way into xzcxckzwsz; like InquiryContent it
        /// has no constructor default and stays null unless set before liantoword.
        /// </summary>
        public string AccountContent;
        /// <summary>
        /// Printed on page 1 in the value column beside the third signature label, passed through
        /// pubfun.underline with width 10 like the neighbouring rows.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        /// <summary>
        /// Printed on page 1 beside the fourth label, again through pubfun.underline with width 10,
        /// on the row just below Approver.
        /// </summary>
        public string Issuer;
        /// <summary>
        /// Written as plain right-aligned text, with no underline, just below the heading rule on
        /// pages 1, 2 and 3; page 4 does not show it.
        /// </summary>
        public string DocumentNumber;
        // 构造函数
        public DepositInquiryLetter()
        {
            // Missing.Value must be in place before Documents.Add below, which receives it for all
            // four of its optional arguments (template, new-template flag, document type and
            // visibility), so Word creates a blank document from its defaults.
            Nothing = System.Reflection.Missing.Value;
            // Starting Word here means each instance holds a Word process from construction on,
            // even if liantoword is never called; only savetofile or quit ends it.
            wordApp = new Word.ApplicationClass();
            // With the application hidden, the user sees only the progress form and the closing
            // message box while the document is built, not Word itself.
            wordApp.Visible = false; //隐藏模板
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing); //新建文档
            // Default save name used when the caller does not set filename before liantoword
            // copies it; it carries no folder or extension, so the final location and format are
            // left to SaveAs.
            filename = "test";
            // Both arrays are replaced by the results of pubfun.SplitPipeFields in liantoword, so
            // the sizes 15 and 16 set here do not limit which indexes the layout reads.
            xzcxckcgsz = new string[15];
            xzcxckzwsz = new string[16];
            // These start as empty strings rather than null, so a caller that leaves them unset
            // gets empty text in the boxes that show Approver, Issuer and DocumentNumber.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string filename
        {
            // Stores the path unchanged with no checks; it takes effect only when liantoword
            // copies it into strFileName, which is what savetofile actually uses.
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
        /// 生成文档
        /// </summary>
        public void liantoword()
        {
            // This is the only assignment to strFileName, so savetofile depends on liantoword
            // having run first, and the path is fixed at this moment.
            strFileName = filename;
            // 进度条
            pubfun.CurrentProgressForm = new showjincheng();
            // Turning off the WinForms cross-thread check lets this thread write ProgressValue on
            // a form that the second thread is displaying without WinForms raising
            // InvalidOperationException for the cross-thread access.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread demon;
            demon = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            // The thread is started before the try block, so the finally below always has a
            // running thread to abort, whether the layout completes or a Word call throws.
            demon.Start();
            try
            {

            // Both inputs are split once here and then read by index throughout the layout; if
            // either result is too short, the IndexOutOfRangeException is raised inside the try,
            // which still stops the progress thread but never reaches the success message.
            xzcxckcgsz = pubfun.SplitPipeFields(InquiryContent);
            xzcxckzwsz = pubfun.SplitPipeFields(AccountContent);

            pubfun.CurrentProgressForm.ProgressValue = 5;

            //设置左边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //设置右边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //水平处于留白的位置
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // 设置为纸张的大小
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            // 设置页面方向
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // 分隔符
            object pageBreak = Word.WdBreakType.wdPageBreak;
            // Collapse and InsertBreak take their arguments by ref, so the enum values are boxed
            // into these object locals once and reused for all three rounds below.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Three identical rounds each type a paragraph mark, insert a page break and move the
            // selection back to position 0, giving three breaks and so four pages, one per part.
            // Because each round starts again at 0, the final SetRange leaves the insertion point
            // at the top of page 1, where the first set of boxes is placed.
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

            // 现在开始进行各个文本框的生成
            // 第一联的开始
            Word.Shape newShape;
            // vertical is the orientation argument for every AddTextbox call; it holds
            // msoTextOrientationHorizontal, so text in every box runs left to right, and it is set
            // to the same value again before pages 2, 3 and 4.
            Core.MsoTextOrientation vertical;
            vertical = Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // AddTextbox takes orientation, left, top, width and height in points. This first box
            // is the page-1 frame: 220 wide from 160 to 380 and 620 tall from 100 to 720. It gets
            // no text and keeps its border; every other box hides its line, so the frames are the
            // only outlines drawn. Every box is sent behind text.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 160, 100, 220, 620, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
            newShape.Line.Style = Core.MsoLineStyle.msoLineSingle;

            // The three heading boxes use fixed tops 120, 150 and 230 with heights 30, 70 and 20,
            // so they fill 120 to 250 without overlapping; page 1 uses sizes 14, 18 and 12 where
            // pages 2 to 4 use 18, 24 and 18 in wider 380-point boxes.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 180, 120, 190, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 180, 150, 190, 70, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // The \n starts a second paragraph inside the box, so the title appears as two centred
            // lines, which is why this box is 70 points tall instead of 30.
            newShape.TextFrame.TextRange.Text = "协助查询存款\n通 知 书";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 180, 230, 190, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "（存 根）";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 12;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 165, 255, 200, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // A row of hyphens typed as text stands in for the rule under the heading; its box
            // runs from 255 to 285 and so overlaps the DocumentNumber box below, which starts at
            // 275, by 10 points.
            newShape.TextFrame.TextRange.Text = "--------------------------------------";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 12;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 180, 275, 190, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = this.DocumentNumber;
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 12;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // From here on, page 1 is a label column at left 170 with values placed to its right
            // at 225 to 275. The base tops 310, 340, 370 and upward are 30 points apart and grow
            // by 33 points for every chunk after the first in the multi-line value fields above
            // them.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, 310, 100, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "发往银行";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // This box's height is 33 points for each chunk that pubfun.CountChunks reports for
            // field 0 at width 9, and the same width 9 goes to pubfun.underline for the text, so
            // the two numbers should stay equal when either is edited. For example, 2 chunks give
            // a 66-point box from 310 to 376.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 235, 310, 135, 33 * pubfun.CountChunks(xzcxckcgsz[0], 9), ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[0], 9);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            // Each box filled through pubfun.underline is underlined over its whole text range and
            // set in size 13, while label boxes stay plain at size 14; that is how filled-in
            // values are set apart from the fixed wording.
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // This row moves down 33 points for each chunk of field 0 after the first: with 1
            // chunk it sits at 340, and with 2 chunks at 373. Every later row on page 1 repeats
            // this term, so changing field 0's width changes the whole lower half of the page.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (340 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1)), 100, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "事由：因";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 1 shares its label's row, so it repeats the top just computed. Its own height,
            // 33 times its chunk count at width 9, becomes the second offset term in every row
            // below.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 235, (340 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1)), 135, 33 * pubfun.CountChunks(xzcxckcgsz[1], 9), ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[1], 9);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 2 spans both columns (left 170, width 200) and wraps at width 14. Its top adds
            // both earlier offsets: if fields 0 and 1 each give 2 chunks, it sits at 370 + 33 + 33
            // = 436.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (370 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1)), 200, 33 * pubfun.CountChunks(xzcxckcgsz[2], 14), ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[2], 14);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // From this row on, field 2's extra chunks are added as well; with chunk counts 2, 2
            // and 1 for fields 0, 1 and 2, this label sits at 400 + 33 + 33 + 0 = 466.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (400 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1)), 60, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "查 询：";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 3 wraps at width 10 in a 145-point box beside its label, and its chunk count
            // becomes the fourth offset term for every row below.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 225, (400 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1)), 145, 33 * pubfun.CountChunks(xzcxckcgsz[3], 10), ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[3], 10);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (430 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1)), 115, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "单位银行存款";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 4 is passed to pubfun.underline with width 6 but gets a fixed 30-point box and
            // has no offset term, so its length never moves the rows below it.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 275, (430 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1)), 95, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[4], 6);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 5 takes its own full-width row at base 460, wraps at width 14, and its box
            // grows 33 points per chunk; its count is the last term added to the offsets.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (460 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1)), 200, 33 * pubfun.CountChunks(xzcxckcgsz[5], 14), ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[5], 14);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Each remaining row (bases 490, 520, 550, 580 and 610) carries the same five offset
            // terms for fields 0, 1, 2, 3 and 5. With every count at 1, the tops are exactly these
            // bases; with every count at 2, each one is 165 points lower, so the date row's top
            // becomes 775, while the frame and the footer keep their fixed positions.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (490 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "查询人";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 6 is the first of three name rows with the same shape: label at 170, and a
            // 140-point value box at 225 wrapped at width 10 with a fixed 30-point height.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 225, (490 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 140, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[6], 10);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (520 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "批准人";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Approver goes through the same underline helper as the split fields; because its
            // default is an empty string, it can be left unset without passing null.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 225, (520 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 140, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(this.Approver, 10);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (550 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "填发人";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 225, (550 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 140, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(this.Issuer, 10);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (580 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 175, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // Field 7 wraps at width 12 in a 175-point box that ends at 345, overlapping the
            // single-character box at 340 by 5 points, so the two read as one line.
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckcgsz[7], 12);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 340, (580 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 30, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 170, (610 + 33 * (pubfun.CountChunks(xzcxckcgsz[0], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[1], 9) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[2], 14) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[3], 10) - 1) + 33 * (pubfun.CountChunks(xzcxckcgsz[5], 14) - 1)), 200, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // The date joins fields 8, 9 and 10 with spaced year, month and day characters; C#
            // concatenation treats a null element as an empty string, so an empty field leaves
            // only the spaces and characters.
            Word.Range oRange = newShape.TextFrame.TextRange;
            oRange.Text = xzcxckcgsz[8] + " 年 " + xzcxckcgsz[9] + " 月 " + xzcxckcgsz[10] + " 日 ";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // The page-1 footer note has a fixed top of 725, just below the frame's bottom edge at
            // 720, and does not move with the row offsets.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 230, 725, 100, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "第一联统一保存";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 11;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            //转入第二页
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // GoTo with wdGoToPage, wdGoToAbsolute and count 2 moves the selection to the start of
            // page 2, which exists because of the three breaks inserted earlier. The boxes added
            // next take their page from where the selection is, so this move has to come before
            // them.
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);

            vertical = Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Pages 2, 3 and 4 use a wider frame at left 100 and width 400, spanning 100 to 500
            // across and 100 to 720 down. Their content boxes sit between 110 and 490, and each
            // footer again sits at 725, outside the frame.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
            newShape.Line.Style = Core.MsoLineStyle.msoLineSingle;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 120, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "协助查询存款通知书";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 24;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Page 3 has no counterpart to this copy label at 200, so on page 3 the rule sits 35
            // points higher, the number 30 points higher and every body row 15 points higher than
            // here (305 instead of 320, for example).
            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 200, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "（副  本）";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 235, 380, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "————————————————————————";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 265, 380, 25, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = this.DocumentNumber;
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 12;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Page 2's body has no chunk offsets: each row has a fixed top from 320 down to 590,
            // so long field text gets no extra rows. Each underlined value passes its own width to
            // pubfun.underline, here 11 for field 0 in a 160-point box.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 320, 160, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[0], 11);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Labels and values on a row overlap by a few points (the field 0 box ends at 270, and
            // this label starts at 265), so the pieces line up as one sentence across the row.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 265, 320, 50, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "银行";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 310, 320, 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[1], 5);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 385, 320, 30, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = " ：";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 350, 70, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "   兹因";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 2 wraps at width 23 in a 315-point box that runs to 490, the right edge of the
            // content area, after the opening label box at 110.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 175, 350, 315, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[2], 23);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 3 continues the sentence on the next row. Its box covers 110 to 465, and a
            // separate comma box at 460 closes the sentence, overlapping it by 5 points.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 380, 355, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[3], 26);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 460, 380, 30, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "，";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 410, 95, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "需向你行查询";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 4 sits mid-row between two fixed label boxes, at 200 to 360, with the trailing
            // text starting at 355, and is wrapped at width 11.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 200, 410, 160, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[4], 11);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 355, 410, 135, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "单位的银行存款，特派我院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 440, 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "特派我院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Field 5 gets the narrowest width on the page, 4, in a 70-point box between two fixed
            // phrases.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 185, 440, 70, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[5], 4);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 250, 440, 230, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "同志前往你处，请予协助查询为盼。";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 500, 380, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "附：可提供当事人银行存款线索：";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Progress is set to 45 midway through page 2, between the body and the list of
            // account details.
            pubfun.CurrentProgressForm.ProgressValue = 45;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 530, 110, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "存款单位名称";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 215, 530, 235, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // The three detail rows at 530, 560 and 590 pair a label with a value wrapped at 16,
            // 29 and 21, although fields 7 and 8 share the same 300-point box width.
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[6], 16);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 560, 45, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "账号";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 150, 560, 300, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[7], 29);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 590, 45, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "其他";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 150, 590, 300, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[8], 21);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 270, 640, 200, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            Word.Range oRange2 = newShape.TextFrame.TextRange;
            // Pages 2 and 3 build the date from fields 9, 10 and 11 without the spaces page 1
            // uses, centred in a 200-point box at left 270.
            oRange2.Text = xzcxckzwsz[9] + "年" + xzcxckzwsz[10] + "月" + xzcxckzwsz[11] + "日";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // The page-2 footer uses the same fixed 725 top as page 1, in a 150-point box centred
            // under the frame.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "第二联附卷";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 11;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            //页面转入到第三页 
            what = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            // The same what, which, count and name objects are reused; count 3 sends the selection
            // to the start of page 3 before any of page 3's boxes are added.
            count = 3;
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);

            //第三联的开始

            vertical = Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 3 repeats page 2's frame and heading coordinates, and then reads the same
            // xzcxckzwsz indexes, so pages 2 and 3 always show identical values.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
            newShape.Line.Style = Core.MsoLineStyle.msoLineSingle;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 120, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "协助查询存款通知书";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 24;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 200, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // With no copy label on this page, the rule moves up to 200 and the number to 235,
            // which shifts the body below them.
            newShape.TextFrame.TextRange.Text = "————————————————————————";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 235, 380, 25, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = this.DocumentNumber;
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 12;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Page 3's body rows repeat page 2's left positions, widths and underline widths
            // exactly, each 15 points higher: 305 through 575.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 305, 160, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[0], 11);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 265, 305, 50, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "银行";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 310, 305, 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[1], 5);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 385, 305, 30, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = " ：";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 335, 70, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "   兹因";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 175, 335, 315, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[2], 23);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 365, 355, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[3], 26);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 460, 365, 30, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "，";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 395, 95, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "需向你行查询";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 200, 395, 160, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[4], 11);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 355, 395, 135, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "单位的银行存款，特派我院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 425, 80, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "特派我院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 185, 425, 70, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[5], 4);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 250, 425, 230, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "同志前往你处，请予协助查询为盼。";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 485, 380, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "附：可提供当事人银行存款线索：";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 515, 110, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "存款单位名称";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 215, 515, 235, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[6], 16);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Progress reaches 75 midway through page 3, after the depositor-name row.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 545, 45, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "账号";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 150, 545, 300, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[7], 29);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 575, 45, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "其他";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 150, 575, 300, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = pubfun.underline(xzcxckzwsz[8], 21);
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 13;
            newShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Page 3's date box sits at 630, 10 points higher than page 2's at 640, while the
            // footer stays at 725 on both.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 270, 630, 200, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            Word.Range oRange3 = newShape.TextFrame.TextRange;
            oRange3.Text = xzcxckzwsz[9] + "年" + xzcxckzwsz[10] + "月" + xzcxckzwsz[11] + "日";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "第三联送达银行";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 11;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            //页面转入到第四页 第四联
            what = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            // Count 4 moves the selection to page 4, the last page created by the three page
            // breaks, before the final set of boxes is added.
            count = 4;
            name = 4;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);

            vertical = Core.MsoTextOrientation.msoTextOrientationHorizontal;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.Line.DashStyle = Core.MsoLineDashStyle.msoLineSolid;
            newShape.Line.Style = Core.MsoLineStyle.msoLineSingle;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 120, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "协助查询存款通知书";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 24;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 200, 380, 35, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // Page 4 replaces the copy label with a receipt label at the same 200 top, and keeps
            // the rule at 235 as on page 2.
            newShape.TextFrame.TextRange.Text = "（回  执）";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.Font.Bold = 1;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 235, 380, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "————————————————————————";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 18;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Page 4 reads no input: its body is one 380 by 240 box of fixed text, with
            // underscores marking blanks to fill in by hand and five \n separators making six
            // lines. Unlike pages 1 to 3, it shows no DocumentNumber.
            newShape = wordDoc.Shapes.AddTextbox(vertical, 110, 300, 380, 240, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "________________人民检察院：\n   你院__________________号协助查询存款通知书收悉。现\n将_______________________单位的银行存款情况提供如下：\n____________________________________________________\n___________________________________________________。\n              _____________银行__________________";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 280, 600, 200, 30, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            // The date line has spaces where the numbers go, so a blank year, month and day are
            // printed for filling in.
            newShape.TextFrame.TextRange.Text = "       年    月    日";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 14;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            newShape = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            //进行一个样式设置
            newShape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            newShape.Select(ref Nothing);
            newShape.TextFrame.TextRange.Text = "第四联退回后附卷";
            newShape.TextFrame.TextRange.Font.Name = "宋体";
            newShape.TextFrame.TextRange.Font.Size = 11;
            newShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newShape.Line.Visible = Core.MsoTriState.msoFalse;

            // Reaching 100 is the last step inside the try; the finally then stops the progress
            // thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Abort runs after success and after failure alike, so the progress display ends
                // even when a Word call throws; the exception then goes on to the caller.
                demon.Abort();
            }
            // Shown only when the whole layout has finished, because an exception from the try
            // leaves the method before this line; the message box blocks until the user closes it.
            MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public void printfile()
        {
            // 打印文书
            object background = false;
            // With background set to false, Word does not print in the background, so this call
            // waits for the print job. Every other argument is Missing.Value, so Word prints the
            // active document with its default settings. This needs the document built by
            // liantoword and must run before savetofile or quit shut Word down.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 保存文档
        /// </summary>
        public void savetofile()
        {
            // 保存word
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // SaveAs writes to the path copied in liantoword using Word's default format, since
            // every other argument is Missing.Value. Close and Quit follow at once, so after
            // savetofile this instance can neither print nor save again.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 仅退出
        /// </summary>
        public void quit()
        {
            // The document is closed without saving changes and Word quits, which ends the
            // instance created in the constructor.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            // Only one of quit and savetofile should be called on an instance, because each closes
            // the document and quits Word, which leaves nothing for the other to act on.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
