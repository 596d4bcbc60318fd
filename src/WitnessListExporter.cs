/*
 * Drives Word through COM interop to build a witness list on A4 portrait pages, each with a
 * heading and a six-column table of one header row plus nine witness rows. The constructor opens a
 * visible Word window with a blank document and sets a default file name. liantoword copies the
 * six public arrays into total, draws page one's heading as floating text boxes, and builds each
 * later page's heading from ordinary paragraphs before adding a new table. A second thread shows a
 * progress form while the pages are built. printfile, savetofile and quit all act on the same
 * wordApp and wordDoc, and savetofile and quit both end the Word session.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Microsoft.Office.Interop.Word;  
using Microsoft.Office.Core;   

namespace wordop
{
    /// <summary>
    /// Builds the witness list in a live Word instance. Fill the witness arrays and case fields,
    /// call liantoword, then either printfile, savetofile or quit. Nine witnesses fit on a page,
    /// and each further nine get a page of their own.
    /// </summary>
    public class WitnessListExporter
    {
        /// <summary>
        /// Backing field for the filename property; the constructor sets it to the default document
        /// title.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Held as object because SaveAs takes its file name by ref object; only liantoword assigns
        /// it, so savetofile depends on liantoword having run first.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed by ref for every optional COM argument, so Word uses its
        /// own default there.
        /// </summary>
        private object Nothing;
        
        /// <summary>
        /// Each of the six arrays has pubfun.row entries, and liantoword reads every index from 0
        /// to pubfun.row - 1.
        /// </summary>
        public string[] SerialNumbers=new string[pubfun.row];
        public string[] WitnessNames= new string[pubfun.row];
        public string[] WitnessGenders= new string[pubfun.row];
        public string[] WitnessAges= new string[pubfun.row];
        public string[] WitnessEthnicities= new string[pubfun.row];
        public string[] WitnessWorkUnits= new string[pubfun.row];
        /// <summary>
        /// The first index picks the column (0 serial number through 5 address or work unit), and
        /// the second picks the witness, so total[j, k] fills column j + 1 of witness k's row.
        /// </summary>
        public string[,] total = new string[6, pubfun.row];

        public string CaseNumber="";
        public string CaseCause = "";
        public string DefendantName = "";
        public string ProcuratorateName = "";

       

        public WitnessListExporter()
        {
          

            // Must be set before Documents.Add, which receives it for all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            filename = "提起公诉案件证人名单";

            CaseNumber = "";
            CaseCause = "";
            DefendantName = "";
            ProcuratorateName = "";
        }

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
     
        public void liantoword()
        {
            // Takes a copy of the name at this point, so setting filename after this call does not
            // change the path savetofile uses.
            strFileName=filename;

            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the cross-thread check so the progress form's controls can be updated from
            // this thread, which is not the one running the form.
            showjincheng.CheckForIllegalCrossThreadCalls = false;
            // The progress form runs on its own thread while this thread makes the long series of
            // COM calls.
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            try
            {


            // CentimetersToPoints converts 2 cm into about 56.7 points, the unit PageSetup
            // expects.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//左边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//右边距
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//水平滚动条
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//纵向
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;//纸张高
            int pagewidth=(int )wordApp.Selection.PageSetup.PageWidth;//纸张宽

            // Gathers the six arrays into total so both fill loops below can index every column
            // the same way.
            for (int i = 0; i < pubfun.row; i++)
            {
                total[0, i] = SerialNumbers[i];
                total[1, i] = WitnessNames[i];
                total[2, i] = WitnessGenders[i];
                total[3, i] = WitnessAges[i];
                total[4, i] = WitnessEthnicities[i];
                total[5, i] = WitnessWorkUnits[i];               
            }


			pubfun.CurrentProgressForm.ProgressValue = 60;
		
			// Page 1 holds witnesses 0 to 8; the index offset used below is 9 * (pagenum - 1).
			int pagenum=0;

			pagenum = 1;
			// An empty paragraph with 180 points of space before it moves the first table below
			// the heading text boxes, which sit from 100 to 265 points down the page.
			Paragraph xsspara1 = wordDoc.Paragraphs.Add(ref Nothing);
			xsspara1.Range.Text = "";
			xsspara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
			xsspara1.Range.Font.Size = 11f;//设置字体大小 
			xsspara1.Format.SpaceBefore = 180f;
			xsspara1.Range.InsertParagraphAfter();

			// para1 is only an anchor: its range is replaced by the table added below.
			Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
			para1.Range.Text = "";
			para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
			para1.Range.Font.Size = 11f;//设置字体大小 
			para1.Format.SpaceBefore = 0f;
			para1.Range.InsertParagraphAfter();
			para1.Format.SpaceAfter = 0f;//段后间距



			// Ten rows give one header row and nine witness rows; the 13 columns are merged below
			// into six.
			Table table = wordDoc.Tables.Add(para1.Range, 10, 13, ref Nothing, ref Nothing);  //表格框线 	  								

			table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;  //常规单线模式
			table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
			table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter; //表格对齐方式
			table.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;  //垂直居中

            table.Range.Cells.Height = 35;
            table.Range.Font.Name = "宋体";//字体
            table.Range.Font.Bold = 0;//是否加粗


            // In each row, merging cells 2 to 4 leaves 11 cells, and the old columns 8 to 13
            // become cells 6 to 11; merging those leaves six cells: serial, name, gender, age,
            // ethnicity, address.
            for (int i = 1; i < 11; i++)
            {
                table.Cell(i, 2).Merge(table.Cell(i, 4));
                table.Cell(i, 6).Merge(table.Cell(i, 11));
            }
            table.Cell(1, 1).Range.Text = "序号";
            table.Cell(1, 2).Range.Text = "证人姓名";
            table.Cell(1, 3).Range.Text = "性别";
            table.Cell(1, 4).Range.Text = "年龄";
            table.Cell(1, 5).Range.Text = "民族";
            table.Cell(1, 6).Range.Text = "通信地址或者工作单位地址";


            //模块的插入，调整
            Shape sp;
            
            //方向
            MsoTextOrientation ort;
	
            ort = MsoTextOrientation.msoTextOrientationHorizontal;

            // The first text box on page 1 gets no text and has its border hidden.
            sp = wordDoc.Shapes.AddTextbox(ort, 160f, 100f, 220f, 620f, ref Nothing);
			
			// Sent behind text so the shape does not cover the table or the paragraphs.
			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);
			sp.Select(ref Nothing);

			//以下代码为去掉文本框边框
			sp.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
			sp.Line.Style = MsoLineStyle.msoLineSingle;
			sp.Line.Visible = MsoTriState.msoFalse;			

			//检察院名称			
			sp = wordDoc.Shapes.AddTextbox(ort, 220f, 140f, 150f, 30f, ref Nothing);

			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);			
			sp.Select(ref Nothing);

			// The suffix is always written, so an empty ProcuratorateName leaves only the suffix
			// in the box.
			sp.TextFrame.TextRange.Text = ProcuratorateName + "人民检察院";
			sp.TextFrame.TextRange.Font.Name = "宋体";//字体
			sp.TextFrame.TextRange.Font.Size = 16f;
			sp.TextFrame.TextRange.Font.Bold = 1;//是否加粗
            sp.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            
			sp.Line.Visible = MsoTriState.msoFalse;
            
			//文件名						
			sp = wordDoc.Shapes.AddTextbox(ort, 150f, 170f, 290f, 35f, ref Nothing);

			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);			
			sp.Select(ref Nothing);

			sp.TextFrame.TextRange.Text = "提起公诉案件证人名单";
			sp.TextFrame.TextRange.Font.Name = "宋体";//字体
			sp.TextFrame.TextRange.Font.Size = 24f;
			sp.TextFrame.TextRange.Font.Bold = 1;//是否加粗
            sp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
			
			sp.Line.Visible = MsoTriState.msoFalse;

            //编号						
			sp = wordDoc.Shapes.AddTextbox(ort, 240f, 205f, 190f, 20f, ref Nothing);

			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);			
			sp.Select(ref Nothing);

			// The case number is written as given, with no label, centred in a box 240 points from
			// the left.
			sp.TextFrame.TextRange.Text = CaseNumber;
			sp.TextFrame.TextRange.Font.Name = "宋体";//字体
			sp.TextFrame.TextRange.Font.Size = 12f;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
			
			sp.Line.Visible = MsoTriState.msoFalse;

            //案由					
			sp = wordDoc.Shapes.AddTextbox(ort, 190f, 225f, 200f, 20f, ref Nothing);

			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);			
			sp.Select(ref Nothing);

			// The spaces inside the label line its value up with the defendant line below.
			sp.TextFrame.TextRange.Text = "案          由  " + CaseCause;
			sp.TextFrame.TextRange.Font.Name = "宋体";//字体
			sp.TextFrame.TextRange.Font.Size = 12f;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
			
			sp.Line.Visible = MsoTriState.msoFalse;

            //被告人
			
			sp = wordDoc.Shapes.AddTextbox(ort, 190f, 245f, 190f, 20f, ref Nothing);

			sp.ZOrder(MsoZOrderCmd.msoSendBehindText);			
			sp.Select(ref Nothing);

			sp.TextFrame.TextRange.Text = "被    告    人  " + DefendantName;
			sp.TextFrame.TextRange.Font.Name = "宋体";//字体
			sp.TextFrame.TextRange.Font.Size = 12f;
			sp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
			
			sp.Line.Visible = MsoTriState.msoFalse;


	

			

			// Writes page 1's witnesses into rows 2 to 10; with pubfun.row = 5 only witnesses 0 to
			// 4 are written, and table rows 7 to 10 stay blank apart from their borders.
			for (int j = 0; j < 6; j++)
			{
				for (int i = 0; i < 9; i++)
				{
					if (i+9*(pagenum-1) < pubfun.row)
					{
						table.Cell(i + 2, j + 1).Range.Text = total[j, i + 9 * (pagenum - 1)];//写入数值
					}
				}
			}
			// One more page is added for each further nine witnesses: with 10 to 18 one, with 19
			// to 27 two, and so on.
			while (pubfun.row > 9 * pagenum)
			{
				// pagenum must go up before the next fill loop, because it offsets the witness
				// index by nine a page.
				pagenum++;
				// Later pages build their heading from paragraphs in the text flow instead of text
				// boxes; this empty bold paragraph with 150 points before it opens the page.
				Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
				para.Range.Text = "";
				para.Range.Font.Color = WdColor.wdColorBlack;
				para.Range.Font.Name = "宋体";
				para.Range.Font.Size = 16f;
				para.Range.Font.Bold = 1;
				para.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
				para.Format.SpaceBefore = 150f;
				para.Format.SpaceAfter = 0f;
				para.Range.InsertParagraphAfter();

				Paragraph para12 = wordDoc.Paragraphs.Add(ref Nothing);
				// The trailing space after the suffix appears only on later pages, not in the page
				// 1 text box.
				para12.Range.Text = ProcuratorateName+"人民检察院 ";
				para12.Range.Font.Color = WdColor.wdColorBlack;
				para12.Range.Font.Name = "宋体";
				para12.Range.Font.Size = 16f;
				para12.Range.Font.Bold = 1;
				para12.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
				para12.Format.SpaceBefore = 20f;
				para12.Format.SpaceAfter = 6f;
				para12.Range.InsertParagraphAfter();


				Paragraph para34 = wordDoc.Paragraphs.Add(ref Nothing);
				para34.Range.Text = "提起公诉案件证人名单";
				para34.Range.Font.Color = WdColor.wdColorBlack;
				para34.Range.Font.Name = "宋体";
				para34.Range.Font.Size = 24f;
				para34.Range.Font.Bold = 1;
				para34.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
				para34.Format.SpaceBefore = 0f;
				para34.Format.SpaceAfter = 6f;
				para34.Range.InsertParagraphAfter();

				Paragraph para18 = wordDoc.Paragraphs.Add(ref Nothing);
				para18.Range.Text = CaseNumber;
				
				para18.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
				para18.Range.Font.Color = WdColor.wdColorBlack;
				para18.Range.Font.Name = "宋体";
				para18.Range.Font.Size = 12f;
				para18.Range.Font.Bold = 0;
				// The first-line indent here is given in character units, so it scales with the
				// 12-point font.
				para18.Range.ParagraphFormat.CharacterUnitFirstLineIndent = 21f;
				para18.Format.SpaceBefore = 0f;
				para18.Format.SpaceAfter = 6f;
				para18.Range.InsertParagraphAfter();

				Paragraph para36 = wordDoc.Paragraphs.Add(ref Nothing);
				para36.Range.Font.Name = "宋体";
				para36.Range.Text = "案          由  " + CaseCause;
				para36.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
				para36.Range.Font.Color = WdColor.wdColorBlack;
				para36.Format.CharacterUnitFirstLineIndent = 15f;
				para36.Range.Font.Size = 12f;
				para36.Range.Font.Bold = 0;
				para36.Format.SpaceBefore = 0f;
				para36.Format.SpaceAfter = 6f;
				para36.Range.InsertParagraphAfter();

				Paragraph para19 = wordDoc.Paragraphs.Add(ref Nothing);
				para19.Range.Font.Name = "宋体";
				para19.Range.Text = "被    告    人  " + DefendantName;
				para19.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
				para19.Range.Font.Color = WdColor.wdColorBlack;
				para19.Format.CharacterUnitFirstLineIndent = 15f;
				para19.Range.Font.Size = 12f;
				para19.Range.Font.Bold = 0;
				para19.Format.SpaceBefore = 0f;
				para19.Format.SpaceAfter = 10f;
				para19.Range.InsertParagraphAfter();

				// para2 is the anchor whose range the next table replaces.
				Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
				para2.Range.Text = "";
				para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
				para2.Range.Font.Size = 11f;//设置字体大小 
				para2.Format.SpaceAfter = 0f;//段后间距



				// Same 10 by 13 layout and merges as the page 1 table, so every page's columns
				// line up.
				Table table1 = wordDoc.Tables.Add(para2.Range, 10, 13, ref Nothing, ref Nothing);  //表格框线 	  								

				table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;  //常规单线模式
				table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
				table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter; //表格对齐方式
				table1.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;  //垂直居中
                table1.Range.Cells.Height = 35;
                table1.Range.Font.Name = "宋体";//字体
                table1.Range.Font.Bold = 0;//是否加粗


					for (int i = 1; i < 11; i++)
					{
						table1.Cell(i, 2).Merge(table1.Cell(i, 4));
						table1.Cell(i, 6).Merge(table1.Cell(i, 11));
					}
					table1.Cell(1, 1).Range.Text = "序号";
					table1.Cell(1, 2).Range.Text = "证人姓名";
					table1.Cell(1, 3).Range.Text = "性别";
					table1.Cell(1, 4).Range.Text = "年龄";
					table1.Cell(1, 5).Range.Text = "民族";
					table1.Cell(1, 6).Range.Text = "通信地址或者工作单位地址";

					// With pubfun.row = 12 and pagenum = 2, rows 2 to 4 get witnesses 9 to 11, and
					// at i = 3 the index 12 fails the check, so the remaining rows stay empty.
					for (int j = 0; j < 6; j++)
					{
						for (int i = 0; i < 9; i++)
						{
							if (i + 9 * (pagenum - 1) < pubfun.row)
							{
								table1.Cell(i + 2, j + 1).Range.Text = total[j, i + 9 * (pagenum - 1)];//写入数值
							}
						}
					}
				
			}
			

			
			pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
			// Runs even if a Word call throws, so the progress thread is always ended once
			// liantoword exits.
			thread.Abort();
            }
				}


			
			


		

        
        public void printfile()
        {
            // Background false makes PrintOut return only after Word has finished printing, not
            // while it keeps printing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing);
        }

		
		
		/// <summary>
		/// Deletes any file already at the path, saves, closes the document and quits Word; the
		/// Word objects can't be used after this.
		/// </summary>
		public void savetofile()
		{
			
			//保存到文件
			if (File.Exists((string)strFileName))
			    File.Delete((string)strFileName);
			// Only the file name is given; format and all other options are left to Word.
			wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
			wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
		}

        public void quit()
        {
            // Closes without saving, discarding everything liantoword built, then ends the Word
            // session.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

	
    }
}
