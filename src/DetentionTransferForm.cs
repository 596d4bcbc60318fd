/*
 * Builds a three-page Word document over COM automation, one copy of the same form per page, made
 * entirely of text boxes at fixed positions. The constructor starts a hidden Word instance and a
 * blank document. The caller then fills the public text fields, and liantoword splits CaseText and
 * SuspectText into field arrays with pubfun.SplitPipeFields and places those entries, plus the
 * other public fields, into underlined value boxes. During layout a second thread runs
 * pubfun.showjinchengforprint, while pubfun.CurrentProgressForm.ProgressValue is raised from 5 to
 * 100. Afterwards printfile can print, and savetofile or quit closes the document and quits Word,
 * so neither can be followed by further calls.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Owns one Word process and one document for its whole life. The constructor, the public
    /// fields and liantoword fill the shared state that printfile, savetofile and quit read, so an
    /// instance goes through this order: construct, assign fields, liantoword, optionally
    /// printfile, then savetofile or quit.
    /// </summary>
    public class DetentionTransferForm
    {
        /// <summary>
        /// 写word文件
        /// 准备工作
        /// </summary>
        string FileName;         //生成文件名 
        /// <summary>
        /// Path passed by ref to SaveAs. It is typed as Object because the interop signature takes
        /// ref object. It stays null until liantoword copies filename into it, so savetofile
        /// depends on liantoword having run first.
        /// </summary>
        Object strFileName;       //保存文件路径 
        /// <summary>
        /// Word process created in the constructor. savetofile and quit call Quit on it, after
        /// which no further call on this instance can reach Word.
        /// </summary>
        private Word.ApplicationClass wordApp;  //word应用程序变量 
        /// <summary>
        /// The one document that every text box is added to and that savetofile and quit close.
        /// </summary>
        private Word.Document wordDoc; //word文档变量 
        Word.Selection MySelection;
        Word.Range MyRange;
        Object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref wherever an optional COM
        /// argument is left unspecified, so Word applies its own default for that parameter.
        /// </summary>
        Object Nothing;   //空值
        /// <summary>
        /// Fields split from CaseText; the first copy reads indexes 0 to 4. liantoword replaces the
        /// array made in the constructor with the one SplitPipeFields returns, so only that
        /// returned length decides which indexes are valid.
        /// </summary>
        string[] huyazhcg;
        /// <summary>
        /// Fields split from SuspectText; pages two and three read indexes 0 to 16. An index beyond
        /// the length SplitPipeFields returns throws IndexOutOfRangeException inside liantoword's
        /// try block.
        /// </summary>
        string[] huyazhzw;

        /// <summary>
        /// Source text for huyazhcg. It gets no default in the constructor, so the caller must
        /// assign it before liantoword. It must split into at least five entries, because the
        /// values under 案由, 犯罪嫌疑人基本情况, 逮捕原因, 换押原因 and 送达机关 come from indexes 0 to 4.
        /// </summary>
        public string CaseText;
        /// <summary>
        /// Source text for huyazhzw. Like CaseText it has no default. It must split into at least
        /// seventeen entries, because pages two and three read up to index 16.
        /// </summary>
        public string SuspectText;
        /// <summary>
        /// Approver, Handler and Issuer fill the first copy's person rows through pubfun.underline
        /// with a width of 10, and IssueDate uses 11. The constructor sets these four and
        /// DocumentNumber to empty strings, so a field the caller never assigns is passed on as ""
        /// rather than null.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Placed unchanged, right-aligned, in the number box of all three copies.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Starts Word and creates the document during construction, so every instance holds a
        /// running Word process until savetofile or quit ends it.
        /// </summary>
        public DetentionTransferForm() //构造函数
        {
            // Must run before Documents.Add below, which passes it by ref for all four optional
            // arguments (template, new-template flag, document type, visibility) and so gets a
            // blank document from Word's default template.
            Nothing = System.Reflection.Missing.Value;
            // ApplicationClass launches a new Word process instead of attaching to an open one.
            // With Visible false its window is never shown, so the layout work happens off screen.
            wordApp = new Word.ApplicationClass();  //创建word应用程序变量 
            //设置该进程是否可见 
            wordApp.Visible = false;
            //添加新文档 
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing); 

            //设置Word文件名变量 
            filename = "test";
            // Placeholder arrays only: liantoword overwrites both references before reading any
            // element.
            huyazhcg = new string[9];
            huyazhzw = new string[22];
            Approver="";
            Handler="";
            Issuer="";
            IssueDate="";
            DocumentNumber="";
        }
        #region 属性处理

        /// <summary>
        /// Plain wrapper over FileName, with the default "test" set in the constructor. liantoword
        /// copies the value into strFileName when it starts, so changing filename after liantoword
        /// has run does not change where savetofile writes.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        #endregion 属性处理
        /// <summary>
        /// Lays out all three copies in one pass, in this order: start the progress thread, split
        /// the input text, set A4 portrait margins, create three pages with two page breaks, draw
        /// the first copy, jump to page 2 and draw the second, then jump to page 3 and draw the
        /// third. Every label and value is its own text box at point coordinates. Only the first
        /// copy's rows shift with text length. Call it once per instance, before printfile or
        /// savetofile.
        /// </summary>
        public void liantoword()
        {
            // Captured here, not in savetofile, so the save path is whatever filename held when
            // layout began.
            strFileName = filename;

            // A new progress form is stored in the shared pubfun.CurrentProgressForm before th3
            // starts, so the thread's method and the ProgressValue writes below refer to the same
            // instance.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms check that throws InvalidOperationException when a control is
            // used from a thread other than the one that created its handle. With the check off,
            // the ProgressValue assignments made from this thread do not raise that exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // th3 runs pubfun.showjinchengforprint alongside the layout work on the calling
            // thread. It is never joined; the finally block below aborts it.
            Thread th3 = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            th3.Start();
            // Everything up to the final progress value sits inside try, so the finally block
            // stops th3 whether layout completes or throws. The confirmation box after finally is
            // reached only when no exception escapes.
            try
            {

            // Splits CaseText into the array that feeds the first copy's five value boxes.
            huyazhcg=pubfun.SplitPipeFields(CaseText);
            // Pages two and three take every value from this array: entries 3 and 4 are joined
            // into one address box, and 14 to 16 form the date line.
            huyazhzw=pubfun.SplitPipeFields(SuspectText);

            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Both side margins become 2 cm, which CentimetersToPoints turns into about 56.7
            // points (2 × 28.35). They are set through the Selection's PageSetup, which in a new
            // blank document covers the whole document.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the scroll position of the hidden window's view, not the document
            // content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // A4 portrait is fixed before any box is placed, because every text box below uses
            // absolute point values chosen for that sheet. A4 is about 595 × 842 points; the
            // widest frame spans x 100 to 500 and y 100 to 720.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int PageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int PageWidth = (int)wordApp.Selection.PageSetup.PageWidth;


            // Boxed as objects because Collapse and InsertBreak take their arguments by ref.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // In the empty document this types a paragraph mark, collapses to its end, inserts a
            // page break there, then returns the Selection to offset 0.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // The same three calls are repeated from offset 0. After both rounds the document
            // holds two page breaks, which gives the three pages that the later GoTo calls for
            // pages 2 and 3 rely on.
            wordApp.Application.Selection.SetRange(0, 0);


            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // The Selection is left at the very start of page 1 before the first copy is drawn.
            wordApp.Application.Selection.SetRange(0, 0);

            Word.Shape wordshape;
            // The local reuses the enum type's own name. Every text box in this method is created
            // with horizontal text.
            Microsoft.Office.Core.MsoTextOrientation MsoTextOrientation = 0;
            MsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;


            //整个页面包围框
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)160, (float)100, (float)220, (float)620, ref Nothing);
            // Outer frame of the first copy: a 220 × 620 point box at x 160, y 100, so its bottom
            // edge is at y 720. It holds no text, and its solid single line is what draws the
            // copy's border.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Each new shape is selected right after it is created, so Word's Selection moves onto
            // the latest shape as a copy is drawn. The GoTo calls before pages two and three are
            // made on this same Selection.
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            wordshape.Line.Style = MsoLineStyle.msoLineSingle;

            //标题（院名）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)120, (float)190, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            // Word's Font.Bold takes an int; 1 turns bold on.
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            // Hiding the box outline leaves only the text visible. Every box except the three
            // outer frames does this, so the frames are the only drawn borders in the document.
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //标题（换押证）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)150, (float)190, (float)35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "换 押 证";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            
            //标题（存根）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)185, (float)190, (float)20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Subtitle of the first copy. Page two puts （副  本） in this slot, and page three leaves
            // it out.
            wordshape.TextFrame.TextRange.Text = "（存 根）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            
            //虚线框
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)165, (float)210, (float)200, (float)20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // The divider is a string of hyphens in a borderless box, not a drawn line, so its
            // visible length comes from the string length and font size rather than from the box
            // width.
            wordshape.TextFrame.TextRange.Text = "--------------------------------------";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //编号
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)230, (float)190, (float)20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Right-aligned in a 190-point box that starts at x 180, so the number ends near x 370
            // whatever its length.
            wordshape.TextFrame.TextRange.Text = DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            
            //案由
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)280, (float)50, (float)30, ref Nothing);
            // The 案由 row at a fixed y of 280 anchors the first copy's flowing section; every row
            // below it is placed relative to this row.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "案由";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress moves through 5, 10, 20, 40, 60, 80 and 100 as the layout advances; the
            // values are milestones, not measured fractions of the work.
            pubfun.CurrentProgressForm.ProgressValue = 10;

            //具体案由
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)215, (float)280, (float)160, (float)(33 * pubfun.CountChunks(huyazhcg[0], 11)), ref Nothing);
            // The box just created grows in 33-point rows: its height is 33 ×
            // CountChunks(huyazhcg[0], 11). A result of 1 gives 33 points and 3 gives 99.
            // pubfun.underline gets the same 11 for the text, so change both together.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // pubfun.underline produces the text put in the box, and a single underline is applied
            // to the whole range afterwards. Every value box fed through underline gets this
            // formatting.
            wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhcg[0],11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //犯罪嫌疑人基本情况
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(310+33 * (pubfun.CountChunks(huyazhcg[0], 11)-1)), (float)180, (float)(30), ref Nothing);
            // The label's top is 310 + 33 × (n0 − 1), where n0 = CountChunks(huyazhcg[0], 11). One
            // row of case text keeps it at 310, two rows move it to 343, and three to 376. The − 1
            // is there because the base of 310 already clears a single 30-point row starting at
            // 280.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //具体犯罪嫌疑人基本情况
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(340 + 33 * (pubfun.CountChunks(huyazhcg[0], 11)-1)), (float)200, (float)(33 * pubfun.CountChunks(huyazhcg[1], 14)), ref Nothing);
            // The details box starts one 30-point step below its label, at 340 + 33 × (n0 − 1). It
            // is 33 × n1 points tall, with n1 = CountChunks(huyazhcg[1], 14), and the same 14 goes
            // to pubfun.underline.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhcg[1],14);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            
            //逮捕原因    //卖了一个关子 下面的批准人等标签的位置  不需我人工口定义 自己会动态变换
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(370 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)85, (float)30, ref Nothing);
            // From here each row sits at a base value plus the offset 33 × (n0 − 1) + 33 × (n1 −
            // 1), with bases rising by 30 from 370 to 550. For n0 = 2 and n1 = 3 the offset is 33
            // + 66 = 99, so this row lands at 469 and the last at 649. The last row's 30-point box
            // stays above the frame bottom at 720 only while the offset is at most 140, that is
            // while n0 + n1 ≤ 6.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange .Text = "逮捕原因";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

           
            //具体逮捕原因
             wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)(370 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            // The value box starts 65 points right of its label, at x 235 against x 170, and is a
            // fixed single row 30 points tall. This row and the next two both pass 8 to
            // pubfun.underline, and none of the three boxes grows with its text.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhcg[2],8);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //换押原因
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(400 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)85, (float)30, ref Nothing);
            // The full offset expression is written out again in each label and value call. A
            // change to the 11, the 14 or the 33 has to be made in every one of them, or a label
            // and its value will sit at different heights.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange .Text = "换押原因";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            
            //具体换押原因
             wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)(400 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhcg[3],8);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //送达机关
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(430 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)85, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange .Text = "送达机关";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 20 partway through the first copy's rows.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            
            //具体送达机关
               wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)(430 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhcg[4],8);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //批准人
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(460 + 33 * (pubfun.CountChunks(huyazhcg[0],11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)70, (float)30, ref Nothing);
            // Person rows use a narrower 70-point label and start the value at x 225, so the value
            // gets 140 points and an underline width of 10. The reason rows get 135 points and 8.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange .Text = "批准人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
                //具体批准人
               wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)225, (float)(460 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Filled from the public Approver field rather than from the split CaseText array.
            wordshape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //办案人
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(490 + 33 * (pubfun.CountChunks(huyazhcg[0],11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)70, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // The printed label reads 承办人; its value comes from Handler.
            wordshape.TextFrame.TextRange .Text = "承办人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            
                //具体办案人  
             wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)225, (float)(490 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( Handler,10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //填发人
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(520 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)70, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "填发人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
                //具体填发人
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)225, (float)(520 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //填发时间
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)170, (float)(550 + 33 * (pubfun.CountChunks(huyazhcg[0], 11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)85, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange .Text = "填发时间";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            
                //具体填发时间
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)(550 + 33 * (pubfun.CountChunks(huyazhcg[0],11) - 1) + 33 * (pubfun.CountChunks(huyazhcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // The last row that moves with the offset, at 550 plus the offset. IssueDate goes
            // through underline with 11 in a 135-point box.
            wordshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
             //选择文书级数
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)230, (float)725, (float)100, (float)20, ref Nothing);
            // The copy label sits at a fixed y of 725, just below the frame's bottom edge at 720,
            // and does not move with the offset.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第一联统一保存";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress reaches 40 once the first copy is complete.
            pubfun.CurrentProgressForm.ProgressValue = 40;

            //将光标移动至第二联
            Object paramItem = Word.WdGoToItem.wdGoToPage; 
            Object paramDirection = Word.WdGoToDirection.wdGoToAbsolute; 
            Object paramCount = 2;
            Object paramName = 2;  
            // GoTo with wdGoToPage and wdGoToAbsolute moves the Selection to the start of the page
            // numbered by paramCount, here 2. That page exists only because of the two page breaks
            // inserted at the start. The position is read into pageStart.
            Object pageStart = wordApp.Application.Selection.GoTo(ref paramItem, ref paramDirection, ref paramCount, ref paramName).Start; 
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);


            MsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;


            //整个页面包围框
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)100, (float)100, (float)400, (float)620, ref Nothing);
            // Pages two and three use a wider frame, 400 × 620 points from x 100, so their boxes
            // start at x 110. The first copy's frame is 220 points wide at x 160.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            wordshape.Line.Style = MsoLineStyle.msoLineSingle;


            //标题（院名）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)120, (float)380, (float)35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //标题（换押证）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)155, (float)380, (float)40, ref Nothing);
            // The second and third copies use larger headings, 18 and 24 points, set in 380-point
            // boxes centred across the wider frame.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "换   押   证";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 24;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //标题（副本）
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)200, (float)380, (float)35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "（副  本）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //虚线框
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)235, (float)380, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Full-width dashes at 18 points replace the first copy's hyphens at 12.
            wordshape.TextFrame.TextRange.Text = "————————————————————————";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //编号
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)265, (float)380, (float)25, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            
            //犯罪嫌疑人基本情况
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)320, (float)120, (float)(30), ref Nothing);
            // From here the copy's body is one running sentence split into alternating fixed-text
            // boxes (14 point) and underlined value boxes (13 point). They run left to right in
            // 30-point rows at y 320, 350, 380, 410, 440 and 470. Unlike on the first copy, no
            // position here depends on the length of a value.
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体犯罪嫌疑人姓名
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)230, (float)320, (float)75, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Field 0 fills a 75-point box with an underline width of 5, between the 犯罪嫌疑人 label
            // and the ，性别 text.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[0],5);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //，性别
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)300, (float)320, (float)50, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "，性别";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //性别
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)345, (float)320, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Field 1 gets an underline width of 1 in a 30-point box, the smallest slot on the
            // page.
            wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[1],1);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //，现年
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)370, (float)320, (float)50, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "，现年";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //现年
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)415, (float)320, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[2],2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //岁，住
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)440, (float)320, (float)50, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "岁，住";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体现住址  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)350, (float)140, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Fields 3 and 4 are joined before formatting, so they share one 140-point box and a
            // single underline width of 9. If either is empty, the other fills the box alone.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[3]+huyazhzw[4],9);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //，因涉嫌
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)245, (float)350, (float)70, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "，因涉嫌";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //具体罪名  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)310, (float)350, (float)60, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Field 5 sits in a 60-point box with width 3, between ，因涉嫌 and 于.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[5],3);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //於
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)365, (float)350, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "于";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体年  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)390, (float)350, (float)50, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[6],5);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //年
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)435, (float)350, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "年";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体月  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)460, (float)350, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // The month value ends the row at x 460, y 350. The 月 text opens the next row at x
            // 110, y 380, so the date runs across two rows.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[7],2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //月
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)380, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "月";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体日  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)135, (float)380, (float)30, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[8],2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //日被逮捕，送你所羁押。根据《中华人民共和国刑事诉
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)160, (float)380, (float)330, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Fixed sentence text, right-aligned in a 330-point box that fills the rest of the row
            // after the day value.
            wordshape.TextFrame.TextRange.Text = "日被逮捕，送你所羁押。根据《中华人民共和国刑事诉";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //讼法》第
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)410, (float)75, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "讼法》第 ";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //具体条款  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)410, (float)90, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[9],5);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //条的规定，现该案移送(退回)
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)265, (float)410, (float)225, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "条的规定，现该案移送（退回）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体移送（退回）机关  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)440, (float)130, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[10],8);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //,接此通知后，有关事宜请与
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)440, (float)180, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "，接此通知后，有关事宜请与";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //具体联系单位  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)410, (float)440, (float)80, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Fields 11 and 12 are separate boxes: 11 ends the row at y 440 and 12 starts the row
            // at 470, just before the 联系。 text.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[11],5);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress reaches 60 near the end of the second copy.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            
            //具体联系单位  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)470, (float)100, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[12],6);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //联系。
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)205, (float)470, (float)80, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "联系。";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //此致
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)230, (float)500, (float)70, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "此致";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //具体看守所名称  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)530, (float)110, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Field 13 goes in a 110-point box with width 7, followed by the fixed 看守所 text.
            wordshape.TextFrame.TextRange.Text = pubfun.underline( huyazhzw[13],7);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //看守所
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)215, (float)530, (float)80, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "看守所";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            //填发日期  
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)280, (float)585, (float)200, (float)30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Built by plain concatenation, with no pubfun.underline call and no underline
            // formatting, so fields 14, 15 and 16 print as given, each followed by a space and
            // then 年, 月 or 日. Three empty fields give " 年 月 日 ".
            wordshape.TextFrame.TextRange.Text = huyazhzw[14]+" 年"+huyazhzw[15]+" 月"+huyazhzw[16]+" 日 ";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //选择文书级数
            wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)220, (float)725, (float)150, (float)20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第二联附卷";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






            //将光标移动至第三联
             paramItem = Word.WdGoToItem.wdGoToPage;
             paramDirection = Word.WdGoToDirection.wdGoToAbsolute;
             // Same jump as for page 2, reusing the boxed GoTo arguments with the count set to 3.
             paramCount = 3;
            paramName = 3;
             pageStart = wordApp.Application.Selection.GoTo(ref paramItem, ref paramDirection, ref paramCount, ref paramName).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

                MsoTextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;


                //整个页面包围框
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)100, (float)100, (float)400, (float)620, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                wordshape.Line.Style = MsoLineStyle.msoLineSingle;


                //标题（院名）
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)120, (float)380, (float)35, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 18;
                wordshape.TextFrame.TextRange.Font.Bold = 1;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //标题（换押证）
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)155, (float)380, (float)40, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "换   押   证";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 24;
                wordshape.TextFrame.TextRange.Font.Bold = 1;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //虚线框
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)200, (float)380, (float)35, ref Nothing);
                // The third copy has no （副  本） heading, so its divider takes y 200 and the number
                // box moves up to 230. Its body rows start at 290, 30 points higher than on page
                // two, while the copy label stays at 725.
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "————————————————————————";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 18;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //编号
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)230, (float)380, (float)25, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = DocumentNumber;
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 12;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight; ;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Progress reaches 80 partway through the third copy.
                pubfun.CurrentProgressForm.ProgressValue = 80;

                //犯罪嫌疑人基本情况
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)290, (float)120, (float)(30), ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                // Centred here, where page two right-aligns the same label.
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体犯罪嫌疑人姓名
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)230, (float)290, (float)75, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[0], 5);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //，性别
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)300, (float)290, (float)50, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "，性别";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //性别
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)345, (float)290, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[1], 1);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //，现年
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)370, (float)290, (float)50, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "，现年";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //现年
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)415, (float)290, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[2], 2);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //岁，住
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)440, (float)290, (float)50, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "岁，住";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体现住址  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)320, (float)140, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                // Same joining of fields 3 and 4 as on page two, 30 points higher.
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[3] + huyazhzw[4], 9);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //，因涉嫌
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)245, (float)320, (float)70, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "，因涉嫌";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体罪名  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)310, (float)320, (float)60, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[5], 3);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //於
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)365, (float)320, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "于";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体年  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)390, (float)320, (float)50, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[6], 5);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //年
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)435, (float)320, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "年";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体月  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)460, (float)320, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[7], 2);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //月
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)350, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "月";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体日  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)135, (float)350, (float)30, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[8], 2);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //日被逮捕，送你所羁押。根据《中华人民共和国刑事诉
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)160, (float)350, (float)330, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "日被逮捕，送你所羁押。根据《中华人民共和国刑事诉";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //讼法》第
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)380, (float)75, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "讼法》第 ";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体条款  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)180, (float)380, (float)90, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[9], 5);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //条的规定，现该案移送(退回)
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)265, (float)380, (float)225, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "条的规定，现该案移送（退回）";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体移送（退回）机关  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)410, (float)130, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[10], 8);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //,接此通知后，有关事宜请与
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)235, (float)410, (float)180, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "，接此通知后，有关事宜请与";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体联系单位  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)410, (float)410, (float)80, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[11], 5);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体联系单位  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)440, (float)100, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[12], 6);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //联系。
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)205, (float)440, (float)80, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "联系。";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //此致
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)230, (float)470, (float)70, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "此致";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //具体看守所名称  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)110, (float)500, (float)110, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = pubfun.underline(huyazhzw[13], 7);
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 13;
                wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //看守所
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)215, (float)500, (float)80, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "看守所";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //填发日期  
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)280, (float)600, (float)200, (float)30, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                // Same concatenated date line as page two, placed at y 600 instead of 585.
                wordshape.TextFrame.TextRange.Text = huyazhzw[14] + " 年" + huyazhzw[15] + " 月" + huyazhzw[16] + " 日 ";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 14;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //选择文书级数
                wordshape = wordDoc.Shapes.AddTextbox(MsoTextOrientation, (float)220, (float)725, (float)150, (float)20, ref Nothing);
                wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                // Copy label of the third page, at the same fixed position as on page two.
                wordshape.TextFrame.TextRange.Text = "第三联送达看守所";
                wordshape.TextFrame.TextRange.Font.Name = "宋体";
                wordshape.TextFrame.TextRange.Font.Size = 11;
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; ;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;






                // Set last inside try, so the progress value reaches 100 only after every box on
                // all three pages has been added.
                pubfun.CurrentProgressForm.ProgressValue = 100;
                }
                finally
                {
                    // Runs on both paths: it ends th3 after layout completes, or after an
                    // exception has left the try block, in which case the exception continues to
                    // the caller once this runs.
                    th3.Abort();
                }
                // Reached only on success, because an exception from the try block propagates past
                // it. MessageBox.Show is modal and blocks the calling thread until the box is
                // closed.
                MessageBox.Show("文书已生成");

                 
                  
        }

        #region 文件的各种处理功能



        /// <summary>
        /// 打印文件
        /// </summary>
        public void printfile()         //打印文件 
        {
            // Background false makes PrintOut return only after Word has finished handling the
            // print job, so calling savetofile or quit right afterwards does not close Word
            // mid-print. All other arguments fall back to Word's defaults through Nothing.
            // printfile has to run before savetofile or quit, since both quit Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 保存文件至指定的路径
        /// </summary>
        public void savetofile()        //保存文件 
        {
            // The file is written at the path captured in liantoword.
            //将已有文件删除  （一开始没写 出了多次错 所以添加这个删除功能）
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // SaveAs receives only the path; the format and every other option take Word's
            // defaults. Because any existing file at that path has just been deleted, a failed
            // save leaves no file there.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Close comes straight after the save, so the default SaveChanges has no pending edits
            // to act on. Quit then ends the Word process started in the constructor, and nothing
            // on this instance can reach Word afterwards.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// UI操作退出功能型
        /// </summary>
        public void quit()
        {
            // Closes without saving. Word is told to discard changes, so it raises no save prompt
            // in its hidden window.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit gets the same do-not-save option, so any other document open in this Word
            // instance is also discarded without a prompt.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }

        #endregion
    }
}
