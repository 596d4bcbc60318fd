/*
 * Two classes each fill in one printed form in Microsoft Word through COM interop. The constructor
 * starts its own Word instance with an empty document and sets every public text field to "".
 * Callers then fill the fields and optionally filename, and call liantoword to lay out the page, a
 * title, a header line, a table whose cells are merged into labelled sections, and a date line.
 * After that, printfile prints, savetofile overwrites and saves to the name captured by liantoword
 * and then shuts Word down, and quit closes without saving. Each instance keeps wordApp, wordDoc
 * and the Missing.Value placeholder Nothing, which is passed for every optional COM argument; the
 * second class runs Word hidden and starts a progress thread while it builds.
 */
using System;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// 民事、行政案件登记表
    /// </summary>
    public class CivilCaseRegistrationForm
    {
        //字母表示公用变量
        String FileName = "";
        /// <summary>
        /// Held as object because SaveAs takes the name by ref object; it is copied from filename
        /// only in liantoword, so changing filename after liantoword does not change where
        /// savetofile writes.
        /// </summary>
        object strFileName;

        /// <summary>
        /// One Word process per instance; it ends only in savetofile or quit, so an instance left
        /// without either call keeps that process running.
        /// </summary>
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;

        object location;            //保存位置
        object Nothing;             //什么都不填的参数，在Missing.Value时使用

        //word填入参数提取入口
        public string CaseNumber;
        /// <summary>
        /// 申诉人
        /// </summary>
        public string Appellant;
        /// <summary>
        /// 案由
        /// </summary>
        public string AppealCause;
        /// <summary>
        /// 立案时间
        /// </summary>
        public string FilingDate;
        /// <summary>
        /// 审查处理结果
        /// </summary>
        public string ReviewResult;
        /// <summary>
        /// 提起抗诉时间
        /// </summary>
        public string ProtestDate;
        /// <summary>
        /// 被督促机关
        /// </summary>
        public string SupervisedAuthority;
        /// <summary>
        /// 案由
        /// </summary>
        public string SupervisionCause;
        /// <summary>
        /// 案件起止时间
        /// </summary>
        public string CaseStartEndDate;
        /// <summary>
        /// 处理结果
        /// </summary>
        public string HandlingResult;
        /// <summary>
        /// 被告人
        /// </summary>
        public string Defendant;
        /// <summary>
        /// 案由
        /// </summary>
        public string DefendantCause;
        /// <summary>
        /// 起诉时间
        /// </summary>
        public string IndictmentDate;
        /// <summary>
        /// 开庭时间
        /// </summary>
        public string HearingDate;
        /// <summary>
        /// 判决结果
        /// </summary>
        public string JudgmentResult;
        /// <summary>
        /// 受理时间
        /// </summary>
        public string AcceptanceDate;
        /// <summary>
        /// 起诉时间
        /// </summary>
        public string ProsecutionDate;
        /// <summary>
        /// 裁判结果
        /// </summary>
        public string VerdictResult;
        /// <summary>
        /// 存在的问题
        /// </summary>
        public string ProblemsFound;
        /// <summary>
        /// 监督时间
        /// </summary>
        public string SupervisionDate;
        /// <summary>
        /// 裁判结果
        /// </summary>
        public string SupervisionVerdict;
        /// <summary>
        /// 简要案情
        /// </summary>
        public string CaseSummary;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks;

        /// <summary>
        /// word构造函数
        /// </summary>
        public CivilCaseRegistrationForm()
        {
            // Must be assigned before Documents.Add below, which receives it by ref for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            // Starts a new Word process through COM; this throws if Word's COM class is not
            // registered on the machine.
            wordApp = new Word.ApplicationClass();
            // Visible, so the user watches the form being built in this class.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default name used by savetofile unless the caller sets filename before calling
            // liantoword.
            filename = "test";
            // Every field starts as "", so a field the caller never sets leaves its table cell
            // empty.
            CaseNumber = "";
            Appellant = "";
            AppealCause = "";
            FilingDate = "";
            ReviewResult = "";
            ProtestDate = "";
            SupervisedAuthority = "";
            SupervisionCause = "";
            CaseStartEndDate = "";
            HandlingResult = "";
            Defendant = "";
            DefendantCause = "";
            IndictmentDate = "";
            HearingDate = "";
            JudgmentResult = "";
            AcceptanceDate = "";
            ProsecutionDate = "";
            VerdictResult = "";
            ProblemsFound = "";
            SupervisionDate = "";
            SupervisionVerdict = "";
            CaseSummary = "";
            Remarks = "";
        }
        /// <summary>
        /// Plain wrapper over FileName; liantoword is the only place its value is read.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Builds the whole form into wordDoc in one pass; it must run before savetofile, which
        /// relies on strFileName set here, and calling it twice appends a second title and table to
        /// the same document.
        /// </summary>
        public void liantoword()
        {
            // Captures the save name now; savetofile casts this object back to string.
            strFileName = filename;

            //第1段
            //说明页面设置为边缘2.0厘米
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Two centimetres converts to about 56.7 points, the unit PageSetup margins use.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only scrolls the window view and has no effect on the printed or saved page.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // A4 portrait is applied through the selection, which sits in the new, single-section
            // document.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//行距固定值11磅

            //生成报告单标题和编号
            Paragraph Ptitle_1 = wordDoc.Paragraphs.Add(ref Nothing);
            // Paragraphs.Add appends at the end of the document, so each later Add lands after
            // this title.
            Ptitle_1.Range.Text = "民事、行政案件登记表";
            Ptitle_1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            Ptitle_1.Range.Font.Color = WdColor.wdColorBlack;
            Ptitle_1.Range.Font.Name = "宋体";
            // 28-point bold title; Bold takes an int here, with 1 for on and 0 for off.
            Ptitle_1.Range.Font.Size = 28;
            Ptitle_1.Range.Font.Bold = 1;
            Ptitle_1.Format.SpaceAfter = 6; //设置段落间距为6磅
            // Ends the title with its own paragraph mark so the next block starts on a fresh line.
            Ptitle_1.Range.InsertParagraphAfter();//加入段落


            // The new paragraph inherits the title's formatting, which is why size, bold and
            // alignment are set again below; the font name is not reset, so the title font carries
            // into this line.
            Paragraph Ptitle_2 = wordDoc.Paragraphs.Add(ref Nothing);
            // A tab separates the label from the case number.
            Ptitle_2.Range.Text = "编号：" + "\t" + CaseNumber;
            Ptitle_2.Range.Font.Size = 12;
            // Right alignment puts the number line at the right margin under the centred title.
            Ptitle_2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            Ptitle_2.Range.Font.Bold = 0;
            Ptitle_2.Format.SpaceAfter = 0; //设置段落间距为0磅
            Ptitle_2.Range.InsertParagraphAfter();//加入段落


            #region
            //开始添加表格
            Word._Document docu = wordDoc;
            // The table goes after the "编号" paragraph, and 27 rows by 20 columns is the
            // starting grid that every later Cell(row, column) merge counts against.
            Table document_table = docu.Tables.Add(wordDoc.Paragraphs.Last.Range, 27, 20, ref Nothing, ref Nothing);
            //设置表格格式
            //设置边框
            document_table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            // Single inner and outer lines rule every cell, including the merged ones.
            document_table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            //table居中
            document_table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //设置table的行高
            document_table.Range.Cells.Height = 20;//行高20磅

            //普通设置表格里面文字的标题部分      
            //设置表格合并
            document_table.Cell(1, 1).Merge(document_table.Cell(3, 2));
            // Each merge renumbers the cells after it in that row, and all later Cell(row, column)
            // indices count the grid as it stands after the earlier merges. For example, merging
            // Cell(1,2) through Cell(1,5) turns four cells into one, so the cell that was
            // Cell(1,6) becomes Cell(1,3). Reordering or dropping any merge shifts every index
            // that follows it.
            document_table.Cell(1, 2).Merge(document_table.Cell(1, 5));
            document_table.Cell(1, 3).Merge(document_table.Cell(1, 5));
            document_table.Cell(1, 4).Merge(document_table.Cell(1, 6));
            document_table.Cell(1, 5).Merge(document_table.Cell(1, 8));
            document_table.Cell(1, 6).Merge(document_table.Cell(1, 9));
            // The value cells use the same column ends as the label merges in row 1 (5, 5, 6, 8,
            // 9), so each value lines up under its label; each one also reaches one row down,
            // giving the values two rows of height.
            document_table.Cell(2, 2).Merge(document_table.Cell(3, 5));
            document_table.Cell(2, 3).Merge(document_table.Cell(3, 5));
            document_table.Cell(2, 4).Merge(document_table.Cell(3, 6));
            document_table.Cell(2, 5).Merge(document_table.Cell(3, 8));
            document_table.Cell(2, 6).Merge(document_table.Cell(3, 9));
            //设置单元格
            document_table.Cell(1, 1).Range.Text = "申\n诉\n案\n件";
            // After the merges, row 1 holds the tall section cell plus five label cells, addressed
            // as columns 1 to 6.
            document_table.Cell(1, 2).Range.Text = "申诉人";
            document_table.Cell(1, 3).Range.Text = "案 由";
            document_table.Cell(1, 4).Range.Text = "立案时间";
            document_table.Cell(1, 5).Range.Text = "审查处理结果";
            document_table.Cell(1, 6).Range.Text = "提起抗诉时间";
            // Values go into the row-2 cells whose merges mirror the labels above them.
            document_table.Cell(2, 2).Range.Text = Appellant;
            document_table.Cell(2, 3).Range.Text = AppealCause;
            document_table.Cell(2, 4).Range.Text = FilingDate;
            document_table.Cell(2, 5).Range.Text = ReviewResult;
            document_table.Cell(2, 6).Range.Text = ProtestDate;

            // The next section repeats the same pattern: a tall first cell merged down across the
            // section for the vertical title, a label row, and a value row merged downward. Row
            // numbers follow the table as already reshaped.
            document_table.Cell(3, 1).Merge(document_table.Cell(5, 2));
            document_table.Cell(3, 2).Merge(document_table.Cell(3, 5));
            document_table.Cell(3, 3).Merge(document_table.Cell(3, 5));
            // The date-range column is merged out to index 10, wider than its neighbours; the
            // value merge on the row below uses the same end so label and value keep equal width.
            document_table.Cell(3, 4).Merge(document_table.Cell(3, 10));
            document_table.Cell(3, 5).Merge(document_table.Cell(3, 8));
            document_table.Cell(4, 2).Merge(document_table.Cell(5, 5));
            document_table.Cell(4, 3).Merge(document_table.Cell(5, 5));
            document_table.Cell(4, 4).Merge(document_table.Cell(5, 10));
            document_table.Cell(4, 5).Merge(document_table.Cell(5, 8));
            // Putting "\n" between characters stacks the section title vertically in the narrow
            // merged cell.
            document_table.Cell(3, 1).Range.Text = "督\n促\n起\n诉";
            document_table.Cell(3, 2).Range.Text = "被督促机关";
            document_table.Cell(3, 3).Range.Text = "案 由";
            document_table.Cell(3, 4).Range.Text = "案件起止时间";
            document_table.Cell(3, 5).Range.Text = "处理结果";
            document_table.Cell(4, 2).Range.Text = SupervisedAuthority;
            document_table.Cell(4, 3).Range.Text = SupervisionCause;
            document_table.Cell(4, 4).Range.Text = CaseStartEndDate;
            document_table.Cell(4, 5).Range.Text = HandlingResult;

            // Five label/value pairs here; the end indices 5, 5, 7, 8, 8 are matched one for one
            // by the value-row merges below.
            document_table.Cell(5, 1).Merge(document_table.Cell(7, 2));
            document_table.Cell(5, 2).Merge(document_table.Cell(5, 5));
            document_table.Cell(5, 3).Merge(document_table.Cell(5, 5));
            document_table.Cell(5, 4).Merge(document_table.Cell(5, 7));
            document_table.Cell(5, 5).Merge(document_table.Cell(5, 8));
            document_table.Cell(5, 6).Merge(document_table.Cell(5, 8));
            document_table.Cell(6, 2).Merge(document_table.Cell(7, 5));
            document_table.Cell(6, 3).Merge(document_table.Cell(7, 5));
            document_table.Cell(6, 4).Merge(document_table.Cell(7, 7));
            document_table.Cell(6, 5).Merge(document_table.Cell(7, 8));
            document_table.Cell(6, 6).Merge(document_table.Cell(7, 8));
            // Here two characters go on each line, making three lines.
            document_table.Cell(5, 1).Range.Text = "刑事\n附带\n民事";
            document_table.Cell(5, 2).Range.Text = "被告人";
            document_table.Cell(5, 3).Range.Text = "案 由";
            document_table.Cell(5, 4).Range.Text = "起诉时间";
            document_table.Cell(5, 5).Range.Text = "开庭时间";
            document_table.Cell(5, 6).Range.Text = "判决结果";
            document_table.Cell(6, 2).Range.Text = Defendant;
            document_table.Cell(6, 3).Range.Text = DefendantCause;
            document_table.Cell(6, 4).Range.Text = IndictmentDate;
            document_table.Cell(6, 5).Range.Text = HearingDate;
            document_table.Cell(6, 6).Range.Text = JudgmentResult;

            // Only three wider label/value pairs in this section, ending at indices 7, 8 and 9.
            document_table.Cell(7, 1).Merge(document_table.Cell(9, 2));
            document_table.Cell(7, 2).Merge(document_table.Cell(7, 7));
            document_table.Cell(7, 3).Merge(document_table.Cell(7, 8));
            document_table.Cell(7, 4).Merge(document_table.Cell(7, 9));
            document_table.Cell(8, 2).Merge(document_table.Cell(9, 7));
            document_table.Cell(8, 3).Merge(document_table.Cell(9, 8));
            document_table.Cell(8, 4).Merge(document_table.Cell(9, 9));
            document_table.Cell(7, 1).Range.Text = "支\n持\n起\n诉";
            document_table.Cell(7, 2).Range.Text = "受理时间";
            document_table.Cell(7, 3).Range.Text = "起诉时间";
            document_table.Cell(7, 4).Range.Text = "裁判结果";
            document_table.Cell(8, 2).Range.Text = AcceptanceDate;
            document_table.Cell(8, 3).Range.Text = ProsecutionDate;
            document_table.Cell(8, 4).Range.Text = VerdictResult;

            // This section's title cell spans two rows rather than three, and its value row is
            // merged only across, not downward, so its values get a single row of height.
            document_table.Cell(9, 1).Merge(document_table.Cell(10, 2));
            document_table.Cell(9, 2).Merge(document_table.Cell(9, 7));
            document_table.Cell(9, 3).Merge(document_table.Cell(9, 8));
            document_table.Cell(9, 4).Merge(document_table.Cell(9, 9));
            document_table.Cell(10, 2).Merge(document_table.Cell(10, 7));
            document_table.Cell(10, 3).Merge(document_table.Cell(10, 8));
            document_table.Cell(10, 4).Merge(document_table.Cell(10, 9));
            document_table.Cell(9, 1).Range.Text = "执行\n监督";
            document_table.Cell(9, 2).Range.Text = "存在的问题";
            document_table.Cell(9, 3).Range.Text = "监督时间";
            document_table.Cell(9, 4).Range.Text = "裁判结果";
            document_table.Cell(10, 2).Range.Text = ProblemsFound;
            document_table.Cell(10, 3).Range.Text = SupervisionDate;
            document_table.Cell(10, 4).Range.Text = SupervisionVerdict;

            // The summary block is a tall title cell three columns wide beside one large free-text
            // cell out to index 18.
            document_table.Cell(11, 1).Merge(document_table.Cell(20, 3));
            document_table.Cell(11, 2).Merge(document_table.Cell(20, 18));
            // Blank lines before and between the four characters spread them down the tall cell.
            document_table.Cell(11, 1).Range.Text = "\n\n简\n\n\n要\n\n\n案\n\n\n情";
            document_table.Cell(11, 2).Range.Text = CaseSummary;
            // Free text is left-aligned, overriding the centred alignment applied to the whole
            // table.
            document_table.Cell(11, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // Remarks repeat the summary layout over fewer rows, with indices again counted on the
            // reshaped table.
            document_table.Cell(12, 1).Merge(document_table.Cell(14, 3));
            document_table.Cell(12, 2).Merge(document_table.Cell(14, 18));
            document_table.Cell(12, 1).Range.Text = "\n备\n\n注";
            document_table.Cell(12, 2).Range.Text = Remarks;
            document_table.Cell(12, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // The date paragraph is appended after the table.
            Paragraph P2 = wordDoc.Paragraphs.Add(ref Nothing);
            DateTime dt = DateTime.Now;
            // Month and day are not zero-padded, so a single-digit month appears as one digit
            // before its character.
            P2.Range.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            // Moves Word's selection to the date line, which leaves the cursor there in the
            // visible window.
            P2.Range.Select();
            P2.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
           
            #endregion
        }
        /// <summary>
        /// 打印函数
        /// </summary>
        public void printfile()
        {
            // With Background false, PrintOut returns only after Word has finished sending the
            // job, so a following savetofile does not close the document while it is still
            // printing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 保存为文件函数
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the path is deleted first, so SaveAs writes a fresh file;
            // casting a null strFileName gives null, and File.Exists then returns false.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // All other SaveAs options are left at Word's defaults, including the file format.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, 
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing and quitting here end the Word process, so printfile has to be called before
            // savetofile and the instance cannot be used afterwards.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 不打印不保存写法
        /// </summary>
        public void quit()
        {
            // Close is told not to save, so unsaved changes are discarded without a prompt.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor; the instance is finished after
            // this.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
    /// <summary>
    /// 办案流程监督卡
    /// </summary>
    public class CaseSupervisionCard
    {
        //字母表示公用变量
        String FileName = "";
        /// <summary>
        /// Same role as in the first class: set from filename in liantoword and read by savetofile.
        /// </summary>
        object strFileName;

        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;

        object location;            //保存位置
        object Nothing;             //什么都不填的参数，在Missing.Value时使用

        //word填入参数提取入口
        /// <summary>
        /// 办案部门
        /// </summary>
        public string babm;
        /// <summary>
        /// 编号
        /// </summary>
        public string CaseNumber;
        /// <summary>
        /// 案由
        /// </summary>
        public string Cause;
        /// <summary>
        /// 受理时间
        /// </summary>
        public string AcceptanceDate;
        /// <summary>
        /// 移送机关
        /// </summary>
        public string TransferringAuthority;
        /// <summary>
        /// 转送时间
        /// </summary>
        public string TransferDate;
        /// <summary>
        /// 审结时间
        /// </summary>
        public string ReviewEndDate;
        /// <summary>
        /// 主办案件人
        /// </summary>
        public string LeadInvestigator;
        /// <summary>
        /// 辅助办案人
        /// </summary>
        public string AssistingInvestigator;
        /// <summary>
        /// 犯罪嫌疑人情况
        /// </summary>
        public string SuspectSummary;
        /// <summary>
        /// 受害人情况
        /// </summary>
        public string VictimSituation;
        /// <summary>
        /// 流程转换意见
        /// </summary>
        public string ProcessTransferOpinion;
        /// <summary>
        /// 承办人1
        /// </summary>
        public string Handler1;
        /// <summary>
        /// 案管负责人
        /// </summary>
        public string CaseManagerHead;
        /// <summary>
        /// 分管领导1
        /// </summary>
        public string SupervisorLeader1;
        /// <summary>
        /// 时间1
        /// </summary>
        public string Date1;
        /// <summary>
        /// 业务部门审查
        /// </summary>
        public string DepartmentReviewOpinion;
        /// <summary>
        /// 承办人2
        /// </summary>
        public string Handler2;
        /// <summary>
        /// 科长
        /// </summary>
        public string SectionChief;
        /// <summary>
        /// 分管领导2
        /// </summary>
        public string SupervisorLeader2;
        /// <summary>
        /// 时间2
        /// </summary>
        public string Date2;
        /// <summary>
        /// 督察意见
        /// </summary>
        public string InspectionOpinion;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks;

        /// <summary>
        /// word构造函数
        /// </summary>
        public CaseSupervisionCard()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word runs hidden here, so the form is seen only through printfile or the saved file.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name unless the caller sets filename before liantoword.
            filename = "test";
            // All fields start as "", so any the caller leaves unset print as empty cells or as
            // bare labels in the sign-off lines.
            babm = ""; CaseNumber = ""; Cause = ""; AcceptanceDate = ""; TransferringAuthority = ""; TransferDate = ""; ReviewEndDate = ""; LeadInvestigator = ""; AssistingInvestigator = ""; SuspectSummary = ""; VictimSituation = ""; ProcessTransferOpinion = ""; Handler1 = ""; CaseManagerHead = "";
            SupervisorLeader1 = ""; Date1 = ""; DepartmentReviewOpinion = ""; Handler2 = ""; SectionChief = ""; SupervisorLeader2 = ""; Date2 = ""; InspectionOpinion = ""; Remarks = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Same build sequence as the first class, plus a progress thread and progress values
        /// between the stages.
        /// </summary>
        public void liantoword()
        {
            // Save name captured before any Word work starts.
            strFileName = filename;
            // Replaces whatever form pubfun.CurrentProgressForm held before; the ProgressValue
            // steps below all go to this instance.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms cross-thread access check for the whole process, not
            // just for this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint and is started before the try, so the
            // finally below covers every step of the build.
            Thread JinChengThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            JinChengThread.Start();
            try {

            //第1段
            //说明页面设置为边缘2.0厘米
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//行距固定值11磅

            //生成报告单标题和编号
            Paragraph Ptitle_1 = wordDoc.Paragraphs.Add(ref Nothing);
            Ptitle_1.Range.Text = "办案流程监督卡";
            Ptitle_1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            Ptitle_1.Range.Font.Color = WdColor.wdColorBlack;
            Ptitle_1.Range.Font.Name = "宋体";
            Ptitle_1.Range.Font.Size = 28;
            Ptitle_1.Range.Font.Bold = 1;
            Ptitle_1.Format.SpaceAfter = 6; //设置段落间距为6磅
            Ptitle_1.Range.InsertParagraphAfter();//加入段落


            Paragraph Ptitle_2 = wordDoc.Paragraphs.Add(ref Nothing);
            // babm and the case number share one left-aligned line, separated by a fixed run of
            // spaces, so the number's position moves with the length of babm.
            Ptitle_2.Range.Text = "办案部门" + "\t" + babm + "                                    " + "编号" + "\t" + CaseNumber;
            Ptitle_2.Range.Font.Size = 12;
            Ptitle_2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            Ptitle_2.Range.Font.Bold = 0;
            Ptitle_2.Format.SpaceAfter = 0; //设置段落间距为0磅
            Ptitle_2.Range.InsertParagraphAfter();//加入段落

            // Progress rises through 25, 40, 55, 65, 75, 85 and 100 as each block of the table is
            // finished.
            pubfun.CurrentProgressForm.ProgressValue = 25;
            //开始添加表格
            Word._Document docu = wordDoc;
            // 29 rows by 20 columns is the starting grid for every Cell(row, column) below;
            // indices after each merge count the reshaped grid, as in the first class.
            Table document_table = docu.Tables.Add(wordDoc.Paragraphs.Last.Range, 29, 20, ref Nothing, ref Nothing);
            //设置表格格式
            //设置边框
            document_table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            document_table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            //table居中
            document_table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //设置table的行高
            document_table.Range.Cells.Height = 20;//行高20磅

            //普通设置表格里面文字的标题部分      
            //设置表格合并
            document_table.Cell(1, 1).Merge(document_table.Cell(1, 3));
            // The row pairs a three-column label with a wide value, then a second label and value
            // reaching to index 10.
            document_table.Cell(1, 2).Merge(document_table.Cell(1, 8));
            document_table.Cell(1, 3).Merge(document_table.Cell(1, 5));
            document_table.Cell(1, 4).Merge(document_table.Cell(1, 10));
            //设置单元格
            document_table.Cell(1, 1).Range.Text = "案 由";
            document_table.Cell(1, 2).Range.Text = Cause;
            document_table.Cell(1, 3).Range.Text = "受理时间";
            document_table.Cell(1, 4).Range.Text = AcceptanceDate;
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // Three label/value pairs; the end indices 3, 5, 5, 6, 7, 9 count cells as renumbered
            // by each preceding merge.
            document_table.Cell(2, 1).Merge(document_table.Cell(2, 3));
            document_table.Cell(2, 2).Merge(document_table.Cell(2, 5));
            document_table.Cell(2, 3).Merge(document_table.Cell(2, 5));
            document_table.Cell(2, 4).Merge(document_table.Cell(2, 6));
            document_table.Cell(2, 5).Merge(document_table.Cell(2, 7));
            document_table.Cell(2, 6).Merge(document_table.Cell(2, 9));
            document_table.Cell(2, 1).Range.Text = "移送机关";
            document_table.Cell(2, 2).Range.Text = TransferringAuthority;
            document_table.Cell(2, 3).Range.Text = "转送时间";
            document_table.Cell(2, 4).Range.Text = TransferDate;
            document_table.Cell(2, 5).Range.Text = "审结时间";
            document_table.Cell(2, 6).Range.Text = ReviewEndDate;

            pubfun.CurrentProgressForm.ProgressValue = 55;
            document_table.Cell(3, 1).Merge(document_table.Cell(3, 3));
            document_table.Cell(3, 2).Merge(document_table.Cell(3, 8));
            document_table.Cell(3, 3).Merge(document_table.Cell(3, 5));
            document_table.Cell(3, 4).Merge(document_table.Cell(3, 10));
            // The line break splits the label across two lines to fit the three-column cell.
            document_table.Cell(3, 1).Range.Text = "主 办\n案件人";
            document_table.Cell(3, 2).Range.Text = LeadInvestigator;
            document_table.Cell(3, 3).Range.Text = "辅助办案人";
            // Vertically centred so the one-line label matches the two-line label beside it.
            document_table.Cell(3, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            document_table.Cell(3, 4).Range.Text = AssistingInvestigator;

            // A tall label cell and a large free-text area out to index 18 hold the suspect
            // description.
            document_table.Cell(4, 1).Merge(document_table.Cell(9, 3));
            document_table.Cell(4, 2).Merge(document_table.Cell(9, 18));
            document_table.Cell(4, 1).Range.Text = "犯罪嫌疑人\n基本情况及\n主要犯罪事\n实";
            document_table.Cell(4, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            document_table.Cell(4, 2).Range.Text = SuspectSummary;
            document_table.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // The victim row is a single-row label three columns wide beside a value cell out to
            // index 18.
            document_table.Cell(5, 1).Merge(document_table.Cell(5, 3));
            document_table.Cell(5, 2).Merge(document_table.Cell(5, 18));
            document_table.Cell(5, 1).Range.Text = "受害人情况";
            document_table.Cell(5, 2).Range.Text = VictimSituation;
            document_table.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            pubfun.CurrentProgressForm.ProgressValue = 65;
            // The label spans the opinion area and its sign-off row; the opinion text is merged
            // over the rows above, and the row below is merged separately into one sign-off cell.
            document_table.Cell(6, 1).Merge(document_table.Cell(12, 3));
            document_table.Cell(6, 2).Merge(document_table.Cell(11, 18));
            document_table.Cell(7, 2).Merge(document_table.Cell(7, 18));
            document_table.Cell(6, 1).Range.Text = "流程转换\n意见";
            document_table.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            document_table.Cell(6, 2).Range.Text = ProcessTransferOpinion;
            document_table.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // Sign-off names and date are joined with single spaces, so empty fields leave only
            // the labels.
            document_table.Cell(7, 2).Range.Text = "承办人：" + Handler1 + " 案管负责人：" + CaseManagerHead + " 分管领导：" + SupervisorLeader1 + " " + Date1;
            // Hiding the top border makes the sign-off line read as part of the opinion box above
            // it.
            document_table.Cell(7, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            document_table.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // Same layout as the previous block: label, opinion area, and a borderless sign-off
            // row.
            document_table.Cell(8, 1).Merge(document_table.Cell(15, 3));
            document_table.Cell(8, 2).Merge(document_table.Cell(14, 18));
            document_table.Cell(9, 2).Merge(document_table.Cell(9, 18));
            document_table.Cell(8, 1).Range.Text = "业务部门\n审查意见";
            document_table.Cell(8, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            document_table.Cell(8, 2).Range.Text = DepartmentReviewOpinion;
            document_table.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // The middle label differs from the previous sign-off line; the rest follows the same
            // pattern.
            document_table.Cell(9, 2).Range.Text = "承办人：" + Handler2 + " 科  长  ：" + SectionChief + " 分管领导：" + SupervisorLeader2 + " " + Date2;
            document_table.Cell(9, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            document_table.Cell(9, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            pubfun.CurrentProgressForm.ProgressValue = 75;
            // Inspection block: a label cell three rows tall beside its text area.
            document_table.Cell(10, 1).Merge(document_table.Cell(12, 3));
            document_table.Cell(10, 2).Merge(document_table.Cell(12, 18));
            document_table.Cell(10, 1).Range.Text = "督察意见";
            document_table.Cell(10, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            document_table.Cell(10, 2).Range.Text = InspectionOpinion;
            document_table.Cell(10, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // Remarks take a single row, with the label in three columns and the text out to index
            // 18.
            document_table.Cell(11, 1).Merge(document_table.Cell(11, 3));
            document_table.Cell(11, 2).Merge(document_table.Cell(11, 18));
            document_table.Cell(11, 1).Range.Text = "备   注";
            document_table.Cell(11, 2).Range.Text = Remarks;
            document_table.Cell(11, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            pubfun.CurrentProgressForm.ProgressValue = 85;

            // The date line is appended after the table, the same way as in the first class.
            Paragraph P2 = wordDoc.Paragraphs.Add(ref Nothing);
            DateTime dt = DateTime.Now;
            // Month and day are not zero-padded.
            P2.Range.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            P2.Range.Select();
            P2.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            // Progress reaches 100 just before the thread is stopped.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped at the end of this method, or in the finally below if
            // an exception is thrown before this point.
            JinChengThread.Abort();
            } finally { JinChengThread.Abort(); }
        }
        /// <summary>
        /// 打印函数
        /// </summary>
        public void printfile()
        {
            // With Background false, printing finishes before the call returns, as in the first
            // class.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 保存为文件函数
        /// </summary>
        public void savetofile()
        {
            // Deletes any existing file first so SaveAs writes a fresh one to the captured name.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, 
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // After this close and quit, the instance's Word process is gone and no other method
            // can be used.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 不打印不保存写法
        /// </summary>
        public void quit()
        {
            // This option tells Close to discard the document's changes without a prompt.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit gets the same no-save option, so any other documents open in this Word instance
            // also close without saving.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
