/*
 * Builds a three-page Word document for a report on detaining a people's congress deputy. It
 * drives a hidden Word instance through COM interop and puts every label and value in its own text
 * box at fixed point coordinates. Callers set the public string fields and filename, then call
 * liantoword, which splits caseContent into the first page's fields and bodyContent into the
 * fields shared by pages two and three. Every method uses the Word application and document
 * created by the constructor, so printfile has to run before savetofile or quit, since both of
 * those close the document and end Word. While the pages are built, a second thread runs the
 * progress display, and liantoword raises its value in steps from 5 to 100.
 */
using System;
using System.Threading;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
namespace wordop
{
	/// <summary>
	/// One instance owns one hidden Word process and one document for one report. After savetofile
	/// or quit have called Quit on that process, the other methods have nothing left to work on.
	/// </summary>
	public class DetentionReportWriter
	{
		/// <summary>
		/// Backing store for the filename property. The constructor sets it to "test", and it is
		/// read only through the property.
		/// </summary>
		private String FileName;
		/// <summary>
		/// Copy of filename taken at the start of liantoword. It is typed object because SaveAs
		/// takes the path by ref as an object. savetofile reads this copy, so a filename set after
		/// liantoword has run is not used. If savetofile is called before liantoword, this field is
		/// still null.
		/// </summary>
		private object strFileName;
		/// <summary>
		/// Word instance started in the constructor and kept hidden. printfile, savetofile and quit
		/// all go through it, and the last two call Quit on it, which ends the session for this
		/// object.
		/// </summary>
		private ApplicationClass wordApp;
		/// <summary>
		/// The only document this class creates. Every text box is added to its Shapes collection,
		/// and savetofile or quit closes it.
		/// </summary>
		private Document wordDoc;
		private Selection MySelection;
		private Range MyRange;
        private object location = null;
        /// <summary>
        /// Missing.Value, passed by ref for each optional COM argument, so Word applies its own
        /// default for that parameter. AddTextbox, SaveAs, Close, Quit and PrintOut all receive it.
        /// </summary>
        private object Nothing = System.Reflection.Missing.Value;
        /// <summary>
        /// First-page fields, replaced in liantoword by the split of caseContent. Indexes 0 through
        /// 10 are read, so the split must give at least eleven entries or the indexing throws
        /// IndexOutOfRangeException before page 1 is finished.
        /// </summary>
        private String[] jldbshcg;
        /// <summary>
        /// Fields for pages two and three, replaced in liantoword by the split of bodyContent.
        /// Indexes 0 through 5 are read, so at least six entries are needed.
        /// </summary>
        private String[] jldbshzw;
        /// <summary>
        /// Raw text that liantoword passes to pubfun.SplitPipeFields to fill jldbshcg. The
        /// constructor leaves it null, so callers assign it before liantoword.
        /// </summary>
        public String caseContent;
        /// <summary>
        /// Raw text that liantoword passes to pubfun.SplitPipeFields to fill jldbshzw. Like
        /// caseContent, it starts out null.
        /// </summary>
        public String bodyContent;
        /// <summary>
        /// Printed on page 1 after the approver label, through pubfun.underline with width argument
        /// 10. It starts as an empty string, not null.
        /// </summary>
        public String approverName;
        /// <summary>
        /// Printed on page 1 after the handler label, using the same width argument 10 as
        /// approverName.
        /// </summary>
        public String handlerName;
        /// <summary>
        /// Printed on page 1 in the last shifted row, after the issue-time label, through
        /// pubfun.underline with width argument 11.
        /// </summary>
        public String issueDate;
        /// <summary>
        /// Printed on page 1 after the issuer label, using width argument 10.
        /// </summary>
        public String issuerName;
        /// <summary>
        /// Printed right-aligned under the heading on all three pages. It is assigned straight to
        /// the box text without going through pubfun.underline.
        /// </summary>
        public String documentNumber;

        /// <summary>
        /// Starts Word and adds the document immediately, so each new instance holds a live Word
        /// process until savetofile or quit is called.
        /// </summary>
        public DetentionReportWriter()
        {
            //word程序
            wordApp = new ApplicationClass();
           
            //word不可见
			wordApp.Visible=false;
            // All four Add arguments are Missing.Value, so Word uses its default template and
            // document type.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Set through the property setter. liantoword copies whatever value the property holds
            // when it starts, so callers replace this default before that call.
            filename = "test";
            // liantoword replaces both arrays with the split results, so these lengths of 15 and
            // 10 put no limit on how many fields the input can carry.
            jldbshcg = new String[15];
            jldbshzw = new String[10];
            // The name, date and number fields start empty rather than null, so liantoword can run
            // even when a caller sets none of them.
            approverName = "";
            handlerName = "";
            issuerName = "";
            issueDate = "";
            documentNumber = "";
                

		}

