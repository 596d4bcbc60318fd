/*
 * Builds a civil and administrative case registration form as a Word document through Word
 * automation. The constructor starts a hidden Word instance with one blank document, and callers
 * then fill the public string fields. liantoword lays out an A4 page with a title, a number line
 * and a 28-by-20 table whose merged cells hold fixed headings and the field values, while a
 * separate thread runs pubfun.showjinchengforprint and the shared progress form is set to 20 and
 * then 100. The document then leaves through printfile, savetofile or Quit; savetofile and Quit
 * both close the document and quit Word, so printing has to come first and only one of those two
 * can be called. savetofile writes to the path captured when liantoword ran, so filename must be
 * set before liantoword.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
namespace wordop
{
    public class CaseFormDocument//民事行政案件登记表
    {
        /// <summary>
        /// Backing store for filename; the constructor gives it a default, and liantoword reads it
        /// once into strFileName.
        /// </summary>
        private string FileName = null;//文件路径
        /// <summary>
        /// Held as object because SaveAs takes its file name by ref object; it is set only in
        /// liantoword, so it is null until liantoword runs and later changes to filename do not
        /// reach savetofile.
        /// </summary>
        private Object strFileName;
        /// <summary>
        /// Word instance owned by this object; savetofile and Quit both end it, after which no
        /// method here can use it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document every paragraph and the table are written into, and the one that
        /// savetofile saves and closes.
        /// </summary>
        private Document wordDoc = null;
        private Selection MySelection;
        private Range MyRange;
        private Object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM parameter, so Word
        /// applies its own default; the constructor sets it before any Word call that uses it.
        /// </summary>
        private Object Nothing;
        //变量绑定
        public string UnitName = "";//单位名称
        /// <summary>
        /// Appended directly after the fixed label in the right-aligned line above the table; an
        /// empty value leaves the label alone.
        /// </summary>
        public string CaseNumber= "";//编号
        /// <summary>
        /// This field and those below it up to Remarks are written unchanged into table cells; each
        /// starts as an empty string, so a field the caller never sets gives a blank cell.
        /// </summary>
        public string Appellant = "";//申诉人
        public string Respondent = "";//被申诉人
        public string CaseCause = "";//案由
        public string SupportDate = "";//支持起诉日期
        public string CourtResult = "";//法院处理结果
        public string Plaintiff = "";//原告方
        public string Defendant = "";//被告方
        public string AcceptedCause = "";//案由
        public string AcceptedDate = "";//受案日期
        public string ReviewResult = "";//审查处理结果
        public string ClosingDate = "";//结案处理日期
        public string ClosingStatus = "";//结案处理情况
        public string ProtestSuggestion = "";//建议提抗
        public string ProtestRequestDate = "";//提请抗诉日期
        public string RetrialAcceptedDate = "";//采纳再审日期
        public string CriminalDefendant = "";//刑事被告人
        public string CriminalCause = "";//案由
        public string FilingTime = "";//起诉时间
        public string HearingTime = "";//开庭时间
        public string JudgmentResult = "";//判决结果
        public string DemandPlaintiff = "";//督促原告人
        public string DemandDefendant = "";//督促被告人
        /// <summary>
        /// Written into the cell under the case-cause heading of the urged-filing section.
        /// </summary>
        public string day = "";//案由
        public string DemandFilingTime = "";//督促起诉时间
        public string DemandJudgment = "";//督促判决结果
        public string SupervisionPlaintiff = "";//执行原告人
        public string SupervisionDefendant = "";//执行被告人
        public string SupervisionCause = "";//案由
        public string SupervisionResult = "";//处理结果
        public string SupervisionMethod = "";//监督方式
        public string SupervisionStatus = "";//监督情况
        /// <summary>
        /// Written after a four-space indent into the wide merged cell of the brief-facts section.
        /// </summary>
        public string BriefFacts = "";//简要案情
        /// <summary>
        /// Written after a four-space indent into the wide merged cell of the remarks section at
        /// the bottom of the table.
        /// </summary>
        public string Remarks = "";//备注

	    /// <summary>
	    /// Each instance starts its own Word process, which keeps running until savetofile or Quit
	    /// calls wordApp.Quit.
	    /// </summary>
	    public CaseFormDocument()
	    {
            // Must be set first, because Documents.Add below takes it for all four of its optional
            // arguments (template, new-template flag, document type and visibility).
            Nothing = System.Reflection.Missing.Value;
		    //instantiate the objects
		    wordApp = new ApplicationClass();
	  	    // Word stays hidden throughout; building, printing and saving all go through the
	  	    // object model without a visible window.
	  	    wordApp.Visible = false;
            // A blank document on Word's default template; everything liantoword writes goes into
            // it.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //初始化变量
            UnitName = "";
            // The default name is the form title with no folder or extension; callers wanting
            // another path set filename before liantoword copies it.
            this.filename = "民事、行政案件登记表";
	    }
        #region
        /// <summary>
        /// Plain get and set over FileName; the value only takes effect when liantoword copies it
        /// into strFileName.
        /// </summary>
        public string filename//文件名称
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }
        }
        #endregion
        //文件输出
        public void liantoword()
        {
            // Captured here rather than in savetofile, so savetofile depends on liantoword having
            // run first and uses filename as it stood at this moment.
            strFileName = (object)filename;
            // The new form goes into the shared pubfun.CurrentProgressForm, which the thread
            // started below and the ProgressValue writes in this method both reach.
            pubfun.CurrentProgressForm = new showjincheng();
            // This static switch turns off the Windows Forms cross-thread access check for the
            // whole process, so touching a control from a thread other than its creator is no
            // longer stopped by that check; it stays off after this method returns.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            ThreadStart threadstart = new ThreadStart(pubfun.showjinchengforprint);
            Thread newthread = new Thread(threadstart);
            // The thread is started before the try block, so once it is running the finally block
            // always reaches it.
            newthread.Start();
            // If any Word call below throws, the exception still goes to the caller, but the
            // finally block runs first.
            try
            {
            // CentimetersToPoints converts 2 cm to about 56.7 points (2 × 28.35), the unit the
            // PageSetup margins take; the right margin below uses the same value.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            // Only changes the scroll position of the hidden window and has no effect on the page
            // or the printed output.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Paper size and orientation are set after the margins on the same PageSetup of the
            // selection, which in a new blank document lies in its only section.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;//wdOrientLandscape横向；wdOrientPortrait纵向

            // First progress step, reached once page setup is done and before any text is written.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //标题
            Paragraph oPara1;
            // Paragraphs.Add with a missing range appends a new paragraph at the end of the
            // document, and setting Range.Text then fills it with the title.
            oPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara1.Range.Text = "民事、行政案件登记表";
            oPara1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            oPara1.Range.Font.Name = "宋体";
            oPara1.Range.Font.Size = 16;
            oPara1.Range.Font.Bold = 1;
            // Six points of space after the title separate it from the number line below.
            oPara1.Format.SpaceAfter = 6;
            // Leaves an empty paragraph after the title, so the next appended paragraph and its
            // formatting do not land on the title text.
            oPara1.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1.0f;
            Paragraph oPara4;
            oPara4 = wordDoc.Paragraphs.Add(ref Nothing);
            // The fixed label is joined to CaseNumber with no separator, so the value follows the
            // label directly; an empty CaseNumber prints the label alone.
            oPara4.Range.Text = "编号"+CaseNumber;
            oPara4.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            oPara4.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            oPara4.Range.Font.Name = "宋体";
            oPara4.Range.Font.Size = 12;
            oPara4.Range.Font.Bold = 1;
            oPara4.Format.SpaceAfter = 6;
            // Same reason as for the title: the next paragraph must start after this line rather
            // than inside it.
            oPara4.Range.InsertParagraphAfter();
            //抬头
            Paragraph wenzi;
            // An empty paragraph whose range becomes the anchor for the table; the font size and
            // alignment set on it here are overridden for table text by the table-wide settings
            // below.
            wenzi = wordDoc.Paragraphs.Add(ref Nothing);
            wenzi.Range.Font.Size = 16;
            wenzi.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            //物化
            Table firstTable = wordDoc.Tables.Add(wenzi.Range, 28, 20, ref Nothing, ref Nothing);
            // The table just added has 28 rows and 20 columns; the merges below carve it into
            // labelled sections, and every Cell(row, column) call names a cell by its position in
            // the table as reshaped by all earlier merges, not in the original grid.
            firstTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            firstTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            // Size 12, not bold and centred are the defaults for every cell; individual cells
            // change only their vertical alignment, and the two free-text cells also change their
            // horizontal alignment.
            firstTable.Range.Font.Size = 12;
            firstTable.Range.Font.Bold = 0;
            firstTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //合并单元格
            firstTable.Cell(1, 1).Merge(firstTable.Cell(3, 2));
            // The cell just merged is the label block of the supported-lawsuit section at the left
            // of the first rows; the line breaks stack the label so it fits the two-column-wide
            // cell.
            firstTable.Cell(1, 1).Range.Text = "支持\r\n起诉\r\n案件";
            firstTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Worked example: after Cell(1,1) took original columns 1–2, original column 3 is
            // Cell(1,2), so this merge takes original columns 3–5; the next four merges then take
            // 6–8, 9–12, 13–16 and 17–20, giving widths 2+3+3+4+4+4 = 20. Moving or removing any
            // merge shifts the cells that every later call reaches.
            firstTable.Cell(1, 2).Merge(firstTable.Cell(1, 4));
            firstTable.Cell(1, 2).Range.Text = "申诉人";
            firstTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(1, 3).Merge(firstTable.Cell(1, 5));
            firstTable.Cell(1, 3).Range.Text = "被申诉人";
            firstTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(1, 4).Merge(firstTable.Cell(1, 7));
            firstTable.Cell(1, 4).Range.Text = "案由";
            firstTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(1, 5).Merge(firstTable.Cell(1, 8));
            firstTable.Cell(1, 5).Range.Text = "支持起诉日期";
            firstTable.Cell(1, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(1, 6).Merge(firstTable.Cell(1, 9));
            firstTable.Cell(1, 6).Range.Text = "法院处理结果";
            firstTable.Cell(1, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Each value cell is merged down over two rows and given the same column index as its
            // heading, so it sits under that heading.
            firstTable.Cell(2, 2).Merge(firstTable.Cell(3, 4));
            firstTable.Cell(2, 2).Range.Text = Appellant;
            firstTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(2, 3).Merge(firstTable.Cell(3, 5));
            firstTable.Cell(2, 3).Range.Text = Respondent;
            firstTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(2, 4).Merge(firstTable.Cell(3, 7));
            firstTable.Cell(2, 4).Range.Text = CaseCause;
            firstTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(2, 5).Merge(firstTable.Cell(3, 8));
            firstTable.Cell(2, 5).Range.Text = SupportDate;
            firstTable.Cell(2, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(2, 6).Merge(firstTable.Cell(3, 9));
            firstTable.Cell(2, 6).Range.Text = CourtResult;
            firstTable.Cell(2, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Label block for the petition section, merged downward over the rows that hold its
            // two heading rows and two value rows.
            firstTable.Cell(3, 1).Merge(firstTable.Cell(9, 2));
            firstTable.Cell(3, 1).Range.Text = "申\r\n诉\r\n案\r\n件";
            firstTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // First heading row of the petition section: plaintiff, defendant, cause, date
            // accepted and review result, using the same column indices as the section above.
            firstTable.Cell(3, 2).Merge(firstTable.Cell(3, 4));
            firstTable.Cell(3, 2).Range.Text = "原  告";
            firstTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(3, 3).Merge(firstTable.Cell(3, 5));
            firstTable.Cell(3, 3).Range.Text = "被  告";
            firstTable.Cell(3, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(3, 4).Merge(firstTable.Cell(3, 7));
            firstTable.Cell(3, 4).Range.Text = "案由";
            firstTable.Cell(3, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(3, 5).Merge(firstTable.Cell(3, 8));
            firstTable.Cell(3, 5).Range.Text = "受案日期";
            firstTable.Cell(3, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(3, 6).Merge(firstTable.Cell(3, 9));
            firstTable.Cell(3, 6).Range.Text = "审查处理结果";
            firstTable.Cell(3, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(4, 2).Merge(firstTable.Cell(5, 4));
            firstTable.Cell(4, 2).Range.Text = Plaintiff;
            firstTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(4, 3).Merge(firstTable.Cell(5, 5));
            firstTable.Cell(4, 3).Range.Text = Defendant;
            firstTable.Cell(4, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(4, 4).Merge(firstTable.Cell(5, 7));
            firstTable.Cell(4, 4).Range.Text = AcceptedCause;
            firstTable.Cell(4, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(4, 5).Merge(firstTable.Cell(5, 8));
            firstTable.Cell(4, 5).Range.Text = AcceptedDate;
            firstTable.Cell(4, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(4, 6).Merge(firstTable.Cell(5, 9));
            firstTable.Cell(4, 6).Range.Text = ReviewResult;
            firstTable.Cell(4, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Second heading row of the petition section, covering case closing and protest; its
            // value row follows directly below.
            firstTable.Cell(5, 2).Merge(firstTable.Cell(6, 4));
            firstTable.Cell(5, 2).Range.Text = "结案处\r\n理日期";
            firstTable.Cell(5, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(5, 3).Merge(firstTable.Cell(6, 5));
            firstTable.Cell(5, 3).Range.Text = "结案处\r\n理情况";
            firstTable.Cell(5, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(5, 4).Merge(firstTable.Cell(6, 7));
            firstTable.Cell(5, 4).Range.Text = "建议提抗";
            firstTable.Cell(5, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(5, 5).Merge(firstTable.Cell(6, 8));
            firstTable.Cell(5, 5).Range.Text = "提请抗诉日期";
            firstTable.Cell(5, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(5, 6).Merge(firstTable.Cell(6, 9));
            // The line break splits this long heading in two so it fits the four-column cell
            // without widening it.
            firstTable.Cell(5, 6).Range.Text = "采纳再审检\r\n察建议日期";
            firstTable.Cell(5, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(6, 2).Merge(firstTable.Cell(7, 4));
            firstTable.Cell(6, 2).Range.Text = ClosingDate;
            firstTable.Cell(6, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(6, 3).Merge(firstTable.Cell(7, 5));
            firstTable.Cell(6, 3).Range.Text = ClosingStatus;
            firstTable.Cell(6, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(6, 4).Merge(firstTable.Cell(7, 7));
            firstTable.Cell(6, 4).Range.Text = ProtestSuggestion;
            firstTable.Cell(6, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(6, 5).Merge(firstTable.Cell(7, 8));
            firstTable.Cell(6, 5).Range.Text = ProtestRequestDate;
            firstTable.Cell(6, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(6, 6).Merge(firstTable.Cell(7, 9));
            firstTable.Cell(6, 6).Range.Text = RetrialAcceptedDate;
            firstTable.Cell(6, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Label block for the criminal case with incidental civil litigation section, merged
            // down over its heading and value rows.
            firstTable.Cell(7, 1).Merge(firstTable.Cell(10, 2));
            firstTable.Cell(7, 1).Range.Text = "刑事\r\n民事\r\n附带\r\n诉讼";
            firstTable.Cell(7, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(7, 2).Merge(firstTable.Cell(7, 4));
            firstTable.Cell(7, 2).Range.Text = "被告人";
            firstTable.Cell(7, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(7, 3).Merge(firstTable.Cell(7, 5));
            firstTable.Cell(7, 3).Range.Text = "案由";
            firstTable.Cell(7, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(7, 4).Merge(firstTable.Cell(7, 7));
            firstTable.Cell(7, 4).Range.Text = "起诉时间";
            firstTable.Cell(7, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(7, 5).Merge(firstTable.Cell(7, 8));
            firstTable.Cell(7, 5).Range.Text = "开庭时间";
            firstTable.Cell(7, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(7, 6).Merge(firstTable.Cell(7, 9));
            firstTable.Cell(7, 6).Range.Text = "判决结果";
            firstTable.Cell(7, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // The value cells here are merged across rows 8 to 10 in the current numbering, so
            // they span more rows than the value cells of the sections above.
            firstTable.Cell(8, 2).Merge(firstTable.Cell(10, 4));
            firstTable.Cell(8, 2).Range.Text = CriminalDefendant;
            firstTable.Cell(8, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(8, 3).Merge(firstTable.Cell(10, 5));
            firstTable.Cell(8, 3).Range.Text = CriminalCause;
            firstTable.Cell(8, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(8, 4).Merge(firstTable.Cell(10, 7));
            firstTable.Cell(8, 4).Range.Text = FilingTime;
            firstTable.Cell(8, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(8, 5).Merge(firstTable.Cell(10, 8));
            firstTable.Cell(8, 5).Range.Text = HearingTime;
            firstTable.Cell(8, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(8, 6).Merge(firstTable.Cell(10, 9));
            firstTable.Cell(8, 6).Range.Text = JudgmentResult;
            firstTable.Cell(8, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Label block for the urged-filing section, built the same way as the labels above it.
            firstTable.Cell(9, 1).Merge(firstTable.Cell(11, 2));
            firstTable.Cell(9, 1).Range.Text = "督促\r\n起诉";
            firstTable.Cell(9, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(9, 2).Merge(firstTable.Cell(9, 4));
            firstTable.Cell(9, 2).Range.Text = "原告人";
            firstTable.Cell(9, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(9, 3).Merge(firstTable.Cell(9, 5));
            firstTable.Cell(9, 3).Range.Text = "被告人";
            firstTable.Cell(9, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(9, 4).Merge(firstTable.Cell(9, 7));
            firstTable.Cell(9, 4).Range.Text = "案由";
            firstTable.Cell(9, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(9, 5).Merge(firstTable.Cell(9, 8));
            firstTable.Cell(9, 5).Range.Text = "督促起诉时间";
            firstTable.Cell(9, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(9, 6).Merge(firstTable.Cell(9, 9));
            firstTable.Cell(9, 6).Range.Text = "判决结果";
            firstTable.Cell(9, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(10, 2).Merge(firstTable.Cell(11, 4));
            firstTable.Cell(10, 2).Range.Text = DemandPlaintiff;
            firstTable.Cell(10, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(10, 3).Merge(firstTable.Cell(11, 5));
            firstTable.Cell(10, 3).Range.Text = DemandDefendant;
            firstTable.Cell(10, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(10, 4).Merge(firstTable.Cell(11, 7));
            // The field named day supplies the value shown under this section's case-cause
            // heading.
            firstTable.Cell(10, 4).Range.Text = day;
            firstTable.Cell(10, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(10, 5).Merge(firstTable.Cell(11, 8));
            firstTable.Cell(10, 5).Range.Text = DemandFilingTime;
            firstTable.Cell(10, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(10, 6).Merge(firstTable.Cell(11, 9));
            firstTable.Cell(10, 6).Range.Text = DemandJudgment;
            firstTable.Cell(10, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Label block for the enforcement supervision section, which has six headings instead
            // of five.
            firstTable.Cell(11, 1).Merge(firstTable.Cell(13, 2));
            firstTable.Cell(11, 1).Range.Text = "执行\r\n监督";
            firstTable.Cell(11, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(11, 2).Merge(firstTable.Cell(11, 4));
            firstTable.Cell(11, 2).Range.Text = "原告人";
            firstTable.Cell(11, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(11, 3).Merge(firstTable.Cell(11, 5));
            firstTable.Cell(11, 3).Range.Text = "被告人";
            firstTable.Cell(11, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // With one more heading in this row, each merge ends one column earlier (6, 7, 8, 9
            // rather than 7, 8, 9), so the six headings together still fill the row.
            firstTable.Cell(11, 4).Merge(firstTable.Cell(11, 6));
            firstTable.Cell(11, 4).Range.Text = "案由";
            firstTable.Cell(11, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(11, 5).Merge(firstTable.Cell(11, 7));
            firstTable.Cell(11, 5).Range.Text = "处理结果";
            firstTable.Cell(11, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(11, 6).Merge(firstTable.Cell(11, 8));
            firstTable.Cell(11, 6).Range.Text = "监督方式";
            firstTable.Cell(11, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(11, 7).Merge(firstTable.Cell(11, 9));
            firstTable.Cell(11, 7).Range.Text = "监督情况";
            firstTable.Cell(11, 7).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(12, 2).Merge(firstTable.Cell(13, 4));
            firstTable.Cell(12, 2).Range.Text = SupervisionPlaintiff;
            firstTable.Cell(12, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(12, 3).Merge(firstTable.Cell(13, 5));
            firstTable.Cell(12, 3).Range.Text = SupervisionDefendant;
            firstTable.Cell(12, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The value cells mirror the heading merges one column earlier, so each value stays
            // under its heading.
            firstTable.Cell(12, 4).Merge(firstTable.Cell(13, 6));
            firstTable.Cell(12, 4).Range.Text = SupervisionCause;
            firstTable.Cell(12, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(12, 5).Merge(firstTable.Cell(13, 7));
            firstTable.Cell(12, 5).Range.Text = SupervisionResult;
            firstTable.Cell(12, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(12, 6).Merge(firstTable.Cell(13, 8));
            firstTable.Cell(12, 6).Range.Text = SupervisionMethod;
            firstTable.Cell(12, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            firstTable.Cell(12, 7).Merge(firstTable.Cell(13, 9));
            firstTable.Cell(12, 7).Range.Text = SupervisionStatus;
            firstTable.Cell(12, 7).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Label block for the brief facts, merged down over the rows the facts cell will
            // cover.
            firstTable.Cell(13, 1).Merge(firstTable.Cell(18, 2));
            firstTable.Cell(13, 1).Range.Text = "简\r\n要\r\n案\r\n情";
            firstTable.Cell(13, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // This merge reaches column 19 in the current numbering, the last column remaining
            // after the label, and row 18, so BriefFacts gets one large block across the rest of
            // the width.
            firstTable.Cell(13, 2).Merge(firstTable.Cell(18, 19));
            // The four leading spaces act as a first-line indent, because the cell is switched to
            // left alignment just below.
            firstTable.Cell(13, 2).Range.Text = "    " + BriefFacts;
            firstTable.Cell(13, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Top alignment makes longer text start at the top of the tall block rather than
            // floating in the middle.
            firstTable.Cell(13, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // Label for the remarks row, merged the same way as the label blocks above it.
            firstTable.Cell(14, 1).Merge(firstTable.Cell(15, 2));
            firstTable.Cell(14, 1).Range.Text = "备  注";
            firstTable.Cell(14, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            firstTable.Cell(14, 2).Merge(firstTable.Cell(15, 19));
            // Same four-space indent and left alignment as the brief facts, but this cell stays
            // vertically centred.
            firstTable.Cell(14, 2).Range.Text = "    " + Remarks;
            firstTable.Cell(14, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            firstTable.Cell(14, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Reached only if every Word call above succeeded; on an exception the value stays at
            // 20.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Ends the progress thread whether or not the table was finished; if building
                // threw, the exception then continues to the caller.
                newthread.Abort();
            }
        }
        //打印
        public void printfile()//printfile
        {
            // Passed as PrintOut's first, Background argument; false makes the call wait until
            // Word has handled the print job, so a savetofile or Quit right after does not close
            // Word while it is still printing.
            object background = false;
            // All other arguments are missing, so Word prints the active document, here wordDoc,
            // with its default printer and settings; this must run after liantoword and before
            // savetofile or Quit, which close the document.
            wordApp.PrintOut(ref background,
                            ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing,
                                 ref Nothing, ref Nothing);
        }
        //保存
        public void savetofile()
        {
            // Any existing file at the target name is removed first, so SaveAs
            // writes a new file rather than meeting an existing one.
            if (System.IO.File.Exists((string)strFileName) == true)
                System.IO.File.Delete((string)strFileName);
            //save the file
            wordDoc.SaveAs(ref strFileName, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing);

            //close the document
            wordDoc.Close(ref Nothing,
                          ref Nothing, ref Nothing);
            //logout from microsoft word
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出
        public void Quit()
        {
            //close the document
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // savetofile saves with SaveAs and then closes, but this passes wdDoNotSaveChanges, so
            // the built form is discarded without being written. Like savetofile it then quits
            // Word, so only one of the two can be called, and only once, per instance.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            //logout from microsoft word
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
