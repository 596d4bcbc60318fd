/*
 * Builds a one-page case registration form in a hidden Word instance through COM interop, then
 * prints it, saves it or discards it. The constructor starts Word and opens a blank document; the
 * caller fills the public string fields and filename, then calls liantoword, which lays out a
 * title, a number line, a merged-cell table and a date line. After that, printfile can be called,
 * and the object ends with either savetofile or CloseAndQuit, since both close the document and
 * quit Word. While liantoword runs, a second thread runs pubfun.showjinchengforprint and this
 * thread sets the progress form's value at fixed steps from 15 to 100.
 */
using System;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    public class CaseRegistrationDocument
    {
        string FileName;
        /// <summary>
        /// Held as object because SaveAs takes the path by ref object. It is set only in
        /// liantoword, so savetofile uses the path that filename held when liantoword ran.
        /// </summary>
        object strFileName;
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value, passed by ref for every optional COM parameter
        /// the calls leave at Word's default.
        /// </summary>
        object Nothing;

        /// <summary>
        /// Each field is written into a fixed table cell or paragraph by liantoword, so values must
        /// be set before that call; later changes do not reach the document.
        /// </summary>
        public string ProsecutionDocNumber;
        public string IndictmentNumber;
        public string SuspectName;
        public string CaseCause;
        public string CaseTimePeriod;
        public string HandlerName;
        public string ProsecutionFiled;
        public string bssy;
        public string FirstInvestigationReturn;
        public string SecondInvestigationReturn;
        public string ProsecutionWithdrawn;
        public string NoProsecutionAbsolute;
        public string NoProsecutionRelative;
        public string NoProsecutionDoubt;
        public string CourtHearingTime;
        public string HearingPostponed;
        public string JudgmentTime;
        public string JudgmentResult;
        public string CaseSummary;
        public string Remarks;
        public string FirstReReportHandler;
        public string SecondReReportHandler;
       

        /// <summary>
        /// Each object starts its own hidden Word instance, which only savetofile or CloseAndQuit
        /// ends. The fields are set to empty strings, so a field left unset puts empty text into
        /// its cell.
        /// </summary>
        public CaseRegistrationDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default target name used when the caller never sets filename.
            filename = "test";
            ProsecutionDocNumber="";
            IndictmentNumber="";
            SuspectName="";
            CaseCause="";
            CaseTimePeriod="";
            HandlerName="";
            ProsecutionFiled="";
            bssy="";
            FirstInvestigationReturn="";
            SecondInvestigationReturn="";
            ProsecutionWithdrawn="";
            NoProsecutionAbsolute="";
            NoProsecutionRelative="";
            NoProsecutionDoubt="";
            CourtHearingTime="";
            HearingPostponed="";
            JudgmentTime="";
            JudgmentResult="";
            CaseSummary="";
            Remarks="";
            FirstReReportHandler="";
            SecondReReportHandler="";
       }

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }

        }

        /// <summary>
        /// Builds the whole layout into wordDoc in a single pass. The table part works on cell
        /// positions as they stand after each earlier merge, so the order of the merge calls cannot
        /// be changed without recomputing the indexes.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms cross-thread checks for the whole process, so ProgressValue can
            // be set from this thread while the progress form runs on thread p.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread p = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            p.Start();
            try
            {


            // Margins of 2 cm each are converted to points, the unit PageSetup uses.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;

            Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "公诉案件登记表";
            para1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = Word.WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 20;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6;
            // The empty paragraph left after this one becomes the next Paragraphs.Add target, and
            // the one after para2 is Paragraphs.Last, where the table is placed.
            para1.Range.InsertParagraphAfter();

            Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "公诉文号\t" + ProsecutionDocNumber;
            para2.Range.Font.Size = 12;
            para2.Format.CharacterUnitFirstLineIndent = 18;
            para2.Range.Font.Bold = 0;
            para2.Format.SpaceAfter = 6;
            para2.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 15;
            // Table of 26 rows by 20 columns with single-line borders. The merges below build the
            // layout out of this grid.
            Word.Table table = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 26, 20,ref Nothing,ref Nothing);
            table.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            table.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Each merge in a row renumbers the cells to its right. Row 1 starts with 20 cells:
            // merging 1..3 makes cell 2 the old column 4, so merging 2..5 covers old 4..7, then
            // 3..6 covers 8..11, 4..9 covers 12..17, and 5..7 covers 18..20, leaving five cells 3,
            // 4, 4, 6 and 3 columns wide.
            table.Cell(1, 1).Merge(table.Cell(1, 3));
            table.Cell(1, 1).Range.Font.Bold = 2;
            table.Cell(1, 2).Merge(table.Cell(1, 5));
            table.Cell(1, 2).Range.Font.Bold = 2;
            table.Cell(1, 3).Merge(table.Cell(1, 6));
            table.Cell(1, 3).Range.Font.Bold = 2;
            table.Cell(1, 4).Merge(table.Cell(1, 9));
            table.Cell(1, 4).Range.Font.Bold = 2;
            table.Cell(1, 5).Merge(table.Cell(1, 7));
            table.Cell(1, 5).Range.Font.Bold = 2;
            table.Cell(1, 1).Range.Text = "起诉文号";
            table.Cell(1, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(1, 2).Range.Text = "案由";
            table.Cell(1, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(1, 3).Range.Text = "犯罪嫌疑人";
            table.Cell(1, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(1, 4).Range.Text = "办案起止时间";
            table.Cell(1, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(1, 5).Range.Text = "承办人";
            table.Cell(1, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            pubfun.CurrentProgressForm.ProgressValue = 35;
            // Merging to a cell in a lower row joins the block between the two cells, so rows 2 to
            // 4 become one tall cell per heading. The column indexes match row 1 because the same
            // sequence of widths is used.
            table.Cell(2, 1).Merge(table.Cell(4, 3));
            table.Cell(2, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(2, 2).Merge(table.Cell(4, 5));
            table.Cell(2, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(2, 3).Merge(table.Cell(4, 6));
            table.Cell(2, 4).Merge(table.Cell(4, 9));
            table.Cell(2, 5).Merge(table.Cell(4, 7));

            table.Cell(2, 1).Range.Text = IndictmentNumber;
            table.Cell(2, 2).Range.Text = CaseCause;
            table.Cell(2, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(2, 3).Range.Text = SuspectName;
            table.Cell(2, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(2, 4).Range.Text = CaseTimePeriod;
            table.Cell(2, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(2, 5).Range.Text = HandlerName;
            table.Cell(2, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

          
            pubfun.CurrentProgressForm.ProgressValue = 55;
            // Builds the result section: a tall label cell on the left, six two-row headers, and a
            // header whose lower row is split into three sub-columns.
            table.Cell(3, 1).Merge(table.Cell(8, 1));
            table.Cell(3, 2).Merge(table.Cell(4, 4));
            table.Cell(3, 3).Merge(table.Cell(4, 5));
            table.Cell(3, 4).Merge(table.Cell(4, 6));
            table.Cell(3, 5).Merge(table.Cell(4, 7));
            table.Cell(3, 6).Merge(table.Cell(4, 8));
            table.Cell(3, 7).Merge(table.Cell(3, 10));
            table.Cell(4, 7).Merge(table.Cell(4, 10));
            // row and col are reused by the later split of cell (5, 7), so both splits yield one
            // row of three cells; changing them changes both.
            Object row = 1;
            Object col = 3;
            // Splitting the merged cell gives three cells, addressed next as (4, 7), (4, 8) and
            // (4, 9).
            table.Cell(4, 7).Split(ref row, ref col);

            table.Cell(3, 2).Range.Font.Bold = 2;
            table.Cell(3, 2).Range.Text = "提起公诉";
            table.Cell(3, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(3, 3).Range.Font.Bold = 2;
            table.Cell(3, 3).Range.Text = "报送市院";
            table.Cell(3, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(3, 4).Range.Font.Bold = 2;
            table.Cell(3, 4).Range.Text = "一次退侦";
            table.Cell(3, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(3, 5).Range.Font.Bold = 2;
            table.Cell(3, 5).Range.Text ="二次退侦";
            table.Cell(3, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(3, 6).Range.Font.Bold = 2;
            table.Cell(3, 6).Range.Text = "撤回起诉";
            table.Cell(3, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(3, 7).Range.Font.Bold = 2;
            table.Cell(3, 7).Range.Text = "不起诉";
            table.Cell(4, 7).Range.Font.Bold = 2;
            // The \n breaks put one character per line so the label fits the narrow sub-column;
            // the same is done for the other vertical labels.
            table.Cell(4, 7).Range.Text = "绝\n对";
            table.Cell(4, 7).Range.Font.Size = 11;
            table.Cell(4, 8).Range.Font.Bold = 2;
            table.Cell(4, 8).Range.Text = "相\n对";
            table.Cell(4, 8).Range.Font.Size = 11;
            table.Cell(4, 9).Range.Font.Bold = 2;
            table.Cell(4, 9).Range.Text = "怀\n疑";
            table.Cell(4, 9).Range.Font.Size = 11;
            table.Cell(3, 1).Range.Text = "处\n理\n结\n果";
            table.Cell(3, 1).Range.Font.Bold = 2;
            // Vertical alignment is set through the Selection here, which also moves Word's
            // selection into the table.
            table.Cell(3, 1).Select();
            wordApp.Selection.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; 

            pubfun.CurrentProgressForm.ProgressValue = 75;
            // Row numbers here are positions after the vertical merges above, so a visible row can
            // carry a different index from its place in the original grid.
            table.Cell(5, 2).Merge(table.Cell(8, 4));
            table.Cell(5, 3).Merge(table.Cell(8, 5));
            table.Cell(5, 4).Merge(table.Cell(5, 6));
            table.Cell(5, 5).Merge(table.Cell(5, 7));
            table.Cell(5, 6).Merge(table.Cell(5, 8)); 
            table.Cell(5, 7).Merge(table.Cell(5, 10));
            table.Cell(6, 4).Merge(table.Cell(7, 6));
            table.Cell(6, 4).Range.Font.Bold = 2;
            table.Cell(6, 4).Range.Text = "一次重报";
            table.Cell(6, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(6, 5).Merge(table.Cell(7, 7));
            table.Cell(6, 5).Range.Font.Bold = 2;
            table.Cell(6, 5).Range.Text = "二次重报";
            table.Cell(6, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(6, 6).Merge(table.Cell(7, 8));
            table.Cell(6, 7).Merge(table.Cell(7, 10));
            table.Cell(7, 4).Merge(table.Cell(7, 6));
            table.Cell(7, 5).Merge(table.Cell(7, 7));
            table.Cell(7, 4).Range.Text = FirstReReportHandler;
            table.Cell(7, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(7, 5).Range.Text = SecondReReportHandler;
            table.Cell(7, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(7, 6).Merge(table.Cell(7, 8));
            table.Cell(7, 7).Merge(table.Cell(7, 10));
            // Merging (5, 7) down to (7, 7) and splitting it with the same 1-by-3 values gives
            // three cells, filled below as (5, 7), (5, 8) and (5, 9) under the three sub-column
            // headers.
            table.Cell(5, 7).Merge(table.Cell(7, 7));
            table.Cell(5, 6).Merge(table.Cell(7, 6));
            table.Cell(5, 7).Split(ref row, ref col);
            table.Cell(5, 2).Range.Text = ProsecutionFiled;
            table.Cell(5, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 3).Range.Text = bssy;
            table.Cell(5, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 4).Range.Text = FirstInvestigationReturn;
            table.Cell(5, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 5).Range.Text = SecondInvestigationReturn;
            table.Cell(5, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 6).Range.Text = ProsecutionWithdrawn;
            table.Cell(5, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 7).Range.Text = NoProsecutionAbsolute;
            table.Cell(5, 7).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 8).Range.Text = NoProsecutionRelative;
            table.Cell(5, 8).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(5, 9).Range.Text = NoProsecutionDoubt;
            table.Cell(5, 9).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            pubfun.CurrentProgressForm.ProgressValue = 85;
            // Rows 8 and 9 use the same merge pattern, so each header cell in row 8 sits above the
            // value cell with the same index in row 9.
            table.Cell(8, 1).Merge(table.Cell(8, 3));
            table.Cell(8, 2).Merge(table.Cell(8, 4));
            table.Cell(8, 3).Merge(table.Cell(8, 5));
            table.Cell(8, 4).Merge(table.Cell(8, 14));
           
            table.Cell(9, 1).Merge(table.Cell(9, 3));
            table.Cell(9, 2).Merge(table.Cell(9, 4));
            table.Cell(9, 3).Merge(table.Cell(9, 5));
            table.Cell(9, 4).Merge(table.Cell(9, 14));

            table.Cell(8, 1).Range.Text = "开庭时间";
            table.Cell(8, 1).Range.Font.Bold = 2;
            table.Cell(8, 1).Select();
            wordApp.Selection.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; 
            table.Cell(8, 2).Range.Font.Bold = 2;
            table.Cell(8, 2).Range.Text = "延期审理";
            table.Cell(8, 3).Range.Text = "判决时间";
            table.Cell(8, 3).Range.Font.Bold = 2;
            table.Cell(8, 4).Range.Font.Bold = 2;
            table.Cell(8, 4).Range.Text = "判决结果";
            table.Cell(9, 1).Range.Text = CourtHearingTime;
            table.Cell(9, 2).Range.Text = HearingPostponed;
            table.Cell(9, 3).Range.Text = JudgmentTime;
            table.Cell(9, 4).Range.Text = JudgmentResult;
            table.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(9, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(9, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table.Cell(9, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            // Two tall blocks are made for free text, with a label cell on the left and a wide
            // text cell on the right; the second starts at row 11 because the first block takes
            // that index only after this merge.
            table.Cell(10, 1).Merge(table.Cell(20, 3));
            table.Cell(10, 2).Merge(table.Cell(20, 18));
            table.Cell(10, 1).Range.Font.Bold = 2;
            table.Cell(10, 1).Range.Text = "\n\n\n简\n要\n案\n情\n\n\n";
            table.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // pubfun.getpara splits the text, and pubfun.len is read right after it as the number
            // of entries to use. Entry 0 is read without a check, so the returned array must hold
            // at least one entry.
            string[] jy1 = pubfun.getpara(CaseSummary);
            int l1 = pubfun.len;
            // The first entry gets a four-space lead-in. Each later entry is added by reading back
            // the cell text and appending the entry followed by four spaces.
            table.Cell(10, 2).Range.Text = "    " + jy1[0];
            for (int i = 1; i < l1; i++)
            {
                table.Cell(10, 2).Range.Text = table.Cell(10, 2).Range.Text + jy1[i] + "    ";
            }


            table.Cell(11, 1).Merge(table.Cell(14, 3));
            table.Cell(11, 2).Merge(table.Cell(14, 18));
            table.Cell(11, 1).Range.Font.Bold =2;
            table.Cell(11, 1).Range.Text = "\n备\n注";
            // Same splitting and appending pattern as the case summary above, applied to Remarks.
            string[] bz1 = pubfun.getpara(Remarks);
            int l2 = pubfun.len;
            table.Cell(11, 2).Range.Text = "    " + bz1[0];
            for (int i = 1; i < l2; i++)
            {
                table.Cell(11, 2).Range.Text = table.Cell(11, 2).Range.Text + bz1[i] + "    ";
            }
            table.Cell(11, 2).Range.ParagraphFormat.Alignment =Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 95;

            Word.Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
            System.DateTime now = System.DateTime.Now;
            // Numbers are joined with no padding, so single-digit months and days appear without a
            // leading zero.
            para4.Range.Text = now.Year + "年" + now.Month + "月" + now.Day + "日";
            para4.Range.Font.Bold =2;
            para4.Range.Select();
            para4.Alignment =Word.WdParagraphAlignment.wdAlignParagraphRight;
            para4.Range.InsertParagraphAfter();


           
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // The progress thread is aborted whether or not the build throws; an exception
                // from the build still propagates to the caller after this.
                p.Abort();
            }
        }
        /// <summary>
        /// Prints the built document with Background false, so the call waits for Word to finish
        /// handling the job. It must run after liantoword and before savetofile or CloseAndQuit,
        /// which end the Word instance.
        /// </summary>
        public void printfile()
        {

            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves to the path captured by liantoword in Word's default format, then closes the
        /// document and quits Word, so the object cannot be used again afterwards.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted first, so the
            // SaveAs always writes a new file.
            if (System.IO.File.Exists((string)strFileName))
            {
                System.IO.File.Delete((string)strFileName);
            }
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the object without saving: the document is closed with wdDoNotSaveChanges and Word
        /// quits with the same option, so no prompt appears and edits are dropped.
        /// </summary>
        public void CloseAndQuit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
