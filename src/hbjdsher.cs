/*
 * Builds a three-page recusal decision form in a hidden Word instance through COM interop, drawing
 * each page from floating text boxes placed at fixed point coordinates. The constructor starts
 * Word and opens a blank document, which every later call writes to. The caller fills the public
 * string fields and calls liantoword. That call splits CaseCause and SuspectDetails into two field
 * arrays, inserts two page breaks and lays out the stub, copy and third pages, while a progress
 * window runs on a second thread. printfile can then print the result, and savetofile or quit
 * closes the document and ends Word, so one of those two must come last.
 */
using System;
using System.Windows.Forms;
using Word=Microsoft.Office.Interop.Word;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// One instance produces one document: the Word application and document are created once in
    /// the constructor, and both savetofile and quit shut Word down with no way to reopen it.
    /// </summary>
    public class hbjdsher
    {
        #region 属性定义
        //文件名
        private string FileName;
        //存储文件名变量
        private object strFileName;
        //word应用程序变量
        private Word.ApplicationClass wordApp;
        //文档变量
        private Word.Document wordDoc;
        //选定变量
        private Word.Selection MySelection;
        //范围变量
        private Word.Range MyRange;

        //物品变量
        private object location;

        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for every optional COM
        /// argument left at Word's default, and it is an object field because the interop
        /// parameters are declared ref object.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Filled from CaseCause in liantoword. The stub page reads indexes 0 through 5, so the
        /// split result needs at least six entries or the indexing throws.
        /// </summary>
        private string[] hbjdshercg;//参考内容
        /// <summary>
        /// Filled from SuspectDetails in liantoword. Pages two and three read indexes 0 through 6,
        /// so the split result needs at least seven entries.
        /// </summary>
        private string[] hbjdsherzw;//字符串数组-正文

        /// <summary>
        /// The constructor does not initialise this field, so the caller must set it before
        /// liantoword, which passes it straight to pubfun.SplitPipeFields.
        /// </summary>
        public string CaseCause;//参考内容
        /// <summary>
        /// The constructor does not initialise this field either. liantoword splits it into
        /// hbjdsherzw, which feeds the body text and the date line of pages two and three.
        /// </summary>
        public string SuspectDetails;//字符串-正文
        /// <summary>
        /// Approver, Handler and Issuer are drawn only on the stub page, each through
        /// pubfun.underline with width 10.
        /// </summary>
        public string Approver;	//批准人
        public string Handler;	//承办人
        /// <summary>
        /// Only the stub page prints this value, through pubfun.underline with width 11, in the
        /// last row of the field list.
        /// </summary>
        public string IssueDate;	//填发时间
        public string Issuer;	//填发人
        /// <summary>
        /// Written unchanged and right-aligned on all three pages, directly under each page's title
        /// block.
        /// </summary>
        public string DocumentNumber;//文号
        #endregion
        /// <summary>
        /// 回避决定书部件
        /// </summary>
        public hbjdsher()
        {
            //初始化参数
            Nothing = System.Reflection.Missing.Value;
            //初始化变量
            wordApp = new Word.ApplicationClass();
            // Word stays invisible while the form is built, so the user sees the result only
            // through printfile or the saved file.
            wordApp.Visible = false; //设置调用时不显示word文档
            // Documents.Add with all four arguments missing creates a blank document from the
            // default template. wordDoc is the target of every Shapes.AddTextbox call in
            // liantoword.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The name goes through the property into FileName. liantoword copies it into
            // strFileName when it starts, so a caller who wants a different path must set filename
            // before that call.
            filename = "test";//设置打印文件时的 变量值
            // liantoword replaces this array and the next one wholesale with the split results, so
            // the sizes given here matter only if an array is read before that call.
            hbjdshercg = new string[8];//接收参考的数组，有8个项目
            hbjdsherzw = new string[15];//接收文本数据的数组，有15个数据。
            // These empty defaults mean pubfun.underline and the stub page get an empty string
            // rather than null when the caller never sets the field.
            Approver="";	//批准人
            Handler="";	//承办人
            Issuer="";	//填发人
            IssueDate="";	//填发时间
            DocumentNumber="";//文号
        }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get { return FileName; } set { FileName = value; } }

        /// <summary>
        /// Lays out the whole document in a fixed order. It captures the file name, starts the
        /// progress window, splits the inputs, sets up the page and inserts the two breaks, and
        /// fills page 1. It then jumps to page 2 and fills it, then to page 3 and fills it. Finally
        /// it stops the progress thread and shows a completion message. Each later stage relies on
        /// the ones before it: the GoTo calls need the page breaks, and the shape text needs the
        /// split arrays.
        /// </summary>
        public void liantoword()
        {
            // This is the only place strFileName is assigned, so savetofile uses whatever filename
            // held at this moment.
            strFileName = this.filename;
            //建立进度条
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is created before the thread starts, so showjinchengforprint has a
            // form to show. This thread then sets ProgressValue at 5, 20, 40, 60, 80 and 100 as
            // the layout advances.
            Thread jincheng;
            // Turns off the WinForms cross-thread check for the whole process. Without it, setting
            // ProgressValue from this thread on a form owned by the jincheng thread raises
            // InvalidOperationException when running under the debugger.
            Control.CheckForIllegalCrossThreadCalls = false;
            jincheng = new Thread(pubfun.showjinchengforprint);
            jincheng.Start();
            // The finally block aborts the progress thread even when a Word call or an
            // out-of-range array index throws, so a failure does not leave the window running.
            try {

            // Everything below reads both arrays by fixed index, so their lengths must satisfy the
            // minimums noted on the array fields.
            hbjdshercg = pubfun.SplitPipeFields(CaseCause);
            hbjdsherzw = pubfun.SplitPipeFields(SuspectDetails);
            /*创建模版*/

            pubfun.CurrentProgressForm.ProgressValue = 5;
            //设置文件页面，用代码设置页面
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Both side margins are 2 cm. PageSetup works in points, so CentimetersToPoints
            // converts the value; 2 cm is about 56.7 points.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // This only changes how far the hidden window is scrolled; it has no effect on the
            // document's content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points, the space the fixed coordinates below
            // assume. The frames run from y 100 to 720 and the footers sit at y 725.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int h = (int)wordApp.Selection.PageSetup.PageHeight;
            int w = (int)wordApp.Selection.PageSetup.PageWidth;
            // Both values are boxed as object because InsertBreak and Collapse take their
            // arguments as ref object.
            object pagebreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Types a paragraph, collapses the selection to its end and inserts a page break. The
            // same sequence runs again after the selection moves back to the start.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak);
            // SetRange(0, 0) moves the selection back to the start of the document, so the second
            // paragraph and page break are also inserted at the front.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);

            // The second page break gives the document three pages. The GoTo calls for page 2 and
            // page 3 further down depend on those pages existing.
            wordApp.Selection.InsertBreak(ref pagebreak);
            // Returns the selection to the start so the page 1 shapes are added while the
            // selection is on the first page.
            wordApp.Selection.SetRange(0, 0);
            // HLine is reused for every text box. Reassigning it only drops this variable's
            // reference; each shape stays in wordDoc.Shapes.
            Word.Shape HLine, LLine;

            // Every box in the document uses this horizontal orientation; the 0 assigned first is
            // overwritten at once.
            Microsoft.Office.Core.MsoTextOrientation text = 0;
            text = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 1 is the stub. Its frame is 220 wide and 620 tall from (160, 100), so its right
            // edge is at 380 and its bottom at 720. The other stub boxes sit between x 165 and
            // 380.
            HLine = wordDoc.Shapes.AddTextbox(text, 160, 100, 220, 620, ref Nothing);
            // Every box is placed behind the text layer and selected before its contents and
            // format are set. The same ZOrder, Select, text, font, alignment and hidden-outline
            // steps repeat for each box below.
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // Unlike the other boxes, this frame keeps a solid single outline and gets no text; it
            // is the visible border around the stub.
            HLine.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            HLine.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //创建标题
            HLine = wordDoc.Shapes.AddTextbox(text, 180, 120, 190, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "示例机关";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; 
            // Hiding the outline leaves only the text visible, so the box reads as plain printed
            // text inside the frame.
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //2 横线回避决定书
            HLine = wordDoc.Shapes.AddTextbox(text, 180, 150, 190, 35, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "回 避 决 定 书";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //存根
            HLine = wordDoc.Shapes.AddTextbox(text, 180, 185, 190, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（存 根）";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 12;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //横线
            HLine = wordDoc.Shapes.AddTextbox(text, 165,210 , 200, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "--------------------------------------";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 12;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //wh
            HLine = wordDoc.Shapes.AddTextbox(text, 180, 230, 190, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // The 190-wide box starts at x 180, so the right-aligned document number ends at x
            // 370, just inside the frame edge at 380.
            HLine.TextFrame.TextRange.Text = DocumentNumber;
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 12;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //case
            HLine = wordDoc.Shapes.AddTextbox(text, 170, 280 , 50, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "案由";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //case
            HLine = wordDoc.Shapes.AddTextbox(text, 215, (280), 160, 33 * pubfun.CountChunks(hbjdshercg[0], 11), ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // The width 11 passed to pubfun.underline matches the 11 given to CountChunks, so the
            // box height and the text are computed from the same width.
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[0], 11);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //Manper
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (310+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 100, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "犯罪嫌疑人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //Manpername
            HLine = wordDoc.Shapes.AddTextbox(text, 260, (310+ 33 * (pubfun.CountChunks(hbjdshercg[0], 11)-1)), 105, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // hbjdshercg[1] is underlined at width 6 in a box 105 points wide.
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[1], 6);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //Hmper
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (340+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 110, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "被决定回避人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //Hmpername
            HLine = wordDoc.Shapes.AddTextbox(text, 275, (340+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 100, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // hbjdshercg[2] fills the value next to this row's label, at x 275 and width 6.
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[2], 6);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //case big
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (370+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "回避原因";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            HLine = wordDoc.Shapes.AddTextbox(text, 235, (370+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 135, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // hbjdshercg[3] is underlined at width 9 to fit the 135-wide box.
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[3], 9);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //shenqingren
            pubfun.CurrentProgressForm.ProgressValue = 20;
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (400+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 70, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "申请人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // hbjdshercg[4] is underlined at width 10 in a 140-wide box starting at x 225.
            HLine = wordDoc.Shapes.AddTextbox(text, 225, (400+33*(pubfun.CountChunks(hbjdshercg[0],
                11)-1)), 140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[4], 10);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //pzr
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (430+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 70, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "批准人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //pzrname
            HLine = wordDoc.Shapes.AddTextbox(text, 225, (430+33*(pubfun.CountChunks(hbjdshercg[0], 11)-1)), 140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // Approver comes from the public field, not from hbjdshercg. If the caller never set
            // it, the constructor's empty default is used.
            HLine.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //PZRsj
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (460+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text ="批准时间";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //PZRsj
            HLine = wordDoc.Shapes.AddTextbox(text, 235, (460+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 135, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdshercg[5], 11);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cbr
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (490+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 70, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "承办人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            HLine = wordDoc.Shapes.AddTextbox(text, 225, (490+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)),
                140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //tf
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (520+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 70, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "填发人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //tfname
            HLine = wordDoc.Shapes.AddTextbox(text, 225, (520+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)),
                140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //tftime
            HLine = wordDoc.Shapes.AddTextbox(text, 170, (550+33*(pubfun.CountChunks(hbjdshercg[0],11)-1)), 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "填发时间";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //tftimename

            HLine = wordDoc.Shapes.AddTextbox(text, 235, (550+33*(pubfun.CountChunks(hbjdshercg[0],
                11)-1)), 135, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //脚注
            HLine = wordDoc.Shapes.AddTextbox(text, 230, 725, 100, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "第一联统一保存";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 11;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ///第二个部分
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // Selection.GoTo with wdGoToPage and wdGoToAbsolute moves the selection to page 2, and
            // .Start gives the character position of that page's top. name also receives 2.
            object item = Word.WdGoToItem.wdGoToPage;
            object direction = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Selection.GoTo(ref item, ref direction,
                ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            text = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //竖框
            HLine = wordDoc.Shapes.AddTextbox(text, 100, 100, 400, 620, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            HLine.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //创建标题
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 120, 380, 35, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "示例机关";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //2 横线回避决定书
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 155, 380, 40, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "回 避 决 定 书";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 24;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //副本
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 200, 380, 35, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（副  本）";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //横线
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 235, 380, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            // As on the stub, the rule is typed dash characters, here at 18 points across the
            // 380-wide box.
            HLine.TextFrame.TextRange.Text = "————————————————————————";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //wh
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 265, 380, 25, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = DocumentNumber;
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 12;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //zw

            HLine = wordDoc.Shapes.AddTextbox(text, 115, 320, 150, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[0], 10)+"：";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The fixed sentence is split over two boxes at y 350 and 380 because a text box does
            // not flow into the next one. A longer wording would need its own box and position.
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 350, 380, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "   根据《最高人民检察院关于实行人民监督员制度的规定";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            HLine = wordDoc.Shapes.AddTextbox(text, 110, 380, 380, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（试行）》第二十二条、二十三条的规定，经本院检察长决定，";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 410 is built from five boxes left to right: a label at 110, hbjdsherzw[1] at
            // 195, text at 270, hbjdsherzw[2] at 365 and text at 430. Neighbouring boxes overlap
            // slightly, for example 195 + 80 = 275 against 270.
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 410, 90, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "人民监督员";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //案-2-5
            HLine = wordDoc.Shapes.AddTextbox(text, 195, 410, 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[1], 5);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn2-2-9
            HLine = wordDoc.Shapes.AddTextbox(text, 270, 410, 100, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "对犯罪嫌疑人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //brn2-5
            HLine = wordDoc.Shapes.AddTextbox(text, 365, 410, 70, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[2], 4);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn3-2-9
            HLine = wordDoc.Shapes.AddTextbox(text, 430, 410, 50, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "涉嫌";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn4-2-8左边
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 440, 150, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[3], 10);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 60 midway through page 2.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            HLine = wordDoc.Shapes.AddTextbox(text, 255, 440, 140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "一案予以回避。";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn4右边
            HLine = wordDoc.Shapes.AddTextbox(text, 260, 495, 150, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = hbjdsherzw[4] + "年" + hbjdsherzw[5] + "月" + hbjdsherzw[6] + "日";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //检印
            HLine = wordDoc.Shapes.AddTextbox(text, 300, 525, 100, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（检察长印）";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // One 105-tall box holds three lines separated by \n. The underscore runs are blanks
            // left to be filled in by hand.
            HLine = wordDoc.Shapes.AddTextbox(text, 130, 590, 340, 105, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "此决定于______年____月____日向我宣布。\n申请人__________________________\n宣告人__________________________";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //脚注
            HLine = wordDoc.Shapes.AddTextbox(text, 210, 725, 170, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "第二联告知申请回避人后归档";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 11;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ///第三个部分
            item = Word.WdGoToItem.wdGoToPage;
            direction = Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Selection.GoTo(ref item, ref direction,
                ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            text = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //竖框
            HLine = wordDoc.Shapes.AddTextbox(text, 100, 100, 400, 620, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            HLine.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //创建标题
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 120, 380, 35, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "示例机关";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //2 横线回避决定书
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 155, 380, 40, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "回 避 决 定 书";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 24;
            HLine.TextFrame.TextRange.Font.Bold = 1;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //横线
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 200, 380, 35, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "————————————————————————";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 18;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //wh
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 235, 380, 25, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = DocumentNumber;
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 12;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 80 once the page 3 header is placed.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            // Row 290 holds the label and hbjdsherzw[1], here at width 4 with a colon; page 2 used
            // width 5 for the same entry.
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 290, 90, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "人民监督员";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //案-2-5
            HLine = wordDoc.Shapes.AddTextbox(text, 195, 290, 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[1], 4) + "：";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //Lshuozhu3-1-10
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 315, 380, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "    根据《最高人民检察院关于实行人民监督员制度的规定";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //Lshuozhu4-1-10
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 345, 380, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（试行）》第二十二条、二十三条的规定，经本院检察长决定，";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //ccn2-2-9
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 375, 130, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "你对犯罪嫌疑人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //brn2-5
            HLine = wordDoc.Shapes.AddTextbox(text, 235, 375, 80, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[2], 5);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // cn3-2-9
            HLine = wordDoc.Shapes.AddTextbox(text, 310, 375, 45, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "涉嫌";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn4-2-8左边
            HLine = wordDoc.Shapes.AddTextbox(text, 350, 375, 140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = pubfun.underline(hbjdsherzw[3], 9);
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 13;
            HLine.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The closing phrase sits on its own row at y 405 because row 375 is already full to x
            // 490.
            HLine = wordDoc.Shapes.AddTextbox(text, 110, 405, 140, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "一案予以回避。";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //cn4右边
            HLine = wordDoc.Shapes.AddTextbox(text, 260, 495, 150, 30, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = hbjdsherzw[4] + "年" + hbjdsherzw[5] + "月" + hbjdsherzw[6] + "日";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //检印
            HLine = wordDoc.Shapes.AddTextbox(text, 340, 640, 100, 60, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "（检察长印）";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 14;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //脚注
            HLine = wordDoc.Shapes.AddTextbox(text, 220, 725, 150, 20, ref Nothing);
            HLine.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            HLine.Select(ref Nothing);
            HLine.TextFrame.TextRange.Text = "第三联送达被决定回避人";
            HLine.TextFrame.TextRange.Font.Name = "宋体";
            HLine.TextFrame.TextRange.Font.Size = 11;
            HLine.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            HLine.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress reaches 100 just before the progress thread is stopped.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The thread is aborted before the message box, so the progress window's thread is
            // gone while the blocking dialog is shown. The finally block calls Abort again on the
            // same thread.
            jincheng.Abort();

            // MessageBox.Show blocks until the user dismisses it, so liantoword returns only after
            // that.
            MessageBox.Show("文书已生成");
            } finally { jincheng.Abort(); }
        }

        /// <summary>
        /// Prints the document of the hidden Word instance. It must run after liantoword and before
        /// savetofile or quit, because both of those call wordApp.Quit.
        /// </summary>
        public void printfile()
        {
            // With Background false, Word finishes printing before PrintOut returns, so a
            // following Close or Quit does not cut off the job.
            object background = false;
            // Only the first argument is set; the other eighteen keep Word's defaults, including
            // the active printer and the whole document.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under the name captured in liantoword, then closes the document and quits Word. No
        /// method of this instance works after it.
        /// </summary>
        public void savetofile()
        {
            // An existing file with the same name is removed first, so SaveAs never
            // collides with an old copy.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Only FileName is passed, so the format and every other SaveAs option stay at Word's
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so Close has no pending changes to ask about. Quit then
            // ends the hidden Word instance started in the constructor.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the instance without keeping anything: the document is closed unsaved and Word is
        /// quit.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges is passed to both Close and Quit, so neither call tries to save.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }

    }
}
