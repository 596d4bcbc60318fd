/*
 * Builds a prosecutor's petition (report) case approval card as a Word document through COM
 * automation, then prints, saves or discards it. The constructor starts a hidden Word instance
 * with one blank document. Callers fill the public string fields, and liantoword writes a fixed
 * title, a document-number line and a 28-by-20 grid table merged into labelled boxes holding those
 * fields. A second thread shows a progress form while the document is built and is aborted in a
 * finally block. After liantoword the caller may print, then ends with savetofile, which saves to
 * the path captured from filename and quits Word, or CloseApplication, which quits without saving.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace wordop
{
    /// <summary>
    /// Each instance owns a Word process from construction until savetofile or CloseApplication
    /// quits it.
    /// </summary>
    public class ProcuratorCaseApprovalCard
    {
        private string FileName;

        /// <summary>
        /// Copied from filename when liantoword starts, and null until then; savetofile saves to
        /// this value, not to the current filename.
        /// </summary>
        private object strFileName;
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private global::Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value for every optional COM argument left at Word's
        /// default.
        /// </summary>
        private object Nothing;


        /// <summary>
        /// Card content. Each field starts empty, so unset fields still give their cells text
        /// rather than null.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string Petitioner;
        public string PetitionerAddress;
        public string AccusedPerson;
        public string AccusedAddress;
        public string Position;
        public string CaseNature;
        public string ProsecutorInstruction;
        public string ProcessingResult;
        public string Remarks;

        /// <summary>
        /// Nothing is set before Documents.Add because it is passed for all four optional
        /// arguments. Word starts here even if the card is never generated.
        /// </summary>
        public ProcuratorCaseApprovalCard()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            UnitName = "";
            DocumentNumber="";
            Petitioner = "";
            PetitionerAddress = "";
            AccusedPerson = "";
            AccusedAddress ="";
            Position ="";
            CaseNature ="";
            ProsecutorInstruction ="";
            ProcessingResult ="";
            Remarks ="";
            // The default save name has no directory or extension; change filename before
            // liantoword to redirect savetofile.
            this.filename = "检察长信访案件批办卡";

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

            strFileName = this.filename;
           
            // The progress form is created here and stored in pubfun.CurrentProgressForm, then
            // pubfun.showjinchengforprint runs on a second thread while this method sets
            // ProgressValue.
            pubfun.CurrentProgressForm = new wordop.showjincheng();
          
            // Disables the WinForms cross-thread check for the whole process, so control access
            // from a thread other than the creating one does not throw.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thrShowjincheng = new Thread(pubfun.showjinchengforprint);
            thrShowjincheng.Start();
            // The finally aborts the progress thread even when a Word call below throws.
            try {

           
            //首先设置边距为2cm

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse( "2"));
            // CentimetersToPoints(2) is about 56.7 points (2 × 28.35), used for both side margins.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
           

            // Progress is set to 20 after page setup and to 100 once the table is filled.
            pubfun.CurrentProgressForm.ProgressValue = 20;


            //生成标题

            Microsoft.Office.Interop.Word.Paragraph oPara1;
            oPara1 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            // The title is fixed text and does not depend on any field.
            oPara1.Range.Text = "检察长信访（举报）案件批办卡";
            oPara1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            oPara1.Range.Font.Name = "宋体";
            oPara1.Range.Font.Size = 16;
            oPara1.Range.Font.Bold = 1;
            oPara1.Format.SpaceAfter = 6;
            oPara1.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1;

            //添加文号

            Microsoft.Office.Interop.Word.Paragraph oPara2;

            oPara2 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            // The document number sits right-aligned in bold 12-point type under the title.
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
            oPara3 = wordDoc.Content.Paragraphs.Add(ref Nothing);
            oPara3.Range.Font.Size = 16;
            oPara3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;

            Microsoft.Office.Interop.Word.Table oTable;
            // A 28-row by 20-column grid. Boxes are formed by merging runs of cells, so widths
            // come in twentieths of the table.
            oTable = wordDoc.Tables.Add(oPara3.Range, 28, 20, ref Nothing, ref Nothing);
            oTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            oTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            oTable.Range.Font.Size =12;
            oTable.Range.Font.Bold = 0;
            oTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //填充单元格

            //lie1
          
            oTable.Cell(1, 1).Merge(oTable.Cell(1, 4));
            // Word renumbers a row's cells after each Merge, so indexes count cells as they stand,
            // not grid columns. Row 1 traced: cells 1–4 form the label over original columns 1–4,
            // leaving 17 cells. Cell 2 to 7 is then columns 5–10 for Petitioner, cell 3 to 5 is
            // 11–13, and cell 4 to 10 is 14–20 for PetitionerAddress, totalling 4+6+3+7 = 20.
            oTable.Cell(1, 1).Range.Text = "信访（举报人）"; 
            oTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
           
            oTable.Cell(1, 2).Merge(oTable.Cell(1, 7));
            oTable.Cell(1, 2).Range.Text =this.Petitioner;
            oTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(1, 3).Merge(oTable.Cell(1, 5));
            oTable.Cell(1, 3).Range.Text = "单位或住址";
            oTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(1, 4).Merge(oTable.Cell(1, 10));
            oTable.Cell(1, 4).Range.Text = this.PetitionerAddress;
            oTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            //lie2
         
            oTable.Cell(2, 1).Merge(oTable.Cell(2, 4));
            // Rows 2 and 3 reuse exactly the same four merges, so their boxes line up column for
            // column under row 1.
            oTable.Cell(2, 1).Range.Text = "被举报（控告人）";
            oTable.Cell(2, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(2, 2).Merge(oTable.Cell(2, 7));
            oTable.Cell(2, 2).Range.Text = this.AccusedPerson;
            oTable.Cell(2, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(2, 3).Merge(oTable.Cell(2, 5));
            oTable.Cell(2, 3).Range.Text = "单位或住址";
            oTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(2, 4).Merge(oTable.Cell(2, 10));
            oTable.Cell(2, 4).Range.Text = this.AccusedAddress;
            oTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            

            //lie3
            
            oTable.Cell(3, 1).Merge(oTable.Cell(3, 4));
            oTable.Cell(3, 1).Range.Text = "职      务";
            oTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(3, 2).Merge(oTable.Cell(3, 7));
            oTable.Cell(3, 2).Range.Text = this.Position;
            oTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            
            oTable.Cell(3, 3).Merge(oTable.Cell(3, 5));
            oTable.Cell(3, 3).Range.Text = "案件性质";
            oTable.Cell(3, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
           
            oTable.Cell(3, 4).Merge(oTable.Cell(3, 10));
            oTable.Cell(3, 4).Range.Text = this.CaseNature;
            oTable.Cell(3, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            //lie4
         
            oTable.Cell(4, 1).Merge(oTable.Cell(20, 2));
            // The merge above joins rows 4–20 of the two label columns, and \r\n puts each
            // character of the label on its own line.
            oTable.Cell(4, 1).Range.Text = "检\r\n察\r\n长\r\n批\r\n示";
            oTable.Cell(4, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // With columns 1–2 merged, rows 4–20 each have 19 cells, so cell 2 through cell 19
            // reaches the right edge, covering original columns 3–20.
            oTable.Cell(4, 2).Merge(oTable.Cell(20, 19));
            // Four leading spaces indent the first line of each free-text box.
            oTable.Cell(4, 2).Range.Text = "    "+this.ProsecutorInstruction;
            oTable.Cell(4, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;



            //lie5
          
            oTable.Cell(21, 1).Merge(oTable.Cell(25, 2));
            // Rows 21–25 and then 26–28 repeat the label-plus-value split, so the three blocks use
            // rows 4 through 28, the whole grid below the three header rows. These indexes assume
            // the earlier block merges leave row numbering as the calls expect; changing one span
            // can shift the cells later calls hit.
            oTable.Cell(21, 1).Range.Text = "处\r\n理\r\n结\r\n果";
            oTable.Cell(21, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(21, 2).Merge(oTable.Cell(25, 19));
            oTable.Cell(21, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(21, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(21, 2).Range.Text = "    " + this.ProcessingResult;


            //lie6

            oTable.Cell(26, 1).Merge(oTable.Cell(28, 2));
            oTable.Cell(26, 1).Range.Text = "备\r\n注";
            oTable.Cell(26, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Cell(26, 2).Merge(oTable.Cell(28, 19));
            oTable.Cell(26, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            oTable.Cell(26, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oTable.Cell(26, 2).Range.Text ="    "+ this.Remarks;


            //结束打印线程

            pubfun.CurrentProgressForm.ProgressValue = 100;
            thrShowjincheng.Abort();


            } finally {
                // Runs whether or not a Word call threw, so the progress thread does not outlive a
                // failed generation.
                thrShowjincheng.Abort();
            }
        }
        /// <summary>
        /// 打印到word
        /// </summary>
        public void printfile()
        {

            // With Background false, PrintOut waits until Word finishes printing; the remaining
            // arguments keep Word's defaults, giving one copy on the active printer.
            object background = false;
            wordApp.PrintOut(background,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing);

        }

        /// <summary>
        /// 保存文件到word
        /// </summary>
        public void savetofile()
        {

            // An existing file at the captured path is deleted first so SaveAs writes a fresh one.
            // With a null path, File.Exists returns false and nothing is deleted.
            if (File.Exists((string)strFileName))
            {
                File.Delete((string)strFileName);
            }
            wordDoc.SaveAs( strFileName,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing, 
               Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing,  Nothing, 
              Nothing);
            // Closing the document and quitting Word ends this object's Word process, so this must
            // be the final call on the object.
            wordDoc.Close( Nothing,  Nothing,  Nothing);
            wordApp.Quit( Nothing,  Nothing,  Nothing);

        }
        /// <summary>
        /// 关闭文件
        /// </summary>
        public void CloseApplication()
        {
            // Discards the generated card without saving and quits Word, as the alternative to
            // savetofile rather than a step after it.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(saveChanges,Nothing,Nothing);
            this.wordApp.Quit( Nothing,  Nothing,  Nothing);

        }
    }
}
