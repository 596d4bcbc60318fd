/*
 * Builds a two-page supplementary case-filing decision in Microsoft Word through Office interop,
 * drawing every label and value as an absolutely positioned text box. The constructor starts a
 * hidden Word instance with one blank document. Callers then set filename and the public text
 * fields and call liantoword, which splits CaseInfoText and SuspectInfoText through pubfun into
 * the buchcg and buchzw arrays and lays out both pages. They finish with savetofile or quit,
 * calling printfile first if a printout is needed. While liantoword runs, a second thread shows a
 * progress form shared through pubfun.CurrentProgressForm, whose ProgressValue this class raises
 * in steps to 100.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Threading;


namespace wordop
{
    /// <summary>
    /// Each object owns one Word process and one document from construction until savetofile or
    /// quit calls Quit; nothing here reopens them, so a new buchlian is needed for every generated
    /// document.
    /// </summary>
    public class buchlian
    {
        private string FileName;
        /// <summary>
        /// Object copy of the save path, passed by ref to SaveAs and cast back to string for the
        /// File checks; it is assigned only at the start of liantoword, so savetofile saves to the
        /// filename that was set before that call.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Hidden Word application started in the constructor; liantoword reaches the document
        /// through its Selection and ActiveDocument as well as through wordDoc, which works because
        /// this instance opens no other document.
        /// </summary>
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// parameter, so Word applies its own default for each of them.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Case fields read by index 0, 1 and 2 on page 1. liantoword replaces the constructor's
        /// seven-slot array with whatever pubfun.SplitPipeFields returns, so the length then
        /// depends on that result; fewer than three entries makes an index throw
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] buchcg;
        /// <summary>
        /// Fields for the filed copy on page 2, read by index 0 through 11; as with buchcg,
        /// liantoword replaces the array, and a result shorter than twelve entries throws at the
        /// first missing index, after page 1 has already been drawn.
        /// </summary>
        private string[] buchzw;
        /// <summary>
        /// Raw input for buchcg; the constructor leaves it null, so it must be set before
        /// liantoword.
        /// </summary>
        public string CaseInfoText;
        /// <summary>
        /// Raw input for buchzw, likewise null until set and split only inside liantoword.
        /// </summary>
        public string SuspectInfoText;
        /// <summary>
        /// ApproverName, HandlerName, IssuerName and IssueDate fill the underlined values in the
        /// last four rows of page 1; the constructor sets them and the other string fields below to
        /// empty strings, so an unset one reaches pubfun.underline as a string rather than null.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        public string IssuerName;
        public string IssueDate;
        public string secondaryNote;
        /// <summary>
        /// Printed unchanged, without underline, right-aligned under the heading on both pages.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Everything Word needs is created here, before any field is set, so constructing a
        /// buchlian already costs a Word start-up even if liantoword is never called.
        /// </summary>
        public buchlian()
        {
            Nothing = System.Reflection.Missing.Value;
            // Visible false keeps the Word window hidden while shapes are drawn; the user sees the
            // progress form and the final message instead.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // Adds one blank document with all arguments left at Word's defaults; this is the
            // wordDoc every shape is added to and the document that savetofile and quit close.
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save path when the caller sets none: a bare relative name with no folder or
            // extension.
            filename = "test";
            // Placeholder sizes only; liantoword overwrites both arrays before reading them.
            buchcg = new string[7];
            buchzw=new string[16];
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            secondaryNote = "";
            DocumentNumber ="";
        }

        /// <summary>
        /// Setting it after liantoword has started has no effect on saving, because the value is
        /// copied into strFileName only at the top of liantoword.
        /// </summary>
        public string filename //文档名
        {
            set { FileName = value; }
            get { return FileName; }
        }

        /// <summary>
        /// Lays out the whole two-page document in one pass: page setup, a page break that creates
        /// page 2, the stub copy on page 1, then the filed copy on page 2. It calls Word on the
        /// caller's thread while the progress form runs on its own thread, and ends by showing a
        /// confirmation. Any exception from Word or from an index propagates after the finally
        /// block stops the progress thread.
        /// </summary>
        public void liantoword() //合成WORD
        {
                strFileName=filename;
                //进入进程

                
                pubfun.CurrentProgressForm=new showjincheng();
                // ProgressValue is set here while pubfun.showjinchengforprint runs on thrShow;
                // with this static switch off, Windows Forms skips its cross-thread call check on
                // every control in the process, so a control touched from the wrong thread does
                // not raise InvalidOperationException.
                Control.CheckForIllegalCrossThreadCalls=false;
                // The form is assigned to pubfun.CurrentProgressForm before the thread starts, so
                // it is already in place when pubfun.showjinchengforprint begins on thrShow, and
                // the ProgressValue updates below go to that same instance.
                Thread  thrShow=new Thread (new ThreadStart(pubfun.showjinchengforprint));
                thrShow.Start ();
                // Everything after the thread start sits in this try so that the finally block
                // aborts thrShow even when Word, parsing or array indexing throws.
                try {

                
                // Both splits run inside the try, so a failure in either also stops the progress
                // thread; nothing on either page is drawn before both succeed.
                buchcg=pubfun.SplitPipeFields (CaseInfoText);
                buchzw=pubfun.SplitPipeFields (SuspectInfoText);

           pubfun.CurrentProgressForm.ProgressValue = 5;
                // CentimetersToPoints converts the 2 cm margins to Word's point units, about 56.7
                // points each; parsing the literal "2" gives 2 in any culture, since it has no
                // decimal separator.
                wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
                wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
                wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
                // Paper is set to A4 portrait, about 595 by 842 points; every text box coordinate
                // below is in points on that page, so the fixed coordinates only fit a page of
                // this size.
                wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                // The int casts truncate PageHeight and PageWidth, so A4's 841.9 by 595.3 points
                // become 841 and 595.
                int PageH = (int)wordApp.Selection.PageSetup.PageHeight;
                int PageW = (int)wordApp.Selection.PageSetup.PageWidth;
                object pageBreak = WdBreakType.wdPageBreak;
                object collapseEnd = WdCollapseDirection.wdCollapseEnd;
                // TypeParagraph, collapsing to the end and inserting a page break give the empty
                // document a second page; the GoTo for page 2 further down depends on it existing.
                wordApp.Application.Selection.TypeParagraph();
                wordApp.Application.Selection.Collapse(ref collapseEnd);
                wordApp.Application.Selection.InsertBreak(ref pageBreak);
                // SetRange(0, 0) moves the insertion point back to the very start, on page 1, so
                // the first set of shapes is added from there rather than from after the break.
                wordApp.Application.Selection.SetRange(0, 0);

                // objShape holds each page-1 box only while its properties are set and is then
                // reassigned; objShape1 plays the same role on page 2. Each box after a frame
                // repeats one pattern: add at a left, top, width and height in points, send behind
                // text, select, set text and 宋体 font, align, and hide the border.
                Shape objShape,objShape1;
                Microsoft.Office.Core.MsoTextOrientation orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                // Page-1 frame: a bordered box from 160 to 380 across and 100 to 720 down, 220 by
                // 620 points; it is the only page-1 box whose border stays visible, and every
                // other page-1 box sits within its left and right edges.
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)160, (float)100, (float)220, (float)620, ref Nothing);
                // Puts the box on the layer behind the document text, so it is not wrapped around
                // the paragraph marks and page break that make up the body.
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                objShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
                //--设置第1个文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)180, (float)120, (float)190, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                // Heading at 14 points bold, centred across the 190-point box from 180 to 370;
                // page 2 repeats the same heading at 18 points.
                objShape.TextFrame.TextRange.Text = "示例市公诉机关";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.Font.Bold = 1;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                // Hiding the line makes the box's text look like plain text inside the frame;
                // every box below except the page-2 frame ends with the same setting.
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //建立输入书名的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)180, (float)150, (float)190, (float)35, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "补充立案决定书";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 18;
                objShape.TextFrame.TextRange.Font.Bold = 1;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“存根”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)180, (float)185, (float)190, (float)20, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "（存 根）";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 12;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“-------”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)165, (float)210, (float)200, (float)20, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                // The rule under the stub title is a string of hyphens in a text box, so its drawn
                // length depends on the character count, font and size rather than on the box
                // width.
                objShape.TextFrame.TextRange.Text = "--------------------------------------";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 12;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立显示文号的文本框
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)180, (float)230, (float)190, (float)20, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                // DocumentNumber goes in as typed, right-aligned so it ends near the box's right
                // edge at 370.
                objShape.TextFrame.TextRange.Text = DocumentNumber;
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 12;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // Progress steps are fixed milestones between blocks of boxes, not a count of work
                // done: 5, 20, 40, 60, 80, then 100 at the end.
                pubfun.CurrentProgressForm.ProgressValue = 20;

                //存根部分
                //建立输入“案由”的文本
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)280, (float)50, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "案由";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“案由”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)215, (float)280, (float)160, (float)33 * pubfun.CountChunks(buchcg[0], 11), ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(buchcg[0],11);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“犯罪嫌疑人基本情况”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)310 + 33*(pubfun.CountChunks(buchcg[0], 11)-1), (float)160, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“犯罪嫌疑人基本情况”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)340 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1), (float)200, (float)33 * pubfun.CountChunks(buchcg[1], 14), ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(buchcg[1],14);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“并入（）案件的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)370 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1)+ 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)50, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "并入";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“()”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)215, (float)370 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1)+ 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)110, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(buchcg[2],7);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“案件”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)323, (float)370 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1)+ 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)47, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "案件";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“批准人：”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)400 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)70, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "批准人";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“批准人”文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)225, (float)400 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)140, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                // An approver name never set by the caller is the empty string from the
                // constructor and is still passed to pubfun.underline with width 10.
                objShape.TextFrame.TextRange.Text = pubfun.underline(ApproverName,10);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                pubfun.CurrentProgressForm.ProgressValue = 40;
                //建立输入“承办人：”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)430 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)70, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "承办人";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“承办人”文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)225, (float)430 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)140, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(HandlerName,10);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“填发人”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)460 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)70, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "填发人";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“填发人”文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)225, (float)460 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)140, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(IssuerName,10);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“填发时间”的文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)170, (float)490 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)80, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "填发时间";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 14;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“填发时间”文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)235 , (float)490 + 33 * (pubfun.CountChunks(buchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(buchcg[1], 14) - 1), (float)135, (float)30, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 13;
                objShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //建立输入“存根注释”文本块
                objShape = wordDoc.Shapes.AddTextbox(orientation, (float)230, (float)725, (float)100, (float)20, ref Nothing);
                objShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape.Select(ref Nothing);
                objShape.TextFrame.TextRange.Text = "第一联统一保存";
                objShape.TextFrame.TextRange.Font.Name = "宋体";
                objShape.TextFrame.TextRange.Font.Size = 11;
                objShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // Moves the selection to the top of the second page before the filed copy is built,
                // so the second set of shapes is added from that position.
                object what = WdGoToItem.wdGoToPage;
                // wdGoToAbsolute makes count an absolute page number, not a move relative to the
                // current selection.
                object which = WdGoToDirection.wdGoToAbsolute;
                object count = 2;
                object name = 2;
                // GoTo moves the selection to page 2 and returns its range; Start is the character
                // position at the top of that page, boxed as object for the ref parameters of
                // Range.
                object headofthepage = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
                // Using that position as both start and end gives an empty range; selecting it
                // leaves the insertion point at the top of page 2.
                wordApp.Application.ActiveDocument.Range(ref headofthepage, ref headofthepage).Select();

                orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                // Page-2 frame: a bordered box from 100 to 500 across and 100 to 720 down, wider
                // than page 1's; on a 595-point A4 width that leaves 100 points on the left and
                // about 95 on the right. Its border is the only one left visible on this page.
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)100, (float)100, (float)400, (float)620, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                objShape1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
                //--设置第1个文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)120, (float)380, (float)35, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "示例市公诉机关";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 18;
                objShape1.TextFrame.TextRange.Font.Bold = 1;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入书名的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, 155F, (float)380, (float)40, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "补充立案决定书";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 24;
                objShape1.TextFrame.TextRange.Font.Bold = 1;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“---”的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)200, (float)380, (float)35, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // Like the stub's hyphen rule, this rule is a run of dash characters, here at 18
                // points, so its length follows the text rather than the 380-point box.
                objShape1.TextFrame.TextRange.Text = "————————————————————————";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 18;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入文号
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)235, (float)380, (float)25, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = DocumentNumber;
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 12;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                pubfun.CurrentProgressForm.ProgressValue = 60;
                //建立输入“犯罪嫌疑人”的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)290, (float)115, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "   犯罪嫌疑人";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入相关人员的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)215, (float)290, (float)70, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // buchzw[0] fills the first blank after 犯罪嫌疑人 with an underline width of 4; the
                // widths passed to pubfun.underline on this page are 4, 11, 5, 2, 2, 6, 8 and 5
                // for indexes 0 through 7.
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[0],4);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“涉嫌”的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)280, (float)290, (float)50, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "涉嫌";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立案由
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)325, (float)290, (float)165, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[1],11);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入一案
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)320, (float)110, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "一案，本院已于";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立年
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)215, (float)320, (float)50, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // Indexes 2, 3 and 4 fill the year, month and day blanks of the earlier filing
                // date, each placed between the fixed 年 and 月 boxes and the 日 that opens the next
                // box.
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[2],5);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“年”
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)260, (float)320, (float)30, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "年";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立月
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)285, (float)320, (float)30, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[3],2);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“月”
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)310, (float)320, (float)30, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "月";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立日
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)335, (float)320, (float)30, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[4],2);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入立案等的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)365, (float)320, (float)125, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "日立案。经侦查，";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                pubfun.CurrentProgressForm.ProgressValue = 80;
                //建立输入“犯罪嫌疑人文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)350, (float)85, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "犯罪嫌疑人";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立犯罪嫌疑人名字
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)190, (float)350, (float)95, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // buchzw[5] and buchzw[7] are separate entries, so the two suspect names in this
                // sentence come from different fields and can differ.
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[5],6);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“涉嫌共同犯罪文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)280, (float)350, (float)210, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "涉嫌共同犯罪，根据《中华人民";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“共和国刑事诉讼法》第文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)380, (float)150, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "共和国刑事诉讼法》第";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“条”上面的下划线
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)255, (float)380, (float)120, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // buchzw[6] fills the article-number blank between 第 and 条, with underline width
                // 8.
                objShape1.TextFrame.TextRange.Text =  pubfun.underline(buchzw[6],8);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“条”文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)370, (float)380, (float)120, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "条的规定，本院决";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入“定对文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)110, (float)410, (float)120, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "定对犯罪嫌疑人";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“犯罪嫌疑人文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)225, (float)410, (float)95, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = pubfun.underline(buchzw[7],5);
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 13;
                objShape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立“补充立案，并案侦查。”文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)315, (float)410, (float)160, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "补充立案，并案侦查。";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入检察长文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)300, (float)540, (float)180, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // buchzw[8] is appended directly after the label, with no underline and no
                // padding, so the box shows exactly what the split produced.
                objShape1.TextFrame.TextRange.Text = "检察长： "+buchzw[8];
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                //建立输入时间文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)260, (float)590, (float)150, (float)30, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                // The decision date is built by plain concatenation of buchzw[9], [10] and [11]
                // around 年, 月 and 日, without underline; it is centred in the box from 260 to 410.
                objShape1.TextFrame.TextRange.Text = buchzw[9]+"年"+buchzw[10]+"月"+buchzw[11]+"日";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 14;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //建立输入“第二联”的文本块
                objShape1 = wordDoc.Shapes.AddTextbox(orientation, (float)220, (float)725, (float)150, (float)20, ref Nothing);
                objShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                objShape1.Select(ref Nothing);
                objShape1.TextFrame.TextRange.Text = "第二联附卷";
                objShape1.TextFrame.TextRange.Font.Name = "宋体";
                objShape1.TextFrame.TextRange.Font.Size = 11;
                objShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                objShape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                pubfun.CurrentProgressForm.ProgressValue = 100;

                // Aborting here, before the modal message, stops the progress display first; the
                // finally block aborts again, which also covers every path that throws.
                thrShow.Abort();
                // MessageBox.Show blocks the calling thread until the user closes it, so
                // liantoword returns only afterwards.
                MessageBox.Show("文书已生成");
                } finally { thrShow.Abort(); }
        }

        //打印该合成后的文档
        public void printfile()
        {
            // Prints the active document of this Word instance in the foreground, other print options
            // left at Word's defaults. Run liantoword first or a blank document is printed.
            object background = false;
            // PrintOut is called on wordApp, so it prints the active document, which is wordDoc
            // here; it has to run before savetofile or quit, since both end the Word process.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves, closes and shuts Word down in one call. Any existing file at strFileName is
        /// removed first; if strFileName is still null because liantoword never ran, File.Exists
        /// returns false and nothing is deleted.
        /// </summary>
        public void savetofile() //文件保存
        {
                //检查文件是否存在
           if (System.IO .File.Exists ((string)strFileName)) 
                {
                     // Any existing file at the target path is removed just before saving, so
                     // SaveAs writes a fresh file at that path.
                     System.IO .File.Delete ((string)strFileName);
                }
             // With every format argument missing, SaveAs writes in Word's default format to the
             // path held in strFileName.
             wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
             // The document is closed right after saving, then Quit ends the process, so
             // printfile, liantoword and quit have no Word instance to work with afterwards.
             wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
             wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
            }

        /// <summary>
        /// Closes without saving changes and shuts down this instance's Word process. Call
        /// it instead of savetofile, not after it, since both close the same document.
        /// </summary>
        public void quit()   //退出WORD文件
        {
            // Discarding changes drops everything liantoword drew, and nothing is written to
            // strFileName.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
    }
}
