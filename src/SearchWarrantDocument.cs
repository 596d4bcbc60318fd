/*
 * Builds a two-page search-warrant form in a hidden Word document out of text boxes placed at
 * fixed coordinates, then lets the caller print it, save it or discard it. The caller fills the
 * public string fields, sets filename, and calls liantoword. That method splits CaseReason and
 * LegalBasisText into arrays, draws a narrow stub copy on page one and the full copy on page two,
 * and reports progress to a form while a second thread runs. The Word application and document are
 * created in the constructor and shared by every method. savetofile and ExitApplication each close
 * the document and quit Word, so one of them must be the last call, and savetofile needs
 * liantoword to have run because only liantoword copies filename into the path it saves to.
 */
using System;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Drawing;
using Word = Microsoft.Office.Interop.Word;
using System.Threading;
using System.IO;
namespace wordop
{
    /// <summary>
    /// Holds one Word application and one document for the lifetime of the object. The layout
    /// method writes into that document, and the print, save and exit methods act on the same
    /// instance, so once Word has quit the object cannot produce another form.
    /// </summary>
    public class SearchWarrantDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor gives it a default value, so it
        /// is not null unless a caller assigns null.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the path, taken when liantoword starts, because SaveAs takes its
        /// file name by reference as an object. It stays null until liantoword has run.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Hidden Word instance started by the constructor. savetofile and ExitApplication both
        /// quit it.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single blank document the constructor adds. Every text box on both pages goes into
        /// its Shapes collection.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by reference wherever a Word method has an optional
        /// parameter that the code leaves at Word's default.
        /// </summary>
        private object Nothing;

        //用于存储一个搜查证浏览过程中各个文本框中的文本
        private string[] tempcg;
        /// <summary>
        /// Like tempcg, the array allocated in the constructor is replaced by the result of
        /// pubfun.SplitPipeFields in liantoword, so its length of 18 puts no limit on the input.
        /// </summary>
        private string[] tempzw;
        /// <summary>
        /// Inputs read only by liantoword. CaseReason feeds the stub rows and LegalBasisText feeds
        /// the blanks in the main copy's sentence; the other fields go straight into their own text
        /// boxes.
        /// </summary>
        public string CaseReason, LegalBasisText, ApproverName, HandlerName, IssuerName, IssueDate, ChiefProcurator, DocumentNumber;

        /// <summary>
        /// Starts Word and creates the working document immediately, so constructing an object has
        /// a cost even if the form is never printed or saved.
        /// </summary>
        public SearchWarrantDocument()
        {

            //NOthing用来表示该参数的类型为Object
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // No method of this class makes Word visible; the user sees the progress form and the
            // final message box instead.
            wordApp.Visible = false;
            // Documents.Add with every argument defaulted gives a blank document based on Word's
            // default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "test";    //初始化文件名，防止未获取文件名而导致提交失败
            tempcg = new string[7];
            tempzw = new string[18];
            // These fields start as empty strings rather than null, while CaseReason and
            // LegalBasisText stay null until a caller assigns them.
            ApproverName=""; HandlerName=""; IssuerName=""; IssueDate="";DocumentNumber=""; ChiefProcurator="";
        }

        /// <summary>
        /// Plain accessor pair with no validation. The value is copied into strFileName when
        /// liantoword starts, so a change made after that call does not reach savetofile.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        //使用Microsoft word 写文书
        public void liantoword()
        {
            // Lays out the whole form and must run before savetofile. The steps are: snapshot the
            // path, start the progress thread, split the inputs, set up the page, create page two
            // with a break, draw the stub on page one, then move to page two and draw the main
            // copy. Progress moves through 5, 20, 40, 55, 65, 85 and 100.
            strFileName = filename;
            //启动显示转换进程的窗体
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the cross-thread check for every control in the process. This lets this
            // thread set ProgressValue on the progress form while jctread runs
            // pubfun.showjinchengforprint.
            Control.CheckForIllegalCrossThreadCalls = false;
            // CurrentProgressForm is assigned before the thread starts, so the thread and this
            // method reach the same form object through pubfun.
            Thread jctread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The thread runs alongside the layout below. It is stopped in the finally block and
            // is never joined.
            jctread.Start(); 
            try
            {

            // The stub reads indexes 0 to 2 of the case fields and the main copy reads indexes 0
            // to 7 of the legal basis fields. Input that splits into fewer parts throws
            // IndexOutOfRangeException partway through, and the progress thread is stopped first.
            tempcg = pubfun.SplitPipeFields(CaseReason);
            tempzw = pubfun.SplitPipeFields(LegalBasisText);
            // First progress step, reached only after both splits have succeeded.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //设置页面左右边距为2厘米
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // CentimetersToPoints converts 2 cm into about 56.7 points, the unit PageSetup margins
            // use. Left and right margins get the same value.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;    //设置窗口水平滚动位置

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;     //设置纸张大小为A4
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;   //设置文档打印的方向为竖向
            int height = (int)wordApp.Selection.PageSetup.PageHeight;    //取得可打印的高度
            int wight = (int)wordApp.Selection.PageSetup.PageWidth;   //取得可打印的宽度

            // The pageBreak value passed to InsertBreak is a page break, and collapseEnd collapses the
            // selection first. Together they create a second page for the main copy, and the
            // selection is then moved back to the start of the document.
            object pageBreak;
            object collapseEnd;
            pageBreak = Word.WdBreakType.wdPageBreak;
            collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);

            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);           

