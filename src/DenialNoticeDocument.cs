/*
 * Builds a three-page Word document for a decision not to approve a meeting with a detained
 * suspect, drawn entirely from absolutely positioned text boxes through Word automation, and then
 * prints, saves or discards it. The constructor starts a hidden Word instance and one blank
 * document that every later call works on. Callers assign the public strings and call liantoword
 * to lay out the pages, may then call printfile, and finish with savetofile or quit, since each of
 * those closes the document and quits Word. liantoword splits CaseText and LawyerText with
 * pubfun.SplitPipeFields: the first array fills page 1, whose rows move down 33 points for each
 * extra row that pubfun.CountChunks reports, and the second fills pages 2 and 3 at fixed
 * positions. While this runs, a pubfun progress form is advanced from 5 to 100 and a separate
 * thread runs; that thread is aborted whether the layout ends normally or fails.
 */
using System;
using System.Linq;
using Word = Microsoft.Office.Interop.Word;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Security.Cryptography;
using System.Reflection;
using System.Windows.Forms;
namespace wordop
{
    /// <summary>
    /// 不批准会见在押犯罪嫌疑人决定书
    /// </summary>
    public class DenialNoticeDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor gives it "test", and liantoword
        /// copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes the path by ref object. It is assigned only at the
        /// start of liantoword, so savetofile saves to the name that was current when liantoword
        /// ran, not to a name set afterwards.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Created in the constructor. In this class it is ended only by the Quit calls in
        /// savetofile and quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp; //引用Word应用程序 
        /// <summary>
        /// The single document the constructor adds. Every text box in liantoword goes into its
        /// Shapes collection.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;         //引用Word文档 
        private Microsoft.Office.Interop.Word.Selection MySelection;    //选中的内容 
        private Microsoft.Office.Interop.Word.Range MyRange;            //内容的具体位置
        private object location;
        /// <summary>
        /// Holds Missing.Value, which is passed for each optional COM parameter so that Word uses
        /// its default. It is a field because ref arguments need an assignable location.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Replaced in liantoword by the split of CaseText before it is ever read, so the array
        /// allocated in the constructor is never used for output. Page 1 reads indexes 0 to 8 of
        /// it.
        /// </summary>
        private string[] bzhjshcg;
        /// <summary>
        /// Replaced in liantoword by the split of LawyerText. Indexes 0 and 1 become the two
        /// underlined names on pages 2 and 3, and indexes 2, 3 and 4 are joined into the date line.
        /// </summary>
        private string[] bzhjshzw;
        /// <summary>
        /// Must be set before liantoword runs. Its split fields supply the case, names, personal
        /// details and reasons on page 1.
        /// </summary>
        public string CaseText;
        /// <summary>
        /// Must be set before liantoword runs. Its split fields supply the names and date on the
        /// two copy pages.
        /// </summary>
        public string LawyerText;
        public string Approver;
        /// <summary>
        /// Handler, Issuer and IssueDate appear only on page 1, underlined at widths 10, 10 and 11.
        /// </summary>
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Written unchanged and right-aligned near the top of all three pages.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// 构造不批准会见在押犯罪嫌疑人决定书
        /// </summary>
        public DenialNoticeDocument()
        {
            //创建Word对象 
            Nothing = System.Reflection.Missing.Value;
            // Starts the Word instance that stays alive for the whole life of this object.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Keeps the Word window hidden while the text boxes are drawn.
            wordApp.Visible = false;
            // With all four arguments omitted, Word adds a blank document based on its default
            // template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Set through the property, so FileName holds this default until the caller replaces
            // it before liantoword.
            filename = "test";
            bzhjshcg = new string[12];
            bzhjshzw = new string[9];
            // Empty defaults mean that unset values reach the page 1 boxes as empty strings rather
            // than null.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// A plain wrapper around FileName. It must be set before liantoword, because that method
        /// copies the value out once.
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
        /// Lays out all three pages. The first page break pair and the page 1 boxes come first,
        /// then the selection is moved with GoTo to page 2 and then page 3 before each copy's boxes
        /// are added. Progress is reported at 5, 20, 40, 60, 80 and 100. The confirmation message
        /// appears only if every step succeeds; otherwise the exception reaches the caller with
        /// Word still running and the document partly built.
        /// </summary>
        public void liantoword()
        {
            // Fixes the save path now. savetofile reads only this copy.
            strFileName = this.filename;
            // Assigned before the thread starts, so the form already exists when the ProgressValue
            // updates below run against it.
            pubfun.CurrentProgressForm = new showjincheng();
            // This static property switches off, for the whole process, the Windows Forms check
            // that throws when a control is used from a thread other than the one that created it.
            // Here ProgressValue is set from this thread while thdshowjc runs concurrently.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The new thread runs pubfun.showjinchengforprint alongside the layout work and is
            // stopped only in the finally block below.
            Thread thdshowjc = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thdshowjc.Start();
            // The finally block aborts the progress thread on both success and failure. The
            // MessageBox after it runs only when no exception left the try block.
            try
            {
            // The code below reads bzhjshcg[0] through bzhjshcg[8] and bzhjshzw[0] through
            // bzhjshzw[4]. If a split yields fewer elements, an IndexOutOfRangeException leaves
            // through the finally block.
            bzhjshcg = pubfun.SplitPipeFields(CaseText);
            bzhjshzw = pubfun.SplitPipeFields(LawyerText);
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints(2) is about 56.7 points. float.Parse("2") yields 2, so each side
            // margin is 2 cm.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the scroll position of the window view, not the document layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. All box coordinates below are in points from
            // the page's top-left corner.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            Int32 pageheight = (Int32)wordApp.Selection.PageSetup.PageHeight;
            Int32 pagewidth = (Int32)wordApp.Selection.PageSetup.PageWidth;
            //分页设置
            object pageBreak;
            object collapseEnd;
            // Boxed into object because Collapse and InsertBreak take their arguments by ref
            // object.
            pageBreak = Word.WdBreakType.wdPageBreak;
            collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Adds a paragraph mark, collapses to the point after it and inserts a page break.
            // SetRange(0, 0) then returns the selection to the start of the document for the next
            // step.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            //添加文本框
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            Word.Shape myShape;
            Microsoft.Office.Core.MsoTextOrientation msoTextOrientationVertical;
            // Despite the variable's name it holds the horizontal orientation, and every text box
            // in this method is created with it, so all box text runs horizontally.
            msoTextOrientationVertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // AddTextbox takes orientation, left, top, width and height in points. This outer
            // frame spans 160 to 380 across and 100 to 720 down, and it is the only box on page 1
            // whose border stays visible.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 160, 100, 220, 620, ref Nothing);
            // Like every box in this method, it is sent behind the text layer. Selecting it moves
            // Word's selection from the insertion point onto the shape.
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            //设置文本框线性属性
            myShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Header box spanning 180 to 370 across and 120 to 150 down, inside the frame.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 180, 120, 190, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "示例单位";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 180, 150, 190, 70, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // The line break splits the title into two paragraphs. Font and centering are applied
            // to the whole TextRange after the text is set, so both lines receive them.
            myShape.TextFrame.TextRange.Text = "不批准会见在押犯罪\n嫌疑人决定书";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 180, 230, 190, 20, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // Small 12-point marker centered under the title in the 230 to 250 band.
            myShape.TextFrame.TextRange.Text = "（存 根）";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 12;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // A row of hyphens acts as a rule. Its box is slightly wider than the title box, from
            // 165 to 365.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 165, 255, 200, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "--------------------------------------";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 12;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Right alignment puts the document number at the right edge of the 180 to 370 column.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 180, 275, 190, 20, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = DocumentNumber;
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 12;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Label and value pairs begin here: 14-point labels at left 170, 13-point underlined
            // values to their right, with base rows 30 points apart starting at 310.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 310, 50, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "案由";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Height is 33 points per count that CountChunks returns for the case text at width
            // 10. For example, 1 gives 33 and 3 gives 99. The box spans 215 to 375 across.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 215, 310, 160, (int)(33 * pubfun.CountChunks(bzhjshcg[0], 10)), ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // The same width, 10, goes to underline here and to CountChunks in this box's height
            // and in every offset below, so a change to it must be made in all of them.
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[0], 10);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            // Single underlining is applied to the whole range on top of whatever text underline
            // returned.
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Each row below the case text shifts by 33 times (CountChunks(bzhjshcg[0], 10) - 1).
            // A count of 1 keeps this row at 340, and a count of 3 moves it to 406. The expression
            // is recomputed in every later row rather than stored.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 340 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 100, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Same row as its label, spanning 265 to 375. It takes field 1 at width 7.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 265, 340 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 110, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[1], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // About a fifth of the layout is done at this point.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            // The applicant row sits 30 points below the suspect row, with the same case text
            // shift.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 370 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 70, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "申请人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Field 2 at width 10, spanning 225 to 365.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 225, 370 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 140, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[2], 10);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // This row holds four boxes: the label at 170, field 3 in a 30-point box at 215, a
            // centered label from 240 to 290, and field 4 from 285 to 375.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 400 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 50, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "性 别";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Only 30 points wide, so field 3 is underlined at width 1.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 215, 400 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 30, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[3], 1);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // This label is centered, unlike the other left-aligned labels, which places it
            // between the two value boxes.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 240, 400 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 50, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "年 龄";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Field 4 at width 7 fills the rest of the row, up to 375.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 285, 400 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 90, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[4], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Work unit row at 430 plus the case text shift.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 430 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 85, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "工作单位";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Field 5 at width 9, spanning 235 to 370.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 235, 430 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 135, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[5], 9);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The reason label is wider, spanning 170 to 285, so its value starts at 280.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 460 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 115, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "不批准会见理由";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Height is 33 points per count that CountChunks gives for field 6 at width 5. A count
            // of 2 gives 66 points, and the extra 33 is added to every row below as a second
            // offset.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 280, 460 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1), 90, (int)(33 * pubfun.CountChunks(bzhjshcg[6], 5)), ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[6], 5);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // This box is 200 points wide and its height is 33 points per row that CountChunks
            // gives for item 7 at width 14. Its top moves down for the extra rows of the case text
            // and of item 6 above it. The rows below are pushed down by the same amount in the
            // offset that begins with the approver row.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 490 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1), 200, (int)(33 * pubfun.CountChunks(bzhjshcg[7], 14)), ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // Width 14 matches the CountChunks width used for this box's height and for the third
            // offset in the rows below.
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[7], 14);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Progress reaches 40 once the variable-height rows are placed.
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // From here on, rows carry all three offsets: a for the case text, b for field 6 and c
            // for field 7. With every count at 1 this row is at 520. With a case count of 3 and a
            // field 6 count of 2, it is at 520 + 66 + 33 = 619.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 520 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 70, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "审批人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 235, 520 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 120, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // The approver value comes from field 8 of the split case text, while the handler,
            // issuer and date rows below use public fields.
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshcg[8], 10);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框   

