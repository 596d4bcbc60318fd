/*
 * Builds a four-part Word form, one part per page, about recalculating an investigative detention
 * period. The parts are a stub, two copies of the decision and a notice, and the form is built
 * through COM interop. The constructor starts a hidden Word instance holding one blank document. A
 * caller fills the public text fields, calls liantoword to lay out the pages, then finishes with
 * printfile, savetofile or quit. liantoword splits InvestigationContent and DecisionContent into
 * two arrays, adds page breaks, and places every label and value as its own absolutely positioned
 * text box. Meanwhile a second thread shows a progress form whose value liantoword raises.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using Core = Microsoft.Office.Core;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Holds one Word application and one document for its whole lifetime, and every public method
    /// works on that same pair. Nothing here reopens them, so once savetofile or quit has closed
    /// the document and quit Word, the instance can't be used again. The order of calls is: set
    /// fields, liantoword, optionally printfile, then savetofile or quit.
    /// </summary>
    public class DetentionPeriodDocument
    {
       /// <summary>
       /// Backing store for the filename property. The constructor sets it to "test", and
       /// liantoword copies it into strFileName.
       /// </summary>
       string ConstFileName;
        /// <summary>
        /// Typed as object because SaveAs takes its file name by ref object. It is set only at the
        /// start of liantoword, so a later change to filename does not reach savetofile until
        /// liantoword runs again. If savetofile runs before liantoword, this is still null and
        /// File.Exists(null) simply returns false.
        /// </summary>
        object strFileName;
        /// <summary>
        /// The hidden Word instance started by the constructor. Page setup, selection moves, GoTo,
        /// PrintOut and Quit all go through it.
        /// </summary>
        Word.ApplicationClass wordApp;
        /// <summary>
        /// The one document this instance creates. Every Shapes.AddTextbox call adds to it, and
        /// savetofile and quit close it.
        /// </summary>
        Word.Document wordDoc ;
        
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value so it can be passed by ref wherever a Word COM method has an
        /// optional parameter left at its default. It has to be a variable rather than a literal
        /// because C# ref arguments need an assignable location.
        /// </summary>
        object Nothing;

        public DetentionPeriodDocument()
        {
            // Assigned before Documents.Add on the next lines, because that call passes this field
            // by ref for all four of its optional arguments.
            this.Nothing = System.Reflection.Missing.Value;
            // Starts a separate Word process for this object. Because Visible is false straight
            // after, all of the layout work happens without a window being shown to the user.
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.Visible = false;
            // With template, NewTemplate, DocumentType and Visible all missing, Word creates a
            // blank document from its default template. This document is the only one this
            // instance opens, so wordApp.Selection and ActiveDocument later refer to it.
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name that liantoword copies into strFileName. It has no directory or
            // extension, so the folder and format are left to Word at SaveAs time.
            this.filename = "test";
            // Placeholder arrays; liantoword replaces both with the results of
            // pubfun.SplitPipeFields. The number of fields then available comes from those
            // results, not from the sizes 8 and 18 given here.
            cxjsjdscg = new string[8];
            cxjsjdsfb = new string[18];
            // Empty strings mean the stub section gets "" rather than null for any of these fields
            // the caller leaves unset. Those values go to pubfun.underline and to TextRange.Text.
            approver = "";
            handler = "";
            issuer = "";
            issueDate = "";
            documentNumber = "";
        }
        #region 文书属性
        /// <summary>
        /// Only indices 0 to 5 are read, all in the stub section of liantoword. The array produced
        /// from InvestigationContent therefore needs at least six entries, or indexing throws
        /// partway through the layout.
        /// </summary>
        private string[] cxjsjdscg;//重新计算羁押期限呈请文书
        /// <summary>
        /// Indices 0 to 13 are read, and each of the three decision and notice pages reuses the
        /// same fourteen entries. DecisionContent must therefore split into at least fourteen
        /// fields. A shorter result throws IndexOutOfRangeException after the stub page has already
        /// been filled.
        /// </summary>
        private string[] cxjsjdsfb;//重新计算羁押期限决定书，副本
        /// <summary>
        /// Raw input for the stub section, which liantoword splits into cxjsjdscg. It must be
        /// assigned before liantoword runs.
        /// </summary>
        public string InvestigationContent;
        /// <summary>
        /// Raw input for the other three pages, which liantoword splits into cxjsjdsfb. It must be
        /// assigned before liantoword runs.
        /// </summary>
        public string DecisionContent;
        /// <summary>
        /// approver, handler, issuer and issueDate appear only on the stub page, each passed
        /// through pubfun.underline. documentNumber is printed unchanged, right-aligned, on all
        /// four pages.
        /// </summary>
        public string approver;
        public string handler;
        public string issueDate;
        public string issuer;
        public string documentNumber;
        #endregion
        #region 辅助属性

        /// <summary>
        /// Plain pass-through to ConstFileName. Setting it only affects a save once liantoword has
        /// copied it into strFileName.
        /// </summary>
        public string filename//文件名属性
        {
            get
            {
                return ConstFileName;
            }
            set
            {
                this.ConstFileName =value;
            }
        }
        #endregion
        #region 联动

        /// <summary>
        /// Lays out all four pages in one pass. The sequence is: split the inputs, set A4 portrait
        /// with 2 cm side margins, insert three page breaks to get four pages, and then for each
        /// page move the selection there and add its text boxes. Progress is reported at 5, 25, 45,
        /// 75 and 100. A message box is shown only if every step completes. Calling it twice on the
        /// same instance would add a second set of breaks and boxes to the same document.
        /// </summary>
        public void liantoword()
        {
            // Fixes the save path now. savetofile reads strFileName, not the filename property, so
            // this copy is what decides where the document is written.
            this.strFileName = this.filename;//判断该文件是否存在
            // The form is created on the calling thread and stored in the static
            // pubfun.CurrentProgressForm before the progress thread starts. This method then
            // reports progress by setting ProgressValue through that same static property.
            pubfun.CurrentProgressForm = new showjincheng();
            // This is a static, application-wide switch. It turns off the Windows Forms check that
            // throws when a control is touched from a thread other than the one that created it.
            // That matters here because the form is shown from showjc while its value is set from
            // this thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread so it can show while this thread is busy
            // with the Word calls below. The thread is not marked as background and is ended only
            // by the Abort in the finally block.
            Thread showjc = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            showjc.Start();//显示打印进程条
            // Everything from splitting the input to the last text box sits inside this try, so
            // the progress thread is aborted on both success and failure. An exception still
            // propagates to the caller after the finally block.
            try
            {
            // Both arrays are replaced here, before any box reads them. Whatever lengths
            // SplitPipeFields returns become the bounds for every cxjsjdscg[...] and
            // cxjsjdsfb[...] index used below.
            cxjsjdscg = pubfun.SplitPipeFields(InvestigationContent);
            cxjsjdsfb = pubfun.SplitPipeFields(DecisionContent);
            #region 文档基本设置           
           // First progress step, set before any change to the Word document.
           pubfun.CurrentProgressForm.ProgressValue= 5;
           
            // CentimetersToPoints turns 2 cm into about 56.7 points, because Word measures margins
            // in points. float.Parse("2") yields 2.0 in any culture, since the string has no
            // decimal separator.
            wordApp.Selection.PageSetup.LeftMargin= wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            // Only scrolls the hidden window's view and has no effect on the document content or
            // on what is printed.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Paper size and orientation are set before the page height and width are read just
            // below. Otherwise those reads would reflect the default template's page.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//设置成纵向
            // The casts drop the fractional points. A4 portrait is about 595.3 by 841.9 points,
            // which becomes 595 wide and 841 high here.
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;//获取页面高度
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;//获取页面宽度
            
            // Both are boxed into object variables because InsertBreak and Collapse take their
            // arguments by ref.
            object pagefg = Word.WdBreakType.wdPageBreak;//换页
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            
            // This is the first of three identical blocks, each adding a paragraph mark and a page
            // break. The document starts with one page, so 1 + 3 breaks gives the four pages that
            // the GoTo calls for pages 2, 3 and 4 rely on. Removing a block would make a later
            // GoTo target a page that does not exist.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagefg);
            // Moves the selection back to position 0 after each break. The next break is then also
            // inserted at the start, and after the third block the selection rests on page 1,
            // where the stub boxes are placed.
            wordApp.Application.Selection.SetRange(0, 0);
            
            
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagefg);
            wordApp.Application.Selection.SetRange(0, 0);
            
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pagefg);
            wordApp.Application.Selection.SetRange(0, 0);
            #endregion
            #region 正文部分
            #region 第一联
            // A single variable is reused for every box. Each AddTextbox call reassigns it, while
            // the earlier shapes stay in wordDoc.Shapes, so the same set of property assignments
            // is repeated after every creation.
            Word.Shape wbk;

            // Every text box in this method is created with this upward orientation. The same
            // value is assigned again at the start of each later section.
            Core.MsoTextOrientation textvert;
            textvert = Core.MsoTextOrientation.msoTextOrientationUpward;
            // Dashed outer frame of the stub, spanning x 160 to 380 and y 100 to 720 in points.
            // The stub's labels and values are laid out inside this rectangle, and its footer sits
            // just below it at y 725.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 160, 100, 220, 620, ref Nothing);//添加文本框
            // msoSendToBack puts the new shape behind all existing ones. Because every box gets
            // this call straight after creation, each box ends up behind the boxes created before
            // it.
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            // Selecting the new shape moves Word's selection onto it, so the selection changes
            // after each box.
            wbk.Select(ref Nothing);
            // Only the four page frames keep a visible, dashed border. Every other box sets
            // Line.Visible to msoFalse at the end of its block.
            wbk.Line.DashStyle = Core.MsoLineDashStyle.msoLineDash;
            wbk.Line.Style = Core.MsoLineStyle.msoLineSingle;

            // Heading box at x 180 with width 190, so it ends at 370, inside the frame's right
            // edge of 380. It sits 5 points below the frame top.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 105, 190, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "示例市检察机关";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            // Word's Font.Bold is an int, and any nonzero value turns bold on.
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // The embedded \n splits the title into two lines, which is why this box is 70 points
            // tall rather than the 30 used for single-line labels. The next box starts at 205 =
            // 135 + 70.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 135, 190, 70, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "重 新 计 算\n侦查羁押期限决定书";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)16;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 205, 190, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "（存 根）";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)12;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // A row of hyphens drawn as text acts as the separator line on the stub. It is 10 pt
            // and centred in a 200-point-wide box.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 165, 225, 200, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "--------------------------------------";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)10;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // documentNumber goes in as it is, without pubfun.underline, right-aligned. The same
            // value appears at the top of all four pages.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 245, 190, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = documentNumber;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)12;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // From here the stub alternates between 14 pt label boxes and 13 pt value boxes on the
            // same row. Here the label starts at x 170 with width 50, and the value starts at x
            // 215 with width 160, ending at 375 inside the frame.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 265, 50, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "案由";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 215, 265, 160, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // Each value box passes its field and a per-field number, 11 here, to
            // pubfun.underline. The whole resulting text is then single-underlined by Word on the
            // next lines.
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdscg[0], 11);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 295, 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // The height scales with the suspect-details field: 33 points per unit returned by
            // pubfun.CountChunks(cxjsjdscg[1], 15). If that returns 1 the box is 33 tall, and if
            // it returns 3 it is 99 tall. Every row below adds the same growth to its y position.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 325, 200, 33 * pubfun.CountChunks(cxjsjdscg[1],15), ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // This field is passed to pubfun.underline with 14, while its height above is computed
            // with CountChunks using 15. The two numbers differ in the code.
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdscg[1],14);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;



            // Every later stub row uses the offset 33 × (CountChunks − 1), so the rows move down
            // together with the details box. With a count of 1 this row is at y 355, and with a
            // count of 2 it is at 388.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 355+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 85, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "逮捕时间";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The value column for these two-column rows starts at x 235 with width 135, ending at
            // 370. Its label on the same row takes x 170 to 255.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 235, 355+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 135, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdscg[2],11);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // Rows below are spaced 30 points apart: 355, 385, 415 and so on up to 625, each plus
            // the same offset.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 385 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 85, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "涉嫌罪名";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 235, 385 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 135, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // The charge field is passed to pubfun.underline with 9, a smaller number than the 11
            // used for the arrest time on the row above.
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdscg[3],9);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            // This label needs the full 200-point width, so its value goes on the next row (445)
            // instead of beside it.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 415 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 200 , 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "侦查中发现的另有的重要罪行";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // Value box for cxjsjdscg[4], full width under its label, passed to pubfun.underline
            // with 14.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 445 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdscg[4],14);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 475 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "重新计算羁押期限开始时间";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // cxjsjdscg[5] is the last stub field taken from the split input. The remaining stub
            // values come from the public string fields.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 505+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdscg[5],14);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The three name rows (approver, handler, issuer) use a narrower 65-point label at x
            // 170. The value starts at x 225 with width 140, so it ends at 365.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 535 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "批准人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 225, 535 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 140, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // approver is read from the public field, not from the split array, and is passed to
            // pubfun.underline with 10. The same holds for handler and issuer below.
            wbk.TextFrame.TextRange.Text =pubfun.underline(approver,10);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 565+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "承办人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 225, 565 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 140, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(handler,10 );
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 595+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "填发人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 225, 595 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 140, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing); 
            wbk.TextFrame.TextRange.Text=pubfun.underline(issuer,10);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // Last shifted stub row. With a CountChunks result of 3 the offset is 66, putting this
            // row at 691, so its value box's bottom edge reaches 721, one point below the frame
            // bottom at 720.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 625+33*(pubfun.CountChunks(cxjsjdscg[1],15)-1), 85, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "填发时间";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 235, 625 + 33 * (pubfun.CountChunks(cxjsjdscg[1], 15) - 1), 135, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(issueDate,11);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            // The stub footer uses a fixed y of 725 and does not move with the offset. It sits
            // just below the frame's bottom edge.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 230, 725, 100, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "第一联统一保存";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            #endregion
            #region 第二联
            // Progress moves to 25 once the stub page has all its boxes.
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the page given in
            // name, here page 2. The text boxes added after it are placed from that selection.
            object Item = Word.WdGoToItem.wdGoToPage;
            object which =  Word.WdGoToDirection.wdGoToAbsolute;
            object count = 1;
            object name=2;
            object pageStart= wordApp.Application.Selection.GoTo(ref Item, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            
            textvert = Core.MsoTextOrientation.msoTextOrientationUpward;
            // The copy pages use a wider frame than the stub: x 100 to 500 and y 100 to 720. The
            // contents of pages 2, 3 and 4 are positioned between x 110 and 490.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 100, 100, 400, 620, ref Nothing);//添加文本框
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.Line.DashStyle = Core.MsoLineDashStyle.msoLineDash;
            wbk.Line.Style = Core.MsoLineStyle.msoLineSingle;

            // The organisation name here is 18 pt in a 180-wide box at x 220. It is larger than
            // the 14 pt used on the stub.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 120, 180, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "示例市检察机关";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            // Main title at 24 pt bold across the full 380-point content width, centred.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 155, 380, 40, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "重新计算侦查羁押期限决定书";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)24;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            // Marks this page as a copy. The same box appears on page 3 but not on the notice
            // page.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 200, 380, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="（副  本）";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            // A line of em dashes at 18 pt serves as the horizontal rule under the title.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 235, 380, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "————————————————————————";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // Document number, right-aligned, directly under the rule at y 265.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 265, 380, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = documentNumber;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)12;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // The decision sentence is built from fixed-text boxes and underlined value boxes
            // placed side by side. On this row, boxes at x 180, 220, 245, 270, 295 and 320 (25
            // points apart) hold cxjsjdsfb[0] 年 cxjsjdsfb[1] 月 cxjsjdsfb[2] 日. Moving one box
            // means moving its neighbours too.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 320, 75, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "   我院";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 320, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // The year value gets a 45-point box and the number 4 for pubfun.underline. The month
            // and day values below get 30-point boxes and 2.
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[0],4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            // Month value from cxjsjdsfb[1], placed between the 年 box at 220 and the 月 box at 270.
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[1],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[2],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // cxjsjdsfb[3] uses an 11 pt font and sits 10 points lower (y 330) than the 14 pt
            // boxes on its row. Width 145 from x 345 ends at 490, the right edge of the content
            // area.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 345, 330, 145, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[3],16);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;



            // This text box starts the second line of the sentence. The fixed text ending in 涉嫌 is
            // followed by cxjsjdsfb[4], which is placed at y 360 at the same 11 pt font size as
            // the other small value boxes.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 350, 150, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="号逮捕决定书以涉嫌" ;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            
            

            // cxjsjdsfb[4] is passed to pubfun.underline with 7 and sits 10 points below its 14 pt
            // neighbours, as cxjsjdsfb[3] does on the row above.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 250, 360, 75, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[4],7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // Fixed text at x 320. The next value box at x 460 begins 5 points before this
            // 145-wide box ends at 465.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 350, 145, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // cxjsjdsfb[5] gets only 30 points at the end of the row and is passed to
            // pubfun.underline with 1. The next field, cxjsjdsfb[6], continues at the start of the
            // following row.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 460, 360, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[5],1);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // cxjsjdsfb[6] begins the third line at x 110 and is followed by the fixed text at x
            // 170.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 390, 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[6],4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 380, 155, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // cxjsjdsfb[7] is passed to pubfun.underline with 7, followed by the fixed text ending
            // in 根据 at x 410.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 390, 95, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[7],7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 410, 380, 80, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "罪行，根据";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // This fixed line ends in 决, and the box on the next row starts with 定自. The word 决定
            // is split across two boxes, so editing either text means checking the other.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 410, 380, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "《中华人民共和国刑事诉讼法》第一百二十八条的规定，决";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 440, 50, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "定自";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // cxjsjdsfb[8], [9] and [10] fill the 年, 月 and 日 slots of the date the recalculation
            // starts from. They use the same 25-point column steps as the first row, shifted to x
            // 155 through 270.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 155, 440, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[8],4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 195, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[9],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[10],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The closing text of the sentence is 195 wide from x 295, ending at 490, the right
            // edge of the content area.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 440, 195, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日起重新计算侦查羁押期限。 ";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;



            // The signing date is joined straight from cxjsjdsfb[11], [12] and [13] with 年, 月 and
            // 日 between them, with no underline. Values A, B and C give A年B月C日, and empty fields
            // give just 年月日.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 250, 610, 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = cxjsjdsfb[11]+"年"+cxjsjdsfb[12]+"月"+cxjsjdsfb[13]+"日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            // Fixed footer line at y 725, just below the frame, naming where this copy is kept.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 200, 725, 190, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "第二联审查逮捕部门附卷";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            #endregion
            #region 第三联
            // Progress moves to 45 once page 2 is done. The GoTo objects are reused below with
            // name changed to 3, so boxes after this point are placed from page 3.
            pubfun.CurrentProgressForm.ProgressValue = 45;
            Item = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            count = 1;
            // Reassigning name to a new boxed 3 is what moves the target page. Item, which and
            // count keep the same meaning as for page 2.
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref Item, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            textvert = Core.MsoTextOrientation.msoTextOrientationUpward;
            // Page 3 repeats page 2's layout box for box, down to the statute line and date
            // fields. A change to the wording or positions of one copy has to be made in both
            // sections.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 100, 100, 400, 620, ref Nothing);//添加文本框
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.Line.DashStyle = Core.MsoLineDashStyle.msoLineDash;
            wbk.Line.Style = Core.MsoLineStyle.msoLineSingle;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 120, 180, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "示例市检察机关";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 155, 380, 40, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "重新计算侦查羁押期限决定书";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)24;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 200, 380, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "（副  本）";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 235, 380, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "————————————————————————";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 265, 380, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = documentNumber;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)12;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 320, 75, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "   我院";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 320, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[0], 4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[1], 2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[2], 2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 320, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 345, 330, 145, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[3], 16);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 350, 150, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 250, 360, 75, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[4], 7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 350, 145, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 460, 360, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[5], 1);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 390, 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[6], 4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 380, 155, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 390, 95, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[7], 7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 410, 380, 80, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "罪行，根据";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 410, 380, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "《中华人民共和国刑事诉讼法》第一百二十八条的规定，决";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 440, 50, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "定自";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 155, 440, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[8], 4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 195, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[9], 2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 440, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[10], 2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 440, 195, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日起重新计算侦查羁押期限。 ";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The signing date sits at y 540 here rather than 610 as on page 2. That leaves room
            // for the three-line acknowledgment block below it at y 620.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 250, 540, 200, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = cxjsjdsfb[11] + "年" + cxjsjdsfb[12] + "月" + cxjsjdsfb[13] + "日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // A single 100-point-tall box holds three lines separated by \n. Underscores mark the
            // blanks to be filled in by hand, and leading spaces indent the last two lines under
            // the first.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 620, 380, 100, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "本决定已于_____年____月______日向我宣告。\n                       犯罪嫌疑人：________________\n                       宣  告  人：________________ ";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // Footer for page 3 at the same fixed y 725 as the other pages.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 725, 230, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "第三联向犯罪嫌疑人宣告后侦查部门附卷";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            #endregion
            #region 第四联
            // Progress moves to 75 before the last page, and name is set to 4 below to target that
            // page.
            pubfun.CurrentProgressForm.ProgressValue = 75;
            Item = Word.WdGoToItem.wdGoToPage;
            which = Word.WdGoToDirection.wdGoToAbsolute;
            count = 1;
            name = 4;
            pageStart = wordApp.Application.Selection.GoTo(ref Item, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            textvert = Core.MsoTextOrientation.msoTextOrientationUpward;
            wbk = wordDoc.Shapes.AddTextbox(textvert, 100, 100, 400, 620, ref Nothing);//添加文本框
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.Line.DashStyle = Core.MsoLineDashStyle.msoLineDash;
            wbk.Line.Style = Core.MsoLineStyle.msoLineSingle;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 120, 180, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "示例市检察机关";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The notice title replaces the decision title, and this page has no copy marker. The
            // rule therefore moves up to y 200 and the number to 235, and the sentence rows start
            // at 290 instead of 320: 30 points higher than on pages 2 and 3.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 155, 380, 40, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "重新计算侦查羁押期限通知书";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)24;
            wbk.TextFrame.TextRange.Font.Bold = 1;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 200, 380, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "————————————————————————";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)18;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 235, 380, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = documentNumber;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)12;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 290, 75, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "   我院";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 180, 290, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[0],4) ;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 290, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年" ;
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 290, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[1],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 290, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 290, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[2], 2 );
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 290, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The small-font value is again 10 points below its row, at 300 against the row's 290,
            // matching the offset used on the copy pages.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 345, 300, 145, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[3], 16);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 320, 150, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="号逮捕决定书以涉嫌";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 250, 330, 75, 25, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[4],7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 320, 145, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 460, 330, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[5],1);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 360, 65, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[6],4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 170, 350, 155, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 320, 360, 95, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[7],7);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 410, 350, 80, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "罪行，根据";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 380, 380, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "《中华人民共和国刑事诉讼法》第一百二十八条的规定，决";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;


            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 410, 50, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="定自";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 155, 410, 45, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = pubfun.underline(cxjsjdsfb[8],4);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 195, 410, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "年";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 410, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[9],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 245, 410, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "月";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 410, 30, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text =pubfun.underline(cxjsjdsfb[10],2);
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)13;
            wbk.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 295, 410, 195, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "日起重新计算侦查羁押期限。 ";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // After the shared sentence, the notice adds its own closing: a 特此通知 line, then 此致 at
            // y 470, then an underscore line at 500 for the recipient.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 440, 300, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="   特此通知。";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            wbk = wordDoc.Shapes.AddTextbox(textvert, 210, 470, 80, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="此致";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // A blank line drawn with underscores, left to be filled in by hand.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 110, 500, 300, 30, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text ="__________________";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // The notice's signing date uses the same cxjsjdsfb[11] to [13] as the copies, placed
            // at y 600 in a 210-wide box.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 270, 600, 210, 35, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = cxjsjdsfb[11] + "年" + cxjsjdsfb[12] + "月" + cxjsjdsfb[13] + "日";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)14;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;

            // Footer for the fourth page, again at y 725.
            wbk = wordDoc.Shapes.AddTextbox(textvert, 220, 725, 150, 20, ref Nothing);
            wbk.ZOrder(Core.MsoZOrderCmd.msoSendToBack);
            wbk.Select(ref Nothing);
            wbk.TextFrame.TextRange.Text = "第四联送达看守所";
            wbk.TextFrame.TextRange.Font.Name = "宋体";
            wbk.TextFrame.TextRange.Font.Size = (float)11;
            wbk.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wbk.Line.Visible = Core.MsoTriState.msoFalse;
            #endregion
            // Set only after the last box is added. If any earlier call throws, the bar never
            // reaches 100, but the finally block still runs.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Thread.Abort raises ThreadAbortException in the progress thread to stop it.
                // Because this sits in finally, it runs whether the layout finished or threw.
                showjc.Abort();
            }

            #endregion
            // Reached only when the try block completed without an exception. A failure skips this
            // message and propagates to the caller.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Sends the document to the printer. It must run before savetofile or quit, because both
        /// of those close the document and quit Word.
        /// </summary>
        public void printfile()
        {

            // Passing false for PrintOut's Background argument makes the call wait for Word to
            // finish its print processing, rather than returning while printing continues.
            object background = false;
            // PrintOut is called on the application, so it prints the active document, the one the
            // constructor created. All remaining arguments are missing, so Word uses its defaults:
            // the active printer, the whole document and one copy.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to strFileName, then closes the document and quits Word. After this returns,
        /// printfile and quit would call into a Word instance that has already quit.
        /// </summary>
        public void savetofile()
        {
            // With the format argument missing, Word picks the save format itself. The path's
            // extension does not set it here.
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)this.strFileName))
            {
                System.IO.File.Delete((string)this.strFileName);
            }
            // strFileName is passed by ref, as SaveAs requires. It holds whatever filename
            // contained when liantoword last ran.
            wordDoc.SaveAs(ref this.strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            
            // Close gets no SaveChanges value, and runs straight after the SaveAs that just wrote
            // the document.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the hidden Word instance the constructor started. This object has no way to
            // start another one.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits Word. This is the exit path when nothing
        /// should be written to disk.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close drop the generated content without asking.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
}
