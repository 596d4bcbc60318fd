/*
 * Builds two fixed-layout forms in Microsoft Word through COM interop. Each object starts its own
 * Word instance and opens one new document in its constructor. Callers set the public fields, then
 * call liantoword, which sets up an A4 portrait page, writes a title, and builds a bordered table
 * by merging cells of a fixed grid and filling it from the fields; it also adds a date and, for
 * the second form, a signature line. After that, printfile prints the document, and either
 * savetofile (to the path in filename) or CloseAndQuit ends the session by closing the document
 * and quitting Word. The Missing.Value stored in Nothing is passed by reference for the optional
 * COM arguments left at their defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Word;//这里就是我们要引用的文件了


namespace wordop
{
    /// <summary>
    /// Holds the entries of one complaint and appeal registration form and renders them into a 15
    /// by 25 Word table; every public string is written into one table cell as it stands when
    /// liantoword runs.
    /// </summary>
    public class ComplaintRegistrationDocument
    {
        private string FileName;
        //定义对象
        Object strFileName;//WORD文件名称
        /// <summary>
        /// Word instance started by the constructor; it stays open until savetofile or CloseAndQuit
        /// calls Quit, so one of those has to run last.
        /// </summary>
        ApplicationClass wordApp;
        /// <summary>
        /// The one document this object writes into; liantoword appends the form to it and
        /// savetofile saves it under strFileName.
        /// </summary>
        Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        //定义缺省值
        Object location;
        /// <summary>
        /// Set to Missing.Value in the constructor and passed by reference wherever a COM argument
        /// is left at Word's default.
        /// </summary>
        Object Nothing;
        public string ComplainantDate;
        public string ComplainantName;
        public string ComplainantMethod;
        public string AccusedName;
        public string AccusedUnit;
        public string AccusedStatus;
        public string ProcessingDate;
        public string ProcessingResult;
        public string InvestigationDate;
        public string InvestigationResult;
        public string ReportCaseClosure;
        public string AppellantDate;
        public string AppellantName;
        public string AppellantMethod;
        public string AppealCategory;
        public string AcceptanceCategory;
        public string AppealProcessingDate;
        public string AppealProcessingResult;
        public string AppealCaseClosure;
        public string CaseSummary;
        public string Remarks;

        //构造函数

        public ComplaintRegistrationDocument()//无形参的构造函数
        {
            // Nothing must be set before Documents.Add below, which takes it for all four of its
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            // Creating ApplicationClass launches a Word process through COM, so Word has to be
            // installed on the machine.
            wordApp = new ApplicationClass();
            // Word is shown, so the form appears on screen while liantoword builds it.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The default path is a bare relative name with no extension; set filename before
            // liantoword, since that method copies it into strFileName for savetofile.
            filename = "test";

            
            
            
            //初始化字符串信息！
            ComplainantDate = "";
            // All fields start empty, so a field the caller never sets writes an empty cell
            // instead of handing null to Range.Text.
            ComplainantName = "";
            ComplainantMethod = "";

            AccusedName = "";
            AccusedUnit = "";
            AccusedStatus = "";
            
            ProcessingDate = "";
            ProcessingResult = "";
            InvestigationDate = "";
            InvestigationResult = "";
            ReportCaseClosure = "";

            AppellantDate = "";
            AppellantName = "";
            AppellantMethod = "";
            AppealCategory = "";
            AcceptanceCategory = "";

            AppealProcessingDate = "";
            AppealProcessingResult = "";
            AppealCaseClosure = "";
            CaseSummary = "";
            Remarks = "";

        }

        /// <summary>
        /// Path used by savetofile; it only takes effect when set before liantoword, which copies
        /// it into strFileName.
        /// </summary>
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
        /// Appends the whole form to wordDoc in order: page setup, title paragraph, the merged and
        /// filled table, then a right-aligned date. The public fields are read at this point, so
        /// they must be set first.
        /// </summary>
        public void liantoword()
        {
            // Snapshot of filename in an object, which SaveAs needs for its by-reference argument;
            // changing filename after this call does not move the save target.
            strFileName = filename;

            //直接写文件



            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // CentimetersToPoints turns each 2 cm margin into about 56.7 points, the unit
            // PageSetup works in.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // Page options go through the Selection, so they apply to the section holding it,
            // which is in wordDoc while that document is active.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//指定纸型
            
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            
            // LineSpacing is measured in points.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//设定段落行距

            //---------------------把题目写上去！---------------------------------
            Microsoft.Office.Interop.Word.Paragraph para1;
            // Paragraphs.Add with a missing range appends a new paragraph at the end of the
            // document.
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "控告申诉、举报接待案件登记表";
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            para1.Range.Font.Color = WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 20.0f;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6.0F;
            para1.Range.InsertParagraphAfter();

            //----------------------------写页头---------------------------------

            Microsoft.Office.Interop.Word.Paragraph para2;
            Microsoft.Office.Interop.Word.Table table1;

            // para2 only anchors the table; its font size and zero spacing are set before
            // Tables.Add places the table at its range.
            para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "";


            //字体比较小！
            para2.Range.Font.Size = 12.0f;
            para2.Format.SpaceAfter = 0.0f;

            //-------------------
            table1 = wordDoc.Tables.Add(para2.Range, 15, 25, ref Nothing, ref Nothing);//table为一个table对象 
            // The 15 by 25 grid is raw material that the merges below carve into the form; single
            // borders here outline every resulting cell.
            table1.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//设置Word 表边框线样式 
            table1.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;


            //设置，单元格中的文字水平垂直都居中！
            table1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Vertical centering applies to all cells, and cell heights below are in points (27 pt
            // rows); the summary and remarks cells later override this with top-left alignment.
            table1.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            //设定所有的行高都为27个像素！！
            table1.Range.Cells.Height = 27;
            
            
            //设定单元格的合并关系以及单元格的字符图像！！

            table1.Cell(1, 1).Merge(table1.Cell(3, 1));

            // Cell indexes are renumbered after each merge, so every call counts cells as they
            // stand after the one before. Row 1 traced: cells 2..7 become cell 2, then cells 3..8
            // span original columns 8..13, cells 4..7 span 14..17, cells 5..8 span 18..21 and
            // cells 6..9 span 22..25. That leaves header widths 1, 6, 6, 4, 4 and 4.
            table1.Cell(1, 2).Merge(table1.Cell(1, 7));
            table1.Cell(1, 3).Merge(table1.Cell(1, 8));
            table1.Cell(1, 4).Merge(table1.Cell(1, 7));
            table1.Cell(1, 5).Merge(table1.Cell(1, 8));
            table1.Cell(1, 6).Merge(table1.Cell(1, 9));

            //--------
            table1.Cell(1, 1).Range.Text = "举\n报\n案\n件";

            // The five group headers land on the merged cells 2 to 6 traced above, so their order
            // has to follow that merge order.
            table1.Cell(1, 2).Range.Text = "举报人情况";
            table1.Cell(1, 3).Range.Text = "被举报人情况";
            table1.Cell(1, 4).Range.Text = "审查处理情况";
            table1.Cell(1, 5).Range.Text = "初查情况";
            table1.Cell(1, 6).Range.Text = "结案情况";

            //--------

            table1.Cell(2, 2).Merge(table1.Cell(3, 3));
            // As in row 1, these merges rely on the indexes left by the previous calls; reordering
            // or removing one shifts which cells every later call joins.
            table1.Cell(2, 3).Merge(table1.Cell(3, 4));
            table1.Cell(2, 4).Merge(table1.Cell(3, 5));
            table1.Cell(2, 5).Merge(table1.Cell(3, 6));

            table1.Cell(2, 6).Merge(table1.Cell(3, 7));
            table1.Cell(2, 7).Merge(table1.Cell(3, 8));
            table1.Cell(2, 8).Merge(table1.Cell(3, 9));
            table1.Cell(2, 9).Merge(table1.Cell(3, 10));
            table1.Cell(2, 10).Merge(table1.Cell(3, 11));
            table1.Cell(2, 11).Merge(table1.Cell(3, 12));

            // This merge reaches down to row 5 and out to the table's last column, and
            // ReportCaseClosure is later written into the resulting cell.
            table1.Cell(2, 12).Merge(table1.Cell(5, 25));

            //--------

            table1.Cell(3, 2).Merge(table1.Cell(4, 3));
            table1.Cell(3, 3).Merge(table1.Cell(4, 4));
            table1.Cell(3, 4).Merge(table1.Cell(4, 5));

            table1.Cell(3, 5).Merge(table1.Cell(4, 6));
            table1.Cell(3, 6).Merge(table1.Cell(4, 7));
            table1.Cell(3, 7).Merge(table1.Cell(4, 8));
            table1.Cell(3, 8).Merge(table1.Cell(4, 9));
            table1.Cell(3, 9).Merge(table1.Cell(4, 10));
            table1.Cell(3, 10).Merge(table1.Cell(4, 11));
            table1.Cell(3, 11).Merge(table1.Cell(4, 12));

            //--------第一行！

            table1.Cell(2, 2).Range.Text = "日  期";
            table1.Cell(2, 3).Range.Text = "姓  名";
            table1.Cell(2, 4).Range.Text = "方  式";
            table1.Cell(2, 5).Range.Text = "姓  名";
            table1.Cell(2, 6).Range.Text = "单  位";
            table1.Cell(2, 7).Range.Text = "身  份";
            table1.Cell(2, 8).Range.Text = "日  期";
            table1.Cell(2, 9).Range.Text = "结  果";
            table1.Cell(2, 10).Range.Text = "日  期";
            table1.Cell(2, 11).Range.Text = "结  果";

            //第二行！！！

            table1.Cell(3, 2).Range.Text = ComplainantDate;
            // Row 3 holds the values, filled in the same cell order as the labels in row 2.
            table1.Cell(3, 3).Range.Text = ComplainantName;
            table1.Cell(3, 4).Range.Text = ComplainantMethod;
            table1.Cell(3, 5).Range.Text = AccusedName;
            table1.Cell(3, 6).Range.Text = AccusedUnit;
            table1.Cell(3, 7).Range.Text = AccusedStatus;
            table1.Cell(3, 8).Range.Text = ProcessingDate;
            table1.Cell(3, 9).Range.Text = ProcessingResult;
            table1.Cell(3, 10).Range.Text = InvestigationDate;
            table1.Cell(3, 11).Range.Text = InvestigationResult;
            // The closure value goes to Cell(2, 12), the large merged cell, rather than to row 3.
            table1.Cell(2, 12).Range.Text = ReportCaseClosure;

   
            //-----------------------------------------------

            table1.Cell(4, 1).Merge(table1.Cell(7, 1));

            // Same pattern as row 1: each call counts cells after the previous merge, giving the
            // appeal section its header cells after the vertical label cell.
            table1.Cell(4, 2).Merge(table1.Cell(4, 7));
            table1.Cell(4, 3).Merge(table1.Cell(4, 8));
            table1.Cell(4, 4).Merge(table1.Cell(4, 7));
            table1.Cell(4, 5).Merge(table1.Cell(4, 8));
            table1.Cell(4, 6).Merge(table1.Cell(4, 9));

            table1.Cell(4, 1).Range.Text = "控告申诉案件";

            table1.Cell(4, 2).Range.Text = "申诉人情况";
            // The category headers get their values in row 5, at Cell(5, 5) and Cell(5, 6), which
            // are merged down through row 7 rather than placed in a separate value row.
            table1.Cell(4, 3).Range.Text = "申诉类别";
            table1.Cell(4, 4).Range.Text = "受理类别";
            table1.Cell(4, 5).Range.Text = "审查处理情况";
            table1.Cell(4, 6).Range.Text = "结案情况";


            // Row 5 mixes labels and values: the date, name, method and processing labels sit
            // here, while the categories and the closure take cells merged down to row 7.
            table1.Cell(5, 2).Merge(table1.Cell(5, 3));

            table1.Cell(5, 3).Merge(table1.Cell(5, 4));
            table1.Cell(5, 4).Merge(table1.Cell(5, 5));
            table1.Cell(5, 5).Merge(table1.Cell(7, 13));
            table1.Cell(5, 6).Merge(table1.Cell(7, 12));
            table1.Cell(5, 7).Merge(table1.Cell(5, 8));
            table1.Cell(5, 8).Merge(table1.Cell(5, 9));
            table1.Cell(5, 9).Merge(table1.Cell(7, 17));


            // Row 6 cells 2 to 4 and 7 to 8 are joined with row 7 to hold the appellant and appeal
            // processing values under the row 5 labels.
            table1.Cell(6, 2).Merge(table1.Cell(7, 3));
            table1.Cell(6, 3).Merge(table1.Cell(7, 4));
            table1.Cell(6, 4).Merge(table1.Cell(7, 5));
            table1.Cell(6, 7).Merge(table1.Cell(7, 8));
            table1.Cell(6, 8).Merge(table1.Cell(7, 9));

            //---------

            table1.Cell(5, 2).Range.Text = "日  期";
            table1.Cell(5, 3).Range.Text = "姓  名";
            table1.Cell(5, 4).Range.Text = "方  式";
            table1.Cell(5, 5).Range.Text = AppealCategory;
            table1.Cell(5, 6).Range.Text = AcceptanceCategory;
            table1.Cell(5, 7).Range.Text = "日  期";
            table1.Cell(5, 8).Range.Text = "结  果";
            table1.Cell(5, 9).Range.Text = AppealCaseClosure;


            table1.Cell(6, 2).Range.Text = AppellantDate;
            table1.Cell(6, 3).Range.Text = AppellantName;
            table1.Cell(6, 4).Range.Text = AppellantMethod;
            table1.Cell(6, 7).Range.Text = AppealProcessingDate;
            table1.Cell(6, 8).Range.Text = AppealProcessingResult;

            //--------------------------------------------------------
            table1.Cell(7, 1).Merge(table1.Cell(10, 1));
            // The following rows are joined into one case summary block, with a vertical label in
            // column 1 and a single wide text cell for CaseSummary.
            table1.Cell(7, 2).Merge(table1.Cell(10, 25));

            //--------
            table1.Cell(7, 1).Range.Text = "简\n要\n案\n情";
            // Top-left alignment overrides the table-wide centering, so a long summary reads from
            // the top like a normal paragraph.
            table1.Cell(7, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            table1.Cell(7, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

            table1.Cell(7, 2).Range.Text = CaseSummary;



            //-----------

            table1.Cell(8, 1).Merge(table1.Cell(10, 1));
            // The remarks block uses the same label-plus-text split and top-left alignment as the
            // summary.
            table1.Cell(8, 2).Merge(table1.Cell(10, 25));
            //--------
            table1.Cell(8, 1).Range.Text = "备\n注";
            table1.Cell(8, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(8, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(8, 2).Range.Text = Remarks;
            
            //最后把日期插进去！................

            Microsoft.Office.Interop.Word.Paragraph para3;
            
            
            // The date paragraph is appended after the table; month and day are written without
            // leading zeros, so month 3 appears as 3.
            para3 = wordDoc.Paragraphs.Add(ref Nothing);
            System.DateTime dt = System.DateTime.Now;
            para3.Range.Text = dt.Year + "年" + dt.Month + "月" + dt.Day + "日";
            para3.Range.Select();
            para3.Alignment = WdParagraphAlignment.wdAlignParagraphRight;            
        
        }

        /// <summary>
        /// Application.PrintOut prints the active document, which is wordDoc while it stays active,
        /// so call this after liantoword and before savetofile or CloseAndQuit quits Word. Passing
        /// false for Background keeps PrintOut from returning while Word is still printing.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Saves to the path that liantoword copied into strFileName, so liantoword must run first.
        /// </summary>
        public void savetofile()
        {
            // After the save, the document is closed and Word quits. The object cannot print or
            // save again afterward.
            //首先判断是否有存在的目标文件：
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Any existing file at the path was deleted just above, so SaveAs writes a new one; if
            // that file cannot be deleted, File.Delete throws before anything is saved.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing right after the save leaves no unsaved changes, so the default SaveChanges
            // argument has nothing to ask about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Unlike savetofile, this works whether or not liantoword has run, since it does not read
        /// strFileName.
        /// </summary>
        public void CloseAndQuit()
        {
            // The document is closed without saving changes and the Word instance started in the
            // constructor is quit. Call only one of this or savetofile per object.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }





    }


    /// <summary>
    /// Holds the figures of one detention house inspection summary and renders them into an 11 by
    /// 18 Word table (three header rows, five data rows and a remarks block), followed by a
    /// signature line. Each of the sixteen count arrays and InspectionSuggestions supplies one
    /// column, indexed 0 to 4 for the five data rows.
    /// </summary>
    public class DetentionHouseInspectionDocument
    {
        private string FileName;
        //定义对象
        Object strFileName;//WORD文件名称
        ApplicationClass wordApp;
        Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        //定义缺省值
        Object location;
        /// <summary>
        /// Set to Missing.Value in the constructor and passed by reference wherever a COM argument
        /// is left at Word's default.
        /// </summary>
        Object Nothing;
        public string Remarks;//备注
        public string LeaderSignature;//领导签字
        public string Reviewer;//审核人
        public string Preparer;//制表人
        /// <summary>
        /// Each array holds five entries, one per data row 4 to 8; liantoword reads indexes 0 to 4,
        /// so an array reassigned with fewer entries makes its loop throw.
        /// </summary>
        public int[] ArrestedCounts = new int[5];//收押
        public int[] ReleasedCounts = new int[5];//出所
        public int[] sysy = new int[5];//实有
        public int[] OverdueCounts = new int[5];//超期
        public int[] CorrectedCounts = new int[5];//纠正
        public int[] AccidentInspectionCounts = new int[5];//事故检查
        public int[] OnSiteInspectionCounts = new int[5];//实地巡视检查
        public int[] IndividualInterviewCounts = new int[5];//个别谈话
        public int[] AppointmentInterviewCounts = new int[5];//邀约谈话
        public int[] JointMeetingCounts = new int[5];//联席会议
        public int[] lssy = new int[5];//留所服刑实有人数
        public int[] DetainedPersonCounts = new int[5];//留所服刑巡视检察
        /// <summary>
        /// Thirteenth in liantoword's counts order, so it fills column 13 of the data rows, the
        /// cell widened by merging original columns 13 and 14.
        /// </summary>
        public int[] PatrolInspectionCounts = new int[5];//减刑、假释、暂予监外执行
        public int[] SentenceReductionCounts =new int[5];//罪犯又犯罪案件
        public int[] ParoleCounts = new int[5];//受理控告
        public int[] ViolationCorrectionCounts = new int[5];//纠正违法
        /// <summary>
        /// The only strings among the column sources; they go to the last data column, 17, which
        /// lies under original grid column 18.
        /// </summary>
        public string[] InspectionSuggestions = new string[5];//检查建议
        /// <summary>
        /// This is 17 items by 5 rows. Rows 0 to 15 are the count arrays in field order, and row 16
        /// is InspectionSuggestions. liantoword takes into it each entry set in those arrays.
        /// </summary>
        public string[,] ReportData = new string[17,5];//数据汇总

        //构造函数

        public DetentionHouseInspectionDocument()//无形参的构造函数
        {
            Nothing = System.Reflection.Missing.Value;
            // Each object starts its own visible Word instance, as the complaint form does.
            wordApp = new ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The default path is a bare relative name; set filename before liantoword, which
            // copies it into strFileName.
            filename = "test";

            int i = 0;

            Remarks = "";
            LeaderSignature = "";
            Reviewer = "";
            Preparer = "";
            // ReportData is filled here from the count arrays as they are at construction, when
            // every int element is 0 and every InspectionSuggestions element is null. Values
            // assigned to those arrays later are taken into ReportData when liantoword runs.
            for (i = 0; i < 5; i++)
            {
                ReportData[0, i] = ArrestedCounts[i].ToString();
                ReportData[1, i] = ReleasedCounts[i].ToString();
                ReportData[2, i] = sysy[i].ToString();
                ReportData[3, i] = OverdueCounts[i].ToString();
                ReportData[4, i] = CorrectedCounts[i].ToString();
                ReportData[5, i] = AccidentInspectionCounts[i].ToString();
                ReportData[6, i] = OnSiteInspectionCounts[i].ToString();
                ReportData[7, i] = IndividualInterviewCounts[i].ToString();
                ReportData[8, i] = AppointmentInterviewCounts[i].ToString();
                ReportData[9, i] = JointMeetingCounts[i].ToString();
                ReportData[10, i] = lssy[i].ToString();
                ReportData[11, i] = DetainedPersonCounts[i].ToString();
                ReportData[12, i] = PatrolInspectionCounts[i].ToString();
                ReportData[13, i] = SentenceReductionCounts[i].ToString();
                ReportData[14, i] = ParoleCounts[i].ToString();
                ReportData[15, i] = ViolationCorrectionCounts[i].ToString();
                ReportData[16, i] = InspectionSuggestions[i];

            }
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
        /// Builds the form in order: page setup, bold title, right-aligned date, the table and a
        /// centered signature line. Counts and suggestions are merged into ReportData as the table
        /// is filled, so afterward ReportData holds the values that were written.
        /// </summary>
        public void liantoword()
        {
            // Snapshot for savetofile; changing filename after this call does not move the save
            // target.
            strFileName = filename;

            //直接写文件



            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//指定纸型

            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//设定段落行距

            //---------------------把题目写上去！---------------------------------
            Microsoft.Office.Interop.Word.Paragraph para1;
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "驻 看 守 所 检 察 情 况 表";
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            para1.Range.Font.Color = WdColor.wdColorBlack;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 24.0f;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6.0F;
            para1.Range.InsertParagraphAfter();

            //----------------------------写页头---------------------------------

            Microsoft.Office.Interop.Word.Paragraph para3;
            Microsoft.Office.Interop.Word.Table table1;

            
            // Here the date comes before the table, whereas the complaint form puts it after.
            para3 = wordDoc.Paragraphs.Add(ref Nothing);
            System.DateTime dt = System.DateTime.Now;
            para3.Range.Text = dt.Year + "年" + dt.Month + "月" + dt.Day + "日";
            para3.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            //字体比较小！
            para3.Format.SpaceAfter = 0.0f;
            // Font, size and bold are set on the date explicitly rather than left to whatever the
            // paragraph takes from the bold title above it.
            para3.Range.Font.Name = "宋体";
            para3.Range.Font.Size = 12.0f;
            para3.Range.Font.Bold = 0;

            // This empty paragraph becomes Paragraphs.Last, where the table is inserted next, so
            // the table follows the date.
            para3.Range.InsertParagraphAfter();



            //----------------

            

                     
            //---------------------------------
            table1 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 11,18, ref Nothing, ref Nothing);//table为一个table对象 
            // Grid layout: rows 1 to 3 take the merged headers, rows 4 to 8 hold one row per array
            // index, and rows 9 to 11 become the remarks block.
            table1.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//设置Word 表边框线样式 
            table1.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;


            //设置，单元格中的文字水平垂直都居中！
            table1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            table1.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            //设定所有的行高都为35个像素！！
            table1.Range.Cells.Height = 35;

            //字体要设置的小一点！

            table1.Range.Font.Size = 10.0f;
            // Bold and size 10 apply to the whole table, data cells included; only the signature
            // paragraph below turns bold off.
            table1.Range.Font.Bold = 1;
            //设定单元格的合并关系以及单元格的字符图像！！

            //------------------------1,1区域

            table1.Cell(1, 1).Merge(table1.Cell(1, 3));
            // Cell indexes renumber after each merge. Row 1 traced: original columns 1..3 join as
            // cell 1, current cells 2..3 are columns 4..5, cells 3..7 are columns 6..10 and cells
            // 4..7 are columns 11..14. That gives group headers 3, 2, 5 and 4 columns wide over
            // the first fourteen grid columns.
            table1.Cell(1, 2).Merge(table1.Cell(1, 3));
            table1.Cell(1, 3).Merge(table1.Cell(1, 7));
            table1.Cell(1, 4).Merge(table1.Cell(1, 7));

            // Row 1 cells 5 to 8 now sit at original columns 15 to 18, and each is merged down
            // through row 3 as a full-height header over the last four data columns.
            table1.Cell(1, 5).Merge(table1.Cell(3, 15));
            table1.Cell(1, 6).Merge(table1.Cell(3, 16));
            table1.Cell(1, 7).Merge(table1.Cell(3, 17));
            table1.Cell(1, 8).Merge(table1.Cell(3, 18));

            // Columns 1 to 10 get a two-row label cell spanning rows 2 and 3, under the first
            // three row 1 groups.
            for(int i = 0; i < 10; i ++)
                table1.Cell(2, i + 1).Merge(table1.Cell(3, i + 1));

            // Joining columns 11 and 12 in row 2 shifts the indexes, so Cell(2, 12) in the next
            // call refers to original column 13.
            table1.Cell(2, 11).Merge(table1.Cell(2, 12));
            table1.Cell(2, 12).Merge(table1.Cell(3, 14));

            // Rows 4 to 8 join columns 13 and 14, leaving 17 cells per data row: one per
            // ReportData row, sixteen count arrays plus the suggestions.
            for(int i = 0; i < 5; i++)
                table1.Cell(4 + i, 13).Merge(table1.Cell(4 + i, 14));

            // Rows 9 to 11 across all 18 columns become one cell for the remarks.
            table1.Cell(9, 1).Merge(table1.Cell(11, 18));
            //-------------------------------------------

            table1.Cell(1, 1).Range.Text = "收押、出所检察";
            table1.Cell(1, 2).Range.Text = "羁押期限\n检察";
            table1.Cell(1, 3).Range.Text = "监管活动检察";
            table1.Cell(1, 4).Range.Text = "执行刑罚检察";
            table1.Cell(1, 5).Range.Text = "罪犯又\n犯罪案件";

            table1.Cell(1, 6).Range.Text = "受理控告、\n举报和申诉";
            table1.Cell(1, 7).Range.Text = "纠正\n违法";
            table1.Cell(1, 8).Range.Text = "检察\n建议";

            // Row 2 labels follow the column order of the counts array in liantoword, so adding or
            // moving a column means changing both.
            table1.Cell(2, 1).Range.Text = "收押\n（人）";
            table1.Cell(2, 2).Range.Text = "出所\n（人）";
            table1.Cell(2, 3).Range.Text = "实有\n（人）";
            table1.Cell(2, 4).Range.Text = "超期\n（人）";
            table1.Cell(2, 5).Range.Text = "纠正\n（人）";
            table1.Cell(2, 6).Range.Text = "事故检查\n（次）";
            table1.Cell(2, 7).Range.Text = "实地巡视\n检察（次）";
            table1.Cell(2, 8).Range.Text = "个别谈话\n（次）";
            table1.Cell(2, 9).Range.Text = "要约谈话\n（次）";
            table1.Cell(2, 10).Range.Text = "联席会议\n（次）";
            table1.Cell(2, 11).Range.Text = "留所服刑";

            // Cell(2, 12) is the merged header over original columns 13 and 14, above the
            // double-width column of the data rows.
            table1.Cell(2, 12).Range.Text = "减刑、假释\n暂予监外执行";
            table1.Cell(3, 11).Range.Text = "实有\n人数";
            table1.Cell(3, 12).Range.Text = "巡视\n检察";


            // ReportData's first index picks the column and its second picks the row.
            // ReportData[i, j] goes to Cell(j + 4, i + 1), so its 17 rows fill columns 1 to 17 and
            // its 5 columns fill table rows 4 to 8. For example, ReportData[3, 0] lands in Cell(4,
            // 4). An array entry set after construction (a count other than 0, a suggestion other
            // than null) replaces that of ReportData; one left unset keeps what ReportData holds.
            int[][] counts = { ArrestedCounts, ReleasedCounts, sysy, OverdueCounts, CorrectedCounts, AccidentInspectionCounts,
                OnSiteInspectionCounts, IndividualInterviewCounts, AppointmentInterviewCounts, JointMeetingCounts, lssy,
                DetainedPersonCounts, PatrolInspectionCounts, SentenceReductionCounts, ParoleCounts, ViolationCorrectionCounts };
            // Worked example: ArrestedCounts[2] = 7 gives counts[0][2] = 7, so ReportData[0, 2]
            // becomes "7" and is written to Cell(6, 1).
            for (int i = 0; i < 17; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // The ternary keeps i = 16 from indexing counts, which holds only indexes 0 to
                    // 15, and reads InspectionSuggestions there instead.
                    if (i < 16 ? counts[i][j] != 0 : InspectionSuggestions[j] != null)
                        ReportData[i, j] = i < 16 ? counts[i][j].ToString() : InspectionSuggestions[j];
                    // Every cell is written on each pass, including those whose ReportData entry
                    // is still the "0" from construction, so zero counts print as 0.
                    table1.Cell(j + 4, i + 1).Range.Text = ReportData[i, j];
                    
                }
            }

            //------------

            table1.Cell(9, 1).Range.Text = "备注：";
            // Top-left alignment overrides the table-wide centering, so the remarks read as a
            // block after the label.
            table1.Cell(9, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(9, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(9, 1).Range.Text += Remarks;

            //--------------------------------------------->

            Microsoft.Office.Interop.Word.Paragraph para4;
            // The signature line is appended after the table, centered and not bold; an empty
            // LeaderSignature, Reviewer or Preparer leaves only the label and the spacing.
            para4 = wordDoc.Paragraphs.Add(ref Nothing);
            para4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            para4.Range.Font.Bold = 0;
            para4.Range.Text = "领导签字 " + LeaderSignature + "                         审核人 " + Reviewer + "                          制表人 " + Preparer;

        }

        /// <summary>
        /// Prints the active document, which is wordDoc while it stays active, and does not return
        /// while Word is still printing; run it after liantoword and before savetofile or
        /// CloseAndQuit.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Saves to strFileName, which only liantoword sets, so that method must run first.
        /// </summary>
        public void savetofile()
        {
            // After the save, the document is closed and Word quits. The object cannot print or
            // save again afterward.
            //首先判断是否有存在的目标文件：
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // The delete above means an existing file is replaced; if it cannot be deleted,
            // File.Delete throws and nothing is saved.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Needs no earlier liantoword call, since it does not read strFileName.
        /// </summary>
        public void CloseAndQuit()
        {
            // The document is closed without saving changes and the Word instance started in the
            // constructor is quit. Call only one of this or savetofile per object.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }


}
