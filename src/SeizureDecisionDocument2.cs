/*
 * Fills a three-page form in a hidden Word document by drawing text boxes at fixed positions, one
 * page per copy: a narrow stub on page one and two wider copies on pages two and three. A caller
 * first sets the public string fields, then calls liantoword. That method splits CaseReason and
 * ResolutionText into kyjdscg and kyjdszw and lays out every box, while a progress form is driven
 * from a second thread. Afterwards printfile can print the live document. Either savetofile or
 * CloseAndQuit then closes the document and quits Word, so one of them has to be the last call on
 * an instance.
 */
using System;
using Word = Microsoft.Office.Interop.Word;

namespace  wordop
{
    /// <summary>
    /// Each instance owns its own hidden Word process and blank document from construction until
    /// savetofile or CloseAndQuit quits it; after either of those, none of its methods can run
    /// again on the same instance.
    /// </summary>
    public class SeizureDecisionDocument2
    {
        //文档文件名

        private string FileName;
        /// <summary>
        /// Holds the save path as an object because SaveAs takes it by ref object. It is copied
        /// from filename only inside liantoword, so setting filename after that call does not
        /// change where savetofile writes.
        /// </summary>
        private object strFileName;
        //word应用程序对象
        private Word.ApplicationClass wordApp;
        //打开的word文档

        private Word.Document wordDoc;
        //选中区域

        private Word.Selection MySelection;
        //生成表格区域

        private Word.Range MyRange;
        private object location;

        /// <summary>
        /// Passed by ref for every optional COM argument in this class; Missing.Value tells Word to
        /// apply its own default for that parameter.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Receives the split CaseReason. The array allocated in the constructor is replaced in
        /// liantoword, which reads indexes 0 through 9, so the split result needs at least ten
        /// entries or indexing throws partway through the stub page.
        /// </summary>
        private string[] kyjdscg;
        /// <summary>
        /// Receives the split ResolutionText; liantoword reads indexes 0 through 3 for the
        /// addressee line and the three date parts on pages two and three, so it needs at least
        /// four entries.
        /// </summary>
        private string[] kyjdszw;

        //成员变量

        public string CaseReason;
        /// <summary>
        /// ResolutionText, like CaseReason above it, is never printed whole: liantoword splits it
        /// into kyjdszw, and only its first four fields reach pages two and three.
        /// </summary>
        public string ResolutionText;
        /// <summary>
        /// Approver, Handler, Issuer and IssueDate appear only on the stub page, each passed
        /// through pubfun.underline; the constructor gives them empty strings, so a field the
        /// caller leaves unset arrives as empty rather than null.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed as given, right-aligned, near the top of all three pages; it is the only field
        /// shown on every copy.
        /// </summary>
        public string DocumentNumber;

        //构造函数
        public SeizureDecisionDocument2()
        {
            // Cached once so the many COM calls below can pass it by reference.
            Nothing = System.Reflection.Missing.Value;
            // Starts a separate Word process and keeps its window hidden, so all layout happens
            // off-screen.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // Adds the blank document that liantoword fills. Word is started here, before any
            // field is set, so merely creating an instance launches it.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //保存的文件名
            
            filename="test";
            // Placeholder arrays only; liantoword replaces both with the split results before
            // reading either, so these sizes play no part in the output.
            kyjdscg = new string[14];
            kyjdszw = new string[8];
            // CaseReason and ResolutionText get no default here and stay null until the caller
            // sets them, unlike the fields initialized from here down.
            Approver = "";
            Handler = "";
            
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
         }

