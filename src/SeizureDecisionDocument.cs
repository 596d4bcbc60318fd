/*
 * Builds a five-page Word document made entirely of textboxes, using Office interop. The
 * constructor starts a hidden Word instance with one blank document. Callers then fill the public
 * fields and call liantoword, which lays out a stub page, three copies of the decision and a
 * receipt page at fixed point coordinates. CaseDetails and LegalBasis are split by
 * pubfun.SplitPipeFields into stubFields and bodyFields, whose entries fill the underlined blanks;
 * the other public strings are printed directly. While drawing, a separate thread runs a progress
 * form that liantoword advances through fixed percentages and aborts at the end. Afterwards a
 * caller may print with printfile, then either save with savetofile or discard with
 * CloseApplication; both of those quit Word, so the object cannot be used again.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Threading;
using System.IO;

using System.Windows.Forms;

using System.Reflection;




namespace wordop
{
    /// <summary>
    /// Each instance owns one hidden Word process and the single document it opened in the
    /// constructor. Every method works on that pair through wordApp and wordDoc, so one instance
    /// serves one generated document and is finished once savetofile or CloseApplication has quit
    /// Word.
    /// </summary>
    public class SeizureDecisionDocument
    {




        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName, which is the value savetofile actually uses.
        /// </summary>
        private string FileName;

        //Word文件打开、保存时候使用  
        private System.Object strFileName;

        /// <summary>
        /// The Word process started in the constructor. Page setup, page navigation, printing and
        /// quitting go through it and its Selection, while all shapes are added through wordDoc.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The blank document created by Documents.Add. Every textbox goes into its Shapes
        /// collection, and it is the document savetofile writes and both closing methods close.
        /// </summary>
        private Document wordDoc;
        //Word中的选区、范围和段落  
        private Selection MySelection;
        private Range MyRange;

        private System.Object location;
      
        
        //调用Word方法时用于缺省参数
        private object Nothing;


        /// <summary>
        /// Fields split from CaseDetails. liantoword reads indexes 0, 1, 2 and 3 for the stub page;
        /// the nine-slot array made in the constructor is replaced by the split result before any
        /// read.
        /// </summary>
        private string[] stubFields;
        /// <summary>
        /// Fields split from LegalBasis. Indexes 0 to 3 fill the blanks of the decision text and
        /// indexes 4, 5 and 6 build the date line on pages 2, 3 and 4.
        /// </summary>
        private string[] bodyFields;



        /// <summary>
        /// Packed input for the stub page, split into stubFields. The constructor does not assign
        /// it, so a caller must set it before liantoword runs.
        /// </summary>
        public string CaseDetails;
        /// <summary>
        /// Packed input for the three decision copies, split into bodyFields. Like CaseDetails, it
        /// gets no value in the constructor and must be set before liantoword.
        /// </summary>
        public string LegalBasis;
        /// <summary>
        /// Approver, Handler and Issuer each fill one underlined blank on the stub page through
        /// pubfun.underline at width 10, and IssueDate uses width 11. All four start as empty
        /// strings, so unset ones still pass a non-null value to underline.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed unchanged and right-aligned near the top of all five pages. Unlike the other
        /// single-value fields, it is not passed through pubfun.underline.
        /// </summary>
        public string DocumentNumber; 
        //构造方法
        public SeizureDecisionDocument()
        {
            // Missing.Value tells the interop layer that an optional COM argument is not supplied,
            // so Word applies its own default. Every "ref Nothing" below depends on this
            // assignment coming before the first Word call.
            Nothing = System.Reflection.Missing.Value;


            // Starts a new Word process for each instance. It keeps running until savetofile or
            // CloseApplication calls Quit, so each instance should end with exactly one of those
            // two.
            wordApp = new ApplicationClass();
            // The window stays hidden for the object's whole life; the only visible feedback is
            // the progress form and the final message box.
            wordApp.Visible = false;   //word不可见
            // With all four arguments omitted, this creates a new blank document. It becomes the
            // active document that the page GoTo calls in liantoword reach through ActiveDocument.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default path used when the caller never sets filename. It has no directory or
            // extension of its own.
            this.filename = "test";
            // Placeholder arrays only; liantoword overwrites both with the results of
            // pubfun.SplitPipeFields before reading them.
            stubFields = new string[9];
            bodyFields = new string[9];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        //属性filename,用于设置与获取文件路径
        public string filename
        {
            // Plain wrapper over FileName. Setting it after liantoword does not change where
            // savetofile writes, because strFileName has already been copied from it.
            get { return this.FileName; }
            set { this.FileName = value; }
        }

        /// <summary>
        /// Draws the whole document. It sets the page size and margins, types four page breaks to
        /// get five pages, and then, for each page, moves the selection to that page and adds a
        /// bordered frame plus borderless textboxes at fixed positions. Progress goes to a form on
        /// another thread at 5, 12, 25, 45, 65, 85 and 100. The success message appears only when
        /// every step completes; any exception aborts the progress thread and then propagates
        /// without the message.
        /// </summary>
        public void liantoword()
        {
            // The save path is captured here, so savetofile needs this method to have run first;
            // until then strFileName holds its default null.
            strFileName = this.filename;
          
            // The form is published through pubfun so that the progress thread started next and
            // the ProgressValue writes below use the same instance. It must be assigned before
            // thr.Start.
            pubfun.CurrentProgressForm = new showjincheng();

            // This static switch turns off the cross-thread access check for every control in the
            // process, not just the progress form, and nothing here turns it back on.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Created as a foreground thread by default. It is started before the try block, and
            // the finally block aborts it whether drawing finished or threw.
            Thread thr=new Thread(pubfun.showjinchengforprint);

            thr.Start();
            try
            {



            // Both arrays are later read at fixed indexes: stubFields at 0 to 3 and bodyFields at
            // 0 to 6. If a split yields fewer entries, indexing throws inside the try, the
            // progress thread is aborted and no message box is shown.
            stubFields = pubfun.SplitPipeFields(CaseDetails);
            bodyFields = pubfun.SplitPipeFields(LegalBasis);
           

            // First progress milestone. Values rise to 12, 25, 45, 65, 85 and 100 as the pages are
            // finished, and this thread is the only writer.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // Parsing the literal "2" yields 2.0 in any culture, and two centimetres is about 56.7
            // points per side. Only the left and right margins are changed; the textboxes are
            // positioned by absolute coordinates.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the scroll position of the hidden window, not the page layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled=11;



             // A4 is set through the section that holds the selection. The new document has a
             // single section and the page breaks below add none, so the size covers all five
             // pages.
             wordApp.Selection.PageSetup.PaperSize=WdPaperSize.wdPaperA4;
            // Portrait orientation keeps A4 at about 595 points wide and 842 tall, the space the
            // frames below are laid out in.
            wordApp.Selection.PageSetup.Orientation=WdOrientation.wdOrientPortrait;

             
            // The casts truncate the point sizes; for A4 portrait they give 841 and 595.
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // Each of the four blocks below types a paragraph at the document start, inserts a
            // page break after it and returns the selection to position 0. Four breaks give five
            // pages, which the GoTo calls for pages 2, 3, 4 and 5 rely on.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            object oWdPageBreak = WdBreakType.wdPageBreak;
            // On the first pass the document is empty, so this paragraph mark and the break after
            // it form the first page's only text content.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd); //文档在结束位置
            wordApp.Selection.InsertBreak(ref oWdPageBreak);
            // SetRange(0, 0) puts a collapsed selection back at the very start, so the next block
            // inserts before the break just made rather than after it.
            wordApp.Selection.SetRange(0, 0);

            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd); //文档在结束位置
            wordApp.Selection.InsertBreak(ref oWdPageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd); //文档在结束位置
            wordApp.Selection.InsertBreak(ref oWdPageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd); //文档在结束位置
            wordApp.Selection.InsertBreak(ref oWdPageBreak);
            wordApp.Selection.SetRange(0, 0);

            // textbox1 is used on page 1 and textbox2 on pages 2 to 5. Each variable is reassigned
            // for every new shape, while the shapes themselves remain in wordDoc.Shapes.
            Microsoft.Office.Interop.Word.Shape textbox1, textbox2;
            // Despite its name, vertical holds the horizontal orientation. It is reset to the same
            // value before each later page, and every textbox in the document uses it.
            Microsoft.Office.Core.MsoTextOrientation vertical = new MsoTextOrientation();
            vertical = MsoTextOrientation.msoTextOrientationHorizontal;
           
            // Page 1 frame: left 160, top 100, 220 wide and 620 tall, so it spans 160 to 380
            // across and 100 to 720 down. All AddTextbox positions and sizes are in points, and no
            // anchor range is passed.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 160,100 , 220, 620, ref Nothing);
            // Every box is sent behind the text layer, below the paragraph marks and page breaks
            // typed above.
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Selecting each new shape moves Word's selection onto it; the GoTo at the start of
            // each later page moves it back into the text.
            textbox1.Select(ref Nothing);

            // Only the first box on each page keeps a visible border, here a solid single line.
            // Every later box turns its line off, so the frame is the only outline on a page.
            textbox1.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textbox1.Line.Style = MsoLineStyle.msoLineSingle;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 180, 120, 190, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // The heading text is fixed and the same on all five pages; page 1 uses 14-point bold
            // and pages 2 to 5 use 18-point bold.
            textbox1.TextFrame.TextRange.Text = "示例县人民检察院";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14; textbox1.TextFrame.TextRange.Font.Bold = 1;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 12;
           
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 180, 150,190, 70, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // The newline splits the title into two centred lines inside a 70-point-tall box.
            textbox1.TextFrame.TextRange.Text = "处理扣押物品、文件\n决  定  书";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 18; textbox1.TextFrame.TextRange.Font.Bold = 1;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical,180, 230, 190, 20, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "（存 根）";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 12;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 165, 255, 200, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // A row of hyphens used as a rule between the header block and the field list.
            textbox1.TextFrame.TextRange.Text = "--------------------------------------";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 12;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 180, 275, 190, 20, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
             // Page 1 places the number in a box from 180 to 370, right-aligned at 12 points, just
             // above the first field row.
             textbox1.TextFrame.TextRange.Text =DocumentNumber;
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 12;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // The case row begins the field list at top 310. Labels sit at left 170 and values to
            // their right. From here on, vertical positions depend on how many chunks the
            // variable-length fields need.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 310, 50, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // Label boxes use 14-point text without underline, and value boxes use 13-point text
            // with a single underline over the whole text range.
            textbox1.TextFrame.TextRange.Text = "案由";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Box height is 33 points for each chunk that pubfun.CountChunks reports for
            // stubFields[0] at width 11; one chunk gives 33 and three give 99. The same width 11
            // is passed to pubfun.underline for the text, so changing one without the other lets
            // the box height drift from its content.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 215, 310, 160,33*(pubfun.CountChunks(stubFields[0],11)), ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = pubfun.underline(stubFields[0],11);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Each row after a growing box moves down by 33 for every extra chunk. With
            // stubFields[0] at one chunk this label is at 340, 30 below the case row; at three
            // chunks it moves to 340 + 66 = 406.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 340+33*(pubfun.CountChunks(stubFields[0],11)-1), 180, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // This label is 180 wide, so unlike the shorter labels it gets a line of its own, and
            // its value sits on the next row rather than beside it.
            textbox1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Starts 30 below its label and grows with stubFields[1] at width 14, the same width
            // its underline call uses. The box is 200 wide and spans 170 to 370.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 370+33*(pubfun.CountChunks(stubFields[0],11)-1), 200, 33*pubfun.CountChunks(stubFields[1],14), ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = pubfun.underline(stubFields[1],14);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13;
            textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // The offset now includes the extra chunks of both earlier growing boxes; with 2 and 3
            // chunks this row lands at 400 + 33 + 66 = 499.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 400+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1), 80, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "原持有人";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // The value sits to the right of the label at left 235. stubFields[2] gets a fixed
            // 30-point box, so it adds nothing to the offsets of the rows below.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 235,400+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1), 135, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = pubfun.underline(stubFields[2],9);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 430+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1), 80, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // Same top as the value of the row above plus 30, reusing the two offsets from the
            // first two growing boxes.
            textbox1.TextFrame.TextRange.Text = "受理单位";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Third growing box: its height is 33 times the chunks of stubFields[3] at width 9,
            // matching the width passed to its underline call.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 235, 430+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1), 135,33* pubfun.CountChunks(stubFields[3],9), ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = pubfun.underline(stubFields[3],9);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // From this row on, the offset also adds stubFields[3]'s extra chunks. The approver,
            // handler, issuer and issue-date rows then follow in fixed 30-point steps from 460 to
            // 550, plus that shared offset.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 460+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 80, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "批准人";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 225, 460+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 140, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // Approver is underlined to width 10 inside a fixed 30-point box, so a long name
            // neither grows this box nor moves the rows below.
            textbox1.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 490+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 80, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "承办人";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 225, 490+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 140, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // Same fixed-size pattern as the approver value, also at width 10 in a 140-wide box
            // from 225.
            textbox1.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 520+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 80, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "填发人";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 225, 520+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 140, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // Third fixed-size name value, width 10, sharing the left edge of 225 with the two
            // above.
            textbox1.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 170, 550+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 100, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "填发时间";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 14;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 235, 550+33*(pubfun.CountChunks(stubFields[0],11)-1)+33*(pubfun.CountChunks(stubFields[1],14)-1)+33*(pubfun.CountChunks(stubFields[3],9)-1), 135, 30, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            // IssueDate takes width 11, one more than the three names above, in a 135-wide box
            // starting at 235.
            textbox1.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 13; textbox1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Footer label at a fixed top of 725, just under the frame's bottom edge at 720. The
            // field rows are not clamped: once the extra chunks of the three growing fields total
            // 5, the issue-date row starts at 550 + 165 = 715 and its 30-point box reaches into
            // this label.
            textbox1 = wordDoc.Shapes.AddTextbox(vertical, 230, 725, 100, 20, ref Nothing);
            textbox1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox1.Select(ref Nothing);
            textbox1.TextFrame.TextRange.Text = "第一联统一保存";
            textbox1.TextFrame.TextRange.Font.Name = "宋体"; textbox1.TextFrame.TextRange.Font.Size = 11;
            textbox1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox1.Line.Visible = MsoTriState.msoFalse;
            // Page 1 is complete at this point.
            pubfun.CurrentProgressForm.ProgressValue = 25;

           

            //第二页

            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // With wdGoToPage and wdGoToAbsolute, count selects the page number; name applies only
            // to named targets such as bookmarks, so its value does not matter here.
            object count = 2;
            object name = 2;
            // Moves the selection to the start of page 2 before that page's shapes are created.
            // The boxes that follow pass no anchor range, and each later page block repeats this
            // move with its own page number first.
            object nStart = wordApp.Application.Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            // A collapsed range at the start of page 2, built from the Start of the GoTo result.
            object newStart = ((Document)wordApp.Application.ActiveDocument).Range(ref nStart, ref nStart);
            
           
          vertical = MsoTextOrientation.msoTextOrientationHorizontal;

            // Pages 2 to 5 share a wider frame: left 100 and 400 wide, spanning 100 to 500 across
            // and 100 to 720 down like page 1.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textbox2.Line.Style = MsoLineStyle.msoLineSingle;
            // Heading and title boxes span 110 to 490, 10 points inside the frame on each side,
            // and centre their text.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110,120 , 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "示例县人民检察院";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "处理扣押物品、文件决定书"; 
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 24; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 200, 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Only this copy and the receipt on page 5 carry a subtitle. It pushes the rule and
            // document number 30 points lower than on pages 3 and 4.
            textbox2.TextFrame.TextRange.Text = "（副  本）";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 235, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // A full-width rule of dash characters at 18 points, centred under the subtitle.
            textbox2.TextFrame.TextRange.Text = "————————————————————————";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 265, 380, 25, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // The document number sits at top 265 here, compared with 235 on pages 3 and 4.
            textbox2.TextFrame.TextRange.Text = DocumentNumber;
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 12;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 320, 150, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // First body blank: bodyFields[0] at width 10 in a 150-wide box, followed by a
            // separate colon box at left 255 on the same line.
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 255, 320, 30, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "：";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 350, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // The fixed legal-basis sentence is split across two boxes. The three leading spaces
            // act as a first-line indent, and the second half continues on the next line in a
            // 250-wide box so that the blank at 355 can share that line.
            textbox2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百九十八条的规";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 380, 250, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "定，本院决定将扣押的有关物品、文件";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // bodyFields[1] fills the rest of that line, from 355 to 490, at width 9.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,355, 380,135, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1],9);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 410, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // bodyFields[2] takes a full 380-wide line at width 28.
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2],28);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 440, 360, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // bodyFields[3] is given width 26 in a 360-wide box ending at 470, so the full-stop
            // box at 465 closes the sentence on the same line.
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3],26);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 465, 440, 25, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "。";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // The date and seal column starts at 280 and is 200 wide, ending at 480 inside the
            // frame.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,550 , 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Date line built from bodyFields 4, 5 and 6, with the year, month and day markers
            // after each value. Values a, b and c print as a, marker, b, marker, c, marker; empty
            // fields leave only the markers.
            textbox2.TextFrame.TextRange.Text =bodyFields[4]+ "年"+bodyFields[5]+"月"+bodyFields[6]+"日";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,580, 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Seal placeholder 30 points below the date, in the same centred column.
            textbox2.TextFrame.TextRange.Text = "（院印）"; textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 680, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Fixed attachment note near the frame bottom at 680; only the text line is added
            // here.
            textbox2.TextFrame.TextRange.Text = "附：处理扣押物品、文件清单";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Copy label below the frame at 725, as on every page; only its text differs from page
            // to page.
            textbox2.TextFrame.TextRange.Text = "第二联附卷";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 11;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // Page 2 is done.
            pubfun.CurrentProgressForm.ProgressValue = 45;


            //第三页

            object what3 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object direction3 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // Same navigation as for page 2, now to page 3.
            object count3 = 3;
            object name3 = 3;
            object nStart3 = wordApp.Application.Selection.GoTo(ref what3, ref direction3, ref count3, ref name3).Start;
            object newStart3 = ((Document)wordApp.Application.ActiveDocument).Range(ref nStart3, ref nStart3);
            
           
            vertical = MsoTextOrientation.msoTextOrientationHorizontal;

            // Page 3 repeats page 2's frame and body with the same bodyFields and widths but
            // without a subtitle, so every box from the rule down sits 30 points higher and the
            // body starts at 290 instead of 320.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textbox2.Line.Style = MsoLineStyle.msoLineSingle;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110,120 , 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "示例县人民检察院";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "处理扣押物品、文件决定书"; 
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 24; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 200, 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "————————————————————————";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // The document number is at 235 here because no subtitle sits above the rule.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 235, 380, 25, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = DocumentNumber;
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 12;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 290, 150, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,255, 290, 30, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "：";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 320, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百九十八条的规";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 350, 250, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "定，本院决定将扣押的有关物品、文件";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,355, 350,135, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1],9);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 380, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2],28);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 410, 360, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3],26);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 465, 410, 25, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "。";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // The date and seal positions match page 2 exactly; only the body block above them
            // moved up.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,550 , 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text =bodyFields[4]+ "年"+bodyFields[5]+"月"+bodyFields[6]+"日";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,580, 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "（院印）"; textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 680, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "附：处理扣押物品、文件清单";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // This label is the only text that differs between pages 3 and 4, apart from the page
            // number passed to GoTo.
            textbox2.TextFrame.TextRange.Text = "第三联送达原持有人";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 11;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // Page 3 is done.
            pubfun.CurrentProgressForm.ProgressValue = 65;
            //第四页


            object what4 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object direction4 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // Page 4 repeats page 3's layout box for box. A change to the decision text or its
            // blanks must be made in all three copies, on pages 2, 3 and 4.
            object count4 = 4;
            object name4 = 4;
            object nStart4 = wordApp.Application.Selection.GoTo(ref what4, ref direction4, ref count4, ref name4).Start;
            object newStart4 = ((Document)wordApp.Application.ActiveDocument).Range(ref nStart4, ref nStart4);
            
           
            vertical = MsoTextOrientation.msoTextOrientationHorizontal;

            // Same frame as pages 2 and 3.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textbox2.Line.Style = MsoLineStyle.msoLineSingle;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110,120 , 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "示例县人民检察院";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "处理扣押物品、文件决定书"; 
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 24; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 200, 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "————————————————————————";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 235, 380, 25, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Same 235 position as on page 3.
            textbox2.TextFrame.TextRange.Text = DocumentNumber;
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 12;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 290, 150, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0],10);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,255, 290, 30, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "：";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 320, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百九十八条的规";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 350, 250, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "定，本院决定将扣押的有关物品、文件";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,355, 350,135, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1],9);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 380, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2],28);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 410, 360, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3],26);
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 13; textbox2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 465, 410, 25, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "。";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,550 , 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text =bodyFields[4]+ "年"+bodyFields[5]+"月"+bodyFields[6]+"日";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,580, 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "（院印）"; textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 680, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "附：处理扣押物品、文件清单";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Footer label that sets this copy apart from page 3.
            textbox2.TextFrame.TextRange.Text = "第四联送达受理单位";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 11;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // Page 4 is done.
            pubfun.CurrentProgressForm.ProgressValue = 85;


            //第五页


            object what5 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object direction5 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // Page 5 is a receipt form. It keeps page 2's header, subtitle and document-number
            // layout but fills its body with fixed blank lines rather than with bodyFields.
            object count5 = 5;
            object name5 = 5;
            object nStart5 = wordApp.Application.Selection.GoTo(ref what5, ref direction5, ref count5, ref name5).Start;
            object newStart5 = ((Document)wordApp.Application.ActiveDocument).Range(ref nStart5, ref nStart5);
            
            vertical = MsoTextOrientation.msoTextOrientationHorizontal;

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 100, 100, 400, 620, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            textbox2.Line.Style = MsoLineStyle.msoLineSingle;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110,120 , 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "示例县人民检察院";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 155, 380, 40, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "处理扣押物品、文件决定书"; 
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 24; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 200, 380, 35, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Subtitle in the same place as page 2's, so the rule and number below it use page 2's
            // positions.
            textbox2.TextFrame.TextRange.Text = "（回  执）";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18; textbox2.TextFrame.TextRange.Font.Bold = 1;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 110, 235, 380, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "————————————————————————";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 18;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 265, 380, 25, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = DocumentNumber;
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 12;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // One 150-tall box holds three paragraphs split by newlines: an addressee line, an
            // acknowledgement with underscores for a date and a number, and a closing line.
            // DocumentNumber is the only input that appears on this page.
            textbox2 = wordDoc.Shapes.AddTextbox(vertical,110, 320, 380, 150, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "_____________" + "人民检察院：\n   你院_____年___月___日以______________号处理扣押物品、文件决定书移送的有关物品、文件及清单收悉。\n   此复。";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280, 550, 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Blank date and seal marks for the recipient to fill in, at the same positions as the
            // date and seal on pages 2 to 4.
            textbox2.TextFrame.TextRange.Text = " 年     月     日";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 280,580, 200, 30, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            textbox2.TextFrame.TextRange.Text = "（公章）"; textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 14;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;

            

            textbox2 = wordDoc.Shapes.AddTextbox(vertical, 220, 725, 150, 20, ref Nothing);
            textbox2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            textbox2.Select(ref Nothing);
            // Final copy label, same spot as on the other pages.
            textbox2.TextFrame.TextRange.Text = "第五联退回后附卷";
            textbox2.TextFrame.TextRange.Font.Name = "宋体"; textbox2.TextFrame.TextRange.Font.Size = 11;
            textbox2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            textbox2.Line.Visible = MsoTriState.msoFalse;
            // Final milestone, reached only when all five pages were drawn without an exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
            // Runs on both success and failure, so the progress thread does not outlive this call;
            // an exception from the drawing still propagates after this block.
            thr.Abort();
            }

            // Placed outside the finally block, so the message appears only on success. It is
            // modal and blocks this thread until dismissed.
            System.Windows.Forms.MessageBox.Show("文书已生成");
           
        }

        //将WordDoc中的内容打印出来  
        public void printfile()
        {
            // False makes PrintOut wait until Word has finished printing before it returns,
            // instead of printing in the background. Word prints its active document, which is
            // wordDoc while it is the only document open in this instance.
            object background = false;
            // Every argument after Background is omitted, so Word uses its default printer, range
            // and copy count.
            wordApp.PrintOut(ref background
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing);
        }

        //将WordDoc文档对象保存为fileName 
        public void savetofile()
        {
            // Any existing file at the path is deleted first so that SaveAs writes a fresh file.
            // strFileName is set only by liantoword, so that method must run before this one.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // All format and option arguments are omitted, so Word chooses its defaults for the
            // given name.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing, ref Nothing, ref Nothing, ref Nothing
                , ref Nothing);
            // Closes the document and quits Word, ending this instance's Word process. printfile
            // and the other methods cannot be used on this object afterwards, and CloseApplication
            // should not be called as well.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //关闭当前文档  
        public void CloseApplication()
        {
            // Discards the document without saving, for when the generated result is not wanted.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word process just as savetofile does; call only one of the two, and only
            // once.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