            //加入文本框，并设置其位置大小
            Word.Shape MyText, MyText2;
            // One orientation value serves every text box on both pages. It is reassigned to the
            // same value before page two is drawn.
            MsoTextOrientation up;
            up = MsoTextOrientation.msoTextOrientationHorizontal;

            //外框
            MyText = wordDoc.Shapes.AddTextbox(up, 160, 100, 220, 620, ref Nothing);
            // Outer border of the stub. AddTextbox takes left, top, width and height in points, so
            // this frame spans 160 to 380 across and 100 to 720 down. The stub's other boxes lie
            // inside that horizontal span.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.Line.DashStyle = MsoLineDashStyle.msoLineSolid;   //设置边框为实线
            MyText.Line.Style = MsoLineStyle.msoLineSingle;   //设置为单线

            //院名
            MyText = wordDoc.Shapes.AddTextbox(up, 180, 120, 190, 30, ref Nothing);
            // Heading boxes use fixed positions. Only the rows below the case reason move with the
            // length of the input.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "青河市公诉机关";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.Font.Bold = 1;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //文书名称
            MyText = wordDoc.Shapes.AddTextbox(up, 180, 150, 190, 35, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "搜  查  证";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 18;
            MyText.TextFrame.TextRange.Font.Bold = 1;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // Marks this page as the stub copy, directly under the title box that ends at 185.
            MyText = wordDoc.Shapes.AddTextbox(up, 180, 185, 190, 20, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "（存 根）";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 12;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // A line of hyphens drawn as text serves as the separator between the title block and
            // the body.
            MyText = wordDoc.Shapes.AddTextbox(up, 165, 210, 200, 20, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "--------------------------------------"; ;
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 12;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //文件编号
            MyText = wordDoc.Shapes.AddTextbox(up, 180, 230, 190, 20, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            // DocumentNumber is written as is, without the pubfun.underline helper. The same value
            // appears right aligned on both copies.
            MyText.TextFrame.TextRange.Text = DocumentNumber;
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 12;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //案由      
            MyText = wordDoc.Shapes.AddTextbox(up, 170, 280, 50, 30, ref Nothing);
            // The label column starts at 170. Its value box at 215 uses the same top of 280, so
            // the two read as one row.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "案由";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // Height is 33 points per unit returned by pubfun.CountChunks(tempcg[0], 11), and the
            // same width 11 is passed to pubfun.underline below. A count of 2 gives a 66-point
            // box.
            MyText = wordDoc.Shapes.AddTextbox(up, 215, 280, 160, 33 * pubfun.CountChunks(tempcg[0], 11), ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(tempcg[0], 11);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //犯罪嫌疑人
            MyText = wordDoc.Shapes.AddTextbox(up, 170, 310 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1), 180, 30, ref Nothing);
            // Every row from here down adds 33 × (count − 1) for the case reason. With a count of
            // 1 this label stays at 310; with a count of 3 it moves to 376.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // The suspect box starts 30 points below its label and is 33 points tall per chunk of
            // tempcg[1] at width 14. With both counts at 2 it starts at 373 and is 66 high.
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
                340 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1),200,
                33 * pubfun.CountChunks(tempcg[1], 14), ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            // Width 14 here matches the width given to pubfun.CountChunks when sizing this box.
            MyText.TextFrame.TextRange.Text = pubfun.underline(tempcg[1], 14);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //搜查范围
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
                370 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                80, 30, ref Nothing);
            // From here on, each row's top is its base value plus both offsets. For counts of 2
            // and 3 the scope row sits at 370 + 33 + 66 = 469.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "搜查范围";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // tempcg[2] is passed with width 9 into a single 30-point box. No chunk count is taken
            // for it, so this row's height stays fixed whatever its length.
            MyText = wordDoc.Shapes.AddTextbox(up, 235,
                    370 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                    135, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(tempcg[2], 9);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //批准人
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // The approver, handler, issuer and issue-date rows step down by 30 from a base of 400
            // (400, 430, 460, 490), all sharing the same two offsets.
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
                400 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                75, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "批准人";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // Value boxes for the three name rows start at 225 and pass width 10 to
            // pubfun.underline.
            MyText = wordDoc.Shapes.AddTextbox(up, 225,
                   400 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                   140, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //承办人
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
                430 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                75, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "承办人";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText = wordDoc.Shapes.AddTextbox(up, 225,
                430 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                140, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //填发人
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
                460 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                75, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "填发人";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText = wordDoc.Shapes.AddTextbox(up, 225,
                460 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                140, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //填发时间
            MyText = wordDoc.Shapes.AddTextbox(up, 170,
               490 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                85, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "填发时间";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 14;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // The date value box starts at 235 like the scope value box, not at 225 like the name
            // rows, and passes width 11 for IssueDate.
            MyText = wordDoc.Shapes.AddTextbox(up, 235,
               490 + 33 * (pubfun.CountChunks(tempcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tempcg[1], 14) - 1),
                135, 30, ref Nothing);
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 13;
            MyText.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //第一联统一保存
            MyText = wordDoc.Shapes.AddTextbox(up, 230, 725, 100, 20, ref Nothing);
            // The stub footer is fixed at 725, below the frame's bottom edge at 720. It does not
            // move with the offsets that push the rows above it down.
            MyText.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText.Select(ref Nothing);
            MyText.TextFrame.TextRange.Text = "第一联统一保存";
            MyText.TextFrame.TextRange.Font.Name = "宋体";
            MyText.TextFrame.TextRange.Font.Size = 11;
            MyText.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框
            pubfun.CurrentProgressForm.ProgressValue = 55;

            //定位到第二页
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // GoTo with an absolute page number of 2 moves the selection to the start of the
            // second page. That page exists only because of the page break inserted before the
            // stub was drawn. Start gives that position as a character offset.
            object pageStart = ((Word._Application)wordApp.Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);

            //外框
            up = MsoTextOrientation.msoTextOrientationHorizontal;
            // Main-copy frame, spanning 100 to 500 across and 100 to 720 down, wider than the stub
            // frame.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 100, 100, 400, 620, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;   //设置边框为实线
            MyText2.Line.Style = MsoLineStyle.msoLineSingle;   //设置为单线

            //院名
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 120, 380, 35, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "青河市公诉机关";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            // The main-copy heading is 18 points against 14 on the stub, at fixed positions.
            MyText2.TextFrame.TextRange.Font.Size = 18;
            MyText2.TextFrame.TextRange.Font.Bold = 1;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //文书名称
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 155, 380, 40, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "搜\u3000 查\u3000 证";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 24;
            MyText2.TextFrame.TextRange.Font.Bold = 1;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // A row of full-width dash characters draws the separator for the main copy.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 200, 380, 35, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "————————————————————————";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 18;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //文件编号
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 235, 380, 25, ref Nothing);
            // DocumentNumber again, spanning the frame width and right aligned.
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = DocumentNumber;
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 12;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //搜查依据
            pubfun.CurrentProgressForm.ProgressValue = 65;
            // The fixed legal-basis sentence is broken across boxes laid out like lines of text,
            // with tempzw values filling the gaps. The row at 320 ends with tempzw[0], the row at
            // 350 holds tempzw[1] and tempzw[2], and the row at 380 starts with tempzw[3].
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 290, 375, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百零九条、第";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 320, 305, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "一百一十一条和第一百三十一条的规定，兹派";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // This value box starts at 410, 5 points before the end of the 110–415 text box to its
            // left. Width 4 is passed to pubfun.underline.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 410, 320, 75, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = pubfun.underline(tempzw[0], 4);
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 13;
            MyText2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // The second sentence row begins at 350 with a one-character box, followed by
            // tempzw[1] at 135 with width 2.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 350, 30, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "等";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText2 = wordDoc.Shapes.AddTextbox(up, 135, 350, 50, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = pubfun.underline(tempzw[1], 2);
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 13;
            MyText2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText2 = wordDoc.Shapes.AddTextbox(up, 180, 350, 90, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "人持此证对";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // tempzw[2] takes width 15 in a box from 265 to 485, ending at the same right edge as
            // the first sentence box (110 + 375).
            MyText2 = wordDoc.Shapes.AddTextbox(up, 265, 350, 220, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = pubfun.underline(tempzw[2], 15);
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 13;
            MyText2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            pubfun.CurrentProgressForm.ProgressValue = 85;
            // Starts the third sentence row with tempzw[3] at width 6, in a box from 110 to 215.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 380, 105, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = pubfun.underline(tempzw[3], 6);
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 13;
            MyText2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;  //设置下划线
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            // The closing phrase starts at 210, overlapping the tempzw[3] box by 5 points, as on
            // the first row.
            MyText2 = wordDoc.Shapes.AddTextbox(up, 210, 380, 90, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "进行搜查。";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //检察长
            MyText2 = wordDoc.Shapes.AddTextbox(up, 290, 470, 180, 30, ref Nothing);
            // tempzw[4] is appended directly after the label text. Unlike the other fields it does
            // not go through pubfun.underline.
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "检察长： " + tempzw[4];
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //检察长时间
            MyText2 = wordDoc.Shapes.AddTextbox(up, 260, 515, 200, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            // Year, month and day come from tempzw[5], tempzw[6] and tempzw[7], each followed by
            // its year, month or day character. For example, parts "1", "2" and "3" print as
            // 1年2月3日.
            MyText2.TextFrame.TextRange.Text = tempzw[5] + "年" + tempzw[6] + "月" + tempzw[7] + "日";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //本证
            MyText2 = wordDoc.Shapes.AddTextbox(up, 110, 580, 360, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            // The notice line and the two signature lines below are printed as underscores to be
            // filled in by hand. No field supplies them.
            MyText2.TextFrame.TextRange.Text = "本证已于_____年___月___日___时向我宣布。";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText2 = wordDoc.Shapes.AddTextbox(up, 250, 610, 200, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "被搜查人（家 属）__________";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            MyText2 = wordDoc.Shapes.AddTextbox(up, 250, 640, 200, 30, ref Nothing);
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "宣 告 人__________________";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 14;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框

            //第二联使用后附卷
            MyText2 = wordDoc.Shapes.AddTextbox(up, 220, 725, 150, 20, ref Nothing);
            // Footer at the same fixed 725 as the stub footer, centered under the main frame.
            MyText2.ZOrder(MsoZOrderCmd.msoSendBehindText);   //将文本框置于文字下方
            MyText2.Select(ref Nothing);
            MyText2.TextFrame.TextRange.Text = "第二联使用后附卷";
            MyText2.TextFrame.TextRange.Font.Name = "宋体";
            MyText2.TextFrame.TextRange.Font.Size = 11;
            MyText2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            MyText2.Line.Visible = MsoTriState.msoFalse;   //设置隐藏文本框的外框
            // Reached only if every step above succeeded.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Abort ends the progress thread at once. It is reached whether or not the earlier
            // steps succeed.
            jctread.Abort();
            }

            // Shown only on success. If any step throws, the finally block runs and the exception
            // leaves the method before this line.
            MessageBox.Show("文书已生成");
        }

        //打印文件
        public void printfile()
        {
            // A Background value of false makes PrintOut return only after Word has finished
            // printing. Every other option is left at its default, so Word's current printer and
            // settings apply to the whole document.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            //如果已存在同名文档则删除
            if (File.Exists((string)strFileName))   //如果已存在Word文档，那么先将之删除
                File.Delete((string)strFileName);
            ((Word._Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            ((Word._Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);//关闭文件
            // The save deletes any file already at strFileName, saves the document there with
            // default format options, closes it and then quits Word, in that order. After this
            // call wordApp and wordDoc can no longer be used, so any printfile call must come
            // first.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


        //退出处理
        public void ExitApplication()
        {
            // Discards the document without saving and quits Word. It is the alternative to
            // savetofile: both close the document, so neither can follow the other.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            ((Word._Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);//关闭文件
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
