/*
 * Drives a hidden Word instance through COM interop to build a three-page document made only of
 * text boxes placed at fixed page positions. The caller creates the object, which starts Word and
 * opens a blank document, then sets the public string fields, then calls liantoword to fill in the
 * pages. After that the caller can call printfile, and must finish with either savetofile or quit,
 * because both close the document and end Word. Two input texts are split by
 * pubfun.SplitPipeFields into the qbhshjdshcg and qbhshjdshzw arrays, which feed the first page
 * and the two later pages. A second thread shows a progress form, and liantoword raises its value
 * in steps as each page section is finished.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document, from the constructor until savetofile
    /// or quit runs. No method resets the pages, so running liantoword again on the same instance
    /// adds a second set of boxes on top of the first, and SealPath has already been changed by the
    /// first run.
    /// </summary>
    public class PostponementDocument
    {
        //变量定义
        private string FileName;//保存的文件名
        /// <summary>
        /// Held as object because Document.SaveAs takes its file name by reference. It is copied
        /// from filename when liantoword starts and is read only by savetofile, so liantoword must
        /// run before savetofile, and a change to filename after liantoword does not change where
        /// the file is saved.
        /// </summary>
        private object strFileName;//保存的文件名
        /// <summary>
        /// Created in the constructor and kept hidden. Page setup, Selection movement, GoTo and
        /// PrintOut all go through it, and savetofile or quit ends it with Quit.
        /// </summary>
        private ApplicationClass wordApp;//声明文档对象
        /// <summary>
        /// The single document every shape is added to. Text boxes go into its Shapes collection,
        /// and the seal image goes into InlineShapes inside a text box's frame.
        /// </summary>
        private Document wordDoc;//声明Word文档
        private Selection MySelection;//声明选定区域
        private Range MyRange;//文档的Range对像
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by reference for every optional COM
        /// argument, so Word uses its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Replaced in liantoword by the result of splitting causeText. The first page reads
        /// indexes 0 through 6, so the split must return at least seven entries, or the array
        /// access throws IndexOutOfRangeException before the page is finished.
        /// </summary>
        private string[] qbhshjdshcg;//存根各栏内容
        /// <summary>
        /// Replaced in liantoword by the result of splitting bodyText. Pages two and three read
        /// indexes 0 through 8, with 6, 7 and 8 joined into the date line, so at least nine entries
        /// are needed.
        /// </summary>
        private string[] qbhshjdshzw;//正文各栏内容
        /// <summary>
        /// The constructor does not set causeText or bodyText, so the caller must assign both
        /// before liantoword hands them to pubfun.SplitPipeFields.
        /// </summary>
        public string causeText;//存根内容
        public string bodyText;//正文内容
        public string Approver;//批准人
        public string Handler;//承办人
        public string IssueTime;//填发时间
        public string Issuer;//填发人
        public string DocumentNumber;//文号
        /// <summary>
        /// Holds a path relative to the application's startup folder. liantoword turns it into a
        /// full path in place. When it is empty, both seal blocks are skipped and no picture is
        /// added.
        /// </summary>
        public string SealPath;//印章
        /// <summary>
        /// Word is started and a document is opened here, before any content is known, so a Word
        /// process exists from construction even if liantoword is never called. Only savetofile or
        /// quit ends it. The named fields start as empty strings, so the SealPath length check and
        /// the underline calls get a real string unless the caller assigns null.
        /// </summary>
        public PostponementDocument()
        {
            //初始化变量
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // Every optional argument is Missing, so Word creates a new blank document from its
            // default template. That document becomes the active one, and Selection and
            // ActiveDocument in liantoword refer to it.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the filename property. A caller that never sets filename saves under
            // this default name, resolved however Word resolves a name without a folder.
            filename = "test";//默认的保存文件名
            // These placeholder arrays are replaced wholesale in liantoword. Their lengths of 10
            // and 15 do not limit the indexes read later; only the length of the split result
            // does.
            qbhshjdshcg = new string[10];
            qbhshjdshzw = new string[15];
            Approver = "";//批准人
            Handler = "";//承办人
            Issuer = "";//填发人
            IssueTime = "";//填发时间
            DocumentNumber = "";//文号
            SealPath = "";//印章

        }
        /// <summary>
        /// A plain wrapper over FileName with no checks. Its value is read once, at the start of
        /// each liantoword call.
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

        /*主题函数*/
        public void liantoword()//生成word文档
        {
            // Runs in a fixed order: set up the pages and breaks, draw the first page, move to
            // page 2 and draw it, move to page 3 and draw it, then stop the progress thread. The
            // copy into strFileName comes first so that savetofile sees the name that was in
            // effect for this build.
            strFileName = filename;//保存的文件名
            // The form is stored in a shared pubfun field before the thread starts, so the routine
            // the thread runs and the ProgressValue writes below all use this one form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it. The ProgressValue writes in this method run on
            // the calling thread while th runs the form.
            Control.CheckForIllegalCrossThreadCalls = false;//忽略层间操作
            Thread th;
            // th runs pubfun.showjinchengforprint alongside the document work. It is aborted at
            // the end of the normal path and again in the finally block.
            th = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            th.Start();//进度条
            // The finally block stops th whenever a COM call, a parse or an array index throws
            // partway through a page, so the progress thread is ended before the exception leaves
            // this method.
            try {
            // Both splits happen before any shape is drawn. A short array therefore fails at its
            // first index access during layout, not here.
            qbhshjdshcg = pubfun.SplitPipeFields(causeText);
            qbhshjdshzw = pubfun.SplitPipeFields(bodyText);
            // The prefix is written back into SealPath, so the full path is what both seal blocks
            // pass to AddPicture. A second call on the same instance would add the startup folder
            // a second time.
            if (SealPath.Length != 0)
            {
                SealPath = System.Windows.Forms.Application.StartupPath + "\\" + SealPath;//印章
            }
            // The progress value is raised to 5, 20, 40, 60 and 100 at fixed points in the layout,
            // not in proportion to the number of shapes drawn.
            pubfun.CurrentProgressForm.ProgressValue = 5;//进度条更新

            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 28.35), and the margin
            // setters take points. float.Parse("2") gives the float 2.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//左边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//右边距
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // The box coordinates below are fixed points that assume A4 portrait, which is about
            // 595 × 842 points. For example, a footer at Top 725 with Height 20 ends at 745,
            // inside the page.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//将纸张设置为A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageH = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageW = (int)wordApp.Selection.PageSetup.PageWidth;
            object pageBreak = WdBreakType.wdPageBreak, collapseEnd = WdCollapseDirection.wdCollapseEnd;
            wordApp.Selection.TypeParagraph();  //插入分段符，若去掉此语句则插入符会显示为分节符
            // collapseEnd is passed as the collapse direction. The selection is collapsed
            // so the break is inserted at a point instead of replacing a selected span.
            wordApp.Selection.Collapse(ref collapseEnd);  //将插入点的选区设为折叠状态到指定方向下  
            // pageBreak is the page break type passed to InsertBreak. One page is added per
            // call, and the later GoTo calls for pages 2 and 3 depend on those pages existing.
            wordApp.Selection.InsertBreak(ref pageBreak);  //插入分段符
            // Moves the insertion point back to the start of the document before the second
            // paragraph mark and page break. After both pairs, the document has three pages, which
            // the GoTo calls for pages 2 and 3 rely on.
            wordApp.Selection.SetRange(0, 0);  //将插入点内置节点设为空  
            wordApp.Selection.TypeParagraph();  //插入分段符，若去掉此语句则插入符会显示为分节符   
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Puts the selection back at position 0, so the first-page boxes that follow are added
            // while the selection sits on page 1.
            wordApp.Selection.SetRange(0, 0);  
            // One Shape variable is reused for every box. Each AddTextbox call overwrites it, so
            // only the most recent box can be changed through shp.
            Microsoft.Office.Interop.Word.Shape shp;
            Microsoft.Office.Core.MsoTextOrientation to;
            to = MsoTextOrientation.msoTextOrientationHorizontal;//方向
            //画一个矩形框
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(160)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(220)), float.Parse(Convert.ToString(620)), ref Nothing);//确定文本框的宽和角度
            // Each box is added with no anchor, so Left and Top are measured in points from the
            // page's left and top edges. Here Left is 160, Top 100, Width 220 and Height 620.
            // Sending it behind text keeps it under the document's paragraph text. The
            // float.Parse(Convert.ToString(n)) wrapping turns an integer into the same float
            // value: 160 becomes "160", then 160f.
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Select moves the Word selection onto the new shape. The seal code places the
            // picture in the text frame of the box drawn for it.
            shp.Select(ref Nothing);
            // This outer frame keeps its solid single border. Every other box on the page sets
            // Line.Visible to false, so only the frames show an outline.
            shp.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp.Line.Style = MsoLineStyle.msoLineSingle;
            //*****************************正文开始            
            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(180)), float.Parse(Convert.ToString(120)), float.Parse(Convert.ToString(190)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            // Every text box from here on follows the same sequence: add, send behind text,
            // select, set the text, set font, size and alignment, then hide the border. The Font,
            // Underline and alignment settings apply to the whole TextRange of the box just
            // filled.
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "示例县人民检察院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            // Font.Bold takes an int in this interop API. Convert.ToInt32(true) gives 1, which
            // turns bold on.
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(180)), float.Parse(Convert.ToString(150)), float.Parse(Convert.ToString(190)), float.Parse(Convert.ToString(35)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "延期审理建议书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;
            
            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(180)), float.Parse(Convert.ToString(185)), float.Parse(Convert.ToString(190)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "（存 根）";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(165)), float.Parse(Convert.ToString(210)), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // A line of hyphens typed as text stands in for a separator rule under the title
            // block.
            shp.TextFrame.TextRange.Text = "--------------------------------------";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(180)), float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(190)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // The document number is placed as given, right-aligned and not underlined. The same
            // value appears again on pages 2 and 3.
            shp.TextFrame.TextRange.Text = DocumentNumber;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(280)), float.Parse(Convert.ToString(50)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            // Fixed label box at Left 170, Top 280. The value box for qbhshjdshcg[0] sits beside
            // it at Left 215 on the same row.
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "案由";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(215)), float.Parse(Convert.ToString(280)), float.Parse(Convert.ToString(160)), float.Parse(Convert.ToString(33*pubfun.CountChunks(qbhshjdshcg[0],11))), ref Nothing);//确定文本框的宽和角度
            // The value box's height is 33 times pubfun.CountChunks(qbhshjdshcg[0], 11). For
            // example, a count of 3 gives a 99-point box, while a count of 1 gives 33.
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // The same 11 is passed to both pubfun.underline and pubfun.CountChunks, so the text
            // placed in the box and the height worked out for it come from the same width
            // argument.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[0], 11);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;
            // Progress reaches 20 once the first field box on the first page has been drawn.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(310 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(85)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "被告人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(310 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(115)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Width argument 8 for qbhshjdshcg[1], in a 115-point-wide box at 14-point size.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[1], 8);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(50)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "性别";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(205)), float.Parse(Convert.ToString(340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(20)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Width argument 1 for qbhshjdshcg[2], in a 20-point-wide box at Left 205.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[2], 1);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(248)), float.Parse(Convert.ToString(340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(50)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "年龄";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(295)), float.Parse(Convert.ToString(340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1))), float.Parse(Convert.ToString(30)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Width argument 2 for qbhshjdshcg[3], in a 30-point-wide box at Left 295.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[3], 2);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(370 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1))), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "送达机关";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(250)), float.Parse(Convert.ToString(370 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1))), float.Parse(Convert.ToString(120)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Width argument 8 for qbhshjdshcg[4], drawn at 13-point size, one point smaller than
            // the labels.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[4], 8);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1))), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "建议延期审理的理由";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(270)), float.Parse(Convert.ToString(400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1))), float.Parse(Convert.ToString(95)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Width argument 9 for qbhshjdshcg[5], in a 95-point box to the right of the long
            // label.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[5], 9);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(430 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1))), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(33 * pubfun.CountChunks(qbhshjdshcg[6],14))), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // The 14 passed here is the same value used in the height formula above, so the height
            // follows the text produced for field 6.
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[6], 14);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(460 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(70)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "批准人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;
            // Progress reaches 40 before the signature rows are drawn.
            pubfun.CurrentProgressForm.ProgressValue = 40;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(225)), float.Parse(Convert.ToString(460 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(140)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Approver, Handler and Issuer each go through pubfun.underline with width argument
            // 10, in 140-point boxes at Left 225.
            shp.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(70)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "承办人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(225)), float.Parse(Convert.ToString(490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(140)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(520 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(70)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "填发人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(225)), float.Parse(Convert.ToString(520 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(140)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(550 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(85)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "填发时间";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(235)), float.Parse(Convert.ToString(550 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1))), float.Parse(Convert.ToString(135)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // IssueTime uses width argument 11 in a 135-point box, a little wider than the name
            // boxes above.
            shp.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;


            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(725)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "第一联统一保存";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(11));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            // GoTo with wdGoToPage, wdGoToAbsolute and page 2 moves the Selection to the start of
            // page 2. The next page's boxes are added with the selection there.
            object gotoPage = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            // Count and Name are both 2 for an absolute page jump. Both are boxed because GoTo
            // takes its arguments by reference.
            object count = 2;
            object pageName = 2;//转到第2页
            // pageStart holds the start position of page 2. It is boxed as object because Range takes
            // its arguments by reference.
            object pageStart = wordApp.Selection.GoTo(ref gotoPage, ref which, ref count, ref pageName).Start;
            // Builds an empty range at the start of page 2. The Selection has already been moved
            // there by GoTo.
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            //*******第一页翻页
            //画一个矩形框
            to = MsoTextOrientation.msoTextOrientationHorizontal;//方向
            // The page-2 frame is 400 points wide at Left 100, wider than the first page's
            // 220-point frame. The content boxes below stay between Left 110 and about 497.
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(400)), float.Parse(Convert.ToString(620)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp.Line.Style = MsoLineStyle.msoLineSingle;
            //*****************************正文开始            
            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(120)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(35)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "示例县人民检察院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(155)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(40)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // The title is typed with spaces between its characters and set at 24 points, bold.
            shp.TextFrame.TextRange.Text = "延 期 审 理 建 议 书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(24));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;
            // Progress reaches 60 after the page-2 heading is drawn.
            pubfun.CurrentProgressForm.ProgressValue = 60;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(35)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // This page carries this marker line; page 3 leaves it out and moves its rule and
            // number up.
            shp.TextFrame.TextRange.Text = "（副  本）";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(235)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // A row of long dashes typed as text forms the rule under the heading, at 18 points.
            shp.TextFrame.TextRange.Text = "————————————————————————";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(265)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(25)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = DocumentNumber;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "   我院以";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(185)), float.Parse(Convert.ToString(327)), float.Parse(Convert.ToString(135)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0], 13);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(307)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(20)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "号";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(327)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1], 4);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(397)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "书向你院提起";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(75)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2], 4);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(70)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "的被告人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3], 15);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(445)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(50)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "一案，";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(280)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "根据《中华人民人民共和国刑事诉讼法》第";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(385)), float.Parse(Convert.ToString(387)), float.Parse(Convert.ToString(105)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[4], 8);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(410)), float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "条的规定，建议你院对该案延期审理。";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(220)), float.Parse(Convert.ToString(480)), float.Parse(Convert.ToString(65)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "此致";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(510)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[5], 5);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(210)), float.Parse(Convert.ToString(510)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "人民法院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(630)), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // Joins qbhshjdshzw[6], [7] and [8] with year, month and day characters, with no
            // underline call. C# string concatenation treats a null element as an empty string, so
            // the date line is still built if an entry is null.
            shp.TextFrame.TextRange.Text = qbhshjdshzw[6] + "年" + qbhshjdshzw[7] + "月" + qbhshjdshzw[8] + "日";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //印
            if (SealPath.Length != 0)
            {
                // This empty 160×160 box is drawn in the signature area, and the picture is then
                // placed in its text frame.
                shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(265)), float.Parse(Convert.ToString(550)), float.Parse(Convert.ToString(160)), float.Parse(Convert.ToString(160)), ref Nothing);//确定文本框的宽和角度
                // The seal box is 160 × 160 at Left 265, Top 550, so it overlaps the date row at
                // 630. Sending it behind text keeps the date text on top.
                shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
                shp.Select(ref Nothing);
                // The frame is emptied and centred so that the picture added below is the only
                // content and is centred in the box.
                shp.TextFrame.TextRange.Text = "";
                shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                shp.Line.Visible = MsoTriState.msoFalse;

                // linkToFile false with saveWithDocument true embeds the image in the document, so
                // the saved file does not need the image file to display the seal.
                object linkToFile = false;
                object saveWithDocument = true;
                // The picture is placed in the text frame of the box just drawn above.
                object rng = shp.TextFrame.TextRange;
                // The full path built at the top of liantoword is used here. If Word cannot load
                // the file, the COM call fails, the rest of the page is not drawn, and the finally
                // block still aborts th.
                wordDoc.InlineShapes.AddPicture(SealPath, ref linkToFile, ref saveWithDocument, ref rng);
            }
            //页尾
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(725)), float.Parse(Convert.ToString(190)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "第二联     附      卷";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(11));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //开始第二页的添加
            gotoPage = WdGoToItem.wdGoToPage;
            // The same GoTo variables are reused with the page number changed to 3. This needs the
            // third page created by the second page break at the top of the method.
            which = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            pageName = 3;//转到第3页
            // pageStart is overwritten with the start of page 3.
            pageStart = wordApp.Selection.GoTo(ref gotoPage, ref which, ref count, ref pageName).Start;
            // As with page 2, this builds an empty range at the new page start, and the Selection
            // has already moved there.
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            //*******第2页翻页
            //画一个矩形框
            to = MsoTextOrientation.msoTextOrientationHorizontal;//方向
            // Page 3 draws the same 400 × 620 frame at the same place as page 2.
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(400)), float.Parse(Convert.ToString(620)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shp.Line.Style = MsoLineStyle.msoLineSingle;
            //*****************************正文开始            
            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(120)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(35)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "示例县人民检察院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(155)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(40)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "延 期 审 理 建 议 书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(24));
            shp.TextFrame.TextRange.Font.Bold = System.Convert.ToInt32(true);
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(35)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "————————————————————————";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(18));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(25)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = DocumentNumber;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "   我院以";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(185)), float.Parse(Convert.ToString(327)), float.Parse(Convert.ToString(135)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0], 13);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(307)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(20)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "号";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(327)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1], 4);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(397)), float.Parse(Convert.ToString(320)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "书向你院提起";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(75)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2],4);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(170)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(70)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "的被告人";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(230)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3], 15);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(13));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(445)), float.Parse(Convert.ToString(350)), float.Parse(Convert.ToString(50)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "一案，";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(380)), float.Parse(Convert.ToString(280)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "根据《中华人民人民共和国刑事诉讼法》第";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(385)), float.Parse(Convert.ToString(387)), float.Parse(Convert.ToString(105)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[4], 8);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(12));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(410)), float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "条的规定，建议你院对该案延期审理。";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(220)), float.Parse(Convert.ToString(480)), float.Parse(Convert.ToString(65)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "此致";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(110)), float.Parse(Convert.ToString(510)), float.Parse(Convert.ToString(100)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[5], 5);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(210)), float.Parse(Convert.ToString(510)), float.Parse(Convert.ToString(80)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "人民法院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = MsoTriState.msoFalse;

            //横向函数
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(240)), float.Parse(Convert.ToString(630)), float.Parse(Convert.ToString(200)), float.Parse(Convert.ToString(30)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = qbhshjdshzw[6] + "年" + qbhshjdshzw[7] + "月" + qbhshjdshzw[8] + "日";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(14));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            //印
            if (SealPath.Length != 0)
            {
                // Identical seal box and picture placement to page 2, again added only when
                // SealPath is non-empty.
                shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(265)), float.Parse(Convert.ToString(550)), float.Parse(Convert.ToString(160)), float.Parse(Convert.ToString(160)), ref Nothing);//确定文本框的宽和角度
                shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
                shp.Select(ref Nothing);
                shp.TextFrame.TextRange.Text = "";
                shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                shp.Line.Visible = MsoTriState.msoFalse;

                object linkToFile = false;
                object saveWithDocument = true;
                object rng = shp.TextFrame.TextRange;
                // Embeds the same image a second time into this page's seal frame. Each page holds
                // its own copy.
                wordDoc.InlineShapes.AddPicture(SealPath, ref linkToFile, ref saveWithDocument, ref rng);
            }
            //页尾
            shp = wordDoc.Shapes.AddTextbox(to, float.Parse(Convert.ToString(220)), float.Parse(Convert.ToString(725)), float.Parse(Convert.ToString(150)), float.Parse(Convert.ToString(20)), ref Nothing);//确定文本框的宽和角度
            shp.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "第三联送达人民法院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = float.Parse(Convert.ToString(11));
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = MsoTriState.msoFalse;

            // Progress is set to 100 before th is aborted, so the last value written is the
            // finished state.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborting th here ends the progress thread before the message box is shown. The
            // finally block below then aborts it once more.
            th.Abort();
            MessageBox.Show("文书已生成");
            } finally {
                th.Abort();
            }
        }
        /// <summary>
        /// Prints the active document of the hidden Word instance. It must run after liantoword and
        /// before savetofile or quit, because both of those close the document and quit Word.
        /// </summary>
        public void printfile()//打印
        {
            // Background false makes PrintOut print in the foreground, so the call returns once
            // Word has finished handling the print job rather than while it is still printing.
            // Every other PrintOut argument is Missing, so Word's defaults apply.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the name captured in liantoword, then closes the document and quits Word. After
        /// it returns, wordDoc and wordApp no longer refer to an open document, so printfile,
        /// liantoword and quit cannot be used on this instance.
        /// </summary>
        public void savetofile()//保存为文件
        {
            // Any existing file at the target path is deleted first, so SaveAs writes a new file
            // instead of meeting an existing one. File.Exists returns false for a null path, so
            // the delete is skipped when liantoword has not run.
            if (File.Exists((string)strFileName))//删除冲突文件
            {
                File.Delete((string)strFileName);
            }
            // Only the file name is given. FileFormat and every other option are left as Missing,
            // so Word picks its default format.
            wordDoc.SaveAs(
            ref strFileName, // filename
            ref Nothing, // fileformat
            ref Nothing, // lockcomments
            ref Nothing,// password
            ref Nothing, // addtorecentfiles
            ref Nothing, // readonlyrecommended
            ref Nothing,// embedtruetypefonts
            ref Nothing, // savenativepictureformat
            ref Nothing, // saveformsdata
            ref Nothing, // saveasaoctpost
            ref Nothing,// encoding
            ref Nothing, // insertlinebreaks
            ref Nothing,// allowsubstitutions
            ref Nothing, // lineending
            ref Nothing,//ref missing
            ref Nothing);//ref missing
            // The document was just saved, so closing it with default options leaves no changes
            // waiting to be saved.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Quitting ends the Word process started in the constructor. This instance cannot be
            // used after this point.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends the Word session without saving. It is the alternative to savetofile, and after it
        /// this instance cannot be used either.
        /// </summary>
        public void quit()
        {
            // SaveChanges is set to discard unsaved changes, so Word does not prompt.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            // The built pages are lost unless savetofile ran first, and savetofile has already
            // quit Word in that case.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            // Passing the same do-not-save option to Quit keeps Word from prompting about the
            // hidden document.
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
