/*
 * Builds two kinds of printable one-page forms in Microsoft Word through COM interop. Each form
 * has a bold title, a header line, a bordered table whose cells are merged into labelled rows
 * filled from public string fields, and a right-aligned date. Each constructor starts its own Word
 * instance and adds one blank document. After that, liantoword lays out the content, printfile
 * sends it to the printer, and savetofile or quit closes the document and quits Word, which ends
 * that instance's use. CaseRequestCard also drives a progress form on a second thread through
 * pubfun while the build runs. The shared Missing.Value in Nothing fills every optional COM
 * argument.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    /// <summary>
    /// Holds the text of a case request card and builds the card in a hidden Word window. The
    /// public fields are read only while liantoword runs, so they must be set before that call;
    /// later changes never reach the document.
    /// </summary>
    public class CaseRequestCard
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", so
        /// savetofile uses that name unless the caller assigns a path first.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes its path by ref object. liantoword fills it from
        /// filename, and savetofile both casts it back to string and passes it to SaveAs.
        /// </summary>
        private Object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private Object location;
        /// <summary>
        /// Passed by ref wherever a Word call has optional parameters, so Word applies its own
        /// default for each one left out.
        /// </summary>
        private Object Nothing;
        public string Department, CaseCause, Suspects, BriefFacts, RequestMatters, HandlerOpinion, SectionChiefOpinion, DeputyLeaderOpinion, ProcuratorOpinion, CaseManagementHandlerOpinion, CaseManagementHeadOpinion, DeputyLeaderReviewOpinion, Remarks;
        /// <summary>
        /// 构造函数，详细为每个空字段赋值
        /// </summary>
        public CaseRequestCard()
        {
            // Must be set before Documents.Add, which receives it for all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word stays hidden for this card, so the result is seen only through printfile or the
            // saved file.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "test";
            // Every field starts as an empty string rather than null, so each Range.Text
            // assignment and concatenation below gets a real string even when the caller leaves a
            // field unset.
            Department = "";
            CaseCause = "";
            Suspects = "";
            BriefFacts = "";
            RequestMatters = "";
            HandlerOpinion = "";
            SectionChiefOpinion = "";
            DeputyLeaderOpinion = "";
            ProcuratorOpinion = "";
            CaseManagementHandlerOpinion = "";
            CaseManagementHeadOpinion = "";
            DeputyLeaderReviewOpinion = "";
            Remarks = "";
        }


        /// <summary>
        /// 文件名属性，即文件存放的路径
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }



        /// <summary>
        /// 结合到wordc#上，直接生成word文档
        /// </summary>
        public void liantoword()
        {

            // Takes a snapshot of the path at build time; assigning filename after this call has
            // no effect on where savetofile writes.
            strFileName = filename;
            // The form is created before th1 starts, and every ProgressValue update in this method
            // writes to this same instance held in pubfun.CurrentProgressForm.
            pubfun.CurrentProgressForm = new showjincheng();
            // This process-wide switch stops WinForms from throwing when ProgressValue is set from
            // this thread on a form whose handle may belong to th1.
            Control.CheckForIllegalCrossThreadCalls  = false;
            System.Threading.Thread th1 = new System.Threading.Thread(pubfun.showjinchengforprint);
            th1.Start();
            try
            {

            #region 加入一些预先设定格式
            // CentimetersToPoints turns 2 cm into points (about 56.7), the unit PageSetup margins
            // use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//隐藏右边

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;//设置纸张大小

            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//设置纸张摆放方式:竖向
            //还可以设置横向：wdOrientLandscape，不仅纸张是横向，文字输入也是横向的。

            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;//设置行间距。
            #endregion



            //自由设定,文档
            Word.Paragraph wordParagraph1 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。
            // The title's font, size and alignment below are applied through this paragraph's
            // range, so they affect only the title text.
            wordParagraph1.Range.Text = "示例单位案件请示卡";


            wordParagraph1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;//居中
            wordParagraph1.Range.Font.Color = Word.WdColor.wdColorBlack; //设置字体颜色。
            wordParagraph1.Range.Font.Name = @"宋体";//设置字体名称。
            wordParagraph1.Range.Font.Size = (float)28;//设置字体大小（单位：磅）。
            wordParagraph1.Range.Font.Bold = 1;  //设置字体为粗体
            wordParagraph1.Format.SpaceAfter = 6;//设置段落的间距是6磅
            // Ends the title with a paragraph mark so the header line added next starts on its own
            // line.
            wordParagraph1.Range.InsertParagraphAfter();
            //自由设定，表格输入
            Word.Paragraph wordParagraph2 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。
            // Shows the department value after its label; an unset field leaves just the label.
            wordParagraph2.Range.Text = "部门：  " + Department;
            wordParagraph2.Range.Font.Size = (float)12;//设置字体大小（单位：磅）。
            wordParagraph2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordParagraph2.Range.Font.Bold = 0;
            wordParagraph2.Format.SpaceAfter = (float)0;
            wordParagraph2.Range.InsertParagraphAfter();
            // The progress values from 20 to 100 are fixed milestones set as each group of rows is
            // written; they are not measured.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // Creates a 58×20 grid at the header paragraph's range. The merges below reduce it to
            // eleven labelled rows, each with a label 3 columns wide and a value cell 17 columns
            // wide.
            Word.Table table1 = wordDoc.Tables.Add(wordParagraph2.Range, 58, 20, ref Nothing, ref Nothing);

            table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;//设置表格的外框样式为单线  
            table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;//设置表格的内框样式为单线  

            table1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;//设置表格里面文字的对齐方式
            // Every cell gets the same 22 pt height before merging, so a block's size comes from
            // how many of these rows it spans.
            table1.Range.Cells.Height = (float)22;// 设置表格中单元格的高度

            // Merging renumbers the cells to the right, so each index counts the merged cells
            // before it. For example, 1–3 become cell 1 (3 columns); cell 2 then covers original
            // columns 4–9; the next merge takes four more and the last takes seven. The result is
            // four cells with widths 3, 6, 4 and 7, which add up to 20.
            table1.Cell(1, 1).Merge(table1.Cell(1, 3));//合并表格第1行1,2,3列
            table1.Cell(1, 2).Merge(table1.Cell(1, 7));
            table1.Cell(1, 3).Merge(table1.Cell(1, 6));
            table1.Cell(1, 4).Merge(table1.Cell(1, 10));
            table1.Cell(1, 1).Range.Text = "案 由";
            table1.Cell(1, 2).Range.Text = CaseCause;
            table1.Cell(1, 3).Range.Text = "犯罪嫌疑人";
            table1.Cell(1, 4).Range.Text = Suspects;
            pubfun.CurrentProgressForm.ProgressValue = 30;
            // Merges rows 2–12 across the full width. The code then treats each block as a single
            // row, so the next block starts at row 3. The spans 1+11+3+7+3+3+12+4+4+6+4 add up to
            // 58, so the last block ends exactly at the table's last row.
            table1.Cell(2, 1).Merge(table1.Cell(12, 3));
            // Once columns 1–3 have become one cell, the row has 18 cells, so cells 2 to 18 span
            // the remaining 17 original columns.
            table1.Cell(2, 2).Merge(table1.Cell(12, 18));
            // Each "\n" puts the next character on its own line, and the blank lines between them
            // spread the label down the tall merged cell.
            table1.Cell(2, 1).Range.Text = "简\n\n\n要\n\n\n案\n\n\n情";
            table1.Cell(2, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(2, 2).Range.Text = BriefFacts;
            // The table as a whole was centred above, so each value cell is set back to left
            // alignment after its text is written.
            table1.Cell(2, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            table1.Cell(3, 1).Merge(table1.Cell(5, 3));
            table1.Cell(3, 2).Merge(table1.Cell(5, 18));
            table1.Cell(3, 1).Range.Text = "请  示\n\n事  项";
            table1.Cell(3, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(3, 2).Range.Text = RequestMatters;
            table1.Cell(3, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // Rows 4–10 give the handler's opinion seven original rows, the second tallest block
            // after the case facts (11) and the case-management handler opinion (12).
            table1.Cell(4, 1).Merge(table1.Cell(10, 3));
            table1.Cell(4, 2).Merge(table1.Cell(10, 18));
            table1.Cell(4, 1).Range.Text = "承办人\n\n意  见";
            table1.Cell(4, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(4, 2).Range.Text = HandlerOpinion;
            table1.Cell(4, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            table1.Cell(5, 1).Merge(table1.Cell(7, 3));
            table1.Cell(5, 2).Merge(table1.Cell(7, 18));
            table1.Cell(5, 1).Range.Text = "科  长\n\n意  见";
            table1.Cell(5, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(5, 2).Range.Text = SectionChiefOpinion;
            table1.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 60;
            table1.Cell(6, 1).Merge(table1.Cell(8, 3));
            table1.Cell(6, 2).Merge(table1.Cell(8, 18));
            table1.Cell(6, 1).Range.Text = "分管领\n\n导意见";
            table1.Cell(6, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(6, 2).Range.Text = DeputyLeaderOpinion;
            table1.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // The twelve-row span gives this one-character-per-line label of nine characters
            // enough height.
            table1.Cell(7, 1).Merge(table1.Cell(18, 3));
            table1.Cell(7, 2).Merge(table1.Cell(18, 18));
            table1.Cell(7, 1).Range.Text = "案\n管\n中\n心\n承\n办\n人\n意\n见";
            table1.Cell(7, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(7, 2).Range.Text = CaseManagementHandlerOpinion;
            table1.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 75;
            table1.Cell(8, 1).Merge(table1.Cell(11, 3));
            table1.Cell(8, 2).Merge(table1.Cell(11, 18));
            table1.Cell(8, 1).Range.Text = "案管中心\n主任\n意  见";
            table1.Cell(8, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(8, 2).Range.Text = CaseManagementHeadOpinion;
            table1.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            table1.Cell(9, 1).Merge(table1.Cell(12, 3));
            table1.Cell(9, 2).Merge(table1.Cell(12, 18));
            // Uses the same label text as row 6 but is filled from DeputyLeaderReviewOpinion, not
            // DeputyLeaderOpinion.
            table1.Cell(9, 1).Range.Text = "分管领\n\n导意见";
            table1.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(9, 2).Range.Text = DeputyLeaderReviewOpinion;
            table1.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            table1.Cell(10, 1).Merge(table1.Cell(15, 3));
            table1.Cell(10, 2).Merge(table1.Cell(15, 18));
            table1.Cell(10, 1).Range.Text = "检察长\n\n或检察\n\n委员会\n\n意  见";
            table1.Cell(10, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(10, 2).Range.Text = ProcuratorOpinion;
            table1.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 85;
            table1.Cell(11, 1).Merge(table1.Cell(14, 3));
            table1.Cell(11, 2).Merge(table1.Cell(14, 18));
            table1.Cell(11, 1).Range.Text = "备  注";
            table1.Cell(11, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(11, 2).Range.Text = Remarks;
            table1.Cell(11, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // Appended after the table, so the date appears below the card.
            Word.Paragraph wordParagraph3 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。

            DateTime dt = DateTime.Now;
            // Built without zero padding: month 3 and day 5 produce "3月5日" after the year.
            wordParagraph3.Range.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            // Leaves Word's selection on the date paragraph at the end of the build.
            wordParagraph3.Range.Select();
            wordParagraph3.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            pubfun.CurrentProgressForm.ProgressValue = 100;

            // The progress thread is stopped when the build completes or any call above throws.
            }
            finally
            {
                th1.Abort();
            }
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public void printfile()
        {
            // False is passed as PrintOut's Background argument, so Word finishes printing before
            // the call returns.
            object background = false;
            // Called on the application, so it prints the active document. Here that is wordDoc,
            // the only document this Word instance opened.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// 保存字卡信息到文件，然后关闭文档和Word
        /// </summary>
        public void savetofile()
        {

            // This saves to the path captured by liantoword, so liantoword must run first;
            // otherwise strFileName is null.
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName) == true)
            {
                System.IO.File.Delete((string)strFileName);
            }
            // The format and the other options are left to Word's defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // After Quit, wordApp and wordDoc no longer work. savetofile and quit therefore each
            // end the object's use, and only one of them can be called.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);


        }


        /// <summary>
        /// Closes without saving changes and then quits Word, which ends this instance
        /// just as savetofile does.
        /// </summary>
        public void quit()
        {
            Object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            // Quit also receives doNotSave, so anything else open in this Word instance is
            // discarded as well.
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }

    /// <summary>
    /// 重点案件督察卡
    /// </summary>
    public class KeyCaseSupervisionCard
    {
        /// <summary>
        /// These fields play the same roles as the matching fields of CaseRequestCard: a backing
        /// path, a ref-able copy for SaveAs, and the shared Missing value.
        /// </summary>
        private string FileName;
        private Object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private Object location;
        private Object Nothing;
        /// <summary>
        /// babm is written after the 办案部门 label in the header line. The numbered pairs
        /// Handler1/Handler2, DeputyLeader1/DeputyLeader2 and month1/day1 against month2/day2 feed
        /// the two separate sign-off lines.
        /// </summary>
        public string babm, CaseNumber, CaseCause, InvolvedPerson, CaseSource, AssignedTime, ClosedTime, LeadHandler, AssistingHandler, SupervisionMatters,
               HandlingStatus, ReviewOpinion, Handler1, CaseManagementLead, DeputyLeader1, month1, day1, Handler2, ResponsibleHead, DeputyLeader2,
               month2, day2, Remarks;



        /// <summary>
        /// 构造函数，详细为每个空字段赋值
        /// </summary>
        public KeyCaseSupervisionCard()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Unlike CaseRequestCard, the Word window is visible here, so the document can be
            // watched while it is built.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "test";

            babm = "";
            CaseNumber = "";
            CaseCause = "";
            InvolvedPerson = "";
            CaseSource = "";
            AssignedTime = "";
            ClosedTime = "";
            LeadHandler = "";
            AssistingHandler = "";
            SupervisionMatters = "";
            HandlingStatus = "";
            ReviewOpinion = "";
            Handler1 = "";
            CaseManagementLead = "";
            DeputyLeader1 = "";
            month1 = "";
            day1 = "";
            Handler2 = "";
            ResponsibleHead = "";
            DeputyLeader2 = "";
            month2 = "";
            day2 = "";
            Remarks = "";

        }


        /// <summary>
        /// 文件名属性，即文件存放的路径
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }



        /// <summary>
        /// 结合到wordc#上，直接生成word文档
        /// </summary>
        public void liantoword()
        {
            // As in CaseRequestCard, the path is fixed here. This build has no progress thread and
            // no try/finally.
            strFileName = filename;


            #region 加入一些预先设定格式

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//隐藏右边

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;//设置纸张大小

            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//设置纸张摆放方式:竖向
            //还可以设置横向：wdOrientLandscape，不仅纸张是横向，文字输入也是横向的。

            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;//设置行间距。
            #endregion



            //自由设定,文档
            Word.Paragraph wordParagraph1 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。
            wordParagraph1.Range.Text = "重点案件（事项）督察卡";



            wordParagraph1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;//居中
            wordParagraph1.Range.Font.Color = Word.WdColor.wdColorBlack; //设置字体颜色。
            wordParagraph1.Range.Font.Name = @"宋体";//设置字体名称。
            wordParagraph1.Range.Font.Size = (float)28;//设置字体大小（单位：磅）。
            wordParagraph1.Range.Font.Bold = 1;  //设置字体为粗体
            wordParagraph1.Format.SpaceAfter = 6;//设置段落的间距是6磅
            wordParagraph1.Range.InsertParagraphAfter();
            //自由设定，表格输入

            Word.Paragraph wordParagraph2 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。
            // Tab characters and a run of spaces separate the department from the number on the
            // same header line.
            wordParagraph2.Range.Text = "办案部门\t" + babm + "                                    编号\t" + CaseNumber;
            wordParagraph2.Range.Font.Size = (float)12;//设置字体大小（单位：磅）。
            wordParagraph2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            wordParagraph2.Range.Font.Bold = 0;
            wordParagraph2.Format.SpaceAfter = (float)0;
            wordParagraph2.Range.InsertParagraphAfter();
            // Creates a 15×20 grid that the merges below reduce to ten rows. Three pairs of
            // original rows are later joined under shared labels.
            Word.Table table1 = wordDoc.Tables.Add(wordParagraph2.Range, 15, 20, ref Nothing, ref Nothing);

            table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;//设置表格的外框样式为单线  
            table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;//设置表格的内框样式为单线  

            table1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;//设置表格里面文字的对齐方式
            // Centres every cell vertically before any merging; only the value cells that are
            // later set to top alignment differ.
            table1.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Range.Cells.Height = (float)43;// 设置表格中单元格的高度

            // Each merge renumbers the cells to its right. Here the widths become 3, 7, 3 and 7,
            // which add up to 20, and rows 3 and 4 repeat this split.
            table1.Cell(1, 1).Merge(table1.Cell(1, 3));//合并表格第1行1,2,3列
            table1.Cell(1, 2).Merge(table1.Cell(1, 8));
            table1.Cell(1, 3).Merge(table1.Cell(1, 5));
            table1.Cell(1, 4).Merge(table1.Cell(1, 10));
            table1.Cell(1, 1).Range.Text = "案 由";
            table1.Cell(1, 2).Range.Text = CaseCause;
            table1.Cell(1, 3).Range.Text = "涉案人";
            table1.Cell(1, 4).Range.Text = InvolvedPerson;

            table1.Cell(2, 1).Merge(table1.Cell(2, 3));
            table1.Cell(2, 2).Merge(table1.Cell(2, 18));
            table1.Cell(2, 1).Range.Text = "案件来源";
            table1.Cell(2, 2).Range.Text = CaseSource;

            table1.Cell(3, 1).Merge(table1.Cell(3, 3));
            table1.Cell(3, 2).Merge(table1.Cell(3, 8));
            table1.Cell(3, 3).Merge(table1.Cell(3, 5));
            table1.Cell(3, 4).Merge(table1.Cell(3, 10));
            table1.Cell(3, 1).Range.Text = "交办时间";
            table1.Cell(3, 2).Range.Text = AssignedTime;
            table1.Cell(3, 3).Range.Text = "办结时间";
            table1.Cell(3, 4).Range.Text = ClosedTime;

            table1.Cell(4, 1).Merge(table1.Cell(4, 3));
            table1.Cell(4, 2).Merge(table1.Cell(4, 8));
            table1.Cell(4, 3).Merge(table1.Cell(4, 5));
            table1.Cell(4, 4).Merge(table1.Cell(4, 10));
            table1.Cell(4, 1).Range.Text = "主 办\n案件人";
            table1.Cell(4, 2).Range.Text = LeadHandler;
            table1.Cell(4, 3).Range.Text = "辅助办案人";
            table1.Cell(4, 4).Range.Text = AssistingHandler;

            // Original rows 5–7 are merged across the full width into one row, so original row 8
            // becomes row 6 afterwards.
            table1.Cell(5, 1).Merge(table1.Cell(7, 3));
            table1.Cell(5, 2).Merge(table1.Cell(7, 18));
            table1.Cell(5, 1).Range.Text = "督\n\n察\n\n事\n\n项";
            table1.Cell(5, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(5, 2).Range.Text = SupervisionMatters;

            // The label spans rows 6–9 but the value spans only 6–8. Once those value rows become
            // one, the leftover row 9 is row 7, a separate sign-off line beneath the
            // handling-status text.
            table1.Cell(6, 1).Merge(table1.Cell(9, 3));
            table1.Cell(6, 2).Merge(table1.Cell(8, 18));

            table1.Cell(7, 2).Merge(table1.Cell(7, 18));
            // Makes the sign-off row shorter than the 43 pt body rows.
            table1.Cell(7, 2).Height = (float)18;

            table1.Cell(6, 1).Range.Text = "办\n\n理\n\n情\n\n况";
            table1.Cell(6, 2).Range.Text = HandlingStatus;
            table1.Cell(6, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Hiding the top border makes the sign-off line look like part of the handling-status
            // box above it.
            table1.Cell(7, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            table1.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Built from the sign-off fields with fixed spacing. Empty fields leave only the
            // labels and the 月/日 marks.
            table1.Cell(7, 2).Range.Text = "    承办人：" + Handler1 + "   案管负责人：" + CaseManagementLead + "   分管领导：" + DeputyLeader1 + "      " + month1 + "月" + day1 + " 日";
            // After the earlier collapses, these are original rows 12–14. The label again spans
            // one row more than the value, which leaves row 9 for the review sign-off.
            table1.Cell(8, 1).Merge(table1.Cell(10, 3));
            table1.Cell(8, 2).Merge(table1.Cell(9, 18));

            table1.Cell(9, 2).Merge(table1.Cell(9, 18));
            table1.Cell(9, 2).Height = (float)18;

            table1.Cell(8, 1).Range.Text = "审\n核\n意\n见";
            table1.Cell(8, 2).Range.Text = ReviewOpinion;
            table1.Cell(8, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(9, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            table1.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(9, 2).Range.Text = "    承办人：" + Handler2 + "     负责人：" + ResponsibleHead + "    分管领导：" + DeputyLeader2 + "       " + month2 + "月" + day2 + " 日";

            // The last row, original row 15, holds the remarks.
            table1.Cell(10, 1).Merge(table1.Cell(10, 3));
            table1.Cell(10, 2).Merge(table1.Cell(10, 18));
            table1.Cell(10, 1).Range.Text = "备 注";
            table1.Cell(10, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(10, 2).Range.Text = Remarks;

            Word.Paragraph wordParagraph3 = wordDoc.Paragraphs.Add(ref Nothing);//插入段落。

            DateTime dt = DateTime.Now;
            wordParagraph3.Range.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            wordParagraph3.Range.Select();
            wordParagraph3.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;


        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                        ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// 保存字卡信息到文件，然后关闭文档和Word
        /// </summary>
        public void savetofile()
        {

            // This saves to the path captured by liantoword, so liantoword must run first;
            // otherwise strFileName is null.
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)strFileName) == true)
            {
                System.IO.File.Delete((string)strFileName);
            }
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);


        }


        /// <summary>
        /// Only the document's Close receives wdDoNotSaveChanges; Quit is passed Missing for all of
        /// its arguments.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
