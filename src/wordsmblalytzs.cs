/*
 * Builds a three-page, fixed-layout Word document inside a hidden Word instance and then prints,
 * saves or discards it. The constructor starts Word and opens one blank document. The caller fills
 * the public string fields, then calls liantoword. That method splits two field strings into
 * arrays, creates the pages with page breaks, and places dozens of absolutely positioned text
 * boxes while a progress window runs on a second thread. Afterwards printfile can print the
 * result, and savetofile or quit closes the document and ends Word. The Word objects, the Missing
 * placeholder and the save path are held in fields that these methods share.
 */
using System;
using System.Linq;
using Word=Microsoft.Office.Interop.Word;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Threading;
using Microsoft.Office.Core;

namespace wordop
{
  /// <summary>
  /// The public fields hold the values printed on the form. wordApp and wordDoc belong to one
  /// instance of this class from construction until savetofile or quit, so each instance produces
  /// one document. Expected order: construct, set fields and filename, call liantoword, optionally
  /// call printfile, then call savetofile or quit.
  /// </summary>
  public  class wordsmblalytzs
    {

        /// <summary>
        /// Backing store for the filename property; nothing else reads it, and the constructor
        /// starts it at "test".
        /// </summary>
        private string FileName;
       
        /// <summary>
        /// Held as object because Word's SaveAs takes the file name by ref object. It is copied
        /// from filename only when liantoword runs, so changing filename after liantoword has no
        /// effect on savetofile.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word process that every other member drives; it is created in the constructor and
        /// ended by savetofile or quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

        /// <summary>
        /// The single blank document added in the constructor; all text boxes, pictures and page
        /// breaks end up here.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc ;

        private Microsoft.Office.Interop.Word.Selection MySelection ;

        private Microsoft.Office.Interop.Word.Range MyRange ;