        /// <summary>
        /// Path used by savetofile. liantoword reads it once and copies it into strFileName, and
        /// later changes do not reach the save.
        /// </summary>
        public String filename 
        {
			get 
            { return FileName; }
			
			set 
            { FileName= value;}
		}



		//生成打印用word
		public  void liantoword()
        {
            // Lays out page 1, then moves the selection to page 2 and then page 3 with GoTo,
            // adding each page's boxes in turn. The path is captured first, so the save goes to
            // the filename set at this moment.
            strFileName = filename;
            // The progress form is assigned before the thread below starts. This method then
            // writes ProgressValue on it at 5, 20, 40, 60, 80 and 100 while that thread runs
            // pubfun.showjinchengforprint.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            
            // The thread is started before the try block, and the finally clause ends it whether
            // the layout completes or throws.
            Thread thd = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thd.Start();
            try
            {
			// Both splits run inside the try block, so a failure here still reaches the finally
			// clause. Page 1 reads entries 0–10 of the first array, and pages 2 and 3 read entries
			// 0–5 of the second.
			jldbshcg = pubfun.SplitPipeFields(caseContent);
			jldbshzw = pubfun.SplitPipeFields(bodyContent);
            // Progress reaches 5 once the input is split, before anything is drawn.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints(2) gives about 56.7 points (2 × 28.35). That value becomes the
            // left margin here and the right margin on the next line.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
			// A4 portrait is about 595 × 842 points. Every box position below lies inside it: the
			// wider frames on pages 2 and 3 end at 500 across, and the footers end at 745 down.
			wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
			wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
			int y = (int)wordApp.Selection.PageSetup.PageHeight;
			int x = (int)wordApp.Selection.PageSetup.PageWidth;

            //插入a4分页符
			object pageBreak = WdBreakType.wdPageBreak; object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Two rounds of paragraph-plus-page-break leave the document with two breaks and so
            // three pages, one per copy, which GoTo later reaches by number.
            wordApp.Application.Selection.TypeParagraph();
			wordApp.Application.Selection.Collapse(ref collapseEnd); 
			wordApp.Application.Selection.InsertBreak(ref pageBreak); 
            // Moving back to position 0 puts the second paragraph and break ahead of the first
            // ones. The page count comes out the same either way: three.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
           
            // Back at the start of the document, so the page-1 shapes below are added while the
            // selection is on the first page. Pages 2 and 3 are reached further down by GoTo.
            wordApp.Application.Selection.SetRange(0, 0); 
            // txbox is reused for every box. Each AddTextbox result is formatted right away,
            // before the next call replaces it, so statement order is the order in which shapes
            // are created.
            Microsoft.Office.Interop.Word.Shape txbox,CurrShape;
            // Every box uses horizontal text. This value holds through page 1 and is assigned
            // again, unchanged, before pages 2 and 3.
            Microsoft.Office.Core.MsoTextOrientation orien = 0;
            orien = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
          
            //绘制表格外框
            txbox = wordDoc.Shapes.AddTextbox(orien, 160, 100, 220, 620,ref Nothing);
            // AddTextbox takes left, top, width and height in points. This 220 × 620 box at (160,
            // 100) is page 1's outer frame, spanning 160 to 380 across and 100 to 720 down. Like
            // every later box, it is sent behind the text layer.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            //外框为实线
            txbox.Line.DashStyle=Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			txbox.Line.Style=Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //插入文档头部
            txbox = wordDoc.Shapes.AddTextbox(orien, 180, 120, 190, 30,ref Nothing);
            // The page-1 heading is three centred boxes at left 180 and 190 points wide, stacked
            // at tops 120, 150 and 185. They end at 370, inside the frame that ends at 380.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "示例县人民检察院";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.Font.Bold=1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves only the text visible. The outer frames on the three pages
            // are the only boxes that keep their line.
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 180, 150, 190, 35, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "拘留人大代表报告书";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
			txbox.TextFrame.TextRange.Font.Bold=1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // This third heading line marks the page as the stub copy, in 12-point type without
            // bold.
            txbox = wordDoc.Shapes.AddTextbox(orien, 180,185, 190, 20,ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "（存 根）";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 12;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // A dash rule typed as text. Its box moves out to left 165 and widens to 200, so it
            // runs wider than the heading boxes above it.
            txbox = wordDoc.Shapes.AddTextbox(orien, 165, 210, 200, 20,ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "--------------------------------------";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 12;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // The documentNumber box sits at top 230, just under the rule, with the same left and
            // width as the heading boxes.
            txbox = wordDoc.Shapes.AddTextbox(orien, 180, 230, 190, 20, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            // documentNumber is used exactly as given and right-aligned. The field values further
            // down go through pubfun.underline instead.
            txbox.TextFrame.TextRange.Text =documentNumber;
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 12;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphRight;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //插入犯案说明
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 260, 50, 30, ref Nothing);
            // Case-cause row. The label at left 170 and its value box at left 215 share top 260,
            // the only row on page 1 with no shift.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "案由";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The value box is 33 points tall for each chunk pubfun.CountChunks reports for field
            // 0 with 11. That is the same 11 passed to pubfun.underline on the text. A result of 3
            // gives a 99-point box.
            txbox = wordDoc.Shapes.AddTextbox(orien, 215, 260, 160, 33 * pubfun.CountChunks(jldbshcg[0], 11), ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            // Field 0 becomes the box text. The Underline setting below applies a single underline
            // to the whole returned string.
            txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[0],11);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 20 after the heading and the case-cause row.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //插入被拘留人说明
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 290+33*( pubfun.CountChunks(jldbshcg[0],11)-1), 95, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "犯罪嫌疑人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 260, 290 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 100, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			// Field 1 with width argument 8. Each value passes its own number to pubfun.underline:
			// 1 for sex, 7 for age, 9 for employer, 10 for address and 18 for the ID number.
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[1],8);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Sex and age share one row at 320 plus the shift: the sex label at 170, its value at
            // 215, the age label at 245 and the age value at 290.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 320 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 50, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "性 别";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 215, 320 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 30, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			// Field 2 gets the smallest width argument, 1, and the narrowest value box on the
			// page, 30 points.
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[2],1);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			txbox = wordDoc.Shapes.AddTextbox(orien, 245, 320 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 50, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "年 龄";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            // The age label is centred in its 50-point box, while the other labels on the page are
            // left-aligned.
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 290, 320 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 80, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[3],7);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Employer row at 350 plus the shift. Its value box starts at 235 and runs 135 points
            // to 370.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 350+33*(pubfun.CountChunks(jldbshcg[0],11)-1), 85 , 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "工作单位";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 235, 350 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 135 , 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[4],9);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Address row at 380 plus the shift. The value box at 215 is 160 wide, the same as the
            // case-cause box.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 380 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 50, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "住 址";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 215, 380 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 160, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[5],10);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // ID-number row. The value box below it uses width argument 18 and 11-point text, the
            // largest argument and the smallest value font on the page.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 410 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 95, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "身份证号码";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien,250, 420 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 115, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[6],18);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 11;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // This row and the next read as one sentence across two lines. The label is followed
            // by field 7 at left 275. Field 8 then opens the next line, and fixed closing text
            // follows it at left 275.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 440 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 110, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "犯罪嫌疑人系";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 275, 440 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 95, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[7],6);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Field 8 starts its line at left 170 with no label in front, continuing the sentence
            // from the row above.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 470 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 110, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[8],7);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Right-aligned, so the closing text ends at the right edge of its 90-point box, at
            // 365.
            txbox = wordDoc.Shapes.AddTextbox(orien, 275, 470 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 90, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "人大代表。";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphRight;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Detention-time row at 500 plus the shift. Field 9 uses width argument 9 in a
            // 125-point box from 250.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 500 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 85, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "拘留时间";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien,250, 500 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 125, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[9],9);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Custody-place row at 530 plus the shift. Field 10 is the last entry page 1 reads
            // from the first split.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 530 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 85, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "羁押处所";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 235, 530 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 135, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(jldbshcg[10],9);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 40 once the suspect's details are placed. The three signature rows
            // and the issue date follow.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // The approver, handler and issuer rows take the public name fields instead of split
            // entries. They sit at 560, 590 and 620 plus the same shift.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 560 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "批准人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 225, 560 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 140, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(approverName,10);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 590 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "承办人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 225, 590 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 140, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline( handlerName,10);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 620 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "填发人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 225, 620 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 140, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(issuerName,10);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Issue-date row, the last shifted row. With one chunk its box spans 650 to 680; each
            // extra chunk moves it 33 lower, so two chunks give 683 to 713, still above the
            // frame's bottom at 720.
            txbox = wordDoc.Shapes.AddTextbox(orien, 170, 650 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 85, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "填发时间";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 235, 650 + 33 * (pubfun.CountChunks(jldbshcg[0], 11) - 1), 135, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
			txbox.TextFrame.TextRange.Text =pubfun.underline(issueDate,11);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
			txbox.TextFrame.TextRange.Underline=WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The footer has a fixed top of 725 and is not shifted, so it sits just below the
            // frame whatever the case-cause length.
            txbox = wordDoc.Shapes.AddTextbox(orien, 230, 725, 100, 20, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text ="第一联统一保存";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 11;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 60 when page 1 is complete.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // GoTo with wdGoToPage and wdGoToAbsolute and a count of 2 moves the selection to the
            // start of page 2. The boxes below are again added with no anchor argument, as page
            // 1's were after the selection was set to position 0.
            object what = WdGoToItem.wdGoToPage;
			object direction=WdGoToDirection.wdGoToAbsolute;
			object count = 2;
			object name = 2;
            // Start is the character position where page 2 begins. It is boxed as an object
            // because Range takes its bounds by ref.
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            //绘制表格外框
            orien = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Pages 2 and 3 use a wider 400 × 620 frame at (100, 100), ending at 500 across and
            // 720 down. All their text boxes lie between left 110 and 490.
            txbox = wordDoc.Shapes.AddTextbox(orien, 100, 100, 400, 620, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            //外框为实线
            txbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            txbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //插入文档头部
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 120, 380, 35, ref Nothing);
            // Same three-line heading as page 1, but 380 wide at left 110 and in larger type: 18,
            // then 24, then 18 for the copy marker.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "示例县人民检察院";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
            txbox.TextFrame.TextRange.Font.Bold = 1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 155, 380, 40, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "拘留人大代表报告书";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 24;
            txbox.TextFrame.TextRange.Font.Bold = 1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 200, 380, 35, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "（副  本）";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
            txbox.TextFrame.TextRange.Font.Bold = 1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 235, 380, 30, ref Nothing);
            // The rule on this page is a run of full-width dashes in an 18-point box at top 235.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "————————————————————————";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 265, 380, 25, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            // documentNumber sits at top 265 on this page, right-aligned across the full 380-point
            // width.
            txbox.TextFrame.TextRange.Text = documentNumber;
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 12;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //插入犯案说明
            txbox = wordDoc.Shapes.AddTextbox(orien,110, 320, 140, 30, ref Nothing);
            // Field 0 of the second split, followed by a full-width colon, opens the body at top
            // 320. Nothing on pages 2 and 3 is shifted by CountChunks, so every top here is fixed
            // whatever the field lengths.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text =pubfun.underline( jldbshzw[0],9)+"：";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //插入被拘留人说明
            txbox = wordDoc.Shapes.AddTextbox(orien,110, 350, 110, 30, ref Nothing);
            // The 350 line is a sentence built from four boxes: the fixed label, field 1 at 215,
            // the fixed word box at 280 and field 2 from 350 to 490.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            // This label is right-aligned in its 110-point box, so its text ends next to field 1.
            // Page 3 left-aligns the same label.
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 215, 350, 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            // Field 1 with width argument 4 in a 70-point box, the narrowest value slot on this
            // page.
            txbox.TextFrame.TextRange.Text =pubfun.underline( jldbshzw[1],4);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 280, 350, 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "，因涉嫌";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 350, 350, 140, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            // Field 2 with width argument 9. A full-width comma is appended so the sentence runs
            // on into the fixed lines below.
            txbox.TextFrame.TextRange.Text =pubfun.underline( jldbshzw[2],9) + "，";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 380, 380, 30, ref Nothing);
            // The fixed wording is split by hand over four 380-point lines at 380, 410, 440 and
            // 470. One break falls inside a bracketed title, so changing one line means
            // rebalancing the next.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法 》第一百三十二条的规定，";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 410, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "依法对其进行拘留。因该犯罪嫌疑人系本届人大代表，根据《中";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien,110, 440, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "华人民共和国全国人民代表大会和地方各级人民代表大会代表法";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 470, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "》第三十条的规定，特此报告。";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 260, 550, 150, 30, ref Nothing);
            // Joins fields 3, 4 and 5 with the year, month and day characters, as in A年B月C日. These
            // three fields skip pubfun.underline and are not underlined.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = jldbshzw[3] + "年" +jldbshzw[4] + "月" + jldbshzw[5] + "日";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 220, 725, 150, 20, ref Nothing);
            // Footer at the fixed top 725, 150 wide at left 220, below the frame's bottom at 720.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "第二联附卷";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 11;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 80 when page 2 is complete.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            // Same GoTo as for page 2, reusing the variables. Only count and name change, to 3.
            what = WdGoToItem.wdGoToPage;
            direction = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            //绘制表格外框
            orien = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 draws the same 400 × 620 frame at (100, 100) as page 2.
            txbox = wordDoc.Shapes.AddTextbox(orien, 100, 100, 400, 620, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            //外框为实线
            txbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            txbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //插入文档头部
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 120, 380, 35, ref Nothing);
            // Page 3 repeats page 2's first two heading lines with the same sizes and positions.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "示例县人民检察院";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
            txbox.TextFrame.TextRange.Font.Bold = 1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 155, 380, 40, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "拘留人大代表报告书";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 24;
            txbox.TextFrame.TextRange.Font.Bold = 1;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 200, 380, 35, ref Nothing);
            // Page 3 has no copy-marker line. The rule moves up to 200 and documentNumber to 235,
            // against 235 and 265 on page 2.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "————————————————————————";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 18;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 235, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = documentNumber;
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 12;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //插入犯案说明
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 290, 140, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text =pubfun.underline( jldbshzw[0],9) + "：";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //插入被拘留人说明
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 320, 110, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            // Left-aligned here, where page 2 right-aligns the same label in a box of the same
            // size.
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 215, 320, 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = pubfun.underline(jldbshzw[1], 4);
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 280, 320, 70, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "，因涉嫌";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Field 2's box starts at 345 and is 145 wide, against 350 and 140 on page 2. Both end
            // at 490.
            txbox = wordDoc.Shapes.AddTextbox(orien,345, 320, 145, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text =pubfun.underline( jldbshzw[2],9)+ "，";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 13;
            txbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 350, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法 》第一百三十二条的规定，";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 380, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "依法对其进行拘留。因该犯罪嫌疑人系本届人大代表，根据《中";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 410, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "华人民共和国全国人民代表大会和地方各级人民代表大会代表法";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 110, 440, 380, 30, ref Nothing);
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "》第三十条的规定，特此报告。";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 260, 520, 150, 30, ref Nothing);
            // The date line sits at 520 with 14-point text, against 550 and 13-point text on page
            // 2. It is built from fields 3 to 5 in the same way.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = jldbshzw[3] + "年" + jldbshzw[4] + "月" + jldbshzw[5] + "日";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 14;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            txbox = wordDoc.Shapes.AddTextbox(orien, 200, 725, 190, 20, ref Nothing);
            // Footer at 725, 190 wide at left 200, the widest footer box, for the longest footer
            // text.
            txbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            txbox.Select(ref Nothing);
            txbox.TextFrame.TextRange.Text = "第三联报送人大主席团或常委会";
            txbox.TextFrame.TextRange.Font.Name = "宋体";
            txbox.TextFrame.TextRange.Font.Size = 11;
            txbox.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Set as the last step of the try block, so progress reaches 100 only when every box
            // on all three pages was placed.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            	// Runs both on success and on any exception from the layout, so the progress
            	// thread is aborted however the block exits. An exception still leaves the method
            	// after this.
            	thd.Abort(); 
            }
            // Reached only when the try block finished. If it threw, the exception propagates
            // after the finally clause and no message appears.
            MessageBox.Show("文书已生成");

		}

        //打印word
		public void printfile()
        {
            // With background false, the PrintOut call does not hand control back while Word
            // prints. wordApp.PrintOut prints the active document, which is the single document
            // the constructor added. Printing must happen before savetofile or quit, since both
            // end Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing); 
              
		}

        //保存至文件
		public void savetofile()
        {
            // All format options are Missing.Value, so Word chooses the file format.
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((String)strFileName))
            { System.IO.File.Delete((String)strFileName); }
            // strFileName is the path captured in liantoword, passed by ref. All other arguments
            // are Missing.Value.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                          ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// The document is closed with default options after the save. Quit then ends the
			// hidden Word process, so print and layout calls cannot follow.
			wordDoc.Close(ref Nothing,ref Nothing,ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}

		/// <summary>
		/// Closes the document without saving changes and quits Word. Use it instead of
		/// savetofile when nothing should be written to disk.
		/// </summary>
		public void quit()
        {
			// wdDoNotSaveChanges discards every shape liantoword added before the document closes.
			// Quit then ends Word, as in savetofile.
			object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
			wordDoc.Close(ref doNotSave,ref Nothing,ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
	}
}
