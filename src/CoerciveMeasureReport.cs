/*
 * Builds a three-part printable form in a hidden Word instance, placing every label, value and
 * rule in its own absolutely positioned, borderless text box rather than in the document's text
 * flow. A caller sets the public string fields and filename, then calls liantoword, which splits
 * SuspectInfo and CrimeDescription into field arrays, creates three pages and fills them: a narrow
 * counterfoil on page 1 and two near-identical full copies on pages 2 and 3. Afterwards printfile
 * can print the result, and savetofile or CloseAndQuit ends the document and the Word process. The
 * Word application, its document and the object-typed save path are state shared across these
 * calls, so the two ending methods must be called last.
 */
using System;
using System.Linq;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document from construction until savetofile or
    /// CloseAndQuit calls Quit. liantoword only ever adds page breaks and shapes and never removes
    /// earlier ones, so running it twice on the same instance stacks a second set of pages and
    /// boxes onto the first.
    /// </summary>
    public class CoerciveMeasureReport
    {
        /// <summary>
        /// //文件的名称，与路径！！
        /// </summary>
        private string FileName;
        /// <summary>
        /// Kept as object because SaveAs takes its path by ref as an object. It is copied from
        /// filename only at the start of liantoword, so savetofile writes to the path filename held
        /// when liantoword ran; a later change to filename does not reach the save.
        /// </summary>
        private object strFileName;
        //wordApp为Word.Application的缩写，用来代表该word应用程序！！
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        //wordDoc代表返回的文档！！！
        private Microsoft.Office.Interop.Word.Document wordDoc;
        /// <summary>
        /// Selection用来表示选择的区域！！有insertbefore等方法在其中！！
        ///
        /// </summary>
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private Object location;//光标位置
        //NoThing为object型，用来作为函数的缺省参数使用！！
        private Object Nothing;
        /// <summary>
        /// Holds the pipe-separated pieces of SuspectInfo after liantoword splits it. Page 1 reads
        /// indices 0 through 8, so the split must give at least nine entries or C# array indexing
        /// throws IndexOutOfRangeException partway through the layout. The length-13 array from the
        /// constructor is replaced by the split result, not filled.
        /// </summary>
        private string[] qxshcg;
        /// <summary>
        /// Holds the pieces of CrimeDescription. Pages 2 and 3 read indices 0 through 6, so at
        /// least seven entries are needed; fewer throws IndexOutOfRangeException after page 1 and
        /// part of page 2 have already been drawn.
        /// </summary>
        private string[] qxshzw;
        /// <summary>
        /// Not given a default in the constructor, so it is null until the caller assigns it. As
        /// page 1 uses the pieces: 0 sits beside the case-cause label, 1 beside the suspect label,
        /// 2 sex, 3 age, 4 work unit, 5 address, 6 identity card number, and 7 and 8 fill the two
        /// blanks of the closing sentence about the suspect's status.
        /// </summary>
        public string SuspectInfo;
        /// <summary>
        /// Also null until assigned. On pages 2 and 3 piece 0 is printed first with a full-width
        /// colon, 1 follows the suspect label, 2 follows the suspicion wording, 3 is the article
        /// number inside the statute sentence, and 4, 5 and 6 form the year, month and day of the
        /// date line.
        /// </summary>
        public string CrimeDescription;
        /// <summary>
        /// Approver, CaseHandler, Issuer and IssueDate appear only on the page-1 counterfoil, each
        /// in its own row below the suspect details. They start as empty strings, so an unset value
        /// still reaches pubfun.underline as a string rather than null.
        /// </summary>
        public string Approver;
        public string CaseHandler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// The only value printed on all three pages, each time right-aligned beneath the title
        /// block.
        /// </summary>
        public string DocumentNumber;
        //构造函数，生成一个wordapp示例，一个word文档！！！
        public CoerciveMeasureReport()
        {
            // Missing.Value is passed by ref for every optional COM parameter this class leaves
            // out, so Word applies its own default for each of them.
            Nothing = System.Reflection.Missing.Value;
        
           // A new Word process is started for every instance; it keeps running until savetofile
           // or CloseAndQuit calls Quit on it.
           wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();  //申请新的词句自动机必须用如下语句
            // Kept hidden so the whole layout is built without showing or redrawing a Word window.
            wordApp.Visible = false;
             
           // Adds one blank document. Shapes are added through wordDoc, while the page breaks and
           // GoTo calls go through the application Selection, which works on the active document;
           // that is this newly added one.
           wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name; it only matters if the caller never sets filename before
            // liantoword.
            filename = "test";
            // Placeholder arrays; liantoword overwrites both with the split results before any
            // index is read.
            qxshcg = new string[13];
            qxshzw = new string[11];
            Approver = "";
            CaseHandler = "";
            Issuer = "";          
            IssueDate = "";
            DocumentNumber = "";

        } 
        /// <summary>
        /// Plain wrapper over FileName with no checks. Its value is copied into strFileName when
        /// liantoword begins, which is why it has to be set before that call.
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
        /// Draws the whole form. Order of steps: start the progress display, split both input
        /// strings, set A4 portrait with 2 cm side margins, create three pages with two page
        /// breaks, then fill page 1, move the selection to page 2 and fill it, move to page 3 and
        /// fill it. Every box is placed by absolute left and top in points, so each page's look
        /// rests on these numbers alone. The progress thread is ended in finally, and the
        /// completion message appears only if the layout ran through without an exception.
        /// </summary>
        public void liantoword()
        {
            // This copy is the only place the save path is taken from filename, so savetofile
            // depends on liantoword having run first.
            strFileName = this.filename;
            
            // The progress form is created on the calling thread and then shown by
            // showjinchengforprint on a new thread; liantoword raises ProgressValue at milestones
            // 5, 15, 40, 60, 80 and 100 as each stage ends.
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread dte = new System.Threading.Thread(pubfun.showjinchengforprint);
            // Started before the try block, so the finally below always has a thread to end, even
            // when the first split throws.
            dte.Start();
            try
            {
            // Both strings are split before any shape exists, but the indexes read later are
            // fixed, so input with too few pieces fails only when that index is reached, leaving
            // the boxes drawn so far inside the document.
            qxshcg = pubfun.SplitPipeFields(SuspectInfo);
            qxshzw = pubfun.SplitPipeFields(CrimeDescription);
            // First milestone, set once both input strings are split.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // PageSetup measures margins in points, so 2 cm is converted with CentimetersToPoints;
            // both side margins get the same value.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Affects only the scroll position of the hidden window, not the layout or the printed
            // page.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points; every absolute box position below, the
            // lowest being the footers at top 725 with height 20, is placed inside that page.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int cjgd = (int)wordApp.Selection.PageSetup.PageHeight;//纸张高度
            int cjxk = (int)wordApp.Selection.PageSetup.PageWidth;//纸张宽度
            // pageBreak and collapseEnd are passed by ref to InsertBreak and Collapse below. The two rounds of
            // paragraph, collapse, break and return to position 0 give the document three pages,
            // one per part. The GoTo calls for page 2 and page 3 later rely on those pages
            // existing.
            Object pageBreak = Word.WdBreakType.wdPageBreak;
            Object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            ((Word._Application)this.wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)this.wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)this.wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)this.wordApp.Application).Selection.SetRange(0, 0); //范围没有变换！！
            ((Word._Application)this.wordApp.Application).Selection.TypeParagraph();
            ((Word._Application)this.wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((Word._Application)this.wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((Word._Application)this.wordApp.Application).Selection.SetRange(0, 0); //范围没有变换！！
            // Every text box in the form uses this same horizontal orientation.
            Microsoft.Office.Core.MsoTextOrientation textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            Microsoft.Office.Interop.Word.Shape newshape;
            Microsoft.Office.Interop.Word.Shape otherformatshape;
            // Outer frame of the counterfoil: a box from left 160 to 380 and top 100 to 720 with a
            // solid single border and no text. Sent behind text like every other box, it frames
            // the narrow column in which all page-1 fields sit, at lefts 165 to 280.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 160, 100, 220, 620, ref Nothing);
           
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            
         
            // Each new box is selected right after creation, so the Selection ends on the last
            // shape made; the GoTo calls before pages 2 and 3 move it again.
            newshape.Select(ref Nothing);
            
            newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Header of the counterfoil: the issuing office name at 14 point bold, centred; its
            // border is hidden so only the text shows on the page.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 180, 120, 190, 30, ref Nothing);     
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

           
            // The title is broken over two lines by the embedded newline, which is why this box is
            // 70 points tall at 18 point while the other header boxes are 30 or less.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170, 150, 200, 70, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "报请许可采取强制措施\n报  告  书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            
            


            // Label marking this page as the counterfoil part of the set.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 180, 230, 190, 20, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（存 根）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Milestone reached once the counterfoil's title block is drawn.
            pubfun.CurrentProgressForm.ProgressValue = 15;
            // A row of hyphens at 12 point used as a separator rule under the title block.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 165, 255, 200, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "--------------------------------------";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            
            // Document number, right-aligned inside a box spanning lefts 180 to 370.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 180, 275, 190, 20, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = this.DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //案由
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170, 310, 50, 30, ref Nothing);
            // Each row pairs a fixed label box on the left with an underlined value box to its
            // right at the same top.
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "案由";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
           newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！ 
            

            // The case-cause value box grows by 33 points for each unit pubfun.CountChunks returns
            // for qxshcg[0] with 11, and every later row on this page moves down by 33 times that
            // count minus one. Example: a count of 1 gives a 33-point box and no shift, so the
            // suspect row stays at top 340; a count of 3 gives a 99-point box and a 66-point
            // shift, putting the suspect row at 406.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 215, 310, 160, 33 * pubfun.CountChunks(qxshcg[0],11), ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[0],11);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            // Underline is set on the whole text range, so everything pubfun.underline returns,
            // not only the caller's characters, is drawn underlined.
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //犯罪嫌疑人：
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170, 340 +33*(pubfun.CountChunks(qxshcg[0],11)-1), 100, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // The shift expression is recomputed for every box in the rows below, not stored. With
            // no shift the rows sit at tops 340, 370, 400 and so on in 30-point steps down to 640,
            // and any change to the step or the 33 multiplier has to be made in each of these
            // expressions.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 260, 340 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 105, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            // The second argument to pubfun.underline differs per field: 8 here, 1 for sex, 6 for
            // age, 9 for work unit, 10 for address, 18 for the identity number.
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[1],8);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            
            //性别
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  370 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 50, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "性 别";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // The sex value gets the smallest box on the page, 30 by 30 points, with an underline
            // argument of 1.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 215,  370 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 30, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[2],1);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //年龄
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 245,  370 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 50, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "年 龄";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Age value, sharing the sex row and starting at left 290.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 290, 370 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 70, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
           
            newshape.TextFrame.TextRange.Text = pubfun.underline( qxshcg[3],6);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //工作单位

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  400 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 85, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "工作单位";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Work unit value in the row below sex and age.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 235,  400 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 135, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[4], 9);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //住址
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  430 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 50, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "住 址";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Address value, one row below the work unit.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 215,  430 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 150, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[5],10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //身份证号码

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  460 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 95, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "身份证号码";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Identity number value, drawn at 11 point, smaller than the 13 point used for the
            // other value boxes.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 250,  470 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 115, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[6],18);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //犯罪嫌疑人系
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // The label here and the two boxes on the next row form one sentence: the label, then
            // qxshcg[7], then on the next row qxshcg[8] followed by fixed text.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  490 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 100, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "犯罪嫌疑人系";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // First blank of that sentence, filled from qxshcg[7].
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 265,  490 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 100, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[7],6);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //犯罪嫌疑人系
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  520 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 110, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshcg[8],7);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Fixed ending of the sentence that the value qxshcg[8] precedes on the same row.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 280,  520 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 90, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "人大代表。";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //批准人
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170 , 550 +33*(pubfun.CountChunks(qxshcg[0],11)-1), 70, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "批准人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Approver, CaseHandler, Issuer and IssueDate follow at 30-point steps, each value box
            // starting at left 225 or 235.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 225,  550 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 140, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
           
            newshape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //承办人
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170 , 580 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 70, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "承办人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Case handler value, one row below the approver.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 225,  580 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 140, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(CaseHandler,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //填发人
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170, 610 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 70, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "填发人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Issuer value, one row below the case handler.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 225,  610 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 140, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            //填发时间
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 170,  640 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 85, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "填发时间";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 235,  640 + 33 * (pubfun.CountChunks(qxshcg[0], 11) - 1), 135, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            // The issue date gets an underline argument of 11, the same as the case cause.
            newshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Footer of page 1 at a fixed top of 725 that does not take the case-cause shift. With
            // a count of 3 from CountChunks, the issue-date row above it sits at 640 + 66 = 706.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 230,  725, 100, 20, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第一联统一保存";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Milestone marking the end of the counterfoil.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // GoTo with wdGoToPage and wdGoToAbsolute and a count of 2 moves the Selection to the
            // start of page 2, so the shapes for the second part are added once the selection is
            // on that page.
            Object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage; //什么
            Object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;//第几个
            Object count = 2; //前几个
            Object name = 2;    //页码
            // The start position of the page is kept in a variable named pageStart and used to build
            // a Range. That Range is not kept.
            Object pageStart = ((Word._Application)this.wordApp.Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Word._Document)((Word._Application)this.wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            // Reset to the same horizontal value it already held; every box on pages 2 and 3 uses
            // it.
            textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Frame of the second part: wider than page 1's, from left 100 to 500 and top 100 to
            // 720, so this part's content runs from left 110 to 490.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 100, 100, 400, 620, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            // Header and title of the full copy are larger than on the counterfoil: 18 point for
            // the office name, 24 point bold for the title on one line.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  120, 380, 35, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  155, 380, 40, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "报请许可采取强制措施报告书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 24;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Marks this page as the copy part. Page 3 lacks this box, which is why its rows from
            // the separator rule down sit about 30 points higher than here.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  200, 380, 35, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（副  本）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！


            // A rule of em dashes at 18 point under the title block.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  235, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "————————————————————————";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //案号
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110, 265, 380, 25, ref Nothing);
            // Document number row at top 265, right-aligned across the full 380-point width.
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = this.DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！


            // The colon is appended before Underline is applied to the whole range, so it is
            // underlined too.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  320, 140, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[0],9) +"：";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            
            // One text line built from five boxes at top 350: label, suspect value, fixed
            // suspicion word, offence value and a comma. The lefts 110, 225, 300, 345 and 470 each
            // overlap the box before them by about 5 points.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110 , 350, 120, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 225,  350, 80, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
          
            // Suspect value from qxshzw[1], with an underline argument of 5.
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[1],5);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 300,  350, 50, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "涉嫌";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 345,  350, 130, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
          
            // Offence value from qxshzw[2], with an underline argument of 8.
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[2],8);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 470,  350, 20, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "，";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！



            // The statute sentence is split across fixed-width boxes at tops 380 to 500 in
            // 30-point steps, with the article number placed between two fixed fragments. Changing
            // the wording means moving text between these boxes by hand, since none of them reflow
            // into the next.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  380, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "经依法审查，本院认为，根据《中华人民共和国刑事诉讼法》";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  410, 30, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Article number value from qxshzw[3], placed between the two fixed fragments either
            // side of it.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 135,  410, 105, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text =  pubfun.underline(qxshzw[3],7);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 235,  410, 245, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "条的规定，应当依法逮捕（监视居";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  440, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "住、取保候审、拘传）。因该犯罪嫌疑人系本届人大代表，根";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  470, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "据《中华人民共和国全国人民代表大会和地方各级人民代表";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  500, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = "大会法》第三十条的规定，特提请许可。";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Date line made by joining qxshzw[4], [5] and [6] with the year, month and day
            // characters, without any check; empty pieces leave only the three characters.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 280 , 570, 200, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text =   qxshzw[4] + "年" + qxshzw[5] + "月" + qxshzw[6] + "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // Attachment note near the foot of the frame, at top 680.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110, 680, 200, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "附：案件情况报告";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！




            // Footer naming this as the second part, at the same fixed top 725 as page 1.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 220,  725, 150, 20, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第二联附卷";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Milestone marking the end of the second part.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage; //什么
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;//第几个
            // Same GoTo as before page 2, now with 3, so the third part's shapes are added once
            // the Selection is on page 3.
            count = 3; //前几个
            name =3;    //页码
            pageStart = ((Word._Application)this.wordApp.Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Word._Document)((Word._Application)this.wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 repeats page 2's frame, header and body, without the copy marker.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 100, 100, 400, 620, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  120, 380, 35, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "山阴县人民检察院";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！




            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  155, 380, 40, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "报请许可采取强制措施报告书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 24;
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！




            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  200, 380, 35, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "————————————————————————";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            //案号
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  235, 380, 25, ref Nothing);
            // Without the copy-marker box the number row sits at 235, 30 points above page 2's
            // 265, and the body rows follow with the same offset.
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = this.DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！


            // Same colon-and-underline handling as on page 2.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  290, 140, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text =pubfun.underline(qxshzw[0],9) + "：";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  320, 120, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 225,  320, 80, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
           
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[1],5);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 300,  320, 50, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "涉嫌";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 345,  320, 130, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
           
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[2],8);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 470,  320, 20, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "，";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！



            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  350, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "经依法审查，本院认为，根据《中华人民共和国刑事诉讼法》";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  380, 30, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 135,  380, 105, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            
            newshape.TextFrame.TextRange.Text = pubfun.underline(qxshzw[3],7);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;
            newshape.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 235,  380, 245, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "条的规定，应当依法逮捕（监视居";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  410, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "住、取保候审、拘传）。因该犯罪嫌疑人系本届人大代表，根";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  440, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "据《中华人民共和国全国人民代表大会和地方各级人民代表";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110,  470, 380, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
           
            newshape.TextFrame.TextRange.Text = "大会法》第三十条的规定，特提请许可。";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            // The date here is at 560, only 10 points above page 2's 570, while the rows before it
            // are 30 points higher.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 280,  560, 200, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = qxshzw[4] + "年" + qxshzw[5] + "月" + qxshzw[6] + "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！

            newshape = wordDoc.Shapes.AddTextbox(textorientation, 110, 680, 200, 30, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "附：案件情况报告";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！




            // Footer of the third part; its text is longer, so its box is 190 points wide starting
            // at left 200.
            newshape = wordDoc.Shapes.AddTextbox(textorientation, 200 , 725, 190, 20, ref Nothing);
            newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);   //衬于文字下方
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第三联报送人大主席团或者常委会";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//对齐！！
            newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;//框框的显示！！
            // Final milestone, set only when all three pages are filled.
            pubfun.CurrentProgressForm.ProgressValue = 100;
           }
           finally
           {
               // Runs whether the layout finished or threw, so the progress thread is ended in
               // both cases; an exception then still leaves the method and skips the message
               // below.
               dte.Abort();
           }
            // Modal message box, so liantoword does not return to its caller until the user
            // dismisses it.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// 打印文件
        /// </summary>
        public void printfile()
        {
            // Passing false for Background makes PrintOut wait until Word has finished printing
            // before it returns.
            object background = false;
            // Prints the active document, all three pages, with Word's defaults for every other
            // option. It needs the Word process, so it must come before savetofile or
            // CloseAndQuit.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

        }

        /// <summary>
        /// 保存文件！！！
        /// </summary>
        public void savetofile()
        {

            //其实为savefile,，另存到指定路径中去！
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)(strFileName)) == true)
            {
                // Any existing file is deleted first; if the delete throws, for example because
                // the file is open, the exception leaves the method before SaveAs and nothing is
                // saved.
                System.IO.File.Delete((string)(strFileName));
            }
            ((Word._Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            ((Word._Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);//关闭文档    
            // After Quit the Word process is gone, so wordApp and wordDoc no longer refer to a
            // running Word, and printfile or liantoword cannot be used on this instance.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//退出word
        }
        /// <summary>
        /// Ends the document and the Word process without calling SaveAs, discarding unsaved
        /// changes. Like savetofile, it leaves this instance unusable.
        /// </summary>
        public void CloseAndQuit()
        {
            // Lets Close discard the changes without asking the user whether to save.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            ((Word._Document)wordDoc).Close(ref doNotSave, ref Nothing, ref Nothing);//关闭文档    
            // Passing the same option to Quit means any other documents open in this Word process
            // are also closed without saving.
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);//退出word
        }
        
    }
}
