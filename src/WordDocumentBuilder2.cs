/*
 * Builds a four-page Word document through Office interop. The constructor opens a hidden Word
 * instance with one blank document. The caller then fills the public string fields and calls
 * liantoword, which lays out every page as absolutely positioned text boxes. Page one is drawn
 * from the split CaseContent and the header fields, pages two and three from the split BodyText,
 * and page four from fixed text only. Rows under a multi-line answer move down 33 points for each
 * extra line counted by pubfun.CountChunks, and a progress form is updated after each page.
 * printfile, savetofile and quit all act on that same document, and savetofile or quit shuts Word
 * down, which ends the builder's useful life.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
namespace wordop
{
    /// <summary>
    /// Each instance owns its own Word application and document from construction until savetofile
    /// or quit closes them. The calls work in this order: constructor, assignment of the public
    /// fields, liantoword, optionally printfile, then savetofile or quit. Calling liantoword twice
    /// would draw a second set of boxes into the same document, because nothing clears the shapes
    /// added by the first call.
    /// </summary>
    public class WordDocumentBuilder2
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword reads it once when it copies the value into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes the file name by reference as an object. It is
        /// assigned only in liantoword, so savetofile depends on liantoword having run first.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word instance started by the constructor. It stays running, hidden, until savetofile
        /// or quit calls Quit on it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The only document this builder adds. Every shape in liantoword is created in its Shapes
        /// collection, and savetofile or quit closes it.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by reference for each optional interop parameter, so
        /// Word uses its own default for that argument. It must be an object variable, not a
        /// literal, because the parameters are ref.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields for page one. The constructor gives it eight empty slots, but liantoword replaces
        /// it with the array returned by pubfun.SplitPipeFields, and only indices 0 to 3 are read.
        /// An array with fewer than four entries makes the page-one code throw
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] bypzdbcg;
        /// <summary>
        /// Fields for pages two and three. liantoword replaces the initial sixteen-slot array with
        /// the array from pubfun.SplitPipeFields and reads indices 0 to 11. Fewer than twelve
        /// entries makes drawing stop with IndexOutOfRangeException partway through page two.
        /// </summary>
        private string[] bypzdbzw;
        /// <summary>
        /// Written unchanged and right-aligned on pages one to three. Page four does not use it.
        /// </summary>
        public string DocumentNumber;              //文号
        /// <summary>
        /// Approver, Handler and Issuer appear only on page one, each passed through
        /// pubfun.underline with width 10 and placed in a 140-point box.
        /// </summary>
        public string Approver;                    //批准人
        public string Handler;                     //承办人
        public string Issuer;                      //填发人
        /// <summary>
        /// Used only on page one, passed through pubfun.underline with width 11 in a 135-point box.
        /// </summary>
        public string IssueTime;                   //填发时间
        /// <summary>
        /// Split into bypzdbcg at the start of liantoword. Its entries 0 to 3 fill the answer boxes
        /// on page one.
        /// </summary>
        public string CaseContent;
        /// <summary>
        /// Split into bypzdbzw at the start of liantoword. Its entries 0 to 11 fill the same
        /// positions on pages two and three.
        /// </summary>
        public string BodyText;
        /// <summary>
        /// A path relative to the application folder. An empty string means no seal picture is
        /// placed. A null value would throw at the Length checks in liantoword, which is why the
        /// constructor starts it as an empty string.
        /// </summary>
        public string SealImagePath;
        /// <summary>
        /// Starts Word, hides it and adds one blank document, so the expensive interop setup
        /// happens here rather than in liantoword.
        /// </summary>
        public WordDocumentBuilder2()
        {
            // Must be set before Documents.Add below, which receives this value for all four of
            // its optional arguments.
            Nothing = Missing.Value;
            // Each builder starts its own Word application. That application keeps running until
            // savetofile or quit is called, so a builder that is abandoned without one of them
            // leaves Word running.
            wordApp = new ApplicationClass();
            //隐藏Word文档
            wordApp.Visible = false;
            //对Microsoft Word 进行初始化。
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //对filename进行初始化
            filename = "test";
            //存根内容的数组
            bypzdbcg = new string[8];
            //主文内容的数组
            bypzdbzw = new string[16];
            // The string fields would otherwise be null. With empty strings, an unset value
            // produces an empty box instead of a null being written into Word, and the
            // SealImagePath length checks work when no seal is set.
            DocumentNumber = "";
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueTime = "";
            SealImagePath = "";
        }
        /// <summary>
        /// Plain get and set over FileName. The value counts only at the moment liantoword copies
        /// it.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Draws all four pages in one pass. It inserts three page breaks, then for each page moves
        /// the selection there and adds text boxes at fixed point coordinates. Left, top, width and
        /// height are passed to AddTextbox in that order. After each page it raises the progress
        /// value. Any interop exception escapes to the caller after the finally block has ended the
        /// progress thread, and the success message appears only when all four pages are finished.
        /// </summary>
        public void liantoword()
        {
            //表示将filename转化为Object类型再赋值给strFileName
            strFileName = filename;
            //改变生成文书的进程条
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thrdGetProgressValue;
            // The progress form is assigned before this thread starts, and every ProgressValue
            // assignment in this method writes to that same object while the thread runs.
            thrdGetProgressValue = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thrdGetProgressValue.Start();
            // The whole layout sits inside try, so the progress thread is ended in finally whether
            // Word succeeds or throws partway through.
            try
            {
            
            //拆分存根内容
            bypzdbcg = pubfun.SplitPipeFields(CaseContent);
            //对主文进行设置
            bypzdbzw = pubfun.SplitPipeFields(BodyText);
            // With a non-empty value such as "seal.png", the field becomes StartupPath +
            // "\\seal.png". The public field itself is overwritten, so after this call it holds
            // the full path rather than the relative name.
            if (SealImagePath.Length != 0)
            {
                SealImagePath = System.Windows.Forms.Application.StartupPath + "\\" + SealImagePath;
            }
            //对进程条的值进行设置，使值为5
            pubfun.CurrentProgressForm.ProgressValue = 5;      
            //生成这个文书“第一联统一保存中”
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置左边距为2 cm
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置右边距为2 cm

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置纸大小：A4
            wordApp.Selection.PageSetup.PaperSize=WdPaperSize.wdPaperA4;
            //设置纸方向；纵向
            wordApp.Selection.PageSetup.Orientation=WdOrientation.wdOrientPortrait;
            int hei = (int)wordApp.Selection.PageSetup.PageHeight;
            int wid = (int)wordApp.Selection.PageSetup.PageWidth;
            // pageBreak is the break type and collapseEnd is the collapse direction passed to the next calls.
            // The same objects are reused for all three breaks.
            Object pageBreak = WdBreakType.wdPageBreak;
            Object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each of the three rounds types a paragraph, collapses the selection to its end,
            // inserts a page break, and then puts the selection back at character 0. Each round
            // therefore starts from the top of the document again. Three breaks give four pages,
            // which the GoTo calls later address as pages 2, 3 and 4.
            wordApp.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // The last SetRange(0, 0) leaves the selection on page one, so the stub boxes that
            // follow are drawn there without a GoTo.
            wordApp.Application.Selection.SetRange(0, 0);
             
            // A single variable is reused for every box. After each AddTextbox, the statements
            // that follow format only the box just created.
            Microsoft.Office.Interop.Word.Shape textbox;
            Microsoft.Office.Core.MsoTextOrientation textboxBiaoge = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            textboxBiaoge = MsoTextOrientation.msoTextOrientationUpward;
            // The bordered frame of page one, 220 points wide and 620 tall at left 160, top 100.
            // This is narrower than the 400-point frames on the other pages. Every page-one box
            // below is placed inside it, between left 165 and 380.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 160, 100, 220, 620, ref Nothing);
            // Sending each new box to the back puts boxes created later behind those created
            // earlier in the stacking order.
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            // Select makes the new box the current selection. The seal picture later goes into
            // the text range of its own seal box.
            textbox.Select(ref Nothing);
            //boder的格调
            textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            // Only the page frames keep a visible solid single border. All the other boxes turn
            // their border off with Line.Visible set to msoFalse.
            textbox.Line.Style = MsoLineStyle.msoLineSingle;
            
            // The three boxes that follow form the stacked heading at tops 120, 150 and 185,
            // centred within the frame at 14, 18 and 12 points.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 202, 120, 150, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "示范地区公诉机关";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 180, 150, 190, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "不予批准逮捕决定书";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 180, 185, 190, 20, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "（存 根）";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // A row of hyphens separates the heading from the document number row below it.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 165, 210, 200, 20, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "--------------------------------------";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;
             
            // The document number sits right-aligned under the separator at top 230.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 180, 230, 190, 20, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = DocumentNumber;  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // Labels on page one start at left 170, and their answers start at left 215 to 235.
            // The first label row is at top 280, and every later row is pushed down by the lines
            // used by the answers above it.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 280, 50, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "案由";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The height is 33 points for each chunk that pubfun.CountChunks reports for
            // bypzdbcg[0] at width 11. For example, a count of 2 gives a box 66 points tall that
            // starts at top 280.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 215, 280, 160, (int)(33 * pubfun.CountChunks(bypzdbcg[0],11)), ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            // The width passed to pubfun.underline is 11, the same width CountChunks used to size
            // this box. The two numbers have to change together, or the text and the box height
            // stop matching.
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbcg[0],11);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            // Underlining is applied to the whole text range of the box, so all returned text,
            // including any padding pubfun.underline adds, is underlined.
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The row normally sits at 310 and moves down 33 points for each chunk of bypzdbcg[0]
            // beyond the first. With a count of 2 it lands at 343. A count of 0 would give a
            // zero-height answer box and pull this row up to 277.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 310 + (33 * (pubfun.CountChunks(bypzdbcg[0] ,11) - 1)), 150, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // Starts at 340 plus the same bypzdbcg[0] shift. Its height is 33 points for each
            // chunk of bypzdbcg[1] at width 14, matching the width given to pubfun.underline on
            // the next lines.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 340 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))), 200, (int)(33 * pubfun.CountChunks(bypzdbcg[1],14)), ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbcg[1],14);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // From this row on, the top also adds the extra lines of bypzdbcg[1]. With counts of 2
            // and 3, the top is 370 + 33 + 66 = 469.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 370 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33*(pubfun.CountChunks(bypzdbcg[1],14) - 1)), 130, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "不批准逮捕原因";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // bypzdbcg[2] shares the row of the label to its left. It uses width 5 in a fixed
            // 30-point box and adds no shift to the rows below.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 285, 370 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)), 85, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbcg[2],5);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The second multi-line answer, sized in the same way from bypzdbcg[3] at width 14.
            // The underline call below also uses width 14.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 400 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)), 200, (int)(33 * pubfun.CountChunks(bypzdbcg[3],14)), ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbcg[3],14);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // Every remaining row on page one adds all three shifts. With counts 2, 1 and 3 for
            // bypzdbcg[0], [1] and [3], this label is placed at 430 + 33 + 0 + 66 = 529.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 430 +  (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) +  (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 70, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "批准人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The answer shares the label's top and starts at left 225, so it continues the same
            // line as the 70-point label.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 225, 430 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 140, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Approver,10);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The same as the row above but 30 points lower. The label and answer rows on page one
            // are 30 points apart apart from the growth of the multi-line answers.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 460 +  (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) +  (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 70, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "承办人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 225, 460 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 140, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Handler,10);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The issuer row follows the same pattern, 60 points below the approver row.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 490 +  (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) +  (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 70, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "填发人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 225, 490 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 140, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // This label box is 90 points wide, wider than the 70-point boxes above, so its answer
            // at the next lines starts at left 235 instead of 225.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 170, 520 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 90, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "填发时间";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 235, 520 + (33 * ((pubfun.CountChunks(bypzdbcg[0], 11) - 1))) + (33 * (pubfun.CountChunks(bypzdbcg[1],14) - 1)) + (33 * (pubfun.CountChunks(bypzdbcg[3],14) - 1)), 135, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 13f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The page label at top 725 is fixed and is not moved by the answer shifts above it.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 230, 725, 100, 20, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "第一联统一保存";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 11f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            //对进度条的值进行更改
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo moves the selection to another page before the next part is drawn. name is 2
            // here, 3 for the served copy and 4 for the receipt, so it has to stay in step with
            // the part being drawn.
            object GoToWhat = WdGoToItem.wdGoToPage;
            object GoToDirec = WdGoToDirection.wdGoToAbsolute;
            object pageNumber = 2;
            object name = 2;

            // GoTo moves the selection to the start of page two, and the Start of the returned
            // range is that position. The boxes for page two are created after this move.
            object start = wordApp.Application.Selection.GoTo(ref GoToWhat, ref GoToDirec, ref pageNumber, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref start, ref start);
            //生成这个文书「第二联附卷中」
            textboxBiaoge = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            textboxBiaoge = MsoTextOrientation.msoTextOrientationUpward;
            // The frame for pages two to four is 400 by 620 points at left 100, top 100, and the
            // page's content runs from left 105 to 495.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 100, 100, 400, 620, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            //boder的格调
            textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textbox.Line.Style = MsoLineStyle.msoLineSingle;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 120, 180, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "示范地区公诉机关";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The title is spaced out character by character and set at 24 points, in a box 380
            // wide that is centred across the frame.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 155, 380, 40, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "不 予 批 准 逮 捕 决 定 书";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 24f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // This copy label appears only on page two. On page three the dash line takes its slot
            // at top 200, so the rest of page three sits 30 points higher than page two down to
            // the fixed date row.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 200, 380, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "（副  本）";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 235, 380, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "————————————————————————";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The document number is right-aligned at top 265, under the dash line.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 265, 380, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = DocumentNumber;  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The salutation is bypzdbzw[0] at width 9 followed by a full-width colon. The colon
            // is added after pubfun.underline, so the underline setting below covers it as well.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 320, 140, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[0],9) + "：";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // This row builds one sentence from fixed fragments and underlined fields at the same
            // top, 345. Each box starts about five points before the previous one ends, for
            // example the 45-point "你" box at 105 and the next box at 145, so the pieces run
            // together.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 345, 45, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "   你";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 145, 345, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            // Each field's width goes with its box width: bypzdbzw[1] has width 1 in 25 points,
            // [2] has 4 in 40, [3] and [4] have 2 in 30 each, and [5] has 15 in 150.
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[1],1);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 165, 345, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "于";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 185, 345, 40, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            // bypzdbzw[2] goes in front of the fixed "年" box, and [3] and [4] go in front of "月"
            // and "日以", so the fields [2] to [4] are read as a year, a month and a day.
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[2],4);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 345, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "年";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 240, 345, 30, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[3],2);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 265, 345, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "月";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 285, 345, 30, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[4],2);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 310, 345, 40, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "日以";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 345, 345, 150, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            // The last field on the row, bypzdbzw[5], reaches right to about 495, the inner edge
            // of the frame.
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[5],15);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The second sentence row at top 370 places bypzdbzw[6] between two fixed fragments,
            // using width 6 in an 85-point box.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 370, 200, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "号文书提请批准逮捕犯罪嫌疑人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 295, 370, 85, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[6],6);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 375, 370, 120, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "，经本院审查认为：";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The only answer on page two that grows. Its height is 33 points for each chunk of
            // bypzdbzw[7] at width 26, set at 14 points, and the box starts at 395. A count of 3
            // makes it 99 points tall.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 395, 385, (int)(33 * pubfun.CountChunks(bypzdbzw[7],26)), ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[7],26);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14.0f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The rows below move down by 33 points for each extra chunk of bypzdbzw[7]. With a
            // count of 3, this fixed sentence moves from 425 to 491.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 425 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 385, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》六十八条的规定，决定不批准逮捕";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // This row and the next share the shifted top 450. bypzdbzw[8] sits at left 165, width
            // 7, between two fixed fragments.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 450 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 70, 25, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "嫌疑人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 165, 450 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 110, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[8],7);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 270, 450 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 215, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "。请依法立即执行，并在三日内将执行";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The closing line is 25 points below the row above, carrying the same shift.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 475 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 190, 25, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "情况通知本院。";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The date row stays at a fixed top of 610 whatever the shift is. bypzdbzw[9], [10]
            // and [11] are joined with the year, month and day characters without underlining, and
            // a null element joins as an empty string.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 290, 610, 200, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = bypzdbzw[9] + "年" + bypzdbzw[10] + "月" + bypzdbzw[11] + ("日");  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;
            // The seal is added only when a path was given. Its 160-point box at 310, 530 covers
            // the date row, and because it is sent to the back after the date box, it lies behind
            // the date text.
            if (SealImagePath.Length != 0)
            {
                textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 310, 530, 160, 160, ref Nothing);
                textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
                textbox.Select(ref Nothing);
                // The text is cleared so the text range used as the picture's insertion point is
                // empty before the picture goes in.
                textbox.TextFrame.TextRange.Text = "";
                textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                textbox.Line.Visible = MsoTriState.msoFalse;

                // LinkToFile false with SaveWithDocument true embeds the picture in the document
                // instead of linking to the file on disk.
                object LinkToFile = false;
                object SaveWithDocument = true;
                // The insertion point is the text range of the empty seal box created above.
                object Range = textbox.TextFrame.TextRange;
                // If the picture cannot be read, the call throws. The finally block still ends the
                // progress thread, and the success message is skipped.
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref Range);
            }
            // The page label at 725 is the same on pages two to four. Only the text changes.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 725, 150, 20, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "第二联附卷";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 11f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            //改变进度条的值
            pubfun.CurrentProgressForm.ProgressValue = 45;
            GoToWhat = WdGoToItem.wdGoToPage;
            GoToDirec = WdGoToDirection.wdGoToAbsolute;
            pageNumber = 3;
            // name 3 moves the selection to the page for the third part.
            name = 3;

            // The same GoTo pattern as for page two, here placing the selection at the start of
            // page three.
            start = wordApp.Application.Selection.GoTo(ref GoToWhat, ref GoToDirec, ref pageNumber, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref start, ref start);
            //生成这个文书「第三联送达侦查机关中」
            textboxBiaoge = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            textboxBiaoge = MsoTextOrientation.msoTextOrientationUpward;
            // Page three is laid out like page two without the copy label, which is why every top
            // from the dash line down is 30 points smaller.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 100, 100, 400, 620, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            //boder的格调
            textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textbox.Line.Style = MsoLineStyle.msoLineSingle;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 120, 180, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "示范地区公诉机关";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 155, 380, 40, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "不 予 批 准 逮 捕 决 定 书";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 24f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 200, 380, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "————————————————————————";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The document number sits at 235 here, compared with 265 on page two.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 235, 380, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = DocumentNumber;  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The salutation row uses the same bypzdbzw[0] field and width 9 as page two, at top
            // 290.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 290, 140, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[0],9) + "：";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The sentence row repeats page two's field indices, widths and left positions at top
            // 315.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 315, 45, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "   你";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 145, 315, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[1],1);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 165, 315, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "于";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 185, 315, 40, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[2],4);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 315, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "年";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 240, 315, 30, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[3],2);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 265, 315, 25, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "月";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 285, 315, 30, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[4],2);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 310, 315, 40, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "日以";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 345, 315, 150, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[5],15);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The second sentence row is at 340, and bypzdbzw[6] again has width 6.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 340, 200, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "号文书提请批准逮捕犯罪嫌疑人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 295, 340, 85, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[6],6);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 375, 340, 120, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "，经本院审查认为：";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The growing answer starts at 365. With a count of 3 for bypzdbzw[7], it ends at 464,
            // and the next row moves to 395 + 66 = 461.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 365, 385, (int)( 33  * pubfun.CountChunks(bypzdbzw[7],26)), ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[7],26);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 395 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 385, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》六十八条的规定，决定不批准逮捕";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // As on page two, this row and the next share the shifted top, here 420 plus the
            // bypzdbzw[7] shift.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 420 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 70, 25, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "嫌疑人";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 165, 420 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 110, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(bypzdbzw[8],7);  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 270, 420 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 215, 25, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "。请依法立即执行，并在三日内将执行";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 445 + (33 * (pubfun.CountChunks(bypzdbzw[7],26) - 1)), 190, 25, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "情况通知本院。";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 12f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;
 
            // The date row stays at 610, so the 30-point lift of page three applies only to the
            // content above it.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 290, 610, 200, 30, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = bypzdbzw[9] + "年" + bypzdbzw[10] + "月" + bypzdbzw[11] + ("日");  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;
            // The seal block is the same as page two's and shares its coordinates, so both copies
            // place the picture in the same spot.
            if (SealImagePath.Length != 0)
            {
                textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 310, 530, 160, 160, ref Nothing);
                textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
                textbox.Select(ref Nothing);
                textbox.TextFrame.TextRange.Text = "";
                textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                textbox.Line.Visible = MsoTriState.msoFalse;

                object LinkToFile = false;
                object SaveWithDocument = true;
                object Range = textbox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref Range);
            }
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 725, 150, 20, ref Nothing); 
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "第三联送达侦查机关";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 11f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            //更改进度条的值
            pubfun.CurrentProgressForm.ProgressValue = 75;
            GoToWhat = WdGoToItem.wdGoToPage;
            GoToDirec = WdGoToDirection.wdGoToAbsolute;
            pageNumber = 4;
            // name 4 moves the selection to the last page for the receipt.
            name = 4;
            // Moves the selection to page four, the last of the four pages made by the earlier
            // breaks.
            start = wordApp.Application.Selection.GoTo(ref GoToWhat, ref GoToDirec, ref pageNumber, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref start, ref start);
            //生成这个文书「第四联侦查机关退回后附卷中」
            textboxBiaoge = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            textboxBiaoge = MsoTextOrientation.msoTextOrientationUpward;
            // Page four uses only fixed text. No input field or public value is written to it.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 100, 100, 400, 620, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            //boder的格调
            textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textbox.Line.Style = MsoLineStyle.msoLineSingle;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 120, 180, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "示范地区公诉机关";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 155, 380, 40, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "不 予 批 准 逮 捕 决 定 书";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 24f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 200, 380, 35, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            // The receipt label takes the slot that the copy label uses on page two, so the dash
            // line below is at 235 as on page two.
            textbox.TextFrame.TextRange.Text = "（回 执）";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 110, 235, 380, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "——————————————————————";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 18f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // Runs of underscores make blanks in the printed text rather than underlined fields,
            // so they stay empty to be filled in by hand.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 320, 190, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "__________人民检察院：";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The three lines are separated by newline characters inside a single 200-point box.
            // The box height is fixed, so a longer text would not move anything else on the page.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 105, 350, 385, 200, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "    现将你院_________________ 号不批准逮捕决定书的执\n行情况通知如下：___________________________________\n_____________________________________________________________________________________________。";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The date has only spaces before each character, leaving room to write the date by
            // hand.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 310, 580, 150, 30, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "    年    月    日";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 14f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            // The label for page four, at the same fixed position as the labels on pages two and
            // three.
            textbox = wordDoc.Shapes.AddTextbox(textboxBiaoge, 220, 725, 150, 20, ref Nothing);
            textbox.ZOrder(MsoZOrderCmd.msoSendToBack);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "第四联侦查机关退回后附卷";  
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = 11f;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = MsoTriState.msoFalse;

            //对进程条的值进行更改
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            //终止进度条线程
            thrdGetProgressValue.Abort();
            }
            // Reached only when the try block has finished without an exception. MessageBox.Show
            // blocks, so liantoword does not return until the message is dismissed.
            MessageBox.Show("文书已生成");
        }
        #region
        /// <summary>
        /// Prints through the Word application, whose active document is the one built here. It has
        /// to run after liantoword and before savetofile or quit, because those close the document.
        /// </summary>
        public void printfile()//打印文件
        {
            //打印当前文档
            object background = false;
            // Background set to false makes Word finish printing before PrintOut returns. Every
            // other argument is left at Word's default.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the path captured in liantoword, then closes the document and quits Word, so
        /// after this call the builder has no open document or running Word to work with.
        /// </summary>
        public void savetofile()//另存文件【word】
        {
            // The path comes from strFileName, which liantoword copied from filename. Changing
            // filename after liantoword does not change where the file is saved.
            //如果文件是存在的，就删除这个文件
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);
            // All format and option arguments are left to Word's defaults. The delete just before
            // this call means an existing file at that path is replaced, not merged.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so closing with default options does not prompt about
            // unsaved changes.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends the builder without saving, closing the document and then quitting the Word
        /// instance that the constructor started.
        /// </summary>
        public void quit()//退出
        {
            // Close is told not to save, so unsaved changes are discarded.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // The document has to be closed with wdDoNotSaveChanges before Quit. Otherwise Quit
            // could meet an unsaved document.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // After Quit, wordApp and wordDoc refer to a Word instance that is no longer running,
            // so printfile, savetofile and liantoword cannot be used on this builder again.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
}
