/*
 * Builds a three-part Word notice through Office interop. The constructor starts a hidden Word
 * instance with one blank document. liantoword splits the two input strings with
 * pubfun.SplitPipeFields and inserts two page breaks. It then places text boxes at fixed positions
 * on each of three pages: a stub, a second part and a third part, each ending with its own footer
 * label. A separate thread started through pubfun shows progress while the boxes are drawn, and a
 * finally block stops it. After liantoword the caller prints with printfile and saves with
 * savetofile, or discards with quit; savetofile and quit both close the document and shut Word
 * down, and every method shares the wordApp/wordDoc pair and the Nothing placeholder for omitted
 * COM arguments.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
	/// <summary>
	/// Holds one Word application and one document for its whole life. The public string fields are
	/// inputs and must be set before liantoword runs, because that method reads them while drawing.
	/// </summary>
	public class WordDocumentGenerator
	{
		//定义成员变量
		private string FileName;
		/// <summary>
		/// Object copy of the save path, needed because SaveAs takes its file name by ref as
		/// object. It is only assigned in liantoword, so savetofile depends on liantoword having
		/// run first.
		/// </summary>
		private object strFileName;
		/// <summary>
		/// Word instance created in the constructor and shut down by savetofile or quit. Every
		/// drawing, printing and saving call goes through it.
		/// </summary>
		private Word.ApplicationClass wordApp;
		/// <summary>
		/// The single document added in the constructor. All text boxes go into its Shapes
		/// collection, and it is the file that savetofile writes.
		/// </summary>
		private Word.Document wordDoc;
		private Word.Selection MySelection;
		private Word.Range MyRange;
		/// <summary>
		/// GoTo target kind for the page-2 jump in liantoword. It is passed by ref, so it has to be
		/// an object variable rather than a bare enum value.
		/// </summary>
		Object what;
		/// <summary>
		/// Holds Missing.Value once the constructor runs, and is passed by ref for every optional
		/// COM argument so that Word applies its own default.
		/// </summary>
		Object Nothing;
		/// <summary>
		/// Stub-page fields. liantoword replaces this array with the split accusationText, which
		/// must yield at least five entries because indexes 0 to 4 are read.
		/// </summary>
		private string[] jdscg;//简单程序参数
		/// <summary>
		/// Fields for the second and third parts. liantoword replaces this array with the split
		/// notificationText, which must yield at least seven entries because indexes 0 to 6 are
		/// read.
		/// </summary>
		private string[] jdsfb;//简单程序法表参数
		//基本常量应用属性
		public string accusationText;//常规内容
		/// <summary>
		/// Split into jdsfb. Its first seven fields fill the salutation, the received-from text,
		/// the case text and the date on both later parts.
		/// </summary>
		public string notificationText;//法表内容
		/// <summary>
		/// These stub values default to empty strings, so they are never null when the signer rows
		/// read them.
		/// </summary>
		public string Approver = "";//批准人
		public string Handler = "";//承办人
		public string Issuer = "";//填发人
		/// <summary>
		/// Printed as one value through pubfun.underline. Unlike the date on the later parts, it is
		/// not assembled from separate fields.
		/// </summary>
		public string IssueDate = "";//填发时间
		/// <summary>
		/// Printed unchanged and right-aligned on all three pages; an empty value leaves those
		/// boxes blank.
		/// </summary>
		public string DocumentNumber = "";//文号
		/// <summary>
		/// Relative to the application's startup folder. liantoword overwrites this field with the
		/// combined path when it is non-empty, and an empty value skips the seal picture on both
		/// later parts.
		/// </summary>
		public string SealImagePath = "";//院章位置
		//构造函数
		public WordDocumentGenerator()
		{
			// Must be assigned before Documents.Add below, which receives it for all four optional
			// arguments.
			Nothing = Missing.Value;
			//实例word类
			wordApp = new Word.ApplicationClass();
			// Word runs hidden, so the document is only seen once it is printed or saved and
			// opened elsewhere.
			wordApp.Visible = false;
			// With all four arguments omitted, Word creates a blank document from its default
			// template.
			wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建一个文件;
			// Default save path used when the caller never sets filename.
			FileName = "test";
			// Placeholder arrays; liantoword replaces both references with the split results
			// before any index is read.
			jdscg = new string[8];
			jdsfb = new string[18];
		}
		//基本属性
		public string filename
		{
			// The value reaches strFileName only when liantoword starts, so changing it after that
			// call does not affect savetofile.
			get { return (FileName); }
			set { FileName = value; }
		}
		//写入word
		public void liantoword()
		{
			// Captures the path at this moment; savetofile later reads this object, not the
			// property.
			strFileName = filename;//获取保存路径
			// A fresh progress form is created on each call and stored in pubfun. The thread
			// started below and the ProgressValue updates in this method both reach it there.
			pubfun.CurrentProgressForm = new showjincheng();//新建进度窗口
			Control.CheckForIllegalCrossThreadCalls = false;
			// Runs the progress display on its own thread while this thread blocks on Word calls.
			// The try/finally that follows stops that thread even when a Word call throws.
			System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
			t.Start();
			try
			{
			// Both arrays now have whatever length the split produces, so the fixed indexes read
			// later need enough fields in each input string.
			jdscg = pubfun.SplitPipeFields(accusationText);//切片常规参数
			jdsfb = pubfun.SplitPipeFields(notificationText);//切片法表参数
			// Builds the picture path from the startup folder; for example, a value seal.png
			// becomes StartupPath followed by a backslash and seal.png. An empty value stays empty
			// and later disables both seal blocks.
			if (SealImagePath.Length != 0) SealImagePath = System.Windows.Forms.Application.StartupPath +"\\"+ SealImagePath;//初始化院章
			// Progress goes 5, 20, 40, 60, 80 and 100 through the method, one step per block of
			// boxes.
			pubfun.CurrentProgressForm.ProgressValue =5;
			// Two centimetres becomes about 56.7 points through CentimetersToPoints; the same
			// applies to the right margin.
			wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//左间距
			wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//右间距
			wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//横向窗体
			// A4 portrait is about 595 by 842 points, and all the hard-coded box coordinates below
			// lie inside that area.
			wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;//纸张
			wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//方向为纵向
			int pageheigth = (int)wordApp.Selection.PageSetup.PageHeight;//获取文档高度
			int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;//获取文档宽度
			//新建一页
			object pageBreak = Word.WdBreakType.wdPageBreak;
			// The steps that follow run twice: type a paragraph, collapse to the end, insert a
			// page break, then jump back to position 0. That leaves two breaks and so three pages
			// before any box is drawn, and the GoTo calls for pages 2 and 3 rely on those pages
			// existing. Collapsing first keeps an existing selection from being replaced by the
			// break.
			object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
			((Word._Application)wordApp.Application).Selection.TypeParagraph();
			((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
			((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
			((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
			((Word._Application)wordApp.Application).Selection.TypeParagraph();//创建新行
			//存根
			((Word._Application)wordApp.Application).Selection.Collapse(ref collapseEnd);//取消选择行
			((Word._Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);//插入分页符
			((Word._Application)wordApp.Application).Selection.SetRange(0, 0);
			// Reused for every text box. Each box is created, sent behind text, selected and
			// styled through this variable before the next AddTextbox replaces it.
			Word.Shape newshape;
			Microsoft.Office.Core.MsoTextOrientation myOrientation = new Microsoft.Office.Core.MsoTextOrientation();
			// Every box in the method is created with this horizontal orientation.
			myOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
			// Outer frame of the stub: 220 wide and 620 tall starting at (160, 100), so its bottom
			// edge is at 720, just above the footer label at 725. It is drawn with a single solid
			// border, while the text boxes after it hide their outlines.
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 160, 100, 220, 620, ref Nothing);
			// Sending the box behind text stops it from pushing document text aside; the same call
			// follows every AddTextbox in the method.
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			// Selecting a box also moves Word's selection onto it. The seal blocks rely on this
			// when they read Selection.Range right after selecting their empty box.
			newshape.Select(ref Nothing);
			newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//添加第一行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 180, 120, 190, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "示例单位";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			// Hiding the outline makes the box read as plain text on the page.
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第二行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 180, 150, 190, 70);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "委托诉讼代理人\n告 知 书";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第三行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 180, 230, 190, 20);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// Fixed caption just under the heading, at top 230 and 12 points.
			newshape.TextFrame.TextRange.Text = "（存 根）";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 12;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第四行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 165, 255, 200, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// A row of hyphens serves as the divider. The box is 200 wide starting at 165,
			// slightly wider than the other rows.
			newshape.TextFrame.TextRange.Text = "--------------------------------------";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 12;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第五行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 180, 275, 190, 20);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = DocumentNumber;
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 12;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//字体向右
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加案由
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 310, 50, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "案由";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加案由
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 215, 310, 160, 33 * (pubfun.CountChunks(jdscg[0], 11)));
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// Uses the same 11 that sizes the box above, so the text and the box height are based
			// on the same width parameter.
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdscg[0], 11);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			// The underline covers the whole text range of the box, whatever pubfun.underline
			// returned.
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第8行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 340 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 100, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "犯罪嫌疑人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第9行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 260, 340 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 110, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdscg[1], 7);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第10行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 370 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 65, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "被害人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第11行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 225, 370 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 140, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdscg[2], 10);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第12行
			pubfun.CurrentProgressForm.ProgressValue = 20;
			// This label and the one below form a two-line caption. Only the second line, at base
			// 430, gets a value box, filled from jdscg[3].
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 400 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 150, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "被害人法定代理人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第13行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 430 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 100, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "或者其近亲属";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第14行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 265, 430 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 100, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// Count 6 pairs with this 100-wide box; each underline call passes its own literal
			// count next to its own box width.
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdscg[3], 6);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第15行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 460 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 160, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "附带民事诉论当事人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第16行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 490 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 120, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "及其法定代理人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第17行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 285, 490 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 85, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// jdscg[4] is the highest stub index read, so the split accusationText needs at least
			// five fields. Count 5 goes with the narrowest value box, 85 wide.
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdscg[4], 5);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第18行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 520 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 65, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "批准人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加批准人
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 225, 520 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 140, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// An empty Approver still produces a box, holding whatever pubfun.underline returns
			// for an empty string.
			newshape.TextFrame.TextRange.Text = pubfun.underline(Approver, 11);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第20行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 550 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 65, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "承办人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加承办人
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 225, 550 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 140, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第22行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 580 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 65, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "填发人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加填发人
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 225, 580 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 140, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第24行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 170, 610 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 75, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "填发时间";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加填发时间
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 235, 610 + 33 * (pubfun.CountChunks(jdscg[0], 11) - 1), 135, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//插入第一联
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 230, 725, 100, 20);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "第一联统一保存";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 11;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Stub complete; the next block draws page 2.
			pubfun.CurrentProgressForm.ProgressValue = 40;
			//***********新建一页
			what = Word.WdGoToItem.wdGoToPage;
			Object direction = Word.WdGoToDirection.wdGoToAbsolute;
			Object count = 2;
			Object name = 2;
			// GoTo moves the selection itself and returns a range whose Start is the page's first
			// character position.
			object pageStart = ((Word._Application)wordApp.Application).Selection.GoTo(ref what, ref direction, ref count, ref name).Start;
			((Word._Document)(((Word._Application)wordApp.Application).ActiveDocument)).Range(ref pageStart, ref pageStart);
			myOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
			// Frame of the second part: 400 by 620 at (100, 100), wider than the stub's, with its
			// bottom edge again at 720.
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 100, 100, 400, 620, ref Nothing);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//添加第一行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 120, 380, 35);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "示例单位";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第二行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 155, 380, 40);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "委托诉讼代理人告知书";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 24;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第三行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 200, 380, 35);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// This copy label appears only on the second part. The third part leaves it out, so
			// its rows from the divider down start 30 points higher.
			newshape.TextFrame.TextRange.Text = "（副  本）";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第四行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 235, 380, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// The divider uses full-width dashes at 18 points to span the wider frame.
			newshape.TextFrame.TextRange.Text = "————————————————————————";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第五行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 265, 380, 25);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = DocumentNumber;
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 12;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//字体向右
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第六行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 320, 180, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[0], 9) + "：";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第七行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 350, 120, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "   我院已收到";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第八行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 210, 350, 170, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[1], 11);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第九行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 375, 350, 115, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "移送审查起诉的";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十行
			pubfun.CurrentProgressForm.ProgressValue = 60;
			// jdsfb[2] and jdsfb[3] are joined with no separator before padding with count 21;
			// fields AB and CD become ABCD.
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 380, 300, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[2]+jdsfb[3], 21);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十一行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 400, 380, 90, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "一案的案件";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十二行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 410, 390, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "材料。根据《中华人民共和国刑事诉讼法》第四十条的规定，现";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十三行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 440, 380, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "告知你有权委托诉讼代理人。";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十四行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 245, 600, 200, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = jdsfb[4] + "年" + jdsfb[5] + "月" + jdsfb[6] + "日";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十五行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 285, 650, 150, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "（院印）";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//插入院章
			if (SealImagePath.Length != 0)
			{
				// Empty 160-by-160 box over the date and seal caption. It is selected next, and
				// the picture below goes in at the selection's range.
				newshape = wordDoc.Shapes.AddTextbox(myOrientation, 310, 515, 160, 160, ref Nothing);
				newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				newshape.Select(ref Nothing);
				newshape.TextFrame.TextRange.Text = "";
				newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
				newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				// LinkToFile false with SaveWithDocument true embeds the picture, so the saved
				// file does not need the image path afterwards.
				object LinkToFile = false, SaveWithDocument = true, Anchor = ((Word._Application)wordApp.Application).Selection.Range;
				((Word._Document)wordDoc).InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref Anchor);//插入院章
			}
			//添加第二联
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 220, 725, 150, 20);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "第二联附卷";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 11;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//****************写入第三页公诉副本******************************************
			//***********新建一页
			Object what2 = Word.WdGoToItem.wdGoToPage;
			Object direction2 = Word.WdGoToDirection.wdGoToAbsolute;
			Object count2 = 3;
			Object name2 = 3;
			// This is the same GoTo pattern as for the second part, with name2 = 3 instead of 2.
			// The returned Start again becomes a zero-length position.
			object pageStart2 = ((Word._Application)wordApp.Application).Selection.GoTo(ref what2, ref direction2, ref count2, ref name2).Start;
			((Word._Document)(((Word._Application)wordApp.Application).ActiveDocument)).Range(ref pageStart2, ref pageStart2);
			myOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
			// Frame of the third part, the same size and position as the second part's.
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 100, 100, 400, 620, ref Nothing);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
			newshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
			//添加第一行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 120, 380, 35);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "示例单位";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第二行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 155, 380, 40);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "委托诉讼代理人告知书";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 24;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第三行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 200, 380, 35);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// The divider takes the place of the copy label at top 200. From here every row is 30
			// points higher than on the second part; the document number is at 235 instead of 265.
			newshape.TextFrame.TextRange.Text = "————————————————————————";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 18;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第四行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 110, 235, 380, 25);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			// Bold here, unlike the document number on the other two pages.
			newshape.TextFrame.TextRange.Text = DocumentNumber;
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 12;
			newshape.TextFrame.TextRange.Font.Bold = 1;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//字体右
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第六行
			pubfun.CurrentProgressForm.ProgressValue = 80;
			// Salutation at 290 against 320 on the second part. The following rows continue at
			// 320, 350, 380 and 410.
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 290, 180, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[0], 9) + "：";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第七行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 320, 120, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "   我院已收到";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第八行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 210, 320, 170, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[1], 11);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第九行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 375, 320, 115, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "移送审查起诉的";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 350, 300, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = pubfun.underline(jdsfb[2] + jdsfb[3], 21);
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 13;
			newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;//下划线
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十一行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 400, 350, 90, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "一案的案件";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十二行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 380, 390, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "材料。根据《中华人民共和国刑事诉讼法》第四十条的规定，现";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十三行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 105, 410, 380, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "告知你有权委托诉讼代理人。";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//字体向左
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十四行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 245, 600, 200, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = jdsfb[4] + "年" + jdsfb[5] + "月" + jdsfb[6] + "日";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//添加第十五行
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 285, 650, 150, 30);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "（院印）";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 14;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			//插入院章
			if (SealImagePath.Length != 0)
			{
				// Same seal block as on the second part. SealImagePath already holds the combined
				// path, so it is not prefixed again.
				newshape = wordDoc.Shapes.AddTextbox(myOrientation, 310, 515, 160, 160, ref Nothing);
				newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
				newshape.Select(ref Nothing);
				newshape.TextFrame.TextRange.Text = "";
				newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
				newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
				// These locals are declared inside the if block, so their names can match the
				// second part's without clashing.
				object LinkToFile = false, SaveWithDocument = true, Anchor = ((Word._Application)wordApp.Application).Selection.Range;
				((Word._Document)wordDoc).InlineShapes.AddPicture(SealImagePath, ref LinkToFile, ref SaveWithDocument, ref Anchor);//插入院章
			}
			//添加第三联
			newshape = wordDoc.Shapes.AddTextbox(myOrientation, 220, 725, 150, 20);
			newshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
			newshape.Select(ref Nothing);
			newshape.TextFrame.TextRange.Text = "第三联送达被告知人";
			newshape.TextFrame.TextRange.Font.Name = "宋体";
			newshape.TextFrame.TextRange.Font.Size = 11;
			newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//字体居中
			newshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			// Final progress value, set just before the finally block stops the progress thread.
			pubfun.CurrentProgressForm.ProgressValue = 100;
			}
			finally
			{
			// The progress thread is stopped here after the value reaches 100, or when an earlier
			// step throws.
			t.Abort();
			}
			// Reached only when every drawing step succeeded; an exception passes through the
			// finally block and skips this message.
			MessageBox.Show("文书已生成");
		}
		//打印文档
		public void printfile()
		{
			// false makes PrintOut wait until Word has finished handling the job instead of
			// returning while printing goes on in the background.
			object background = false;
			// Prints through the application object. The constructor's document is the only one
			// this class opens, so that document is what gets printed.
			wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
		}
		//保存文档
		public void savetofile()
		{
			// Deletes any file already at the path before SaveAs writes a new one. The path comes
			// from liantoword, so that method must have run first.
			if (File.Exists((string)strFileName)) File.Delete((string)strFileName);//如果文件在存在则删除
			// All format and option arguments are omitted, leaving Word's defaults.
			wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			// Closing the document and quitting Word ends the session, so this object cannot draw,
			// print or save again afterwards.
			wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
		//退出word
		public void quit()
		{
			// Closes without saving and without a prompt, dropping every shape liantoword drew,
			// then quits Word. Like savetofile, this ends the session.
			object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
			wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
	}
}
