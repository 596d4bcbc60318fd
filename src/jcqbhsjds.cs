/*
 * Builds a four-page Word document for a release-from-bail decision through Word automation. The
 * pages are a stub, two copies of the decision, and a notice to the executing body. The
 * constructor starts a hidden Word instance with one blank document. The caller sets the public
 * text fields and filename, calls liantoword to lay out every page, and then ends the session with
 * printfile followed by savetofile, or with quit. liantoword splits cgnr and zwnr into the two
 * private arrays, inserts page breaks, and places absolutely positioned text boxes page by page
 * while a progress window runs on a second thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Holds one Word session for one document. Every method works on the same wordApp and wordDoc.
    /// savetofile and quit both close that document and end Word, so one instance yields exactly
    /// one finished document.
    /// </summary>
    public class jcqbhsjds
    {

        //定义一个私有变量来保存属性值
        private string FileName;
        /// <summary>
        /// Object copy of filename, made when liantoword starts, because SaveAs takes the path by
        /// ref as an object. savetofile reads it, so liantoword has to run before savetofile;
        /// otherwise the path is still unset.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Word instance created in the constructor and kept hidden. It is ended only by savetofile
        /// or quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single blank document that every text box in liantoword is added to, and the one
        /// that savetofile saves and quit discards.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value. It is passed by ref for each optional COM parameter that should
        /// take Word's own default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Values for the stub page. liantoword replaces this array with the split result of cgnr
        /// and reads indices 0 to 3, so the split must yield at least four entries or the indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        private string[] jcqbhsjdscg;
        /// <summary>
        /// Values for pages two and three, split from zwnr. Indices 0 to 5 are read, so at least
        /// six entries are needed. Index 0 goes before the colon, indices 1 and 2 fill the two
        /// underlined reason lines, and indices 3 to 5 make the date.
        /// </summary>
        private string[] jcqbhsjdszw;
        /// <summary>
        /// Raw text that liantoword splits into jcqbhsjdscg. The constructor does not set it, so it
        /// stays null unless the caller assigns it.
        /// </summary>
        public string cgnr;//jcqbhsjdscg
        /// <summary>
        /// Raw text that liantoword splits into jcqbhsjdszw. Like cgnr, it is left null by the
        /// constructor.
        /// </summary>
        public string zwnr;//jcqbhsjdszw
        /// <summary>
        /// pzr, cbr, tfr and tfsj appear only on the stub page. Each is shown as an underlined
        /// value beside its label.
        /// </summary>
        public string pzr;
        public string cbr;
        public string tfsj;
        public string tfr;
        /// <summary>
        /// wh is written unchanged and right-aligned under the separator line on all four pages.
        /// </summary>
        public string wh;
        //定义构造函数
        public jcqbhsjds()
        {
            // Set before the Documents.Add call below, which passes this value for all four of its
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word runs without a window. The result is seen only through printfile or the file
            // that savetofile writes.
            wordApp.Visible = false;
            // Documents.Add with every argument missing gives one new blank document. All later
            // layout goes into it.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name kept when the caller does not set filename before liantoword copies it
            // into strFileName.
            filename = "test";
            // Nine-slot arrays of nulls. They serve only until liantoword replaces them with the
            // split results.
            jcqbhsjdscg = new string[9];
            jcqbhsjdszw = new string[9];
            // The stub fields start as empty strings rather than null, so pubfun.underline always
            // receives a string for them even if the caller never sets them.
            pzr = "";
            cbr = "";
            tfr = "";
            tfsj = "";
            wh = "";
        }
        //FileName属性用于用户查询时设置相应的文件名
        public string filename
        {
            //获取属性值
            get { return FileName; }
            //设置属性值
            set { FileName = value; }
        }

        /// <summary>
        /// Builds every page in the open wordDoc, in a fixed order. It splits the input, sets up
        /// the page, and inserts three page breaks so that later GoTo calls find pages 2, 3 and 4.
        /// It then adds each page's outer frame before that page's content boxes. A second call on
        /// the same instance adds three more breaks and a second set of boxes to the same document.
        /// </summary>
        public void liantoword()
        {
            //将文件名转换成object型变量
            strFileName = filename;
            //生成进度框
            pubfun.CurrentProgressForm = new showjincheng();
            //保证访问线程不出错
            Control.CheckForIllegalCrossThreadCalls = false;
            //将进度框放到线程中执行，以免停止进度
            Thread jincheng = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The progress window runs on its own thread so it can keep redrawing while this
            // thread is blocked in Word calls. The try block that follows makes sure
            // jincheng.Abort runs even when a Word call throws.
            jincheng.Start();
            try {
            //将需要拆分的字符串进行拆分
            jcqbhsjdscg = pubfun.SplitPipeFields(cgnr);
            jcqbhsjdszw = pubfun.SplitPipeFields(zwnr);



            // ProgressValue is written from this thread while the form belongs to jincheng. This
            // works because cross-thread checks were switched off above. The value climbs through
            // 5, 25, 45, 75 and 100 as the pages are built.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // The left and right margins are 2 cm, about 56.7 points once CentimetersToPoints
            // converts them. float.Parse("2") simply yields 2.0.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the horizontal scroll position of the hidden window. It does not alter
            // the page or any box.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait gives a page of about 595 by 842 points, and every text box coordinate
            // below is in points. The frames reach down to y 720 (100 + 620) and the footers to y
            // 745 (725 + 20), both inside the page.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;

            int pagehight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // Each of the three rounds below types a paragraph, collapses the selection to its
            // end, inserts a page break, and moves the selection back to the start with
            // SetRange(0, 0). Three breaks give the four pages that the stub and the three later
            // GoTo calls rely on.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // After the third round, the selection sits at the very start of the document on page
            // 1, where the stub page's boxes are added next.
            wordApp.Application.Selection.SetRange(0, 0);

            //插入横向文本框1
            MsoTextOrientation tbFirstChapterText;
            // Every box in the document uses horizontal text. The variable is reset to the same
            // value before each later page.
            tbFirstChapterText = MsoTextOrientation.msoTextOrientationHorizontal;

            Word.Shape shape;
            // Outer frame of the stub page, spanning x 160 to 380 and y 100 to 720. It is the only
            // box on this page that keeps a border, set below to a solid single line. Every other
            // box switches its line off so that only this outline shows.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 160, 100, 220, 620, ref  Nothing);
            // msoSendBehindText puts the box behind the text layer. Every box in the document gets
            // the same z-order.
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Select moves Word's selection onto the new shape, so after each box the selection is
            // no longer in the body text until the next GoTo.
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;

            //插入标题，并居中             
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 180, 120, 190, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The same heading opens all four pages. On the stub it is 14 point bold; on the other
            // pages it is 18 point.
            shape.TextFrame.TextRange.Text = "示例市公诉机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 180, 150, 190, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "解除取保候审决定书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 180, 185, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Marks this page as the stub. Page 2 uses a copy marker in this place, and pages 3
            // and 4 have none.
            shape.TextFrame.TextRange.Text = "（存 根）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 165, 210, 200, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // A row of hyphens written as text serves as the separator under the titles. Its
            // length, not a drawn line, sets how wide it looks.
            shape.TextFrame.TextRange.Text = "--------------------------------------";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 180, 230, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // wh is written without pubfun.underline, unlike the field values further down.
            shape.TextFrame.TextRange.Text = this.wh;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Labels sit at x 170 with their values to the right. Rows start at y 280, and each
            // later row is 30 points lower, plus whatever extra lines the longer values above have
            // taken.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 280, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "案由";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The box is 33 points high for each piece that CountChunks reports for jcqbhsjdscg[0]
            // at 11. For a count of 2, the box is 66 points high. pubfun.underline below is given
            // the same 11.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 215, 280, 160, 33 * pubfun.CountChunks(jcqbhsjdscg[0], 11), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The whole text range then gets a single underline as well, and font size 13 sets the
            // value apart from the 14-point labels.
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdscg[0], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Rows below a multi-line value are pushed down 33 points for each piece after the
            // first. If CountChunks(jcqbhsjdscg[0], 10) returns 3, this label moves from 310 to
            // 310 + 66 = 376. A count of 1 leaves the base position as it is.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 310 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1), 180, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The y offset comes from field 0 and the height from field 1 (33 per piece at 14). A
            // count of 0 would give a zero-height box and would pull every row below it up by 33
            // points.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 340 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1), 200, 33 * pubfun.CountChunks(jcqbhsjdscg[1], 14), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdscg[1], 14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // This offset adds the extra lines of both fields 0 and 1. With counts of 2 and 3,
            // this label sits at 370 + 33 + 66 = 469.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 370 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "解除原因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The reason value starts at x 235 beside its 80-wide label, which ends at 250. Its
            // height follows CountChunks(jcqbhsjdscg[2], 9).
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 235, 370 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1), 135, 33 * pubfun.CountChunks(jcqbhsjdscg[2], 9), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdscg[2], 9);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // From here on, each row adds the extra lines of fields 0, 1 and 2. With counts of 2,
            // 3 and 2, this label lands at 400 + 33 + 66 + 33 = 532. The rows that follow share
            // the same offset and differ only in their base, 30 points apart.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 400 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 110, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "解除时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Unlike the value boxes above, this one is always 30 points high, and no later row
            // moves with the length of jcqbhsjdscg[3].
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 235, 400 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdscg[3], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 430 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 80, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "批准人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 225, 430 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // pzr, cbr and tfr each get width 10 and start at x 225. The time values at x 235 get
            // width 11.
            shape.TextFrame.TextRange.Text = pubfun.underline(pzr, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 460 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 80, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "承办人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 225, 460 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(cbr, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 490 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 80, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 225, 490 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(tfr, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 170, 520 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The last stub row ends 30 points below 520 plus the shared offset. Nothing limits
            // that offset, so an offset above 170 points carries this row below the frame's bottom
            // edge at 720.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 235, 520 + 33 * (pubfun.CountChunks(jcqbhsjdscg[0], 10) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[1], 14) - 1) + 33 * (pubfun.CountChunks(jcqbhsjdscg[2], 9) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(tfsj, 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The footer sits at a fixed y of 725, just under the frame, however far the rows
            // above have moved.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 230, 725, 100, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第一联统一保存";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            //附卷联
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of page 2.
            // The boxes for the second page are added only after this, and the step depends on the
            // page breaks inserted earlier.
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            //插入横向文本框1
            tbFirstChapterText = MsoTextOrientation.msoTextOrientationHorizontal;

            // Pages 2 to 4 use a wider frame, x 100 to 500 and y 100 to 720, with content boxes
            // between x 110 and 490.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 100, 100, 400, 620, ref  Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;

            //插入标题，并居中             
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "示例市公诉机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "解除取保候审决定书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（副  本）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The separator here is a run of long dashes in 18 point across the full 380-point
            // content width, not the hyphen row used on the stub.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 235, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 265, 380, 25, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = wh;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 0 of jcqbhsjdszw is underlined to width 6. A separate colon box follows at x
            // 205, overlapping this 100-wide box by 5 points (110 + 100 = 210).
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 320, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[0], 6);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 205, 320, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "：";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Leading spaces indent the lead-in word as the start of the paragraph. The value box
            // after it starts at x 155, overlapping this box by 5 points.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 350, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The reason is split across two boxes: field 1 at width 24 after the lead-in, then
            // field 2 at width 26 on the next line, closed by a comma box at x 470. All of them
            // are fixed at 30 points high, so unlike the stub, nothing on this page grows with the
            // text.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 155, 350, 335, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[1], 24);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 380, 365, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[2], 26);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 470, 380, 20, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // A fixed sentence at the full content width. It and the line after it take no field
            // values.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 410, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "本院根据《中华人民共和国刑事诉讼法》第五十八条的规定，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 440, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "决定解除对你的取保候审措施。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 570, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The date is joined from fields 3, 4 and 5 with the year, month and day characters
            // between them; pieces A, B and C give A年B月C日. The pieces are neither underlined nor
            // checked.
            shape.TextFrame.TextRange.Text = jcqbhsjdszw[3] + "年" + jcqbhsjdszw[4] + "月" + jcqbhsjdszw[5] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The seal placeholder sits 30 points below the date. Both are centred in a 200-wide
            // box starting at x 280.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 600, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（院印）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The second page's footer, again at y 725 just below the frame.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第二联附卷";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            //送达被取保人

            object what1 = Word.WdGoToItem.wdGoToPage;
            // The same GoTo as for page 2, with count 3. Page three repeats page 2's text without
            // the copy marker. From the wh line to the two fixed sentences, its boxes sit 30
            // points higher, while the date, seal and footer keep the same positions.
            object which1 = Word.WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;
            object name1 = 3;
            object pageStart1 = wordApp.Application.Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart1, ref pageStart1);
            //插入横向文本框1
            tbFirstChapterText = MsoTextOrientation.msoTextOrientationHorizontal;

            // The third page's frame, identical to page 2's.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 100, 100, 400, 620, ref  Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;

            //插入标题，并居中             
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "示例市公诉机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "解除取保候审决定书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            // With no copy marker on this page, the separator moves up into its place at y 200.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 235, 380, 25, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = wh;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 290, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[0], 6);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 205, 290, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "：";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 320, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 155, 320, 335, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[1], 24);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 350, 365, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(jcqbhsjdszw[2], 26);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 470, 350, 20, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 380, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "本院根据《中华人民共和国刑事诉讼法》第五十八条的规定，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 410, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "决定解除对你的取保候审措施。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Progress reaches 75 before the date box of page 3. The fourth page adds no further
            // step until 100.
            pubfun.CurrentProgressForm.ProgressValue = 75;
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 570, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = jcqbhsjdszw[3] + "年" + jcqbhsjdszw[4] + "月" + jcqbhsjdszw[5] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 600, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（院印）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            object what2 = Word.WdGoToItem.wdGoToPage;
            object which2 = Word.WdGoToDirection.wdGoToAbsolute;
            // Count 4 moves to the last of the four pages. That page's body takes no field values,
            // only wh.
            object count2 = 4;
            object name2 = 4;
            object pageStart2 = wordApp.Application.Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart2, ref pageStart2);
            //插入横向文本框
            tbFirstChapterText = MsoTextOrientation.msoTextOrientationHorizontal;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 100, 100, 400, 620, ref  Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;

            //插入标题，并居中             
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 120, 380, 35, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "示例市公诉机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 155, 380, 40, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Only this page has a different title. The heading, separator and wh keep the
            // positions used on page 3.
            shape.TextFrame.TextRange.Text = "撤销强制措施决定通知书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 200, 380, 35, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 235, 380, 25, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = wh;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            // One 280-point-high box carries the whole notice. Blanks are drawn as underscores, \n
            // marks the paragraph breaks, and no field is merged into it.
            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 110, 320, 380, 280, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   本院于____年__月__日以___________号取保候审决定书决定取保候审的犯罪嫌疑人________（现住____________），因_______________________________，现决定解除对其取保候审措施。犯罪嫌疑人已交纳_______元保证金，请予以退还。\n"
                + "   特此通知。\n           此致\n____________________";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 600, 200, 30, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   年     月     日 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 280, 630, 200, 30, ref Nothing);

            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（院印）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = this.wordDoc.Shapes.AddTextbox(tbFirstChapterText, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The last footer. After it, the document holds four frames and all their boxes, and
            // nothing has been saved yet.
            shape.TextFrame.TextRange.Text = "第四联送达执行机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;




            // Abort stops the progress thread before the message box appears. The finally block
            // calls Abort again, which also covers the path where an exception skipped this point.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            jincheng.Abort();
            // MessageBox.Show is modal, so liantoword returns only after the user closes this box.
            MessageBox.Show("文书已生成");
            } finally { jincheng.Abort(); }
        }

        /// <summary>
        /// Prints the active document in the hidden Word instance in the foreground, with Word's
        /// default for every other print option.
        /// </summary>
        public void printfile()
        {
            // With background false, PrintOut returns only after Word has finished the print job,
            // so a following savetofile or quit does not cut it off.
            object background = false;
            this.wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the path that liantoword copied into strFileName, then closes the document and
        /// ends Word, so this instance cannot be used again. An existing file at that path is
        /// deleted first. File.Delete throws if that file is read-only or in use, and that happens
        /// before anything is saved.
        /// </summary>
        public void savetofile()
        {
            //如果文件存在则删除
            if (System.IO.File.Exists((string)strFileName))
            {
                System.IO.File.Delete((string)strFileName);
            }
            // Format and every other save option are left at Word's defaults through Nothing. The
            // path goes by ref as the object field.
            this.wordDoc.SaveAs(ref this.strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close gets no save option here. The document was just saved, so it has no unsaved
            // changes left.
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes the document and ends the Word process without saving; Close and Quit are told
        /// not to save changes.
        /// </summary>
        public void quit()
        {
            // After this, wordDoc and wordApp refer to a closed document and an ended Word
            // process, so printfile and savetofile cannot be used on this instance.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
