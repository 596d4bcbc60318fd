/*
 * Builds a fixed-layout review form as a Word document through Office Interop, then lets the
 * caller print, save or discard it. The constructor starts a hidden Word instance with one blank
 * document and allocates the input arrays. The caller fills the public fields, sets filename and
 * calls liantoword, which appends the heading paragraphs and three tables while a second thread
 * runs the progress display. Afterwards printfile prints through Word, and savetofile or quit
 * closes the document and ends Word, so one of those two should be called last. preview uses a
 * separate System.Drawing print job rather than the Word document.
 */
using System;
using System.Reflection;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Holds one Word session per instance: the application and document objects created in the
    /// constructor are reused by every later method, and both are closed by savetofile or quit.
    /// </summary>
    public class WordDocumentBuilder
    {
        /// <summary>
        /// Backing store for the filename property; the constructor sets it to "test".
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object copy of filename taken when liantoword starts, because SaveAs needs the name by
        /// ref as an object. Changing filename after liantoword has no effect on savetofile, and
        /// strFileName stays null until liantoword has run.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value in the constructor and passed by ref for every optional Interop
        /// argument, so Word uses its own defaults for those parameters.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Text for the archive table at the end of the document: CatalogNumber, VolumeNumber and
        /// PageNumber fill its three value cells, and Remarks goes under the notes heading.
        /// </summary>
        public string CatalogNumber;
		public string VolumeNumber;
		public string PageNumber;
		public string Remarks;
		/// <summary>
		/// Printed on the compiler and inspector lines at the bottom of the last table, each name
		/// followed by its date after a fixed run of spaces.
		/// </summary>
		public string CompilerName;
		public string CompilerDate;
		public string InspectorName;
		public string InspectorDate;
		/// <summary>
		/// Sized 25 by the constructor, but liantoword reads only indices 0 to 18 for the heading
		/// paragraphs, either as single values or as year, month and day triples. A null element
		/// concatenates as an empty string.
		/// </summary>
		public string[] CaseInfo;
		/// <summary>
		/// Sized 25; liantoword reads only indices 0 to 5, one for each opinion row of the second
		/// table from top to bottom.
		/// </summary>
		public string[] ReviewOpinions;
		
        /// <summary>
        /// Seven per-defendant arrays, where index j is the defendant block. liantoword copies them
        /// into rows 0 to 6 of total in this order, so the position of each array in that copy
        /// decides its table column.
        /// </summary>
        public string[] Defendants;
        public string[] Charges;
        public string[] FirstTrialCharges;
        public string[] SecondTrialCharges;
        public string[] FirstTrialVerdicts;
        public string[] SecondTrialVerdicts;
        public string[] ErrorFlags;
        /// <summary>
        /// Field-by-defendant grid, 7 by 7, refilled from the seven arrays above on every
        /// liantoword call just before it is written to the first table.
        /// </summary>
        public string[,] total;
        public string ProsecutorName;
        public string ProsecutorDate;
        public string ReviewerName;
        public string ReviewerDate;
        public string DepartmentName;
        public string DepartmentDate;
		public string ChiefProcuratorName;
		public string ChiefProcuratorDate;
		public string DocumentNumber;
        public string DocumentDate;

        /// <summary>
        /// The constructor ties PreviewDialog to PrintJob; this pair uses System.Drawing printing
        /// and does not read wordDoc.
        /// </summary>
        public PrintPreviewDialog PreviewDialog = new PrintPreviewDialog();
        public PrintDocument PrintJob = new PrintDocument();
        public WordDocumentBuilder()
        {
            // Must be set before the Documents.Add call below, which passes it by ref for all four
            // optional arguments.
            Nothing = Missing.Value;
            //这两句实现启动与隐藏打开Word文档
            wordApp = new ApplicationClass();
            wordApp.Visible = false;

            // Adds the blank document to which every later paragraph and table is appended.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                                 ref Nothing, ref Nothing);
            //创建文档句柄以及文档默认存储位置
            filename = "test";
            CaseInfo = new string[25];
            ReviewOpinions = new string[25];
            // The per-defendant arrays must keep at least 7 elements, because liantoword reads
            // indices 0 to 6 of each without checking; a caller who replaces one with a shorter
            // array gets an IndexOutOfRangeException.
            Defendants = new string[7];
            Charges = new string[7];
            FirstTrialCharges = new string[7];
            SecondTrialCharges = new string[7];
            FirstTrialVerdicts = new string[7];
            SecondTrialVerdicts = new string[7];
            ErrorFlags = new string[7];
            total = new string[7, 7];
            PreviewDialog.Document = PrintJob;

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
        /// Builds the whole document in one pass, appending to the end of wordDoc in reading order:
        /// heading paragraphs, the defendant table, the opinion table and the archive table. Call
        /// it after filling the public fields and before printfile or savetofile. A second call
        /// appends the content again.
        /// </summary>
        public void liantoword()
        {
            // The file name is captured here, so filename must be set before this call for
            // savetofile to use it.
            strFileName = filename;
            #region 进度条
            pubfun.CurrentProgressForm = new showjincheng();
            // This is a static WinForms switch: it turns off the cross-thread check for every
            // control in the process, not only for the progress form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The worker runs pubfun.showjinchengforprint while this thread keeps building the
            // document and sets ProgressValue at fixed checkpoints: 10, 25, 50, 65, 80 and 100.
            System.Threading.Thread threada = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            threada.Start();
            // The finally block aborts the worker whether the build finishes or a Word call
            // throws; an exception still propagates to the caller after that.
            try
            {
            #endregion



            // Margins are given in centimetres and converted to points, the unit PageSetup uses; 2
            // cm is 2 / 2.54 * 72, about 56.7 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            //以下三句设置纸张格式
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//纸型A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//设置纵向打印
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);//纸张高度
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);//纸张宽度

            //添加文档标题类容
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
            // Every heading paragraph follows the same steps: Paragraphs.Add appends it at the
            // end, its text and formatting are set, and InsertParagraphAfter ends it with a
            // paragraph mark before the next one is added.
            Paragraph p0 = wordDoc.Paragraphs.Add(ref Nothing);
            p0.Range.Text = "示例单位";
            p0.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中
            p0.Range.Font.Color = WdColor.wdColorBlack;
            p0.Range.Font.Name = "宋体";
            p0.Range.Font.Size = 14;
            p0.Range.Font.Bold = 0;
            p0.Format.SpaceAfter = 6;
            p0.Range.InsertParagraphAfter();


            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
            Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "对法院刑事判决、裁定审查表";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中
            p1.Range.Font.Color = WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 22;
            p1.Range.Font.Bold = 0;
            p1.Format.SpaceAfter = 6;
            p1.Range.InsertParagraphAfter();


            Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            // CaseInfo[0] fills the blank in the heading that names which instance of the case
            // this is.
            p2.Range.Text = "（第 "+CaseInfo[0]+" 审案件）";
            p2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中
            p2.Range.Font.Color = WdColor.wdColorBlack;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Size = 12;
            p2.Range.Font.Bold = 0;
            p2.Format.SpaceAfter = 6;
            p2.Range.InsertParagraphAfter();


            Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Text = "移送起诉机关及文书号：" + CaseInfo[1];
            p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3.Range.Font.Color = WdColor.wdColorBlack;
            p3.Range.Font.Name = "宋体";
            p3.Range.Font.Size = 14;
            p3.Range.Font.Bold = 0;
            p3.Format.SpaceAfter = 6;
            p3.Range.InsertParagraphAfter();
            Paragraph p3_1 = wordDoc.Paragraphs.Add(ref Nothing);
            p3_1.Range.Text = "提起公诉机关及文号：" + CaseInfo[2];
            p3_1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3_1.Range.Font.Color = WdColor.wdColorBlack;
            p3_1.Range.Font.Name = "宋体";
            p3_1.Range.Font.Size = 14;
            p3_1.Range.Font.Bold = 0;
            p3_1.Format.SpaceAfter = 6;
            p3_1.Range.InsertParagraphAfter();


            pubfun.CurrentProgressForm.ProgressValue = 10;

            Paragraph p3_2 = wordDoc.Paragraphs.Add(ref Nothing);
            Range p3_2range = p3_2.Range;
            // CaseInfo[3], [4] and [5] are the year, month and day, each followed by its unit
            // character.
            p3_2.Range.Text = "提起公诉时间："+CaseInfo[3]+" 年 "+CaseInfo[4]+" 月 "+CaseInfo[5]+" 日";
            p3_2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3_2.Range.Font.Color = WdColor.wdColorBlack;
            p3_2.Range.Font.Name = "宋体";
            p3_2.Range.Font.Size = 14;
            p3_2.Range.Font.Bold = 0;
            p3_2.Format.SpaceAfter = 6;
            p3_2.Range.InsertParagraphAfter();
            Paragraph p3_3 = wordDoc.Paragraphs.Add(ref Nothing);
            Range p3_3range = p3_3.Range;
            // CaseInfo[6] to [8] give the start of the hearing period and CaseInfo[9] to [11] give
            // its end, in year, month, day order.
            p3_3.Range.Text = "本审开庭审理时间："+CaseInfo[6]+"年"+CaseInfo[7]+"月"+CaseInfo[8]+"日至"+CaseInfo[9]+"年"+CaseInfo[10]+"月"+CaseInfo[11]+"日";
            p3_3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3_3.Range.Font.Color = WdColor.wdColorBlack;
            p3_3.Range.Font.Name = "宋体";
            p3_3.Range.Font.Size = 14;
            p3_3.Range.Font.Bold = 0;
            p3_3.Format.SpaceAfter = 6;
            p3_3.Range.InsertParagraphAfter();
            Paragraph p3_4 = wordDoc.Paragraphs.Add(ref Nothing);
            Range p3_4range = p3_4.Range;
            p3_4.Range.Text = "本审判决、裁定时间："+CaseInfo[12]+" 年 "+CaseInfo[13]+" 月 "+CaseInfo[14]+" 日";
            p3_4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3_4.Range.Font.Color = WdColor.wdColorBlack;
            p3_4.Range.Font.Name = "宋体";
            p3_4.Range.Font.Size = 14;
            p3_4.Range.Font.Bold = 0;
            p3_4.Format.SpaceAfter = 6;
            p3_4.Range.InsertParagraphAfter();
            Paragraph p3_5 = wordDoc.Paragraphs.Add(ref Nothing);
            Range p3_5range = p3_5.Range;
            // CaseInfo[15] is the judgment number; CaseInfo[16] to [18] give the receipt date on
            // the line that follows.
            p3_5.Range.Text = "本审判决书裁定书文号："+CaseInfo[15]+"\n收到本审判决书、裁定书时间："+CaseInfo[16]+" 年 "+CaseInfo[17]+" 月 "+CaseInfo[18]+" 日";
            p3_5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p3_5.Range.Font.Color = WdColor.wdColorBlack;
            p3_5.Range.Font.Name = "宋体";
            p3_5.Range.Font.Size = 14;
            p3_5.Range.Font.Bold = 0;
            // This paragraph has 320 points of space after it, against 6 for the others, which
            // leaves a large gap before the first table.
            p3_5.Format.SpaceAfter = 320;
            p3_5.Range.InsertParagraphAfter();
            #region 进度条
            pubfun.CurrentProgressForm.ProgressValue = 25;
            #endregion
            //添加第一个表格
            Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            // Empty paragraph whose range serves as the insertion point for Tables.Add; its size
            // 10 and zero spacing apply to that anchor.
            p4.Range.Text = "";
            p4.Range.Font.Size = 10;
            p4.Format.SpaceAfter = 0;


            // 23 rows are 2 header rows plus 7 defendant blocks of 3 rows each; merges reduce the
            // 9 columns to 7 cells per block.
            Table excelTable = wordDoc.Tables.Add(p4.Range, 23, 9, ref Nothing, ref Nothing);
            
            
            excelTable.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            excelTable.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            excelTable.Range.Cells.Height = 28;
            excelTable.Range.Font.Name = "黑体";
            excelTable.Range.Font.Bold = 0;
            // Word renumbers the cells in a row after a horizontal merge, so each Cell(row, col)
            // in this header refers to the layout left by the merges before it. Reordering these
            // lines would address different cells.
            excelTable.Cell(1, 1).Merge(excelTable.Cell(2, 1));
            excelTable.Cell(1, 1).Range.Text = "被告人";
            excelTable.Cell(1, 2).Merge(excelTable.Cell(2, 3));
            excelTable.Cell(1, 2).Range.Text = "起诉罪名";
            excelTable.Cell(1, 3).Merge(excelTable.Cell(1, 4));
            excelTable.Cell(1, 3).Range.Text = "判处罪名";
            excelTable.Cell(2, 3).Range.Text = "一审";
            excelTable.Cell(2, 4).Range.Text = "二审";
            excelTable.Cell(1, 4).Merge(excelTable.Cell(1, 5));
            excelTable.Cell(1, 4).Range.Text = "判处罪名";
            excelTable.Cell(2, 5).Range.Text = "一审";
            excelTable.Cell(2, 6).Range.Text = "二审";
            excelTable.Cell(1, 5).Merge(excelTable.Cell(2, 8));
            excelTable.Cell(1, 5).Range.Text = "是 否 错 误";
            
            // Block i covers rows i*3+3 to i*3+5. For example, i = 0 gives rows 3 to 5, and i = 6
            // gives rows 21 to 23, the last row of the table.
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 1).Merge(excelTable.Cell(i * 3 + 5, 1));
            }
            for (int i = 0; i < 7; i++)
            {
                // Merging columns 2 and 3 shifts the later cells left by one in these rows. The
                // next loop's columns 7 and 8 are therefore the two rightmost original columns,
                // and columns 3 to 6 afterwards are original columns 4 to 7. Each block ends up
                // with seven cells, one per row of total, so these loops must run in this order.
                excelTable.Cell(i * 3 + 3, 2).Merge(excelTable.Cell(i * 3 + 5, 3));
            }
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 7).Merge(excelTable.Cell(i * 3 + 5, 8));
            }
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 3).Merge(excelTable.Cell(i * 3 + 5, 3));
            }
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 4).Merge(excelTable.Cell(i * 3 + 5, 4));
            }
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 5).Merge(excelTable.Cell(i * 3 + 5, 5));
            }
            for (int i = 0; i < 7; i++)
            {
                excelTable.Cell(i * 3 + 3, 6).Merge(excelTable.Cell(i * 3 + 5, 6));
            }
            // Transposes the inputs so that total is indexed as [field, defendant].
            for (int i = 0; i < 7; i++)
            {
                total[0, i] = Defendants[i];
                total[1, i] = Charges[i];
                total[2, i] = FirstTrialCharges[i];
                total[3, i] = SecondTrialCharges[i];
                total[4, i] = FirstTrialVerdicts[i];
                total[5, i] = SecondTrialVerdicts[i];
                total[6, i] = ErrorFlags[i];
            }

            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    // The field index i picks the column (i + 1). The defendant index j picks the
                    // first row of its block (j * 3 + 3), because rows 1 and 2 hold the headers.
                    excelTable.Cell(j * 3 + 3, i + 1).Range.Text = total[i, j];
                }

            }
            #region 进度条
            pubfun.CurrentProgressForm.ProgressValue = 50;
            #endregion
            Paragraph p5 = wordDoc.Paragraphs.Add(ref Nothing);
            p5.Range.Text = "（本页内容可以续制）";
            p5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中
            p5.Range.Font.Color = WdColor.wdColorBlack;
            p5.Range.Font.Name = "宋体";
            p5.Range.Font.Size = 14;
            p5.Range.Font.Bold = 0;
            p5.Format.SpaceAfter = 6;
            p5.Range.InsertParagraphAfter();
            //添加第二个表格
            Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            p6.Range.Text = "";
            p6.Range.Font.Size = 10;
            p6.Format.SpaceAfter = 0;


            // 24 rows form 6 opinion blocks of 4 rows each; each block ends up as one label cell
            // and one text cell spanning columns 2 to 9.
            Table excelTable1 = wordDoc.Tables.Add(p6.Range, 24, 9, ref Nothing, ref Nothing);


            excelTable1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            excelTable1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            excelTable1.Range.Cells.Height = 28;
            excelTable1.Range.Font.Name = "黑体";
            excelTable1.Range.Font.Bold = 0;
            excelTable1.Cell(1, 1).Merge(excelTable1.Cell(4, 1));
            excelTable1.Cell(1, 1).Range.Text = "公诉人或二审检察员意见";
            // Once all nine columns of rows 1 to 4 are merged into these two cells, the four rows
            // act as one, so the next block starts at row 2. That is why each pair of merges steps
            // by one row while spanning four.
            excelTable1.Cell(1, 2).Merge(excelTable1.Cell(4, 9));
            // ReviewOpinions[0] to [5] fill the text cells of the six blocks in order.
            excelTable1.Cell(1, 2).Range.Text = ReviewOpinions[0];
            excelTable1.Cell(2, 1).Merge(excelTable1.Cell(5, 1));
            excelTable1.Cell(2, 1).Range.Text = "审查人\n意见";
            excelTable1.Cell(2, 2).Merge(excelTable1.Cell(5, 9));
            excelTable1.Cell(2, 2).Range.Text = ReviewOpinions[1];
            excelTable1.Cell(3, 1).Merge(excelTable1.Cell(6, 1));
            excelTable1.Cell(3, 1).Range.Text = "起诉部门意见";
            excelTable1.Cell(3, 2).Merge(excelTable1.Cell(6, 9));
            excelTable1.Cell(3, 2).Range.Text = ReviewOpinions[2];
            excelTable1.Cell(4, 1).Merge(excelTable1.Cell(7, 1));
            excelTable1.Cell(4, 1).Range.Text = "检察长\n批示";
            excelTable1.Cell(4, 2).Merge(excelTable1.Cell(7, 9));
            excelTable1.Cell(4, 2).Range.Text = ReviewOpinions[3];
            excelTable1.Cell(5, 1).Merge(excelTable1.Cell(8, 1));
            excelTable1.Cell(5, 1).Range.Text = "检委会及检察长\n意见";
            excelTable1.Cell(5, 2).Merge(excelTable1.Cell(8, 9));
            excelTable1.Cell(5, 2).Range.Text = ReviewOpinions[4];
            excelTable1.Cell(6, 1).Merge(excelTable1.Cell(9, 1));
            excelTable1.Cell(6, 1).Range.Text = "上级检察院意见";
            excelTable1.Cell(6, 2).Merge(excelTable1.Cell(9, 9));
            excelTable1.Cell(6, 2).Range.Text = ReviewOpinions[5];

            
            #region 进度条
            pubfun.CurrentProgressForm.ProgressValue = 65;
            #endregion
            Paragraph p7 = wordDoc.Paragraphs.Add(ref Nothing);
            p7.Range.Text = "备 考 表";
            p7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中
            p7.Range.Font.Name = "黑体";
            p7.Range.Font.Size = 24;
            p7.Range.Font.Bold = 2;
            p7.Format.SpaceAfter = 15;
            p7.Range.InsertParagraphAfter();
            Paragraph p8 = wordDoc.Paragraphs.Add(ref Nothing);
            p8.Range.Text = "";
            p8.Range.Font.Size = 12;
            p8.Format.SpaceAfter = 0;
            // 28 rows by 5 columns: rows 1 to 3 hold the related-volume references, rows 4 to 24
            // merge into the notes cell, and the last four rows merge in pairs into the compiler
            // and inspector lines (3 + 21 + 2 + 2 = 28).
            Table excelTable2= wordDoc.Tables.Add(p8.Range, 28, 5, ref Nothing, ref Nothing);
            excelTable2.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable2.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            excelTable2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            excelTable2.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            excelTable2.Range.Cells.Height = 22;
            excelTable2.Range.Font.Name = "黑体";
            excelTable2.Range.Font.Bold = 0;
            excelTable2.Cell(1, 1).Merge(excelTable2.Cell(3, 1));
            #region 进度条
            pubfun.CurrentProgressForm.ProgressValue = 80;
            #endregion
            excelTable2.Cell(1, 1).Range.Text = "与本案卷\n有 直 接\n关系的卷";
            
            // In rows 1 to 3, columns 2 and 3 merge into a label cell. Positions 3 and 4 in those
            // rows then become original columns 4 and 5, which the next loop merges into the value
            // cell.
            for (int i = 1; i < 4; i++)
            {
                excelTable2.Cell(i, 2).Merge(excelTable2.Cell(i, 3));
            }
            excelTable2.Cell(1, 2).Range.Text = "案卷目录号";
            excelTable2.Cell(2, 2).Range.Text = "卷      号";
            excelTable2.Cell(3, 2).Range.Text = " 所在页号";
            for (int i = 1; i < 4 ; i++)
            {
                excelTable2.Cell(i, 3).Merge(excelTable2.Cell(i, 4));
            }
            excelTable2.Cell(1, 3).Range.Text = CatalogNumber;
            excelTable2.Cell(2, 3).Range.Text = VolumeNumber;
            excelTable2.Cell(3, 3).Range.Text = PageNumber;
            // Rows 4 to 24 across all five columns become one cell, so the remaining original rows
            // 25 to 28 are addressed as rows 5 to 8 below.
            excelTable2.Cell(4, 1).Merge(excelTable2.Cell(24,5));
            excelTable2.Cell(4, 1).Range.Text = "本案卷说明情况 \n"+Remarks;
            excelTable2.Cell(4, 1).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            excelTable2.Cell(4, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // Merges the first two remaining rows into the compiler line; after that, the last
            // pair starts at row 6.
            excelTable2.Cell(5, 1).Merge(excelTable2.Cell(6, 5));
            excelTable2.Cell(5, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            excelTable2.Cell(6, 1).Merge(excelTable2.Cell(7, 5));
            excelTable2.Cell(5, 1).Range.Text = "   立卷人     " + CompilerName+"                                  "+CompilerDate;
            excelTable2.Cell(6, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            excelTable2.Cell(6, 1).Range.Text = "   检查人     " + InspectorName+"                                  "+InspectorDate;
            #region 进度条
            pubfun.CurrentProgressForm.ProgressValue = 100;
            #endregion
            }
            finally
            {
            threada.Abort();
            }
        }
        /// <summary>
        /// Prints through Word rather than through PrintJob. Background = false, the first PrintOut
        /// argument, keeps the call from returning while Word is still printing in the background.
        /// Call it after liantoword and before savetofile or quit, since both of those quit Word.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(
                ref background,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing,
                ref Nothing);
        }

        /// <summary>
        /// Saves under strFileName, then closes the document and quits Word. The builder cannot be
        /// used for Word operations afterwards.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(
               ref strFileName, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document: wdDoNotSaveChanges closes it without saving, and then Word is
        /// quit, so the builder cannot be used for Word operations afterwards.
        /// </summary>
        public void quit()
        {

            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Opens the preview modally, blocking until it is closed; it renders PrintJob through
        /// System.Drawing, independently of wordDoc.
        /// </summary>
        public void preview()
        {
            PreviewDialog.ShowDialog();
        }
        }
}
