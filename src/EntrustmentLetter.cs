/*
 * Builds a three-page Word form by driving Word through COM interop, then prints it, saves it or
 * discards it when the caller asks. The caller first sets the public string fields, including the
 * pipe-delimited CaseDetails and ExamItems, and then calls liantoword. liantoword splits those two
 * strings with pubfun.SplitPipeFields, sets up A4 portrait pages, and inserts two page breaks. It
 * then places every label and value as an absolutely positioned text box. Page one is headed （存
 * 根）, and its rows move down as pubfun.CountChunks reports longer values. Pages two and three are
 * fixed-layout copies. While it works, a second thread runs pubfun.showjinchengforprint, and this
 * thread writes progress into pubfun.CurrentProgressForm. Afterwards the caller uses printfile,
 * and then savetofile or quit; the last two both close the document and quit Word, so only one of
 * them can end the object's life.
 */
using System;
using System.Data;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms; 
namespace wordop
{
	/// <summary>
	/// Owns one hidden Word application and one document from construction to savetofile or quit.
	/// liantoword writes all content into that document, and the other public methods act on the
	/// finished result. The inputs are public string fields, and this class passes them to pubfun
	/// helpers and Word without checking them.
	/// </summary>
	public class EntrustmentLetter
	{
		/// <summary>
		/// Backing store of the filename property. The constructor sets it to "test", and
		/// liantoword reads it once through the property.
		/// </summary>
		private string FileName;
		/// <summary>
		/// Boxed copy of the path, taken from filename when liantoword starts. savetofile casts it
		/// for File.Exists and File.Delete and passes it by ref to SaveAs. Changing filename after
		/// liantoword does not change where the document is saved. Before liantoword runs, this
		/// field is still null.
		/// </summary>
		private object strFileName; 
		
		/// <summary>
		/// Parts of CaseDetails after splitting. Page one reads indexes 0 through 7, so the array
		/// from pubfun.SplitPipeFields needs at least eight elements, or liantoword throws
		/// IndexOutOfRangeException partway through the layout.
		/// </summary>
		private string[] wtkjshcg;
		/// <summary>
		/// Parts of ExamItems after splitting. Pages two and three read indexes 0 through 10, so
		/// the split must yield at least eleven elements for the layout to finish.
		/// </summary>
		private string[] wtkjshzw;
		/// <summary>
		/// Inputs the caller sets before liantoword. CaseDetails and ExamItems are pipe-delimited
		/// and stay null until the caller assigns them. The constructor sets the other five to
		/// empty strings, so they are non-null unless the caller sets them to null.
		/// </summary>
		public string CaseDetails,ExamItems,Approver,Handler,IssueDate,Issuer,DocumentNumber;

		
		/// <summary>
		/// Creates the Word application object and a blank document as soon as the object is built.
		/// Each instance therefore holds its own Word application until savetofile or quit calls
		/// Quit on it.
		/// </summary>
		public EntrustmentLetter ()
		{
			// Missing.Value is the interop marker for an omitted optional argument. It is stored
			// once in Nothing and passed by ref wherever a Word method's optional parameters are
			// left to Word.
			Nothing = System.Reflection.Missing.Value;
			wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
			// The application runs hidden, so the user does not watch the boxes being placed; the
			// result is seen only through printing or the saved file.
			wordApp.Visible = false;
			// The added document becomes Word's active document. liantoword reaches it both as
			// wordDoc and as ActiveDocument, and both name the same document here.
			wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// Default name set through the property. The caller should set filename to a full path
			// before liantoword, because that call copies the value into strFileName.
			filename="test";
			// These preallocated arrays are replaced by the SplitPipeFields results at the start
			// of liantoword, so their sizes of 12 and 15 neither limit nor pad the parsed fields.
			wtkjshcg=new string[12];
			wtkjshzw=new string[15];
		    Approver="";
		    Handler="";
		    Issuer="";
		    IssueDate="";
		    DocumentNumber="";
		}
		
