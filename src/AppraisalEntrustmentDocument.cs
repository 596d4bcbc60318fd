/*
 * Builds a three-page Word document through Office interop, with Word kept hidden. The constructor
 * starts Word and opens a blank document. The caller then sets the public text fields and filename
 * and calls liantoword, which places absolutely positioned text boxes on each page while a
 * progress form runs on a second thread. After that the caller can call printfile, and ends with
 * either savetofile or quit, which close the document and shut Word down. liantoword must run
 * before savetofile, because it is the only place that copies filename into the path that
 * savetofile saves to.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Holds one Word instance and one document for its whole life. No method reopens them once
    /// savetofile or quit has closed them, so each instance produces at most one document and must
    /// not be used after either of those calls.
    /// </summary>
    public class AppraisalEntrustmentDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor gives it a default, and it is
        /// read only when liantoword copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed object because SaveAs takes the path by ref object. It is assigned only in
        /// liantoword, so it stays null until that method has run.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The hidden Word instance created in the constructor. printfile calls PrintOut on it, and
        /// savetofile or quit shuts it down.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document added in the constructor. Every text box is added to its Shapes
        /// collection, and savetofile and quit close it.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref for every optional COM parameter that should take Word's
        /// default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Holds the split parts of MaterialContent used on the stub page. The array allocated in
        /// the constructor is replaced by liantoword, which reads indexes 0 to 5.
        /// </summary>
        private string[] materialFields;
        /// <summary>
        /// Holds the split parts of BodyContent used on pages two and three. liantoword replaces
        /// the array and reads indexes 0 to 10.
        /// </summary>
        private string[] bodyFields;
        /// <summary>
        /// Raw text for the stub's value boxes. liantoword passes it to pubfun.SplitPipeFields, so
        /// it must be set before that call.
        /// </summary>
        public string MaterialContent;
        /// <summary>
        /// Raw text for the body of pages two and three. It is split the same way as
        /// MaterialContent.
        /// </summary>
        public string BodyContent;
        /// <summary>
        /// Printed underlined beside 批准人 on the stub page only.
        /// </summary>
        public string Approver;
        /// <summary>
        /// Initialized in the constructor, but liantoword does not read it.
        /// </summary>
        public string Handler;
        /// <summary>
        /// Printed underlined beside 填发时间 on the stub page only.
        /// </summary>
        public string IssueDate;
        /// <summary>
        /// Printed underlined beside 填发人 on the stub page only.
        /// </summary>
        public string Issuer;
        /// <summary>
        /// Printed right-aligned under the title on all three pages.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Starts Word, creates the working document, and sets defaults so liantoword reads strings
        /// even if the caller sets none of the signer fields.
        /// </summary>
        public AppraisalEntrustmentDocument()
        {
            // Must be assigned before Documents.Add, because that call passes it by ref for all
            // four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Keeps Word hidden for the whole run. Printing and saving happen without the user
            // seeing the Word window.
            wordApp.Visible = false;
            // Passing Missing for every argument creates a blank document from Word's default
            // template. It becomes the active document that later Selection and GoTo calls act on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name used if the caller never sets filename. It is passed to SaveAs as
            // given.
            filename = "test";
            // Placeholder array. liantoword overwrites it with the result of SplitPipeFields
            // before any index is read.
            materialFields = new string[20];
            bodyFields = new string[30];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// Plain get and set over FileName. Setting it after liantoword has run has no effect on
        /// savetofile, which uses the copy taken at that time.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        /// <summary>
        /// Lays out the whole three-page document and reports progress at 5, 20, 40, 60, 80 and
        /// 100. It creates three blank pages, fills page one with a narrow stub, then moves the
        /// selection to page two and page three and fills each with the wide layout. Text boxes are
        /// placed by absolute point coordinates and sent behind text. A frame box with a visible
        /// border is drawn first, and every later box has its line hidden.
        /// </summary>
        public void liantoword()
        {
            // Captures the current filename for savetofile. This is why savetofile depends on
            // liantoword having run first.
            strFileName = filename;
            // A new progress form is created for each run and stored on pubfun, where the worker
            // thread started below and the ProgressValue updates in this method both reach it.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms cross-thread check for the whole process, so this thread
            // can set ProgressValue on a form driven by the other thread without an
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this thread blocks on the Word
            // calls. The finally block below stops it.
            Thread jd = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            jd.Start();
            // Any failure in the layout, such as a split result too short for the indexes read
            // below or a COM error, leaves through the finally block. The progress thread is
            // stopped, and the completion message is not shown.
            try
            {
            // Both arrays are indexed directly below, so materialFields needs at least 6 entries
            // and bodyFields at least 11. Fewer entries throw IndexOutOfRangeException and end
            // generation partway.
            materialFields = pubfun.SplitPipeFields(MaterialContent);
            bodyFields = pubfun.SplitPipeFields(BodyContent);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            #region 页面设置
            // CentimetersToPoints turns 2 cm into about 56.7 points for the left and right
            // margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the view of the hidden window and has no effect on the saved or printed
            // content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 is 595 by 842 points, which is what all the fixed coordinates below rely on. The
            // frames end at 720, and the footers run from 725 to 745, inside that height.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            #endregion
            #region 生成存根
            // breakType (a page break) is passed to InsertBreak twice below, and each break comes after the
            // selection is moved back to the document start. The result is three pages: the stub
            // on page one, the case-file copy on page two and the appraiser's copy on page three.
            Object breakType = WdBreakType.wdPageBreak;
            // Value 0 is wdCollapseEnd, so each Collapse leaves the insertion point after the
            // paragraph just typed and before the page break.
            Object collapseDirection = 0;
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseDirection);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref breakType);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseDirection);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref breakType);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            // Reused for every text box. Each assignment replaces the previous shape reference,
            // but the shape stays in the document.
            Shape sd;
            Microsoft.Office.Core.MsoTextOrientation jss = new Microsoft.Office.Core.MsoTextOrientation();
            // Overwrites the default value created on the line above. Every box in the document
            // uses horizontal text.
            jss = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame of the stub, 220 points wide by 620 tall, starting at 160,100. It has no text
            // and keeps its border so it draws the outline, and the following boxes sit inside it.
            sd = wordDoc.Shapes.AddTextbox(jss, 160, 100, 220, 620);
            // Every box is sent behind text, so the boxes sit on a layer under any body text in
            // the document.
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Moves Word's selection onto the shape before it is styled. Before each copy page,
            // the GoTo calls below reposition the selection at a page start.
            sd.Select(ref Nothing);
            sd.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            sd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            // Stub heading block, top to bottom: agency name at 120, title at 150, 存根 marker at
            // 185, dashed rule at 210 and the document number at 230. All of these are at fixed
            // positions, independent of the field lengths.
            sd = wordDoc.Shapes.AddTextbox(jss, 180, 120, 190, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "示例机关";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the line on content boxes means only the frame box draws a visible border.
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 180, 150, 190, 35);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "委 托 鉴 定 书";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 180, 185, 190, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "（存 根）";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 12;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 165, 210, 200, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "--------------------------------------";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 12;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 180, 230, 190, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // Right-aligned in a 190-point box, so the number ends near the right edge of the
            // stub's content column.
            sd.TextFrame.TextRange.Text = DocumentNumber;
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 12;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // First label and value row at top 280. From here on, labels sit near left 170 and
            // values to their right.
            sd = wordDoc.Shapes.AddTextbox(jss, 170, 280, 50, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "案由";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Height is 33 points times the value CountChunks returns for materialFields[0] with
            // 11. A return of 1 gives 33, and a return of 3 gives 99. The same 11 is passed to
            // underline on the next text assignment.
            sd = wordDoc.Shapes.AddTextbox(jss, 215, 280, 160, 33 * pubfun.CountChunks(materialFields[0], 11));
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[0], 11);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            // Underline covers the whole box text, so any padding that pubfun.underline returns is
            // underlined as well.
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Each row below the first is placed 30 points under the one above, plus 33 points for
            // every extra line in the fields above it. If CountChunks returns 1, the term 33*(1-1)
            // adds nothing, so this label lands at 310. If it returns 2, the label lands at 343.
            sd = wordDoc.Shapes.AddTextbox(jss, 170, 310 + 33 * (pubfun.CountChunks(materialFields[0], 11) - 1), 180, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress is updated at fixed points in the layout rather than measured per box.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The top offset for materialFields[0] here, and in every later row, uses CountChunks
            // with 10. The box height comes from materialFields[1] with 14.
            sd = wordDoc.Shapes.AddTextbox(jss, 170, 340 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1), 200, 33 * pubfun.CountChunks(materialFields[1], 14));
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[1], 14);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The base is 370, and two extra-line terms now apply. For example, if CountChunks
            // returns 2 for materialFields[0] and 3 for materialFields[1], the top is 370 + 33 +
            // 66 = 469.
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 370 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1), 120, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "鉴定单位（人员）";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Same top as the 鉴定单位（人员） label, to its right at left 285. The height is fixed at 30,
            // so materialFields[2] never pushes later rows down.
            sd = wordDoc.Shapes.AddTextbox(jss,
                285, 370 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1), 85, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[2], 5);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 400 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1), 85, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "送检材料";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 送检材料 value box. Its height grows with CountChunks for materialFields[3] with 9, and
            // the next row adds 33 for each extra line.
            sd = wordDoc.Shapes.AddTextbox(jss,
                235, 400 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1),
                135, 33 * pubfun.CountChunks(materialFields[3], 9));
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[3], 9);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Base 430 plus three extra-line terms. The term for materialFields[3] first appears
            // here, below the box that it sized.
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 430 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1) +
                33 * (pubfun.CountChunks(materialFields[3], 9) - 1), 85, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "鉴定要求";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 鉴定要求 value box. Its height comes from CountChunks for materialFields[4] with 9, and
            // every later row includes that term.
            sd = wordDoc.Shapes.AddTextbox(jss,
                235, 430 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1) +
                33 * (pubfun.CountChunks(materialFields[3], 9) - 1),
                135, 33 * pubfun.CountChunks(materialFields[4], 9));
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[4], 9);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // From here to 填发时间, every row uses the same four extra-line terms, and only the base
            // steps by 30: 460, 490, 520, 550. With no extra lines, the last row ends at 580. Four
            // extra lines in total end it at 712, inside the frame bottom of 720. Five extra lines
            // end it at 745, which passes the frame and the footer at 725.
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 460 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1)
                + 33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 75, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "批准人";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                225, 460 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1) +
                33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // The 10 passed to underline matches the other single-line signer boxes. Approver
            // comes straight from the public field and is not split.
            sd.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Reached after the 批准人 row, so roughly half of the stub's boxes are done.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 490 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1)
                + 33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 75, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "送检人";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                225, 490 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1)
                + 33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // materialFields[5] fills the 送检人 value. It is the highest index of that array read
            // anywhere.
            sd.TextFrame.TextRange.Text = pubfun.underline(materialFields[5], 10);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 520 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1)
                + 33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 75, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "填发人";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                225, 520 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1)
                + 33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // Issuer comes from the public field, not from MaterialContent.
            sd.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                170, 550 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1) +
                33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1), 85, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "填发时间";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss,
                235, 550 + 33 * (pubfun.CountChunks(materialFields[0], 10) - 1) + 33 * (pubfun.CountChunks(materialFields[1], 14) - 1) +
                33 * (pubfun.CountChunks(materialFields[3], 9) - 1) + 33 * (pubfun.CountChunks(materialFields[4], 9) - 1),
                135, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // IssueDate is printed as given, with no date formatting applied here.
            sd.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Footer at a fixed top of 725, not shifted by the extra-line terms, so long fields do
            // not move it.
            sd = wordDoc.Shapes.AddTextbox(jss, 230, 725, 100, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "第一联统一保存";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 11;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion
            pubfun.CurrentProgressForm.ProgressValue = 60;
            #region 生成副本
            // The next four variables are passed by ref to Selection.GoTo, which is why they are
            // object-typed locals rather than literals.
            Object WdGoToPage = WdGoToItem.wdGoToPage;
            Object goToDirection = WdGoToDirection.wdGoToAbsolute;
            Object pages = 2;
            // Passed as the Name argument alongside the Count of 2. With wdGoToAbsolute this
            // targets page 2, which exists because of the page breaks inserted above.
            Object name = 2;
            // GoTo moves the selection to the start of page 2. Start is the character position
            // there.
            Object StartPage = ((_Application)wordApp.Application).Selection.GoTo(ref WdGoToPage, ref goToDirection, ref pages, ref name).Start;
            ((_Document)((_Application)wordApp.Application).ActiveDocument).Range(ref StartPage, ref StartPage);
            jss = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The copy pages use a wider frame than the stub: 400 by 620 at 100,100, with content
            // boxes 380 wide from left 110.
            sd = wordDoc.Shapes.AddTextbox(jss, 100, 100, 400, 620);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            sd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 120, 380, 35);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "示例机关";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Same title as the stub, but at 24 points, and the heading boxes are 380 wide.
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 155, 380, 40);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "委 托 鉴 定 书";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 24;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 200, 380, 35);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // This marker line exists only on page 2. Page 3 has no such box, so each of its rows
            // sits 30 points higher than the matching row here.
            sd.TextFrame.TextRange.Text = "（副  本）";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 235, 380, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "————————————————————————";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 265, 380, 25);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = DocumentNumber;
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 12;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // A full-width colon is appended after the underlined field, and since underline is
            // applied to the whole range, the colon is underlined too.
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 320, 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0], 9) + "：";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The body sentence alternates fixed phrases at 14 points with underlined fields at 13
            // points, each in its own box, on rows at 350, 380, 410, 440, 470 and 500. The boxes
            // have fixed sizes, so no field length moves any other box on this page.
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 350, 100, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "  本院侦查的";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 205, 350, 285, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 20);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 380, 50, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // bodyFields[2] goes in a 50-point box with 2 passed to underline. The next phrase
            // starts at 155, overlapping this box by 5 points.
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 2);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 155, 380, 95, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "一案，需对";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 245, 380, 245, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 17);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 410, 130, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "进行鉴定，现委托";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 235, 410, 120, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 8);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 350, 410, 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = " 按下列要求进行鉴";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 440, 230, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "定，请将结论送交我院。鉴定要求：";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 335, 440, 155, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 10);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 470, 380, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // bodyFields[6] and bodyFields[7] each fill a full-width row with 27 passed to
            // underline. The second row is 15 points narrower to leave room for the closing mark.
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[6], 27);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 500, 365, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[7], 27);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Sentence-ending mark placed at 466 on the bodyFields[7] row, within the last points
            // of that row's 365-point box.
            sd = wordDoc.Shapes.AddTextbox(jss, 466, 500, 20, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "。";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 260, 600, 200, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // Joined with the 年, 月 and 日 characters, in that order. Fields "A", "B" and "C" print
            // as A年B月C日. Empty fields leave just the characters.
            sd.TextFrame.TextRange.Text = bodyFields[8] + "年" + bodyFields[9] + "月" + bodyFields[10] + "日";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed footer at 725, like the stub's. Only its text and horizontal position differ
            // between pages.
            sd = wordDoc.Shapes.AddTextbox(jss, 220, 725, 150, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "第二联附卷";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 11;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion
            pubfun.CurrentProgressForm.ProgressValue = 80;
            #region 生成副联
            // Reuses the ref locals from page 2 with new values. pages and name both become 3, so
            // the selection moves to the start of the third page.
            WdGoToPage = WdGoToItem.wdGoToPage;
            goToDirection = WdGoToDirection.wdGoToAbsolute;
            pages = 3;
            name = 3;
            StartPage = ((_Application)wordApp.Application).Selection.GoTo(ref WdGoToPage, ref goToDirection, ref pages, ref name).Start;
            ((_Document)((_Application)wordApp.Application).ActiveDocument).Range(ref StartPage, ref StartPage);
            jss = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 repeats page 2's box sizes, fonts and text, with every top from the rule line
            // down 30 points higher.
            sd = wordDoc.Shapes.AddTextbox(jss, 100, 100, 400, 620);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            sd.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 120, 380, 35);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "示例机关";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 155, 380, 40);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "委 托 鉴 定 书";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 24;
            sd.TextFrame.TextRange.Font.Bold = 1;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 200, 380, 35);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            // The rule line takes the top of 200 that page 2 used for its marker. The document
            // number follows at 235 instead of 265.
            sd.TextFrame.TextRange.Text = "————————————————————————";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 18;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 235, 380, 25);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = DocumentNumber;
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 12;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Top 290 here matches page 2's 320 minus 30. The same offset applies to each body row
            // down to 。 at 470, while the date at 600 and the footer at 725 match page 2.
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 290, 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0], 9) + "：";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 320, 100, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "  本院侦查的";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 205, 320, 285, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 20);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 350, 50, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 2);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 155, 350, 95, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "一案，需对";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 245, 350, 245, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 17);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 380, 130, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "进行鉴定，现委托";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 235, 380, 120, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 8);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 350, 380, 140, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = " 按下列要求进行鉴";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 410, 230, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "定，请将结论送交我院。鉴定要求：";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 335, 410, 155, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 10);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 440, 380, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[6], 27);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 110, 470, 365, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = pubfun.underline(bodyFields[7], 27);
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 13;
            sd.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 466, 470, 20, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "。";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            sd = wordDoc.Shapes.AddTextbox(jss, 260, 600, 200, 30);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = bodyFields[8] + "年" + bodyFields[9] + "月" + bodyFields[10] + "日";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 14;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // This footer is wider than page 2's (190 versus 150 points) to fit the longer text,
            // and is shifted left to 200.
            sd = wordDoc.Shapes.AddTextbox(jss, 200, 725, 190, 20);
            sd.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sd.Select(ref Nothing);
            sd.TextFrame.TextRange.Text = "第三联送达受委托鉴定单位（人员）";
            sd.TextFrame.TextRange.Font.Name = "宋体";
            sd.TextFrame.TextRange.Font.Size = 11;
            sd.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            sd.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion
            // Set just before leaving the try block. The finally block aborts the progress thread
            // right after, so this value may not be seen for long.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs on success and on failure, so the progress thread never outlives this call.
                // Abort raises a ThreadAbortException inside that thread.
                jd.Abort();
            }
            // Reached only when layout finished without an exception. Otherwise the exception
            // propagates after the finally block, and no message is shown.
            MessageBox.Show("文书已生成");

        }

        /// <summary>
        /// Prints the active document, which is the one built by liantoword. It must be called
        /// after liantoword and before savetofile or quit, because those close the document and
        /// quit Word.
        /// </summary>
        public void printfile()
        {
            // Background set to false makes PrintOut return only after Word has finished handing
            // the job to the printer, so a following savetofile or quit does not cut printing
            // short.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves to the path captured by liantoword, then closes the document and quits Word. After
        /// this call, the object cannot be used again.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at that path is removed first, so the saved document replaces it.
            // The path is cast back from object and used as given, with no directory handling.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            ((_Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            ((_Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the hidden Word process. wordApp and wordDoc still hold references, but any
            // further call through them fails.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the session without keeping the generated document. This is the alternative to
        /// savetofile and must not be called after it.
        /// </summary>
        public void quit()
        {
            // Closing with wdDoNotSaveChanges discards the generated pages without prompting,
            // which matters because the Word window is hidden and could not show a save dialog.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            ((_Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
