/*
 * Builds a four-page detention decision form in a hidden Word instance by placing text boxes at
 * fixed positions, then prints, saves or discards it. The constructor starts Word and opens a
 * blank document. Callers then set the public text fields and filename and call liantoword, which
 * splits CaseReason and SuspectInfo into indexed fields and inserts three page breaks. It then
 * fills page 1 (stub), pages 2 and 3 (copies) and page 4 (receipt), while a progress form runs on
 * a second thread. printfile, savetofile and Quit all act on the same wordApp and wordDoc; the
 * last two close the document and quit Word, so printing must come first. savetofile writes to the
 * path that liantoword captured in strFileName.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using MSO = Microsoft.Office.Core;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// 拘留决定书Word生成类
    /// 功能描述：
    /// 生成Word文件
    /// 打印Word文件
    /// 保存Word文件
    /// </summary>
    public class DetentionDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName before any drawing starts.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the file name, needed because Word's SaveAs takes its arguments by
        /// ref as object. Only liantoword fills it in, so savetofile sees a null path if liantoword
        /// has not run on this instance.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application created in the constructor. It stays running until savetofile or
        /// Quit calls Quit on it, and every other method reaches Word through it.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document every method works on: liantoword draws shapes into it, printfile
        /// prints it through wordApp, and savetofile saves and closes it.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM argument the code
        /// leaves at Word's default, such as the anchor of each text box and the extra options of
        /// SaveAs and PrintOut.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields of CaseReason after splitting. liantoword reads indices 0 to 2 and uses them on
        /// the stub page only.
        /// </summary>
        private string[] jljdscg;
        /// <summary>
        /// Fields of SuspectInfo after splitting. liantoword reads indices 0 to 11 and places them
        /// on the two copy pages; the stub and receipt pages do not use them.
        /// </summary>
        private string[] jljdsfb;
        /// <summary>
        /// Unlike the other public strings, CaseReason and SuspectInfo get no starting value in the
        /// constructor, so they stay null until the caller assigns them before liantoword.
        /// </summary>
        public string CaseReason;
        public string SuspectInfo;
        public string ApproverName;
        public string HandlerName;
        public string IssueDate;
        public string IssuerName;
        public string DocumentNumber;

        /// <summary>
        /// Starts a hidden Word instance and adds one blank document, so each object holds its own
        /// Word instance from construction until savetofile or Quit. The names, date and document
        /// number are set to empty strings, so any field the caller leaves unset still passes a
        /// string to the text boxes and to pubfun.underline.
        /// </summary>
        public DetentionDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // Documents.Add with all four optional arguments missing creates a document from
            // Word's default template. It becomes the active document that liantoword later
            // reaches through wordApp.Application.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                                                  ref Nothing, ref Nothing);
            // Default output name. It is used only if the caller does not change filename before
            // liantoword captures it.
            this.filename = "test";
            // liantoword replaces both arrays with the results of pubfun.SplitPipeFields, so the
            // lengths given here do not limit the indices read later.
            jljdscg = new string[7];
            jljdsfb = new string[16];
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// Plain wrapper over FileName. The value is read once, at the start of liantoword, so
        /// changing it afterwards does not change where savetofile writes.
        /// </summary>
        public string filename
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }
        }
        /// <summary>
        /// 将数据储存进Word中
        /// 存储内容取决于所得参数
        /// </summary>
        public void liantoword()
        {
            // Captures the save path now; savetofile later relies on this value rather than on the
            // property.
            strFileName = this.filename;
            // The new progress form is stored in the shared pubfun.CurrentProgressForm before the
            // thread starts. That way pubfun.showjinchengforprint and the ProgressValue
            // assignments below refer to the same form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Control.CheckForIllegalCrossThreadCalls is static, so turning it off here affects
            // every control in the process from now on. With it on, touching a control from a
            // thread other than the one that created it throws InvalidOperationException when a
            // debugger is attached.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread, so it can keep going while this thread
            // is tied up in the long series of Word calls below.
            System.Threading.Thread t = new System.Threading.Thread(pubfun.showjinchengforprint);
            t.Start();
            // The try block only guards the progress thread. If a Word call or an index throws,
            // the exception passes on to the caller after the finally block, and the completion
            // message below is not shown.
            try
            {

            // Both split results are indexed directly below: jljdscg up to [2] and jljdsfb up to
            // [11]. If a split yields fewer elements, the indexing throws IndexOutOfRangeException
            // partway through the drawing, and the finally block still stops the progress thread.
            jljdscg = pubfun.SplitPipeFields(CaseReason);
            jljdsfb = pubfun.SplitPipeFields(SuspectInfo);
            // Progress milestones are 5, 25, 45, 75 and 100. They are set after parsing and after
            // each finished page, so the value reflects pages built, not time spent.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints turns 2 cm into about 56.7 points, the unit PageSetup uses. The
            // same value is applied to both side margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(System.Single.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(System.Single.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Paper is set to A4 portrait before the page size is read back on the next two lines.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            // Truncating casts of the page size in points. For A4 portrait these are about 841.9
            // and 595.3, giving 841 and 595.
            int k = (int)wordApp.Selection.PageSetup.PageHeight;
            int w = (int)wordApp.Selection.PageSetup.PageWidth;
            //将起始页设置为目标页
            object pageBreak = Word.WdBreakType.wdPageBreak;
            // Collapsing to the end puts the break at the cursor after the new paragraph instead
            // of over any selected text.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            ((Word._Application)wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            // Every element of the form is a floating text box at fixed coordinates in points:
            // left, top, width, height. box1 and box2 always hold only the most recent shape and
            // are reassigned for each new box.
            Word.Shape box1, box2;
            MSO.MsoTextOrientation textOri = default(MSO.MsoTextOrientation);
            textOri = MSO.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 1 is the narrow stub. This empty bordered box, 220 wide and 620 high from (160,
            // 100), frames the other stub boxes, which all sit between x 165 and 375.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 160, 100, 220, 620, ref Nothing);
            // Every box gets the same sequence: placed behind text, selected, then given text,
            // font and alignment, with its border hidden. Only this outer frame keeps a visible
            // solid single border.
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.Line.DashStyle = MSO.MsoLineDashStyle.msoLineSolid;
            box1.Line.Style = MSO.MsoLineStyle.msoLineSingle;
            // Header line of the stub, centred and bold at size 14 inside a 190-wide box.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 180, 120, 190, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "示例县人民检察院";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.Font.Bold = 1;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the border leaves only the outer frame visible, so the boxes read as plain
            // lines of text on the form.
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 180, 150, 190, 35, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            // Stub headings use sizes 14, 18 and 12. The copy pages further down use 18 and 24 for
            // the same header and title lines.
            box1.TextFrame.TextRange.Text = "拘 留 决 定 书";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 18;
            box1.TextFrame.TextRange.Font.Bold = 1;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 180, 185, 190, 20, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "（存 根）";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 12;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 165, 210, 200, 20, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            // A row of hyphens acts as the divider on the stub. The later pages use a row of em
            // dashes at size 18 instead.
            box1.TextFrame.TextRange.Text = "--------------------------------------";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 12;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 180, 230, 190, 20, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            // DocumentNumber is written unchanged and right-aligned here and on the two copy
            // pages; the receipt page does not show it.
            box1.TextFrame.TextRange.Text = DocumentNumber;
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 12;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 280, 50, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "案由";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // The box height grows by 33 points for each unit that pubfun.CountChunks returns for
            // the case reason with argument 11, the same argument given to pubfun.underline for
            // its text. With a count of 3 the box is 99 points high.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 215, 280, 160, 33 * pubfun.CountChunks(jljdscg[0], 11), ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(jljdscg[0], 11);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // Rows below the case reason move down 33 points for each count above 1. With
            // CountChunks returning 2, this label moves from 310 to 343; a count of 0 would move
            // it up 33, into the case-reason row.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 310 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1), 180, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // The suspect-info box starts one 30-point row below its label and uses the same
            // 33-per-count height, with argument 14. Its count feeds the vertical offset of every
            // row after it.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 340 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(jljdscg[1], 14), ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(jljdscg[1], 14);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // From here on, each row adds both offsets. For example, counts of 2 and 3 give 370 +
            // 33 + 66 = 469 for this row, and each later row keeps its 30-point spacing from it.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 370 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 80, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "拘留原因";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // The detention-reason value sits to the right of its label on the same row and takes
            // jljdscg[2] at a fixed 30-point height. Unlike the two fields above, it gets no extra
            // rows for longer text.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 235, 370 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 135, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(jljdscg[2], 9);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 400 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 75, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "批准人";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // The approver, handler and issuer values come from the public fields, not from the
            // split arrays. Each value box sits at x 225, beside its label at x 170.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 225, 400 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 140, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 430 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 75, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "承办人";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 225, 430 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 140, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 460 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 75, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "填发人";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 225, 460 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 140, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // This is the last data row. Its top is 490 plus both offsets, so if the two counts
            // add more than 6 extra rows in total, its bottom edge passes the frame's bottom at
            // 720. For example, 7 extra rows give a top of 721.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 170, 490 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 85, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "填发时间";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 14;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            box1 = wordDoc.Shapes.AddTextbox(textOri, 235, 490 + 33 * (pubfun.CountChunks(jljdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jljdscg[1], 14) - 1), 135, 30, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 13;
            box1.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            // Footer for the first copy, placed at y 725, just below the frame that ends at 720.
            box1 = wordDoc.Shapes.AddTextbox(textOri, 230, 725, 100, 20, ref Nothing);
            box1.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box1.Select(ref Nothing);
            box1.TextFrame.TextRange.Text = "第一联统一保存";
            box1.TextFrame.TextRange.Font.Name = "宋体";
            box1.TextFrame.TextRange.Font.Size = 11;
            box1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box1.Line.Visible = MSO.MsoTriState.msoFalse;
            //转入下一页
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of the
            // given page. Count 2 targets the second of the four pages made by the earlier page
            // breaks, and Start holds the character position there.
            object whatItem = Word.WdGoToItem.wdGoToPage;
            object Which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object Name = 2;
            object targetPage = ((Word._Application)wordApp.Application).Selection.GoTo(ref whatItem, ref Which, ref count, ref Name).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref targetPage, ref targetPage);
            textOri = MSO.MsoTextOrientation.msoTextOrientationHorizontal;
            // Pages 2 to 4 share a wider frame, 400 by 620 at (100, 100), with their content boxes
            // spanning x 110 to 490.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 100, 100, 400, 620, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.Line.DashStyle = MSO.MsoLineDashStyle.msoLineSolid;
            box2.Line.Style = MSO.MsoLineStyle.msoLineSingle;
            // The copy pages repeat the stub's header, title and document number, but in wider
            // 380-point boxes and larger fonts.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 120, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "示例县人民检察院";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 155, 380, 40, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "拘  留  决  定  书";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 24;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 200, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "（副  本）";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 235, 380, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "————————————————————————";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 265, 380, 25, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = DocumentNumber;
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 12;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // The body sentence is built from fixed label boxes alternating with underlined value
            // boxes, placed by hand so each value follows its label. Neighbouring boxes overlap by
            // 5 points: this label runs from 110 to 220 and the next box begins at 215.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 320, 110, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 215, 320, 75, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            // Suspect name from jljdsfb[0], placed after the suspect label, with argument 4 passed
            // to pubfun.underline.
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[0], 4);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 285, 320, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，性别";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 340, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            // Gender value from jljdsfb[1], in a 30-point box between the gender label and the
            // born-in label.
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[1], 1);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 365, 320, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，生于";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 420, 320, 45, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            // Birth year from jljdsfb[2], followed by the year character at x 460 at the right
            // edge of the row.
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[2], 4);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 460, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "年";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // The sentence wraps to a new 30-point row at y 350, which continues with the birth
            // month from jljdsfb[3] and the day from jljdsfb[4].
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 350, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[3], 2);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 135, 350, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "月";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 160, 350, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[4], 2);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 185, 350, 90, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "日，居住在";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // The residence value from jljdsfb[5] uses font size 12 instead of 13 and sits 8
            // points lower than its row, at 358 instead of 350.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 270, 358, 125, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[5], 9);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 12;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 390, 350, 75, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，因涉嫌";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // jljdsfb[6] fills the 30-point slot after the on-suspicion-of label at the end of the
            // second row. jljdsfb[7] then opens the third row.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 460, 350, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[6], 1);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 380, 125, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[7], 8);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // The fixed statement starts after jljdsfb[7] on the third row and continues in the
            // full-width box on the next row.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 230, 380, 260, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，根据《中华人民共和国刑事诉讼法》第";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // Second line of the fixed statement. It finishes the sentence begun in the previous
            // box and ends the data-driven part of the body.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 410, 380, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "一百三十二条的规定，本院决定对其刑事拘留，请即执行。";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 220, 440, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "此致";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // jljdsfb[8] goes on its own line below the closing salutation box, with argument 14
            // passed to pubfun.underline.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 470, 200, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[8], 14);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // The date is joined from jljdsfb[9], [10] and [11] with the year, month and day
            // characters, without pubfun.underline or underlining. If all three fields are empty,
            // the box shows only those three characters.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 250, 600, 200, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = jljdsfb[9] + "年" + jljdsfb[10] + "月" + jljdsfb[11] + "日";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // Footer for the second copy, at the same y 725 as the stub's footer.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 220, 725, 150, 20, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "第二联附卷";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 11;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            //转入下一页
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // Same GoTo sequence as for page 2, with count 3 moving the selection to the third
            // page before its shapes are added.
            object whatItem1 = Word.WdGoToItem.wdGoToPage;
            object Which1 = Word.WdGoToDirection.wdGoToAbsolute;
            object count1 = 3;
            object Name1 = 3;
            object targetPage1 = ((Word._Application)wordApp.Application).Selection.GoTo(ref whatItem1, ref Which1, ref count1, ref Name1).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref targetPage1, ref targetPage1);
            textOri = MSO.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 repeats page 2's frame, data and x positions but has no subtitle box. Every
            // row from the document number to the line with jljdsfb[8] therefore sits 30 points
            // higher, for example the suspect row at 290 instead of 320.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 100, 100, 400, 620, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.Line.DashStyle = MSO.MsoLineDashStyle.msoLineSolid;
            box2.Line.Style = MSO.MsoLineStyle.msoLineSingle;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 120, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "示例县人民检察院";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 155, 380, 40, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "拘  留  决  定  书";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 24;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 200, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "————————————————————————";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 235, 380, 25, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = DocumentNumber;
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 12;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 290, 110, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 215, 290, 75, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[0], 4);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 285, 290, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，性别";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 340, 290, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[1], 1);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 365, 290, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，生于";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 420, 290, 45, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[2], 4);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 460, 290, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "年";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[3], 2);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 135, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "月";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 160, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[4], 2);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 185, 320, 90, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "日，居住在";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 270, 328, 125, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[5], 9);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 12;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 390, 320, 75, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，因涉嫌";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 460, 320, 30, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[6], 1);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 350, 125, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[7], 8);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 230, 350, 260, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "，根据《中华人民共和国刑事诉讼法》第";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 380, 380, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "一百三十二条的规定，本院决定对其刑事拘留，请即执行。";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 220, 410, 60, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "此致";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 440, 200, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = pubfun.underline(jljdsfb[8], 14);
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 13;
            box2.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 250, 600, 200, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = jljdsfb[9] + "年" + jljdsfb[10] + "月" + jljdsfb[11] + "日";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // Footer for the third copy. It is the only wording on this page besides the subtitle
            // that differs from page 2.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 220, 725, 150, 20, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "第三联送达执行机关";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 11;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 75;
            //转入下一页
            object whatItem2 = Word.WdGoToItem.wdGoToPage;
            object Which2 = Word.WdGoToDirection.wdGoToAbsolute;
            object count2 = 4;
            object Name2 = 4;
            object targetPage2 = ((Word._Application)wordApp.Application).Selection.GoTo(ref whatItem2, ref Which2, ref count2, ref Name2).Start;
            ((Word._Document)((Word._Application)wordApp.Application).ActiveDocument).Range(ref targetPage2, ref targetPage2);
            textOri = MSO.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 4 is the return receipt. It has the same frame and headings as page 2, but it
            // reads none of the input fields: its body and date line are fixed text with blanks.
            box2 = wordDoc.Shapes.AddTextbox(textOri, 100, 100, 400, 620, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.Line.DashStyle = MSO.MsoLineDashStyle.msoLineSolid;
            box2.Line.Style = MSO.MsoLineStyle.msoLineSingle;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 120, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "示例县人民检察院";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 155, 380, 40, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "拘  留  决  定  书";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 24;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 200, 380, 35, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "（回  执）";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.Font.Bold = 1;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 235, 380, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "————————————————————————";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 18;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 110, 315, 380, 200, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            // The embedded \n breaks split the receipt text into five lines inside one
            // 200-point-high box, so the blanks line up without separate boxes.
            box2.TextFrame.TextRange.Text = "____________________人民检察院：\n    你院_______年___月___日以_______号拘留决定书决定\n拘留的犯罪嫌疑人__________已于_____年____月____日，由\n______________执行拘留。\n     特此通知。";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 250, 600, 200, 30, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "   年   月   日 ";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 14;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            box2 = wordDoc.Shapes.AddTextbox(textOri, 200, 725, 190, 20, ref Nothing);
            box2.ZOrder(MSO.MsoZOrderCmd.msoSendBehindText);
            box2.Select(ref Nothing);
            box2.TextFrame.TextRange.Text = "第四联执行机关执行后退回附卷";
            box2.TextFrame.TextRange.Font.Name = "宋体";
            box2.TextFrame.TextRange.Font.Size = 11;
            box2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            box2.Line.Visible = MSO.MsoTriState.msoFalse;
            // All four pages are finished; the finally block runs next and then the confirmation
            // message.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Abort raises ThreadAbortException on the progress thread to end it. Because it
                // sits in finally, it runs both after success and when a Word call above has
                // thrown.
                t.Abort();
            }
            // Reached only when every step succeeded. The message box is modal, so liantoword does
            // not return until the user dismisses it.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// 打印Word文件
        /// </summary>
        public void printfile()
        {
            // With Background false, PrintOut waits for Word's printing to finish before
            // returning. It must run before savetofile or Quit, because both quit the Word
            // instance it uses.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                 ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 保存Word文件
        /// </summary>
        public void savetofile()
        {
            //如果文件已经存在就直接删除
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // Saves to the path captured by liantoword, with every other option left to Word,
            // including the file format. The File.Exists check above resolves a relative path,
            // such as the default "test", against the process's current directory.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                     ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                     ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                     ref Nothing);
            // After saving, the document is closed and Word quits, so this object cannot print or
            // save again. A new DetentionDocument is needed for the next form.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 退出不保存（原文档内容将被清除）
        /// </summary>
        public void Quit()
        {
            // wdDoNotSaveChanges is passed to both Close and Quit, so Word neither prompts nor
            // writes the generated pages to disk, and the instance is shut down.
            object saveOption = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveOption, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveOption, ref Nothing, ref Nothing);
        }
    }
}
