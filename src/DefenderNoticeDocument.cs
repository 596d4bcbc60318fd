/*
 * Builds a three-page notice in a hidden Word instance through COM interop, placing every piece of
 * text as an absolutely positioned text box rather than as flowing body text. The constructor
 * starts Word and adds one blank document. The caller then fills the public string fields, two of
 * which are split by pubfun.SplitPipeFields into arrays that the layout reads by position.
 * liantoword lays out page one as a narrow stub and pages two and three as two versions of the
 * full notice, while pubfun.showjinchengforprint runs on a second thread and ProgressValue is
 * raised in steps. printfile, savetofile and CloseAndQuit then act on that same document, and the
 * last two quit Word.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Drawing;
using System.IO;
namespace wordop
{
    /// <summary>
    /// One instance owns one hidden Word application and one document for its whole life. The
    /// usable order is: set the public fields and filename, call liantoword once, optionally call
    /// printfile, then end with savetofile or CloseAndQuit, both of which quit Word.
    /// </summary>
    public class DefenderNoticeDocument
    {
        //声明对象
        private string FileName;
        /// <summary>
        /// Typed object rather than string because Word's SaveAs takes the file name by ref object.
        /// It is set only in liantoword and read only in savetofile, where it is cast back to
        /// string.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Created in the constructor with Visible false, so Word runs without a window. The
        /// Selection, ActiveWindow and PrintOut calls on it all act on the document added right
        /// after it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document added in the constructor; every shape, picture, save and close call
        /// targets it directly.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word. Range MyRange;
        /// <summary>
        /// Reused as the GoTo item argument for both page jumps in liantoword; it has to be an
        /// object variable because GoTo takes its arguments by ref.
        /// </summary>
        private object what;
        /// <summary>
        /// Holds Missing.Value so it can be passed by ref for every optional COM argument the code
        /// does not supply; Word then uses its own default for that argument.
        /// </summary>
        private object Nothing;

        //声明属性
        private string[] bhgzcg;    //传果数组
        /// <summary>
        /// Both arrays are replaced in liantoword by what pubfun.SplitPipeFields returns, so the
        /// sizes set in the constructor do not limit what is read. The layout reads bhgzcg[0] and
        /// [1] and bhgzzw[0] through [6]; a shorter array makes liantoword throw
        /// IndexOutOfRangeException part-way through, after some boxes have already been added.
        /// </summary>
        private string[] bhgzzw;    //正文数组
        /// <summary>
        /// Printed unchanged and right-aligned on all three pages. Approver, Handler, Issuer and
        /// IssueDate below appear only on the page-one stub, each passed through pubfun.underline.
        /// </summary>
        public string DocumentNumber;
        public string Approver;
        public string Handler;
        public string Issuer;
        public string IssueDate;

        /// <summary>
        /// Used on page one only: field 0 fills the variable-height box beside 案由 and field 1 the
        /// box beside 犯罪嫌疑人.
        /// </summary>
        public string CaseContent;    //传果内容
        /// <summary>
        /// Used on pages two and three in the same roles: field 0 is the addressee before the
        /// colon, field 1 follows 我院已收到, fields 2 and 3 are joined into one underlined run, and
        /// fields 4, 5 and 6 form the 年月日 line.
        /// </summary>
        public string DefenderContent;    //正文内容
        /// <summary>
        /// Empty means no picture; an empty value skips both picture blocks in liantoword. A
        /// non-empty value is treated as relative to the startup folder, and a null value would
        /// throw NullReferenceException at the first Length test.
        /// </summary>
        public string SealImagePath;

        //构造函数
        public DefenderNoticeDocument()
        {
            // Missing.Value must be in place before Documents.Add, which receives it for all four
            // optional arguments.
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // The blank document is added while Word is still hidden.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property setter, so FileName starts as "test" until the caller
            // assigns another name.
            filename = "test";
            // Placeholder arrays only; liantoword overwrites both before any index is read.
            bhgzcg = new string[5];
            bhgzzw = new string[15];

            //初始化文书信息字符串
            Approver ="";
            // Every public text field starts as the empty string rather than null, so the Length
            // tests on SealImagePath work even when the caller never sets it.
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
            CaseContent = "";
            DefenderContent = "";
            SealImagePath = "";
        }

      
        //filename属性

        public string filename
        {
            // A plain pass-through to FileName with no checks. savetofile never reads this
            // property; it uses the copy liantoword made, so assigning a new name after liantoword
            // does not change where the save goes.
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }
        //创建文书
        public void liantoword()
        {
            // The name is captured here, at build time. savetofile later deletes any existing
            // file and writes to this captured name.
            strFileName = filename;
            // A new progress form is created for each build and stored in
            // pubfun.CurrentProgressForm, where both the thread started below and this method
            // reach it.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that throws InvalidOperationException when a
            // control is used from a thread other than the one that created it. The setting is
            // static, so it holds for the whole process from here on; it lets this thread set
            // ProgressValue while proThread runs pubfun.showjinchengforprint.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread proThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The thread is started before the try block, so the finally below always has a
            // started thread to abort, whether the layout completes or throws.
            proThread.Start();
            try
            {
            //将传果文字、正文文字分解
            bhgzcg = pubfun.SplitPipeFields(CaseContent); 
            // An exception anywhere from here on still reaches the finally block and stops the
            // progress thread, but the success message at the end is then not shown.
            bhgzzw = pubfun.SplitPipeFields(DefenderContent);
            // The field itself is rewritten: a value such as seal.png becomes the startup folder,
            // a backslash and seal.png, and that combined path is what both AddPicture calls later
            // receive.
            if (SealImagePath.Length != 0)
            {
                SealImagePath = System.Windows.Forms.Application.StartupPath + "\\" + SealImagePath;
            }
            //进度条
            pubfun.CurrentProgressForm.ProgressValue = 5;

            //第一联
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//2厘米
            // CentimetersToPoints turns 2 cm into about 56.7 points, the unit PageSetup uses for
            // margins.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//2厘米
          
            wordApp.ActiveWindow.HorizontalPercentScrolled = ((int)11);
            // A4 portrait is about 595 by 842 points; the box coordinates below fit that size,
            // with frames ending at 100 + 620 = 720 and footers at 725.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int height, width;
            height = (int)wordApp.Selection.PageSetup.PageHeight;
            width = (int)wordApp.Selection.PageSetup.PageWidth;
            object pageBreak;
            object collapseEnd;
            // Break type and collapse direction are passed by ref object, so the enum values are
            // boxed into locals once and reused for both breaks.
            pageBreak = WdBreakType.wdPageBreak;
            collapseEnd = WdCollapseDirection.wdCollapseEnd;
            //生成文档空格
            wordApp.Selection.TypeParagraph();
            // collapseEnd is 0, so the selection collapses to its end and the break goes after the new
            // paragraph mark.
            wordApp.Selection.Collapse(ref collapseEnd);
            // Each pass adds an empty paragraph and a page break at the start of the document,
            // then SetRange(0, 0) puts the insertion point back at position 0, so the second pass
            // inserts ahead of the first. Two breaks give three pages, one per part, which the
            // later GoTo jumps depend on.
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            //第一联
            //生成文本框
            Microsoft.Office.Interop.Word.Shape wordshape;
            Microsoft.Office.Core.MsoTextOrientation toward;
            // The orientation local is set once and reused for every text box; it is reassigned to
            // the same value before pages two and three.
            toward = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page one is a narrow stub: this outer frame spans left 160 to 380 and top 100 to 720
            // points, and every later page-one box lies inside it. AddTextbox takes left, top,
            // width and height in points.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 160, 100, 220, 620, ref Nothing);
            // Behind-text placement means the box does not displace the paragraph marks and page
            // breaks in the document body.
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Each new shape is selected before it is formatted; the GoTo calls before pages two
            // and three move the selection on again.
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = (Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid);
            wordshape.Line.Style = (Microsoft.Office.Core.MsoLineStyle.msoLineSingle);

            // The heading boxes are stacked by top edge: 120 with height 30, then 150 with 35, 185
            // with 20, 210 with 20 and 230, so each starts where the previous one ends or just
            // below it.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 180, 120, 190, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Every text box goes through the same steps: create at a fixed position, send behind
            // text, select, set text, font name, size and alignment, then hide its border. Only
            // the three outer frames keep a visible solid single line.
            wordshape.TextFrame.TextRange.Text = "示例检察机关";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            // Bold takes an int in this interop, and 1 turns it on.
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 180, 150, 190, 35, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "委托辩护人告知书";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

           
            wordshape = wordDoc.Shapes.AddTextbox(toward, 180, 185, 190, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "（存 根）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(toward, 165, 210, 200, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // A row of hyphens typed as text serves as the rule under the stub's headings.
            wordshape.TextFrame.TextRange.Text = "--------------------------------------";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 180, 230, 190, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Right alignment pushes the document number to the right edge of the 190-point box.
            wordshape.TextFrame.TextRange.Text = DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 280, 50, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "案由";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The height grows with pubfun.CountChunks(bhgzcg[0], 11) at 33 points per unit, and
            // the same count shifts every row below. For a count of 1 the box is 33 high and the
            // 犯罪嫌疑人 row sits at top 310; for a count of 3 the box is 99 high and that row moves to
            // 310 + 33 × 2 = 376. A count of 0 would give a zero-height box and pull every later
            // row up 33 points.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 215, 280, 160, 33 * pubfun.CountChunks(bhgzcg[0], 11), ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzcg[0], 11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            // The underline is applied to the whole text range, so whatever pubfun.underline
            // returns is underlined in full.
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Each later page-one row adds the same 33 × (count − 1) offset to a base top of 310,
            // 340, 370, 400 or 430, keeping rows 30 points apart below the variable box.
            // CountChunks is called afresh for each row, so the rows line up only if it returns
            // the same value for the same input every time.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 310 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 90, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A label and its value share the same top; the label starts at left 170 and the value
            // box to its right.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 255, 310 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 115, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzcg[1], 7);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 340 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 80, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "批准人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 225, 340 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 140, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // ProgressValue is raised in fixed steps of 5, 20, 40, 60, 80 and 100 at set points in
            // the layout, not in proportion to the work done.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 370 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 80, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "承办人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 225, 370 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 140, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 400 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 80, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "填发人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 225, 400 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 140, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(toward, 170, 430 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 80, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "填发时间";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 235, 430 + 33 * (pubfun.CountChunks(bhgzcg[0], 11) - 1), 135, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;

            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The stub's footer sits at top 725, just below the frame's bottom edge at 720; pages
            // two and three end with their own footers at the same height.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 230, 725, 100, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第一联统一保存";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

           
          
            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of page 2,
            // which exists only because of the page breaks inserted earlier; the second part's
            // boxes are added after this move.
            what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
          
            toward = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Pages two and three use a wider frame, left 100 to 500 and top 100 to 720, with
            // inner boxes inset to 105 or 110.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 100, 100, 400, 620, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = (Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid);
            wordshape.Line.Style = (Microsoft.Office.Core.MsoLineStyle.msoLineSingle);

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 120, 380, 35, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例检察机关";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 155, 380, 40, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "委 托 辩 护 人 告 知 书";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 24;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The （副  本） line exists only on page two; page three leaves it out and moves its rule
            // and number up.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 200, 380, 35, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "（副  本）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            pubfun.CurrentProgressForm.ProgressValue = 40;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 235, 380, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "————————————————————————";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;

            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 265, 380, 25, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The full-width colon is appended after pubfun.underline, and the underline is then
            // set on the whole range, so the colon is underlined as well.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 320, 180, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[0], 9)+"：";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The body sentence is split across boxes at fixed positions that alternate set
            // wording with underlined fields, on rows 30 points apart from 350 down to 440. Since
            // positions are fixed, a long field never moves the boxes after it.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 350, 120, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "   我院已收到";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 210, 350, 170, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[1], 11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 375, 350, 115, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "移送审查起诉的";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 380, 300, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Fields 2 and 3 are concatenated before underlining, so they appear as one run with
            // nothing between them; any separator has to be part of the field text.
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[2] + bhgzzw[3], 21);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 400, 380, 90, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "一案的案件";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 410, 390, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "材料。根据《中华人民共和国刑事诉讼法》第三十三条的规定，";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 440, 390, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "现告知你有权委托辩护人。";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            pubfun.CurrentProgressForm.ProgressValue = 60;

            // The date line joins fields 4, 5 and 6 with 年, 月 and 日; parts A, B and C give A年B月C日,
            // and empty parts leave the three characters with nothing between them.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 245, 580 , 200, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = bhgzzw[4] + "年" + bhgzzw[5] + "月" + bhgzzw[6] + "日";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The picture box spans left 310 to 470 and top 480 to 640, so it overlaps the date
            // line at top 580.
            if (SealImagePath.Length != 0)
            {
                // This empty 160-point box holds the picture, which is inserted into its text.
                wordshape = wordDoc.Shapes.AddTextbox(toward, 310, 480, 160, 160, ref Nothing);
                wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "";
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // LinkToFile false with SaveWithDocument true stores a copy of the image inside
                // the document, so the saved file does not need the image file afterwards.
                object linktofile = false;
                object savewithdocument = true;
                object range;
                range = wordshape.TextFrame.TextRange;
                // Passing the text box's TextRange as the Range argument puts the picture inline
                // in that box, so the box position decides where it appears. A missing or
                // unreadable image makes the call throw, and the finally block then stops the
                // progress thread.
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref linktofile, ref savewithdocument, ref range);
            }

            wordshape = wordDoc.Shapes.AddTextbox(toward, 220, 725, 150, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第二联附卷";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //第三联
            what = WdGoToItem.wdGoToPage;
            object which1 = WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;
            object name1 = 3;
            // Repeats the page-two jump with 3 as the count, so the third part's boxes are added
            // after the selection reaches page 3.
            object pageStart1 = wordApp.Selection.GoTo(ref what, ref which1, ref count1, ref name1).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart1, ref pageStart1);

            //生成文本框
            toward = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page three repeats page two's layout, but without the 副本 line: its rule and document
            // number sit 35 and 30 points higher and are bold, and the body rows start at 290
            // instead of 320. The date line, picture box and footer height are the same as on page
            // two.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 100, 100, 400, 620, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = (Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid);
            wordshape.Line.Style = (Microsoft.Office.Core.MsoLineStyle.msoLineSingle);

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 120, 380, 35, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例检察机关";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 155, 380, 40, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "委 托 辩 护 人 告 知 书";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 24;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 200, 380, 35, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "————————————————————————";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 110, 235, 380, 25, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 290, 180, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[0], 9) + "：";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 320, 120, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "   我院已收到";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 210, 320, 170, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[1], 11);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 375, 320, 115, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "移送审查起诉的";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;
            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 350, 300, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bhgzzw[2] + bhgzzw[3], 21);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 400, 350, 90, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "一案的案件";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 380, 390, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "材料。根据《中华人民共和国刑事诉讼法》第三十三条的规定，";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(toward, 105, 410, 390, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "现告知你有权委托辩护人。";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(toward, 245, 580, 200, 30, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = bhgzzw[4] + "年" + bhgzzw[5] + "月" + bhgzzw[6] + "日";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same picture block and coordinates as page two, using the path already prefixed at
            // the start of this method.
            if (SealImagePath.Length != 0)
            {
                wordshape = wordDoc.Shapes.AddTextbox(toward, 310, 480, 160, 160, ref Nothing);
                wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                wordshape.Select(ref Nothing);
                wordshape.TextFrame.TextRange.Text = "";
                wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                object linktofile = false;
                object savewithdocument = true;
                object range;
                range = wordshape.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref linktofile, ref savewithdocument, ref range);
            }
           

            // This footer's box is wider than page two's, 200 points from left 245, to fit its
            // longer text.
            wordshape = wordDoc.Shapes.AddTextbox(toward, 245, 725, 200, 20, ref Nothing);
            wordshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The progress thread is stopped after the last box is placed, or when an exception
            // ends this method early.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stopping the progress thread is the only cleanup here; Word and the document
                // stay open on both paths, so the caller can still print, save or close them.
                proThread.Abort();
            }
            // Reached only when the layout finishes without an exception; otherwise the exception
            // passes to the caller after the finally block.
            MessageBox.Show("文书已生成");
        }
        //打印文书
        public void printfile()
        {
          
            // Background false prints in the foreground, so PrintOut does not return until Word
            // has finished sending the job. It prints the active document, the one added in the
            // constructor, so it has to run after liantoword and before savetofile or
            // CloseAndQuit, since both of those quit Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存文书
        public void savetofile()
        {
            // Saves under the name captured in liantoword, with default format and options. If
            // liantoword was never called, strFileName is still null here.
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName)){
                // File.Exists returns false for a null path, so when no name was captured the
                // delete is skipped.
                System.IO.File.Delete((string)strFileName);
            }
            // If SaveAs throws, the Close and Quit below are not reached and the hidden Word
            // instance keeps running.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing);
           
            // Close with SaveChanges omitted comes right after a successful SaveAs, so no unsaved
            // changes are left to ask about; Quit then ends the Word instance this object started.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出
        public void CloseAndQuit()
        {
            // Closes without saving changes and then quits Word. After this, or after savetofile,
            // no other method on this instance can be used, and only one of the two should run.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Passing wdDoNotSaveChanges explicitly discards everything liantoword built and keeps
            // Close from asking whether to save it.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
            
        }
    }
}
