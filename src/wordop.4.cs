/*
 * Two classes each fill one fixed Chinese-language form inside a hidden Word document through COM
 * interop. A caller constructs an instance, which starts Word and adds a blank document, then sets
 * the public string fields and optionally filename. liantoword then lays out the page, heading
 * paragraphs and a merged-cell table from those fields while a progress window runs on a second
 * thread. Afterwards printfile prints, savetofile writes the file, and ReleaseWord discards the
 * document. Both of the last two quit Word, so they end the instance's use. The classes share only
 * their external helpers; each keeps its own wordApp, wordDoc and file name.
 */
using System;

using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using MSWord = Microsoft.Office.Interop.Word;//用word的核心组件//用word的核心组件
namespace wordop
{
    /// <summary>
    /// Builds the serious-violation registration form as a portrait A4 page: two centered headings
    /// followed by a 26 × 20 table whose cells are merged into label and value blocks.
    /// </summary>
    public class SeriousViolationForm 
    {
         /// <summary>
         /// Backing store for the filename property; it is copied into strFileName only when
         /// liantoword runs.
         /// </summary>
         private String FileName;
        /// <summary>
        /// Kept as object because SaveAs takes the file name by ref as an object; savetofile reads
        /// it.
        /// </summary>
        private Object strFileName;
        private MSWord.ApplicationClass wordApp;//桥接word程序
        private MSWord.Document wordDoc;//桥接word文档
        private MSWord.Selection MySelection;
        private MSWord.Range MyRange;
        private Object location;
        /// <summary>
        /// Holds Missing.Value so it can be passed by ref to every optional COM parameter, which
        /// makes Word use that parameter's default.
        /// </summary>
        private Object Nothing;

        /// <summary>
        /// 打开一个新的word文档
        /// </summary>
        public SeriousViolationForm()
        {
            Nothing = System.Reflection.Missing.Value;

            // Each instance creates its own Word application object and keeps it hidden, so the
            // user never sees the document being built.
            wordApp = new MSWord.ApplicationClass();
            wordApp.Visible =false;
    
            // All four arguments are Missing, so Word adds a blank document with its default
            // settings; every later formatting call works on this document.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Starting every field at "" means a field the caller never sets shows up as an empty
            // cell instead of passing null into Range.Text.
            unitName = "";
            violatingUnit = "";
            violationDetails = "";
            correctionDeadline = "";
            procuratorateCorrection = "";
            feedbackOpinion = "";
            remarks = "";
            reportingUnit = "";
            filledBy = "";
            fillDate = "";

            // Default name with no folder or extension; a caller can replace it before liantoword,
            // which is the point where it is captured.
            filename = "严重违法情况登记表";

        }
        public String filename//属性filename用于定义和获取文档名称
        {
            set { this.FileName = value; }
            get { return this.FileName; }
        }

        public String unitName;
        public String violatingUnit;
        public String violationDetails;
        public String correctionDeadline;
        public String procuratorateCorrection;
        public String feedbackOpinion;
        public String remarks;
        public String reportingUnit;
        public String filledBy;
        public String fillDate;

