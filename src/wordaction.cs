/*
 * Two near-identical classes each start a hidden Word application with one empty document in the
 * constructor, and liantoword fills it through Word COM interop. Filling sets up the page and
 * centred footer page numbers, adds two bold centred heading lines and the document number, then
 * adds each body paragraph returned by pubfun.getpara, and finally the date. While this runs, a
 * progress window is driven from a second thread through pubfun.CurrentProgressForm. Afterwards
 * the caller prints with printfile, or ends with savetofile or CloseAndQuit; both of those close
 * the document and quit Word, so the object cannot be reused. The classes differ only in default
 * file name, second heading text and the date paragraph's indent.
 */
using System;
using System.Drawing;
using System.Reflection;
using Microsoft.Office.Interop.Word;
namespace wordop
{
	public class SentencingRecommendation
	{
		/// <summary>
		/// Backs the filename property; liantoword copies it into strFileName, because SaveAs takes
		/// the name as a ref object.
		/// </summary>
		private string FileName;
		/// <summary>
		/// Assigned only in liantoword, so savetofile uses the name as it stood when the document
		/// was built; renaming later has no effect.
		/// </summary>
		private object strFileName;
		//用于获得实例
		private ApplicationClass wordApp; 
		//用于操作word文档
		private Document wordDoc;
		//用于操作word文档的内容
		private Selection MySelection;
		//用于获得word文档的各种范围：比如段落，句子，
		private Range MyRange;
		object location;
		/// <summary>
		/// Holds Missing.Value and is passed by ref for every optional COM argument, so Word
		/// applies its own default for each.
		/// </summary>
		object Nothing;
		//正文、日期、文号
		public string Body;
		public string Date;
		public string DocumentNumber;
		public SentencingRecommendation()
		{
			// Must be set before Documents.Add, which receives it for all four optional arguments.
			Nothing = System.Reflection.Missing.Value;
			wordApp = new ApplicationClass();
			wordApp.Visible = false;
			wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			filename="量刑建议书";
			Body="";
			Date="";
			DocumentNumber="";
		}
		public string filename
		{	get{return FileName;}set {FileName=value;}}
		//输出word
		public void liantoword() 
		{		
			// Captures the current name for savetofile.
			strFileName = filename;
			pubfun.CurrentProgressForm= new showjincheng();
			// Turns off the WinForms cross-thread check, so the ProgressValue writes made below
			// from this thread are not rejected.
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			System.Threading.Thread progressThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
			progressThread.Start();
			// The finally aborts the progress thread even if a Word call throws; on success Abort
			// runs twice, once inside the try and once in the finally.
			try {
			//设置页边距
			wordApp.Selection.PageSetup.LeftMargin=wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.Selection.PageSetup.RightMargin=wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
			wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
			wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
			wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
			wordApp.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle =WdLineStyle.wdLineStyleNone;
			//插入页码
			object field = WdFieldType.wdFieldPage;//这是一个对象，表明你插入的是一个页码.
			// Page numbers are added through Sections[1].Footers directly, not through the current
			// seek view.
			wordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
			//设置页码格式
			object ali=WdPageNumberAlignment.wdAlignPageNumberCenter;
			// True puts a page number on the first page as well.
			object objIsFirstPage=true;
			ali=WdPageNumberAlignment.wdAlignPageNumberCenter;//对齐方式居中
			wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref ali, ref objIsFirstPage);
			wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle=WdPageNumberStyle.wdPageNumberStyleArabicFullWidth ;//全角阿拉伯数字
			int height=(int)wordApp.Selection.PageSetup.PageHeight ;
			int width=(int)wordApp.Selection.PageSetup.PageWidth;
			
			// Progress goes to 10 after page setup, 25 after the document number and 100 at the
			// end.
			pubfun.CurrentProgressForm.ProgressValue = 10; 
			//正文开始
			//加入标题
			Paragraph paragraph =wordDoc.Paragraphs.Add(ref Nothing);
			paragraph.Range.Text="山阴县人民检察院";
			paragraph.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphCenter;
			paragraph.Range.Font.Name="黑体";
			paragraph.Range.Font.Size=22;
			paragraph.Range.Font.Bold=1;
			paragraph.Format .SpaceAfter=5;
			paragraph.Range.InsertParagraphAfter();
			//加入标题
			Paragraph paragraph2 =wordDoc.Paragraphs.Add(ref Nothing);
			paragraph2.Range.Text="量刑建议书";
			paragraph2.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphCenter;
			paragraph2.Range.Font.Name="黑体";
			paragraph2.Range.Font.Size=22;
			paragraph2.Range.Font.Bold=1;
			paragraph2.Format .SpaceAfter=15;
			paragraph2.Range.InsertParagraphAfter();
			//加入文号
			Paragraph paragraph3=wordDoc.Paragraphs.Add(ref Nothing);
			paragraph3.Range.Text=DocumentNumber;
			pubfun.CurrentProgressForm.ProgressValue = 25; 
			paragraph3.Range.Font.Name="宋体";
			paragraph3.Range.Font.Size=12;
			paragraph3.Range.Font.Bold=0;
			// CharacterUnitFirstLineIndent is counted in character widths, so 19 pushes the number
			// far to the right.
			paragraph3.Format .CharacterUnitFirstLineIndent=19F;
			paragraph3.Range.InsertParagraphAfter();
			//加入正文
			string[] nra=pubfun.getpara(Body.Trim());
			int nrl=pubfun.len;
			for(int i = 0;i<nrl;i++)
			{

				Paragraph nrp =wordDoc.Paragraphs.Add(ref Nothing);
				nrp.Range.Text=nra[i].Trim();
				nrp.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
				nrp.Range.Font.Size=16;
				nrp.Range.Font.Name="仿宋_GB2312";
				// Range.Text read back ends with the paragraph mark, so it is trimmed before being
				// compared.
				if (nrp.Range.Text.Trim()=="此致" )
				{
					// Replaces the two-character salutation with a spaced form and indents it 6
					// characters.
					nrp.Range.Text="此    致";
					nrp.Format.CharacterUnitFirstLineIndent=6F;
				}
				else if (nrp.Range.Text.Trim()=="山阴县人民法院" )
				{
					nrp.Format .CharacterUnitFirstLineIndent=5F;
				}
				else if (nrp.Range.Text.ToString ().Trim ().Length>=2&&nrp.Range.Text.Substring(0,2)=="二〇")
				{
					nrp.Format .CharacterUnitFirstLineIndent=20F;
				}
				else
				{
					// Any other body paragraph gets a two-character first-line indent.
					nrp.Format .CharacterUnitFirstLineIndent=2F;
				}
				nrp.Range.InsertParagraphAfter();
			}
			//签署日期
			Paragraph ssjp =wordDoc.Paragraphs.Add(ref Nothing);
			ssjp.Range.Text=Date;
			ssjp.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
			ssjp.Range.Font .Name ="仿宋_GB2312";
			ssjp.Range.Font.Size=16;
			// Date indent is 17 here; SupportLawsuitOpinion uses 19.
			ssjp.Format .CharacterUnitFirstLineIndent=17F;
			ssjp.Range.InsertParagraphAfter();
			pubfun.CurrentProgressForm.ProgressValue = 100; 
			progressThread.Abort();
			} finally { progressThread.Abort(); }
		}
		//打印文件
		public void printfile()
		{
			// With Background false, PrintOut finishes spooling before it returns, so closing Word
			// right after is not cut short.
			object background = false;
			// Prints Word's active document, the one built by liantoword.
			wordApp.PrintOut (ref background, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing);
		}
		//保存word文档
		public void savetofile()
		{
			// Saves under strFileName, which stays null unless liantoword ran first. Then it
			// closes the document and quits Word, so no later call on this object can work.
			wordDoc.SaveAs(ref strFileName, ref Nothing,ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			wordDoc.Close(ref Nothing, ref Nothing,ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
		//退出程序的代码
		public void CloseAndQuit()
		{
			// Closes without saving, throwing away everything liantoword built.
			object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
			wordDoc.Close(ref saveChanges, ref Nothing,ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);				
		}
	}
	/// <summary>
	/// Same flow as SentencingRecommendation; only the default file name, the second heading and
	/// the date indent differ.
	/// </summary>
	public class SupportLawsuitOpinion
	{
		private string FileName;
		private object strFileName;
		//用于获得实例
		private ApplicationClass wordApp; 
		//用于操作word文档
		private Document wordDoc;
		//用于操作word文档的内容
		private Selection MySelection;
		//用于获得word文档的各种范围：比如段落，句子，
		private Range MyRange;
		object location;
		object Nothing;
		//正文、日期、文号
		public string Body;
		public string Date;
		public string DocumentNumber;
		public SupportLawsuitOpinion()
		{
			Nothing = System.Reflection.Missing.Value;
			wordApp = new ApplicationClass();
			wordApp.Visible = false;
			wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			filename="支持起诉意见书";
			Body="";
			Date="";
			DocumentNumber="";
		}
		public string filename
		{	get{return FileName;}set {FileName=value;}}
		//输出word
		public void liantoword() 
		{		
			// Captures the name for savetofile, as in the other class.
			strFileName = filename;
			pubfun.CurrentProgressForm= new showjincheng();
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			System.Threading.Thread progressThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
			progressThread.Start();
			// As above, the finally aborts the progress thread on both success and failure.
			try {
			//设置页边距
			wordApp.Selection.PageSetup.LeftMargin=wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.Selection.PageSetup.RightMargin=wordApp.CentimetersToPoints(float.Parse("2"));
			wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
			wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
			wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
			wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
			wordApp.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle =WdLineStyle.wdLineStyleNone;
			//插入页码
			object field = WdFieldType.wdFieldPage;//这是一个对象，表明你插入的是一个页码.
			wordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
			//设置页码格式
			object ali=WdPageNumberAlignment.wdAlignPageNumberCenter;
			object objIsFirstPage=true;
			ali=WdPageNumberAlignment.wdAlignPageNumberCenter;//对齐方式居中
			wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref ali, ref objIsFirstPage);
			wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle=WdPageNumberStyle.wdPageNumberStyleArabicFullWidth ;//全角阿拉伯数字
			int height=(int)wordApp.Selection.PageSetup.PageHeight ;
			int width=(int)wordApp.Selection.PageSetup.PageWidth;
			
			pubfun.CurrentProgressForm.ProgressValue = 10; 
			//正文开始
			//加入标题
			Paragraph paragraph =wordDoc.Paragraphs.Add(ref Nothing);
			paragraph.Range.Text="山阴县人民检察院";
			paragraph.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphCenter;
			paragraph.Range.Font.Name="黑体";
			paragraph.Range.Font.Size=22;
			paragraph.Range.Font.Bold=1;
			paragraph.Format .SpaceAfter=5;
			paragraph.Range.InsertParagraphAfter();
			//加入标题
			Paragraph paragraph2 =wordDoc.Paragraphs.Add(ref Nothing);
			paragraph2.Range.Text="支持起诉意见书";
			paragraph2.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphCenter;
			paragraph2.Range.Font.Name="黑体";
			paragraph2.Range.Font.Size=22;
			paragraph2.Range.Font.Bold=1;
			paragraph2.Format .SpaceAfter=15;
			paragraph2.Range.InsertParagraphAfter();
			//加入文号
			Paragraph paragraph3=wordDoc.Paragraphs.Add(ref Nothing);
			paragraph3.Range.Text=DocumentNumber;
			pubfun.CurrentProgressForm.ProgressValue = 25; 
			paragraph3.Range.Font.Name="宋体";
			paragraph3.Range.Font.Size=12;
			paragraph3.Range.Font.Bold=0;
			paragraph3.Format .CharacterUnitFirstLineIndent=19F;
			paragraph3.Range.InsertParagraphAfter();
			//加入正文
			string[] nra=pubfun.getpara(Body.Trim());
			int nrl=pubfun.len;
			for(int i = 0;i<nrl;i++)
			{

				Paragraph nrp =wordDoc.Paragraphs.Add(ref Nothing);
				nrp.Range.Text=nra[i].Trim();
				nrp.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
				nrp.Range.Font.Size=16;
				nrp.Range.Font.Name="仿宋_GB2312";
				// The trailing paragraph mark is trimmed before matching, and the same indent
				// rules apply as in SentencingRecommendation.
				if (nrp.Range.Text.Trim()=="此致" )
				{
					nrp.Range.Text="此    致";
					nrp.Format.CharacterUnitFirstLineIndent=6F;
				}
				else if (nrp.Range.Text.Trim()=="山阴县人民法院" )
				{
					nrp.Format .CharacterUnitFirstLineIndent=5F;
				}
				else if (nrp.Range.Text.ToString ().Trim ().Length>=2&&nrp.Range.Text.Substring(0,2)=="二〇")
				{
					nrp.Format .CharacterUnitFirstLineIndent=20F;
				}
				else
				{
					nrp.Format .CharacterUnitFirstLineIndent=2F;
				}
				nrp.Range.InsertParagraphAfter();
			}
			//签署日期
			Paragraph ssjp =wordDoc.Paragraphs.Add(ref Nothing);
			ssjp.Range.Text=Date;
			ssjp.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
			ssjp.Range.Font .Name ="仿宋_GB2312";
			ssjp.Range.Font.Size=16;
			// Date indent 19, two characters more than in SentencingRecommendation.
			ssjp.Format .CharacterUnitFirstLineIndent=19F;
			ssjp.Range.InsertParagraphAfter();
			pubfun.CurrentProgressForm.ProgressValue = 100; 
			progressThread.Abort();
			} finally { progressThread.Abort(); }
		}
		//打印文件
		public void printfile()
		{
			object background = false;
			wordApp.PrintOut (ref background, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,ref Nothing);
		}
		//保存word文档
		public void savetofile()
		{
			// Needs liantoword to have run so strFileName is set; after quitting Word this object
			// is finished.
			wordDoc.SaveAs(ref strFileName, ref Nothing,ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
			wordDoc.Close(ref Nothing, ref Nothing,ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}
		//退出程序的代码
		public void CloseAndQuit()
		{
			// Discards the document unsaved and ends the Word instance.
			object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
			wordDoc.Close(ref saveChanges, ref Nothing,ref Nothing);
			wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);				
		}
	}
}
