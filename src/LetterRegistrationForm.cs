/*
 * Builds a letter-and-visit registration form as a Word document through COM automation, then
 * prints, saves or discards it. The constructor starts a hidden Word instance with one blank
 * document. Callers fill the public string fields, and liantoword then writes a title, a
 * document-number line and a 28-by-20 grid table whose cells are merged into labelled boxes
 * holding those fields. A progress form is shown by a second thread while the document is built,
 * and that thread is aborted in a finally block. After liantoword the caller may print, then ends
 * with either savetofile, which saves to the path captured from filename and quits Word, or
 * CloseApplication, which quits without saving.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;
using System.IO;


namespace wordop
{
    /// <summary>
    /// Each instance owns its own Word process from construction until savetofile or
    /// CloseApplication calls Quit, so every instance needs to end with exactly one of those two
    /// calls.
    /// </summary>
    public class LetterRegistrationForm
    {
        private string FileName;

        /// <summary>
        /// Save path handed to SaveAs. It is copied from filename only when liantoword runs, so
        /// savetofile uses the name current at generation time. It stays null if liantoword was
        /// never called.
        /// </summary>
        private object strFileName;
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private global::Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed for every optional COM argument that
        /// should take Word's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Form content written into the table. Every field starts as an empty string, so cells the
        /// caller never sets still receive text rather than null.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string Petitioner;
        public string Gender;
        public string Position;
        public string WorkUnit;
        public string Address;
        public string IssueNature;
        public string PetitionDate;
        public string ContentSummary;
        public string Handler;
        public string HandlerOpinion;
        public string HandlerDate;
        public string LeaderOpinion;
        public string LeaderDate;
        public string ProcessingOpinion;
        public string ProcessingDate;

        /// <summary>
        /// Nothing must be assigned before Documents.Add, which takes it for all four optional
        /// arguments. Because Word is started here, even an object that is never used launches a
        /// hidden Word process.
        /// </summary>
        public LetterRegistrationForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            UnitName = "";
            Petitioner = "";
            Gender = "";
            Position = "";
            WorkUnit = "";
            Address = "";
            IssueNature = "";
            PetitionDate = "";
            ContentSummary = "";
            Handler = "";
            HandlerOpinion = "";
            HandlerDate = "";
            LeaderOpinion = "";
            LeaderDate = "";
            ProcessingOpinion = "";
            ProcessingDate = "";
            DocumentNumber="";
            // The default save name has no directory or extension. Set filename before liantoword
            // to change where savetofile writes.
            this.filename = "来信来访登记表";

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
        /// <summary>
        /// 链接到word
        /// </summary>
        public void liantoword()
        {

            // Snapshot the save path now; later changes to filename do not reach savetofile.
            strFileName = this.filename;

            // The progress form is created on this thread and stored in
            // pubfun.CurrentProgressForm. pubfun.showjinchengforprint then runs on a second thread
            // while this method keeps setting ProgressValue.
            pubfun.CurrentProgressForm=new wordop.showjincheng();
            // Turns off the WinForms cross-thread check for the whole process, so accessing a
            // control from a thread other than its creator does not throw
            // InvalidOperationException. This applies while this thread and the progress thread
            // both work with the progress form.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thrShowjincheng = new Thread(pubfun.showjinchengforprint);
            thrShowjincheng.Start();
            // The finally guarantees the progress thread is aborted even when a Word call below
            // throws, for example on a cell index Word rejects.
            try {

           
            //首先设置边距为2cm

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse( "2"));
            // CentimetersToPoints(2) gives about 56.7 points (2 × 28.35), applied to both side
            // margins.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
          


            // Progress jumps to 20 after page setup and to 100 when the table is filled; there are
            // no intermediate steps.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //生成标题

            Microsoft.Office.Interop.Word.Paragraph oPara1;
            // Paragraphs.Add with a missing range appends at the end of the content, so the title,
            // document number and table appear in call order.
            oPara1 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            // The title is the unit name followed by the fixed form name, so an empty UnitName
            // leaves only the form name.
            oPara1.Range.Text = this.UnitName + "来信来访登记表";
            oPara1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            oPara1.Range.Font.Name = "宋体";
            oPara1.Range.Font.Size = 16;
            oPara1.Range.Font.Bold = 1;
            oPara1.Format.SpaceAfter = 6;
            // Closing the title with a paragraph mark makes the next Add start a separate
            // paragraph.
            oPara1.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1;

            //添加文号

            Microsoft.Office.Interop.Word.Paragraph oPara2;

            oPara2 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            // The document number sits right-aligned under the title, in bold 12-point type.
            oPara2.Range.Text = this.DocumentNumber;
            oPara2.Range.ParagraphFormat.Alignment =  Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oPara2.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            oPara2.Range.Font.Name = "宋体";
            oPara2.Range.Font.Size = 12;
            oPara2.Range.Font.Bold = 1;
            oPara2.Format.SpaceAfter = 6;
            oPara2.Range.InsertParagraphAfter();



            //设置表格
            Microsoft.Office.Interop.Word.Paragraph oPara3;
            // This paragraph only supplies the range where the table is inserted.
            oPara3 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            oPara3.Range.Font.Size = 16;
            oPara3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;

            Microsoft.Office.Interop.Word.Table oTable;
            // A 28-row by 20-column grid of equal narrow cells. Each box of the form is built by
            // merging runs of these cells, so box widths are chosen in twentieths of the table
            // width.
            oTable = wordDoc.Tables.Add(oPara3.Range, 28, 20, ref Nothing, ref Nothing);
            oTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            oTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            // Table-wide defaults are 12-point, not bold and centered; individual cells later
            // override only alignment and borders.
            oTable.Range.Font.Size = 12;
            oTable.Range.Font.Bold = 0;
            oTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //填充单元格

            //lie1
            
            oTable.Cell(1, 1).Merge(oTable.Cell(1, 2));
            // Word renumbers the remaining cells in a row after each Merge, so every index here
            // counts cells as they stand after the previous merges, not original grid columns. Row
            // 1 traced: merging 1–2 leaves 19 cells. Cell 2 to 6 is then original columns 3–7,
            // cell 3 to 4 is 8–9, cell 4 to 5 is 10–11, cell 5 to 6 is 12–13, and cell 6 to 12 is
            // 14–20. That gives six boxes spanning 2+5+2+2+2+7 = 20 columns.
            oTable.Cell(1, 1).Range.Text = "信访人";
            oTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(1, 2).Merge(oTable.Cell(1, 6));
            oTable.Cell(1, 2).Range.Text = this.Petitioner;
            oTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(1, 3).Merge(oTable.Cell(1, 4));
            oTable.Cell(1, 3).Range.Text = "性别";
            oTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            oTable.Cell(1, 4).Merge(oTable.Cell(1, 5));
            oTable.Cell(1, 4).Range.Text = this.Gender;
            oTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(1, 5).Merge(oTable.Cell(1, 6));
            oTable.Cell(1, 5).Range.Text = "职务";
            // Only this label is left-aligned; its neighbours keep the table's centered default.
            oTable.Cell(1, 5).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(1, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(1, 6).Merge(oTable.Cell(1, 12));
            oTable.Cell(1, 6).Range.Text = this.Position;
            oTable.Cell(1, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //lie2
         
            oTable.Cell(2, 1).Merge(oTable.Cell(2, 2));
            // Row 2 traced the same way: the label takes columns 1–2. Cell 2 to 10 then covers
            // original columns 3–11 for WorkUnit, cell 3 to 4 covers 12–13, and cell 4 to 10
            // covers 14–20 for Address, so 2+9+2+7 = 20.
            oTable.Cell(2, 1).Range.Text = "单 位";
            oTable.Cell(2, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(2, 2).Merge(oTable.Cell(2, 10));
            oTable.Cell(2, 2).Range.Text = this.WorkUnit;
            oTable.Cell(2, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(2, 3).Merge(oTable.Cell(2, 4));
            oTable.Cell(2, 3).Range.Text = "住 址";
            oTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(2, 4).Merge(oTable.Cell(2, 10));
            oTable.Cell(2, 4).Range.Text = this.Address;
            oTable.Cell(2, 4).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //lie3
           
            oTable.Cell(3, 1).Merge(oTable.Cell(3, 4));
            // Row 3 traced: cell 1 to 4 takes original columns 1–4 for the longer label, and cell
            // 2 to 9 takes 5–12 for IssueNature. Cell 3 to 5 takes 13–15, and cell 4 to 8 takes
            // 16–20 for PetitionDate: 4+8+3+5 = 20.
            oTable.Cell(3, 1).Range.Text = "反映问题的性质";
            oTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(3, 2).Merge(oTable.Cell(3, 9));
            oTable.Cell(3, 2).Range.Text = this.IssueNature;
            oTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(3, 3).Merge(oTable.Cell(3, 5));
            oTable.Cell(3, 3).Range.Text = "信访日期";
            oTable.Cell(3, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(3, 4).Merge(oTable.Cell(3, 8));
            oTable.Cell(3, 4).Range.Text = this.PetitionDate;
            oTable.Cell(3, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            //lie4
          
            oTable.Cell(4, 1).Merge(oTable.Cell(19, 2));
            // The merge above spans rows as well as columns, joining rows 4–19 of the two label
            // columns. The label uses \r\n so each character sits on its own line in that narrow
            // box.
            oTable.Cell(4, 1).Range.Text = "内\r\n容\r\n摘\r\n要\r\n";
           
            oTable.Cell(4, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // After the label merge each of those rows has 19 cells, so cell 2 through cell 19
            // reaches the right edge. The summary box takes the remaining 18 original columns,
            // 3–20.
            oTable.Cell(4, 2).Merge(oTable.Cell(19, 19));
            // Four leading spaces indent the first line of the free text; the same prefix is used
            // for every opinion field below.
            oTable.Cell(4, 2).Range.Text = "    " + this.ContentSummary;
            oTable.Cell(4, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;



            //lie5
           
            oTable.Cell(5, 1).Merge(oTable.Cell(7, 2));
            // The row indexes from here on (5, 7, 9 and the cells beneath them) depend on how Word
            // numbers rows once the block merges above exist. Changing any earlier vertical span
            // can therefore make these indexes land on different cells.
            oTable.Cell(5, 1).Range.Text = "承办人\r\n意  见";
            oTable.Cell(5, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Each opinion area is two stacked cells. The upper one holds the indented opinion
            // with its bottom border hidden; the lower one holds right-aligned signature text with
            // its top border hidden, so together they read as one box.
            oTable.Cell(5, 2).Merge(oTable.Cell(6, 19));
            oTable.Cell(5, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(5, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(5, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            oTable.Cell(5, 2).Range.Text ="    "+ this.HandlerOpinion;
            oTable.Cell(6, 2).Merge(oTable.Cell(6, 19));
            
            oTable.Cell(6, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(6, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oTable.Cell(6, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            // The fixed signature label, Handler and HandlerDate form one line, with four spaces
            // between the name and the date.
            oTable.Cell(6, 2).Range.Text ="承办人："+ this.Handler +"    "+ this.HandlerDate;




            //lie6

            oTable.Cell(7, 1).Merge(oTable.Cell(9, 2));
            // The leader area repeats the two-cell pattern, but its lower cell holds only
            // LeaderDate, with no name label.
            oTable.Cell(7, 1).Range.Text = "领  导\r\n意  见\r\n科（处）";
            oTable.Cell(7, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(7, 2).Merge(oTable.Cell(8, 19));
            oTable.Cell(7, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(7, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(7, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            oTable.Cell(7, 2).Range.Text = "    "+this.LeaderOpinion ;
            oTable.Cell(8, 2).Merge(oTable.Cell(8, 19));
            oTable.Cell(8, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(8, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oTable.Cell(8, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            oTable.Cell(8, 2).Range.Text =  this.LeaderDate;
           

            //lie7
           
            oTable.Cell(9, 1).Merge(oTable.Cell(11, 2));
            // The processing area uses the same split and ends with ProcessingDate right-aligned
            // in the lower cell.
            oTable.Cell(9, 1).Range.Text = "处  理\r\n意  见";
           
            oTable.Cell(9, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(9, 2).Merge(oTable.Cell(10, 19));
           
            oTable.Cell(9, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(9, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(9, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            oTable.Cell(9, 2).Range.Text = "    " + this.ProcessingOpinion; 
            oTable.Cell(10, 2).Merge(oTable.Cell(10, 19));
            oTable.Cell(10, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(10, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oTable.Cell(10, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            oTable.Cell(10, 2).Range.Text = this.ProcessingDate;




            //结束打印线程
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { thrShowjincheng.Abort(); }


        }
        /// <summary>
        /// 打印到word
        /// </summary>
        public void printfile()
        {

            // With Background false, PrintOut returns only after Word finishes printing. Every
            // other argument takes Word's default, so the document prints once to the active
            // printer.
            object background = false;
            wordApp.PrintOut( background,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing);

        }

        /// <summary>
        /// 保存文件到word
        /// </summary>
        public void savetofile()
        {

            // Any file already at the captured path is deleted first, so SaveAs writes a new one.
            // If liantoword never ran, the path is null and File.Exists returns false.
            if (File.Exists((string)strFileName))
            {
                File.Delete((string)strFileName);
            }
            wordDoc.SaveAs( strFileName,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing, 
               Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing, 
              Nothing);
            // Closing the document and quitting Word ends this object's Word process, so
            // savetofile must be the last call and CloseApplication must not follow it.
            wordDoc.Close( Nothing,  Nothing,  Nothing);
            wordApp.Quit( Nothing,  Nothing,  Nothing);

        }
        /// <summary>
        /// 关闭文件
        /// </summary>
        public void CloseApplication()
        {
            // Discards the generated document without saving, then quits Word. This is the
            // alternative ending to savetofile, not a step after it.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close( saveChanges,  Nothing,  Nothing);
            this.wordApp.Quit( Nothing,  Nothing,  Nothing);
           
        }

    }

}