        private object location;
        /// <summary>
        /// Set to Missing.Value so it can be passed by ref for each optional COM argument that
        /// should take Word's default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// After liantoword splits CaseDetailsText, indexes 0 to 5 are read for the first page, so
        /// that split must yield at least six elements or indexing throws IndexOutOfRangeException.
        /// </summary>
        private string[] smlycg;
        /// <summary>
        /// Filled from SuspectDetailsText; pages two and three read indexes 0 to 10, so that split
        /// must yield at least eleven elements.
        /// </summary>
        private string[] smlyzw;
        /// <summary>
        /// Approver, handler, issuer and issue date appear only on the first page, each padded
        /// through pubfun.underline before it is written.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        public string IssuerName;
        public string IssueDate;
        /// <summary>
        /// Split by pubfun.SplitPipeFields into smlycg at the start of liantoword; the constructor
        /// gives it no default, so a caller sets it first.
        /// </summary>
        public string CaseDetailsText;
        /// <summary>
        /// Split the same way into smlyzw for the two copies on pages two and three; it also starts
        /// unset.
        /// </summary>
        public string SuspectDetailsText;
        /// <summary>
        /// Written unchanged, right-aligned, near the top of all three pages.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// A path relative to the application's startup folder. An empty string turns off both seal
        /// pictures, and liantoword rewrites the field in place into a full path.
        /// </summary>
        public string SealPath;
        /// <summary>
        /// Starting Word here means the document exists before any field is set, so a failure to
        /// start Word surfaces at construction rather than in liantoword.
        /// </summary>
        public wordsmblalytzs()
        {
            // Must be assigned before the Documents.Add call below, which passes this field for
            // all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            //创建Word实例
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Keeps the Word window hidden while the layout is built; later calls reach it only
            // through wordApp.
            wordApp.Visible = false;
            //创建文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property, so FileName holds "test" until the caller assigns another
            // value.
            filename = "test";
            // These 15-element arrays are replaced wholesale in liantoword by whatever
            // SplitPipeFields returns, so their length does not bound the later indexing.
            smlycg = new string[15];
            smlyzw = new string[15];
            // Empty strings rather than null let liantoword test SealPath.Length and pass the name
            // fields to pubfun.underline without a NullReferenceException.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
            SealPath = "";

        }
        /// <summary>
        /// Plain wrapper over FileName; liantoword copies its value into strFileName, which
        /// savetofile uses as the save path.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Builds all three pages in one pass. Positions are absolute points, and only the first
        /// page's rows move with text length. It runs entirely on the calling thread while a second
        /// thread shows progress; it does not save or print, so the document stays open for
        /// printfile, savetofile or quit afterwards.
        /// </summary>
        public void liantoword()
        {
            // Freezes the save path now; savetofile reads strFileName, not the property.
            strFileName = filename;//文书保存路径
            // The progress form is created on this thread and stored in the static
            // pubfun.CurrentProgressForm, which is how the ProgressValue updates below reach the
            // window that the second thread shows.
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread because the rest of this method blocks
            // the calling thread with COM calls until the document is built.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));//新建线程
            t.Start();
            // The finally block stops the progress thread even when a Word call or an array index
            // throws partway through the layout.
            try {
            // Both splits happen before any layout, so an input with too few fields fails when a
            // box first indexes the array, after some boxes already exist.
            smlycg = pubfun.SplitPipeFields(CaseDetailsText);
            smlyzw = pubfun.SplitPipeFields(SuspectDetailsText);
            // Prefixing happens once per call and changes the public field itself. Example:
            // "seal.png" with a startup folder of C:\App becomes C:\App\seal.png.
            if (SealPath.Length != 0)
            {
                SealPath = System.Windows.Forms.Application.StartupPath + "\\" + SealPath;
            }
            // Progress moves through 5, 20, 40, 60, 80 and 100 at fixed points in the layout, not
            // in proportion to the work left.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints turns 2 cm into about 56.7 points. The margins apply to the
            // section under the selection, which in this new document is the only section.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            //设置纸张为A4纸
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            //设置打印方向-竖
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            // Both values go by ref to COM calls, so they are boxed into object variables once and
            // reused for both breaks.
            object pagebreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Typing a paragraph first moves the insertion point off position 0, so the page break
            // lands after an empty paragraph. SetRange(0, 0) then returns the selection to the
            // start of the document for the next break.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak); //插入一个分页符
            wordApp.Selection.SetRange(0, 0);//光标移动到新页

            // Repeating the same four steps adds a second page break, so the document has three
            // pages, which the GoTo calls for pages 2 and 3 further down need to find.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak); //插入一个分页符
            wordApp.Selection.SetRange(0, 0);//光标移动到新页

            // One Shape variable is reused for every text box; each AddTextbox result is
            // configured fully before the next call replaces it.
            Microsoft.Office.Interop.Word.Shape ss;
            // Every box in the document is horizontal. The later reassignments to the same value
            // do not change anything.
            Microsoft.Office.Core.MsoTextOrientation mTxtOrientation =
                new Microsoft.Office.Core.MsoTextOrientation();

            //使用横向类型，水平类型
            mTxtOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 160, 100, 220,  620, ref Nothing);
            // This first box has no text and keeps its outline: a 220 by 620 point frame whose
            // left edge is at 160 and top at 100, inside which the first page's labels and values
            // sit.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            //文本框被选择
            ss.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            // A solid single line is set only on the frame boxes; the content boxes below hide
            // their outlines instead.
            ss.Line.Style = MsoLineStyle.msoLineSingle;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 180, 120, 190, 30, ref Nothing);
            // The header boxes on this page are 190 points wide at left 180, which keeps them 20
            // points inside the frame on each side (160 + 220 = 380, and 180 + 190 = 370).
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
          
