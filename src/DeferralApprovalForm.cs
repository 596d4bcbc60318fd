/*
 * Builds a registration and approval form for deferring a lead as a Word document through Office
 * interop. Its shape matches the coercive-measures form: a constructor that starts hidden Word and
 * blanks the public fields, liantoword that lays out a title, the document number, a merged 29 by
 * 26 grid and a closing note under a progress display, then printfile, savetofile or quit. The
 * grid is built in two passes. First every band is merged horizontally, then a few cells in the
 * top four rows are joined vertically into group labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class DeferralApprovalForm
    {
        private string FileName;
        /// <summary>
        /// Path passed by reference to SaveAs. It is copied from filename when liantoword runs.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value for every optional COM argument.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Each field is copied into a cell by liantoword; saay fills the value cell beside the
        /// 受案案由 label. The constructor sets them all to empty strings.
        /// </summary>
        public string DocumentNumber, BasicSituation, LeadSource, AntiCorruptionRegNumber, ReportTransferNumber, saay, Informant, InformantUnit, InformantPosition, Accused, AccusedUnit, AccusedPosition,
            MainContent, DeferralReason, HandlerOpinion, InvestigationChiefOpinion, LeadSupervisorOpinion, DirectorOpinion, Remarks;

        public DeferralApprovalForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name. Set filename before liantoword, because that is when the path is
            // captured.
            filename = "test";
            DocumentNumber = "";
            BasicSituation = "";
            LeadSource = "";
            AntiCorruptionRegNumber = "";
            ReportTransferNumber = "";
            saay = "";
            Informant = ""; InformantUnit = ""; InformantPosition = "";
            Accused = "";
            AccusedUnit = ""; AccusedPosition = "";
            MainContent = "";
            DeferralReason = "";
            HandlerOpinion = "";
            InvestigationChiefOpinion = "";
            LeadSupervisorOpinion = "";
            DirectorOpinion = "";
            Remarks = "";
        }
        public string filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }
        public void liantoword()
        {
            strFileName = filename;
            // A second thread runs pubfun.showjinchengforprint while this thread writes
            // ProgressValue. The cross-thread check is switched off so WinForms does not throw on
            // those updates.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread newt = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            newt.Start();
            // The finally block always stops the progress thread. The message box runs only if
            // layout completes.
            try
            {
            pubfun.CurrentProgressForm.ProgressValue = 5;
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            Word.Paragraph title = wordDoc.Paragraphs.Add(ref Nothing);
            title.Range.Text = "缓查线索登记审批表";
            title.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title.Range.Font.Color = Word.WdColor.wdColorBlack;
            title.Range.Font.Name = "宋体";
            title.Range.Font.Size = 20f;
            title.Range.Font.Bold = 1;
            // This form has one heading, with 6 points of space after it.
            title.Format.SpaceAfter = 6f;
            title.Range.InsertParagraphAfter();
            Word.Paragraph test = wordDoc.Paragraphs.Add(ref Nothing);
            test.Range.Text = DocumentNumber;
            test.Range.Font.Size = 12;
            test.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            test.Range.Font.Bold = 0;
            test.Format.SpaceAfter = 0f;
            test.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // The table is added at the document-number paragraph's range. Its 29 rows and 26
            // columns are the grid every merge below counts in.
            Word.Table bt = wordDoc.Tables.Add(test.Range, 29, 26, ref Nothing, ref Nothing);
            bt.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            bt.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            bt.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            bt.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Grid rows start 20 points high, so a three-row band is 60 points.
            bt.Range.Cells.Height = 20;
            // Each merge here spans two grid rows, and cell numbers count what is left after
            // earlier merges. The seven calls therefore take grid columns 1–4, 5–8, 9–12, 13–15,
            // 16–18, 19–22 and 23–26 (4+4+4+3+3+4+4 = 26). In the lines below, row 2 means grid
            // rows 3 and 4.
            bt.Cell(1, 1).Merge(bt.Cell(2, 4));
            bt.Cell(1, 2).Merge(bt.Cell(2, 5));
            bt.Cell(1, 3).Merge(bt.Cell(2, 6));
            bt.Cell(1, 4).Merge(bt.Cell(2, 6));
            bt.Cell(1, 5).Merge(bt.Cell(2, 7));
            bt.Cell(1, 6).Merge(bt.Cell(2, 9));
            bt.Cell(1, 7).Merge(bt.Cell(2, 10));
            // Only cells 4 and 5 get text now; cells 1 to 3, 6 and 7 are filled after the vertical
            // merges at the end.
            bt.Cell(1, 4).Range.Text = "反贪登记文号";
            bt.Cell(1, 5).Range.Text = AntiCorruptionRegNumber;
            // Grid rows 3–4, 5–6 and 7–8 become rows 2, 3 and 4 through the same seven merges, so
            // all four rows share column boundaries.
            bt.Cell(2, 1).Merge(bt.Cell(3, 4));
            bt.Cell(2, 2).Merge(bt.Cell(3, 5));
            bt.Cell(2, 3).Merge(bt.Cell(3, 6));
            bt.Cell(2, 4).Merge(bt.Cell(3, 6));
            bt.Cell(2, 5).Merge(bt.Cell(3, 7));
            bt.Cell(2, 6).Merge(bt.Cell(3, 9));
            bt.Cell(2, 7).Merge(bt.Cell(3, 10));
            bt.Cell(2, 4).Range.Text = "举报移送文号";
            bt.Cell(2, 5).Range.Text = ReportTransferNumber;
            bt.Cell(3, 1).Merge(bt.Cell(4, 4));
            bt.Cell(3, 2).Merge(bt.Cell(4, 5));
            bt.Cell(3, 3).Merge(bt.Cell(4, 6));
            bt.Cell(3, 4).Merge(bt.Cell(4, 6));
            bt.Cell(3, 5).Merge(bt.Cell(4, 7));
            bt.Cell(3, 6).Merge(bt.Cell(4, 9));
            bt.Cell(3, 7).Merge(bt.Cell(4, 10));
            // Cells 2 to 7 alternate label and value. Cell 1 stays empty here and becomes part of
            // the 基本情况 group label later.
            bt.Cell(3, 2).Range.Text = "举报人";
            bt.Cell(3, 3).Range.Text = Informant;
            bt.Cell(3, 4).Range.Text = "单位";
            bt.Cell(3, 5).Range.Text = InformantUnit;
            bt.Cell(3, 6).Range.Text = "职务（级别）";
            bt.Cell(3, 7).Range.Text = InformantPosition;
            bt.Cell(4, 1).Merge(bt.Cell(5, 4));
            bt.Cell(4, 2).Merge(bt.Cell(5, 5));
            bt.Cell(4, 3).Merge(bt.Cell(5, 6));
            bt.Cell(4, 4).Merge(bt.Cell(5, 6));
            bt.Cell(4, 5).Merge(bt.Cell(5, 7));
            bt.Cell(4, 6).Merge(bt.Cell(5, 9));
            bt.Cell(4, 7).Merge(bt.Cell(5, 10));
            bt.Cell(4, 2).Range.Text = "被举报人";
            bt.Cell(4, 3).Range.Text = Accused;
            bt.Cell(4, 4).Range.Text = "单位";
            bt.Cell(4, 5).Range.Text = AccusedUnit;
            bt.Cell(4, 6).Range.Text = "职务（级别）";
            bt.Cell(4, 7).Range.Text = AccusedPosition;

            pubfun.CurrentProgressForm.ProgressValue = 45;
            // From here each band merges three grid rows into a 4-column label and a 22-column
            // value; the first merge leaves 23 cells, so cell 2 to 23 covers the rest. Row 5 is
            // grid rows 9–11, and rows 6 to 11 take the next triples, ending on grid row 29 (8 + 7
            // × 3 = 29).
            bt.Cell(5, 1).Merge(bt.Cell(7, 4));
            bt.Cell(5, 2).Merge(bt.Cell(7, 23));
            bt.Cell(5, 1).Range.Text = "主要内容";
            bt.Cell(5, 2).Range.Text = MainContent;
            bt.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Top alignment makes free text start at the top of the tall cell.
            bt.Cell(5, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            bt.Cell(6, 1).Merge(bt.Cell(8, 4));
            bt.Cell(6, 2).Merge(bt.Cell(8, 23));
            bt.Cell(6, 1).Range.Text = "缓查原因";
            bt.Cell(6, 2).Range.Text = DeferralReason;
            bt.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(6, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            bt.Cell(7, 1).Merge(bt.Cell(9, 4));
            bt.Cell(7, 2).Merge(bt.Cell(9, 23));
            bt.Cell(7, 1).Range.Text = "承办人意见";
            bt.Cell(7, 2).Range.Text =HandlerOpinion;
            bt.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(7, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            bt.Cell(8, 1).Merge(bt.Cell(10, 4));
            bt.Cell(8, 2).Merge(bt.Cell(10, 23));
            bt.Cell(8, 1).Range.Text = "侦查科长\n意  见";
            bt.Cell(8, 2).Range.Text = InvestigationChiefOpinion;
            bt.Cell(8, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(8, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            bt.Cell(9, 1).Merge(bt.Cell(11, 4));
            bt.Cell(9, 2).Merge(bt.Cell(11, 23));
            bt.Cell(9, 1).Range.Text = "线索专管员意见";
            bt.Cell(9, 2).Range.Text = LeadSupervisorOpinion;
            bt.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(9, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 75;
            bt.Cell(10, 1).Merge(bt.Cell(12, 4));
            bt.Cell(10, 2).Merge(bt.Cell(12, 23));
            bt.Cell(10, 1).Range.Text = "局长意见";
            bt.Cell(10, 2).Range.Text = DirectorOpinion;
            bt.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(10, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            bt.Cell(11, 1).Merge(bt.Cell(13, 4));
            bt.Cell(11, 2).Merge(bt.Cell(13, 23));
            bt.Cell(11, 1).Range.Text = "备  注";
            bt.Cell(11, 2).Range.Text = Remarks;
            bt.Cell(11, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            bt.Cell(11, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Once every band exists, cell 1 of rows 1 to 4 becomes one group label. Cells 2, 3, 6
            // and 7 of rows 1 and 2 become two-row cells, while cells 4 and 5 keep separate rows
            // for the two document numbers.
            bt.Cell(1, 1).Merge(bt.Cell(4, 1));
            bt.Cell(1, 1).Range.Text = "基本情况";
            bt.Cell(1, 2).Merge(bt.Cell(2, 2));
            bt.Cell(1, 3).Merge(bt.Cell(2, 3));
            bt.Cell(1, 2).Range.Text = "线索来源";
            bt.Cell(1, 3).Range.Text = LeadSource;
            bt.Cell(1, 6).Merge(bt.Cell(2, 6));
            bt.Cell(1, 7).Merge(bt.Cell(2, 7));
            bt.Cell(1, 6).Range.Text = "受案案由";       
            bt.Cell(1, 7).Range.Text = saay;

            // The note paragraph is added after the table at the end of the document, and
            // selecting it moves Word's selection there.
            Word.Paragraph zhu = wordDoc.Paragraphs.Add(ref Nothing);
            zhu.Range.Text = " 注：复印件送举报中心备案。";
            zhu.Range.Select();
            zhu.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Abort raises ThreadAbortException in the progress thread to end it.
                newt.Abort();
            }
            MessageBox.Show("表格已生成");
        }
        /// <summary>
        /// Prints in the foreground. Call this before savetofile or quit, because both of them quit
        /// Word.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Deletes any existing file at the target path just before the save.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Saves in Word's default format to the path captured by liantoword, then closes the
            // document and quits Word, so the instance cannot be used afterwards.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document without saving, discarding the generated form, and then ends the
        /// Word process.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