        /// <summary>
        /// Builds the whole form in wordDoc from the current field values. The progress thread
        /// starts first and is aborted in the finally block, so it also ends when a Word call
        /// throws partway through. It adds content without clearing, so calling it twice adds a
        /// second copy to the same document.
        /// </summary>
        public void liantoword()
        {
            // Capturing the name here means later changes to filename do not affect savetofile
            // unless liantoword runs again.
            strFileName = filename;

            // The progress form is created before the thread starts so that
            // pubfun.showjinchengforprint and the ProgressValue updates below act on the same
            // object.
            pubfun.CurrentProgressForm = new showjincheng();

            // Turns off the WinForms cross-thread check process-wide, so setting ProgressValue
            // from this thread does not raise the debugger's illegal cross-thread exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));//通过线程调用进程
            t.Start();
            try {

            // Converts 2 cm to points for Word: 2 × 72 / 2.54 ≈ 56.7 pt on each side.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//页边距定义
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = MSWord.WdPaperSize.wdPaperA4; //设置为A4
            wordApp.Selection.PageSetup.Orientation = MSWord.WdOrientation.wdOrientPortrait; //竖版
            // Only two progress points are reported: 20 after page setup and 100 once the table is
            // filled.
            pubfun.CurrentProgressForm.ProgressValue = 20; //进程进度条


          
            #region word排版之区域一:页眉部分
            // Paragraphs.Add appends at the end of the document. Setting Range.Text, then
            // InsertParagraphAfter, leaves a paragraph mark behind the heading text for the next
            // heading to follow.
            MSWord.Paragraph p = wordDoc.Paragraphs.Add(ref Nothing);//定义段落
            p.Range.Text = unitName;//p.Range得到该段落区域
            p.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;
            p.Range.Font.Color = MSWord.WdColor.wdColorBlack;
            p.Range.Font.Name = "宋体";
            p.Range.Font.Size = 16;
            p.Range.Font.Bold = 1;
            p.Format.SpaceAfter = 6f;
            p.Range.InsertParagraphAfter();

            MSWord.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);//定义段落
            p1.Range.Text = "严重违法情况登记表";
            p1.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = MSWord.WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 16;
            p1.Range.Font.Bold = 1;
            p1.Format.SpaceAfter = 6f;
            p1.Range.InsertParagraphAfter();

            // This third paragraph holds no text; its range is the anchor where Tables.Add places
            // the table.
            MSWord.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Font.Size = 16;
            para.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphRight;
            #endregion

            #region 区域2表格部分

            // Each Cell(row, column) call below uses Word's current numbering, which changes after
            // every Merge. The order of the merge calls therefore decides which cells they join,
            // and reordering them changes the layout.
            MSWord.Table wordTable2 = wordDoc.Tables.Add(para.Range, 26, 20, ref Nothing, ref Nothing);
            wordTable2.Borders.OutsideLineStyle = MSWord.WdLineStyle.wdLineStyleSingle;
            wordTable2.Borders.InsideLineStyle = MSWord.WdLineStyle.wdLineStyleSingle;//表格默认有边框
            // Resets the table to 12 pt, non-bold, centered text, so the cells do not take on the
            // 16 pt heading look.
            wordTable2.Range.Font.Size = 12;
            wordTable2.Range.Font.Bold = 0;
            wordTable2.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;

            // Row 1 starts with 20 cells. Merging cells 1–5 leaves 16, so the rest of the row is
            // renumbered 2–16. The next merge of 2 with 16 turns the row into one label cell and
            // one value cell.
            wordTable2.Cell(1, 1).Merge(wordTable2.Cell(1, 5));
            wordTable2.Cell(1, 1).Range.Text = "发生严重违法的单位";
            wordTable2.Cell(1, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 2).Merge(wordTable2.Cell(1, 16));
            wordTable2.Cell(1, 2).Range.Text =violatingUnit;
            wordTable2.Cell(1, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // A single merge spanning rows 2–13 and columns 1–3 makes one tall label block; the
            // rows after it are addressed by Word's renumbered indices.
            wordTable2.Cell(2, 1).Merge(wordTable2.Cell(13,3 ));
            // The \r\n breaks split the label into three short lines so it stacks inside the
            // narrow merged block.
            wordTable2.Cell(2, 1).Range.Text = "严 重\r\n违 法\r\n情 况";
            wordTable2.Cell(2, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(2, 2).Merge(wordTable2.Cell(13, 18));
            // Each value is prefixed with four spaces as a first-line indent, and long free text
            // is pinned to the top-left of its block.
            wordTable2.Cell(2, 2).Range.Text ="    "+ violationDetails;
            wordTable2.Cell(2, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(2, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphLeft ;

            wordTable2.Cell(3, 1).Merge(wordTable2.Cell(3, 5));
            wordTable2.Cell(3, 1).Range.Text = "提出纠正违法时间";
            wordTable2.Cell(3, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(3, 2).Merge(wordTable2.Cell(3, 16));
            wordTable2.Cell(3, 2).Range.Text =  "    "+correctionDeadline;
            wordTable2.Cell(3, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(3, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphLeft ;

            wordTable2.Cell(4, 1).Merge(wordTable2.Cell(7, 3));
            wordTable2.Cell(4, 1).Range.Text = "检 察\r\n纠 正\r\n情 况";
            wordTable2.Cell(4, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(4, 2).Merge(wordTable2.Cell(7, 18));
            wordTable2.Cell(4, 2).Range.Text = "    "+procuratorateCorrection;
            wordTable2.Cell(4, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(4, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphLeft ;

            wordTable2.Cell(5, 1).Merge(wordTable2.Cell(8, 3));
            wordTable2.Cell(5, 1).Range.Text = "被监督\r\n单位反\r\n馈意见";
            wordTable2.Cell(5, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(5, 2).Merge(wordTable2.Cell(8, 18));
            wordTable2.Cell(5, 2).Range.Text ="    "+feedbackOpinion;
            wordTable2.Cell(5, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(5, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphLeft ;

            wordTable2.Cell(6, 1).Merge(wordTable2.Cell(7, 3));
            wordTable2.Cell(6, 1).Range.Text = "备  注";
            wordTable2.Cell(6, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(6, 2).Merge(wordTable2.Cell(7, 18));
            wordTable2.Cell(6, 2).Range.Text = "    "+remarks;
            wordTable2.Cell(6, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(6, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphLeft ;

            wordTable2.Cell(7, 1).Merge(wordTable2.Cell(7, 3));
            wordTable2.Cell(7, 1).Range.Text = "填报单位";
            wordTable2.Cell(7, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(7, 2).Merge(wordTable2.Cell(7, 18));
            wordTable2.Cell(7, 2).Range.Text = "    "+reportingUnit;
            wordTable2.Cell(7, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // The short single-line values in rows 7 and 8 are centered instead of left-aligned.
            wordTable2.Cell(7, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;

            // Row 8 is cut into four cells, label, value, label, value, by four successive merges.
            // Each merge uses column numbers from after the previous one.
            wordTable2.Cell(8, 1).Merge(wordTable2.Cell(8, 3));
            wordTable2.Cell(8, 1).Range.Text = "填 报 人";
            wordTable2.Cell(8, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(8, 2).Merge(wordTable2.Cell(8, 8));
            wordTable2.Cell(8, 2).Range.Text ="    "+ filledBy;
            wordTable2.Cell(8, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(8, 2).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;
            wordTable2.Cell(8, 3).Merge(wordTable2.Cell(8, 6));
            wordTable2.Cell(8, 3).Range.Text = "填报时间";
            wordTable2.Cell(8, 3).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(8, 4).Merge(wordTable2.Cell(8, 9));
            wordTable2.Cell(8, 4).Range.Text = "    "+fillDate;
            wordTable2.Cell(8, 4).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            wordTable2.Cell(8, 4).Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;


            #endregion

            // The bar is set to 100 just before the progress thread is aborted.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            t.Abort();
            } finally { t.Abort(); }
        }



    
        /// <summary>
        /// Prints the hidden instance's active document in the foreground, other arguments default. It
        /// has to run before savetofile or ReleaseWord, which quit Word.
        /// </summary>
        public void printfile()
        {
            //打印
            object background = false;
            // Background printing is off, so PrintOut returns only once Word has finished
            // spooling; this matters because savetofile or ReleaseWord may quit Word right
            // afterwards.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves wordDoc under the name captured by liantoword, then closes it and quits Word. If
        /// liantoword was never called, strFileName is still null.
        /// </summary>
        public void savetofile()
        {
            //保存文件及退出当前文件
            // Any file already at this name is deleted just before saving. The default name has
            // no folder, so it resolves against the process's current directory.
            if (System.IO.File.Exists((String)strFileName))
                System.IO.File.Delete((String)strFileName);
            // Passing only the name lets Word pick its default format and save options.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

             // The document was just saved, so it is closed without a prompt, and quitting Word
             // afterwards ends this instance's use.
             wordDoc.Close(ref Nothing,ref Nothing,ref Nothing);
        /// <summary>
        /// 关闭WOHT程序和文档
        /// </summary>
             wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }

        /// <summary>
        /// Discards the document without saving and quits Word. It is the alternative to savetofile
        /// when the form should not be kept.
        /// </summary>
        public void ReleaseWord()
        {
            /// 将WORD文件关闭
            object saveChanges = MSWord.WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges stops Word from asking to save a document that was never written
            // to disk.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            /// <summary>
            /// 关闭WOHT程序和文档
            /// </summary>
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }

    /// <summary>
    /// Builds the monthly detention-house inspection report on a landscape A4 page: two 18 pt
    /// headings and a 17 × 21 table whose first two rows are merged into column headings.
    /// </summary>
    public class DetentionMonthlyReport 
    {
        private String FileName;
        /// <summary>
        /// Like the other class, this is set only by liantoword and read by savetofile.
        /// </summary>
        private Object strFileName;
        private MSWord.ApplicationClass wordApp;//桥接word程序
        private MSWord.Document wordDoc;//桥接word文档
        private MSWord.Selection MySelection;
        private MSWord.Range MyRange;
        private Object location;
        private Object Nothing;

        /// <summary>
        /// 打开一个新的word文档
        /// </summary>
        public DetentionMonthlyReport()
        {
            // Same startup as the other form: a hidden Word application object with one blank
            // document, held for this instance's lifetime.
            Nothing = System.Reflection.Missing.Value;

            wordApp = new MSWord.ApplicationClass();
            wordApp.Visible =false;
    
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            unitName = "";
            caseCause = "";
            detentionHouseCount = "";
            acceptanceDate = "";
            registrationDate = "";
            larq = "";
            releaseDate = "";
            custodyDate = "";
            supervisionOpinionDate = "";
            submissionDate = "";
            otherItems = "";
            sentenceCount = "";
            sentenceDate = "";
            supervisionSituation = "";
            safetyMeasures = "";
            remarks = "";

            // Default save name with no folder; it can be replaced before liantoword captures it.
            filename = "驻看守所检察月报表";
        }
        public String filename//属性filename用于定义和获取文档名称
        {
            set { this.FileName = value; }
            get { return this.FileName; }
        }

        public String unitName;
        public String caseCause;
        public String detentionHouseCount;
        public String acceptanceDate;
        public String registrationDate;
        public String larq;
        public String releaseDate;
        public String custodyDate;
        public String supervisionOpinionDate;
        public String submissionDate;
        public String otherItems;
        public String sentenceCount;
        public String sentenceDate;
        public String supervisionSituation;
        public String safetyMeasures;
        public String remarks;

        /// <summary>
        /// Each array has 12 slots, and each slot stays null until a caller assigns it, unlike the
        /// string fields, which the constructor sets to "".
        /// </summary>
        public String[] reportedDetainees = new string[12];
        public String[] otherPartyDetainees = new string[12];

        /// <summary>
        /// Same sequence as the other form's liantoword: start the progress thread, set up the
        /// page, add the headings, then add and merge the table. The thread is aborted in finally
        /// even on failure.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;

            pubfun.CurrentProgressForm = new showjincheng();

            Control.CheckForIllegalCrossThreadCalls = false;
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            try {

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//页边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = MSWord.WdPaperSize.wdPaperA4; //设置纸张类型 
            // Landscape orientation gives the 21-column table the page width it needs.
            wordApp.Selection.PageSetup.Orientation = MSWord.WdOrientation.wdOrientLandscape; //A4横版，这样才能看完整
            pubfun.CurrentProgressForm.ProgressValue = 20;

          
            #region word排版之区域一:页眉部分
            MSWord.Paragraph p = wordDoc.Paragraphs.Add(ref Nothing);
            p.Range.Text = unitName;
            p.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;
            p.Range.Font.Color = MSWord.WdColor.wdColorBlack;
            p.Range.Font.Name = "宋体";
            p.Range.Font.Size = 18;
            p.Range.Font.Bold = 1;
            p.Format.SpaceAfter = 6f;
            p.Range.InsertParagraphAfter();
            // This sets line spacing on the current selection, 11 pt, rather than on paragraph p.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;

            MSWord.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "驻看守所检察情况月报表";
            p1.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = MSWord.WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 18;
            p1.Range.Font.Bold = 1;
            p1.Format.SpaceAfter = 6f;
            p1.Range.InsertParagraphAfter();

            MSWord.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Font.Size = 16;
            para.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphRight;

            #endregion

            #region 区域2表格部分
            // Only rows 1–2 get merges and text below; the remaining rows stay as plain bordered
            // cells.
            MSWord.Table wordTable2 = wordDoc.Tables.Add(para.Range, 17, 21, ref Nothing, ref Nothing);
            wordTable2.Borders.OutsideLineStyle = MSWord.WdLineStyle.wdLineStyleSingle;
            wordTable2.Borders.InsideLineStyle = MSWord.WdLineStyle.wdLineStyleSingle;//表格默认有边框
            wordTable2.Range.Font.Size = 12;
            wordTable2.Range.Font.Bold = 0;
            wordTable2.Range.ParagraphFormat.Alignment = MSWord.WdParagraphAlignment.wdAlignParagraphCenter;

            // Every heading merge spans rows 1–2, so each heading is two rows tall. After a merge,
            // Word renumbers the remaining cells, which is why the next call targets Cell(1, 2)
            // rather than the original fourth column.
            wordTable2.Cell(1, 1).Merge(wordTable2.Cell(2, 3));
            wordTable2.Cell(1, 1).Range.Text = "收押出所检察";
            wordTable2.Cell(1, 1).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The column numbers in these merges apply to the row as it stands after each earlier
            // merge, so the widths depend on this exact order.
            wordTable2.Cell(1, 2).Merge(wordTable2.Cell(2, 3));
            wordTable2.Cell(1, 2).Range.Text = "羁押期限检    察";
            wordTable2.Cell(1, 2).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 3).Merge(wordTable2.Cell(2, 7));
            wordTable2.Cell(1, 3).Range.Text = "监管活动检察";
            wordTable2.Cell(1, 3).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 4).Merge(wordTable2.Cell(2, 6));
            wordTable2.Cell(1, 4).Range.Text = "执行刑罚检察";
            wordTable2.Cell(1, 4).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 5).Merge(wordTable2.Cell(2, 6));
            wordTable2.Cell(1, 5).Range.Text = "罪犯又犯罪案件";
            wordTable2.Cell(1, 5).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 6).Merge(wordTable2.Cell(2, 7));
            wordTable2.Cell(1, 6).Range.Text = " 受理控告、举报和申 诉";
            wordTable2.Cell(1, 6).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 7).Merge(wordTable2.Cell(2, 8));
            wordTable2.Cell(1, 7).Range.Text = "纠正违法";
            wordTable2.Cell(1, 7).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable2.Cell(1, 8).Merge(wordTable2.Cell(2, 9));
            wordTable2.Cell(1, 8).Range.Text = "检察建议";
            wordTable2.Cell(1, 8).VerticalAlignment = MSWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
   

            #endregion

            // The progress bar reaches 100 as soon as the header row is merged, because nothing
            // else is written to the table.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            t.Abort();
            } finally { t.Abort(); }
        }

        /// <summary>
        /// Prints in the foreground with all other print options left at Word's defaults; it must
        /// run before savetofile or ReleaseWord quits Word.
        /// </summary>
        public void printfile()
        {
            //打印
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Deletes any existing file with the captured name, saves, then closes the document and
        /// quits Word; wordApp and wordDoc cannot be used afterwards.
        /// </summary>
        public void savetofile()
        {
            //保存文件及退出当前文件
            // Any file already at this name is deleted just before saving. The default name has
            // no folder, so it resolves against the process's current directory.
            if (System.IO.File.Exists((String)strFileName))
                System.IO.File.Delete((String)strFileName);
            // The file name is passed by ref as an object, the form SaveAs needs for its COM
            // signature.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

             wordDoc.Close(ref Nothing,ref Nothing,ref Nothing);
        /// <summary>
        /// 关闭WOHT程序和文档
        /// </summary>
             wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }

        /// <summary>
        /// Closes without saving and quits Word, leaving no file behind.
        /// </summary>
        public void ReleaseWord()
        {
            /// 将WORD文件关闭
            object saveChanges = MSWord.WdSaveOptions.wdDoNotSaveChanges;
            // The explicit do-not-save option lets the hidden instance close without Word
            // prompting about unsaved changes.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            /// <summary>
            /// 关闭WOHT程序和文档
            /// </summary>
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
