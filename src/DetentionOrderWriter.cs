/*
 * Builds a four-page arrest decision form (逮捕决定书) in a hidden Word instance through COM Interop,
 * placing each label and value in its own absolutely positioned text box. DetentionOrderWriter
 * starts Word and a blank document in its constructor. The caller sets the public string fields
 * and filename, then calls liantoword. liantoword splits CaseContent and SuspectContent with
 * pubfun.SplitPipeFields, inserts page breaks, and draws the stub, copy, third-part and receipt
 * pages while a progress form is served from a second thread. Afterwards printfile may print the
 * document, and one of savetofile or CloseDocument closes it and quits Word; no other member
 * releases the Word process.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;
using System.Threading;


namespace wordop
{
    /// <summary>
    /// Holds one Word session per instance. The Word application and document are created in the
    /// constructor and stay open across liantoword and printfile until savetofile or CloseDocument
    /// quits Word. The public fields are read only inside liantoword, so they must be set before
    /// that call; changing them afterwards does not alter the shapes already drawn.
    /// </summary>
    public class DetentionOrderWriter
    {
        /// <summary>
        /// Backing store for the filename property. It holds the constructor's default until the
        /// caller sets the property, and only the property getter reads it.
        /// </summary>
        private string FileName;            //文件名定义
        /// <summary>
        /// Object copy of filename taken at the start of liantoword. It is typed object because
        /// Word's SaveAs takes the file name by ref object. savetofile saves to this value, so a
        /// filename assigned after liantoword has no effect on the saved path.
        /// </summary>
        private object strFileName;

        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;  //启动一个运行word的程序

        private Microsoft.Office.Interop.Word.Document wordDoc;                //定义一个word文档

        // Define word.Selection and word.Range objects.  

        private Microsoft.Office.Interop.Word.Selection MySelection;

        private Microsoft.Office.Interop.Word.Range MyRange;

        private object location;            //位置定义
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for the optional COM
        /// arguments that this class leaves to Word's own defaults.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Stub-page fields. liantoword replaces the 8-element array made in the constructor with
        /// the result of pubfun.SplitPipeFields(CaseContent). Indices 0, 1 and 2 are read there, so
        /// that result needs at least three elements or the read throws IndexOutOfRangeException
        /// partway through drawing.
        /// </summary>
        private string[] dbjdscg;
        /// <summary>
        /// Fields for the body of pages two and three, replaced by
        /// pubfun.SplitPipeFields(SuspectContent) in liantoword. Indices 0 to 5 are read, so at
        /// least six elements are needed. The 16-element array set in the constructor is not read
        /// before it is replaced.
        /// </summary>
        private string[] dbjdszw;


        /// <summary>
        /// Printed unchanged and right-aligned on the stub, on page two and on page three. The
        /// receipt page does not use it and keeps its own blank slot for a number.
        /// </summary>
        public string DocumentNumber;  //文号
        /// <summary>
        /// Approver, Handler and Issuer appear only on the stub page, each passed through
        /// pubfun.underline with width 10. IssueDate also appears only on the stub, with width 11.
        /// </summary>
        public string Approver;  //批准人
        public string Handler;  //承办人
        public string Issuer;

        public string IssueDate;

 
        /// <summary>
        /// liantoword splits this string into the stub fields. Element 0 fills the box after 案由,
        /// element 1 the box under 犯罪嫌疑人基本情况, and element 2 the box after 送达机关.
        /// </summary>
        public string CaseContent;//撰写的存根内容，在整个过程当中使用
        /// <summary>
        /// liantoword splits this string into the body fields shared by pages two and three.
        /// Element 0 is the value after the 犯罪嫌疑人 label, 1 the value after 涉嫌, 2 the line under 此致,
        /// and 3, 4 and 5 are joined with 年, 月 and 日 into the date.
        /// </summary>
        public string SuspectContent;//撰写的正文内容，在整个过程当中使用
        /// <summary>
        /// Either a path relative to the application's startup folder or empty for no seal.
        /// liantoword rewrites it to StartupPath, a backslash and the given value, and the field
        /// keeps that combined path after the call.
        /// </summary>
        public string SealPath;

        /// <summary>
        /// Starts a new Word application, keeps it hidden and adds one blank document, so
        /// constructing this class launches Word immediately. The public strings start empty rather
        /// than null because liantoword reads SealPath.Length, which would throw
        /// NullReferenceException on null.
        /// </summary>
        public DetentionOrderWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();  //启动一个运行word的程序

            // Word stays invisible for the life of the instance; nothing in this class sets
            // Visible back to true.
            wordApp.Visible = false;

            // Add a new Word document.  

            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name used when the caller never sets filename. It carries no folder and
            // no extension.
            filename = "test";
            dbjdscg = new string [8];
            dbjdszw = new string[16];
            DocumentNumber = "";
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            SealPath = "";
        }
        /// <summary>
        /// Name under which savetofile saves the document. It must be set before liantoword, which
        /// copies it into strFileName; later changes only alter this property's value.
        /// </summary>
        public string filename //filename属性主要是从storem过程来的，生成临时文本名字的目的
        {

            set
            {

                this.FileName = value;

            }

            get
            {

                return this.FileName;

            }

        }
        /// <summary>
        /// Draws the whole document and needs the caller's field values already set. It copies the
        /// save name, starts the progress thread, splits the two content strings and sets A4
        /// portrait with 2 cm side margins. It then creates four pages with three page breaks at
        /// the document start and draws each page's text boxes after moving the selection to that
        /// page. Progress is reported as 5, 12, 25, 45, 60, 75, 90 and 100. On success a message
        /// box follows. If anything throws, the progress thread is still aborted and the exception
        /// propagates without the message.
        /// </summary>
        public void liantoword()
        {
            // Captured before anything else, so savetofile uses the path that was in effect when
            // drawing started.
            strFileName = filename;
            // A new progress form is stored on pubfun before the thread running
            // pubfun.showjinchengforprint starts. The ProgressValue writes below go to this stored
            // form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off Windows Forms cross-thread call checks for the whole process. This method
            // then sets ProgressValue from its own thread while the progress thread is running.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // IsBackground is not set, so this is a foreground thread; it ends through the Abort
            // call in the finally block below.
            System.Threading.Thread thPrint1 = new System.Threading.Thread(pubfun.showjinchengforprint);
            thPrint1.Start();
            // The drawing work sits inside this try so that the progress thread is aborted whether
            // drawing finishes or throws.
            try
            {

            // After this assignment the constructor's 8-element array is gone, and only the split
            // result is used for the stub layout.
            dbjdscg = pubfun.SplitPipeFields(CaseContent);
            // These ProgressValue numbers are fixed milestones chosen per drawing step. They do
            // not measure the work done.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // Both splits run before any page setup, but the body fields are first indexed on page
            // two. A SuspectContent that yields too few fields therefore throws only after the
            // whole stub page has been drawn into the still-open document.
            dbjdszw = pubfun.SplitPipeFields(SuspectContent);
            pubfun.CurrentProgressForm.ProgressValue = 12;
            // The startup folder is prepended only when SealPath is non-empty. An empty value
            // stays empty, which also skips the seal boxes on pages two and three. For example,
            // seal.png becomes StartupPath\seal.png.
            if (SealPath.Length != 0)
            {
                this.SealPath = System.Windows.Forms.Application.StartupPath + "\\" + SealPath;
            }
            //设置word纸张
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(System.Single.Parse("2"));
            // Both side margins are 2 cm, converted by Word to about 56.7 points. Page setup is
            // applied through the selection while the document is still a single section, and page
            // breaks do not start new sections, so these settings cover every page.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(System.Single.Parse("2"));
            // Only scrolls the hidden window's view and has no effect on the document's layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait measures about 595 by 842 points. The text-box coordinates below are
            // absolute points on that page, for example the footer rows at y 725.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;//纵向打印
            int a = (int)wordApp.Selection.PageSetup.PageHeight;
            int b = (int)wordApp.Selection.PageSetup.PageWidth;



            //在文档中添加分页
            object pageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
            // Three rounds follow, each with the same steps: put the insertion point at the
            // document start, type a paragraph, collapse and insert a page break. A new document
            // has one page, so after three breaks it has four, which gives the page-2, page-3 and
            // page-4 targets for the GoTo calls below.
            object collapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
            this.wordApp.Selection.TypeParagraph();

            this.wordApp.Selection.Collapse(ref collapseEnd);        //从指定的起始字符处开始插入新的文本

            this.wordApp.Selection.InsertBreak(ref pageBreak);


            // Returns the selection to position 0, so the next paragraph and break go in before
            // the ones already inserted rather than after them.
            this.wordApp.Selection.SetRange(0, 0);
            this.wordApp.Selection.TypeParagraph();
            this.wordApp.Selection.Collapse(ref collapseEnd);

            this.wordApp.Selection.InsertBreak(ref pageBreak);

            this.wordApp.Selection.SetRange(0, 0);


            this.wordApp.Selection.TypeParagraph();
            this.wordApp.Selection.Collapse(ref collapseEnd);

            this.wordApp.Selection.InsertBreak(ref pageBreak);

            // Leaves the selection at the document start on page 1 when the stub shapes are drawn.
            this.wordApp.Selection.SetRange(0, 0);
            ////*************//////
            Microsoft.Office.Interop.Word.Shape oShape, oShape1;
            Microsoft.Office.Core.MsoTextOrientation Orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationUpward;
            // Every text box in this method is created with horizontal orientation; the upward
            // value on the line above is replaced before any use.
            Orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the stub page: a 220-by-620 box at left 160, top 100, with a solid
            // single border and no text. Every later stub box fits inside its horizontal span of
            // 160 to 380.
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 160, 100, 220, 620, ref Nothing);
            // Each text box in this method is sent behind text and then selected, in that order.
            // Selecting it makes it the current selection, which the seal step on pages two and
            // three relies on.
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//字框边框线型为实线
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            ////**********/////
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 202, 120, 150, 30, ref Nothing);//检院名称
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The agency name is a fixed literal, not read from any field. It is repeated on pages
            // two, three and four at size 18 instead of 14.
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";//设置文本属性
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//文本对齐方式
            // With its border hidden the box shows as plain positioned text. Only the three-line
            // frames on each page keep a visible solid border.
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//隐藏字框边框
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 180, 150, 190, 35, ref Nothing);//逮捕二字
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The stub title has single spaces between characters at size 18. Page two uses double
            // spaces at size 24, and pages three and four use single spaces at size 24.
            oShape.TextFrame.TextRange.Text = "逮 捕 决 定 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*****************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 180, 185, 190, 20, ref Nothing);//（存根）字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（存 根）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 165, 210, 200, 20, ref Nothing);//装订线上面的前后横线
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // A run of hyphens drawn as text, not a line shape, so its visible length depends on
            // the font and on the 200-point box width.
            oShape.TextFrame.TextRange.Text = "--------------------------------------";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*************//
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 180, 230, 190, 20, ref Nothing);//文号输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // DocumentNumber goes in as given, without pubfun.underline, right-aligned in a
            // 190-point box.
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 280, 50, 30, ref Nothing);//“案由”输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "案由";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 215, 280, 160, 33 * pubfun.CountChunks(dbjdscg[0], 11), ref Nothing);//案由的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The text comes from pubfun.underline with the same 11 used for the height. The
            // single underline below is applied to the whole returned string, not only to the
            // field's own characters.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdscg[0], 11);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///

            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 310 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1), 150, 30, ref Nothing);//“犯罪嫌疑人基本情况”输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 340 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(dbjdscg[1], 14), ref Nothing);//犯罪嫌疑人基本情况的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdscg[1], 14);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*******///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 370 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 75, 30, ref Nothing);//送达机关字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "送达机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 235, 370 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 135, 30, ref Nothing);//送达机关的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The serving organ uses width 9 in pubfun.underline but is not measured with
            // CountChunks. Its box stays 30 points high and does not push the rows below it.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdscg[2], 9);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*****************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 400 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 80, 30, ref Nothing);//批准人字样字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "批准人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 225, 400 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 140, 30, ref Nothing);//批准人的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The approver, handler, issuer and issue-date values use font size 12, one point
            // smaller than the 13 used for the stub's other filled-in values.
            oShape.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 430 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 80, 30, ref Nothing);//承办人字样字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "承办人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 225, 430 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 140, 30, ref Nothing);//承办人的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 460 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 80, 30, ref Nothing);//填发人字样字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "填发人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 225, 460 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 140, 30, ref Nothing);//填发人的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 170, 490 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 100, 30, ref Nothing);//填发时间字样字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "填发时间";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 235, 490 + 33 * (pubfun.CountChunks(dbjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(dbjdscg[1], 14) - 1), 135, 30, ref Nothing);//填发时间的详细内容输出到文本
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Issue date with width 11. Like the other stub value boxes after the details box, it
            // is a fixed 30 points high whatever the text length.
            oShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 230, 725, 100, 20, ref Nothing);//第一联统一保管字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第一联统一保存";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////***********///

            ////副页////
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // The GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of the
            // page numbered in count, here 2, before the page's shapes are added with no anchor
            // range. Pages three and four repeat this with 3 and 4, which exist only because of
            // the three page breaks inserted earlier.
            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;

            object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;

            object count = 2;

            object name = 2;
            object pageStart = this.wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            System.Object obj = ((Microsoft.Office.Interop.Word.Document)wordApp.ActiveDocument).Range(ref pageStart, ref pageStart);
            Orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame for the full-width pages: 400 by 620 at left 100, top 100, spanning 100 to 500
            // horizontally. Pages three and four use the same frame.
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 100, 100, 400, 620, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//字框边框线型为实线
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 120, 180, 35, ref Nothing);//检院名称
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";//设置文本属性
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//文本对齐方式
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//隐藏字框边框
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 155, 380, 40, ref Nothing);//逮捕二字
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮  捕  决  定  书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 24;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*****************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 200, 380, 35, ref Nothing);//（副  本）字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（副  本）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 235, 380, 30, ref Nothing);//横线字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "————————————————————————";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 265, 380, 25, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Same unformatted DocumentNumber as on the stub, here in a 380-point box so the right
            // alignment lands near the frame's right edge.
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 320, 115, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The leading spaces indent the label inside its left-aligned box.
            oShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*******///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 320, 80, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The first body field with width 5 in a box only 80 points wide. It starts at 220,
            // just inside the label box that ends at 225, and ends before the 涉嫌 box at 295.
            oShape.TextFrame.TextRange.Text = pubfun.underline(this.dbjdszw[0], 5);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 295, 320, 50, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "涉嫌";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 340, 320, 150, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The charge value with width 10 in a 150-point box ending at 490, inside the frame's
            // right edge at 500.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdszw[1], 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 350, 380, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The legal basis sentence is fixed text spread over two 30-point rows, y 350 and 380
            // here and 320 and 350 on page three. The break between the rows comes from the two
            // literals, not from Word wrapping.
            oShape.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第六十条和第一百三十二条";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 380, 380, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "的规定，决定予以逮捕。";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 200, 410, 50, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "此致";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 440, 140, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The value under 此致, with width 10 and the same underline treatment as the other body
            // values.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdszw[2], 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 190, 565, 300, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The three date fields are joined with 年, 月 and 日 with no padding or checking. Fields
            // A, B and C give A年B月C日, and an empty field leaves two labels side by side.
            oShape.TextFrame.TextRange.Text = dbjdszw[3] + "年" + dbjdszw[4] + "月" + dbjdszw[5] + "日";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////***********///
            if (this.SealPath.Length != 0)
            {
                // This empty 160-point box is the selected object when AddPicture runs. The
                // picture goes into this box's text rather than at fixed coordinates.
                oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 480, 160, 160, ref Nothing);
                oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                oShape.Select(ref Nothing);
                oShape.TextFrame.TextRange.Text = "";
                oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // LinkToFile false and SaveWithDocument true embed a copy of the image, so the
                // saved document does not refer back to the seal file. The picture goes inline
                // into the empty box's text range, centered by the alignment set above. A path
                // with no readable image makes the call throw, ending drawing on page two.
                wordDoc.InlineShapes.AddPicture(SealPath, false, true, oShape.TextFrame.TextRange);
            }
            // Footer label for page two at the same fixed y of 725 as the stub's footer.
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 725, 150, 20, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第二联附卷";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            /////副页第二页//*********/////
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // Separate what1, which1, count1 and name1 variables are needed because GoTo takes its
            // arguments by ref object. Here count1 targets page 3.
            object what1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object which1 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;

            object name1 = 3;
            object pageStart1 = this.wordApp.Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
            System.Object obj1 = ((Microsoft.Office.Interop.Word.Document)wordApp.ActiveDocument).Range(ref pageStart1, ref pageStart1);
            Orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 100, 100, 400, 620, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//字框边框线型为实线
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 120, 180, 35, ref Nothing);//检院名称
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";//设置文本属性
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//文本对齐方式
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//隐藏字框边框
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 155, 380, 40, ref Nothing);//逮捕二字
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Uses single spaces in the title, unlike page two's double spaces, at the same size
            // 24.
            oShape.TextFrame.TextRange.Text = "逮 捕 决 定 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 24;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////***********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 200, 380, 35, ref Nothing);//横线字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "————————————————————————";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*****///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 235, 380, 25, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*****///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 290, 115, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*******///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 290, 80, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(this.dbjdszw[0], 5);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 295, 290, 50, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "涉嫌";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 340, 290, 150, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(this.dbjdszw[1], 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////***********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 320, 380, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第六十条和第一百三十二条";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////********///
            pubfun.CurrentProgressForm.ProgressValue = 60;
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 350, 380, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "的规定，决定予以逮捕。";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 200, 380, 50, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "此致";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 410, 140, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbjdszw[2], 10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 190, 550, 300, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = dbjdszw[3] + "年" + dbjdszw[4] + "月" + dbjdszw[5] + "日";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////****************/////
            if (this.SealPath.Length != 0)
            {
                // Same seal box as on page two, 20 points higher. It depends only on SealPath
                // being non-empty, not on the file being present.
                oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 460, 160, 160, ref Nothing);
                oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                oShape.Select(ref Nothing);
                oShape.TextFrame.TextRange.Text = "";
                oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                wordDoc.InlineShapes.AddPicture(SealPath, false, true, oShape.TextFrame.TextRange);
            }
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 725, 150, 20, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第三联送达侦查机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //////副页3///
            pubfun.CurrentProgressForm.ProgressValue = 75;
            object what2 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object which2 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            object count2 = 4;

            object name2 = 4;
            object pageStart2 = this.wordApp.Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;
            System.Object obj2 = ((Microsoft.Office.Interop.Word.Document)wordApp.ActiveDocument).Range(ref pageStart2, ref pageStart2);
            Orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 100, 100, 400, 620, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;//字框边框线型为实线
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 120, 180, 35, ref Nothing);//检院名称
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";//设置文本属性
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//文本对齐方式
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//隐藏字框边框
            ////********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 155, 380, 40, ref Nothing);//逮捕二字
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮 捕 决 定 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 24;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////*************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 200, 380, 35, ref Nothing);//（回 执）字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（回 执）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////***************///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 235, 380, 30, ref Nothing);//横线字框
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "——————————————————————";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////**********///
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 110, 370, 380, 200, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);

            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "__________：人民检察院\n   你院______年____月____日以____________ 号逮捕决定\n书决定逮捕的犯罪嫌疑人_______已于______年_____月____\n日，由__________________________执行逮捕。\n    特此通知。";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /////////
            pubfun.CurrentProgressForm.ProgressValue = 90;
            // Blank date line for the receipt at x 330, right of center, just below the body box
            // that ends at y 570.
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 330, 580, 150, 30, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "   年     月     日";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            oShape = wordDoc.Shapes.AddTextbox(Orientation, 220, 725, 150, 20, ref Nothing);
            oShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第四联侦查机关退回后附卷";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped here, also when an exception is thrown above; Word
            // stays open and hidden for savetofile or CloseDocument.
            }
            finally
            {
                thPrint1.Abort();
            }
            // Reached only when the try block completed, so a failed build shows no message. The
            // box is shown on the calling thread and blocks until it is dismissed.
            System.Windows.Forms.MessageBox.Show("文书已生成");

        }
        /// <summary>
        /// Prints the active document of this Word instance with Word's default print settings,
        /// waiting until printing finishes. It must be called after liantoword and before savetofile, because savetofile
        /// quits Word.
        /// </summary>
        public void printfile()
        {
            // Every PrintOut argument after Background is Missing, so the page range, copy count
            // and printer come from Word's current settings.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes the document to the name captured by liantoword, then closes it and quits Word.
        /// No member of this instance can be used after this call.
        /// </summary>
        public void savetofile()  //直接写文件到临时文本
        {
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((String)strFileName))    //文件存在的话就删掉，否则生成的打印文本不正确
                System.IO.File.Delete((String)strFileName);
            // SaveAs receives only the file name; the file format and every other option are left
            // to Word.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document is closed before Quit. Because SaveAs has just saved it, Close needs no
            // save option.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document without saving changes, then quits Word. Use this instead of
        /// savetofile when no file should be written. Either one ends the instance.
        /// </summary>
        public void CloseDocument()      //关闭word
        {
            // wdDoNotSaveChanges goes to both Close and Quit, so neither the drawn document nor
            // any other document open in this Word instance is saved.
            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
