/*
 * Builds a three-page summons form in a hidden Word instance, then lets the caller print it, save
 * it or throw it away. The constructor starts Word with one empty document. The caller then fills
 * the public text fields, including CaseText and SuspectText, and calls liantoword. That method
 * splits those two strings through pubfun into field arrays, sets up A4 pages and draws every
 * piece of text as a separately positioned text box: a stub on page 1 and the notice body on pages
 * 2 and 3. While it runs, a second thread started from pubfun shows progress, which the method
 * moves from 5 to 100. Afterwards printfile, savetofile or quit may be called; savetofile and quit
 * both close the document and quit Word, so either one ends the instance's use.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document from construction onward. Word is shut
    /// down only by savetofile or quit, so every instance should end with one of those two calls.
    /// </summary>
    public class SummonsDocument
    {
        /// <summary>
        /// Backing field for the filename property. liantoword copies it into strFileName, and
        /// savetofile saves under that copy.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Held as object because Word's SaveAs takes the path by ref object. It is set only in
        /// liantoword, so savetofile depends on liantoword having run first.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The hidden Word application. Every page-setup, selection and printing call goes through
        /// it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document created in the constructor. All text boxes are added to its Shapes
        /// collection.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value, passed by ref for each optional COM parameter so
        /// that Word applies its own default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Case-side field array. liantoword replaces the constructor's 8-slot array with the
        /// result of SplitPipeFields, and only indices 0 to 3 are read, so that result must have at
        /// least four elements.
        /// </summary>
        private string[] chhtzshcg ;
        /// <summary>
        /// Suspect-side field array, also replaced in liantoword. Indices 0 to 10 are read on pages
        /// 2 and 3, so the split result needs at least eleven elements.
        /// </summary>
        private string[] chhtzshzw ;
        /// <summary>
        /// Raw input strings that liantoword splits into the two field arrays. Both must be set
        /// before liantoword is called.
        /// </summary>
        public string CaseText, SuspectText;
        /// <summary>
        /// Single values placed into the stub and body boxes. The constructor sets all except
        /// CaseText and SuspectText to empty strings, so an unset value prints as an empty box.
        /// </summary>
        public string Approver, Handler, IssueTime, Issuer, DocumentNumber;
        /// <summary>
        /// Starts Word and creates the document immediately, so building an instance is costly and
        /// can throw if Word cannot be started through COM.
        /// </summary>
        public SummonsDocument()
        {
            // Cached once and reused by ref across every interop call in the class.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word runs with no visible window. The ActiveWindow used later for scrolling still
            // exists.
            wordApp.Visible = false;
            // Four Missing arguments make Word create a blank document from its default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name used unless the caller assigns filename before calling liantoword.
            filename = "test";
            // These initial arrays only hold a value until liantoword overwrites both with the
            // split input.
            chhtzshcg = new string[8];
            chhtzshzw = new string[26];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueTime = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Plain get/set over FileName. Changes made after liantoword has run do not reach
        /// savetofile, because liantoword has already taken its copy.
        /// </summary>
        public string filename
        {
            set { FileName = value; }
            get { return FileName; }
        }
        /// <summary>
        /// Generates all three pages in a fixed order: split the input, set up the page, insert two
        /// page breaks, draw the page 1 stub, jump to page 2 and draw the copy, then jump to page 3
        /// and draw the last copy. Shapes are placed according to where the selection is, so the
        /// order of these steps matters. Any Word exception propagates to the caller after the
        /// progress thread is stopped.
        /// </summary>
        public void liantoword()
        {
            

            // Copies the string reference, so a later assignment to filename leaves this saved
            // path unchanged.
            strFileName =filename;

            // A new progress form object is stored in pubfun's shared slot. The ProgressValue
            // writes below go through this slot.
            pubfun.CurrentProgressForm = new showjincheng();
            // A static WinForms switch that affects the whole process from here on. With it off,
            // touching a control from a thread other than the one that created it no longer raises
            // InvalidOperationException, which matters because progress is written from this
            // method's thread while th runs concurrently.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint. It is created and started before the
            // try, so the finally block always has a started thread to stop.
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));

            th.Start();
            // Everything that talks to Word sits inside this try, so the progress thread is
            // stopped even when a Word call throws.
            try
            {





            #region 将控件转换为数组
            // The layout below indexes these arrays directly with no length checks. A split that
            // yields too few elements throws IndexOutOfRangeException partway through, leaving a
            // partly built document.
            chhtzshcg = pubfun.SplitPipeFields(CaseText);
            chhtzshzw = pubfun.SplitPipeFields(SuspectText);
            #endregion 

            #region 设置进度条
            // The first progress step. Later steps are 20, 40, 60, 80 and 100 at fixed points in
            // the drawing.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            #endregion 
            #region 设置页边距
            // Each margin is 2 cm, which CentimetersToPoints converts to about 56.7 points. The
            // text boxes use absolute page coordinates, so these margins mainly affect the flowing
            // paragraphs and page breaks.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            // Only scrolls the hidden window's view and has no effect on the document content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            #endregion 

            #region 设置页面为A4纵向
            // A4 portrait is about 595 by 842 points. Every hard-coded box coordinate below stays
            // inside that: the widest frame reaches x 500, and the lowest footer ends at y 745.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            #endregion 


            #region 增加一个空白页
            // Wrapped in objects because InsertBreak and Collapse take their arguments by ref
            // object.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each pass types a paragraph mark, collapses to its end and inserts a page break at
            // the selection.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // Puts the selection back at the document's start, so the second pass also inserts at
            // the start. Two breaks give three pages, and the selection ends up on page 1, where
            // the stub shapes are added next.
            wordApp.Application.Selection.SetRange(0, 0);

            // Second pass, identical to the first, producing the break between pages 2 and 3.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            #endregion

            #region 生成存根相关
            // The one shape variable is reassigned for every box on all three pages. Each box is
            // configured fully before the next AddTextbox call replaces it.
            Microsoft.Office.Interop.Word.Shape shape, textshape;

            MsoTextOrientation orientation = new MsoTextOrientation();
            // Horizontal text is used for every box. The same value is assigned again before pages
            // 2 and 3.
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;

            // The stub's outer frame: left 160, top 100, 220 wide and 620 tall, so it spans x 160
            // to 380 and y 100 to 720. It gets no text, only the solid single border set just
            // below, and every stub box is placed inside it.
            shape = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 620, ref Nothing);
            // Every box in the document gets this call, placing it behind the text layer rather
            // than in front of the empty paragraphs and page breaks.
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Each box is selected right after it is created. The selection is then moved
            // explicitly by GoTo before pages 2 and 3.
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;


            // From here on, each text box hides its own outline through Line.Visible = msoFalse,
            // so only the frame at y 100 shows a border.
            shape = wordDoc.Shapes.AddTextbox(orientation, 180, 120, 190, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Heading text of the stub, bold 14 pt and centered across the 190-point box.
            shape.TextFrame.TextRange.Text = "示例签发机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 180, 150, 190, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "传 唤 通 知 书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(orientation, 180, 185, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（存 根）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A row of hyphens used as a separator under the "（存 根）" label, centered in a 200-wide
            // box.
            shape = wordDoc.Shapes.AddTextbox(orientation, 165, 210, 200, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "--------------------------------------";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The document number box spans x 180 to 370 at y 230 and holds the caller's
            // DocumentNumber unchanged.
            shape = wordDoc.Shapes.AddTextbox(orientation, 180, 230, 190, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            // Right alignment pushes the number against the right side of the box. An empty
            // DocumentNumber leaves the box blank.
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // First labelled row at y 280. Every row below it is 30 points lower than the one
            // above, plus the shifts computed from the two variable-height fields.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 280, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "案由";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The case box height is 33 points per unit of pubfun.CountChunks(chhtzshcg[0], 11): a
            // count of 1 gives 33, and a count of 3 gives 99. The same call, with the same field
            // and width, appears in every y offset below, so the boxes underneath move down
            // together with this box's height.
            shape = wordDoc.Shapes.AddTextbox(orientation, 215, 280, 160, (33 * pubfun.CountChunks(chhtzshcg[0], 11)), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The text comes from pubfun.underline with the same field and width 11 that size this
            // box. The whole range is then given a single underline two lines further down.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshcg[0], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The label sits at 310 plus 33 for every count beyond the first. A count of 1 leaves
            // it at 310, directly under the case box, and a count of 3 moves it to 376. A count of
            // 0 would give a zero-height case box and move the label up to 277.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 310 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1), 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The second variable-height box, sized as 33 times CountChunks(chhtzshcg[1], 14). Its
            // top carries the first field's shift, so a 2-unit case field puts it at 373 instead
            // of 340.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 340 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1), 200, 33 * (pubfun.CountChunks(chhtzshcg[1], 14)), ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshcg[1], 14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From this row down, both shifts are added. With counts 2 and 3 the offset is 33 + 66
            // = 99, so this row sits at 469 and the last row at 520 + 99 = 619, still inside the
            // frame, which ends at 720.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 370 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 85, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "应到时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Reported once the first half of the stub rows has been drawn.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            // Value boxes for the time and place rows start at x 235, next to the 85-wide labels
            // at x 170. Unlike the two fields above, they have a fixed height of 30.
            shape = wordDoc.Shapes.AddTextbox(orientation, 235, 370 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The third case field, with width 9. Only fields 0 and 1 affect the layout; this one
            // always gets one 30-point row whatever its length.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshcg[2], 9);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same shift formula as the row above, 30 points lower. Keep the two CountChunks terms
            // identical in every row, or rows will drift out of line.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 400 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 85, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "应到地点";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 235, 400 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The fourth case field, which is the highest index read from chhtzshcg.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshcg[3], 9);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // People rows use a 70-wide label at x 170 and a 140-wide value box at x 225.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 430 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "批准人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 225, 430 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Approver defaults to an empty string from the constructor, so an unset value still
            // goes through pubfun.underline with width 10.
            shape.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The handler row is 30 points below the approver row and uses the same shift.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 460 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "承办人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 225, 460 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Same layout as the approver value, fed from Handler.
            shape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Issuer row, following the same 30-point step.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 490 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 70, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 225, 490 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 140, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Same layout as the other people values, fed from Issuer.
            shape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The last stub row. Its base of 520 plus the two shifts decides how much of the frame
            // remains below it.
            shape = wordDoc.Shapes.AddTextbox(orientation, 170, 520 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 85, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 235, 520 + 33 * (pubfun.CountChunks(chhtzshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(chhtzshcg[1], 14) - 1), 135, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Width 11 here, against 9 for the other time value and 10 for the people values. The
            // box itself is 135 wide in both time rows.
            shape.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The stub is complete at this point.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            #endregion

            #region 生成页尾
            //页尾：
            shape = wordDoc.Shapes.AddTextbox(orientation, 230, 725, 100, 20, ref Nothing);
            // The footer sits at y 725, just below the frame's bottom edge at 720. The footers on
            // pages 2 and 3 use the same y.
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第一联统一保存";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion;



            #region 定位到第二页
            // Moves the selection to page 2 so the next shapes land there: the direction is
            // absolute and the count is the page number.
            object target1 = WdGoToItem.wdGoToPage;
            // Name1 carries the same page number as count1. Word's GoTo returns a range, and its
            // Start is the character position where page 2 begins.
            object direction1 = WdGoToDirection.wdGoToAbsolute;
            object count1 = 2;
            object Name1 = 2;
            // The GoTo moves the Word selection itself to page 2. Every stub shape must therefore
            // be added before this line, because shapes added after it go onto page 2.
            object position = wordApp.Application.Selection.GoTo(ref target1, ref direction1, ref count1, ref Name1).Start;
            wordApp.Application.ActiveDocument.Range(ref position, ref position);
            #endregion

            #region 书写主体部分
            // Reassigned to the same horizontal value used on page 1.
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 2's frame is wider than the stub's: x 100 to 500, with the same y range of 100
            // to 720. Every body box on this page lies between x 110 and 490 inside it.
            shape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;



            // Larger heading than on the stub (18 pt against 14) and spanning the full 380-point
            // inner width.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "示例签发机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "传 唤 通 知 书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The copy label appears only on page 2. Page 3 puts its rule at this y instead and
            // moves all of its body rows up 30 points.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "（副  本）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // A full-width rule drawn with dash characters at 18 pt.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same DocumentNumber as on the stub, right-aligned across the page width.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 265, 380, 25, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A fixed sentence with no caller data. It starts the body at y 320 on this page and
            // at 290 on page 3.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十二条的规定，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The first body row at y 350: a label at x 110, the residence value at x 205 (190
            // wide) and the closing words at x 390. The boxes touch or overlap by a few points so
            // that the row reads as one line.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "现通知居住在";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Reported in the middle of page 2.
            pubfun.CurrentProgressForm.ProgressValue = 60;

            shape = wordDoc.Shapes.AddTextbox(orientation, 205, 350, 190, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Suspect field 0 with width 13, placed in the 190-point gap between the two labels.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[0], 13);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(orientation, 390, 350, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "的犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The second body row starts at y 380 with the name value.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Fields 1 and 2 are joined with no separator before the width-6 call, so both share
            // one 100-point box. If both are empty, the call receives an empty string.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[1] + chhtzshzw[2], 6);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The date-and-time row steps along x in 25-point pitches: 230 (year, 50 wide), 275
            // for 年, 300, 325 for 月, 350, 375 for 日, 400 and 425 for 时到达.
            shape = wordDoc.Shapes.AddTextbox(orientation, 205, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "于 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Suspect field 3 with width 5 is the year value, the only field in this row wider
            // than 30 points.
            shape = wordDoc.Shapes.AddTextbox(orientation, 230, 380, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[3], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(orientation, 275, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 300, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Suspect field 4 with width 2 fills the 30-point slot between 年 and 月.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[4], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 325, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 350, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Suspect field 5 with width 2 fills the slot between 月 and 日.
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[5], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 375, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 400, 380, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Suspect field 6 with width 2 fills the last slot before "时到达".
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[6], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // 65 wide, so this box ends at x 490, level with the inner right edge used by the
            // full-width boxes.
            shape = wordDoc.Shapes.AddTextbox(orientation, 425, 380, 65, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "时到达";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Third body row at y 410: suspect field 7 with width 11 at the left, followed by
            // fixed text from x 265.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 160, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[7], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed wording. This box and the one after it carry the rest of the sentence across
            // two rows.
            shape = wordDoc.Shapes.AddTextbox(orientation, 265, 410, 225, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "接受讯问。被传唤人必须持此件报";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Continuation line at y 440 spanning the full inner width.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 440, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "到，无故不到，得以拘传。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issue date box at x 260, y 500, 200 wide.
            shape = wordDoc.Shapes.AddTextbox(orientation, 260, 500, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Fields 8, 9 and 10 are joined with the 年, 月 and 日 characters directly, with no
            // underline call or underline formatting. Empty fields print just "年月日".
            shape.TextFrame.TextRange.Text = chhtzshzw[8] + "年" + chhtzshzw[9] + "月" + chhtzshzw[10] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A fixed two-line block in a 70-tall box at y 600, with underscore blanks and no
            // caller data.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 600, 380, 70, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The two lines are joined with a newline inside the one text range, so both share the
            // same font and alignment.
            shape.TextFrame.TextRange.Text = "讯问开始时间：______年____月____日____时____分" + "\n" + "讯问结束时间：______年____月____日____时____分";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A signature blank at the bottom right, from x 330 to 490 at y 670. It appears only
            // on page 2.
            shape = wordDoc.Shapes.AddTextbox(orientation, 330, 670, 160, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "被传唤人：__________";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Page 2 footer at the shared y of 725, 150 wide from x 220.
            shape = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第二联附卷";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Page 2 is complete at this point.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            #endregion


            #region  定位到第三页
            // Same jump as for page 2, now to page 3. It must come after all page 2 shapes have
            // been added.
            object target3 = WdGoToItem.wdGoToPage;
            object direction3 = WdGoToDirection.wdGoToAbsolute;
            object count3 = 3;
            object Name3 = 3;
            // The selection moves to the start of page 3, so the boxes added from here on are
            // placed there.
            object position3 = wordApp.Application.Selection.GoTo(ref target3, ref direction3
                , ref count3, ref Name3).Start;
            wordApp.Application.ActiveDocument.Range(ref position3, ref position3);
            #endregion

            #region 生成主体部分
            // Same horizontal orientation again.
            orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            // A frame identical to page 2's, spanning x 100 to 500 and y 100 to 720.
            shape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = MsoLineStyle.msoLineSingle;

            // Same heading and title boxes and positions as on page 2.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "示例签发机关";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "传 唤 通 知 书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The rule takes y 200, the place where page 2 has its copy label. Page 3 shows no
            // document number box.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here, each body row is 30 points higher than on page 2 (290, 320, 350, 380,
            // 410), while the date at 500 and the footer at 725 keep page 2's positions.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 290, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十二条的规定，";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 320, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "现通知居住在";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same residence field and width 13 as on page 2, now at y 320.
            shape = wordDoc.Shapes.AddTextbox(orientation, 205, 320, 190, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[0], 13);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(orientation, 390, 320, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "的犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same joined name fields with width 6, now at y 350.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 350, 100, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[1] + chhtzshzw[2], 6);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 205, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "于 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The year slot of the time row, with x positions matching page 2 exactly and y 30
            // points higher.
            shape = wordDoc.Shapes.AddTextbox(orientation, 230, 350, 50, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[3], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 275, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 300, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[4], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 325, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 350, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[5], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 375, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 400, 350, 30, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[6], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 425, 350, 65, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "时到达";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Suspect field 7 with width 11 at y 380, followed by the same fixed wording as on
            // page 2.
            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 380, 160, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(chhtzshzw[7], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 265, 380, 225, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "接受讯问。被传唤人必须持此件报";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(orientation, 110, 410, 380, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "到，无故不到，得以拘传。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Built exactly like page 2's issue date, at the same y of 500 despite the raised rows
            // above it.
            shape = wordDoc.Shapes.AddTextbox(orientation, 260, 500, 200, 30, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = chhtzshzw[8] + "年" + chhtzshzw[9] + "月" + chhtzshzw[10] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 3 footer in the same box geometry as page 2's, with its own label.
            shape = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第三联送达被传唤人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion 
            // Reached only when every shape on all three pages has been added without an
            // exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Runs on success and on failure. An exception from a Word call still propagates after
            // this line.
            th.Abort();
            }
            // Because it follows the try/finally, this message appears only when generation
            // finished without an exception.
            MessageBox.Show("文书已生成");
        }


        /// <summary>
        /// Prints the document through the hidden Word instance. Call it after liantoword and
        /// before savetofile or quit, since both of those shut Word down.
        /// </summary>
        public void printfile()
        {
            // Background false makes Word finish handing off the print job before PrintOut
            // returns. The remaining optional arguments stay Missing, so Word uses its defaults.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under the path captured by liantoword, then closes the document and quits Word.
        /// After this the instance cannot print or save again.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted first. A file that cannot be deleted
            // makes File.Delete throw before anything is saved.
            if (File.Exists((string)strFileName) == true)
            {
                File.Delete((string)strFileName);
            }
            // Only the file name is supplied. Format and every other save option are left to
            // Word's defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Close and Quit receive Missing for their save arguments, but the document has just
            // been saved, so nothing is left pending.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// The alternative ending to savetofile: it discards the document and shuts Word down
        /// without writing any file.
        /// </summary>
        public void quit()
        {
            // Passed to both Close and Quit so that Word discards changes instead of prompting in
            // its hidden window.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Closes this instance's only document unsaved.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word process. Calling this after savetofile would act on an already closed
            // document and application.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);

        }



    }
}
