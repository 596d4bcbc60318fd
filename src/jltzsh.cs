/*
 * Builds a three-page detention notice in a hidden Word instance, laid out entirely as positioned
 * text boxes: a stub page, a copy page and a delivery page. The constructor starts Word and opens
 * one blank document. The caller then fills the public string fields, where cgnr and zwnr are
 * split by pubfun.SplitPipeFields into indexed fields, and calls liantoword, which lays out all
 * three pages while a progress form is driven from a second thread. Afterwards printfile may
 * print, and either savetofile, which writes to the path captured from filename during liantoword,
 * or quit, which discards the document, ends the session; both of these shut Word down, so they
 * must come last.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// word操作类
    /// </summary>
    public class jltzsh
    {
        #region "变量定义"
        /// <summary>
        /// Backing field of the filename property; the constructor sets it to "test", and it is
        /// read only when liantoword copies it into strFileName.
        /// </summary>
        private string FileName;                            //操作文档的路径变量;
        /// <summary>
        /// Held as object because SaveAs takes the path by ref object. It is assigned only in
        /// liantoword, so calling savetofile before liantoword uses no path taken from filename.
        /// </summary>
        private object strFileName;                         //保存文档的路径和名称
        /// <summary>
        /// Created in the constructor, so each instance of this class starts its own Word process;
        /// savetofile and quit both call Quit on it, after which no method here can use it again.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The only document this class creates; every text box lands in its Shapes collection, and
        /// savetofile or quit closes it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// argument, so Word applies its own default for each one. It must be set before the first
        /// call that passes it, which is why the constructor assigns it first.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Stub-page fields taken from cgnr; liantoword reads indexes 0 to 7: 0 below 案由, 1 beside
        /// 犯罪嫌疑人, 2 beside 拘留时间, 3 beside 羁押处所, 4 beside 家属姓名（单位名称）, 5 in the full-width box under
        /// that, 6 beside 家属住址（单位地址）, 7 in the full-width box under that.
        /// </summary>
        private string[] jltzshcg;  //传递过来拘留通知书主体内容
        /// <summary>
        /// Fields for pages 2 and 3 taken from zwnr; indexes 0 to 10 are read: 0 for the addressee
        /// line, 1 after 犯罪嫌疑人, 2 after 因涉嫌, 3/4/5 for the detention year, month and day, 6 and 7
        /// joined before 看守所, and 8/9/10 for the year, month and day of the closing date.
        /// </summary>
        private string[] jltzshzw;  //传递过来拘留通知书正文

        /// <summary>
        /// The constructor does not initialise this field, so the caller must set it before
        /// liantoword. Its split result needs at least 8 elements; with fewer, reading jltzshcg[7]
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string cgnr;//拘留通知书主体内容//
        /// <summary>
        /// Also left unset by the constructor and must be assigned before liantoword; its split
        /// result needs at least 11 elements, because indexes up to 10 are read.
        /// </summary>
        public string zwnr;//拘留通知书正文//
        /// <summary>
        /// pzr, cbr, tfr and tfsj appear only on the stub page, each passed through
        /// pubfun.underline into its own value box in the tail rows.
        /// </summary>
        public string pzr;//批准人//
        public string cbr;//承办人//
        public string tfsj;//填发时间//
        public string tfr;//填发人//
        /// <summary>
        /// Written unchanged, without pubfun.underline, into a right-aligned box near the top of
        /// all three pages.
        /// </summary>
        public string wh;//文号//
        #endregion
        #region "构造函数 初始化类中变量"
        /// <summary>
        /// Starts Word, creates the working document and gives every input field except cgnr and
        /// zwnr a non-null default. No content is written until liantoword runs.
        /// </summary>
        public jltzsh()
        {
            // Must precede Documents.Add below, which passes Nothing for all four of its optional
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word stays hidden throughout; the only visible UI is the progress form and the
            // message box that liantoword shows.
            wordApp.Visible = false;


            //添加新文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save path; unless the caller assigns filename before calling liantoword,
            // strFileName becomes "test".
            filename = "test";
            // Placeholder arrays only: liantoword replaces both with the results of
            // pubfun.SplitPipeFields, so these lengths do not bound the indexes read there.
            jltzshcg = new string[12];
            jltzshzw = new string[15];
            // Blank strings rather than null for the tail-row fields and wh, so the stub page gets
            // empty values when the caller sets none of them.
            pzr = "";
            cbr = "";
            tfr = "";
            tfsj = "";
            wh = "";
        }
        #endregion
        #region "使用到的属性"
        /// <summary>
        /// 属性 FileName //
        /// </summary>
        /// <value>操作文档的路径</value>
        /// <returns>操作文档的路径</returns>
        public string filename
        {
            get { return FileName; }
            // Setting this after liantoword has run does not change where savetofile writes,
            // because liantoword has already copied the value into strFileName.
            set { FileName = value; }
        }
        #endregion
        #region "使用到的Public函数"
        /// <summary>
        /// 生成拘留处所通知书函数
        /// </summary>
        public void liantoword()
        {
            // Captures the path once here; savetofile uses this copy, not the property.
            strFileName = filename;//保存文档的路径和名称
            //显示进程
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off, for the whole process, the WinForms check that throws when a control is
            // touched from a thread other than the one that created it. The ProgressValue
            // assignments below run on the calling thread, not on progressThread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread progressThread = new System.Threading.Thread(pubfun.showjinchengforprint);
            // Started before the try block, so the finally clause covers every step after the
            // thread is running, including a failed split.
            progressThread.Start();
            try
            {
            // Both splits run inside the try, so an exception here still reaches the finally that
            // aborts the progress thread. After these lines, the arrays have whatever length the
            // split returns.
            jltzshcg = pubfun.SplitPipeFields(cgnr);
            jltzshzw = pubfun.SplitPipeFields(zwnr);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //页面设置
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the scroll position of the hidden window, not the document content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. The fixed coordinates used below (frames
            // from top 100 to 720, footers at 725) lie inside that page.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;  

            object pageBreak = WdBreakType.wdPageBreak;//插入分页符
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each pass types a paragraph, inserts a page break at the caret and sends the
            // selection back to position 0. Two passes leave two page breaks, which gives the
            // three pages that the later GoTo calls for pages 2 and 3 depend on.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);//空白行
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);//设置焦点 
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // The selection now sits at the start of page 1, where the stub-page boxes are added.
            wordApp.Application.Selection.SetRange(0, 0);

            // A single variable is reused for every shape; each block sets properties only on the
            // shape it has just created, so reordering statements across blocks would style the
            // wrong box.
            Microsoft.Office.Interop.Word.Shape NS; 
            /******************************************
             * 生成拘留处所通知书存根联
             * *****************************************/
            Microsoft.Office.Core.MsoTextOrientation textOrientation = new Microsoft.Office.Core.MsoTextOrientation();
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Stub frame: left 160, top 100, 220 wide and 620 tall, so it spans 100 to 720
            // vertically. It is the only box on this page that keeps a visible border, and its
            // height stays fixed even when the rows below grow.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 160, 100, 220, 620, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下放
            NS.Select(ref Nothing);
            NS.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//实线
            NS.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//单线
            
            // Header text box at 180,120, 190 wide, sitting inside the frame's 160 to 380 span.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 180, 120, 190, 30, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "示例检察机关";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            // Hides the text box's own border. Every box except the three page frames does this,
            // so only the frames draw lines.
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Title row directly under the header: the header's 120 top plus 30 height gives 150.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 180, 150, 190, 35, ref Nothing);//插入文本框 “拘 留 通 知 书”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "拘 留 通 知 书";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Stacks under the title: 150 plus the title's 35 height gives 185.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 180, 185, 190, 20, ref Nothing);//插入文本框 “（存 根）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "（存 根）";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 12;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Separator made of ASCII hyphens, 200 wide at left 165, the widest content box on the
            // stub page.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 165, 210, 200, 20, ref Nothing);//插入文本框 “--------------------------------------”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "--------------------------------------";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 12;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The document number is right-aligned inside 180 to 370, so it ends 10 points inside
            // the frame's right edge at 380.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 180, (float)230, 190, 20, ref Nothing);//插入文本框 “（） 字第     号”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = wh;
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 12;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight; //居右             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // First content row at top 280: the label at left 170 and its value at left 215.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)280, 50, 30, ref Nothing);//插入文本框 “案由”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "案由";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Height is 33 times pubfun.CountChunks(jltzshcg[0], 11), for example 66 when the
            // count is 2. The same 33 is the step that later rows add per count above 1, so the
            // rows below clear this box exactly.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 215, (float)280, 160, (float)(pubfun.CountChunks(jltzshcg[0],11)*33), ref Nothing);//插入文本框 “案由内容”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // Uses the same second argument, 11, as the CountChunks call that sizes this box; the
            // two calls are paired for jltzshcg[0] throughout the method.
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[0],11);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            // Single underline is applied to the whole text range that pubfun.underline returns,
            // not to a part of it.
            NS.TextFrame.TextRange.Underline=Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /**********************************
             * 犯罪嫌疑人信息
             * *******************************/
            pubfun.CurrentProgressForm.ProgressValue = 20;

            // Row top = 310 + 33 × (count − 1), where count is CountChunks(jltzshcg[0], 11). With
            // count 1 the row sits at 310, one 30-point row below the 280 row; with count 3 it
            // moves to 376.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(310 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) -1)), 85, 30, ref Nothing);//插入文本框 “犯罪嫌疑人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "犯罪嫌疑人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The value box starts at 250 and is 125 wide, so it ends at 375, inside the frame.
            // Across the stub page, the second argument to pubfun.underline rises with box width,
            // for example 8 here, 11 for the 160-wide box and 3 for the 60-wide ones.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 250, (float)(310 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 125, 30, ref Nothing);//插入文本框 “犯罪嫌疑人姓名”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[1],8);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Rows in this block step by 30 (310, 340, 370, 400, 430), while each count above 1 in
            // a growing field adds 33.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(340 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 85, 30, ref Nothing);//插入文本框 “拘留时间”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "拘留时间";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The value box for jltzshcg[2] starts at 235, so it narrows to 135 and gets 9 as the
            // second argument.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 235, (float)(340 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 135, 30, ref Nothing);//插入文本框 “拘留时间”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[2], 9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Same first offset as the rows above; only the 30-point base step changes.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(370 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 85, 30, ref Nothing);//插入文本框 “羁押处所”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "羁押处所";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
          
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 235, (float)(370 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 135, 30, ref Nothing);//插入文本框 “羁押处所”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[3], 9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The label box is 145 wide (170 to 315), and the value box starts at 310 and is only
            // 60 wide, so this field gets 3 as the second argument.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(400 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 145, 30, ref Nothing);//插入文本框 “家属姓名（单位名称）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "家属姓名（单位名称）";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, (float)(400 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 60, 30, ref Nothing);//插入文本框 “家属姓名（单位名称）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[4],3);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Second growing field: full width (200) at base row 430, with height 33 ×
            // CountChunks(jltzshcg[5], 14). The same 14 is passed to pubfun.underline just below
            // and to every later offset for this field.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(430 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1)), 200, (float)(33 * pubfun.CountChunks(jltzshcg[5],14)), ref Nothing);//插入文本框 “通知拘留原因”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[5],14);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // From this row on, a second offset is added. Example with counts 1 for jltzshcg[0]
            // and 3 for jltzshcg[5]: 460 + 0 + 66 = 526, which is exactly where the 99-tall box
            // starting at 430 + 0 = 430 ends (430 + 99 = 529, minus the 3-point difference between
            // the 30 and 33 steps).
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(460 + (33 * (pubfun.CountChunks(jltzshcg[0], 11) -1)) + (33 * (pubfun.CountChunks(jltzshcg[5], 14)-1))), 145, 30, ref Nothing);//插入文本框 “家属住址（单位地址）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "家属住址（单位地址）";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Must use the same two offsets as the label on this row, or the value drifts off the
            // label's baseline.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, (float)(460 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1)), 60, 30, ref Nothing);//插入文本框 “家属住址（单位地址）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[6],3);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Third growing field: its height comes from jltzshcg[7] at argument 14, and its top
            // carries the first two offsets.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(490 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1)), 200, (float)(33*pubfun.CountChunks(jltzshcg[7],14)), ref Nothing);//插入文本框 “家属地址”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshcg[7],14);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /***************************
             * 文书尾部
             * ************************/
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // Tail rows add all three offsets. Example with counts 1, 3 and 2: 520 + 0 + 66 + 33 =
            // 619 for 批准人, and 610 + 99 = 709 for 填发时间, so that row ends at 739, past the frame's
            // bottom at 720 and the fixed footer at 725. Two extra counts in total (66) keep the
            // last row's bottom at 706.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(520 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 70, 30, ref Nothing);//插入文本框 “批准人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "批准人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Same offset expression as its label; the three offset terms must stay identical
            // across each label/value pair.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 225, (float)(520 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 140, 30, ref Nothing);//插入文本框 “批准人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // A 140-wide value box, given 10 as the second argument; cbr and tfr below use the
            // same pairing.
            NS.TextFrame.TextRange.Text = pubfun.underline(pzr,10);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(550 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 70, 30, ref Nothing);//插入文本框 “承办人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "承办人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 225, (float)(550 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 140, 30, ref Nothing);//插入文本框 “承办人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // Same box geometry and second argument as pzr, one row (30 points) lower.
            NS.TextFrame.TextRange.Text = pubfun.underline(cbr,10);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(580 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 70, 30, ref Nothing);//插入文本框 “填发人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "填发人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 225, (float)(580 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 140, 30, ref Nothing);//插入文本框 “填发人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // Same geometry as the pzr and cbr rows, one more row down.
            NS.TextFrame.TextRange.Text = pubfun.underline(tfr,10);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 170, (float)(610 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 85, 30, ref Nothing);//插入文本框 “填发时间”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "填发时间";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // tfsj comes from the caller as a single string, unlike the date on pages 2 and 3,
            // which is assembled from three split fields.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 235, (float)(610 + 33 * (pubfun.CountChunks(jltzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(jltzshcg[5], 14) - 1) + 33 * (pubfun.CountChunks(jltzshcg[7], 14) - 1)), 135, 30, ref Nothing);//插入文本框 “填发时间”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // tfsj is passed with 11 as the second argument, for a 135-wide box.
            NS.TextFrame.TextRange.Text = pubfun.underline(tfsj,11); ;
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            
            // The footer stays at 725 whatever the offsets above add up to.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 230, 725, 100, 20, ref Nothing);//插入文本框 “第一联统一保存”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "第一联统一保存";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 11;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            /******************************************************
             * 拘留处所通知书附卷保存联
             * ****************************************************/
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //定位
            object what = WdGoToItem.wdGoToPage;
            // Absolute page navigation: count 2 selects the second page created by the earlier
            // page breaks.
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // GoTo moves the Selection to the start of page 2, and its Start is kept in pageStart.
            // The Range call that follows builds an empty range there and its result is not kept,
            // so only the Selection move carries into the AddTextbox calls below.
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Document)((Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            //定位
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-2 frame: 400 wide from left 100 and 620 tall from top 100, a wider layout than
            // the stub's 220-wide frame. Its content boxes run from 110 to 490.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 100, 100, 400, 620, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下放
            NS.Select(ref Nothing);
            NS.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//实线
            NS.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//单线


            // The header here is 18 point; on the stub it is 14.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 120, 380, 35, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "示例检察机关";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 155, 380, 40, ref Nothing);//插入文本框 “拘 留 通 知 书”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "拘 留 通 知 书";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 24;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // This 副本 box exists only on page 2. Every row below it therefore sits 30 points lower
            // than the matching row on page 3.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 200, 380, 35, ref Nothing);//插入文本框 “（副  本）”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "（副  本）";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Separator built from em-dash characters at 18 point, spanning the full 380-point
            // content width.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 235, 380, 30, ref Nothing);//插入文本框 “————————————————————————”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "————————————————————————";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中  
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same wh value again, right-aligned so it ends at 490, inside the frame's right
            // edge at 500.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 265, 380, 25, ref Nothing);//插入文本框 “（） 字第     号”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = wh;
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 12;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight; //居右             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The full-width colon is appended after pubfun.underline and then the whole range is
            // underlined, so the colon is underlined too.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 320, 140, 30, ref Nothing);//插入文本框 “犯罪嫌疑人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[0],9)+"：";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The three leading spaces indent this label; the value boxes beside it are placed by
            // coordinate, not by the text flow.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 350, 110, 30, ref Nothing);//插入文本框 “犯罪嫌疑人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Rows on pages 2 and 3 use fixed coordinates. No CountChunks offsets apply here, so
            // long values get no extra rows, unlike the stub page.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 215, 350, 70, 30, ref Nothing);//插入文本框 “犯罪嫌疑人姓名”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[1],4);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 280, 350, 65, 30, ref Nothing);//插入文本框 “因涉嫌”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "因涉嫌";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 340, 350, 135, 30, ref Nothing);//插入文本框 “犯罪嫌疑人涉嫌情况”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[2],9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The comma box spans 470 to 490, ending exactly at the content column's right edge
            // (110 + 380).
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 470, 350, 20, 30, ref Nothing);//插入文本框 “，”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "，";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Second sentence row at 380: literal text and underlined date parts alternate from
            // left to right.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 380, 110, 30, ref Nothing);//插入文本框 “经本院决定，于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "经本院决定，于";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date parts and the literal 年/月 boxes sit at 215, 260, 285, 310, 335 and 360. Each
            // underlined part overlaps its neighbour by 5 points.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 215, 380, 50, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——年”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // The year gets 5 as the second argument; month and day below get 2.
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[3],5);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 260, 380, 30, 30, ref Nothing);//插入文本框 “年”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "年";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 285, 380, 30, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——月”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[4],2);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, 380, 30, 30, ref Nothing);//插入文本框 “月”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "月";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 335, 380, 30, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——日”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[5],2);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 360, 380, 130, 30, ref Nothing);//插入文本框 “日被刑事拘留，现”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "日被刑事拘留，现";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 410, 70, 30, ref Nothing);//插入文本框 “羁押于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "羁押于";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 175, 410, 140, 30, ref Nothing);//插入文本框 “羁押于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // The two fields are concatenated before pubfun.underline, so they share one
            // underlined box with no separator between them.
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[6]+jltzshzw[7],9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The literal follows the place value directly, so whatever jltzshzw[6] and
            // jltzshzw[7] hold is read as the name in front of 看守所.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, 410, 80, 30, ref Nothing);//插入文本框 “看守所”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = " 看守所。";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Full-width box for the statutory sentence; its leading spaces indent it like the
            // 犯罪嫌疑人 line.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 440, 380, 30, ref Nothing);//插入文本框 “根据《中华人民共和国刑事诉讼法》第六十四条”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第六十四条的规定，";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 470, 100, 30, ref Nothing);//插入文本框 “特此通知”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "特此通知 。";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The date is plain concatenation, with no pubfun.underline call. In C#, a null part
            // concatenates as empty, so only the literal 年, 月 and 日 would remain for it.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 300, 560, 180, 30, ref Nothing);//插入文本框 “年 月 日”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = jltzshzw[8]+"年"+jltzshzw[9]+"月"+jltzshzw[10]+"日";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed footer at 725, centred text in a 150-wide box.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 220, 725, 150, 20, ref Nothing);//插入文本框 “第二联附卷”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "第二联附卷";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 11;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            /******************************************************
             * 拘留处所通知书送达联
             * ****************************************************/
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //定位
            what = WdGoToItem.wdGoToPage;
            // The same GoTo sequence runs again, reusing the ref objects; count 3 now targets the
            // third page.
            which = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            // As on page 2, only the Selection move matters; the following Range call's result is
            // discarded.
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Document)((Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            //定位
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-3 frame, identical in size and position to the page-2 frame.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 100, 100, 400, 620, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下放
            NS.Select(ref Nothing);
            NS.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//实线
            NS.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//单线


            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 120, 380, 35, ref Nothing);//插入文本框
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "示例检察机关";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 155, 380, 40, ref Nothing);//插入文本框 “拘 留 通 知 书”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "拘 留 通 知 书";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 24;
            NS.TextFrame.TextRange.Font.Bold = 1;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // With no 副本 box on this page, the separator takes top 200, and each later row is 30
            // points higher than on page 2.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 200, 380, 35, ref Nothing);//插入文本框 “————————————————————————”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "————————————————————————";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 18;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中  
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 230, 380, 25, ref Nothing);//插入文本框 “（） 字第     号”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = wh;
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 12;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight; //居右             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row tops here are 290, 320, 350, 380, 410 and 440, against 320 to 470 on page 2.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 290, 140, 30, ref Nothing);//插入文本框 “犯罪嫌疑人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[0], 9) + "：";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 320, 110, 30, ref Nothing);//插入文本框 “犯罪嫌疑人”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 215, 320, 70, 30, ref Nothing);//插入文本框 “犯罪嫌疑人姓名”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[1],4);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 280, 320, 65, 30, ref Nothing);//插入文本框 “因涉嫌”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "因涉嫌";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            // The literal text, font size and alignment match page 2; only the top coordinate
            // differs.
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 340, 320, 135, 30, ref Nothing);//插入文本框 “犯罪嫌疑人涉嫌情况”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[2],9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 470, 320, 20, 30, ref Nothing);//插入文本框 “，”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "，";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The date row keeps the same horizontal positions as on page 2, so any column change
            // has to be made on both pages.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 350, 110, 30, ref Nothing);//插入文本框 “经本院决定，于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "经本院决定，于";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 215, 350, 50, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——年”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[3],5);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 260, 350, 30, 30, ref Nothing);//插入文本框 “年”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "年";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 285, 350, 30, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——月”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[4],2);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, 350, 30, 30, ref Nothing);//插入文本框 “月”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "月";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 335, 350, 30, 30, ref Nothing);//插入文本框 “犯罪嫌疑人拘留时间——日”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[5],2);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 360, 350, 130, 30, ref Nothing);//插入文本框 “日被刑事拘留，现”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "日被刑事拘留，现";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 380, 70, 30, ref Nothing);//插入文本框 “羁押于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "羁押于";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 175, 380, 140, 30, ref Nothing);//插入文本框 “羁押于”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            // Concatenated exactly as on page 2, so both pages show the same custody-place text.
            NS.TextFrame.TextRange.Text = pubfun.underline(jltzshzw[6] + jltzshzw[7],9);
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 13;
            NS.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 310, 380, 80, 30, ref Nothing);//插入文本框 “看守所”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = " 看守所。";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 410, 380, 30, ref Nothing);//插入文本框 “根据《中华人民共和国刑事诉讼法》第六十四条”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第六十四条的规定，";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            NS = wordDoc.Shapes.AddTextbox(textOrientation, 110, 440, 100, 30, ref Nothing);//插入文本框 “特此通知”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "特此通知 。";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The closing date sits at 530, 30 above page 2's 560, matching this page's upward
            // shift.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 300, 530, 180, 30, ref Nothing);//插入文本框 “年 月 日”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = jltzshzw[8] + "年" + jltzshzw[9] + "月" + jltzshzw[10] + "日";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 14;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The widest footer (230) because this footer text is the longest; it still ends at
            // 410, inside the frame.
            NS = wordDoc.Shapes.AddTextbox(textOrientation, 180, 725, 230, 20, ref Nothing);//插入文本框 “第三联送达被拘留人家属或者其所在单位”
            NS.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);//设置文本框衬于文字下方
            NS.Select(ref Nothing);
            NS.TextFrame.TextRange.Text = "第三联送达被拘留人家属或者其所在单位";
            NS.TextFrame.TextRange.Font.Name = "宋体";
            NS.TextFrame.TextRange.Font.Size = 11;
            NS.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter; //居中             
            NS.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            /******************************************************
             *结束
             *******************************************************/
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is aborted once the last value is set. The message box below
            // then blocks this thread until the user dismisses it.
            progressThread.Abort();
            // Shown only when every step succeeds; an exception skips it and propagates to the
            // caller after the finally block.
            System.Windows.Forms.MessageBox.Show("文书已生成");
            }
            finally
            {
                // Runs on success too, so Abort is called on the progress thread a second time in
                // that case; on failure, this is the only Abort.
                progressThread.Abort();
            }
        }
        /// <summary>
        /// 打印输出文档
        /// </summary>
        public void printfile()
        {
            // Printing runs in the foreground; the other arguments are Missing, so Word uses its own
            // defaults for copies, range and printer.
            object background = false;
            // Prints through the application object, so it prints Word's active document. wordDoc
            // is the only document this class opens, and it must still be open, so this call has
            // to come before savetofile or quit.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);         
        }
        /// <summary>
        /// 保存文档
        /// </summary> 
        public void savetofile()
        {
            // The format and other options are left to Word's defaults. The path comes from
            // strFileName as captured by liantoword.
            // Any existing file at the target path is deleted just before saving.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Saves to the path captured in liantoword. The cast to string above requires
            // strFileName to hold a string, which liantoword always stores.
            wordDoc.SaveAs(ref strFileName,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
            // Closes the saved document; the Missing arguments leave the save prompt and format to
            // Word.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process, after which no other method on this object works; create a
            // new instance for another notice.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }

        /// <summary>
        /// 仅关闭不保存文档
        /// </summary> 
        public void quit()
        {
            // Unsaved changes are discarded without prompting.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Closes without saving, so nothing built by liantoword reaches disk.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // As in savetofile, Word is shut down here and this instance cannot be reused.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion          
    }
}