            // The handler row is 30 points below the approver row and carries the same three
            // offsets.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 550 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 70, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "承办人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 235, 550 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 120, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // Handler is underlined at width 10 in a box spanning 235 to 355.
            myShape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The issuer row follows 30 points lower.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 580 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 70, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "填发人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 235, 580 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 120, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // Issuer is underlined at width 10, like Handler.
            myShape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框   

            // Last stub row. Its base is 610, so with no extra rows it ends at 640.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 170, 610 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 85, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "填发时间";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 235, 610 + 33 * (pubfun.CountChunks(bzhjshcg[0], 10) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[6], 5) - 1) + 33 * (pubfun.CountChunks(bzhjshcg[7], 14) - 1), 135, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            // The date value uses width 11 in a 135-point box, the widest value box in the lower
            // block.
            myShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Placed at a fixed 725, just below the frame's bottom edge at 720, and not shifted by
            // any offset. It marks the page as the first part, kept on file.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 230, 725, 100, 20, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "第一联统一保存";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 11;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Page 1 is complete.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // GoTo with wdGoToPage, an absolute direction and a Count of 2 places the selection on
            // page 2. The boxes that follow are intended for the file copy.
            object What = Word.WdGoToItem.wdGoToPage;
            // Count selects page 2 in absolute numbering. The GoTo below moves the real selection
            // there.
            object Which = Word.WdGoToDirection.wdGoToAbsolute;
            object Count = 2;
            object Name = 2;
            // Start is the character position where page 2 begins. It is boxed into object because
            // Range takes its bounds by ref.
            object pageStart = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            msoTextOrientationVertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 2 frame spans 100 to 500 across, roughly centered on the 595-point A4 width,
            // and 100 to 720 down. Like the page 1 frame, it keeps its border.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 100, 100, 400, 620, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            //设置文本框线性属性
            myShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Header at 18 points, wider than on page 1 because this page has no narrow stub
            // column.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 120, 380, 35, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "示例单位";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The full title fits on one 24-point line in the 380-point box.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 155, 380, 40, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "不批准会见在押犯罪嫌疑人决定书";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 24;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Copy marker that page 3 lacks. Because of this row, page 2's lower rows sit 30
            // points below their page 3 counterparts.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 200, 380, 35, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "（副  本）";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // A run of full-width dashes at 18 points forms the rule across the 380-point box.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 235, 380, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "————————————————————————";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Document number, right-aligned in the band from 265 to 290.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 265, 380, 25, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = DocumentNumber;
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 12;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The first field of the lawyer text, underlined at width 7, starts the addressee row
            // at 320. The fixed label box at 205 follows it on the same row.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 115, 320, 100, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshzw[0], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 


            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 205, 320, 80, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "律师：";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Fixed 14-point sentence citing the statute, on the row at 350.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 350, 380, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十六条的规定，";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Three boxes on the row at 380 form one sentence: the fixed text from 110 to 310,
            // field 1 from 305 to 415 and a full stop from 410. Each box overlaps its neighbor by
            // 5 points.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 380, 200, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "不批准你会见在押犯罪嫌疑人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 305, 380, 110, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshzw[1], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // A 20-point box that holds only the full stop closing the sentence.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 410, 380, 20, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "。";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Plain concatenation of fields 2, 3 and 4 with the 年, 月 and 日 characters, without
            // underlining. Empty or null fields leave just those characters, since C# concatenates
            // null as empty.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 260, 520, 170, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = bzhjshzw[2] + "年" + bzhjshzw[3] + "月" + bzhjshzw[4] + "日";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Fixed footer marking this page as the second part, added to the case file.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 220, 725, 150, 20, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "第二联附卷";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 11;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Page 2 is complete.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            What = Word.WdGoToItem.wdGoToPage;
            Which = Word.WdGoToDirection.wdGoToAbsolute;
            Count = 3;
            // A Count of 3 aims the selection at page 3 for the applicant copy, the same way page 2
            // was reached for the file copy.
            Name = 3;
            // Start of page 3, reached the same way as page 2.
            pageStart = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            msoTextOrientationVertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 uses the same frame geometry as page 2.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 100, 100, 400, 620, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            //设置文本框线性属性
            myShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // The header and title repeat page 2's sizes and positions.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 120, 380, 35, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "示例单位";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 155, 380, 40, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "不批准会见在押犯罪嫌疑人决定书";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 24;
            myShape.TextFrame.TextRange.Font.Bold = 1;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Without the copy marker, the rule moves up to 200 and the number to 235. The content
            // rows then sit at 290, 320 and 350, each 30 points higher than on page 2.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 200, 380, 35, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "————————————————————————";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 18;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 235, 380, 25, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = DocumentNumber;
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 12;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The same field and width as page 2's addressee row, 30 points higher.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 115, 290, 100, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshzw[0], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 205, 290, 80, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "律师：";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The statute sentence repeats page 2's text at 320.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 320, 380, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十六条的规定，";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 110, 350, 200, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "不批准你会见在押犯罪嫌疑人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The same three-box sentence as page 2, on the row at 350.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 305, 350, 110, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = pubfun.underline(bzhjshzw[1], 7);
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 13;
            myShape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 410, 350, 20, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "。";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // The date sits at 500, 20 points higher than on page 2, and is built the same way.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 260, 500, 170, 30, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = bzhjshzw[2] + "年" + bzhjshzw[3] + "月" + bzhjshzw[4] + "日";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 14;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Fixed footer marking this page as the third part, delivered to the applicant.
            myShape = wordDoc.Shapes.AddTextbox(msoTextOrientationVertical, 220, 725, 150, 20, ref Nothing);
            myShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            myShape.Select(ref Nothing);
            myShape.TextFrame.TextRange.Text = "第三联送达申请人";
            myShape.TextFrame.TextRange.Font.Name = "宋体";
            myShape.TextFrame.TextRange.Font.Size = 11;
            myShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//取消外边框 