		/// <summary>
		/// Plain wrapper over FileName. Its value matters only at the moment liantoword copies it
		/// into strFileName.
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
		/// Word application shared by every method. savetofile and quit call Quit on it, and
		/// nothing in this class creates a new one afterwards.
		/// </summary>
		Microsoft.Office.Interop.Word.ApplicationClass  wordApp ;
		/// <summary>
		/// Document that receives every text box. savetofile closes it after saving, and quit
		/// closes it without saving.
		/// </summary>
		Word.Document wordDoc;
		Word.Selection MySelection;
		
		Word.Range MyRange;
		/// <summary>
		/// Character position that GoTo reports for the start of page two in liantoword.
		/// </summary>
		object location; 

		/// <summary>
		/// Boxed Missing.Value passed by ref into all the interop calls. It has to keep that value,
		/// because anything else would be read as a real argument by each call that receives it.
		/// </summary>
		object Nothing;
		
		
		
		
		
		
		
		/// <summary>
		/// Lays out the whole form. It splits the two pipe-delimited inputs, sets the page setup,
		/// inserts two page breaks to make three pages, and adds page one's boxes. It then moves
		/// the selection to page two and adds that copy, and moves it to page three for the last
		/// copy. A progress thread runs for the whole time and is aborted in finally, so it stops
		/// whether the layout completes or throws. The completion message appears only when no
		/// exception escapes. Call this before savetofile, which saves to the path captured here.
		/// </summary>
		public void liantoword()
		{
			
			// The path is stored as an object because SaveAs takes its file name as a ref object
			// parameter.
			strFileName =filename;
			// A new progress form is assigned before the thread starts, and every ProgressValue
			// write below goes to this same instance.
			pubfun.CurrentProgressForm=new showjincheng();
			
			// Turns off the WinForms cross-thread check for the whole process. Setting
			// ProgressValue from this thread while the form is in use on the other thread then
			// does not raise InvalidOperationException.
			Control.CheckForIllegalCrossThreadCalls=false;
			// pubfun.showjinchengforprint runs on a separate thread, so it keeps going while this
			// thread is blocked in the interop calls.
			System.Threading.Thread newthread=new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
			newthread.Start();
			// All the layout work sits inside try, so the finally block reaches the progress
			// thread on both the success path and the failure path.
			try
			{
			
			
			// If CaseDetails was never assigned, it is still null at this point, and the outcome
			// then depends on pubfun.SplitPipeFields.
			wtkjshcg=pubfun.SplitPipeFields(CaseDetails);
			wtkjshzw=pubfun.SplitPipeFields(ExamItems);
			
			// Progress moves through 5, 20, 40, 60, 80 and 100. These mark the end of setup, the
			// middle and end of page one, the middle of page two, an early point on page three,
			// and the finish.
			pubfun.CurrentProgressForm.ProgressValue=5;
			
			// A 2 cm margin is converted to points because PageSetup works in points. Single.Parse
			// on a digit-only string simply gives that whole number as a float, and the same
			// pattern is used for every coordinate below.
			wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
			wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
			wordApp.ActiveWindow.HorizontalPercentScrolled=11; 
			// A4 is about 595 by 842 points, so every coordinate below, including the footer at y
			// 765, falls on the page. Page size and orientation are set before the breaks are
			// inserted.
			wordApp.Selection.PageSetup.PaperSize=Word.WdPaperSize.wdPaperA4;
			wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
			//设置页面
			int sHeight=(int)wordApp.Selection.PageSetup.PageHeight;
			int sWidth=(int)wordApp.Selection.PageSetup.PageWidth;
			// Arguments for InsertBreak and Collapse are passed as boxed objects because the
			// interop methods take ref object. pageBreak is the page-break type and collapseEnd
			// collapses the selection to its end.
			object pageBreak = Word.WdBreakType.wdPageBreak  ;
			object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
			// Each of the two blocks adds a paragraph, collapses to its end, inserts a page break,
			// and puts the selection back at position 0. The document ends up with three pages,
			// which the GoTo calls for pages two and three rely on.
			wordApp.Selection.TypeParagraph();  
			// Collapsing to the end first means InsertBreak replaces an empty selection, so the
			// break is added after the new paragraph rather than in place of selected text.
			wordApp.Selection.Collapse(ref collapseEnd);
			wordApp.Selection.InsertBreak(ref pageBreak);
			// Returning to position 0 leaves the selection at the document start, so it is on page
			// one when the next break and then page one's boxes are added.
			wordApp.Selection.SetRange(0,0);
			//分页
			wordApp.Selection.TypeParagraph();  
			wordApp.Selection.Collapse(ref collapseEnd);
			// The second break is inserted with the selection again near the start, which adds the
			// third page.
			wordApp.Selection.InsertBreak(ref pageBreak);
			wordApp.Selection.SetRange(0,0);
			
			Microsoft.Office.Interop.Word.Shape sph;
			Microsoft.Office.Core.MsoTextOrientation msoText; 
			msoText = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
			msoText = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 
			// Outer frame of page one: an empty 220 by 650 point box at x 160, y 100. It keeps a
			// solid single border, while every other box on this page hides its own, so the frame
			// is the visible outline around the stub.
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("160"),Single.Parse( "100"), Single.Parse("220"), Single.Parse("650"), 
				ref Nothing);
			// Every box in this method is sent behind text and then selected. The Selection
			// therefore rests on the most recently added box until the GoTo calls move it to the
			// next page.
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.Line.DashStyle =Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sph.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//外框
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("180"),Single.Parse( "120"), Single.Parse("190"), Single.Parse("30"), 
                ref Nothing);
			// Every box below follows the same steps in the same order. It is added at left, top,
			// width and height in points, sent behind text and selected. Then its text, font name
			// and size, optional bold or underline, alignment, and hidden border are set.
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The header boxes run from x 180 to 370, inside the frame's 160 to 380, and centre
			// their text within that width.
			sph.TextFrame.TextRange.Text = "示例市检察机关";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			// Font.Bold takes an int in this interop, and 1 turns bold on for the whole text
			// range.
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			// Hiding the border leaves only the text, so each box reads as plain printed text
			// inside the frame.
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//院名
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("180"),Single.Parse( "150"), Single.Parse("190"), Single.Parse("35"), 
                ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The title row sits at y 150 and is 35 points tall, directly below the 30-point name
			// row at y 120, in larger 18-point bold type.
			sph.TextFrame.TextRange.Text = "委 托 勘 检 书";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
//委托勘检书
			
			
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("180"),Single.Parse( "185"), Single.Parse("190"), Single.Parse("20"), 
                ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The subtitle at y 185 is 12 point and not bold. It is the line that marks page one
			// as the （存 根） page, the counterpart of （副  本） on page two.
			sph.TextFrame.TextRange.Text = "（存 根）";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("12");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//存根
			
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("165"),Single.Parse( "210"), Single.Parse("200"), Single.Parse("20"), 
                ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// A row of hyphens in a borderless box draws the rule under the header. Its box starts
			// at x 165 and is 200 points wide, slightly wider and further left than the title
			// boxes.
			sph.TextFrame.TextRange.Text = "--------------------------------------";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("12");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//分割线

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("180"),Single.Parse( "230"), Single.Parse("190"), Single.Parse("20"), 
                ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// DocumentNumber is placed as given, without going through pubfun.underline. It is
			// right-aligned, so it ends near the frame's right edge at about x 370.
			sph.TextFrame.TextRange.Text =DocumentNumber;
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("12");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphRight;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//文号

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( "280"), Single.Parse("50"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The first label row is at y 280. Every later row on this page is placed from a base
			// that grows by 30 per row, plus the extra height of any multi-line values above it.
			sph.TextFrame.TextRange.Text = "案由";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//案由
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("215"),Single.Parse( "280"), Single.Parse("160"), Single.Parse((33*pubfun.CountChunks(wtkjshcg[0],11)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The value box for wtkjshcg[0] is 160 points wide at x 215. Its height is 33 points
			// times pubfun.CountChunks(wtkjshcg[0], 11), using the same 11 that pubfun.underline
			// receives. For example, a count of 2 gives a 66-point box, and a count of 1 gives 33.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[0],11);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			// Underline covers the whole text range, so everything pubfun.underline returns prints
			// underlined.
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//案由输入
			

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (310+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)).ToString()), Single.Parse("180"), 
				Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// This label's y is 310 plus 33 for each chunk of wtkjshcg[0] beyond the first. With 1
			// chunk it sits at 310; with 3 chunks it sits at 310 + 66 = 376.
			sph.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人基本情况
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (340+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)).ToString()), Single.Parse("200"), Single.Parse((33*pubfun.CountChunks(wtkjshcg[1],14)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshcg[1] gets a full-width value row of its own, 200 points wide from x 170,
			// counted in chunks of 14. Its chunks beyond the first are added to the y of every row
			// below it.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[1],14);;
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人基本情况输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (370+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)).ToString()), Single.Parse("120"), 
				Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// From this row on, the y carries both offsets. For example, with 2 chunks in
			// wtkjshcg[0] and 3 in wtkjshcg[1], this label moves from 370 to 370 + 33 + 66 = 469.
			sph.TextFrame.TextRange.Text = "勘检单位（人员）";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检单位（人员）

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("285"),Single.Parse( (370+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)).ToString()), Single.Parse("85"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshcg[2] shares the label's row at x 285, in a fixed 30-point box with width 5
			// passed to pubfun.underline. Its length therefore feeds into no later y; the next row
			// starts from wtkjshcg[3].
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[2],5);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检单位（人员）输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (400+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)).ToString()), Single.Parse("200"), 
				Single.Parse((33*pubfun.CountChunks(wtkjshcg[3],14)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshcg[3] fills a full-width row at base 400, with height taken from chunks of 14.
			// Its extra chunks join the offset of every row that follows.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[3],14);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//单位地址输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (430+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)).ToString()), Single.Parse("90"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Row base 430 plus the accumulated extra chunks of indexes 0, 1 and 3. For example,
			// with counts 1, 1 and 2, this label lands at 430 + 33 = 463.
			sph.TextFrame.TextRange.Text = "送检材料";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//送检材料
			
			pubfun.CurrentProgressForm.ProgressValue=20;

			// wtkjshcg[4] sits beside its label at the same y, 135 points wide from x 235. Its
			// chunk width of 9 pairs with this narrower box, whereas the 200-point full rows use
			// 14.
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("235"),Single.Parse( (430+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)).ToString()), Single.Parse("135"), Single.Parse((33*pubfun.CountChunks(wtkjshcg[4],9)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[4],9);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//送检材料输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (460+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)).ToString()), Single.Parse("200"), 
			    Single.Parse((33*pubfun.CountChunks(wtkjshcg[5],14)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshcg[5] starts a new full-width row at base 460, which now also includes index
			// 4's extra chunks. Its own extra chunks join the offsets below.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[5],14);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检地点输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse((490+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)).ToString()), Single.Parse("90"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Base 490 now also includes wtkjshcg[5]'s extra chunks, and the value for index 6 in
			// the next box uses this same y at x 235, counted in chunks of 9.
			sph.TextFrame.TextRange.Text = "勘检要求";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("235"),Single.Parse((490+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)).ToString()), Single.Parse("135"), Single.Parse((33*pubfun.CountChunks(wtkjshcg[6],9)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[6],9);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse((520+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)).ToString()), Single.Parse("200"), 
			    Single.Parse((33*pubfun.CountChunks(wtkjshcg[7],14)).ToString()), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshcg[7],14);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求输入1

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse((550+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("80"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "批准人";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//批准人

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("225"),Single.Parse( (550+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("140"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Approver, Handler and Issuer each go through pubfun.underline with width 10, into
			// 140-point boxes at x 225 on their label's row.
			sph.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//批准人输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (580+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("80"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "承办人";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//承办人

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("225"),Single.Parse( (580+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("140"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The Handler value uses base 580, 30 points below the Approver row, with the
			// identical offset, so the two rows stay 30 points apart at any input length.
			sph.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//承办人输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (610+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("80"),Single.Parse( "30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "填发人";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//填发人

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("225"),Single.Parse( (610+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("140"), 
				Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//填发人输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("170"),Single.Parse( (640+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("75"), 
				Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "填发时间";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//填发时间

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("235"),Single.Parse( (640+33*(pubfun.CountChunks(wtkjshcg[0],11)-1)+33*(pubfun.CountChunks(wtkjshcg[1],14)-1)+33*(pubfun.CountChunks(wtkjshcg[3],14)-1)+33*(pubfun.CountChunks(wtkjshcg[4],9)-1)+33*(pubfun.CountChunks(wtkjshcg[5],14)-1)+33*(pubfun.CountChunks(wtkjshcg[6],9)-1)+33*(pubfun.CountChunks(wtkjshcg[7],14)-1)).ToString()), Single.Parse("135"), 
				Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// IssueDate is passed with width 11 into a 135-point box at x 235, slightly right of
			// and narrower than the three signature values above it.
			sph.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//填发时间输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("215"),Single.Parse("765"), Single.Parse("100"), 
				Single.Parse("20"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// This footer is fixed at y 765 and does not move with the offsets. The frame ends at
			// y 750, so the footer sits just below the frame.
			sph.TextFrame.TextRange.Text = "第一联统一保存";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("11");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//第一联统一保存

			
			
			pubfun.CurrentProgressForm.ProgressValue=40;
			
			
			// GoTo with wdGoToPage and wdGoToAbsolute targets the page whose number is given in
			// count.
			object itemType = Word.WdGoToItem.wdGoToPage;
			object whichItem = Word.WdGoToDirection.wdGoToAbsolute;
			// Page 2 exists only because of the two page breaks inserted during setup.
			object count = 2;
			object position = 2;

			// GoTo moves the Selection itself and returns a Range, whose Start is kept in
			// location. The copy's boxes are added after this move, while the selection is on page
			// two.
			location=((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.GoTo(
				ref itemType, ref whichItem, ref count, ref position).Start;
			((Microsoft.Office.Interop.Word._Document)((_Application)wordApp.Application).ActiveDocument).Range(ref location,ref location);
			msoText = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 
			// Page two's frame is larger than page one's, 400 by 620 points at x 100, y 100, so it
			// ends at y 720. The text boxes inside mostly span x 110 to 490.
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("100"),Single.Parse( "100"), Single.Parse("400"), Single.Parse("620"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sph.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//外框
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "120"), Single.Parse("380"), Single.Parse("35"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Pages two and three repeat the header in larger type than page one: an 18-point bold
			// name and a 24-point bold title, in full-width 380-point boxes.
			sph.TextFrame.TextRange.Text = "示例市检察机关";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//院名

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "155"), Single.Parse("380"), Single.Parse("40"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "委 托 勘 检 书";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("24");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//委托勘检书

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "200"), Single.Parse("380"), Single.Parse("35"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The （副  本） subtitle appears only on page two. Page three leaves it out and moves its
			// remaining rows 30 points up.
			sph.TextFrame.TextRange.Text = "（副  本）";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//副本

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "235"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Here the rule is a run of dash characters in 18-point type rather than the hyphens
			// used on page one.
			sph.TextFrame.TextRange.Text = "————————————————————————";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//分割线

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "265"), Single.Parse("380"), Single.Parse("25"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The same DocumentNumber as on page one, right-aligned in a full-width box at y 265.
			sph.TextFrame.TextRange.Text = DocumentNumber;
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("12");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphRight;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//文号

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "320"), Single.Parse("140"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshzw[0] is followed by a full-width colon. Because Underline is applied to the
			// whole range, the colon is underlined along with the value.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[0],9)+"：";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//接受单位输入

			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "350"), Single.Parse("110"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Page two's body is a fixed grid of 30-point rows from y 320 to 560, and no row here
			// depends on CountChunks. A value longer than its box therefore gets no extra height.
			// The leading spaces indent the opening phrase.
			sph.TextFrame.TextRange.Text = "   本院侦查的";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//本院侦查的

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("215"),Single.Parse( "350"), Single.Parse("275"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Fill-in values sit in their own boxes between the fixed phrases, so each phrase and
			// each value keeps its x position whatever the value's length.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[1],20);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "380"), Single.Parse("30"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshzw[2] goes into a 30-point box at the start of the next line, with width 1
			// passed to pubfun.underline.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[2],1);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人单字

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("135"),Single.Parse( "380"), Single.Parse("80"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "一案，需对";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//一案，需对

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("210"),Single.Parse( "380"), Single.Parse("280"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshzw[3] finishes that line in a 280-point box at x 210, just after the fixed
			// phrase box that ends at x 215.
			sph.TextFrame.TextRange.Text =pubfun.underline(wtkjshzw[3],20);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪类型输入


			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "410"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The citation text runs across this full-width line and continues in the next box at
			// y 440.
			sph.TextFrame.TextRange.Text = "进行勘检，根据《中华人民共和国刑事诉讼法》第一百零一";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//进行勘检，根据《中华民共和国刑事诉讼法》第一百零一

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "440"), Single.Parse("120"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "条的规定，现委托";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//条的规定，现委托

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("225"),Single.Parse( "440"), Single.Parse("120"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// wtkjshzw[4] sits between the two fixed phrases on the same row, in the box from x
			// 225 to 345, with width 8.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[4],8);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//检委单位输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("340"),Single.Parse( "440"), Single.Parse("150"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "按下列要求进行勘检，";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//按下列要求进行勘检

			pubfun.CurrentProgressForm.ProgressValue=60;

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "470"), Single.Parse("245"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "请将结论送交我院。勘检要求：";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//请将结论送交我院。勘检要求1

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "500"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Indexes 5, 6 and 7 fill three full-width rows, one value per line, at y 500, 530 and
			// 560, each with width 28.
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[5],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求1输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "530"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[6],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求2输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "560"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[7],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求3输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("1470"),Single.Parse( "560"), Single.Parse("20"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "。";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//副本。

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("260"),Single.Parse( "600"), Single.Parse("200"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The date joins wtkjshzw[8], [9] and [10] with 年, 月 and 日, using the parts as given.
			// A null part concatenates as an empty string in C#.
			sph.TextFrame.TextRange.Text = wtkjshzw[8] + "年"+wtkjshzw[9]+"月"+wtkjshzw[10]+"日";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//副本日期


			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("250"),Single.Parse( "725"), Single.Parse("100"), Single.Parse("20"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Page two's footer is at y 725, just below its frame's lower edge at 720.
			sph.TextFrame.TextRange.Text = "第二联附卷";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("11");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//第二联附卷
			
			
			
			object itemType1 = Word.WdGoToItem.wdGoToPage;
			object whichItem1 = Word.WdGoToDirection.wdGoToAbsolute;
			// This is the same GoTo as for page two but with 3, so the Selection moves to the
			// start of page three before the last copy's boxes are added.
			object count1 = 3;
			object position1 = 3;

			object location1=((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.GoTo(
				ref itemType1, ref whichItem1, ref count1, ref position1).Start;
			((Microsoft.Office.Interop.Word._Document)((_Application)wordApp.Application).ActiveDocument).Range(ref location1,ref location1);
			msoText = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal; 
			// Page three reuses page two's frame and header geometry exactly.
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("100"),Single.Parse( "100"), Single.Parse("400"), Single.Parse("620"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			sph.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//外框
			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "120"), Single.Parse("380"), Single.Parse("35"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "示例市检察机关";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//院名

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "155"), Single.Parse("380"), Single.Parse("40"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "委 托 勘 检 书";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("24");
			sph.TextFrame.TextRange.Font.Bold =1;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//委托勘检书

			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "200"), Single.Parse("380"), Single.Parse("35"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Without a subtitle, the rule moves up to y 200 and the document number to 230. Every
			// body row on this page sits 30 points higher than on page two, for example 290
			// instead of 320 for the wtkjshzw[0] row.
			sph.TextFrame.TextRange.Text = "————————————————————————";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("18");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//分割线

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "230"), Single.Parse("380"), Single.Parse("25"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = DocumentNumber;
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("12");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphRight;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//文号

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "290"), Single.Parse("140"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[0],9)+"：";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//接受单位输入
			pubfun.CurrentProgressForm.ProgressValue=80;
			
			// The body from here repeats page two's sequence with the same inputs, widths and
			// fixed rows, shifted 30 points up: 320, 350, 380 and so on, down to the requirement
			// rows at 470, 500 and 530.
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "320"), Single.Parse("110"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "   本院侦查的";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//本院侦查的

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("215"),Single.Parse( "320"), Single.Parse("275"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text =pubfun.underline(wtkjshzw[1],20);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "350"), Single.Parse("30"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text =pubfun.underline(wtkjshzw[2],1);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪嫌疑人单字

			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("135"),Single.Parse( "350"), Single.Parse("80"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "一案，需对";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//一案，需对

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("210"),Single.Parse( "350"), Single.Parse("280"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text =pubfun.underline(wtkjshzw[3],20);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//犯罪类型输入


			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "380"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "进行勘检，根据《中华人民共和国刑事诉讼法》第一百零一";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//进行勘检，根据《中华民共和国刑事诉讼法》第一百零一

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "410"), Single.Parse("120"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "条的规定，现委托";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//条的规定，现委托

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("225"),Single.Parse( "410"), Single.Parse("120"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[4],8);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//检委单位输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("340"),Single.Parse( "410"), Single.Parse("150"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "按下列要求进行勘检，";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//按下列要求进行勘检

			
			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "440"), Single.Parse("245"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "请将结论送交我院。勘检要求：";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//请将结论送交我院。勘检要求1

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "470"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[5],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求1输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "500"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = pubfun.underline(wtkjshzw[6],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求2输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("110"),Single.Parse( "530"), Single.Parse("380"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text =pubfun.underline(wtkjshzw[7],28);
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("13");
			sph.TextFrame.TextRange.Underline=Word.WdUnderline.wdUnderlineSingle;
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//勘检要求3输入

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("1470"),Single.Parse( "530"), Single.Parse("20"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			sph.TextFrame.TextRange.Text = "。";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//句号

			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("260"),Single.Parse( "600"), Single.Parse("200"), Single.Parse("30"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// Same date composition as on page two, from the same three fields, and at the same y
			// of 600.
			sph.TextFrame.TextRange.Text = wtkjshzw[8] + "年"+wtkjshzw[9]+"月"+wtkjshzw[10]+"日";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("14");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//日期


			sph = wordDoc.Shapes.AddTextbox(msoText, Single.Parse("190"),Single.Parse( "725"), Single.Parse("300"), Single.Parse("20"), 
				ref Nothing);
			sph.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			sph.Select(ref Nothing);
			// The footer box on this page is 300 points wide from x 190, compared with the
			// 100-point footer box on page two.
			sph.TextFrame.TextRange.Text = "第三联送达受委托勘检单位（人员）";
			sph.TextFrame.TextRange.Font.Name = "宋体";
			sph.TextFrame.TextRange.Font.Size =Single.Parse("11");
			sph.TextFrame.TextRange.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphCenter;
			
			sph.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; 
//第三联送达
			pubfun.CurrentProgressForm.ProgressValue=100;
			}
			finally
			{
				// Abort runs on both the success and the failure path. Thread.Abort raises
				// ThreadAbortException inside the progress thread to end it.
				newthread.Abort();
			}
			// This is reached only when the try block finishes without an exception, because an
			// exception leaves the method straight after finally runs.
			System.Windows.Forms.MessageBox.Show("文书已生成");
			
		}
		
		/// <summary>
		/// Prints the generated document through this object's Word instance without closing
		/// anything, so savetofile or quit can still follow.
		/// </summary>
		public void printfile()
		{
			
		  
			// Background false keeps PrintOut waiting while Word prints, instead of returning at
			// once with printing still in progress.
			object background = false;
			// All other PrintOut arguments are Missing, so Word applies its own defaults for them.
			wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, 
        ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			
		}
		
		/// <summary>
		/// Saves to the path captured by liantoword, then closes the document and quits Word. After
		/// this call the object has no usable document or application left.
		/// </summary>
		public void savetofile()
		{	
			
			// Any existing file at the target path is deleted just before the save.
			if (System.IO.File.Exists((string)strFileName))
			System.IO.File.Delete((string)strFileName) ;
			// The format and other options are left as Missing, so Word decides the file format.
			// The path is used exactly as it was captured.
			wordDoc.SaveAs(ref strFileName , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, 
				ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// Close comes after SaveAs, so the document has no unsaved changes when it is closed.
			wordDoc.Close(ref Nothing, ref Nothing, ref Nothing );
			// Quit ends this object's Word application, and no method here starts another one.
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
			
		}
		/// <summary>
		/// An alternative ending to savetofile that drops the document unsaved and quits Word. Both
		/// methods close wordDoc and quit wordApp, so only one of them should end an instance.
		/// </summary>
		public void quit()
		{
			// wdDoNotSaveChanges makes Close discard the generated pages instead of saving them.
			object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
			wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing );
			// Word is quit only after the document has been closed without saving.
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
			
		}
		
		
	}
}
