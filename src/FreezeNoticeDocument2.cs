/*
 * Builds a four-page A4 Word document for a deposit-freeze assistance notice (协助冻结存款通知书) through
 * Word COM automation, putting every piece of text in its own fixed-position text box. The
 * constructor starts a hidden Word instance with one empty document. The caller then fills the
 * public string fields, optionally sets filename, and calls liantoword. That method splits
 * FreezeReason and AccountHolderInfo into indexed arrays and lays out the stub, copy, bank and
 * receipt pages while a second thread runs alongside for progress. printfile can follow, and
 * savetofile or quit must come last because both close the document and end Word.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.IO;

namespace wordop
{	
	/// <summary>
	/// One instance owns one Word application and one document for its whole life, and every public
	/// method works on that pair. The public fields are read only while liantoword runs, so they
	/// must be set before calling it. Changing them afterwards does not alter boxes already placed.
	/// </summary>
	public class FreezeNoticeDocument2
	{
		/// <summary>
		/// Backing store of the filename property, given the value "test" by the constructor.
		/// liantoword copies it into strFileName when it starts, so a filename set after liantoword
		/// has run does not change where savetofile writes.
		/// </summary>
		string FileName;
		
		/// <summary>
		/// Holds the save path as an object because Word's SaveAs takes its file name by ref as
		/// object. It stays null until liantoword copies filename into it. savetofile casts it back
		/// to string for the existence check and delete.
		/// </summary>
		object strFileName;
		/// <summary>
		/// The Word instance started by the constructor and kept hidden. Page setup, Selection
		/// moves, PrintOut and Quit all go through it, and only savetofile or quit ends it.
		/// </summary>
		private Word.ApplicationClass wordApp;
         /// <summary>
         /// The single document added at construction. Every text box goes into its Shapes
         /// collection, and it is the document that SaveAs and Close act on.
         /// </summary>
         private Word.Document wordDoc ;
         private Word.Selection MySelection;
         private Word.Range MyRange;
         /// <summary>
         /// Boxed WdGoToItem passed by ref to Selection.GoTo. It is set to wdGoToPage before each
         /// of the three page jumps in liantoword.
         /// </summary>
         private object location;
		 /// <summary>
		 /// Holds Missing.Value and is passed by ref wherever a Word COM method has an optional
		 /// argument left at Word's default. Because Documents.Add already passes it, the
		 /// constructor assigns it before any interop call.
		 /// </summary>
		 private object Nothing;
		 /// <summary>
		 /// Fields split from FreezeReason by liantoword, and they drive the stub page. Indices 0
		 /// to 13 fill its blanks and 14 to 16 its date, so the split must yield at least 17
		 /// elements or an IndexOutOfRangeException is thrown mid-layout. Elements 0 and 1 also
		 /// decide how far the lower stub rows move down.
		 /// </summary>
		 string[] xzdjcktzscg;
         /// <summary>
         /// Fields split from AccountHolderInfo. Indices 0 to 13 fill the blanks of pages 2 and 3,
         /// and 14 gives the office name on pages 1 to 3. Indices 15 to 17 give the date on pages 2
         /// and 3, so the split needs at least 18 elements.
         /// </summary>
         string[] xzdjcktzszw;
		 /// <summary>
		 /// Source text for xzdjcktzscg. The constructor does not set it, so it is null unless the
		 /// caller assigns it before liantoword.
		 /// </summary>
		 public string FreezeReason;
        /// <summary>
        /// Source text for xzdjcktzszw. Like FreezeReason, it is left null by the constructor and
        /// read only at the start of liantoword.
        /// </summary>
        public string AccountHolderInfo;
        /// <summary>
        /// Approver, Handler and Issuer fill the three signature lines of the stub page. Each
        /// passes through pubfun.underline with width 10, and each starts as an empty string from
        /// the constructor.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed unchanged and right-aligned near the top of all four pages. Unlike the field
        /// values, it gets no underline call or underline formatting.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Starts a new hidden Word instance and adds one empty document, passing Missing for all
        /// four Documents.Add arguments so Word's defaults apply. The two 20-element arrays are
        /// replaced wholesale when liantoword splits the inputs. FreezeReason and AccountHolderInfo
        /// are not initialised here. Every instance starts its own Word application, which runs
        /// until savetofile or quit.
        /// </summary>
        public FreezeNoticeDocument2()
        {

            // Must come first, because the Documents.Add call below passes this field by ref.
            Nothing = System.Reflection.Missing.Value;

            wordApp = new Word.ApplicationClass();

            // Keeps the Word window off screen. The layout still runs, and the completion message
            // box is the only visible sign of it.
            wordApp.Visible = false;

            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name used by savetofile when the caller never sets filename before
            // liantoword.
            filename="test";
            // Initial arrays only. liantoword overwrites both references with the arrays returned
            // by pubfun.SplitPipeFields before any element is read.
            xzdjcktzscg = new string[20];xzdjcktzszw = new string[20];
            Approver="";
            Handler="";
            Issuer="";
            IssueDate="";
            DocumentNumber="";
        }
		 /// <summary>
		 /// Plain get and set over FileName with no checks. Null or empty values are accepted here
		 /// and reach Word only through liantoword and savetofile.
		 /// </summary>
		 public string filename
        {
            get
            {
                return FileName;
            }

            set
            {
                FileName=value;
            }
        }
	
		/// <summary>
		/// Builds every page in one pass. It captures the save path and starts the progress thread,
		/// then splits the inputs and sets A4 portrait with 2 cm side margins. It inserts three
		/// page breaks so four pages exist, then adds text boxes page by page, jumping to pages 2,
		/// 3 and 4 with Selection.GoTo and raising ProgressValue from 5 to 100. Nothing clears the
		/// document first, so it builds on whatever the constructor created.
		/// </summary>
		public void liantoword()
		{
			// The save path is fixed here, so filename must be set before this call for savetofile
			// to use it.
			strFileName=filename;
			// The new form object goes into the shared pubfun.CurrentProgressForm before the
			// thread starts, so the thread and this method refer to the same instance. Every
			// ProgressValue write below goes to it.
			pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its creator. ProgressValue is written from this thread while jc runs. The
            // flag is static, so it stays off for every control in the process after this point.
            Control.CheckForIllegalCrossThreadCalls = false;
            // jc runs pubfun.showjinchengforprint alongside the layout work. It is started before
            // the try block and stopped in the finally, so it is ended whether layout succeeds or
            // throws.
            Thread jc = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            jc.Start();
            try
            {
			// SplitPipeFields produces the arrays that every later index reads. No length check
			// follows, so short inputs surface as an IndexOutOfRangeException at the first missing
			// index.
			xzdjcktzscg = pubfun.SplitPipeFields(FreezeReason);
			xzdjcktzszw = pubfun.SplitPipeFields(AccountHolderInfo);
			// First progress step, set once both arrays exist and before any page setup.
			pubfun.CurrentProgressForm.ProgressValue = 5;
			// CentimetersToPoints turns 2 cm into about 56.7 points (1 cm is 28.35 points).
			// Parsing the literal "2" yields 2 under any culture because it has no separator.
			wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
			// A4 portrait is about 595 by 842 points. All box coordinates below are in points, and
			// the widest frame, spanning 100 to 500 across on pages 2 to 4, fits inside that
			// width.
			wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
			wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
			int PageHeigth=(int)wordApp.Selection.PageSetup.PageHeight;
			int PageWidth=(int)wordApp.Selection.PageSetup.PageWidth;

			 // Each of the three rounds types an empty paragraph, collapses to the end, inserts a
			 // page break, then resets the selection to position 0, so every round inserts at the
			 // document start. Three breaks make four pages, matching the GoTo targets 2, 3 and 4
			 // used later. Fewer rounds would leave fewer pages than those jumps expect.
			 object pageBreak =Word.WdBreakType.wdPageBreak;
            // Collapsing to the end before InsertBreak puts the break after the paragraph just
            // typed rather than replacing it.
            object collapseEnd=Word.WdCollapseDirection.wdCollapseEnd;
			((Word._Application)wordApp.Application).Selection.TypeParagraph();
                //插入顺序空白页

                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
				((Word._Application)wordApp.Application).Selection.TypeParagraph();
                //插入顺序空白页

                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
				((Word._Application)wordApp.Application).Selection.TypeParagraph();
                //插入顺序空白页

                ((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((Word._Application)wordApp.Application).Selection.SetRange(0, 0);

		   // sp is reused for every box. Each AddTextbox result is configured at once and then
		   // dropped, so only the latest shape is ever held.
		   Word.Shape sp; 
				Microsoft.Office.Core.MsoTextOrientation vert=0;
				
		   	// Every box in the document uses horizontal text. The same value is assigned again
		   	// before pages 2, 3 and 4, so changing the orientation means editing each assignment.
		   	vert = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 

			// Page 1's outer frame is 220 wide and 640 high, spanning x 160 to 380 and y 100 to
			// 740. It carries no text, and it is the only box on this page whose border stays
			// visible, so it alone draws the rectangle.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)160, (float)(100), (float)220, (float)640, ref Nothing);
			// Sending each box behind text places it under the document's paragraphs. The empty
			// paragraphs and page breaks that hold the four pages are then not pushed around by
			// text wrapping.
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			// Select makes the new shape the application's Selection. Each later box does the
			// same, so the Selection is always the latest shape when GoTo is next called.
			sp.Select(ref Nothing);
			sp.Line.DashStyle=Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sp.Line.Style=Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

			
			// Each box from here follows the same steps: add at fixed left, top, width and height,
			// send behind text, select, set text, set font 宋体 with size and alignment, then hide
			// the border. Title rows sit at x 180 with width 190 and end at 370, leaving 20 points
			// to the frame's left edge and 10 to its right.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(180), (float)(120), (float)190, (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Office heading at 14 points bold. Pages 2 to 4 repeat it at 18 points across their
			// wider frames.
			sp.TextFrame.TextRange.Text="示例机关";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=14;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			// Hiding the border leaves only the text visible, so the many boxes read as one form.
			// Only the frame box at the top of each page keeps its line.
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(180), (float)(150), (float)190, (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// The notice title sits just under the heading at 18 points bold. The stub's subtitle
			// （存 根） follows at y 185 in regular weight.
			sp.TextFrame.TextRange.Text="协助冻结存款通知书";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(180), (float)(185), (float)190, (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（存 根）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


			// The dashed rule is a row of ASCII hyphens in a 200-wide box from x 165, reaching
			// nearly across the frame.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(165), (float)(210), (float)200, (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="--------------------------------------";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert, (float)(180), (float)(230), (float)190, (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// DocumentNumber is right-aligned, so its end lines up with the box's right edge at x
			// 370, matching the frame's inner right side used by the value boxes below.
			sp.TextFrame.TextRange.Text=DocumentNumber;
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// From here, rows pair a label at x 170 with a value box to its right. This first pair
			// sits at y 250, and its value box can grow taller, which is why every later row adds
			// an offset.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(170), (float)(250), (float)(90), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="发往银行";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// The height is 33 points per chunk reported by pubfun.CountChunks for field 0 at
			// width 9. One chunk gives 33 and three give 99. The same count moves every later row
			// down by 33 for each chunk beyond the first.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(235), (float)(250), (float)(135), (float)(33*pubfun.CountChunks(xzdjcktzscg[0],9)), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// underline gets the same width 9 that CountChunks used for this box's height. Keep
			// the two in step when changing either, or the text and the space reserved for it will
			// no longer match.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[0],9);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			// The single underline covers the whole value and draws the fill-in line on each
			// blank. Label boxes between the blanks are never underlined.
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// The 事由 label's top is 280 plus 33 for each chunk of field 0 past the first. With 1
			// chunk it sits at 280; with 3 chunks it sits at 280 + 66 = 346.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(170), (float)(280+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)), (float)(70), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="事由：因";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Field 1's box starts on the 事由 row and grows 33 points per chunk, just like field
			// 0's box. Its top uses only field 0's extra chunks, because field 1's own growth only
			// affects the rows beneath it.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(235), (float)(280+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)), (float)(135), (float)(33*pubfun.CountChunks(xzdjcktzscg[1],9)), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[1],9);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// From this row on, the top adds both offsets: 33 × (chunks of field 0 − 1) plus 33 ×
			// (chunks of field 1 − 1). With 2 and 3 chunks this row lands at 310 + 33 + 66 = 409
			// instead of 310. Each later row repeats the full sum on its own base, 30 points
			// apart.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(170), (float)(310+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(200), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Field 2 spans the full row at a fixed 30-point height. Only fields 0 and 1 earn
			// extra rows, so a long value here is not given more vertical space.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[2],13);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// The notice text runs across rows: 关于, field 3 and 单 on this row continue into 位在,
			// field 4 and 行（处） on the next. Moving one box means checking its neighbours on the
			// same row.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(170), (float)(340+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(45), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="关于";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert, (float)(210), (float)(340+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(135), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[3],9);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// 单 is placed at x 340 on the same base as 关于, so it ends the row at the frame's inner
			// edge of 370.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(340), (float)(340+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="单";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


			sp = wordDoc.Shapes.AddTextbox(vert, (float)(170), (float)(370+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(50), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="位在";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Progress values are set at fixed points in the layout, not counted from boxes
			// placed. Page 1 moves through 5, 10, 20 and 30.
			pubfun.CurrentProgressForm.ProgressValue = 10;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(215), (float)(370+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(100), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Field 4 uses width 6 in a 100-wide box, field 5 width 10 in 145, and field 6 width 4
			// in 75. Each blank pairs its own underline width with its own box width.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[4],6);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(310), (float)(370+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(60), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="行（处）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(400+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(145), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[5],10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(310), (float)(400+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(60), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="账户的";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(430+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(50), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="存款";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(215), (float)(430+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(75), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Field 6 sits between 存款 and 元，请暂停, at width 4 in a 75-wide box.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[6],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(285), (float)(430+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(85), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="元，请暂停";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(460+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(45), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="支付";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(210), (float)(460+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(45), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Field 7, at width 3, sits between 支付 and 月（从. Fields 8 to 10 then give the start
			// year, month and day, and 11 to 13 give the end, reading 年, 月, 日起到 and then 年, 月,
			// 日为止.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[7],3);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(255), (float)(460+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(50), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月（从";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(300), (float)(460+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(45), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[8],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(340), (float)(460+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Month and day blanks use width 2 in 30-point boxes, and years use width 4 in
			// 45-point boxes. The boxes on these date rows start 25 points apart at x 170, 195,
			// 220 and 245.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[9],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(195), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[10],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(245), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(60), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日起到";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(300), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(45), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[11],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(340), (float)(490+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(520+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[12],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(195), (float)(520+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Set after the first date row and before the end date, partway through page 1.
			pubfun.CurrentProgressForm.ProgressValue = 20;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(520+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(30), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzscg[13],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(245), (float)(520+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(125), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日为止）逾期或撤";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// 方可支付 closes the stub's body. It uses base 550 with the same two offsets as the rows
			// above, so the 30-point step to the signature block holds whatever the lengths of
			// fields 0 and 1.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(550+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(200), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="销冻结后，方可支付。";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// The signature block shifts by the chunk counts of fields 0 and 1. Its base y (580, 610, 640,
			// 670, 700) is fixed.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(580+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(80), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Label and value pairs for approver, handler and issuer: labels at x 170, values at x
			// 225 in 140-wide boxes. All of them take the same offset as the body rows.
			sp.TextFrame.TextRange.Text="批准人";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(225), (float)(580+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(140), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(Approver,10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(610+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(80), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="承办人";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(225), (float)(610+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(140), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(Handler,10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(640+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(80), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="填发人";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(225), (float)(640+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(140), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(Issuer,10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(670+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(170), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// The office name on the stub comes from xzdjcktzszw[14], the AccountHolderInfo array,
			// not from the stub's own array. Here 院 is a separate box at x 335, while pages 2 and
			// 3 append it to the same element before underline.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[14],11);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(335), (float)(670+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(35), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="院";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(700+33*(pubfun.CountChunks(xzdjcktzscg[0],9)-1)+33*(pubfun.CountChunks(xzdjcktzscg[1],9)-1)), (float)(200), (float)(30), ref Nothing);
			 sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// The stub date joins elements 14, 15 and 16 with 年, 月 and 日, without underline. In C#
			// concatenation a null element becomes an empty string, so a missing part leaves only
			// its character.
			sp.TextFrame.TextRange.Text=xzdjcktzscg[14]+"年"+xzdjcktzscg[15]+"月"+xzdjcktzscg[16]+"日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// The footer has a fixed top of 745 and no offset, so it stays just below the frame's
			// bottom edge at 740 while the rows above move with fields 0 and 1.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(230), (float)(745), (float)(100), (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="第一联统一保存";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)11;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Marks the end of page 1. Every box above is placed before the first page jump.
			pubfun.CurrentProgressForm.ProgressValue = 30;

			  // Moves the Selection to the start of page 2. With wdGoToAbsolute, count 2 means
			  // page number 2 from the document start, not two pages onward. All arguments are
			  // boxed objects because GoTo takes each by ref.
			  location = Word.WdGoToItem.wdGoToPage; 
			object which=Word.WdGoToDirection.wdGoToAbsolute;
			object count=2;
			object name=2;
		    // GoTo returns the range it moved to, and its Start is the character position where
		    // page 2 begins. The next line builds a collapsed range at that position, and the
		    // page-2 boxes are added only after the move.
		    object pageStart = wordApp.Selection.GoTo(ref location, ref which,ref count,ref name).Start;
            ((Word._Document)(((Word._Application)wordApp.Application).ActiveDocument)).Range(ref pageStart, ref pageStart);
			vert = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 

			// Pages 2 to 4 share one frame, 400 by 620 at (100, 100), so it ends at x 500 and y
			// 720. Inner rows run from x 110 to 490, a 10-point inset on each side.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(100), (float)(100), (float)(400), (float)(620), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.Line.DashStyle=Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sp.Line.Style=Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			
			// Full inner width, centred, at 18 points bold. This page's heading is larger than
			// page 1's because the frame is wider.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(120),(float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="示例机关";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="协助冻结存款通知书";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=24;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// （副 本） marks page 2 as the copy. Page 3 has no such line, which is why its rule,
			// number and body rows sit 30 to 35 points higher.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（副  本）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// The rule is a run of full-width dashes at 18 points, centred across the inner width.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(235), (float)(380), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="————————————————————————";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(265), (float)(380), (float)(25), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// DocumentNumber is right-aligned in a 380-wide box, so it ends at x 490 like the
			// page's other rows.
			sp.TextFrame.TextRange.Text=DocumentNumber;
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// Pages 2 and 3 use fixed rows 30 points apart, starting at 320 on page 2 and 290 on
			// page 3. No row moves with its value's length, so each blank keeps a single-line box.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(320), (float)(150), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// The salutation reads field 0, 银行, field 1 and a full-width colon. These are the
			// first four AccountHolderInfo positions in use.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[0],10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(255), (float)(320), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="银行";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(300), (float)(320), (float)(80), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[1],5);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(375), (float)(320), (float)(20), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="：";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(350), (float)(65), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="   兹因";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(350), (float)(305), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Field 2 has the widest blank, width 22 in a 305-wide box, between 兹因 and the comma
			// at x 470.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[2],22);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(470), (float)(350), (float)(20), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="，";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(380), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="关于";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(150), (float)(380), (float)(150), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[3],10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// 单位在你属 continues the sentence begun by 关于 and field 3. Field 4 follows at width 7,
			// and the next row resumes with 行（处）, field 5 at width 18, and 账户的存款.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(295), (float)(380), (float)(85), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="单位在你属";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(375), (float)(380), (float)(115), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[4],7);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(410), (float)(60), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="行（处）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(165), (float)(410), (float)(155), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[5],18);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(315), (float)(410), (float)(90), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="账户的存款";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(400), (float)(410), (float)(90), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[6],5);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(440), (float)(120), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Elements 7 to 13 of xzdjcktzszw fill the same kinds of blanks as elements 7 to 13 of
			// xzdjcktzscg on page 1: months, then the start and end dates. They come from the
			// other array, so both input strings need those positions filled for the pages to
			// match.
			sp.TextFrame.TextRange.Text="元，请暂停支付";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(225), (float)(440), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[7],3);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(270), (float)(440), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月（从";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(315), (float)(440), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[8],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(355), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(380), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[9],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(405), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Set before the start-day blank, inside page 2's date row.
			pubfun.CurrentProgressForm.ProgressValue = 40;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(430), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[10],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(455), (float)(440), (float)(35), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(470), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="起至";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(155), (float)(470), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[11],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(195), (float)(470), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(470), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[12],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(245), (float)(470), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(270), (float)(470), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[13],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(295), (float)(470), (float)(195), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日止），逾期或撤销冻结后，";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(500), (float)(195), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="方可支付。";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Page 2's body is complete at 50. Only the signature block and footer remain.
			pubfun.CurrentProgressForm.ProgressValue = 50;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(570), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// Element 14 is joined with 院 before underline, so 院 is part of the value processed at
			// width 12. The result is centred in a box from x 280 to 480.
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[14]+"院",12);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(600), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			// The date joins elements 15, 16 and 17 with 年, 月 and 日, centred under the office
			// name. The stub page takes its date from the other array's elements 14 to 16.
			sp.TextFrame.TextRange.Text=xzdjcktzszw[15]+"年"+xzdjcktzszw[16]+"月"+xzdjcktzszw[17]+"日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// （院印） marks where the seal goes, 30 points below the date.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(630), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（院印）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Copy footer at y 725, just below the frame's bottom edge at 720.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(725), (float)(150), (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="第二联附卷";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)11;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			 // The same jump as for page 2, now to page 3. location, which, count and name are
			 // reused and reassigned before the call.
			 location = Word.WdGoToItem.wdGoToPage; 
			which=Word.WdGoToDirection.wdGoToAbsolute;
			count=3;
			name=3;
		     pageStart = wordApp.Selection.GoTo(ref location, ref which,ref count,ref name).Start;
            ((Word._Document)(((Word._Application)wordApp.Application).ActiveDocument)).Range(ref pageStart, ref pageStart);
			vert = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 

			// Page 3 repeats page 2's frame, heading and title but has no subtitle. Its rule sits
			// at 200 and its number at 235, and every body row is 30 points higher than on page 2.
			// The signature block stays at 570, 600 and 630.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(100), (float)(100), (float)(400), (float)(620), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.Line.DashStyle=Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sp.Line.Style=Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(120),(float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="示例机关";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="协助冻结存款通知书";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=24;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="————————————————————————";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(235), (float)(380), (float)(25), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=DocumentNumber;
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Set just before page 3's salutation row. 70 follows one row later.
			pubfun.CurrentProgressForm.ProgressValue = 60;
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(290), (float)(150), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[0],10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(255), (float)(290), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="银行";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(300), (float)(290), (float)(80), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[1],5);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(375), (float)(290), (float)(20), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="：";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			pubfun.CurrentProgressForm.ProgressValue = 70;
			// From 兹因 on, page 3 uses the same boxes, widths and array elements as page 2, shifted
			// up by 30.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(320), (float)(65), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="   兹因";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(170), (float)(320), (float)(305), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[2],22);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(470), (float)(320), (float)(20), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="，";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(350), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="关于";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(150), (float)(350), (float)(150), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[3],10);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(295), (float)(350), (float)(85), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="单位在你属";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(375), (float)(350), (float)(115), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[4],7);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(380), (float)(60), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="行（处）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(165), (float)(380), (float)(155), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[5],18);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(315), (float)(380), (float)(90), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="账户的存款";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(400), (float)(380), (float)(90), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[6],5);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(410), (float)(120), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="元，请暂停支付";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(225), (float)(410), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[7],3);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(270), (float)(410), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月（从";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(315), (float)(410), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[8],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(355), (float)(410), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(380), (float)(410), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[9],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(405), (float)(410), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(430), (float)(410), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[10],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(455), (float)(410), (float)(35), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(440), (float)(50), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="起至";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(155), (float)(440), (float)(45), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[11],4);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(195), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="年";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[12],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(245), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="月";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(270), (float)(440), (float)(30), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[13],2);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=13;
			sp.TextFrame.TextRange.Font.Underline=Word.WdUnderline.wdUnderlineSingle;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(295), (float)(440), (float)(195), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="日止），逾期或撤销冻结后，";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(470), (float)(195), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="方可支付。";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Page 3's body is complete at 80.
			pubfun.CurrentProgressForm.ProgressValue = 80;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(570), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=pubfun.underline(xzdjcktzszw[14]+"院",12);
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// The date is built from the same elements 15 to 17 as on page 2, so both copies
			// always show the same date.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(600), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=xzdjcktzszw[15]+"年"+xzdjcktzszw[16]+"月"+xzdjcktzszw[17]+"日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(630), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（院印）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// The bank copy's footer is wider (210) and starts further left (190) than the other
			// footers, at the same y of 725.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(190), (float)(725), (float)(210), (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="第三联送达银行";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)11;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			 // Jump to page 4, the last of the four pages created by the three page breaks.
			 location = Word.WdGoToItem.wdGoToPage; 
			which=Word.WdGoToDirection.wdGoToAbsolute;
			count=4;
			name=4;
		     pageStart = wordApp.Selection.GoTo(ref location, ref which,ref count,ref name).Start;
            ((Word._Document)(((Word._Application)wordApp.Application).ActiveDocument)).Range(ref pageStart, ref pageStart);
			vert = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 

			// Same frame as pages 2 and 3, placed after the page-4 jump.
			sp = wordDoc.Shapes.AddTextbox(vert, (float)(100), (float)(100), (float)(400), (float)(620), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.Line.DashStyle=Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sp.Line.Style=Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(120),(float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="示例机关";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(155), (float)(380), (float)(40), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="协助冻结存款通知书";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=24;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// （回 执） marks page 4 as the receipt. Apart from the heading it fills in only
			// DocumentNumber, and every other blank is a literal run of underscores for
			// handwriting.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（回  执）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.Font.Bold=1;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(235), (float)(380), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="————————————————————————";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=18;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(265), (float)(380), (float)(25), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=DocumentNumber;
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=12;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// Set before the receipt body, the last large box.
			pubfun.CurrentProgressForm.ProgressValue = 90;
			// One 380 by 180 box holds the whole receipt body. The \n separates the salutation
			// line from the paragraph, and the blanks are underscores in the text itself, so no
			// underline formatting is set.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(110), (float)(320), (float)(380), (float)(180), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="_____________人民检察院：\n   你院_______________号冻结存款通知书已收悉。关于__________在我行（处）的____________账户存款应冻结_________元，已冻结_______元，未冻结_______元，原因______________________________。";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			// Bank line, empty spaced date and （公章） sit at 500, 600 and 630, centred in 200-wide
			// boxes at x 280 like the signature blocks on pages 2 and 3.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(500), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="_______银行______";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(600), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text=" 年     月     日";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(280), (float)(630), (float)(200), (float)(30), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="（公章）";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)14;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Receipt footer at y 725, matching page 2's footer position and width.
			sp = wordDoc.Shapes.AddTextbox(vert,(float)(220), (float)(725), (float)(150), (float)(20), ref Nothing);
			sp.ZOrder( Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);
			sp.TextFrame.TextRange.Text="第四联退回后附卷";
			sp.TextFrame.TextRange.Font.Name="宋体";
			sp.TextFrame.TextRange.Font.Size=(float)11;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			// Reached only after every box is added. An exception earlier leaves the last value
			// that was set.
			pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs on both success and failure so the progress thread does not outlive the
                // layout. There is no catch, so an exception from the try block still propagates
                // after this.
                jc.Abort();
            }
			// Shown only when the try block completed, since an exception skips everything after
			// the finally. The document is still open and unsaved at this point.
			MessageBox.Show("文书已生成");
		}
		
		/// <summary>
		/// Prints the active document through Word. It must run before savetofile or quit, because
		/// both end the Word instance.
		/// </summary>
		public void printfile()
		{
			
		                // Background false makes PrintOut wait for Word to finish printing before
		                // returning. The remaining optional arguments take Word's defaults through
		                // Nothing.
		                object background = false;
		                wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
					
				
		}
		/// <summary>
		/// Writes the document to the path captured by liantoword, closes it and quits Word. After
		/// this, no method of the object can reach Word again.
		/// </summary>
		public void savetofile()
		{
		                // The existing file is deleted before SaveAs so the new document replaces
		                // it. File.Exists returns false for a null or empty path, so the delete is
		                // skipped in that case.
		                if (File.Exists((string)strFileName))
		                {
		                    File.Delete((string)strFileName);
		                }
		                ((Word._Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing); 
				
			
                ((Word._Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);
                // Ends the hidden Word instance the constructor started, after the document has
                // been closed.
                wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
				
		}
		/// <summary>
		/// Discards the document without saving and ends Word, for when the result is not kept.
		/// Like savetofile it ends the instance, so only one of the two should be called.
		/// </summary>
		public void quit()
		{
                // wdDoNotSaveChanges lets Close discard the document's changes without saving
                // them.
                object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
                ((Word._Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);
                wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
				
		}
	}
	
}
