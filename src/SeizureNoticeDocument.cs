/*
 * Builds a four-page mail-seizure notice (扣押邮件通知书) inside a hidden Word instance by placing text
 * boxes at fixed page coordinates, and can then print it, save it or discard it. The constructor
 * starts Word and adds a blank document. The caller fills the public string fields and filename,
 * then calls liantoword. liantoword runs a progress form on a second thread while it lays out a
 * stub copy, two notice copies and a receipt copy on pages one to four, taking variable text from
 * the arrays pubfun.SplitPipeFields returns for CaseReason and SuspectDetails. Afterwards
 * printfile prints the result, and savetofile or quit closes the document and quits Word, which
 * ends the useful life of the instance.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document from construction onward. Only
    /// savetofile and quit call Quit, so a caller has to end with one of them or Word stays running
    /// in the background. printfile has to come before either of them, since both close the
    /// document.
    /// </summary>
    public class SeizureNoticeDocument
    {
        // 文书名
        private string FileName;
        /// <summary>
        /// Kept as object because SaveAs takes the file name by ref object. It is assigned only in
        /// liantoword, which copies filename at that moment, so savetofile depends on liantoword
        /// having run first and ignores any later change to filename.
        /// </summary>
        private object strFileName;
        // 申明一个WORD文档应用
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        // 申明一个文档对象
        private Microsoft.Office.Interop.Word.Document wordDoc;
        //申明一个操作对象
        private Selection MySelection;
        ///申明一个文档局部对象，用于控制界面
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM argument left at Word's
        /// default, such as the template arguments of Documents.Add, the anchor of each AddTextbox,
        /// and the unused arguments of PrintOut, SaveAs, Close and Quit.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// CaseReason and SuspectDetails are the only public inputs the constructor leaves unset,
        /// so they are null until a caller assigns them. liantoword hands each to
        /// pubfun.SplitPipeFields and reads the stub and notice values from the returned arrays.
        /// </summary>
        public string CaseReason;
        public string SuspectDetails;
        /// <summary>
        /// ApproverName, HandlerName and IssuerName appear on the stub after 批准人, 承办人 and 填发人, and
        /// IssueDate after 填发时间. CaseNumber is printed right-aligned on the first three copies but
        /// not on the receipt. The constructor sets all five to "", so an unset value gives an
        /// empty box rather than null text.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        public string IssueDate;
        public string IssuerName;
        public string CaseNumber;

        /// <summary>
        /// kyyjtzscg supplies the stub's variable fields at indexes 0 to 3, and kyyjtzsfb supplies
        /// both notice copies at indexes 0 to 9. liantoword replaces both arrays with the
        /// SplitPipeFields results before reading them, so the starting sizes of 8 and 19 set here
        /// do not bound those indexes. The returned arrays need at least 4 and 10 elements, or an
        /// IndexOutOfRangeException stops the layout partway.
        /// </summary>
        private string[] kyyjtzscg;
        private string[] kyyjtzsfb;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SeizureNoticeDocument()
        {
            // Nothing has to hold Missing.Value before Documents.Add below, which receives it by
            // ref for all four of its optional parameters.
            this.Nothing = Missing.Value;
            //创建一个WORD文档
            this.wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word is kept hidden, so the generated notice is only seen through printfile or the
            // file written by savetofile.
            this.wordApp.Visible = false;
            this.wordDoc = wordApp.Documents.Add(ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing);
            // "test" is the name used when the caller never sets filename before liantoword copies
            // it into strFileName.
            filename = "test";
            kyyjtzscg = new string[8];
            kyyjtzsfb = new string[19];

            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            CaseNumber = "";
        }
        /// <summary>
        /// Setting filename after liantoword has started does not change where savetofile writes,
        /// because only the value present at the start of liantoword is copied.
        /// </summary>
        public string filename
        {
            set { FileName = value; }
            get { return FileName; }
        }
       
        /// <summary>
        /// Steps, in order: copy the file name, start the progress thread, read the two field
        /// strings, set margins and A4 portrait, create four pages, then draw each copy with
        /// ProgressValue raised along the way (5, 15, 25, 45, 75, 100). The finally block aborts
        /// the progress thread whether the layout completed or threw.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            #region 创建进程条

            // The form is stored in pubfun.CurrentProgressForm so that the thread started below
            // and the ProgressValue assignments in this method both reach the same instance. It
            // has to be assigned before the thread starts.
            pubfun.CurrentProgressForm = new showjincheng();
            // This turns off the WinForms cross-thread check for the whole process. With the check
            // on, a debug run would throw InvalidOperationException when the form is touched from
            // this thread and from the one started next.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread threadshowjincheng = new System.Threading.Thread(pubfun.showjinchengforprint);
            threadshowjincheng.Start();
            #endregion
            // The field reads sit inside the try, so a failure there, in Word or in an array index
            // still reaches the finally block that stops the progress thread.
            try
            {
            // The stub copy reads only elements 0 to 3 of this result, and both notice copies read
            // elements 0 to 9 of the next one.
            kyyjtzscg = pubfun.SplitPipeFields(CaseReason);
            kyyjtzsfb = pubfun.SplitPipeFields(SuspectDetails);

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints(2) gives about 56.7 points (2 × 28.35) for each side margin. The
            // text boxes below use absolute page coordinates, so these margins do not move them.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // This only scrolls the hidden window's view and does not change document content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            //设置页面性质
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            // A4 portrait is about 595 by 842 points. The largest coordinates used below are a
            // right edge of 500 (100 + 400) and a footer bottom of 745 (725 + 20), so every box
            // lies on the page.
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);

            // Three rounds of paragraph, collapse and page break give the four pages the four
            // copies are drawn on. The page-break type is passed as the break type.
            object pageBreak = WdBreakType.wdPageBreak; //插入分页符，生成一连四页纸
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) puts the insertion point back at the start of the document after each
            // break, so the next paragraph and break are typed at the front. Three breaks make the
            // four pages that the later GoTo calls for pages 2, 3 and 4 need.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);

            // dddd is reused for every shape. Each AddTextbox result replaces it, so the property
            // settings that follow apply only to the box just added.
            Microsoft.Office.Interop.Word.Shape dddd;
            // ss is the orientation passed to every AddTextbox call in this method. It is set to
            // horizontal here and again before pages 2, 3 and 4.
            MsoTextOrientation ss = new MsoTextOrientation();
            ss = MsoTextOrientation.msoTextOrientationHorizontal;
            //第一联：存根联
            dddd = wordDoc.Shapes.AddTextbox(ss, 160, 100, 220, 620, ref Nothing);
            // The box added just above, at left 160, top 100, 220 wide and 620 tall, is the stub's
            // outer frame spanning 160 to 380 across and 100 to 720 down. It keeps a visible solid
            // single border, while the boxes placed inside it turn their borders off.
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            dddd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            // The stub's header boxes stack at tops 120, 150, 185, 210 and 230 with heights 30,
            // 35, 20, 20 and 20. Each one therefore starts at or just below where the previous
            // ends (120 + 30 = 150, 150 + 35 = 185, 185 + 20 = 205 before 210).
            dddd = wordDoc.Shapes.AddTextbox(ss, 180, 120, 190, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "示例县人民检察院";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphCenter;
            // A new text box gets a border by default. Hiding it leaves only the text visible, so
            // the outer frame is the one drawn line on the copy.
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss,180 ,150, 190, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "扣押邮件通知书";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // （存 根） marks this copy as the stub. The dashed box at top 210 under it acts as a
            // typed separator line.
            dddd = wordDoc.Shapes.AddTextbox(ss, 180, 185, 190, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（存 根）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 12;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 165, 210, 200, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "--------------------------------------";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 12;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 180, 230, 190, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            // CaseNumber is written as given, with no underline and right-aligned in a box from
            // 180 to 370. An empty value leaves the row blank.
            dddd.TextFrame.TextRange.Text =CaseNumber;
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 12;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            dddd.Line.Visible = MsoTriState.msoFalse;


            // From here the stub is a two-column form: labels at x 170 and values beside them at
            // 215, 225 or 235. At base positions the rows are 30 points apart: 280, 310, 340, 370,
            // 400, 430, 460, 490 and 520.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 280, 50, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "案由";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            // The value box is 33 × CountChunks(kyyjtzscg[0], 11) tall, so it grows 33 points per
            // unit returned. The same text and 11 go to underline below, so the box height and the
            // written text are derived from the same pair. A result of 2 gives a 66-point box.
            dddd = wordDoc.Shapes.AddTextbox(ss, 215, 280, 160, 33 * pubfun.CountChunks(kyyjtzscg[0], 11), ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzscg[0], 11);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            // Value boxes use size 13 with a single underline, while labels use size 14 without
            // one. The entered data therefore shows as text on lines beside plain captions.
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // Every stub row below the case reason is pushed down by 33 × (count − 1). A count of
            // 1 leaves 犯罪嫌疑人基本情况 at its base 310. A count of 3 moves it to 310 + 66 = 376.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 310 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1), 180, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 15;

            // The suspect details value is the one stub value on its own row under its label,
            // starting at x 170 and 200 wide. Its height is 33 × CountChunks(kyyjtzscg[1], 14),
            // and its top carries the shift from the case reason.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 340 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(kyyjtzscg[1], 14), ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzscg[1], 14);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // Shifts accumulate row by row. With counts of 2 for the case reason and 3 for the
            // suspect details, 送达单位 lands at 370 + 33 + 66 = 469 instead of 370.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 370 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1), 110, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "送达单位";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The serving-unit value runs from x 235 to 370, ten points inside the frame edge at
            // 380. Its height comes from kyyjtzscg[2] with 9.
            dddd = wordDoc.Shapes.AddTextbox(ss, 235, 370 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1), 135, 33 * pubfun.CountChunks(kyyjtzscg[2], 9), ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzscg[2], 9);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // 扣押种类 adds a third term for the serving-unit value's extra rows to the running shift.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 400 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1), 110, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "扣押种类";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // kyyjtzscg[3] with 9 is the last variable-height stub field. Every row after it uses
            // the same four-term shift, so the remaining rows keep their 30-point spacing among
            // themselves.
            dddd = wordDoc.Shapes.AddTextbox(ss, 235, 400 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1), 135, 33 * pubfun.CountChunks(kyyjtzscg[3], 9), ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzscg[3], 9);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // With every count at 1, the approver, handler, issuer and issue-date rows sit at 430,
            // 460, 490 and 520. The last value box then ends at 550, inside the frame bottom at
            // 720.
            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 430 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 65, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "批准人";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 225, 430 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 140, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            // The three name values are passed to underline with 10 and sit in boxes fixed at 30
            // points tall. Unlike the kyyjtzscg values, these rows never grow.
            dddd.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 460 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 65, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "承办人";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 225, 460 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 140, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 490 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 65, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "填发人";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 225, 490 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 140, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 170, 520 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 85, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "填发时间";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 235, 520 + 33 * (pubfun.CountChunks(kyyjtzscg[0], 11) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[1], 14) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[2], 9) - 1) + 33 * (pubfun.CountChunks(kyyjtzscg[3], 9) - 1), 135, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            // IssueDate is passed with 11 into a 135-wide box, which is wider than the 140-wide
            // name boxes' 10 relative to their width.
            dddd.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The footer's top at 725 is just below the frame's bottom edge at 720, so 第一联统一保存
            // prints outside the border. The other three copies place their footers at the same
            // height.
            dddd = wordDoc.Shapes.AddTextbox(ss, 230, 725, 100, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "第一联统一保存";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 11;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 25;
            //第二联：附卷
            object what1 = WdGoToItem.wdGoToPage;
            // GoTo with wdGoToPage, wdGoToAbsolute and a count of 2 moves the selection to the
            // start of the second page and returns a Range there. Its Start is the character
            // position of that page's beginning.
            object which = WdGoToDirection.wdGoToAbsolute;
            object count1 = 2;
            object name = 2;     //跳到第i页
            // Start is boxed into an object because Range takes its start and end by ref object.
            object pageStart = //找到第i页的开头坐标
            wordApp.Selection.GoTo(ref what1, ref which, ref count1, ref name).Start;
            //定位光标
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            ss = MsoTextOrientation.msoTextOrientationHorizontal;
            
            // Pages 2 to 4 share one frame geometry: left 100, top 100, 400 wide and 620 tall,
            // spanning 100 to 500 across. Inner full-width boxes start at 110 and are 380 wide,
            // leaving 10 points on each side.
            dddd = wordDoc.Shapes.AddTextbox(ss, 100, 100, 400, 620, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            dddd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 120, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "示例县人民检察院";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The title is set with spaces between its characters in 24-point bold, which is
            // larger than the stub's 18-point title. The header rows sit at 120, 155, 200, 235 and
            // 265.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 155, 380, 40, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "扣 押 邮 件 通 知 书";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 24;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // （副 本） appears only on this copy. Because of it the divider, case number and body
            // here sit lower than on page 3.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 200, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（副  本）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 235, 380, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "————————————————————————";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 265, 380, 25, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = CaseNumber;
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 12;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            dddd.Line.Visible = MsoTriState.msoFalse;


            // The body is one sentence built from fixed text fragments and underlined value boxes
            // on fixed rows 30 points apart: 320, 350, 380, 410, 440 and 470. None of these rows
            // grows with its value.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 320, 50, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "   因";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 155, 320, 295, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            // kyyjtzsfb[0] with 21 fills the gap between 因 and ，根 in a box from 155 to 450.
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[0], 21);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 445, 320, 45, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "，根";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The legal citation line is fixed text. It continues the 根 that ends the previous
            // row, so the word 根据 is split across two boxes.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 350, 380, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text ="据《中华人民共和国刑事诉讼法》第一百一十六条的规定，";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 380, 100, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "请你单位从";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            // kyyjtzsfb[1], [2] and [3] fill the start date around 从…年…月…日起. They are passed to
            // underline with 5, 2 and 2 and placed in boxes 50, 30 and 30 wide.
            dddd = wordDoc.Shapes.AddTextbox(ss, 200, 380, 50, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[1], 5);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 245, 380, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "年";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 270, 380, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[2], 2);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 295, 380, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "月";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 320, 380, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[3], 2);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 345, 380, 145, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "日起，对犯罪嫌疑人";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // kyyjtzsfb[4] follows 对犯罪嫌疑人 from the previous row. kyyjtzsfb[5] goes inside （工作单位 …
            // ，, and kyyjtzsfb[6] goes after 住址 before ）的邮件.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 410, 80, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[4], 5);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 185, 410, 90, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（工作单位";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 270, 410, 205, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            // The work-unit value box runs from 270 to 475, and the comma box at 470 closes the
            // parenthesised clause on the same row.
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[5], 14);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 470, 410, 20, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "，";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 440, 45, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "住址";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 150, 440, 210, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[6], 15);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 355, 440, 135, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "）的邮件，检交本";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 470, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "院扣押。";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            

            // The signing date is joined from kyyjtzsfb[7], [8] and [9] with 年, 月 and 日 between
            // them, without underline or fixed width. C# string concatenation treats a null
            // element as empty, so a missing part leaves only its character.
            dddd = wordDoc.Shapes.AddTextbox(ss, 280, 550, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text =kyyjtzsfb[7]+"年"+kyyjtzsfb[8]+"月"+kyyjtzsfb[9]+"日";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The seal caption sits 30 points under the date at 580, in the same 280 to 480
            // column.
            dddd = wordDoc.Shapes.AddTextbox(ss, 280, 580, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（院印）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 45;

            // The footer 第二联附卷 uses the same 725 top as the stub footer, below the frame's bottom
            // at 720.
            dddd = wordDoc.Shapes.AddTextbox(ss, 220, 725, 150, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "第二联附卷";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 11;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //第三联：送达邮电部门或者网络部门 
            object what2 = WdGoToItem.wdGoToPage;
            object which1 = WdGoToDirection.wdGoToAbsolute;
            // This repeats the page-2 positioning with a count of 3, using its own set of ref
            // variables holding the same item and direction values.
            object count2 = 3;
            object name2 = 3;     //跳到第i页
            object pageStart1 = //找到第i页的开头坐标
            wordApp.Selection.GoTo(ref what2, ref which1, ref count2, ref name2).Start;
            //定位光标
            wordApp.ActiveDocument.Range(ref pageStart1, ref pageStart1);

            ss = MsoTextOrientation.msoTextOrientationHorizontal;

            // The page-3 copy has no （副 本） line, so its divider is at 200, its case number at 235
            // and its body rows start at 290, 30 points higher than page 2's 320. The signing date
            // and seal stay at 550 and 580.
            dddd = wordDoc.Shapes.AddTextbox(ss, 100, 100, 400, 620, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            dddd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 120, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "示例县人民检察院";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 155, 380, 40, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "扣 押 邮 件 通 知 书";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 24;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 200, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "————————————————————————";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 235, 380, 25, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = CaseNumber;
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 12;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 290, 50, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "   因";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            // Both notice copies pass identical field and width pairs to underline (0 with 21, 1
            // with 5, 2 and 3 with 2, 4 with 5, 5 with 14, 6 with 15). The two copies therefore
            // carry the same text and differ only in vertical position and the 副本 line.
            dddd = wordDoc.Shapes.AddTextbox(ss, 155, 290, 295, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[0], 21);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 445, 290, 45, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "，根";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 320, 380, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "据《中华人民共和国刑事诉讼法》第一百一十六条的规定，";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 350, 100, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "请你单位从";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 200, 350, 50, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[1], 5);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 245, 350, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "年";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 270, 350, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[2], 2);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 295, 350, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "月";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 320, 350, 30, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[3], 2);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 345, 350, 145, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "日起，对犯罪嫌疑人";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 380, 80, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[4], 5);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 185, 380, 90, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（工作单位";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 270, 380, 205, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[5], 14);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 470, 380, 20, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "，";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 410, 45, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "住址";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 75;

            // ProgressValue steps are not tied to page boundaries. The jump to 75 happens in the
            // middle of page 3, and 100 is set only after the receipt is complete.
            dddd = wordDoc.Shapes.AddTextbox(ss, 150, 410, 210, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = pubfun.underline(kyyjtzsfb[6], 15);
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 13;
            dddd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;
            dddd = wordDoc.Shapes.AddTextbox(ss, 355, 410, 135, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "）的邮件，检交本";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 440, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "院扣押。";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 280, 550, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = kyyjtzsfb[7] + "年" + kyyjtzsfb[8] + "月" + kyyjtzsfb[9] + "日";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 280, 580, 200, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（院印）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // This footer box is wider, 210 from x 190, to fit the longer 第三联送达邮电部门或网络服务机构 text.
            dddd = wordDoc.Shapes.AddTextbox(ss, 190, 725, 210, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "第三联送达邮电部门或网络服务机构";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 11;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //第四联：回执
            object what3 = WdGoToItem.wdGoToPage;
            object which2 = WdGoToDirection.wdGoToAbsolute;
            // A count of 4 moves the selection to the last of the four pages created by the page
            // breaks.
            object count3 = 4;
            object name3 = 4;     //跳到第i页
            object pageStart2 = //找到第i页的开头坐标
            wordApp.Selection.GoTo(ref what3, ref which2, ref count3, ref name3).Start;
            //定位光标
            wordApp.ActiveDocument.Range(ref pageStart2, ref pageStart2);

            ss = MsoTextOrientation.msoTextOrientationHorizontal;

            dddd = wordDoc.Shapes.AddTextbox(ss, 100, 100, 400, 620, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            dddd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 120, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "示例县人民检察院";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 155, 380, 40, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "扣 押 邮 件 通 知 书";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 24;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // （回 执） marks this copy as the receipt. It keeps the same title and divider positions
            // as page 2 but has no case number row.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 200, 380, 35, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（回  执）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.Font.Bold = 1;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 235, 380, 30, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "————————————————————————";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 18;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The receipt body is fixed text with underscores as blanks and \n starting each
            // paragraph. No field value, not even CaseNumber, reaches this copy, so it is
            // identical for every notice.
            dddd = wordDoc.Shapes.AddTextbox(ss, 110, 315, 380, 200, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "____________人民检察院：\n    你院__________________号扣押邮件通知书收悉。我（单位）已开始执行扣押措施，犯罪嫌疑人______的邮件一经发现，立即送交你院。\n   此复。";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The date and seal lines are left blank at 600 and 630 in 50-tall boxes, for the
            // receiving unit to complete.
            dddd = wordDoc.Shapes.AddTextbox(ss, 250, 600, 200, 50, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "     年    月    日 ";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            dddd = wordDoc.Shapes.AddTextbox(ss, 250, 630, 200, 50, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "（公章）";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 14;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            // The footer 第四联执退回后附卷 sits at the shared 725 footer height.
            dddd = wordDoc.Shapes.AddTextbox(ss, 220, 725, 150, 20, ref Nothing);
            dddd.ZOrder(MsoZOrderCmd.msoSendBehindText);
            dddd.Select(ref Nothing);
            dddd.TextFrame.TextRange.Text = "第四联执退回后附卷";
            dddd.TextFrame.TextRange.Font.Name = "宋体";
            dddd.TextFrame.TextRange.Font.Size = 11;
            dddd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            dddd.Line.Visible = MsoTriState.msoFalse;

            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // The abort runs in finally, so the progress thread is stopped whether the layout
            // finished or threw partway.
            threadshowjincheng.Abort();
            }
            // Shown only after a complete layout. An exception leaves through the finally block
            // and skips this message.
            MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints the current document in the hidden Word instance. It needs liantoword to have
        /// drawn the copies first, and it has to run before savetofile or quit, which close the
        /// document and quit Word.
        /// </summary>
        public void printfile()
        {
            // Passing false as PrintOut's first argument, Background, makes the call wait until
            // Word has finished printing. A savetofile or quit made right after it therefore does
            // not close Word mid-job.
            object background = false;
            // Every other argument is left at Word's default through Nothing, so the whole
            // document goes to the current printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Writes the document to strFileName, then closes it and quits Word. After this call
        /// neither wordDoc nor wordApp can be used again.
        /// </summary>
        public void savetofile()
        {

            // If liantoword never ran, strFileName is still null. File.Exists returns false for
            // null, so the delete is skipped.
            if (System.IO.File.Exists((string)strFileName))
            {
                // Any existing file at that path is removed before SaveAs runs, so SaveAs writes
                // to a path with no file on it.
                System.IO.File.Delete((string)strFileName);
            }
            // Every option after the file name is left to Word's defaults through Nothing.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing,
            ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
            ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            //关闭文档
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            //退出应用程序
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        /// <summary>
        /// Discards the document without saving and ends Word. This is the exit for a notice that
        /// is only printed or abandoned, and it leaves the instance unusable afterwards.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close drop the drawn shapes without asking whether to save
            // them.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // The document is closed before Quit, so Word ends with no open document left behind.
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            //退出应用程序
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
    }
}
