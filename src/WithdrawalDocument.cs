/*
 * Draws a three-page "撤回起诉决定书" form in a hidden Word instance, using absolutely positioned text
 * boxes on a blank document. The caller sets the public text fields and calls liantoword to lay
 * out the pages. It may then call printfile, and ends with savetofile or quit, which are the only
 * places the Word process started by the constructor is closed. liantoword splits CaseCauseText
 * and DefendantText with pubfun.SplitPipeFields into two field arrays. While it draws, a progress
 * form runs on a second thread and liantoword updates its ProgressValue as the pages are built.
 */
using System;
using System.Linq;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using wd = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document from construction until savetofile
    /// or quit ends them; an instance is not reusable after either of those calls.
    /// </summary>
    public class WithdrawalDocument
    {
        /// <summary>
        /// Backing field for the filename property; the constructor sets it to "test" through the
        /// property.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Held as object because Word's SaveAs takes the path by reference. It is copied from
        /// filename at the start of liantoword, so changing filename after that call does not
        /// change where savetofile writes.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// A separate Word process per instance, kept invisible; it keeps running until Quit is
        /// called in savetofile or quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The document every text box is added to. Because Documents.Add makes it the active
        /// document, wordApp.Selection and ActiveDocument in liantoword act on it.
        /// </summary>
        private Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Missing.Value, passed by reference for every optional COM parameter so Word applies its
        /// own default; it has to be an object variable because the Interop signatures take ref
        /// object.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Field values for the first page (the stub). After liantoword splits CaseCauseText,
        /// indices 0 to 4 are read.
        /// </summary>
        string[] qbhshjdshcg;
        /// <summary>
        /// Field values for pages two and three. After liantoword splits DefendantText, indices 0
        /// to 6 are read.
        /// </summary>
        string[] qbhshjdshzw;
        /// <summary>
        /// Source text for qbhshjdshcg. The constructor leaves it null, and liantoword passes it
        /// straight to pubfun.SplitPipeFields.
        /// </summary>
        public string CaseCauseText;
        /// <summary>
        /// Source text for qbhshjdshzw, likewise left null by the constructor and split in
        /// liantoword.
        /// </summary>
        public string DefendantText;
        /// <summary>
        /// Approver, Handler and Issuer each fill one underlined row on the stub page (width
        /// argument 10); IssueDate fills the last row (width argument 11).
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed unchanged and right-aligned on all three pages.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Starts Word and creates the blank document immediately, so merely constructing an
        /// instance launches a process that only savetofile or quit will end.
        /// </summary>
        public WithdrawalDocument()
        {
            // Assigned first because Documents.Add below already needs it for its omitted
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Hidden so the user never sees the boxes being drawn; the result is only seen through
            // printing or the saved file.
            wordApp.Visible = false;
            // All four optional arguments are omitted, so Word creates a new blank document from
            // its default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default path, set through the property; liantoword copies whatever filename holds at
            // call time into strFileName.
            filename = "test";
            // Placeholder arrays only. liantoword replaces both with the arrays returned by
            // SplitPipeFields, so these lengths of 8 and 15 do not limit the input.
            qbhshjdshcg = new string[8];
            qbhshjdshzw = new string[15];
            // The signer, date and number fields default to empty strings so an unset value prints
            // as an empty field. The two split sources are not initialized here.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Plain get/set over FileName. The value is read only once, at the start of liantoword.
        /// </summary>
        public string filename
        {
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }
        /// <summary>
        /// Builds the whole form in one pass. It starts the progress thread, splits the inputs,
        /// sets up A4 portrait pages, and inserts two page breaks to get three pages. It then adds
        /// the stub boxes on page 1, jumps to page 2 for the copy, and jumps to page 3 for the
        /// final copy. Progress moves through 5, 20, 40, 60 and 100.
        /// </summary>
        public void liantoword()
        {
            // Captures the save path now; savetofile uses this copy, not the property.
            strFileName = filename;
            // The form goes into the shared pubfun.CurrentProgressForm slot before the thread
            // starts; every ProgressValue update below goes through that same slot.
            pubfun.CurrentProgressForm = new showjincheng();
            // Static and process-wide: turns off the Windows Forms cross-thread check, so setting
            // ProgressValue from this thread on a form used by another thread does not raise
            // InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // A new Thread defaults to a foreground thread, so it is stopped explicitly by the
            // Abort in the finally block rather than by the process ending.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            // Everything that can fail runs inside try so that the finally block always stops the
            // progress thread, whether or not the layout completes.
            try
            {
            // Indices 0 to 4 of this result are used below. A result with fewer than five elements
            // raises IndexOutOfRangeException; the finally block then aborts the thread and the
            // exception propagates out of liantoword.
            qbhshjdshcg = pubfun.SplitPipeFields(CaseCauseText);
            // Indices 0 to 6 of this result are used on pages two and three, so it needs at least
            // seven elements to avoid the same exception.
            qbhshjdshzw = pubfun.SplitPipeFields(DefendantText);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // 2 cm on each side, converted to points (about 56.7 pt) because PageSetup margins are
            // in points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. The frames (top 100, height 620, so bottom
            // 720) and the footers at 725 all fit inside that height.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // pageBreak holds the page-break type for InsertBreak, and collapseEnd holds wdCollapseEnd (0), used
            // as the collapse direction. Both are boxed objects because the Interop calls take
            // them by reference.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Each of the two rounds types a paragraph mark, collapses to its end, and inserts a
            // page break there. Two breaks give the three pages the later GoTo calls jump to.
            wordApp.Application.Selection.TypeParagraph();                          //插入段落
            wordApp.Application.Selection.Collapse(ref collapseEnd); //折叠选定范围
            wordApp.Application.Selection.InsertBreak(ref pageBreak); //插入分页符   
            // Moves the insertion point back to the start of the document, so the second round
            // inserts its paragraph and break ahead of the first.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();                          //插入段落
            wordApp.Application.Selection.Collapse(ref collapseEnd); //折叠选定范围
            wordApp.Application.Selection.InsertBreak(ref pageBreak); //插入分页符   
            // After the second round the insertion point sits at position 0 on page 1, where the
            // stub boxes are added next.
            wordApp.Application.Selection.SetRange(0, 0);
            //*************第一联*************
            //*第一页线框
            Word.Shape shape0, shape1;
            // One orientation value is reused for every AddTextbox call. It is reassigned to the
            // same horizontal value before pages two and three.
            Microsoft.Office.Core.MsoTextOrientation rotation = new MsoTextOrientation();
            rotation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Empty box used as the stub's border. AddTextbox takes left, top, width and height in
            // points: 160 to 380 wide, 100 to 720 tall. Every other stub box sits inside it,
            // between 165 and 375.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 160, 100, 220, 620, ref Nothing);
            // Each box is sent behind the text layer, so the boxes stack over the document's empty
            // paragraphs instead of pushing them aside.
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Selecting the shape moves Word's Selection onto it; each box below is selected the
            // same way, so the later GoTo starts from the last box drawn.
            shape0.Select(ref Nothing);
            // The frame is the only stub box that keeps a visible solid outline; every text box
            // below hides its line so only its text prints.
            shape0.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape0.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //*院名
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 180, 120, 190, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "示例县人民检察院";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //*文书名
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 180, 150, 190, 35, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "撤回起诉决定书";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //*存根
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 180, 185, 190, 20, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "（存 根）";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //*横线
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 165, 210, 200, 20, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "--------------------------------------";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //*文号
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 180, 230, 190, 20, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = DocumentNumber;
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //****案由
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 280, 50, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "案由";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            // Height grows 33 points per chunk. For example, if CountChunks returns 3, the box is
            // 99 points tall starting at top 280.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 215, 280, 160, 33 * pubfun.CountChunks(qbhshjdshcg[0], 11), ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[0], 11);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            // First progress step after the first field row is drawn.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //****犯罪嫌疑人基本情况
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 310 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1), 190, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            // This value box sits on its own line under its label, 200 points wide, with height 33
            // × CountChunks(qbhshjdshcg[1], 14). Its top carries the same qbhshjdshcg[0] offset as
            // the label.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 340 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1), 200, 33 * pubfun.CountChunks(qbhshjdshcg[1], 14), ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[1], 14);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //****送达机关
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 370 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1), 80, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "送达机关";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(rotation, 250, 370 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1), 120, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // qbhshjdshcg[2] is a single-line field with width argument 8 in a 120-point box. It
            // is not measured with CountChunks, so its height stays 30 and adds no offset.
            shape0.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[2], 8);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            //****撤回起诉理由
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1), 100, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "撤回起诉理由";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(rotation, 270, 400 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1), 95, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // qbhshjdshcg[3] is drawn with width argument 9 in a 95-point box beside the label, at
            // a fixed 30-point height.
            shape0.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[3], 9);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The continuation box for qbhshjdshcg[4] is offset by qbhshjdshcg[0], [1] and [3]
            // (the last counted at 14). For example, with chunk counts 2, 1, 1 and 2, the top is
            // 430 + 33 = 463 and the height is 66.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 430 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1), 200, 33 * pubfun.CountChunks(qbhshjdshcg[4], 14), ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshcg[4], 14);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //****批准人
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 460 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 70, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "批准人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            // Progress step reached once the body text of the stub is drawn and the signer rows
            // begin.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // Value column for the signer rows starts at 225, just right of the 70-point label
            // boxes at 170.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 225, 460 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 140, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            // Same offset as the row above, 30 points lower on the base.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 70, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "承办人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(rotation, 225, 490 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 140, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Third signer row, base top 520, same offset.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 520 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 70, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "填发人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(rotation, 225, 520 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 140, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // This label is 85 points wide instead of 70, so its value box starts at 235 rather
            // than 225.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 170, 550 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 85, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "填发时间";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The date value is drawn as given, underlined with width argument 11; no date parsing
            // happens here.
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 235, 550 + 33 * (pubfun.CountChunks(qbhshjdshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[1], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[3], 14) - 1) + 33 * (pubfun.CountChunks(qbhshjdshcg[4], 14) - 1), 135, 30, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //注
            shape0 = wordDoc.Shapes.AddTextbox(rotation, 230, 725, 100, 20, ref Nothing);
            shape0.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "第一联统一保存";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 11;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            //*返回原处
            object what = Word.WdGoToItem.wdGoToPage;
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;

            // The start position of the range returned by GoTo is kept in pageStart and used to build
            // a collapsed range at that spot.
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            // Page two starts here; its boxes are added after the Selection has been moved to page
            // 2.
            rotation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //*副本二
            //**副本二页线框
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 100, 100, 400, 620, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            // Heading at 18 pt, larger than the stub's 14 pt, across a 380-point box.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 120, 380, 35, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "示例县人民检察院";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //*文书名
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 155, 380, 40, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "撤 回 起 诉 决 定 书";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 24;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // Progress step once page two's header is in place.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //副本
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 200, 380, 35, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "（副  本）";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //横线
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 235, 380, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "————————————————————————";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //文号
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 265, 380, 25, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = DocumentNumber;
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //****本院以...
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 320, 80, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "   本院以";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // qbhshjdshzw[0] with width argument 13, at 12 pt, sits 7 points lower than the 14 pt
            // label row at 320.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 185, 327, 135, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0], 13);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 315, 320, 170, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "起诉书提起公诉的被告人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // qbhshjdshzw[1] with width argument 21 fills most of the second line before its
            // trailing label at 390.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 350, 285, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1], 21);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 390, 350, 90, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "一案，因事";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // The fixed sentence continues across the third line, with qbhshjdshzw[2] placed after
            // it on the right at 365.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 380, 260, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "实、证据有变化，本院决定撤回起诉。原";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 365, 387, 125, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2], 13);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // Closing clause of the sentence on its own line.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 420, 240, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "号起诉书即行作废，请予注销。";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // Salutation indented to 220.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 220, 450, 65, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "此致";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // qbhshjdshzw[3] is centred with width argument 5, directly before its fixed suffix
            // box at 210.
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 480, 100, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3], 5);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 210, 480, 80, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "人民法院";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // Date line built from three fields joined with 年, 月 and 日 and no underline. For
            // example, fields "X", "Y" and "Z" give "X年Y月Z日"; empty fields give just "年月日".
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 240, 550, 200, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = qbhshjdshzw[4] + "年" + qbhshjdshzw[5] + "月" + qbhshjdshzw[6] + "日";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //第二联
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 200, 725, 190, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "第二联向犯罪嫌疑人宣告后附卷";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 11;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //*返回原处
            what = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;

            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            rotation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //*第三联
            //**第三联页线框
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 100, 100, 400, 620, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 120, 380, 35, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "示例县人民检察院";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //*文书名
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 155, 380, 40, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "撤 回 起 诉 决 定 书";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 24;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //横线
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 200, 380, 35, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "————————————————————————";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //文号
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 230, 380, 25, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = DocumentNumber;
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape1.Line.Visible = MsoTriState.msoFalse;
            //****本院以...
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 320, 80, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "   本院以";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 185, 327, 135, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[0], 13);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 315, 320, 170, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "起诉书提起公诉的被告人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 350, 285, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[1], 21);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 390, 350, 90, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "一案，因事";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 380, 260, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "实、证据有变化，本院决定撤回起诉。原";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 365, 387, 125, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[2], 13);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 420, 240, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "号起诉书即行作废，请予注销。";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 220, 450, 65, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "此致";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 110, 480, 100, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(qbhshjdshzw[3], 5);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 210, 480, 80, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "人民法院";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = MsoTriState.msoFalse;
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 240, 550, 200, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = qbhshjdshzw[4] + "年" + qbhshjdshzw[5] + "月" + qbhshjdshzw[6] + "日";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;

            //**第三联
            shape1 = wordDoc.Shapes.AddTextbox(rotation, 220, 725, 150, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "第三联送达执行机关";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 11;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;
            // Last progress step, reached only when all three pages are drawn without an
            // exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Runs whether or not the layout threw, so the progress thread does not outlive this
            // call.
            t.Abort();
            }
            // Reached only on success. When the try block throws, finally runs and the exception
            // propagates past this line.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints the active document through the hidden Word instance. It must run after
        /// liantoword and before savetofile or quit, because both of those close the document and
        /// quit Word.
        /// </summary>
        public void printfile()
        {
            // Background printing off, so PrintOut does not return while Word is still printing in
            // the background; a close or quit right after cannot cut the job short.
            object background = false;
            // All 18 remaining arguments are omitted, so Word uses its defaults, such as the
            // current printer and one copy of the whole document.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the path captured in liantoword, then closes the document and ends Word. No
        /// other method of this instance can be used afterwards, so printfile has to come first.
        /// </summary>
        public void savetofile()
        {
            // The cast works because strFileName holds the string copied from filename. An
            // existing file is deleted first, so SaveAs writes a fresh file at that path.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // All 15 options after the path are omitted, so Word saves in its default format with
            // default settings.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing);
            // The document has just been saved, so omitting SaveChanges leaves no unsaved changes
            // for Close to ask about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the hidden Word process started by the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the generated form: closes the document without saving and ends Word, the
        /// counterpart to savetofile when no file is wanted.
        /// </summary>
        public void quit()
        {
            // The do-not-save option makes Close drop the drawn boxes without asking, even though
            // the document was never saved.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit ends the hidden process; without this or savetofile, the invisible Word
            // instance stays running after the object is gone.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