            // Reached only when every box has been added.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Thread.Abort raises ThreadAbortException in the progress thread. It works on
                // .NET Framework; .NET Core and later throw PlatformNotSupportedException instead.
                thdshowjc.Abort();
            }
            // Runs only after the try block completes, because an exception leaves through the
            // finally block before reaching this line.
            MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints through wordApp, so it works on Word's active document, which is the one the
        /// constructor added. It must run after liantoword and before savetofile or quit, which
        /// both quit Word.
        /// </summary>
        public void printfile()
        {
            // With Background false, the call waits for Word to finish printing instead of
            // returning while Word prints.
            object background = false;
            // Every other optional argument is Missing, so Word's defaults decide the range,
            // copies and printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves to strFileName, then closes the document and quits Word, after which no other
        /// method of this instance can use Word. strFileName is set only by liantoword, so that
        /// method must have run first.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted just before the save.
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so closing it with default options leaves no unsaved
            // changes behind.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word instance the constructor started.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// This discards the document through Close without saving and then quits Word. It
        /// must not follow savetofile, which has already closed both.
        /// </summary>
        public void quit()
        {
            // Passing the no-save option explicitly, instead of the Missing value that savetofile
            // uses, means Close does not ask about the unsaved layout.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word instance the constructor started, as savetofile does.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
