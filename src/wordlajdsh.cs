/*
 * Builds a two-page Word document for a case-filing decision through COM interop: a stub page and
 * a decision page, each drawn entirely from floating text boxes placed at fixed point coordinates.
 * The constructor starts a hidden Word instance with one blank document. The caller then fills the
 * public text fields and filename, calls liantoword to lay everything out, and can call printfile.
 * Finally it calls either savetofile or quit, both of which close the document and quit Word.
 * While liantoword runs, a progress form driven through pubfun is shown on a second thread and
 * advanced in fixed steps.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document for its whole life, so an instance
    /// cannot be reused after savetofile or quit has quit Word.
    /// </summary>
    public class wordlajdsh
    {
        private string FileName;
        private object strFileName;
        /// <summary>
        /// Started hidden by the constructor; printing, saving and quitting all go through it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The only document this class creates; every text box from liantoword is added to its
        /// Shapes collection.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Optional interop arguments are mostly passed as Missing.Value through this field, so Word
        /// applies its own default for each one.
        /// </summary>
        private Object Nothing; //因为大多数参数是Object类型，放一个空值以备用
        //拆分后的嫌疑人信息和决定书正文字段
        private string[] lajdshcg;
        /// <summary>
        /// Holds the fields split from DecisionDetailsText; liantoword reads indexes 0 through 7,
        /// so the split must yield at least eight entries or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] lajdshzw;
        /// <summary>
        /// Printed as-is, without underline padding, right-aligned on both pages.
        /// </summary>
        public string CaseNumber;
        /// <summary>
        /// This and the next two names are padded by pubfun.underline to width 10 and set in
        /// single-line boxes 30 points high, so their length never moves other rows.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        public string IssuerName;
        public string IssueDate;
        public string ChiefProsecutorName;
        /// <summary>
        /// Not set by the constructor; liantoword reads only fields 0 and 1 after splitting it, and
        /// the line counts of both drive the vertical layout of page 1.
        /// </summary>
        public string SuspectInfoText;
        /// <summary>
        /// Split into the page-2 fields: article number, two subject lines, charge, chief
        /// prosecutor and three date parts.
        /// </summary>
        public string DecisionDetailsText;


        /// <summary>
        /// Starting Word here means every construction launches a Word process, even if the caller
        /// later only calls quit.
        /// </summary>
        public wordlajdsh()
        {
            // Missing.Value in an optional interop argument makes Word use that parameter's
            // default.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // With all four arguments missing, Word creates a new blank document from its default
            // template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name until the caller assigns another one; it takes effect only if set
            // before liantoword runs.
            filename = "test";
            lajdshcg = new string[6];
            lajdshzw = new string[12];
            // Defaults to an empty string, so liantoword hands pubfun.underline an empty string
            // rather than null when the caller sets no name.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            ChiefProsecutorName = "";
            CaseNumber = "";
        }
        //保存文件名
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        //生成立案决定书
        public void liantoword()
        {
            // The save path is captured here, so setting filename after liantoword has no effect
            // on where savetofile writes.
            strFileName = filename;

            //弹出进度表格
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms' cross-thread access check for the whole process. The progress
            // form is created on this thread while pubfun.showjinchengforprint runs on another,
            // and this thread keeps writing ProgressValue.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thread = new System.Threading.Thread(
                new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            // The progress thread runs alongside the Word calls below; the ProgressValue steps (5,
            // 20, 40, 60, 80, 100) mark points in the layout.
            thread.Start();
            try {

            // Both arrays replace the ones the constructor allocated, so their lengths come from
            // the input text and not from the sizes 6 and 12.
            lajdshcg = pubfun.SplitPipeFields(SuspectInfoText);
            lajdshzw = pubfun.SplitPipeFields(DecisionDetailsText);

            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints(2) is about 56.7 points, which gives 2 cm left and right
            // margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(
                float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(
                float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            Object pageBreak = WdBreakType.wdPageBreak;
            Object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // An empty paragraph followed by a page break gives the document a second page, which
            // the GoTo further down needs to reach.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Moves the selection back to the very start, so the first group of shapes is added
            // while the selection sits on page 1.
            wordApp.Selection.SetRange(0, 0);
            Microsoft.Office.Interop.Word.Shape textBox,textBox1;
            // AddTextbox takes left, top, width and height in points; with no anchor given, the
            // box is positioned relative to the page edges.
            MsoTextOrientation textOrientation = MsoTextOrientation.msoTextOrientationHorizontal;
            //2-2：加边框
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 160, 100, 220, 620);
            // Placing each box behind the text keeps it from pushing the empty paragraphs or the
            // page break around.
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            // This 220 by 620 point box, spanning x 160 to 380 and y 100 to 720, is the visible
            // frame of the stub page; every other page-1 box hides its outline and sits inside it,
            // apart from the footer.
            textBox.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textBox.Line.Style = MsoLineStyle.msoLineSingle;
            //2-3：文书标题用组合
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 180, 120, 190, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "示例单位";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.Font.Bold = 1;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hides this box's outline so that only the frame drawn above shows a border.
            textBox.Line.Visible = MsoTriState.msoFalse;
            //
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 180, 150, 190, 35);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "立 案 决 定 书";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 18;
            textBox.TextFrame.TextRange.Font.Bold = 1;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 180, 185, 190, 20);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "（存 根）";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 12;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 165, 210, 200, 20);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "--------------------------------------";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 12;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 180, 230, 190, 20);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = CaseNumber;
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 12;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //2-4：案由
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 280, 50, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "案由";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //案由内容
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 215, 280, 150, 33 * pubfun.CountChunks(lajdshcg[0], 11));
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = pubfun.underline(lajdshcg[0], 11);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            // The padding added by pubfun.underline is underlined too, which draws blank lines for
            // the entry.
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //嫌疑人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 310 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1), 180, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //2-5：嫌疑人基本情况内容
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 340 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1), 200, 33 * pubfun.CountChunks(lajdshcg[1], 14));
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = pubfun.underline(lajdshcg[1], 14);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //批准人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 370 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 70, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "批准人";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //批准人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 225, 370 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 140, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //承办人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 400 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 70, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "承办人";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //2-7：承办人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 225, 400 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 140, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //填发人
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 430 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 70, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "填发人";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //填发人名字
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 225, 430 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 140, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //填发时间
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 170, 460 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 85, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "填发时间";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 14;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //填时间
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 235, 460 + 33 * (pubfun.CountChunks(lajdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(lajdshcg[1], 14) - 1), 135, 30);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            // The date is padded to width 11, one more than the name fields, and its box is
            // narrower (135).
            textBox.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 13;
            textBox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 40;
            //提示
            textBox = wordDoc.Shapes.AddTextbox(textOrientation, 230, 725, 100, 20);
            textBox.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox.Select(ref Nothing);
            textBox.TextFrame.TextRange.Text = "第一联统一保存";
            textBox.TextFrame.TextRange.Font.Name = "宋体";
            textBox.TextFrame.TextRange.Font.Size = 11;
            textBox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox.Line.Visible = MsoTriState.msoFalse;
            //换页
            object what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // Moving the selection to the start of page 2 is what separates the following shapes
            // from page 1. Both pages use the same page-relative coordinates, and the shapes are
            // anchored automatically by Word.
            object start = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref start, ref start);
            textOrientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // The page-2 frame is 400 by 620 points, from x 100 to 500 and y 100 to 720. Unlike
            // page 1, nothing on this page shifts with text length.
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 100, 100, 400, 620);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textBox1.Line.Style = MsoLineStyle.msoLineSingle;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 120, 380, 35);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "示例单位";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 18;
            textBox1.TextFrame.TextRange.Font.Bold = 1;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 155, 380, 40);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "立　案　决　定　书";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 24;
            textBox1.TextFrame.TextRange.Font.Bold = 1;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 200, 380, 35);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "————————————————————————";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 18;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 235, 380, 25);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = CaseNumber;
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 12;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 290, 285, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // The statute sentence is split across boxes: fixed text, the underlined article
            // number, more fixed text, and so on. Each piece is placed by hand on rows 30 points
            // apart, from 290 to 380.
            textBox1.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 385, 290, 105, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // The article number field is padded to width 7 to fill the short box at the end of
            // the first sentence row.
            textBox1.TextFrame.TextRange.Text = pubfun.underline(lajdshzw[0], 7);
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 13;
            textBox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 320, 155, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "条的规定，本院决定对";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 265, 320, 220, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // Fields 1 and 2 continue the sentence, padded to widths 16 and 28 to suit their box
            // widths of 220 and 380.
            textBox1.TextFrame.TextRange.Text = pubfun.underline(lajdshzw[1], 16);
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 13;
            textBox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 350, 380, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = pubfun.underline(lajdshzw[2], 28);
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 13;
            textBox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 380, 50, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "涉嫌";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 155, 380, 200, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // The charge field is padded to width 14 and sits between the fixed words before and
            // after it on row 380.
            textBox1.TextFrame.TextRange.Text = pubfun.underline(lajdshzw[3], 14);
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 13;
            textBox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 350, 380, 140, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "一案立案侦查。";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 300, 500, 180, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // The chief prosecutor's name comes from field 4 and is appended without padding or
            // underline.
            textBox1.TextFrame.TextRange.Text = "检察长： " + lajdshzw[4];
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 250, 540, 220, 30);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            // Fields 5, 6 and 7 are joined with the year, month and day characters. For example,
            // parts "a", "b" and "c" print as "a 年 b 月 c 日".
            textBox1.TextFrame.TextRange.Text = lajdshzw[5] + " 年 " + lajdshzw[6] + " 月 " + lajdshzw[7] + " 日";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 14;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            //
            textBox1 = wordDoc.Shapes.AddTextbox(textOrientation, 220, 725, 150, 20);
            textBox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textBox1.Select(ref Nothing);
            textBox1.TextFrame.TextRange.Text = "第二联附卷";
            textBox1.TextFrame.TextRange.Font.Name = "宋体";
            textBox1.TextFrame.TextRange.Font.Size = 11;
            textBox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textBox1.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped after the last shape is placed. If any Word call
            // above throws, the finally below stops it.
            thread.Abort();
            // The message box blocks until it is dismissed, so liantoword does not return to its
            // caller before then.
            MessageBox.Show("文书已生成");
            } finally { thread.Abort(); }
        }
 
        /// <summary>
        /// Prints through the Word application in the foreground, other print settings default.
        /// </summary>
        public void printfile()
        {
            // With Background false, PrintOut waits until Word has handled the job. This matters
            // because savetofile and quit shut Word down right after.
            object background = false;
            // Only the first argument is given; the rest are Missing.Value, so Word prints its
            // active document, the one built here, with its defaults.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Removing the existing file first keeps SaveAs from meeting a file already at that path.
        /// </summary>
        public void savetofile()
        {
            // Saves to the path captured in liantoword, with Word's default format for that name.
            // The save is followed by closing the document and quitting Word, so printing must
            // happen before this call.
            // Any file already at the target path is removed before saving.
            if (File.Exists((string)strFileName))//检查有没有，有则删除
                File.Delete((string)strFileName);
            // strFileName is passed by ref as an object because the interop signature requires it;
            // it holds the string copied from filename.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing);
            // The document has just been saved, so closing it with the default save option leaves
            // nothing unsaved to ask about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // After Quit, wordApp and wordDoc refer to a closed Word process, so printfile, quit
            // and liantoword cannot be used on this instance again.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        public void quit()
        {
            // Closes without saving. SaveChanges is set to not save, so Word does not prompt about
            // unsaved changes; the other arguments are Missing.Value.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // The same do-not-save option applies to any document still open in this Word instance
            // when it quits.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
