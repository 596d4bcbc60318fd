/*
 * Generates a four-page Word form by driving a hidden Word instance through COM interop: a stub
 * page, a copy, a third part and a blank receipt. The caller fills the public string fields and
 * then calls liantoword. That method splits two of the fields into numbered pieces and places
 * every label and value as an absolutely positioned text box. It reports progress to a form run on
 * a second thread. Afterwards the caller ends the Word session with one of three calls: printfile
 * and then quit, savetofile, or quit alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.IO;
using System.Threading;

namespace wordop {
	/// <summary>
	/// Each instance owns one Word process and one document for its whole life. Set the public
	/// fields before liantoword, because the text boxes copy the values at that moment. savetofile
	/// and quit both close the document and quit Word, so after either one the instance can no
	/// longer be used.
	/// </summary>
	public class ArrestDenialDocument {
		private string FileName;
		/// <summary>
		/// This is the save path as an object, because Document.SaveAs takes its file name by ref
		/// object. liantoword copies filename into it, so savetofile sees the name as it was when
		/// the document was built, not any later change to filename.
		/// </summary>
		private object strFileName;
		/// <summary>
		/// This is the Word application started by the constructor. It stays hidden, and only
		/// savetofile or quit ends it.
		/// </summary>
		private Word.ApplicationClass wordApp;
		private Word.Document wordDoc;
		private Word.Selection MySelection;
		private Word.Range MyRange;
		private object location;
		/// <summary>
		/// Holds System.Reflection.Missing.Value. Passing it by ref to the COM methods leaves each
		/// optional argument at Word's default, so one field serves every call with a long optional
		/// list.
		/// </summary>
		private object Nothing;
		/// <summary>
		/// Receives the pieces of chargeContent split by pubfun.SplitPipeFields. liantoword reads
		/// indexes 0 to 3, all of them on the stub page. If the split gives fewer than four
		/// entries, indexing throws, and the finally block still stops the progress thread.
		/// </summary>
		private string[] bpzdbcg;
		/// <summary>
		/// Receives the pieces of bodyContent. Indexes 0 to 8 fill the body of pages 2 and 3, and
		/// indexes 9 to 11 form the date on page 3, so the split must yield at least twelve
		/// entries.
		/// </summary>
		private string[] bpzdbzw;
		/// <summary>
		/// The document number is printed right-aligned on each of the first three pages. The
		/// constructor sets it to empty, so an unset value gives empty boxes rather than a null.
		/// </summary>
		public string number;
		/// <summary>
		/// The approver, handler, issuer and issue date are used only on the stub page. Each one
		/// goes into an underlined box beside its fixed label.
		/// </summary>
		public string approverName;
		public string handlerName;
		public string issuerName;
		public string issueDate;
		/// <summary>
		/// This is split by pubfun.SplitPipeFields into bpzdbcg. The constructor does not
		/// initialise it, so it is null until a caller assigns it.
		/// </summary>
		public string chargeContent;
		/// <summary>
		/// This is split into bpzdbzw for the body of pages 2 and 3. Like chargeContent, it starts
		/// as null and must be assigned before liantoword.
		/// </summary>
		public string bodyContent;
		/// <summary>
		/// This is a path relative to the application's startup folder. Empty means no seal
		/// picture, and both seal blocks check the length. liantoword rewrites the field to a full
		/// path by prefixing Application.StartupPath and a backslash.
		/// </summary>
		public string sealImagePath;
		/// <summary>
		/// Starting Word here means that building an instance already launches a Word process, even
		/// if liantoword is never called.
		/// </summary>
		public ArrestDenialDocument() {
			Nothing = System.Reflection.Missing.Value;
			// ApplicationClass starts a new Word instance. With Visible false it runs without a
			// window, so progress is shown only through the program's own form.
			wordApp = new Word.ApplicationClass();
			wordApp.Visible = false;
			// Creates the blank document that receives every page break and text box. All four
			// optional arguments take Word's defaults through Nothing.
			wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// This default file name is used by savetofile unless the caller sets filename before
			// liantoword runs.
			filename = "test";
			// These placeholder arrays are replaced by whatever SplitPipeFields returns, so their
			// sizes 8 and 16 do not limit how many pieces the split may produce.
			bpzdbcg = new string[8];
			bpzdbzw = new string[16];
			number = "";
			approverName = "";
			handlerName = "";
			issuerName = "";
			issueDate = "";
			sealImagePath = "";
		}
		/// <summary>
		/// This plain wrapper around FileName stores no other state. Changing it after liantoword
		/// has no effect on savetofile, which uses strFileName.
		/// </summary>
		public string filename {
			get {
				return FileName;
			}
			set {
				FileName = value;
			}
		}

		/// <summary>
		/// Builds all four pages into wordDoc in order: page 1, then page 2, page 3 and page 4,
		/// each entered through Selection.GoTo. Every element is a text box that is sent behind
		/// text and positioned in points from the page corner. Rows below a multi-line field move
		/// down by 33 points for each extra line that pubfun.CountChunks reports. Progress climbs
		/// from 5 to 100. The message box appears only if no exception escapes the try block.
		/// </summary>
		public void liantoword()
		{
			// Captures the save path now, so that savetofile writes to the name that was current
			// when the document was built.
			strFileName = filename;
			// Creates the progress form on this thread and stores it where
			// pubfun.showjinchengforprint, running on the new thread, can reach it. The
			// ProgressValue assignments below go through this same reference.
			pubfun.CurrentProgressForm = new showjincheng();
			// This static switch turns off the WinForms cross-thread check for every control in
			// the process. It lets this thread set ProgressValue on a form handled by the other
			// thread without WinForms raising an InvalidOperationException.
			Control.CheckForIllegalCrossThreadCalls = false;
			// The progress display runs on its own thread because this method blocks the calling
			// thread in COM calls until the document is finished. The finally block below ends
			// this thread.
			Thread jc = new Thread(pubfun.showjinchengforprint);
			jc.Start();
			// Everything that may throw sits inside try, so the progress thread is aborted on both
			// success and failure. On failure the exception propagates and the completion message
			// is skipped.
			try {
			
				// Both splits run before any Word call, so bad input fails early, before any page
				// content has been created.
				bpzdbcg = pubfun.SplitPipeFields(chargeContent);
				bpzdbzw = pubfun.SplitPipeFields(bodyContent);
                // Turns a relative seal file name into a full path under the startup folder, which
                // AddPicture needs later. For example, a value of seal.png becomes StartupPath
                // followed by \seal.png. An empty value is left empty, so the seal blocks are
                // skipped.
                if (sealImagePath.Length != 0) sealImagePath = System.Windows.Forms.Application.StartupPath + @"\" + sealImagePath;
				pubfun.CurrentProgressForm.ProgressValue = 5;
				
				// The margins are set to 2 cm on each side through CentimetersToPoints. Word's
				// page setup works in points, so 2 cm becomes about 56.7 points.
				wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
				wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
				wordApp.ActiveWindow.HorizontalPercentScrolled =(int)11;
				// A4 portrait fixes the page frame that all the hard-coded text box coordinates
				// below assume. A different size or orientation would leave the boxes at the same
				// point offsets on a different page.
				wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
				wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
				
				int pageheight =(int)wordApp.Selection.PageSetup.PageHeight;
				int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
				
				// pageBreak is passed as the break type to InsertBreak. collapseEnd is passed as the
				// collapse direction to Collapse.
				object pageBreak = Word.WdBreakType.wdPageBreak;
				object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;

				//第1页
				wordApp.Selection.TypeParagraph();
				// Each of the three blocks types an empty paragraph, collapses the Selection to
				// its end, inserts a page break and returns to the document start. Three page
				// breaks give the four pages that the later GoTo calls for pages 2, 3 and 4 rely
				// on.
				wordApp.Selection.Collapse(ref collapseEnd);
				wordApp.Selection.InsertBreak(ref pageBreak);
				// Moves the Selection back to position 0, so the next block inserts its paragraph
				// and break at the start and the Selection ends on page 1. The page 1 text boxes
				// that follow are added from that position.
				wordApp.Selection.SetRange(0, 0);
				
				//第2页
				wordApp.Selection.TypeParagraph();
				wordApp.Selection.Collapse(ref collapseEnd);
				wordApp.Selection.InsertBreak(ref pageBreak);
				wordApp.Selection.SetRange(0, 0);

				//第3页
				wordApp.Selection.TypeParagraph();
				wordApp.Selection.Collapse(ref collapseEnd);
				wordApp.Selection.InsertBreak(ref pageBreak);
				wordApp.Selection.SetRange(0, 0);
				
				// Reused for every text box. Each block reassigns it to the newest shape before
				// setting that shape's text and format.
				Word.Shape sw;

				// Every text box in the document uses horizontal text. dir is only reassigned to
				// the same value at the start of each later page.
				Microsoft.Office.Core.MsoTextOrientation dir;
				dir = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
				// This first box on page 1 has no text and keeps its border. It draws the outer
				// frame of the stub, 220 points wide from 160 to 380 and 620 high from 100 to 720,
				// and the stub's content boxes sit inside it.
				sw = wordDoc.Shapes.AddTextbox(dir, 160, 100, 220, 620, ref Nothing);
				// Sending each box behind text keeps the empty paragraphs and page breaks of the
				// body from pushing the boxes around or hiding them.
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				// Selecting each new shape makes it the current Selection before it is formatted.
				// This matches how the later pages are entered, by moving the Selection.
				sw.Select(ref Nothing);
				sw.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
				sw.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
				//存根
				sw = wordDoc.Shapes.AddTextbox(dir, 202, 120, 150, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The heading text is fixed in the code, so it is the same on the first three
				// pages. A different heading has to be changed in each of those places.
				sw.TextFrame.TextRange.Text = "示例县人民检察院";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				// Hiding the border makes the box look like plain text on the page. Only the first
				// box on each page keeps its line, as the frame.
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				
				sw = wordDoc.Shapes.AddTextbox(dir, 180, 150, 190, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "不批准逮捕决定书";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				
				sw = wordDoc.Shapes.AddTextbox(dir, 180, 185, 190, 20 , ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "（存 根）";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 165, 210, 200, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// This row of ASCII hyphens is the separator on the stub. The copy, the third part
				// and the receipt use a row of full-width dashes at 18 pt instead.
				sw.TextFrame.TextRange.Text = "--------------------------------------";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 180, 230, 190, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
                // The number box is right-aligned, so the number ends at the right edge of the
                // box, at 370 points from the left of the page.
                sw.TextFrame.TextRange.Text = number;
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 170, 280, 50, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "案由";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The height grows in 33-point steps with the chunk count for bpzdbcg[0] at width
				// 11. If CountChunks returns 2, the box is 66 points high, and every row below is
				// moved down by 33 × (2 − 1) = 33 points.
				sw = wordDoc.Shapes.AddTextbox(dir, 215, 280, 160, 33 * pubfun.CountChunks(bpzdbcg[0],11), ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The width argument here is 11, the same as in the CountChunks call that sets the
				// box height. Keep the two numbers equal when changing either, or the box and its
				// text may no longer match.
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbcg[0], 11);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				// The underline is set on the whole text range after the text is assigned. Setting
				// the text later would replace the range, and the underline would need to be
				// applied again.
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// This label moves down by one 33-point line for each extra chunk of bpzdbcg[0].
				// With a count of 1 it stays at its base position of 310 points.
				sw = wordDoc.Shapes.AddTextbox(dir, 170, 310 + 33 * (pubfun.CountChunks(bpzdbcg[0], 11) - 1), 150, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The top depends on the chunk count of bpzdbcg[0], and the height depends on that
				// of bpzdbcg[1] at width 14. For example, counts of 2 and 3 give a top of 340 + 33
				// = 373 and a height of 99.
				sw = wordDoc.Shapes.AddTextbox(dir, 170, 340 + 33 * (pubfun.CountChunks(bpzdbcg[0], 11) - 1), 200, 33 * pubfun.CountChunks(bpzdbcg[1],14), ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbcg[1], 14);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The offset now adds the extra lines of both multi-line fields above it. Counts
				// of 2 and 3 give 370 + 33 + 66 = 469 points.
				sw = wordDoc.Shapes.AddTextbox(dir, 170, 370 + 33 * (pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1), 130, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "不批准逮捕原因";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// This single-line value sits on the same row as its label, 285 points from the
				// left. Its top uses the same offset expression as the label, so the two stay
				// aligned.
				sw = wordDoc.Shapes.AddTextbox(dir, 285, 370+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1), 85, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbcg[2],5);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// This is the third variable-height field, holding bpzdbcg[3] at width 14. The
				// rows below it add a third offset term for it.
				sw = wordDoc.Shapes.AddTextbox(dir, 170, 400+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1), 200, 33*pubfun.CountChunks(bpzdbcg[3],14), ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbcg[3],14);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// From here down to the issue date, every row adds the extra-line offsets of
				// bpzdbcg[0], bpzdbcg[1] and bpzdbcg[3]. A long charge text therefore pushes the
				// whole lower block of the stub down, with no limit at the frame's bottom edge.
				sw = wordDoc.Shapes.AddTextbox(dir, 170, 430+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 70, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "批准人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// Each name value shares its label's top and sits at 225 points from the left, so
				// label and value form one row. The rows are 30 points apart, starting at 430.
				sw = wordDoc.Shapes.AddTextbox(dir, 225, 430+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 140, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(approverName,10);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 170, 460+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 70, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "承办人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 225, 460+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 140, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(handlerName, 10);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 170, 490+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 70, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "填发人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 225, 490+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 140, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(issuerName, 10); 
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 170, 520+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 90, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "填发时间";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 235, 520+33*(pubfun.CountChunks(bpzdbcg[0],11)-1)+33*(pubfun.CountChunks(bpzdbcg[1],14)-1)+33*(pubfun.CountChunks(bpzdbcg[3],14)-1), 135, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
                sw.TextFrame.TextRange.Text = pubfun.underline(issueDate, 11);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 13;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The footer's position is fixed at 725 points and does not depend on any offset.
				// Long fields can push the content rows down towards it, but they never move the
				// footer.
				sw = wordDoc.Shapes.AddTextbox(dir, 230, 725, 100, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "第一联统一保存";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 11;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The progress values 5, 25, 45, 75 and 100 mark the start and the end of each
				// page. They are set directly on the form shared with the progress thread.
				pubfun.CurrentProgressForm.ProgressValue = 25;

				// GoTo with wdGoToPage and wdGoToAbsolute moves the Selection to page 2, which
				// exists only because of the page breaks inserted earlier. The text boxes added
				// after this point are created from that Selection.
				object item = Word.WdGoToItem.wdGoToPage;
				object which = Word.WdGoToDirection.wdGoToAbsolute;
				object count = 2;
				object name = 2;
				object pageRange = wordApp.Selection.GoTo(ref item, ref which, ref count, ref name);
				object pageStart = ((Word.Range)pageRange).Start;
				wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
				dir = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
				// Pages 2 to 4 use a wider frame, 400 points wide from 100 to 500, in place of the
				// stub's 220. Their content boxes are laid out between 105 and 495 points from the
				// left.
				sw = wordDoc.Shapes.AddTextbox(dir, 100, 100, 400, 620, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
				sw.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 120, 180, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "示例县人民检察院";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 155, 380, 40, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The title is spaced out and set at 24 pt here. The stub uses a smaller, unspaced
				// title at 18 pt.
				sw.TextFrame.TextRange.Text = "不 批 准 逮 捕 决 定 书";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 24;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 200, 380, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// This copy marker is the one line by which page 2 differs from page 3 above the
				// body. Without it, page 3 places every following row 30 points higher.
				sw.TextFrame.TextRange.Text = "（副  本）";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 235, 380, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "————————————————————————";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 265, 380, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
                sw.TextFrame.TextRange.Text = number;
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 320, 140, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// A colon is appended after the underlined value. The colon is part of the same
				// text range, so it is underlined as well.
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[0], 9)+"：";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				
				// The sentence is assembled from separate boxes at fixed left positions: fixed
				// words alternate with underlined values from bpzdbzw[1] to bpzdbzw[5]. A longer
				// value does not push its neighbours along, so each box width limits how much of
				// the value shows.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 345, 45, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "   你";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 145, 345, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// Width arguments such as 1, 4, 2, 2 and 15 match the size of each gap in the
				// sentence. The boxes are 25, 40, 30, 30 and 150 points wide in the same order.
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[1], 1);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 165, 345, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "于";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 185, 345, 40, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[2], 4);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 220, 345, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "年";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 240, 345, 30, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[3], 2);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 265, 345, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "月";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 285, 345, 30, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[4], 2);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 310, 345, 40, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "日以";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 345, 345, 150, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[5],15);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The second row of the sentence continues at 370 points, with bpzdbzw[6] placed
				// between two fixed phrases.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 370, 200, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "号文书提请批准逮捕犯罪嫌疑人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 295, 370, 85, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[6], 6);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 375, 370, 120, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "，经本院审查认为：";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// This is the multi-line reasoning field on page 2. Its height is 33 ×
				// CountChunks(bpzdbzw[7], 26). For example, a count of 3 gives 99 points, and the
				// legal-basis line below moves to 430 + 33 × 2 = 496.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 395, 385, 33 * pubfun.CountChunks(bpzdbzw[7], 26), ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[7],26);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// Every row below the reasoning field adds 33 × (count − 1). This is the only
				// offset on pages 2 and 3, because the earlier body rows are single-line.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 430 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 385, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// This legal-basis sentence is fixed text. It is the same on pages 2 and 3, and
				// changing it means editing both copies.
				sw.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》六十八条的规定，决定不批准逮捕";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 450 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 70, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "嫌疑人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 165, 450 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 110, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// bpzdbzw[8] fills the gap between the two fixed phrases on this row. Its width
				// argument of 7 matches the 110-point box.
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[8], 7);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 270, 450 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 215, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "。请依法立即执行，并在三日内将执行";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 475 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 190, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "情况通知本院。";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 290, 630, 200, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The seal is added only when a path was given. An empty sealImagePath, either the
                // constructor default or left as it is by liantoword, skips the picture on this
                // page.
                if (sealImagePath.Length != 0)
                {
                    // This 160-point-square box holds the picture. The box has an empty, centred
                    // text range and no border, so only the image shows. The box is sent behind
                    // text like every other box.
                    sw = wordDoc.Shapes.AddTextbox(dir, 310, 555, 160, 160, ref Nothing);
                    sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    sw.Select(ref Nothing);
                    sw.TextFrame.TextRange.Text = "";
                    sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // LinkToFile false with SaveWithDocument true embeds a copy of the image in
                    // the document, so the saved file does not need the image file afterwards.
                    object LinkToFile = false;
                    object SaveWithDocument = true;
                    object Range = sw.TextFrame.TextRange;
                    // Passing the text box's text range as the anchor puts the picture inside the
                    // box, so the box's position decides where the seal appears. A missing file
                    // makes AddPicture throw, and the finally block still runs.
                    wordDoc.InlineShapes.AddPicture(sealImagePath, ref LinkToFile, ref SaveWithDocument, ref Range);
                }

				// The footer label at 725 marks which part this page is; here it says the second
				// part is filed with the case. Each page's footer text differs, but the position
				// is the same on all four pages.
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 725, 150, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "第二联附卷";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 11;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// Page 2 is done at this point. Page 3 repeats its layout with a different footer
				// and with the date filled in.
				pubfun.CurrentProgressForm.ProgressValue = 45;

				// Moves to page 3 in the same way as for page 2, so the boxes below are created
				// from page 3. This also depends on the earlier page breaks.
				object item1 = Word.WdGoToItem.wdGoToPage;
				object which1 = Word.WdGoToDirection.wdGoToAbsolute;
				object count1 = 3;
				object name1 = 3;
				object pageRange1 = wordApp.Selection.GoTo(ref item1, ref which1, ref count1, ref name1);
				object pageStart1 = ((Word.Range)pageRange1).Start;
				wordApp.ActiveDocument.Range(ref pageStart1, ref pageStart1);
				dir = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
				sw = wordDoc.Shapes.AddTextbox(dir, 100, 100, 400, 620, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
				sw.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 120, 180, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "示例县人民检察院";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 155, 380, 40, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "不 批 准 逮 捕 决 定 书";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 24;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// With no copy marker on this page, the separator sits at 200 instead of 235.
				// Every following row is 30 points higher than on page 2: for example, the
				// addressee at 290 against 320 and the seal at 525 against 555.
				sw = wordDoc.Shapes.AddTextbox(dir, 110, 200, 380, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "————————————————————————";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 235, 380, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
                // The same number field as on pages 1 and 2, placed at 235 points instead of 265.
                sw.TextFrame.TextRange.Text = number;
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 290, 140, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[0], 9) + "：";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 315, 45, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "   你";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 145, 315, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[1], 1);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 165, 315, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "于";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 185, 315, 40, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[2], 4);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 220, 315, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "年";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 240, 315, 30, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[3], 2);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 265, 315, 25, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "月";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 285, 315, 30, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[4], 2);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 310, 315, 40, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "日以";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 345, 315, 150, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[5], 15);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 340, 200, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "号文书提请批准逮捕犯罪嫌疑人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 295, 340, 85, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[6], 6);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 375, 340, 120, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "，经本院审查认为：";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 365, 385, 33 * pubfun.CountChunks(bpzdbzw[7], 26), ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[7],26);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 395 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 385, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉讼法》六十八条的规定，决定不批准逮捕";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 420 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 70, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "嫌疑人";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 165, 420 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 110, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = pubfun.underline(bpzdbzw[8], 7);
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 270, 420 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 215, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "。请依法立即执行，并在三日内将执行";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 105, 445 + 33 * (pubfun.CountChunks(bpzdbzw[7], 26) - 1), 190, 25, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "情况通知本院。";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 12;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 290, 600, 200, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The date is assembled from three split pieces, with the year, month and day
				// characters between them. bpzdbzw[9], [10] and [11] must therefore hold the parts
				// in that order.
				sw.TextFrame.TextRange.Text = bpzdbzw[9] + "年" + bpzdbzw[10] + "月" + bpzdbzw[11] + "日";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // The same seal block as on page 2, placed 30 points higher at 525 to match the
                // shifted layout of this page.
                if (sealImagePath.Length != 0)
                {
                    sw = wordDoc.Shapes.AddTextbox(dir, 310, 525, 160, 160, ref Nothing);
                    sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    sw.Select(ref Nothing);
                    sw.TextFrame.TextRange.Text = "";
                    sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    object LinkToFile = false;
                    object SaveWithDocument = true;
                    object Range = sw.TextFrame.TextRange;
                    wordDoc.InlineShapes.AddPicture(sealImagePath, ref LinkToFile, ref SaveWithDocument, ref Range);
                }

				// The third part's footer says this copy goes to the investigating authority. It
				// is placed at the same 725-point position as the other footers.
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 725, 150, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "第三联送达侦查机关";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 11;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// Pages 1 to 3 are done. The receipt on page 4 uses no input fields at all.
				pubfun.CurrentProgressForm.ProgressValue = 75;

				// Moves to page 4, the last page, created by the third page break.
				object item2 = Word.WdGoToItem.wdGoToPage;
				object which2 = Word.WdGoToDirection.wdGoToAbsolute;
				object count2 = 4;
				object name2 = 4;
				object pageRange2 = wordApp.Selection.GoTo(ref item2, ref which2, ref count2, ref name2);
				object pageStart2 = ((Word.Range)pageRange2).Start;
				wordApp.ActiveDocument.Range(ref pageStart2, ref pageStart2);
				dir = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
				// The receipt gets the same outer frame and heading layout as pages 2 and 3. Its
				// marker line is the receipt label in place of the copy label.
				sw = wordDoc.Shapes.AddTextbox(dir, 100, 100, 400, 620, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
				sw.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
				//回执
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 120, 180, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The heading on the receipt repeats the same fixed institution name at 18 pt
				// bold, like pages 2 and 3.
				sw.TextFrame.TextRange.Text = "示例县人民检察院";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 155, 380, 40, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "不 批 准 逮 捕 决 定 书";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 24;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 200, 380, 35, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "（回 执）";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.Font.Bold = 1;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 110, 235, 380, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "——————————————————————";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 18;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The receipt's addressee is an underscore blank to be filled in by hand. No field
				// from this class is printed here.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 320, 190, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "__________人民检察院：";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// This box has a fixed height of 200 points, and its underscore rows are blanks
				// for the other side to fill in. Unlike the body on pages 2 and 3, nothing on this
				// page depends on input length.
				sw = wordDoc.Shapes.AddTextbox(dir, 105, 350, 385, 200, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "    现将你院_________________ 号不批准逮捕决定书的执\n行情况通知如下：___________________________________\n_____________________________________________________________________________________________。";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				sw = wordDoc.Shapes.AddTextbox(dir, 310, 580, 150, 30, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				// The spaces leave room to write the date by hand, where page 3 fills its date
				// from bpzdbzw.
				sw.TextFrame.TextRange.Text = "    年    月    日";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 14;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

				// The fourth part's footer says it is filed after the investigating authority
				// returns it, which completes the four labelled parts.
				sw = wordDoc.Shapes.AddTextbox(dir, 220, 725, 150, 20, ref Nothing);
				sw.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				sw.Select(ref Nothing);
				sw.TextFrame.TextRange.Text = "第四联侦查机关退回后附卷";
				sw.TextFrame.TextRange.Font.Name = "宋体";
				sw.TextFrame.TextRange.Font.Size = 11;
				sw.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				sw.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				
				// 100 is reached only when every page has been built. On an exception the progress
				// form stops at whatever value was last set.
				pubfun.CurrentProgressForm.ProgressValue = 100;
			} finally {
				// Aborting the progress thread in finally stops the progress display on both
				// success and failure, before control returns to the caller.
				jc.Abort();
			}
			// This message runs only after a normal finish, because an exception leaves the method
			// through the finally block and skips this line.
			MessageBox.Show("文书已生成");

		}

		/// <summary>
		/// Prints the active document of the hidden Word instance with Word's default printer and
		/// settings. Call it after liantoword and before savetofile or quit, since both of those
		/// close the document.
		/// </summary>
		public void printfile() 
		{
			// Background false makes PrintOut wait until Word has finished printing, instead of
			// returning while Word prints in the background. This keeps a following quit from
			// closing Word during the print job.
			object background = false;
			wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref	Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
		}
		/// <summary>
		/// Saves the document under strFileName, then closes it and quits Word, which ends this
		/// instance's use. liantoword must have run first, because it is the only place that sets
		/// strFileName.
		/// </summary>
		public void savetofile() 
		{
			// Deleting an existing file first means SaveAs writes a new file instead of meeting a
			// file already at that path. If the delete fails, for example because the file is
			// open, the exception stops the save before Word is closed.
			if (File.Exists((string)strFileName)) File.Delete((string)strFileName);
			wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// Close runs after SaveAs with default arguments. The document was just saved, so Word
			// has no unsaved changes to ask about.
			wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
			// Quitting ends the Word process started in the constructor. Without it, the hidden
			// Word process would keep running after this object is gone.
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
		/// <summary>
		/// Ends the session without saving: the document is discarded and Word quits. Use it after
		/// printfile, or instead of savetofile, but not after savetofile, which has already closed
		/// both.
		/// </summary>
		public void quit() {
            // wdDoNotSaveChanges makes Close discard the generated content without asking. Word is
            // hidden, so a save prompt would have no window for the user to answer.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Passing the same option to Quit keeps Word from asking about any other open document
            // while it shuts down.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
		}
	}
}
