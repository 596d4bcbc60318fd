/*
 * Builds a three-page wanted-notice form in a hidden Word instance by placing text boxes at fixed
 * coordinates, then lets the caller print, save or discard it. The constructor starts Word and
 * adds a blank document. Callers then fill the public string fields and call liantoword, which
 * splits CaseReason and SuspectInfo through pubfun and draws the stub page, the duplicate page and
 * the third copy while reporting progress to a form run from a second thread. savetofile and Quit
 * each close the document and quit Word, so either one ends the instance's use of Word, and
 * printfile has to run before them. savetofile writes to the name captured when liantoword ran,
 * not to the current filename.
 */
using System;
using System.Linq;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Holds one hidden Word application and one document for its whole life, and every method
    /// works on that same pair.
    /// </summary>
    public class WantedNotice
    {
        /// <summary>
        /// Backing store for the filename property; the constructor sets it to "test" through that
        /// property.
        /// </summary>
        private string FileName; //定义文件名

        /// <summary>
        /// Object copy of filename, taken when liantoword starts. It is typed object because SaveAs
        /// takes the name by ref. savetofile reads only this copy, so a filename set after
        /// liantoword has no effect on where the file is saved.
        /// </summary>
        private Object strFileName; //文件名变量
        private Word.ApplicationClass wordApp; //实例化一个ApplicationClass类，代表整个Microsoft word应用程序
        private Word.Document wordDoc;  //wordDoc代表一个word文档
        private Word.Selection MySelection;  //定义MySelection变量，代表活动窗口顶层对象内的选定区域或插入点
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref wherever a Word COM call has optional
        /// parameters that should keep their defaults.
        /// </summary>
        private Object Nothing;
        /// <summary>
        /// The arrays made in the constructor are replaced by the results of pubfun.SplitPipeFields
        /// at the start of liantoword. The layout reads indexes 0 to 4 of the first and 0 to 7 of
        /// the second, so shorter results make the indexing throw IndexOutOfRangeException.
        /// </summary>
        private string[] tjtzhshcg, tjtzhshfb;
        /// <summary>
        /// Inputs read by liantoword. CaseReason and SuspectInfo are split into fields, while
        /// Approver, Handler, Issuer, IssueTime and DocNumber go straight into boxes; the
        /// constructor gives only those last five an empty-string default.
        /// </summary>
        public string CaseReason, SuspectInfo, Approver, Handler, IssueTime, Issuer, DocNumber;

        /// <summary>
        /// Starts a Word instance through COM, keeps it hidden and adds one blank document that all
        /// later drawing targets.
        /// </summary>
        public WantedNotice() //构造函数，class的默认构造函数，类名与类名相同
        {
            //提供Object参数的默认对象
            Nothing = System.Reflection.Missing.Value;
            //使用应用程序创建一个空白的word文档
            wordApp = new Word.ApplicationClass(); //实例化word操作类对象
            // Word stays hidden for the whole build, so the user sees only the progress form and
            // the final message box.
            wordApp.Visible = false; //设置wordapp不可见，wordapp类对象的visible变量值改为false
            // Passing Missing for all four optional arguments makes Add create a plain document
            // from the default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //Add方法在当前wordapp类对象下添加一个新的文档
            //ref关键字作用是讲变量按引用传递，两者实质上指向同一个内存地址，使用ref关键字的变量必须在传递之前进行初始化
            filename = "test"; //文件名默认为test
            // These placeholder arrays are overwritten in liantoword before any index is read.
            tjtzhshcg = new string[8];
            tjtzhshfb = new string[19];
            Approver = "";
            Handler = "";
            IssueTime = "";
            Issuer = "";
            DocNumber = "";
        }

        /// <summary>
        /// Read once, at the start of liantoword; its default is "test".
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }


        //实现Word通知文件的方法，无返回值
        public void liantoword()
        {
            //以下代码是定义文档的变量，可以直接复制并替换内容到Word文档
            strFileName = filename;
            // The progress form is created and stored in pubfun.CurrentProgressForm before the
            // thread starts, so the ProgressValue updates below go to this form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms cross-thread check for the whole process, so setting
            // ProgressValue from this thread while the progress thread runs doesn't raise
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            //取消对错误线程调用对象属性的检查警告，可以利用另外一个线程去刷新进度条等
            Thread resule = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            //Thread的构造函数的参数是委托ThreadStart，代表开始线程执行时调用的方法。此委托封装一个没有参数和返回值的方法。
            //在线程启动时执行的方法，指向前面那个没有参数和返回值的方法的委托
            resule.Start();
            //语法定义的代表启动此线程。如果该线程已启动，则无法成功调用 Start。在调用 Start 后，新的线程即变为活动状态  
            try
            {
            // The split must happen first, because every variable box height and every row offset
            // on page 1 is computed from these fields.
            tjtzhshcg = pubfun.SplitPipeFields(CaseReason);
            // Pages 2 and 3 read only tjtzhshfb, indexes 0 to 7, and place the same values on both
            // pages.
            tjtzhshfb = pubfun.SplitPipeFields(SuspectInfo);
            // Progress is set to 5, 20, 40, 60, 80 and 100 at fixed points in the layout.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // PageSetup margins are in points, so CentimetersToPoints converts the 2 cm from
            // Single.Parse into about 56.7 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points, the page that the fixed coordinates below,
            // such as the footers at 725, are laid out on.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // pagebreak is the page-break type for InsertBreak, and 0 in Collapse collapses toward
            // the end.
            object pagebreak = Word.WdBreakType.wdPageBreak;
            // Each group of paragraph, collapse and page break adds one page. SetRange(0, 0)
            // returns the insertion point to the start of the document, so the two groups give the
            // three pages that the boxes are spread over.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagebreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagebreak);
            wordApp.Application.Selection.SetRange(0, 0);
            Word.Shape tb;
            MsoTextOrientation Orientation;
            Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 1's frame is an empty 220 by 620 point rectangle at left 160, top 100. It is
            // the only box on the page whose border stays visible, because every later box hides
            // its line.
            tb = wordDoc.Shapes.AddTextbox(Orientation, 160, 100, 220, 620, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText); //对象置于文字下方，与下同
            tb.Select(ref Nothing); //选择此新建的对象，可跳过，为兼容宏，但不可设置为false
            tb.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //文本框边框设置为实线
            tb.Line.Style = MsoLineStyle.msoLineSingle; //文本框边框设置为单线
            //单元格1
            tb = wordDoc.Shapes.AddTextbox(Orientation, 180, 120, 190, 30, ref Nothing);
            // Each box after the frame repeats the same steps: send it behind text, select it, set
            // text, font, size and alignment, then hide its border. These 190-point boxes at left
            // 180 sit inside the frame, which spans 160 to 380.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // The institution heading is typed as a separate literal on each of the three pages,
            // so changing it means editing all three.
            tb.TextFrame.TextRange.Text = "示例机构";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.Font.Bold = 1;//1为粗体
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse; //文字边框隐藏
            //单元格2
            tb = wordDoc.Shapes.AddTextbox(Orientation, 180, 150, 190, 35, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "通缉通知书";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.Font.Bold = 1;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格15
            tb = wordDoc.Shapes.AddTextbox(Orientation, 180, 185, 190, 20, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Marks page 1 as the stub.
            tb.TextFrame.TextRange.Text = "（存 根）";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 12;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格17
            tb = wordDoc.Shapes.AddTextbox(Orientation, 165, 210, 200, 20, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // A row of hyphens drawn as text serves as the rule under the heading; pages 2 and 3
            // use a full-width dash string at 18 points instead.
            tb.TextFrame.TextRange.Text = "--------------------------------------";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 12;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格19
            tb = wordDoc.Shapes.AddTextbox(Orientation, 180, 230, 190, 20, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // DocNumber is placed as given, right-aligned and without underline, unlike the
            // fill-in fields below.
            tb.TextFrame.TextRange.Text = DocNumber;
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 12;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格21
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170, 280, 50, 30, ref Nothing);
            // Rows from here down start at 280 and step by 30 points. Each variable-length field
            // pushes the rows below it down by 33 points for every chunk beyond the first.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "案由";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格22
            tb = wordDoc.Shapes.AddTextbox(Orientation, 215, 280, 160, 33 * pubfun.CountChunks(tjtzhshcg[0], 11), ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // underline gets the same width, 11, that CountChunks used for the height. Each
            // variable field here pairs the two numbers (11, 14, 9, 14, 9), so keep them equal
            // when changing either.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshcg[0], 11);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            // The single underline over the whole range gives the field its fill-in-the-blank
            // look; fixed labels don't get one.
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格23
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170, 310 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1), 180, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格24
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170, 340 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1), 200, 33 * pubfun.CountChunks(tjtzhshcg[1], 14), ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshcg[1], 14);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格25
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                370 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1),
                100, 30, ref Nothing);
            // This label's top adds the overflow of both earlier fields. With 2 chunks in
            // tjtzhshcg[0] and 3 in tjtzhshcg[1], it lands at 370 + 33 + 66 = 469.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "通缉原因";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格26
            tb = wordDoc.Shapes.AddTextbox(Orientation, 235,
                370 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1),
                135, 33 * pubfun.CountChunks(tjtzhshcg[2], 9), ref Nothing);
            // Field box sharing the label's top, starting at left 235 to the right of the label,
            // 135 points wide, with tjtzhshcg[2] counted in 9-unit chunks.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshcg[2], 9);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint after the first three variable fields of page 1.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //单元格27
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                400 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1),
                200, 33 * pubfun.CountChunks(tjtzhshcg[3], 14), ref Nothing);
            // tjtzhshcg[3] gets its own 200-point-wide row at 400 plus the overflow of the three
            // fields above, and its height again follows its chunk count at width 14.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshcg[3], 14);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格28
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                430 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 14) - 1),
                110, 30, ref Nothing);
            // The top of the 送达机关 row sums overflow from four fields, 430 plus 33 points for each
            // extra chunk of tjtzhshcg[0] to tjtzhshcg[3].
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "送达机关";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格29
            tb = wordDoc.Shapes.AddTextbox(Orientation, 235,
                430 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 14) - 1),
                135, 33 * pubfun.CountChunks(tjtzhshcg[4], 9), ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // tjtzhshcg[4] is the last split field page 1 uses, in a 135-point box beside the 送达机关
            // label, sized in 9-unit chunks.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshcg[4], 9);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格30
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                430 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                65, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "批准人";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格31
            tb = wordDoc.Shapes.AddTextbox(Orientation, 225,
                            430 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                            140, 30, ref Nothing);
            // Value box at left 225, beside the 65-point label that starts at 170.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // underline is called with width 10, but unlike the case fields the box height is
            // fixed at 30 points, with no CountChunks term.
            tb.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格32
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
            460 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
            65, 30, ref Nothing);
            // The 承办人 row is one 30-point step below the 批准人 row and uses the same overflow sum.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "承办人";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格33
            tb = wordDoc.Shapes.AddTextbox(Orientation, 225,
                460 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                140, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Handler is formatted like Approver: width 10 in a fixed 30-point box.
            tb.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格34
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                490 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                65, 30, ref Nothing);
            // The 填发人 row is another 30-point step down, at 490 plus the overflow sum.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "填发人";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格35
            tb = wordDoc.Shapes.AddTextbox(Orientation, 225,
                490 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                140, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格36
            tb = wordDoc.Shapes.AddTextbox(Orientation, 170,
                520 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                85, 30, ref Nothing);
            // Last label row, 520 plus the overflow sum.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "填发时间";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格37
            tb = wordDoc.Shapes.AddTextbox(Orientation, 235,
                520 + 33 * (pubfun.CountChunks(tjtzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[2], 9) - 1) + 33 * (pubfun.CountChunks(tjtzhshcg[3], 9) - 1),
                135, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // IssueTime is used as a ready-made string with width 11; no date is assembled here,
            // unlike the copy pages, which build it from three fields.
            tb.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint after the last variable row of page 1.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            //单元格43
            tb = wordDoc.Shapes.AddTextbox(Orientation, 230, 725, 100, 20, ref Nothing);
            // The footer at top 725 names this page as the first copy. Pages 2 and 3 place their
            // own footer at the same height, so the footers don't move with the overflow above.
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "第一联统一保存";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 11;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;

            // GoTo with wdGoToPage, wdGoToAbsolute and a count of 2 moves the selection to page 2,
            // and Start is that page's character position.
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart;    //入口参数
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            //选择跳转页码
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            //加载分页选定范围
            Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 2's frame is wider than the stub's, 400 by 620 at left 100, so its content
            // boxes run from 110 to 490.
            tb = wordDoc.Shapes.AddTextbox(Orientation, 100, 100, 400, 620, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText); //对象置于文字下方，与下同
            tb.Select(ref Nothing); //选择此新建的对象，可跳过，为兼容宏，但不可设置为false
            tb.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //文本框边框设置为实线
            tb.Line.Style = MsoLineStyle.msoLineSingle; //文本框边框设置为单线
            //单元格1
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 120, 380, 35, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Same heading text as the stub, at 18 points instead of 14.
            tb.TextFrame.TextRange.Text = "示例机构";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.Font.Bold = 1;//1为粗体
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse; //文字边框隐藏
            //单元格2
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 155, 380, 40, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "通缉通知书";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 24;
            tb.TextFrame.TextRange.Font.Bold = 1;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格2
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 200, 380, 35, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Marks page 2 as the duplicate.
            tb.TextFrame.TextRange.Text = "（副  本）";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.Font.Bold = 1;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格15
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 235, 380, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "————————————————————————";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格17
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 265, 380, 25, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = DocNumber;
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 12;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格19
            tb = wordDoc.Shapes.AddTextbox(Orientation, 150, 320, 125, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // The copy pages build a sentence from fixed-width pieces. tjtzhshfb[0] fills the
            // blank before 人民检察院正在侦查犯罪嫌疑人, and the boxes overlap by 5 points (150 + 125 = 275
            // against 270) so the pieces read as one line.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[0], 8);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格21
            tb = wordDoc.Shapes.AddTextbox(Orientation, 270, 320, 220, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "人民检察院正在侦查犯罪嫌疑人";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格22
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 350, 70, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // tjtzhshfb[1] goes in the blank before 涉嫌 and tjtzhshfb[2] in the blank after it,
            // followed by 一案，该犯罪嫌疑, all on the row at 350.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[1], 4);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格23
            tb = wordDoc.Shapes.AddTextbox(Orientation, 175, 350, 45, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "涉嫌";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格24
            tb = wordDoc.Shapes.AddTextbox(Orientation, 215, 350, 150, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[2], 10);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格25
            tb = wordDoc.Shapes.AddTextbox(Orientation, 360, 350, 130, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "一案，该犯罪嫌疑";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格26
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 380, 380, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // The sentence continues in full-width 380-point rows. These boxes have fixed 30-point
            // heights, so each fixed line of text is sized to fit one row at 14 points.
            tb.TextFrame.TextRange.Text = "人应当逮捕但现在逃。根据《中华人民共和国刑事诉讼法》";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格27
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 410, 380, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "第一百二十三条和一百三十一条的规定，决定予以通缉。接";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格28
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 440, 120, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "到本通知后，请在";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格29
            tb = wordDoc.Shapes.AddTextbox(Orientation, 225, 440, 210, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // tjtzhshfb[3] fills the blank between 请在 and 范围内. Its 210-point box ends at 435, and
            // the 范围内 box at 430 overlaps it by 5 points.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[3], 15);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint partway through page 2.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //单元格30
            tb = wordDoc.Shapes.AddTextbox(Orientation, 430, 440, 60, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "范围内";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格31
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 470, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "发布《通缉令》予以追捕。";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格32
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 500, 230, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "     此致";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格33
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 530, 170, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // tjtzhshfb[4] is the addressee line under 此致.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[4], 12);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格34
            tb = wordDoc.Shapes.AddTextbox(Orientation, 280, 600, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // The date is assembled from tjtzhshfb[5], [6] and [7] with 年, 月 and 日 between them,
            // so those three entries carry year, month and day in that order; no underline is
            // applied.
            tb.TextFrame.TextRange.Text = tjtzhshfb[5] + "年" + tjtzhshfb[6] + "月" + tjtzhshfb[7] + "日";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格35
            tb = wordDoc.Shapes.AddTextbox(Orientation, 280, 630, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // The seal placeholder sits 30 points under the date, centred in the same 200-point
            // column.
            tb.TextFrame.TextRange.Text = "（院印）";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格47
            tb = wordDoc.Shapes.AddTextbox(Orientation, 220, 725, 150, 20, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Footer naming page 2 as the second copy, at the same 725 top as page 1's.
            tb.TextFrame.TextRange.Text = "第二联附卷";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 11;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;

            // Same jump as for page 2, but with a count of 3, so the selection moves to page 3.
            object what1 = Word.WdGoToItem.wdGoToPage;
            object which1 = Word.WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;
            object name1 = 3;
            object pageStart1;    //入口参数
            pageStart1 = wordApp.Application.Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
            //选择跳转页码
            wordApp.Application.ActiveDocument.Range(ref pageStart1, ref pageStart1);
            //加载分页选定范围

            Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 repeats page 2's frame and heading. It has no duplicate marker, so its dash
            // rule starts at 200 instead of 235 and each body row below sits 30 points higher than
            // on page 2.
            tb = wordDoc.Shapes.AddTextbox(Orientation, 100, 100, 400, 620, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText); //对象置于文字下方，与下同
            tb.Select(ref Nothing); //选择此新建的对象，可跳过，为兼容宏，但不可设置为false
            tb.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //文本框边框设置为实线
            tb.Line.Style = MsoLineStyle.msoLineSingle; //文本框边框设置为单线
            //单元格1
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 120, 380, 35, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "示例机构";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.Font.Bold = 1;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格2
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 155, 380, 40, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "通缉通知书";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 24;
            tb.TextFrame.TextRange.Font.Bold = 1;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格15
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 200, 380, 35, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "————————————————————————";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 18;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格17
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 235, 380, 25, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // DocNumber appears on all three pages, each time right-aligned with no underline.
            tb.TextFrame.TextRange.Text = DocNumber;
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 12;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            tb.Line.Visible = MsoTriState.msoFalse;
            // Progress checkpoint partway through page 3.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //单元格19
            tb = wordDoc.Shapes.AddTextbox(Orientation, 150, 290, 125, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Same mapping of tjtzhshfb[0] to [7] onto blanks as on page 2; a width changed on one
            // page has to be changed on the other to keep the two copies alike.
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[0], 8);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格21
            tb = wordDoc.Shapes.AddTextbox(Orientation, 270, 290, 220, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "人民检察院正在侦查犯罪嫌疑人";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格22
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 320, 70, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[1], 4);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格23
            tb = wordDoc.Shapes.AddTextbox(Orientation, 175, 320, 45, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "涉嫌";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格24
            tb = wordDoc.Shapes.AddTextbox(Orientation, 215, 320, 150, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[2], 10);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格25
            tb = wordDoc.Shapes.AddTextbox(Orientation, 360, 320, 130, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "一案，该犯罪嫌疑";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格26
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 350, 380, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "人应当逮捕但现在逃。根据《中华人民共和国刑事诉讼法》";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格27
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 380, 380, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "第一百二十三条和一百三十一条的规定，决定予以通缉。接";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格28
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 410, 120, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "到本通知后，请在";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格29
            tb = wordDoc.Shapes.AddTextbox(Orientation, 225, 410, 210, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[3], 15);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格30
            tb = wordDoc.Shapes.AddTextbox(Orientation, 430, 410, 60, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "范围内";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格31
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 440, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "发布《通缉令》予以追捕。";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格32
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 470, 230, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "     此致";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格33
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 500, 170, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = pubfun.underline(tjtzhshfb[4], 12);
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 13;
            tb.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格34
            tb = wordDoc.Shapes.AddTextbox(Orientation, 280, 550, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Same date assembly as page 2, 50 points higher on the page.
            tb.TextFrame.TextRange.Text = tjtzhshfb[5] + "年" + tjtzhshfb[6] + "月" + tjtzhshfb[7] + "日";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格35
            tb = wordDoc.Shapes.AddTextbox(Orientation, 280, 580, 200, 30, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            tb.TextFrame.TextRange.Text = "（院印）";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格36
            tb = wordDoc.Shapes.AddTextbox(Orientation, 110, 610, 380, 100, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Only page 3 carries this attachment note. Its box is 100 points tall so the long
            // sentence can wrap over several lines within the 380-point width.
            tb.TextFrame.TextRange.Text = "附：《在逃人员登记表》、《立案决定书》和《逮捕证》复印件及犯罪嫌疑人近期照片、身份证号码、指纹、体貌特征、携带物品，注意事项等。";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 14;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Line.Visible = MsoTriState.msoFalse;
            //单元格47
            tb = wordDoc.Shapes.AddTextbox(Orientation, 190, 725, 210, 20, ref Nothing);
            tb.ZOrder(MsoZOrderCmd.msoSendBehindText);
            tb.Select(ref Nothing);
            // Footer naming page 3 as the third copy.
            tb.TextFrame.TextRange.Text = "第三联送达侦查机关";
            tb.TextFrame.TextRange.Font.Name = "宋体";
            tb.TextFrame.TextRange.Font.Size = 11;
            tb.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tb.Line.Visible = MsoTriState.msoFalse;
            // Set inside the try, so it is reached only if every box was drawn without an
            // exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Runs whether or not drawing throws, so the progress thread is aborted either way. An
            // exception keeps propagating after this, and the message box below is then skipped.
            resule.Abort(); //线程结束
            }
            // Shown only on the success path, after the progress thread has been aborted.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }


        //打印当前文档
        public void printfile()
        {
            // With Background false, PrintOut doesn't return until Word has finished queueing the
            // job. Every other argument keeps its default, so the whole document prints once to
            // Word's current printer.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Call liantoword first, since strFileName is assigned only there. This method saves, then
        /// closes the document and quits Word, so printfile and Quit can't be used on this instance
        /// afterwards.
        /// </summary>
        public void savetofile()
        {
            //文档保存为指定文件名，参数：strFileName－设置保存文件名，若已存在则不会弹出提示窗口；后面的参数略
            if (System.IO.File.Exists((string)strFileName)) //检查指定的文件是否存在
                System.IO.File.Delete((string)strFileName);//删除指定的文件
            // Any file with that name was just deleted, so SaveAs writes a new file without
            // prompting, and Missing keeps Word's defaults for every other save option.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //释放wordDoc类对象，关闭文件操作
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //调用wordapp类对象下的Quit方法退出word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the notice by closing the document without saving and then quitting Word; it is
        /// the alternative to savetofile, not something to call after it.
        /// </summary>
        public void Quit()
        {
            // wdDoNotSaveChanges lets Close discard the newly built, never-saved document without
            // prompting.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the hidden instance started in the constructor, after which neither wordApp nor
            // wordDoc can be used again.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
