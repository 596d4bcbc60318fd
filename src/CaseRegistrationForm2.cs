/*
 * Builds a one-page registration form in a new Word document through COM interop. The constructor
 * starts a visible Word instance with an empty document, and the caller fills the public string
 * fields. liantoword then writes a centred heading and a 17-by-15 table whose merged cells hold
 * those fields beside fixed labels. Afterwards printfile prints the document, savetofile writes it
 * to filename and shuts Word down, and quit closes it unsaved; liantoword must run before
 * savetofile, because only liantoword copies filename into strFileName.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class CaseRegistrationForm2
    {
        private string FileName;
        /// <summary>
        /// Object copy of filename, passed by ref to SaveAs. It stays null until liantoword runs,
        /// and a filename changed after that call is not used.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed for optional COM arguments, so Word uses its default
        /// for each of them.
        /// </summary>
        private object Nothing;
        public string badw;
        public string AccuserName;
        public string AccuserFullName;
        public string AccuserGender;
        public string AccuserAge;
        public string AccuserEducation;
        public string AccuserWorkplace;
        public string AccuserAddress;
        public string SuspectLabel;
        public string SuspectName;
        public string SuspectGender;
        public string SuspectAge;
        public string SuspectEducation;
        public string SuspectWorkplace;
        public string SuspectAddress;
        public string bafs;
        public string ReportTime;
        public string MainFacts;

        /// <summary>
        /// Each instance starts its own visible Word process and blank document at once; that
        /// instance lives until savetofile or quit ends it.
        /// </summary>
        public CaseRegistrationForm2()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            this.filename = "test";
            AccuserName = ""; AccuserName = ""; AccuserFullName = ""; AccuserGender = "";
            AccuserAge = ""; AccuserEducation = ""; AccuserWorkplace = ""; AccuserAddress = ""; SuspectLabel = "";
            SuspectName = "";
            SuspectGender = "";
            SuspectAge = "";
            SuspectEducation = "";
            SuspectWorkplace = "";
            SuspectAddress = "";
            bafs = "";
            ReportTime = "";
        MainFacts = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            strFileName = this.filename;
            // CentimetersToPoints turns 2 cm into about 56.7 points, the unit PageSetup expects.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11; wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            // Paragraphs.Add appends at the end of the document. The heading gets its font first,
            // then a second line is appended with += and the paragraph is centred.
            Word.Paragraph para00 = wordDoc.Paragraphs.Add(ref Nothing); para00.Range.Font.Color = Word.WdColor.wdColorBlack; para00.Range.Font.Name = "宋体"; para00.Range.Font.Size = 20; para00.Range.Text = "示例省示例机关";
            para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; para00.Range.Text += "\n受 理 案 件 登 记 表"; para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Closes the heading so that the next Paragraphs.Add starts a separate paragraph for
            // the table instead of landing in the title.
            para00.Range.InsertParagraphAfter();
            Word.Paragraph para0 = wordDoc.Paragraphs.Add(ref Nothing);
            para0.Range.Text = ""; para0.Range.Font.Size = 12; para0.Format.SpaceAfter = 0; 
            // The table replaces para0's empty range as a 17 x 15 grid, which the merges below
            // reshape row by row.
            Word.Table tab0 = wordDoc.Tables.Add(para0.Range, 17, 15, ref Nothing, ref Nothing);
            tab0.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab0.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tab0.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tab0.Range.Cells.Height = 35;
            // After each Merge the cells to its right renumber, so indices refer to the current
            // row. Merging cells 1 to 5 leaves 11 cells, where cell 2 is original column 6;
            // merging 2 to 11 then leaves row 1 with just a label cell and a value cell.
            tab0.Cell(1, 1).Merge(tab0.Cell(1, 5));
            tab0.Cell(1, 2).Merge(tab0.Cell(1, 11));
            tab0.Cell(1, 1).Range.Text = "报案单位";
            tab0.Cell(1, 2).Range.Text = this.badw;
            // A 3 x 3 block over rows 2 to 4 and columns 1 to 3 becomes cell 1 of each of those
            // rows, leaving 13 cells per row. The four pair merges then cut row 2 to 9 cells: the
            // block plus four label-and-value pairs, with the last value on column 15.
            tab0.Cell(2, 1).Merge(tab0.Cell(4, 3));
            tab0.Cell(2, 2).Merge(tab0.Cell(2, 3));
            tab0.Cell(2, 3).Merge(tab0.Cell(2, 4));
            tab0.Cell(2, 7).Merge(tab0.Cell(2, 8));
            tab0.Cell(2, 8).Merge(tab0.Cell(2, 9));
            tab0.Cell(2, 1).Range.Text = "控告\n检举人";
            tab0.Cell(2, 2).Range.Text = "姓名";
            tab0.Cell(2, 3).Range.Text = this.AccuserFullName;
            tab0.Cell(2, 4).Range.Text = "性别";
            tab0.Cell(2, 5).Range.Text = this.AccuserGender;
            tab0.Cell(2, 6).Range.Text = "出生\n年月";
            tab0.Cell(2, 7).Range.Text = this.AccuserAge;
            tab0.Cell(2, 8).Range.Text ="文化程度";
            tab0.Cell(2, 9).Range.Text = this.AccuserEducation;
            // Merging 2 to 5 joins original columns 4 to 7 into a label. Merging 3 to 10 then
            // joins the remaining columns 8 to 15 into one value cell.
            tab0.Cell(3, 2).Merge(tab0.Cell(3, 5));
            tab0.Cell(3, 3).Merge(tab0.Cell(3, 10));
            tab0.Cell(3, 2).Range.Text = "工作单位、职务";
            tab0.Cell(3, 3).Range.Text = this.AccuserWorkplace;
            tab0.Cell(4, 2).Merge(tab0.Cell(4, 3));
            tab0.Cell(4, 3).Merge(tab0.Cell(4, 12));
            tab0.Cell(4, 2).Range.Text = "现住址";
            tab0.Cell(4, 3).Range.Text = this.AccuserAddress;

            // Rows 5 to 7 repeat the merges of rows 2 to 4 index for index, so both parties get
            // the same grid.
            tab0.Cell(5, 1).Merge(tab0.Cell(7, 3));
            tab0.Cell(5, 2).Merge(tab0.Cell(5, 3));
            tab0.Cell(5, 3).Merge(tab0.Cell(5, 4));
            tab0.Cell(5, 7).Merge(tab0.Cell(5, 8));
            tab0.Cell(5, 8).Merge(tab0.Cell(5, 9));
            tab0.Cell(5, 1).Range.Text = "被告人或嫌疑人";
            tab0.Cell(5, 2).Range.Text = "姓名";
            tab0.Cell(5, 3).Range.Text = this.SuspectName;
            tab0.Cell(5, 4).Range.Text = "性别";
            tab0.Cell(5, 5).Range.Text = this.SuspectGender;
            tab0.Cell(5, 6).Range.Text = "出生\n年月";
            tab0.Cell(5, 7).Range.Text = this.SuspectAge;
            tab0.Cell(5, 8).Range.Text = "文化程度";
            tab0.Cell(5, 9).Range.Text = this.SuspectEducation;
            tab0.Cell(6, 2).Merge(tab0.Cell(6, 5));
            tab0.Cell(6, 3).Merge(tab0.Cell(6, 10));
            tab0.Cell(6, 2).Range.Text = "工作单位、职务";
            tab0.Cell(6, 3).Range.Text = this.SuspectWorkplace;
            tab0.Cell(7, 2).Merge(tab0.Cell(7, 3));
            tab0.Cell(7, 3).Merge(tab0.Cell(7, 12));
            tab0.Cell(7, 2).Range.Text = "现住址";
            tab0.Cell(7, 3).Range.Text = this.SuspectAddress;

            // Row 8 goes from 15 cells to 4, covering columns 1-2, 3-8, 9-10 and 11-15: two
            // label-and-value pairs.
            tab0.Cell(8, 1).Merge(tab0.Cell(8, 2));
            tab0.Cell(8, 2).Merge(tab0.Cell(8, 7));
            tab0.Cell(8, 3).Merge(tab0.Cell(8, 4));
            tab0.Cell(8, 4).Merge(tab0.Cell(8, 8));
            tab0.Cell(8, 1).Range.Text = "报案方式";
            tab0.Cell(8, 2).Range.Text = this.bafs;
            tab0.Cell(8, 3).Range.Text = "报案时间";
            tab0.Cell(8, 4).Range.Text = this.ReportTime;

            // Merges rows 9 to 17 across all 15 columns into one cell for the facts. That cell is
            // then set to left and top alignment over the table's centred default.
            tab0.Cell(9, 1).Merge(tab0.Cell(17, 15));
            tab0.Cell(9, 1).Range.Text = "揭发的主要事实;\n    "+this.MainFacts;
            tab0.Cell(9,1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tab0.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

        }

        /// <summary>
        /// Prints through the Word application. Passing false for Background makes PrintOut return
        /// only after Word has finished printing.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// After saving, this closes the document and quits Word, so printfile has to be called
        /// before it, not after.
        /// </summary>
        public void savetofile()
        {
           
            // An existing file at the target path is removed first, so SaveAs does
            // not meet a stale file.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
