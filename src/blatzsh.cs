/*
 * Builds a three-page non-filing notice in a hidden Word instance by placing absolutely positioned
 * text boxes. Page one is the stub, page two the copy kept with the case file, and page three the
 * copy served on the complainant. The constructor starts Word and creates a blank document.
 * Callers then fill the public fields, set filename and call liantoword, which splits the two
 * detail strings with pubfun.SplitPipeFields and lays out all three pages while a progress form
 * runs on a second thread. After that, printfile can print the result, and savetofile or
 * CloseAndQuit closes the document and quits Word, so one instance serves one document.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole life. All positions and sizes
    /// passed to AddTextbox below are in points. Layout is done only by adding shapes to
    /// wordDoc.Shapes, never by typing body text, except for the paragraph marks and page breaks
    /// that create the pages.
    /// </summary>
    public class blatzsh
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName.
        /// </summary>
        private string FileName;    //存放路径的变量  
        /// <summary>
        /// Kept as object because Word's SaveAs takes the path by ref object. It is copied from
        /// filename only when liantoword starts, so a filename set after that call is not what
        /// savetofile writes to, and savetofile relies on liantoword having run first.
        /// </summary>
        private object strFileName;  //保存文件的名字
        /// <summary>
        /// The Word process that this instance starts in its constructor and quits in savetofile or
        /// CloseAndQuit. Every interop call in liantoword goes through it or through wordDoc.
        /// </summary>
        private ApplicationClass wordApp;   //word应用程序变量类型  
        /// <summary>
        /// The blank document that receives every text box. It is closed by savetofile or
        /// CloseAndQuit.
        /// </summary>
        private Document wordDoc;   //word文档变量类型  
        private Selection MySelection;  //活动窗口Selection,文档当前选定的区域或插入点  
        private Range MyRange;  //文档中Range对象  
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for each optional COM
        /// parameter so that Word falls back to its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields for page one. liantoword replaces this array with the split of ComplaintDetails
        /// and then reads indexes 0 to 3, so the split must yield at least four elements or the
        /// indexing throws.
        /// </summary>
        private string[] blatzshcg;
        /// <summary>
        /// Fields for pages two and three, replaced with the split of SuspectDetails. Indexes 0 to
        /// 8 are read, so the split must yield at least nine elements.
        /// </summary>
        private string[] blatzshzw;
        /// <summary>
        /// Raw text that liantoword splits into blatzshcg. Its parts appear only on the stub page:
        /// the complainant, the text under the charge heading, the accused person's details and the
        /// reason.
        /// </summary>
        public string ComplaintDetails;
        /// <summary>
        /// Raw text split into blatzshzw for pages two and three: addressee, complainant, charge,
        /// two reason lines, article number, and three date parts in slots 6, 7 and 8.
        /// </summary>
        public string SuspectDetails;
        /// <summary>
        /// ApproverName, HandlerName, IssuerName and IssueDate are printed only on the stub.
        /// DocumentNumber is printed right-aligned on all three pages. Set them before calling
        /// liantoword, because their values are read while the boxes are built.
        /// </summary>
        public string ApproverName, HandlerName, IssueDate, IssuerName, DocumentNumber;
        /// <summary>
        /// Starts a Word application with Visible set to false and adds one empty document through
        /// Documents.Add with all-default arguments. Creating an instance therefore launches Word
        /// even if liantoword is never called, and only savetofile or CloseAndQuit quits it again.
        /// </summary>
        public blatzsh()     //初始化类  
        {
            // 初始化变量Nothing为不可变变量  
            Nothing = System.Reflection.Missing.Value;
            //加入一个新的word应用程序  
            wordApp = new ApplicationClass();
            //使word文档打开后不可见，因为对于Microsoft.Office.Interop.Word.Document里的Visible属性在这里不可访问，不能直接操作。所以要打开wordApp可视属性。   
            wordApp.Visible = false;
            //创建一个新文档  
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //初始化文件名  
            filename = "test";
            // Both arrays are replaced wholesale in liantoword, so the lengths given here do not
            // limit or pad what SplitPipeFields returns.
            blatzshcg = new string[9];
            blatzshzw = new string[13];
            // The name fields start as empty strings rather than null, so a field the caller never
            // sets still reaches pubfun.underline and the text assignment as empty text.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Plain pass-through to FileName. Only its value at the moment liantoword begins matters
        /// for saving.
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
        /// Lays out the whole notice in one pass. It snapshots the path, starts the progress
        /// display, splits the input strings, sets up the page, creates three pages, then adds the
        /// shapes page by page, raising the progress value from 5 to 100. It shows a message box on
        /// success and stops the progress thread in all cases through the finally block.
        /// </summary>
        public void liantoword()
        {
            // The boxed copy of the path that savetofile later passes to SaveAs by ref.
            strFileName = filename;
            //显示进度条
            pubfun.CurrentProgressForm = new showjincheng();
            // This is a static, process-wide switch. ProgressValue is assigned from this thread
            // while pubfun.showjinchengforprint runs on another one, and with the switch off,
            // WinForms does not throw on cross-thread control access anywhere in the program.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // A dedicated thread runs pubfun.showjinchengforprint so the progress display can run
            // alongside the long run of interop calls on this thread.
            System.Threading.Thread _shoujc = new System.Threading.Thread(pubfun.showjinchengforprint);
            // Started before the try, so the finally block can always reach the thread with Abort
            // even if the very first split throws.
            _shoujc.Start();
            // There is no catch block. An exception from splitting or from Word propagates to the
            // caller after the finally block has aborted the progress thread, and in that case no
            // success message is shown.
            try {
            // Both arrays are refilled here on every call. The fixed indexes used below, up to 3
            // for this array and up to 8 for the next, are the minimum lengths the split must
            // produce.
            blatzshcg = pubfun.SplitPipeFields(ComplaintDetails);
            blatzshzw = pubfun.SplitPipeFields(SuspectDetails);
            //显示进度
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints converts the 2 parsed from the string into roughly 56.7 points
            // for each side margin. The margins are set through the selection's PageSetup, which
            // covers the section the selection is in.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only scrolls the hidden window's view. It has no effect on the printed layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. The lowest fixed shapes, the footers at 725
            // with height 20, end at 745, which stays inside the page height.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            //插入分隔符
            object pageBreak = WdBreakType.wdPageBreak;
            // Used with Collapse so that each page break is inserted after the new paragraph mark
            // rather than replacing a selection.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each round types a paragraph mark, collapses to its end, inserts a page break and
            // moves the selection back to position 0. Two rounds leave two page breaks, giving the
            // three pages that the GoTo calls for pages 2 and 3 below need. With fewer breaks,
            // those jumps would have no such page to reach.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);    //操作wordApp
            ((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            // Second round, run after the selection was reset to the document start, which
            // produces the second page break and so the third page.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);    //操作wordApp
            ((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.SetRange(0, 0);
            //////////////////////////////////////////////////////////////////////////////////第一联 存根/////////////////////
            // 存根上的边框
            Microsoft.Office.Interop.Word.Shape s;
            // Every text box in this method uses horizontal text orientation. It is set again
            // before the frames of pages two and three, to the same value.
            Microsoft.Office.Core.MsoTextOrientation v;
            v = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Draws the stub's frame, which spans 160 to 380 across and 100 to 720 down. It is one
            // of the three boxes, one per page, whose outline is left visible. Every other box
            // hides its line, so these frames are the only drawn borders.
            s = wordDoc.Shapes.AddTextbox(v, 160, 100, 220, 620, ref Nothing);  //160 100 布置文本
            // Each box is sent behind the text layer. This keeps the paragraph marks and page
            // breaks typed above from pushing or covering the shapes.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Selecting the shape changes the application's selection. The formatting that follows
            // goes through s itself, not through the selection.
            s.Select(ref Nothing);
            // A solid single line gives the frame its visible border. No text is set on this box.
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //存根上的 单位名称    
            s = wordDoc.Shapes.AddTextbox(v, 180, 120, 190, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示范区公诉机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            // In this interop Font.Bold is an int, and a nonzero value turns bold on.
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hides this box's outline, so only the frame draws a border on the page. The same
            // step closes every text box below.
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //存根上的 不立案通知书
            s = wordDoc.Shapes.AddTextbox(v, 180, 150, 190, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "不 立 案 通 知 书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 存根上的(存根)
            s = wordDoc.Shapes.AddTextbox(v, 180, 185, 190, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（存 根）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = 12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //横线
            s = wordDoc.Shapes.AddTextbox(v, 165, 210, 200, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "--------------------------------------";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //字号
            s = wordDoc.Shapes.AddTextbox(v, 180, 230, 190, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人
            s = wordDoc.Shapes.AddTextbox(v, 170, 270, 130, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "控告单位或控告人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //控告单位或控告人 值
            s = wordDoc.Shapes.AddTextbox(v, 295, 270, 75, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshcg[0], 4);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            // Underline is applied to the whole range, including whatever pubfun.underline returns
            // around the value.
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //涉嫌         
            s = wordDoc.Shapes.AddTextbox(v, 170, 300, 200, 33*pubfun.CountChunks(blatzshcg[1],14), ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshcg[1], 14);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //被控告人基本情况
            s = wordDoc.Shapes.AddTextbox(v, 170, 330+33*(pubfun.CountChunks(blatzshcg[1],14)-1), 180, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "被控告人基本情况";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        
            //被控告人基本情况值
            s = wordDoc.Shapes.AddTextbox(v, 170, 360 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14)-1), 200, 33 * pubfun.CountChunks(blatzshcg[2],14), ref Nothing);
            // The box just added starts 30 below the heading above and is sized in 33-point rows
            // by the count for blatzshcg[2] at width 14. Its top carries the same shift as the
            // heading's, so the two stay 30 apart.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshcg[2], 14);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //不立案原因
            s = wordDoc.Shapes.AddTextbox(v, 170, 390 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1)+33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1), 95, 30, ref Nothing);
            // This label's top adds the extra rows of both boxes above. For example, with counts 2
            // and 3 it sits at 390 plus 33 plus 66, which is 489.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "不立案原因";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //不立案原因值
            s = wordDoc.Shapes.AddTextbox(v, 260, 390 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1), 110, 33 * pubfun.CountChunks(blatzshcg[3], 10), ref Nothing);
            // The reason value sits beside its label from 260, 110 wide, and is sized by the count
            // for blatzshcg[3] at width 10, matching the width passed to pubfun.underline.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshcg[3], 10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress moves to 20 once the variable-height part of the stub is laid out.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //显示进度
            //批准人
            s = wordDoc.Shapes.AddTextbox(v, 170, 420 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 75, 30, ref Nothing);
            // From here down, each row adds a further 33 per extra chunk of blatzshcg[3], counted
            // at width 9 while the reason box above used width 10. Rows remain 30 apart: 420, 450,
            // 480 and 510 before any shift.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "批准人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //批准人值
            s = wordDoc.Shapes.AddTextbox(v, 225, 420 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 140, 30, ref Nothing);
            // Value boxes for the signature rows start at 225 and are 140 wide, ending at 365
            // inside the frame's right edge at 380.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(ApproverName,10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //承办人
            s = wordDoc.Shapes.AddTextbox(v, 170, 450 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 75, 30, ref Nothing);
            // Handler row, 30 below the approver row, with the same accumulated shift.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "承办人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //承办人值
            s = wordDoc.Shapes.AddTextbox(v, 225, 450 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 140, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // HandlerName is shown with underline width 10, the same as the approver and issuer
            // rows.
            s.TextFrame.TextRange.Text = pubfun.underline(HandlerName,10); ;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //填发人
            s = wordDoc.Shapes.AddTextbox(v, 170, 480 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 75, 30, ref Nothing);
            // Issuer row, at 480 before any shift.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //填发人
            s = wordDoc.Shapes.AddTextbox(v, 225, 480 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 140, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // IssuerName goes through the same underline width and position as the two names
            // above.
            s.TextFrame.TextRange.Text = pubfun.underline(IssuerName,10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //填发时间
            s = wordDoc.Shapes.AddTextbox(v, 170, 510 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 85, 30, ref Nothing);
            // Issue-time row, the last shifted row. With every count at 1 it spans 510 to 540.
            // That leaves 180 points above the frame's bottom edge at 720, room for five extra
            // 33-point rows before the row crosses the border.
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "填发时间";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //填发时间
            s = wordDoc.Shapes.AddTextbox(v, 235, 510 + 33 * (
                pubfun.CountChunks(blatzshcg[1], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[2], 14) - 1) + 33 * (
                pubfun.CountChunks(blatzshcg[3], 9) - 1), 135, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            // IssueDate uses width 11 and a box starting at 235, 10 further right than the rows
            // above, because the label on this row is 85 wide instead of 75.
            s.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //第一联存档
            s = wordDoc.Shapes.AddTextbox(v, 230, 725, 100, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第一联统一保存";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           //第一联存档完毕 
            pubfun.CurrentProgressForm.ProgressValue = 40;//显示进度
            /////////////////////////////////////////第二联 附卷//////////////////////////////////////////////////////////////
            object what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            // Passed as the name argument alongside count for the same GoTo call.
            object name = 2;
            //定位文档开始
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            //定位文档完毕
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            // 边框
            v = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame for page two, spanning 100 to 500 across and 100 to 720 down. The content
            // boxes on this page run from 110 to 490, 10 points inside it.
            s = wordDoc.Shapes.AddTextbox(v, 100, 100, 400, 620, ref Nothing);  //160 100 布置文本
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //单位名称    
            s = wordDoc.Shapes.AddTextbox(v, 110, 120, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示范区公诉机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //不立案通知书
            s = wordDoc.Shapes.AddTextbox(v, 110, 155, 380, 40, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "不 立 案 通 知 书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加副本
            s = wordDoc.Shapes.AddTextbox(v, 110, 200, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "（副  本）";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加横线
            s = wordDoc.Shapes.AddTextbox(v, 110, 235, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————"; ;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加文号
            s = wordDoc.Shapes.AddTextbox(v, 110, 265, 380, 25, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人
            s = wordDoc.Shapes.AddTextbox(v, 110, 320, 120, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[0],8)+"："; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人 固定文
            s = wordDoc.Shapes.AddTextbox(v, 110, 350, 130, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   你（单位）控告"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人 值
            s = wordDoc.Shapes.AddTextbox(v, 235, 350, 75, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[1],4);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //固定值
            s = wordDoc.Shapes.AddTextbox(v, 305, 350, 45, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "涉嫌"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //固定值后面
            s = wordDoc.Shapes.AddTextbox(v, 345, 350, 145, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[2],10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加一案
            s = wordDoc.Shapes.AddTextbox(v, 110, 380, 175, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "一案，经本院审查认为，"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //自定义不立案原因
            s = wordDoc.Shapes.AddTextbox(v, 280, 380, 210, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[3],15);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //自定义不立案原因2
            s = wordDoc.Shapes.AddTextbox(v, 110, 410, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[4],28);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //进度条
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //增加不立案根据
            s = wordDoc.Shapes.AddTextbox(v, 110, 440, 260, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据值
            s = wordDoc.Shapes.AddTextbox(v, 365, 440, 125, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[5],7);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据值1
            s = wordDoc.Shapes.AddTextbox(v, 455, 440, 35, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "条"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据（续）
            s = wordDoc.Shapes.AddTextbox(v, 110, 470, 200, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "的规定，决定不予立案。"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //特此通知
            s = wordDoc.Shapes.AddTextbox(v, 110, 500, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   特此通知。如果不服本决定，可以在收到本通知书后十日以"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //特此通知（续）
            s = wordDoc.Shapes.AddTextbox(v, 110, 530, 200, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "内向本院申请复议。"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //年月日
            s = wordDoc.Shapes.AddTextbox(v, 250, 600, 180, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = blatzshzw[6]+"年"+blatzshzw[7]+"月"+blatzshzw[8]+"日"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //第二联附卷
            s = wordDoc.Shapes.AddTextbox(v, 220, 725, 150, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第二联附卷";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           
            // Progress stays at 60, the same value set partway through this page.
            pubfun.CurrentProgressForm.ProgressValue =60;
            //////////////////////////////////////////第三联 送达控告人///////////////////////////////////////////////////
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            //定位文档开始
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            //定位文档完毕
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
           // 边框
            v = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Same frame as page two: 100 to 500 across and 100 to 720 down.
            s = wordDoc.Shapes.AddTextbox(v, 100, 100, 400, 620, ref Nothing);  //160 100 布置文本
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            s.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //单位名称    
            s = wordDoc.Shapes.AddTextbox(v, 110, 120, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "示范区公诉机关";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //不立案通知书
            s = wordDoc.Shapes.AddTextbox(v, 110, 155, 380, 40, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "不 立 案 通 知 书";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)24;
            s.TextFrame.TextRange.Font.Bold = 1;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加横线
            s = wordDoc.Shapes.AddTextbox(v, 110, 200, 380, 35, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "————————————————————————"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)18;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加文号
            s = wordDoc.Shapes.AddTextbox(v, 110, 235, 380, 25, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = DocumentNumber;
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)12;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //进度条显示
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //控告单位或控告人
            s = wordDoc.Shapes.AddTextbox(v, 110, 290, 120, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[0], 8) + "："; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人 固定文
            s = wordDoc.Shapes.AddTextbox(v, 110, 320, 130, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   你（单位）控告"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //控告单位或控告人 值
            s = wordDoc.Shapes.AddTextbox(v, 235, 320, 75, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[1],4);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //固定值
            s = wordDoc.Shapes.AddTextbox(v, 305, 320, 45, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "涉嫌"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //固定值后面
            s = wordDoc.Shapes.AddTextbox(v, 345, 320, 145, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[2],10);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加一案
            s = wordDoc.Shapes.AddTextbox(v, 110, 350, 175, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "一案，经本院审查认为，"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //自定义不立案原因
            s = wordDoc.Shapes.AddTextbox(v, 280, 350, 210, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[3],15);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //自定义不立案原因2
            s = wordDoc.Shapes.AddTextbox(v, 110, 380, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[4],28);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据
            s = wordDoc.Shapes.AddTextbox(v, 110, 410, 260, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》第"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据值
            s = wordDoc.Shapes.AddTextbox(v, 365, 410, 125, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = pubfun.underline(blatzshzw[5],7);
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)13;
            s.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据值1
            s = wordDoc.Shapes.AddTextbox(v, 455, 410, 35, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "条"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //增加不立案根据（续）
            s = wordDoc.Shapes.AddTextbox(v, 110, 440, 200, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "的规定，决定不予立案。"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //特此通知
            s = wordDoc.Shapes.AddTextbox(v, 110, 470, 380, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "   特此通知。如果不服本决定，可以在收到本通知书后十日以"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //特此通知（续）
            s = wordDoc.Shapes.AddTextbox(v, 110, 500, 200, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "内向本院申请复议。"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //年月日
            s = wordDoc.Shapes.AddTextbox(v, 250, 600, 180, 30, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = blatzshzw[6] + "年" + blatzshzw[7] + "月" + blatzshzw[8] + "日"; 
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)14;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //第三联送达控告人存档
            s = wordDoc.Shapes.AddTextbox(v, 220, 725, 150, 20, ref Nothing);
            s.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            s.Select(ref Nothing);
            s.TextFrame.TextRange.Text = "第三联送达控告人";
            s.TextFrame.TextRange.Font.Name = "宋体";
            s.TextFrame.TextRange.Font.Size = (float)11;
            s.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            s.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //填充完毕
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborts the progress thread before the message box. The finally block calls Abort as
            // well, and when an exception occurs that call in the finally block is the only one
            // that runs.
            _shoujc.Abort();
            // The message box is modal, so liantoword returns only after the user dismisses it,
            // and the finally block runs after that.
            MessageBox.Show("文书已生成");
            } finally { _shoujc.Abort(); }
        }
        //打印文件
        public void printfile()
        {
            //直接打印整篇文件
            object background = false;
            // Prints the whole document with Word's defaults. Background is false, so Word does
            // not print in the background. Every other argument is Missing, leaving the range,
            // copies and printer to Word.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存文件并退出
        public void savetofile()
        {
            // Any existing file at the target path is deleted before saving, so SaveAs never
            // meets an earlier copy at that path.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
           ((Microsoft.Office.Interop.Word._Document)wordDoc).SaveAs(ref strFileName,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            //关闭此文档但不退出word应用程序  
            ((Microsoft.Office.Interop.Word._Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);
            //退出word应用程序  
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出
        public void CloseAndQuit()
        { 
            //关闭此文档但不退出word应用程序  
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            ((Microsoft.Office.Interop.Word._Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);
            //退出word应用程序  
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }

}
