/*
 * Builds a landscape A4 case registration sheet in a hidden Word instance, then prints it, saves
 * it or discards it. The constructor starts Word with a blank document, and callers then fill the
 * public string fields and the two party arrays. liantoword writes the headings and a 17 by 20
 * table into that document, updating a progress form that runs on its own thread. Afterwards
 * printfile, savetofile or quit acts on the same Word objects. savetofile and quit both close the
 * document and end Word, so the instance cannot be used again after either one.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Holds the field values for one case and owns a single Word application and document for the
    /// whole lifetime of the instance.
    /// </summary>
    public class CaseRegistrationForm//民行案件审查表
    {
        string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes the file name by ref. liantoword copies filename
        /// into it, so savetofile uses the name that was current at the last liantoword call.
        /// </summary>
        object strFileName;
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref in place of every optional COM argument that is
        /// left out.
        /// </summary>
        private object Nothing;
        public string UnitName;
        public string CaseCause;
        public string FinalCourt;
        public string AcceptanceDate;
        public string FileRequestDate;
        public string larq;
        public string ReviewResultDate;
        public string CorrectionNoticeDate;
        public string ProposalReplyDate;
        public string ReturnFileDate;
        public string OtherInfo;
        public string RetrialCourt;
        public string RetrialDate;
        public string ReversalStatus;
        public string CaseSummary;
        public string Remarks;
        /// <summary>
        /// Only the entries before the first null are printed, so at most 12 parties fit in each of
        /// these two lists.
        /// </summary>
        public string[] Appellants = new string[12];
        public string[] OpposingParties = new string[12];


        /// <summary>
        /// Starting Word here means every instance holds a live, hidden Word process until
        /// savetofile or quit runs. The text fields start as empty strings, and filename gets its
        /// default name.
        /// </summary>
        public CaseRegistrationForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            UnitName = "";
            CaseCause = "";
            FinalCourt = "";
            AcceptanceDate = "";
            FileRequestDate = "";
            larq = "";
            ReviewResultDate = "";
            CorrectionNoticeDate = "";
            ProposalReplyDate = "";
            ReturnFileDate = "";
            OtherInfo = "";
            RetrialCourt = "";
            RetrialDate = "";
            ReversalStatus = "";
            CaseSummary = "";
            Remarks = "";
            filename = "民事行政检察受理案件登记审查表";
        }
        /// <summary>
        /// Setting this after liantoword has no effect on the save path, because liantoword has
        /// already copied the value into strFileName.
        /// </summary>
        public string filename
        {
            set
            {
                this.FileName = value;
            }
            get
            {
                return this.FileName;
            }
        }
        /// <summary>
        /// Lays out the whole sheet in wordDoc from the current field values. It must run before
        /// printfile or savetofile, because those two calls act only on what is already in the
        /// document.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on a second thread so it can update while this thread
            // drives Word. It is stopped in the finally block whether the layout succeeds or
            // throws.
            Thread newthread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            newthread.Start();
            try
            {
            // Sets 2 cm margins on each side; CentimetersToPoints turns 2 cm into about 56.7
            // points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientLandscape;
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // Paragraphs.Add with no range argument appends a paragraph at the end of the
            // document, so the two headings and the table follow one another in call order.
            Word.Paragraph pg2 = wordDoc.Paragraphs.Add(ref Nothing);
            pg2.Range.Text = UnitName + "民事行政检察";
            pg2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            pg2.Range.Font.Color = Word.WdColor.wdColorBlack;
            pg2.Range.Font.Name = "宋体";
            pg2.Range.Font.Size = 18.0f;
            pg2.Range.Font.Bold = 1;
            pg2.Format.SpaceAfter = 6;
            // Adds a paragraph mark after the heading so that the next Add starts a new paragraph
            // rather than continuing this one.
            pg2.Range.InsertParagraphAfter();

            wordApp.Selection.ParagraphFormat.LineSpacing = 11.0f;
            Word.Paragraph pg3 = wordDoc.Paragraphs.Add(ref Nothing);
            pg3.Range.Text = "受理案件登记审查表";
            pg3.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            pg3.Range.Font.Color = Word.WdColor.wdColorBlack;
            pg3.Range.Font.Name = "宋体";
            pg3.Range.Font.Size = 18.0f;
            pg3.Range.Font.Bold = 1;
            pg3.Format.SpaceAfter = 6;
            pg3.Range.InsertParagraphAfter();

            // This empty paragraph only supplies the range where the table is inserted. The table
            // settings further down then replace its size and alignment with 12 pt and centred.
            Word.Paragraph pg41 = wordDoc.Paragraphs.Add(ref Nothing);

            pg41.Range.Font.Size = 16.0f;

            pg41.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;

            // Creates 17 rows of 20 cells. Each label/value pair below is built by merging runs of
            // these cells.
            Word.Table newTable1 = wordDoc.Tables.Add(pg41.Range, 17, 20, ref Nothing, ref Nothing);
            newTable1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable1.Range.Font.Size = 12.0f;
            newTable1.Range.Font.Bold = 0;
            newTable1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Cell indices always refer to the numbering left by earlier merges. Here the first
            // merge leaves 19 cells in row 1, so Cell(1,19) is the last one, and the second merge
            // leaves just a label cell and a value cell.
            newTable1.Cell(1, 1).Merge(newTable1.Cell(1, 2));
            newTable1.Cell(1, 1).Range.Text = "申 诉 人";
            newTable1.Cell(1, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(1, 2).Merge(newTable1.Cell(1, 19));
            string appellantNames = "";

            // Joins names until the first null entry or the end of the array, adding a space after
            // each one. For example, {"A", "B", null, ...} gives "A B ". An empty string still
            // adds a space, and any name after a null is skipped.
            for (int i = 0; i < Appellants.Length && Appellants[i] != null; i++)
            {
                appellantNames = appellantNames + Appellants[i] + " ";
            }
            newTable1.Cell(1, 2).Range.Text = appellantNames;
            newTable1.Cell(1, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(2, 1).Merge(newTable1.Cell(2, 2));
            newTable1.Cell(2, 1).Range.Text = "对方当事人";
            newTable1.Cell(2, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(2, 2).Merge(newTable1.Cell(2, 19));
            string yuanduifang = "";
            for (int i = 0; i < OpposingParties.Length && OpposingParties[i] != null; i++)
            {
                yuanduifang = yuanduifang + OpposingParties[i] + " ";
            }
            newTable1.Cell(2, 2).Range.Text = yuanduifang;
            newTable1.Cell(2, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 1).Merge(newTable1.Cell(3, 2));
            newTable1.Cell(3, 1).Range.Text = "案    由";
            newTable1.Cell(3, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Row 3 is built by alternating merges, and each one shifts the later indices to the
            // left. Tracing the counts gives 20 cells, then 19, 17, 15, 13, 12, 11, 10 and finally
            // 8 cells, which hold four label/value pairs. Moving or removing one merge changes
            // which original columns all the later merges combine.
            newTable1.Cell(3, 2).Merge(newTable1.Cell(3, 4));
            newTable1.Cell(3, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 2).Range.Text = CaseCause;
            newTable1.Cell(3, 3).Merge(newTable1.Cell(3, 5));
            newTable1.Cell(3, 3).Range.Text = "终审法院";
            newTable1.Cell(3, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 4).Merge(newTable1.Cell(3, 6));
            newTable1.Cell(3, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 4).Range.Text = FinalCourt;
            newTable1.Cell(3, 5).Merge(newTable1.Cell(3, 6));
            newTable1.Cell(3, 5).Range.Text = "受理日期";
            newTable1.Cell(3, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 6).Merge(newTable1.Cell(3, 7));
            newTable1.Cell(3, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 6).Range.Text = AcceptanceDate;
            newTable1.Cell(3, 7).Merge(newTable1.Cell(3, 8));
            newTable1.Cell(3, 7).Range.Text = "调卷日期";
            newTable1.Cell(3, 7).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 8).Merge(newTable1.Cell(3, 10));
            newTable1.Cell(3, 8).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(3, 8).Range.Text = FileRequestDate;
            // Row 4 uses the same alternating pattern as row 3. The merges for the last pair span
            // more of the remaining cells, so the final value cell runs to the right edge of the
            // row.
            newTable1.Cell(4, 1).Merge(newTable1.Cell(4, 2));
            newTable1.Cell(4, 1).Range.Text = "立案日期";
            newTable1.Cell(4, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 2).Merge(newTable1.Cell(4, 4));
            newTable1.Cell(4, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 2).Range.Text = larq;
            newTable1.Cell(4, 3).Merge(newTable1.Cell(4, 5));
            newTable1.Cell(4, 3).Range.Text = "审查结果及日期";
            newTable1.Cell(4, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 4).Merge(newTable1.Cell(4, 6));
            newTable1.Cell(4, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 4).Range.Text = ReviewResultDate;
            newTable1.Cell(4, 5).Merge(newTable1.Cell(4, 8));
            newTable1.Cell(4, 5).Range.Text = "纠正违法通知";
            newTable1.Cell(4, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 6).Merge(newTable1.Cell(4, 10));
            newTable1.Cell(4, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(4, 6).Range.Text = CorrectionNoticeDate;
            // In row 5 the first label is given five cells because its text is the longest label
            // in the table.
            newTable1.Cell(5, 1).Merge(newTable1.Cell(5, 5));
            newTable1.Cell(5, 1).Range.Text = "检察建议发出及回复";
            newTable1.Cell(5, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 2).Merge(newTable1.Cell(5, 7));
            newTable1.Cell(5, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 2).Range.Text = ProposalReplyDate;
            newTable1.Cell(5, 3).Merge(newTable1.Cell(5, 4));
            newTable1.Cell(5, 3).Range.Text = "退卷日期";
            newTable1.Cell(5, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 4).Merge(newTable1.Cell(5, 5));
            newTable1.Cell(5, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 4).Range.Text = ReturnFileDate;
            newTable1.Cell(5, 5).Merge(newTable1.Cell(5, 6));
            newTable1.Cell(5, 5).Range.Text = "其    他";
            newTable1.Cell(5, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 6).Merge(newTable1.Cell(5, 8));
            newTable1.Cell(5, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(5, 6).Range.Text = OtherInfo;
            newTable1.Cell(6, 1).Merge(newTable1.Cell(6, 2));
            newTable1.Cell(6, 1).Range.Text = "再审法院";
            newTable1.Cell(6, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(6, 2).Merge(newTable1.Cell(6, 4));
            newTable1.Cell(6, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(6, 2).Range.Text = RetrialCourt;
            newTable1.Cell(6, 3).Merge(newTable1.Cell(6, 5));
            newTable1.Cell(6, 3).Range.Text = "再审日期";
            newTable1.Cell(6, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(6, 4).Merge(newTable1.Cell(6, 6));
            newTable1.Cell(6, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(6, 4).Range.Text = RetrialDate;
            newTable1.Cell(6, 5).Merge(newTable1.Cell(6, 6));
            newTable1.Cell(6, 5).Range.Text = "改判情况";
            newTable1.Cell(6, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The value cell for the last pair in row 6 takes the remaining cells up to index 12
            // of the renumbered row.
            newTable1.Cell(6, 6).Merge(newTable1.Cell(6, 12));
            newTable1.Cell(6, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(6, 6).Range.Text = ReversalStatus;
            // This merge spans both rows and columns, joining rows 7 to 15 in columns 1 and 2 into
            // a single tall label cell. The next merge joins the matching block out to column 19
            // for the summary.
            newTable1.Cell(7, 1).Merge(newTable1.Cell(15, 2));
            newTable1.Cell(7, 1).Range.Text = "案情摘要";
            newTable1.Cell(7, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(7, 2).Merge(newTable1.Cell(15, 19));
            // The summary cell is top-aligned and left-aligned so that long text reads from the
            // top-left corner. The four leading spaces indent its first line.
            newTable1.Cell(7, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            newTable1.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable1.Cell(7, 2).Range.Text = "    " + CaseSummary;
            // The remarks label and value are requested in the same way, as two-row blocks in the
            // current numbering: columns 1 to 2 for the label and 2 to 19 for the value.
            newTable1.Cell(8, 1).Merge(newTable1.Cell(9, 2));
            newTable1.Cell(8, 1).Range.Text = "备    注";
            newTable1.Cell(8, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(8, 2).Merge(newTable1.Cell(9, 19));
            newTable1.Cell(8, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable1.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable1.Cell(8, 2).Range.Text = "    " + Remarks;
            // This is reached only if every table step succeeded. On an exception the progress
            // form is not set to 100, and the thread is still stopped below.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stops the progress thread on both the normal path and the exception path, so it
                // does not outlive the layout work.
                newthread.Abort();
            }
        }
        /// <summary>
        /// Prints the document as it stands. Passing false for Background makes the call wait until
        /// Word has finished printing before it returns.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the name captured by liantoword, then closes the document and ends Word. After
        /// this call the instance cannot be used for printing or for another save.
        /// </summary>
        public void savetofile()
        {
            // An existing file of the same name is removed first, so the SaveAs below
            // writes a fresh file.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes and ends Word, discarding unsaved changes. It is the exit path when the user neither
        /// saves nor keeps the document open.
        /// </summary>
        public void quit()
        {
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