            //文本框被选择
            ss.TextFrame.TextRange.Text = "示例机关";
            // The header uses 14 pt bold, while labels use 14 pt regular and filled-in values 13
            // pt underlined; the pattern holds on all three pages.
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.Font.Bold = 1;
            //水平居中线上下平行居中.
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // With the outline hidden, only the text shows, so the frame drawn first is the only
            // visible border on the page.
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 180, 150, 190, 70, ref Nothing);
            // The 70 point height leaves room for the two lines of the title that the newline in
            // the text creates.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);

            //文本框被选择
            ss.TextFrame.TextRange.Text = "要 求 说 明\n不立案理由通知书";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 18;
            ss.TextFrame.TextRange.Font.Bold = 1;


            //水平居中线上下平行居中.
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 180, 230, 190, 20, ref Nothing);
            // A small centred caption sits just below the title; its top at 230 follows the 150 +
            // 70 end of the title box.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            //文本框被选择
            ss.TextFrame.TextRange.Text = "（存 根）";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 12;
            //水平居中对线齐
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 165, 255, 200, 30, ref Nothing);
            // This row of hyphens serves as a divider under the header; it starts 5 points left of
            // the frame (165 vs 160).
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            //文本框被选择
            ss.TextFrame.TextRange.Text = "--------------------------------------";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            //水平居中对线齐
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 180, 275, 190, 20, ref Nothing);
            // The document number sits right-aligned between the divider and the first field row.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);

            //文本框被选择
            ss.TextFrame.TextRange.Text = DocumentNumber;
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 12;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 300, 90, 30, ref Nothing);
            // Labels in the field area start at left 170 and values at 225 to 285, so each row is
            // a label box followed by a value box at the same top.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
          
            //文本框被选择
            ss.TextFrame.TextRange.Text = "涉嫌罪名";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 235, 300, 135, 33 * pubfun.CountChunks(smlycg[0],9), ref Nothing);
            // The value box height is 33 points per chunk that pubfun.CountChunks reports for
            // smlycg[0] at width 9. Example: a count of 2 gives a 66 point box. The same 9 goes to
            // pubfun.underline so the text and its box are sized on one basis.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[0], 9);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170,330+33*(pubfun.CountChunks(smlycg[0],9)-1), 120, 30, ref Nothing);
            // Rows below the first value move down by 33 points for each chunk past the first.
            // Example: a count of 2 puts this row at 330 + 33 = 363 instead of 330.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            
            //文本框被选择
            ss.TextFrame.TextRange.Text = "被控告(举报)人";
            // Labels keep the left alignment and 14 pt font of the first label row; only the top
            // coordinate follows the shift.
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 285, 330 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1), 75, 30, ref Nothing);
            // The value width passed to underline here is 4, narrower than the 9 used for
            // multi-chunk values, and the box is 75 points wide at left 285.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
         
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[1],4);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Reached after the first three rows are built.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 360 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1), 90, 30, ref Nothing);
            // This row carries the same single shift as the row above; the height of smlycg[2]
            // only affects rows below it.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);

            //文本框被选择
            ss.TextFrame.TextRange.Text = "发现途径";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 235, 360 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1), 135, 33 * pubfun.CountChunks(smlycg[2],9), ref Nothing);
            // Like the first value, this box grows by 33 points per chunk of smlycg[2] at width 9,
            // starting from the shifted top.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[2],9);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 390 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 70, 30, ref Nothing);
            // From here down, each row top adds both shifts. Example: counts of 2 and 2 put this
            // row at 390 + 33 + 33 = 456.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "被害人";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 225, 390 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 140, 30, ref Nothing);
            // The victim value uses width 10 and a 140 point box at left 225, the same geometry as
            // the approver, handler and issuer values below.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[3],10);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 420 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 190, 30, ref Nothing);
            // This label is too long to share a row with its value, so the value is placed on the
            // next row at the same left edge.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "提出侦查机关不立案的时间";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 450 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 200, 30, ref Nothing);
            // The value box spans 200 points under its label; underline width 14 is the widest
            // used on this page.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[4],14);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 480 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 90, 30, ref Nothing);
            // Each following label and value pair is 30 points below the previous row, and both
            // carry the two shifts.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "送达机关";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 235, 480 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 135, 30, ref Nothing);
            // smlycg[5] is the last element of the first split that is used, which is why that
            // split needs at least six fields.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
          
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(smlycg[5],9);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 510 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 70, 30, ref Nothing);
            // The next three rows hold the public name fields instead of split fields, so they
            // show whatever the caller set, empty by default.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "批准人";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 225, 510 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 140, 30, ref Nothing);
            // An empty ApproverName still produces a box; what text it holds depends on
            // pubfun.underline's handling of an empty string.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);

            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 540 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 70, 30, ref Nothing);
            // Same layout as the approver row, 30 points lower.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "承办人";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 225, 540 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 140, 30, ref Nothing);
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(HandlerName,10);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 570 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 70, 30, ref Nothing);
            // Third name row, again 30 points lower.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = "填发人";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 225, 570 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 140, 30, ref Nothing);
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 170, 600 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 90, 30, ref Nothing);
            // The last row's top is 600 plus 33 points for each extra chunk. Example: a total of
            // two extra chunks puts it at 666, so it ends at 696, above the frame's bottom edge at
            // 720.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
            
            //文本框被选择
            ss.TextFrame.TextRange.Text = "填发时间";
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 14;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //添加文本框
            ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 235, 600 + 33 * (pubfun.CountChunks(smlycg[0], 9) - 1) + 33 * (pubfun.CountChunks(smlycg[2], 9) - 1), 135, 30, ref Nothing);
            // IssueDate goes through underline with width 11 as one string, unlike the split year,
            // month and day used on the other pages.
            ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            //文本框为编辑状态
            ss.Select(ref Nothing);
           
            //文本框被选择
            ss.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            ss.TextFrame.TextRange.Font.Name = "宋体";
            ss.TextFrame.TextRange.Font.Size = 13;
            ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

          
                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 230, 725, 100, 20, ref Nothing);
                // The footer's top is fixed at 725 and is not moved by the row shifts. With three
                // or more extra chunks in total, the last row ends at 729 or lower and reaches the
                // footer.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "第一联统一保存";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 11;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //第二页

                pubfun.CurrentProgressForm.ProgressValue = 40;
                // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start of page
                // 2. The text boxes below omit an anchor, so Word places them using the selection
                // as it stands after this move.
                object what = WdGoToItem.wdGoToPage;
                object which = WdGoToDirection.wdGoToAbsolute;
                object count = 2;
                object name = 2;//物理位置B是第二页
                object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
                wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
                mTxtOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                // The second page's frame spans left 100 to 500 and top 100 to 720, wider than the
                // first page's frame, so the content boxes here start at 105 or 110.
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 100, 100, 400, 620, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                //文本框被选择
                ss.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                ss.Line.Style = MsoLineStyle.msoLineSingle;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 120, 380, 35, ref Nothing);
                // Header boxes on this page are 380 wide at left 110, 10 points inside each side
                // of the frame.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "示例机关";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 18;
                ss.TextFrame.TextRange.Font.Bold = 1;
                //水平居中线上下平行居中.
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 155, 380, 40, ref Nothing);
                // The title is one line in 24 pt bold, larger than the 18 pt two-line title on the
                // first page.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
             
                //文本框被选择
                ss.TextFrame.TextRange.Text = "要求说明不立案理由通知书";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 24;
                ss.TextFrame.TextRange.Font.Bold = 1;


                //水平居中线上下平行居中.
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 200, 380, 35, ref Nothing);
                // This caption appears only on page 2; page 3 has no such line, which is why its
                // rows sit 30 points higher.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "（副  本）";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 18;
                ss.TextFrame.TextRange.Font.Bold = 1;
                //水平居中对线齐
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 235, 380, 30, ref Nothing);
                // A line of full-width dashes serves as the divider under the caption.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);

                //文本框被选择
                ss.TextFrame.TextRange.Text = "————————————————————————";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 18;
                //水平居中对线齐
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 265, 380, 25, ref Nothing);
                // The same DocumentNumber as on the other pages, again right-aligned.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = DocumentNumber;
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 12;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 320, 140, 30, ref Nothing);
                // smlyzw[0] is the addressee line; a full-width colon is appended after underline
                // has formatted the value.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[0],8) + "：";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 350, 385, 30, ref Nothing);
                // The body text is built from many boxes placed side by side. The fixed wording is
                // in 14 pt text boxes, and the filled-in values are in 13 pt underlined boxes
                // between them.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "    根据《中华人民共和国刑事诉讼法》第八十七条的规定，";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 380, 50, 30, ref Nothing);
                // Each box's left edge starts at or just before the previous box's right edge.
                // Example: this box ends at 105 + 50 = 155, and the next starts at 150.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = "请你";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // Reached after the opening of the body text on page 2 is placed.
                pubfun.CurrentProgressForm.ProgressValue = 60;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 150, 380, 70, 30, ref Nothing);
                // The value runs from 150 to 220, overlapping the next box at 215 by five points,
                // so the inserted word sits close to the fixed text that follows.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[1],4);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 215, 380, 30, 30, ref Nothing);
                // Single-character fixed text boxes are 30 points wide and separate the year,
                // month and day values.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = "在";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 245, 380, 50, 30, ref Nothing);
                // smlyzw[2], [3] and [4] fill the year, month and day slots between the fixed
                // characters, with widths 4, 2 and 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
             
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[2], 4); 
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 290, 380, 30, 30, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = "年";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 315, 380, 30, 30, ref Nothing);
                // A 30 point box holds a value padded to width 2, matching the width of the
                // fixed-character boxes on either side.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[3],2);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 340, 380, 30, 30, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "月";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 365, 380, 30, 30, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[4],2);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 390, 380, 100, 30, ref Nothing);
                // This box ends the row at 390 + 100 = 490, and its text continues in the first
                // box of the next row, so the phrase is split across two lines.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "日前向本院书";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 410, 70, 30, ref Nothing);
                // A second body row starts back at left 105, 30 points below the first.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
             
                //文本框被选择
                ss.TextFrame.TextRange.Text = "面说明";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 172, 410, 314, 30, ref Nothing);
                // Two fields are joined with no separator before padding to width 29, so they
                // print as one continuous underlined value.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[5]+smlyzw[6], 29);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 440, 50, 30, ref Nothing);
                // Third body row, again at left 105.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "涉嫌";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 158, 440, 328, 30, ref Nothing);
                // smlyzw[7] gets width 24 in a 328 point box reaching 486, just inside the frame's
                // right edge at 500.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[7],24);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 470, 120, 30, ref Nothing);
                // The closing fixed phrase is on its own row after the value.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "案不立案的理由。";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 250, 600, 240, 30, ref Nothing);
                // The date is assembled from smlyzw[8], [9] and [10] with year, month and day
                // characters and spaces. Example: fields A, B and C print as "A 年 B 月 C 日". These
                // three are not passed through underline.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = smlyzw[8] + " 年 " + smlyzw[9] + " 月 " + smlyzw[10] + " 日";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Seal path: an empty box is added and the picture is inserted inline in its text
                // range, which is what makes the image move with the box.
                if (SealPath.Length != 0)
                {
                    //添加文本框
                    ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 275, 510, 160, 160, ref Nothing);
                    // The 160 by 160 box at (275, 510) overlaps the date row at 600, so the seal
                    // picture prints over the date.
                    ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    //文本框为编辑状态
                    ss.Select(ref Nothing);
                   
                    //文本框被选择
                    ss.TextFrame.TextRange.Text = "";
                    // Centring the empty paragraph centres the inline picture inside the box.
                    ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // linkToFile false with saveWithDocument true embeds the image in the
                    // document, so the saved file does not depend on SealPath afterwards.
                    object linkToFile = false;
                    object saveWithDocument = true;
                    object anchor = ss.TextFrame.TextRange;
                    wordDoc.InlineShapes.AddPicture(SealPath, ref linkToFile, ref saveWithDocument, ref anchor);
                }

                // This footer uses the same top of 725 as page 1's footer but is 150 wide at left
                // 220.
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 220, 725, 150, 20, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "第二联附卷";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 11;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //第三页

                object what1 = WdGoToItem.wdGoToPage;
                // The same GoTo as for page 2, aimed at page 3; without the second page break
                // earlier there would be no page 3 to move to.
                object which1 = WdGoToDirection.wdGoToAbsolute;
                object count1 = 3;
                object name1 = 3;
                object pageStart1 = wordApp.Application.Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
                wordApp.Application.ActiveDocument.Range(ref pageStart1, ref pageStart1);
                mTxtOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                // Page 3 repeats page 2's frame at the same coordinates.
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 100, 100, 400, 620, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                //文本框被选择
                ss.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                ss.Line.Style = MsoLineStyle.msoLineSingle;
                mTxtOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 120, 380, 35, ref Nothing);
                // From here page 3 repeats page 2's header, without the caption line.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "示例机关";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 18;
                ss.TextFrame.TextRange.Font.Bold = 1;
                //水平居中线上下平行居中.
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // Reached after the third page's header.
                pubfun.CurrentProgressForm.ProgressValue = 80;
                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 155, 380, 40, ref Nothing);
                // Same 24 pt title as on page 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "要求说明不立案理由通知书";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 24;
                ss.TextFrame.TextRange.Font.Bold = 1;
                //水平居中线上下平行居中.
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 200, 380, 35, ref Nothing);
                // The divider sits at 200, where page 2 has its caption, so everything below it is
                // 30 points higher than on page 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
            
                //文本框被选择
                ss.TextFrame.TextRange.Text = "——————————————————————";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 18;
                //水平居中对线齐
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 110, 235, 380, 25, ref Nothing);
                // DocumentNumber at 235 instead of 265.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = DocumentNumber;
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 12;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 290, 140, 30, ref Nothing);
                // The addressee box is at 290 instead of 320, 30 points above its page 2 position.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
             
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[0],8) + "：";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 320, 385, 30, ref Nothing);
                // The body text on this page uses the same boxes and values as page 2, each placed
                // 30 points higher.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "    根据《中华人民共和国刑事诉讼法》第八十七条的规定，";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 350, 50, 30, ref Nothing);
                // Body row one at 350, compared with 380 on page 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "请你";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 150, 350, 70, 30, ref Nothing);
                // Same field and width as on page 2, so both copies show identical values.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[1],4);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 215, 350, 30, 30, ref Nothing);
                // The fixed characters and year, month and day values repeat page 2's left edges
                // on this row.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = "在";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 245, 350, 50, 30, ref Nothing);
                // Year value from smlyzw[2].
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[2],4);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 290, 350, 30, 30, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "年";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 315, 350, 30, 30, ref Nothing);
                // Month value from smlyzw[3].
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[3],2);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 340, 350, 30, 30, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "月";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 365, 350, 30, 30, ref Nothing);
                // Day value from smlyzw[4].
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[4],2);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 390, 350, 100, 30, ref Nothing);
                // As on page 2, this phrase continues on the next row.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "日前向本院书";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 380, 70, 30, ref Nothing);
                // Body row two at 380.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "面说明";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 172, 380, 314, 30, ref Nothing);
                // The same joined pair of fields, smlyzw[5] and [6], padded to width 29.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
                
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[5] + smlyzw[6], 29);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 410, 50, 30, ref Nothing);
                // Body row three at 410.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "涉嫌";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 158, 410, 328, 30, ref Nothing);
                // Same smlyzw[7] value as on page 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
             
                //文本框被选择
                ss.TextFrame.TextRange.Text = pubfun.underline(smlyzw[7],24);
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 13;
                ss.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 105, 440, 120, 30, ref Nothing);
                // Closing phrase at 440.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = "案不立案的理由。";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                //添加文本框
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 250, 570, 240, 30, ref Nothing);
                // The date row is at 570, 30 points above its place on page 2.
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
               
                //文本框被选择
                ss.TextFrame.TextRange.Text = smlyzw[8] + " 年 " + smlyzw[9] + " 月 " + smlyzw[10] + " 日";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 14;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // The same SealPath test as on page 2. The prefix added at the start of liantoword
                // applies here too, so both pictures load from one full path.
                if (SealPath.Length != 0)
                {
                    //添加文本框
                    ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 375, 480, 160, 160, ref Nothing);
                    // The page 3 seal box sits at (375, 480), 100 points further right and 30
                    // points higher than on page 2.
                    ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    //文本框为编辑状态
                    ss.Select(ref Nothing);
                   
                    //文本框被选择
                    ss.TextFrame.TextRange.Text = "";
                    ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // Separate variables are used because AddPicture takes its optional arguments
                    // by ref; the values match the page 2 call.
                    object linkToFile1 = false;
                    object saveWithDocument1 = true;
                    object anchor1 = ss.TextFrame.TextRange;
                    wordDoc.InlineShapes.AddPicture(SealPath, ref linkToFile1, ref saveWithDocument1, ref anchor1);
                }

                // Footer for the third copy, same place and size as the page 2 footer.
                ss = wordDoc.Shapes.AddTextbox(mTxtOrientation, 220, 725, 150, 20, ref Nothing);
                ss.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                //文本框为编辑状态
                ss.Select(ref Nothing);
              
                //文本框被选择
                ss.TextFrame.TextRange.Text = "第三联送达侦查机关";
                ss.TextFrame.TextRange.Font.Name = "宋体";
                ss.TextFrame.TextRange.Font.Size = 11;
                ss.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ss.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // The last progress update, made once all three pages are placed.
                pubfun.CurrentProgressForm.ProgressValue = 100;
                t.Abort();
                // MessageBox.Show is modal on the calling thread, so liantoword returns only after
                // the user closes this message.
                MessageBox.Show("文书已生成");


            
            } finally { t.Abort(); }
        }

        /// <summary>
        /// Prints the active document in the foreground, other PrintOut options at Word's default. It must be
        /// called before savetofile or quit, since both close the document and end Word.
        /// </summary>
        public void printfile()
        {
            // The other eighteen arguments are passed as Missing, so the printer, range and copies
            // come from Word's current settings.
            object background = false;
            // PrintOut is called on the application, so it prints the active document. In this
            // hidden instance, the only document opened is wordDoc.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
      ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
      ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Needs liantoword to have run first, because strFileName is set only there. After it
        /// returns, the document and Word are gone, and no other method of this instance can be
        /// used.
        /// </summary>
        public void savetofile()//保存并关闭
        {
            // Any earlier file at this path is deleted first, so SaveAs normally
            // writes a new file rather than replacing one.
            if (File.Exists((string)strFileName))//先检测文件是否存在。
                File.Delete((string)strFileName);//再删除文件。
            // FileFormat and the other options are Missing, so Word saves in its default format
            // under the name held in strFileName. Example: with the default filename, the name
            // given is "test".
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // SaveAs has just saved the document, so Close with SaveChanges left at its default
            // has no unsaved changes to ask about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes the document and ends Word without calling SaveAs. SaveChanges is set to discard
        /// changes, so Word closes without asking the user.
        /// </summary>
        public void quit()//不保存，关闭
        {
            object saveOption = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveOption, ref Nothing, ref Nothing);
            // Quit also receives wdDoNotSaveChanges, so Word ends without saving or prompting for
            // this instance's documents.
            wordApp.Quit(ref saveOption, ref Nothing, ref Nothing);
        }
    }
}