        /// <summary>
        /// Plain wrapper over FileName, which the constructor sets to test; liantoword reads it
        /// once, at its start.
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
        /// Lays out all three pages in one pass. The public fields must be set beforehand, and it
        /// must run before printfile or savetofile, since those act on the document it fills. Every
        /// visible item is a floating text box at fixed coordinates in points, while the body text
        /// holds only empty paragraphs and the two page breaks that create the pages.
        /// </summary>
        public void liantoword()
        {
            // Snapshot of the path for savetofile; see strFileName.
            strFileName = filename;
            // Created before the thread below starts, so the form already exists when
            // pubfun.showjinchengforprint runs; the ProgressValue steps below go through the same
            // static property.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off Windows Forms cross-thread call checking for the whole process, since this
            // thread writes ProgressValue while a second thread is running.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress thread starts before the try, so the finally that aborts it covers
            // every layout step, including the two splits.
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            myThread.Start();
            try
            {
            // The split results replace the constructor's arrays, and every later read of kyjdscg
            // and kyjdszw sees these.
            kyjdscg = pubfun.SplitPipeFields(CaseReason);
            kyjdszw = pubfun.SplitPipeFields(ResolutionText);

            //获取文档对象并设置文档对象的属性
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // Sets 2 cm left and right margins; CentimetersToPoints converts them because page
            // setup takes points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //纸张设置
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            // A4 portrait: the fixed coordinates below, such as frames reaching down to 720 points
            // and footers at 725, are placed within this page size.
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int Pageheight, Pagewidth;
            Pageheight = (int)(wordApp.Selection.PageSetup.PageHeight);
            Pagewidth = (int)(wordApp.Selection.PageSetup.PageWidth);
            //分联

            object pageBreak= Word.WdBreakType.wdPageBreak;
            // Creates three pages, one per copy, by inserting two page breaks at the start of the
            // document. Each round types a paragraph, collapses the selection to its end, breaks
            // the page and returns the selection to position 0 for the next round.
            object collapseEnd=Word.WdCollapseDirection.wdCollapseEnd;
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            // Second round, same steps; after it the selection rests at position 0 on page one,
            // where the stub's shapes are added.
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            Microsoft.Office.Interop.Word.Shape mytextbox;
            // All three copies use horizontal text; setdirect is set to this same value again
            // before each page.
            Microsoft.Office.Core.MsoTextOrientation setdirect=Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //第一联
            setdirect = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Bordered frame for the stub, 220 by 620 points at left 160 and top 100, spanning 160
            // to 380 across and 100 to 720 down. When kyjdscg[0] yields one chunk, every other
            // stub box lies inside it except the footer at 725.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 160, 100, 220, 620, ref Nothing);
            // Each box in this file is sent behind text right after it is added, so the paragraphs
            // and page breaks in the body are not wrapped around or pushed by the boxes.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Each shape is selected as soon as it is added, before its properties are set; the
            // properties themselves are set through the shape object.
            mytextbox.Select(ref Nothing);
            // Only the three frames keep an outline, set here to a solid single line; every box
            // that carries text hides its outline instead.
            mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //标题

            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 180, 120, 190, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            // The stub's heading and title are 14 and 18 point bold; pages two and three repeat
            // them larger, at 18 and 24.
            mytextbox.TextFrame.TextRange.Text = "山阴县人民检察院";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 14;
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The title box starts at 150, directly under the 30-point heading box at 120, so the
            // two do not overlap.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 180, 150, 190, 35, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "扣 押 决 定 书";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 18;
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Stub marker under the title; page two carries its own marker line and page three
            // none.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 180, 185, 190, 20, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（存 根）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 12;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The rule under the header is a row of hyphens typed as text, not a drawn line; pages
            // two and three use a row of long dashes at 18 point instead.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 165, 210, 200, 20, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "--------------------------------------";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 12;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // DocumentNumber is right-aligned in a 190-point box from 180, so its right end sits
            // at 370, inside the frame's right edge at 380.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 180, 230, 190, 20, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = DocumentNumber;
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 12;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Header done; progress moves from 5 to 15 before the variable-height rows.
            pubfun.CurrentProgressForm.ProgressValue = 15;

                // From here on, rows pair a 14-point label at left 170 with a 13-point underlined
                // value to its right, stepping down 30 points per row from 260. Every row after
                // the first adds 33 * (CountChunks(kyjdscg[0], 11) - 1), so a long first field
                // pushes the whole rest of the stub down.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 260, 50, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "案由";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Height is 33 points per chunk that CountChunks reports for kyjdscg[0] with 11.
                // With 1 chunk the box is 33 high and no later row moves; with 3 chunks it is 99
                // high and every later row shifts down 66, so the next label lands at 356 instead
                // of 290.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 215, 260, 160, 33 * pubfun.CountChunks(kyjdscg[0], 11), ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                // The 11 here matches the 11 given to CountChunks for this box's height, so the
                // text drawn and the space reserved for it come from the same value; change both
                // together.
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[0],11);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // First row to carry the offset; its base values 290, 320, 350 and onward step by
                // 30, which is the layout when the first field yields a single chunk.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 290 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 180, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "被扣押物品、文件持有人";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // kyjdscg[1] gets a full-width row of its own under its label, 200 points wide
                // with 14 passed to underline.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 320 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 200, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[1], 14);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The next row holds two label and value pairs: labels at 170 and 240, values at
                // 215 and 285, all at the same offset top.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 350 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 50, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "性 别";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 215, 350 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 30, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                // kyjdscg[2] and kyjdscg[3] get the narrowest value boxes in the file, 30 and 60
                // points, with 1 and 3 passed to underline.
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[2], 1);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 240, 350 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 50, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "年 龄";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 285, 350 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 60, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[3], 3);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // This label box is 85 wide, so its value box starts at 235 rather than 215 and
                // runs 135 points to 370.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 380 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 85, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "工作单位";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 235, 380 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 135, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                // kyjdscg[4], with 9 passed to underline; the row below puts kyjdscg[5] at 215
                // with 10, ending at 375.
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[4], 9);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 410 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 50, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "住 址";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 215, 410 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 160, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[5], 10);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Same label and value widths as the row two above, now for kyjdscg[6].
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 440 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 85, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "被扣押人";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 235, 440 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 135, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[6],9);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // This label is 130 wide, so its value box starts further right, at 295, and is
                // only 75 points wide, with 4 passed to underline.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 470 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 130, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "扣押的物品、文件";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 295, 470 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 75, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text =  pubfun.underline(kyjdscg[7], 4);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // kyjdscg[8] has no label of its own and takes the next row at the full 200-point
                // width, like kyjdscg[1].
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 500 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 200, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[8], 14);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // kyjdscg[9] is the last field read from the split CaseReason; the stub reads no
                // index above 9.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 530 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 85, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "扣押原因";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 240, 530 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 130, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdscg[9],9);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The last four rows print public fields directly instead of split values, so
                // their empty-string defaults from the constructor apply when the caller leaves
                // them unset.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 560 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 70, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "批准人";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // The three name rows share the same geometry: label 70 wide at 170, value 140
                // wide at 225, with 10 passed to underline.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 225, 560 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 140, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 590 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 70, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "承办人";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 225, 590 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 140, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text =  pubfun.underline(Handler, 10);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 620 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 70, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "填发人";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 225, 620 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 140, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 170, 650 + 33 * (pubfun.CountChunks(kyjdscg[0],11)-1), 85, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "填发时间";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 235, 650 + 33 * (pubfun.CountChunks(kyjdscg[0], 11) - 1), 135, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                // IssueDate is the last offset row. With one chunk it spans 650 to 680, above the
                // frame's bottom at 720; with three chunks it starts at 716.
                mytextbox.TextFrame.TextRange.Text =  pubfun.underline(IssueDate, 11);
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The stub footer is fixed at 725, just below the frame, and takes no offset,
                // unlike the rows above it.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 230, 725, 100, 20, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "第一联统一保存";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 11;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Stub finished; progress moves to 30 before the second copy.
            pubfun.CurrentProgressForm.ProgressValue = 30;
            //第二联

            object what = Word.WdGoToItem.wdGoToPage;
            // GoTo with wdGoToPage and wdGoToAbsolute moves the selection to page two; count and
            // name are both 2, and the start of the returned range is read into pagestart.
            object which = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object pagestart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pagestart, ref pagestart);
            setdirect = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-two frame, 400 by 620 at left 100 and top 100, wider than the stub's; its inner
            // boxes run from 110 to 490 across. Every position on this page is a fixed number with
            // no offset, so nothing here depends on field length.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 100, 100, 400, 620, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Heading and title are spread over the full 380-point inner width and centred.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 120, 380, 35, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "山阴县人民检察院";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 18;
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 155, 380, 40, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "扣 押 决 定 书";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 24;
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Marker line found only on page two. Page three leaves it out, so there the rule
            // moves up 35 points and the number, addressee, statement and date move up 30, while
            // the attachment line and footer stay put.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 200, 380, 35, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（副  本）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 18;
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Rule of long dashes at 18 point, centred across the inner width.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 235, 380, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "————————————————————————";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 18;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // DocumentNumber again, right-aligned so it ends at 490, the inner right edge.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 265, 380, 25, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = DocumentNumber;
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 12;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // kyjdszw[0] is underlined and followed by a full-width colon; on pages two and three
            // it is the only underlined text.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 320, 140, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdszw[0], 9) + "：";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 13;
            mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The fixed statement is split across two boxes 30 points apart, the first centred and
            // the second left-aligned. The wording carries on from one box into the next, so edits
            // to either have to keep both in step.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 350, 380, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   《根据中华人民共和国刑事诉讼法》第四十三条和第八";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 14;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 380, 380, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "十九条的规定，本院决定对有关物品、文件予以扣押。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 14;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date box at 280, 150 wide and centred, below the statement.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect,280, 490, 150, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            // Date assembled from kyjdszw[1], [2] and [3] with the year, month and day characters
            // between them; values A, B and C print as A年B月C日. The parts are neither underlined
            // nor checked.
            mytextbox.TextFrame.TextRange.Text = kyjdszw[1] + "年" + kyjdszw[2] + "月" + kyjdszw[3]+"日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 14;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // Attachment note at 680, placed the same on both full copies.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 680, 220, 30, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "附：扣押物品、文件清单";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 14;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer at 725, just below the frame's bottom edge at 720.
            mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 220, 725, 150, 20, ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "第二联附卷";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = 11;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Second copy done; progress moves to 60.
            pubfun.CurrentProgressForm.ProgressValue = 60;

                //第三联

                what = Word.WdGoToItem.wdGoToPage;
                which = Word.WdGoToDirection.wdGoToAbsolute;
                // Same GoTo as for page two, now with 3; the two breaks inserted at the start give
                // the document this third page.
                count = 3;
                name = 3;
                pagestart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
                wordApp.Application.ActiveDocument.Range(ref pagestart, ref pagestart);
                setdirect = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                // Page three repeats page two's frame, heading, title, number, addressee,
                // statement, date and attachment note, but without the marker line.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 100, 100, 400, 620, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 120, 380, 35, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "山阴县人民检察院";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 18;
                mytextbox.TextFrame.TextRange.Font.Bold = 1;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 155, 380, 40, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "扣 押 决 定 书";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 24;
                mytextbox.TextFrame.TextRange.Font.Bold = 1;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The rule takes the top of 200 that the marker line has on page two.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 200, 380, 35, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "————————————————————————";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 18;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // DocumentNumber at 235 instead of 265.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 235, 380, 25, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = DocumentNumber;
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 12;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Addressee line from kyjdszw[0] at 290, 30 higher than on page two.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 290, 140, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = pubfun.underline(kyjdszw[0],9)+"：";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 13;
                mytextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The same two-part statement as on page two, at 320 and 350; edit the pair on
                // both pages together.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 320, 380, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "    《根据中华人民共和国刑事诉讼法》第四十三条和第八";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 350, 380, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "十九条的规定，本院决定对有关物品、文件予以扣押。";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Date box at 460, 30 higher than on page two, built from the same three kyjdszw
                // fields.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 280, 460, 150, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = kyjdszw[1] + "年" + kyjdszw[2] + "月" + kyjdszw[3] + "日";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




                // Attachment note at 680, unchanged from page two.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 110, 680, 220, 30, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "附：扣押物品、文件清单";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 14;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Footer 230 points wide from left 180, wider than the other two footers and
                // centred like them.
                mytextbox = wordDoc.Shapes.AddTextbox(setdirect, 180, 725, 230, 20, ref Nothing);
                mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                mytextbox.Select(ref Nothing);
                mytextbox.TextFrame.TextRange.Text = "第三联送达被扣押物品、文件持有人或其家属";
                mytextbox.TextFrame.TextRange.Font.Name = "宋体";
                mytextbox.TextFrame.TextRange.Font.Size = 11;
                mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
             // The values set in this method are 5, 15, 30, 60 and 100, in that order.
             pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is ended in the finally below, after the value reaches 100 and
            // before the message box appears, or when an earlier step throws.
            }
            finally
            {
            // Runs whether layout finished or threw, and before any exception leaves the method.
            myThread.Abort();
            }
            // Reached only when the whole layout succeeds; an exception from the try skips it and
            // passes on to the caller.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
       
        /// <summary>
        /// Prints the document as it stands. Call it after liantoword and before savetofile or
        /// CloseAndQuit, both of which quit Word.
        /// </summary>
        public void printfile()
        {
            // Passing false as Background makes Word print in the foreground, so the call returns
            // only once Word has finished its part of the job.
            object background = false;
            wordApp.PrintOut(ref background);
        }

        //保存文件
        public void savetofile()
        {
                        //如果文件存在，删除文件
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Any existing file at strFileName was deleted just above. The save then goes to the
            // path captured in liantoword, with every other option left to Word's default.
            wordDoc.SaveAs(ref strFileName,ref Nothing, ref Nothing, ref Nothing, 
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing,  ref Nothing);
            // Closes the document, then quits Word; after this the instance holds a closed
            // document and a quit application and can do nothing further.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //关闭文档
        public void CloseAndQuit()
        {
            // Closes without saving, discarding everything liantoword drew, then quits Word; use
            // it instead of savetofile when no file is wanted.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
