/*
 * Lays out a four-page notice form in a hidden Word instance: a narrow stub on page 1 and three
 * full-page copies, the last a receipt whose blanks stay empty. Each piece of text is its own text
 * box, placed by point coordinates and sent behind text, so the layout comes from hard-coded
 * positions rather than document flow. The constructor starts Word with a blank document.
 * liantoword splits CaseCause and SuspectInfo into field arrays, adds page breaks, then moves the
 * selection to each page before adding that page's boxes. Set the fields and filename, call
 * liantoword, optionally printfile, then savetofile or CloseAndQuit, both of which quit Word.
 */
using System;
using System.Reflection;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document for its whole life, held in wordApp and
    /// wordDoc. Both savetofile and CloseAndQuit quit that process, so an instance can't produce a
    /// second notice after either call.
    /// </summary>
    public  class UnfreezeNoticeDocument
    {
        /// <summary>
        /// Backing field of the filename property. savetofile never reads it; it reads the copy
        /// that liantoword takes into strFileName.
        /// </summary>
        private string FileName;	//文件名称
        /// <summary>
        /// The save path is kept as an object because SaveAs takes its file name by ref object. It
        /// is copied from filename only at the start of liantoword, so it stays null until
        /// liantoword has run.
        /// </summary>
        private object strFileName;	//保存文件名
        /// <summary>
        /// The COM class for a Word process. It is created in the constructor and shut down by Quit
        /// in savetofile or CloseAndQuit.
        /// </summary>
        private ApplicationClass  wordApp;
        /// <summary>
        /// The only document this object writes to. Text boxes go into its Shapes collection, while
        /// page setup, page breaks and GoTo go through wordApp.Selection, which works on whichever
        /// document is active, this one as long as no other document takes focus.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for every optional COM
        /// argument left at Word's default, including the anchor of each text box.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Values taken from CaseCause. Indices 0 to 5 are read for the page-1 stub, so the array
        /// must have at least six entries by then.
        /// </summary>
        private string[] stubFields;
        /// <summary>
        /// Values taken from SuspectInfo. Indices 0 to 9 are read on pages 2 and 3, so it needs at
        /// least ten entries. With fewer, liantoword throws IndexOutOfRangeException after the
        /// whole stub page has already been drawn.
        /// </summary>
        private string[] bodyFields;
        /// <summary>
        /// Source for stubFields through pubfun.SplitPipeFields. The constructor leaves this and
        /// SuspectInfo null, so both must be assigned before liantoword.
        /// </summary>
        public string CaseCause;
        public string SuspectInfo;
        /// <summary>
        /// Approver, Handler, Issuer and IssueDate fill the stub's bottom rows, and DocumentNumber
        /// appears on all four pages. The constructor sets all five to empty strings, so an unset
        /// one is passed on as "" rather than null.
        /// </summary>
        public string Approver;        
        public string Handler;
        public string IssueDate;
        public string Issuer;
        public string DocumentNumber;

        //------------------
        //构造函数  
        //--------------------
        public UnfreezeNoticeDocument()
        {

            // Missing.Value makes COM use the default for an optional parameter, and it has to
            // exist before Documents.Add below, which passes it for all four arguments. The
            // constructor then starts a separate hidden Word process for this instance. With every
            // argument missing, Documents.Add creates a blank document, and every later call draws
            // into that document.
            Nothing = System.Reflection.Missing.Value;
            //创建对象实例
            wordApp = new ApplicationClass();
            //不显示Word界面
            wordApp.Visible = false;
            //添加一个新文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name set through the property. Callers replace it before liantoword,
            // since that is when the name is captured.
            filename = "test";
            // Placeholder arrays only. liantoword replaces both with the results of the splits, so
            // their length of 9 does not limit which indices are read later.
            stubFields = new string[9];
            bodyFields = new string[9];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        //------------------
        //属性定义
        //--------------------
        public string filename
        {

            get
            {
                return FileName;
            }

            set
            {
                // The value is only stored here. liantoword copies it into strFileName, so
                // changing it after liantoword has run doesn't change where savetofile writes.
                FileName = value;
            }
        }




        //---------------------
        //转入word的实现
        //-------------------------
        public void liantoword()
        {
            // Captured now because savetofile reads strFileName, not filename.
            strFileName = filename;


            // A new progress form is created on the calling thread and published through
            // pubfun.CurrentProgressForm. Both the thread started below and the ProgressValue
            // updates in this method reach it there.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off, for every control in the process, the check that throws
            // InvalidOperationException when a control is used from a thread other than the one
            // that created it. This method sets ProgressValue on the form while thread t runs
            // pubfun.showjinchengforprint.
            Control.CheckForIllegalCrossThreadCalls = false;
            // pubfun.showjinchengforprint runs on its own thread while this thread drives Word.
            // The finally block aborts it whether the layout completes or throws.
            Thread t=new Thread(pubfun.showjinchengforprint) ;
            t.Start();//启动新线程
            // Everything that can fail, starting with the two splits, sits inside try, so the
            // progress thread is stopped even when an exception escapes.
            try
            {



            // stubFields feeds page 1 and bodyFields feeds pages 2 and 3. Page 4 uses neither.
            stubFields = pubfun.SplitPipeFields(CaseCause);
            bodyFields = pubfun.SplitPipeFields(SuspectInfo);
         
          // ProgressValue moves through 5, 15, 25, 45, 75 and 100 at fixed points in the layout,
          // not in proportion to the work done.
          pubfun.CurrentProgressForm.ProgressValue = 5;
          // 2 cm converts to about 56.7 points. PageSetup reached through the Selection applies to
          // the section that holds it, which in the new blank document is the whole document.
          wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
          wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
          wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

          // The box coordinates below assume this A4 portrait page, about 595 by 842 points. The
          // full-page frames span x 100 to 500 and y 100 to 720, and the footers sit at y 725.
          wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
          wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
          int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
          int pagewidth=(int)wordApp.Selection.PageSetup.PageWidth;

            
      
            // Three passes of paragraph plus page break give the document four pages. The GoTo
            // calls further down need pages 2, 3 and 4 to exist before they can move the selection
            // onto them.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) puts the insertion point back at the start of the document. After the
            // last pass this leaves the selection on page 1, where the stub boxes go.
            wordApp.Selection.SetRange(-0, 0); 

            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(-0, 0); 
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(-0, 0); 


        // One Shape variable is reused. Each AddTextbox returns a new shape that stays in
        // wordDoc.Shapes, and the variable only holds it long enough to style it.
        Microsoft.Office.Interop.Word.Shape  wordshape;
        //创建一个文本框
        MsoTextOrientation direction;
        direction = MsoTextOrientation.msoTextOrientationHorizontal;
        // AddTextbox takes left, top, width and height in points. This box spans x 160 to 380 and
        // y 100 to 720, carries no text, and only draws the stub's outer frame. With the anchor
        // missing, Word picks the anchor itself and positions the box from the page's top-left
        // corner.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 160, 100, 220,620, ref Nothing);
        // msoSendBehindText puts the box behind the document's text layer, and Select moves
        // wordApp.Selection onto the shape. Every box below repeats both steps.
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The four frame boxes keep a solid single border. Every other box turns its border off by
        // setting Line.Visible to msoFalse.
        wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //实线框
        wordshape.Line.Style = MsoLineStyle.msoLineSingle;
                /*文本框内容设置*/
        wordshape = wordDoc.Shapes.AddTextbox(direction, 180, 120, 190, 30, ref Nothing);
        // The stub heading boxes run from x 180 to 370 inside the frame's 160 to 380, and their
        // text is centered.
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.Font.Bold = 1;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 180, 150, 190, 70, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The "\n" breaks the stub title onto two lines, which fits in the 70-point box at 18
        // points. The full-page titles later keep the same words on one line.
        wordshape.TextFrame.TextRange.Text = "解除冻结犯罪嫌疑人\n存款、汇款通知书";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 18;
        wordshape.TextFrame.TextRange.Font.Bold = 1;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 180, 230, 190, 20, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "（存 根）";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 12;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        // The hyphen rule is 200 wide from x 165, reaching closer to the frame edges than the
        // heading boxes above it.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 165, 255, 200, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "--------------------------------------";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 12;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 180, 275, 190, 20, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The document number is right-aligned in the same column as the centered headings. The
        // same value appears on pages 2 to 4.
        wordshape.TextFrame.TextRange.Text = DocumentNumber;
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 12;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 310, 50, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // Stub labels start at x 170 and stay 30 points tall whatever their content. Value boxes
        // sit to their right or on the next row and end near x 370.
        wordshape.TextFrame.TextRange.Text = "案由";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // This value box grows by rows. Its height is 33 points times the count pubfun.CountChunks
        // returns for stubFields[0] at width 11, and pubfun.underline gets the same width 11, so
        // text and height are computed alike. A count of 2 gives a 66-point box starting at y 310.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 215, 310, 160, 33*(pubfun.CountChunks(stubFields[0],11)), ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(stubFields[0], 11);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // Every row below the case-cause value moves down 33 points for each row past the first.
        // This label sits at 340 + 33 × (count − 1): a count of 1 gives 340 and a count of 3 gives
        // 406.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 340+33*(pubfun.CountChunks(stubFields[0],11)-1), 180, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // Second growing value. It starts 30 below the label above, carries the stubFields[0]
        // offset, and is 33 points tall per CountChunks row of stubFields[1] at width 14.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 370 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 200, 33*(pubfun.CountChunks(stubFields[1],14)), ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(stubFields[1], 14);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        pubfun.CurrentProgressForm.ProgressValue =15;
        // From here the y positions add a second term, 33 × (rows of stubFields[1] − 1). With both
        // counts at 2, this label moves from 400 to 466.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1)+ 33 * (pubfun.CountChunks(stubFields[1], 14) - 1), 80, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "送达单位";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // Third growing value: stubFields[2] at width 9, in a 135-point box beside its label on
        // the same row.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 235, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1), 135, 33*(pubfun.CountChunks(stubFields[2],9)), ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(stubFields[2],9);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // All remaining stub rows carry three offsets: y = base + 33 × (n0 − 1) + 33 × (n1 − 1) +
        // 33 × (n2 − 1), where n0, n1 and n2 are the CountChunks results used above. The bases run
        // 430, 460, 490, 520, 550, 580 and 610, one 30-point row each. A row added here needs the
        // same three terms to stay clear of its neighbours.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1)+ 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 110, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "解除冻结事项";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // stubFields[3] and stubFields[4] share their labels' rows at x 270 with a fixed 30-point
        // height. CountChunks is not applied to them, so longer text there does not move later
        // rows.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 270, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 100, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(stubFields[3], 6);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 100, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "解除冻结原因";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 270, 460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 100, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text =pubfun.underline(stubFields[4],6);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 490 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 200, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // stubFields[5] gets its own 200-wide row with no label, at width 14 and a fixed height.
        wordshape.TextFrame.TextRange.Text = pubfun.underline(stubFields[5],14);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 520 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 80, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text ="批准人";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 225, 520 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 140, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // Approver, Handler and Issuer each go through pubfun.underline at width 10 into 140-point
        // boxes at x 225, level with their labels.
        wordshape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 550 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 80, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text ="承办人";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 225, 550 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 140, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 580 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 80, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "填发人";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 225, 580 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 140, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 610 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 100, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text ="填发时间";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 235, 610 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[1], 14) - 1) + 33 * (pubfun.CountChunks(stubFields[2], 9) - 1), 135, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // This is the lowest shifting row. Its bottom edge is at 640 + 33 × (n0 + n1 + n2 − 3),
        // and the frame ends at 720, so up to two extra rows in total keep every stub row inside
        // the frame. The frame and the footer below never move.
        wordshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        // The stub footer sits at a fixed y 725, just under the frame's bottom edge at 720, in a
        // box centred on x 280.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 230, 725, 100, 20, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "第一联统一保存";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 11;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        pubfun.CurrentProgressForm.ProgressValue = 25;





            //-------
            //副本
            //----------
            
        object what = WdGoToItem.wdGoToPage;
        // The page-2 boxes are added after an absolute page GoTo. Count holds the target page
        // number, and the same variables are reused for pages 3 and 4 because GoTo takes them by
        // ref.
        object which = WdGoToDirection.wdGoToAbsolute;
        object count = 2;
        object Name = 2;
        object pageStart;
        // Selection.GoTo moves the selection to the start of page 2 and returns that range. Start
        // is its character position.
        pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref Name).Start;
        // This builds a collapsed range at that position, but the result isn't stored, so it has
        // no effect on placement. The selection moved by GoTo above is what precedes the
        // anchorless boxes added for this page.
        wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
        direction = MsoTextOrientation.msoTextOrientationHorizontal;

        // Full-width frame from x 100 to 500 and y 100 to 720. On an A4 page about 595 wide, this
        // leaves roughly 100 points on the left and 95 on the right.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //实线框
        wordshape.Line.Style = MsoLineStyle.msoLineSingle;

        // Text on pages 2 to 4 sits 10 points inside the frame: full-width lines use x 110 with
        // width 380, ending at 490.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 120, 380, 35, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 18;
        wordshape.TextFrame.TextRange.Font.Bold = 1;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 155, 380, 40, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The 24-point title has no line break here; the 380-point box holds it on the line where
        // the stub needed "\n".
        wordshape.TextFrame.TextRange.Text = "解除冻结犯罪嫌疑人存款、汇款通知书";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 24;
        wordshape.TextFrame.TextRange.Font.Bold = 1;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 200, 380, 35, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // This subtitle row is what separates page 2 from page 3. Everything below it here sits 30
        // points lower than the matching box on page 3: the rule is at 235 versus 200, the
        // document number at 265 versus 235, and the body rows start at 320 versus 290.
        wordshape.TextFrame.TextRange.Text = "（副  本）";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 18;
        wordshape.TextFrame.TextRange.Font.Bold = 1;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // The rule is a run of dash characters in its own box, so its length depends on the font
        // and size set for it.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 235, 380, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "————————————————————————";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 18;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // Same DocumentNumber as the stub, right-aligned across the full 380-point column.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 265, 380, 25, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text =DocumentNumber;
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 12;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        // First body blank: bodyFields[0] through pubfun.underline at width 10. A separate colon
        // box at x 255 closes that line.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 320, 150, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 255, 320, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "：";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        // The leading spaces indent the opening phrase inside its box.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 350, 65, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "   我院";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 350, 45, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // Row y 350 alternates blanks and fixed characters from left to right: bodyFields[1]
        // (width 4, x 170), 年, bodyFields[2] (width 2, x 235), 月, bodyFields[3] (width 2, x 285),
        // 日, then bodyFields[4] (width 16, x 335). Each box has its own fixed x, so widening one
        // means shifting every box to its right.
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1],4);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        wordshape = wordDoc.Shapes.AddTextbox(direction, 210, 350, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "年";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



        wordshape = wordDoc.Shapes.AddTextbox(direction, 235, 350, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 2);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 260, 350, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "月";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 285, 350, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 2);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

        wordshape = wordDoc.Shapes.AddTextbox(direction, 310, 350, 30, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "日";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        // bodyFields[4] fills the 155-point box from x 335 up to x 490, the right edge of the
        // content column.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 335, 350, 155, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 16);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 380, 340, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The next row continues the sentence with this fixed phrase from x 110. bodyFields[5] at
        // x 445 then finishes the row.
        wordshape.TextFrame.TextRange.Text = "号冻结犯罪嫌疑人存款、汇款通知书通知你单位冻结";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 445, 380, 45, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 2);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



        // bodyFields[6] opens row 410. The fixed text after it is split across two boxes partway
        // through the bracketed title, and it continues at the start of row 440, so rewording
        // either half means adjusting both boxes.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 410, 135, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text =pubfun.underline(bodyFields[6],9);
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 13;
        wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



        wordshape = wordDoc.Shapes.AddTextbox(direction, 240, 410, 250, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "的存款（汇款），根据《中华人民共和";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 440, 380, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "国刑事诉讼法》第一百一十八条的规定，现决定解除冻结。";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        // The date and seal rows sit at fixed y 550 and 580 in a 200-wide column from x 280. The
        // same positions are used on pages 3 and 4.
        wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 550, 200, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        // The signing date joins bodyFields[7], [8] and [9] with 年, 月 and 日, without
        // pubfun.underline or underlining. C# concatenates a null as an empty string, so null,
        // "5", "1" gives "年5月1日".
        wordshape.TextFrame.TextRange.Text = bodyFields[7]+"年"+bodyFields[8]+"月"+  bodyFields[9]+"日";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


        wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 580, 200, 30, ref Nothing);
        wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
        wordshape.Select(ref Nothing);
        wordshape.TextFrame.TextRange.Text = "（院印）";
        wordshape.TextFrame.TextRange.Font.Name = "宋体";
        wordshape.TextFrame.TextRange.Font.Size = 14;
        wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 45;


            // Footer at fixed y 725 below the frame. The box is 150 wide from x 220, so its text
            // is centred on x 295, the same centre the page 3 and page 4 footers use.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 220, 725, 150, 20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第二联附卷";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            

         //-------------------
            //送达金融机构的 
            //-----------------------


            
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;
            // Same page move as for page 2, now to page 3.
            count = 3;
            Name = 3;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref Name).Start;
            // As on page 2, this range isn't kept; placement follows the selection moved by GoTo.
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            direction = MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 3's frame matches page 2's exactly.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //实线框
            wordshape.Line.Style = MsoLineStyle.msoLineSingle;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 120, 380, 35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 155, 380, 40, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "解除冻结犯罪嫌疑人存款、汇款通知书";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 24;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 3 has no subtitle. The rule moves up into that slot, and from here every row
            // sits 30 points higher than its twin on page 2.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 200, 380, 35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "————————————————————————";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 235, 380, 25, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text =  DocumentNumber ;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The body blanks repeat page 2's fields, widths and x positions, so both pages show
            // the same values. A change to one page's layout or field mapping has to be repeated
            // on the other to keep them matching.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 290, 150, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 255, 290, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "：";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 320, 65, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "   我院";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 170, 320, 45, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1],4);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 210, 320, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "年";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 235, 320, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 260, 320, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "月";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 285, 320, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 310, 320, 30, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "日";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 335, 320, 155, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 16);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 350, 340, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "号冻结犯罪嫌疑人存款、汇款通知书通知你单位冻结";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 445, 350, 45, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 2);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 380, 135, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text =pubfun.underline(bodyFields[6],9);
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 13;
            wordshape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The bracketed title is split at the same point as on page 2, here on rows 380 and
            // 410. Keep both pages' halves identical when editing.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 240, 380, 250, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "的存款（汇款），根据《中华人民共和";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 410, 380, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "国刑事诉讼法》第一百一十八条的规定，现决定解除冻结。";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 550, 200, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Same date expression as page 2, with the same handling of null parts.
            wordshape.TextFrame.TextRange.Text = bodyFields[7]+"年"+bodyFields[8]+"月"+  bodyFields[9]+"日";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 580, 200, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "（院印）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The longer footer text gets a 210-wide box from x 190, which keeps its centre at x
            // 295 like the page 2 and page 4 footers.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 190, 725, 210, 20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第三联送达金融机构或邮电部门";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


                pubfun.CurrentProgressForm.ProgressValue =75;

            
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;
            // Page 4 is reached the same way, with Count set to 4.
            count = 4;
            Name = 4;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref Name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            direction = MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 4's frame matches those of pages 2 and 3.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid; //实线框
            wordshape.Line.Style = MsoLineStyle.msoLineSingle;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 120, 380, 35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "示例县人民检察院";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 155, 380, 40, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "解除冻结犯罪嫌疑人存款、汇款通知书";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 24;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 200, 380, 35, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // Like page 2, page 4 has a subtitle, so its rule and document number line up with
            // page 2's at y 235 and 265.
            wordshape.TextFrame.TextRange.Text = "（回  执）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.Font.Bold = 1;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 235, 380, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "————————————————————————";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 18;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 265, 380, 25, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // DocumentNumber is the only value from this object written on page 4.
            wordshape.TextFrame.TextRange.Text =DocumentNumber;
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 12;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The receipt body is one 380 by 180 box holding fixed text, with "\n" line breaks and
            // underscores as blanks. No field is written into it, so the blanks print as
            // underscores.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 110, 320, 380, 180, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "_____________人民检察院：\n   你院______________号查解除冻结犯罪嫌疑人存款、汇款通知书收悉。对__________在我单位的存款（汇款）_________元，已解除冻结。\n   此复。";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 550, 200, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            // The date line is fixed text with spaces where the numbers go. Neither IssueDate nor
            // bodyFields is used here.
            wordshape.TextFrame.TextRange.Text =  " 年     月     日";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Placeholder in the same slot where pages 2 and 3 put their seal text.
            wordshape = wordDoc.Shapes.AddTextbox(direction, 280, 580, 200, 30, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "（公章）";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 14;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordshape = wordDoc.Shapes.AddTextbox(direction, 220, 725, 150, 20, ref Nothing);
            wordshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            wordshape.Select(ref Nothing);
            wordshape.TextFrame.TextRange.Text = "第四联退回后附卷";
            wordshape.TextFrame.TextRange.Font.Name = "宋体";
            wordshape.TextFrame.TextRange.Font.Size = 11;
            wordshape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 100 just before the finally block aborts the progress thread.
            pubfun.CurrentProgressForm.ProgressValue =100;
            }
            finally
            {
            // Runs on success and on failure. On .NET Framework, Thread.Abort raises
            // ThreadAbortException inside t to end it.
            t.Abort();
            }
            // Reached only when the try block completed. If a Word call threw, the exception
            // propagates after the abort, this message isn't shown, and Word keeps running with
            // the partly drawn document.
            MessageBox.Show("文书已生成");

   
    }
        //---------------
        //直接送打印机打印
        //-------------------
        public void printfile()
        {
            // With Background false, PrintOut doesn't return until Word has finished printing. All
            // other arguments are missing, so the whole active document prints with Word's
            // defaults. Call this before savetofile or CloseAndQuit, since both quit Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing);//打印文档
        }




        //---------------------
        //保存为文件
        //-------------------------
        public void savetofile()
        {
            // Any file already at the path is removed first. strFileName is cast to string, so
            // liantoword must have set it. If the delete throws, neither SaveAs nor Quit runs, and
            // Word stays open.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Every other SaveAs argument is missing, so Word applies its defaults for format and
            // options.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // After saving, the document is closed and Word quits. wordApp and wordDoc can't be
            // used afterwards, so printing has to happen before this call.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //---------------------
        //退出
        //-------------------------
        public void CloseAndQuit()
        {
            // Closes without saving, which discards everything liantoword added, then quits Word.
            // As after savetofile, the object can't make further Word calls.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        
        }
    }
}
