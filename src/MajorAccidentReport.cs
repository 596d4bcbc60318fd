/*
 * Builds a one-page A4 form in a hidden Word instance: two centered heading lines, then a bordered
 * table that pairs fixed label cells with the public string fields. The constructor starts Word
 * and opens a blank document. The caller sets the fields and filename, then calls liantoword to
 * lay out the page while a progress thread runs. After that the caller uses printfile, and then
 * either savetofile or quit, both of which close the document and end Word. All methods share
 * wordApp, wordDoc and Nothing, and the save path is captured only when liantoword starts.
 */
using System;
using System.Reflection;
using wordop;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace wordop
{
    public class MajorAccidentReport
    {
        private string FileName;
        /// <summary>
        /// Kept as object because SaveAs takes its path by ref as object. It is copied from
        /// filename only at the start of liantoword, so a filename set after that call is not used
        /// by savetofile.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;       //类型变量
        private Word.Document wordDoc;               //类型变量
        private Word.Selection MySelection;          //类型变量
        private Word.Range MyRange;                  //类型变量
        private object location;
        /// <summary>
        /// Holds Missing.Value, passed by ref for each optional COM argument so Word applies its
        /// own default for it.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Every field starts as an empty string, so one left unset gives an empty heading line or
        /// a value cell holding only the four-space indent.
        /// </summary>
        public string UnitName, AccidentUnit, AccidentDetails, InvestigationDetails, Remarks, ReportingUnit,  Reporter, ReportTime; 

        public MajorAccidentReport()
        {

            Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own Word process, kept hidden, with one new blank document;
            // in the shown methods that process ends only through savetofile or quit.
            wordApp = new Word.ApplicationClass();          //类型变量初始化
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            UnitName = "";
            AccidentUnit = "";
            AccidentDetails = "";
            InvestigationDetails = "";
            Remarks = "";
            ReportingUnit = "";  
            Reporter = "";
            ReportTime = "";
            // The default save name is a bare name with no folder or extension; callers replace it
            // through filename before calling liantoword.
            filename = "重大事故登记表";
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
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new wordop.showjincheng();
            // This static flag stops WinForms from throwing when a control is used from a thread
            // other than the one that created it, and it affects every control in the process, not
            // only the progress form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this thread keeps driving Word;
            // this thread reports progress by writing ProgressValue, at 20 and then 100.
            System.Threading.Thread thdJinChengBar = new System.Threading.Thread(pubfun.showjinchengforprint);
            thdJinChengBar.Start();
            try {

            // PageSetup measures in points, so the 2 cm margins go through Word's
            // CentimetersToPoints; the settings are applied through the selection, which at this
            // point lies in the new blank document.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//纵向

            pubfun.CurrentProgressForm.ProgressValue = 20;
            // Paragraphs.Add appends after the last paragraph, and the font and alignment are
            // applied to the paragraph's range after its text is set, so they cover the whole
            // heading line.
            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);

            para1.Range.Text = UnitName;
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落对齐方式   
            para1.Range.Font.Color = WdColor.wdColorBlack;//设置字体的颜色;

            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = float.Parse("16");
            para1.Range.Font.Bold = int.Parse("1");
            para1.Format.SpaceAfter = float.Parse("6");
            para1.Range.InsertParagraphAfter();

            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "重大事故登记表";
            para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落对齐方式   
            para2.Range.Font.Color = WdColor.wdColorBlack;//设置字体的颜色;

            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = float.Parse("16");
            para2.Range.Font.Bold = int.Parse("1");
            para2.Format.SpaceAfter = float.Parse("6");
            para2.Range.InsertParagraphAfter();


            // This paragraph serves only as the range the table is inserted at; inside the table
            // its size 16 and right alignment are overridden by the table-wide size 12 and
            // centering set below.
            Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            para3.Range.Font.Size = float.Parse("16");
            para3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;

            // The grid starts as 26 rows by 20 columns, and the merges below carve it into label
            // and value blocks.
            Word.Table tablecount = wordDoc.Tables.Add(para3.Range, 26, 20, ref Nothing, ref Nothing);
            tablecount.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            tablecount.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

            tablecount.Range.Font.Size = float.Parse("12");
            tablecount.Range.Font.Bold = int.Parse("0");
            tablecount.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            

            // Worked trace for row 1: merging columns 1 to 5 leaves 16 cells, so the rest of the
            // row is now numbered 2 to 16, and Cell(1,2).Merge(Cell(1,16)) joins those 15 into one
            // value cell, leaving two cells.
            tablecount.Cell(1, 1).Merge(tablecount.Cell(1, 5));

            tablecount.Cell(1, 1).Range.Text = "发生重大事故单位";
            tablecount.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(1, 2).Merge(tablecount.Cell(1, 16));

            tablecount.Cell(1, 2).Range.Text = AccidentUnit;
            tablecount.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Merges the rectangle from row 2 to row 13 across the first three columns into one
            // tall label cell; in row 2 the remaining columns 4 to 20 are then numbered 2 to 18,
            // which is why the value block beside it ends at Cell(13,18).
            tablecount.Cell(2, 1).Merge(tablecount.Cell(13, 3));

            // The \r\n breaks stack the label into short lines inside the narrow merged cell, and
            // vertical centering keeps them in the middle of its tall span.
            tablecount.Cell(2, 1).Range.Text = "重 大\r\n事 故\r\n情 况";
            tablecount.Cell(2, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(2, 2).Merge(tablecount.Cell(13, 18));

            // Value text gets a four-space indent and is aligned top-left, so long text fills the
            // block downward from its first line.
            tablecount.Cell(2, 2).Range.Text = "    " + AccidentDetails;

            tablecount.Cell(2, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(2, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


            // Indexes from here on refer to the table as it stands after the earlier merges, not
            // to positions in the original 26 by 20 grid, so adding, removing or reordering a
            // merge can change what later Cell calls reach.
            tablecount.Cell(3, 1).Merge(tablecount.Cell(10, 3));

            tablecount.Cell(3, 1).Range.Text = "检 察\r\n情 况";
            tablecount.Cell(3, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(3, 2).Merge(tablecount.Cell(10, 18));

            tablecount.Cell(3, 2).Range.Text = "    " + InvestigationDetails;

            tablecount.Cell(3, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(3, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            tablecount.Cell(4, 1).Merge(tablecount.Cell(6, 3));

            tablecount.Cell(4, 1).Range.Text = "备  注";
            tablecount.Cell(4, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(4, 2).Merge(tablecount.Cell(6, 18));

            tablecount.Cell(4, 2).Range.Text = "    " + Remarks;

            tablecount.Cell(4, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


            // Row 5 trace: merging columns 1 to 3 leaves 18 cells, and Cell(5,2).Merge(Cell(5,18))
            // joins the other 17, giving one label and one value cell.
            tablecount.Cell(5, 1).Merge(tablecount.Cell(5, 3));

            tablecount.Cell(5, 1).Range.Text = "填报单位";
            tablecount.Cell(5, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(5, 2).Merge(tablecount.Cell(5, 18));
            tablecount.Cell(5, 2).Range.Text = "    " + ReportingUnit;

            tablecount.Cell(5, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // The reporting unit, reporter and time values are centered, unlike the larger text
            // blocks above, which stay left-aligned.
            tablecount.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;





            // Row 6 becomes four cells in turn: merging 1 to 3 leaves 18 cells, merging 2 to 8
            // leaves 12, merging 3 to 6 leaves 9, and merging 4 to 9 joins the rest, leaving
            // label, reporter, time label and time.
            tablecount.Cell(6, 1).Merge(tablecount.Cell(6, 3));

            tablecount.Cell(6, 1).Range.Text = "填 报 人";
            tablecount.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(6, 2).Merge(tablecount.Cell(6, 8));
            tablecount.Cell(6, 2).Range.Text = "    " + Reporter;

            tablecount.Cell(6, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            // Cell(6,3) here is the cell right after the reporter value, because the two merges
            // before it renumbered the row.
            tablecount.Cell(6, 3).Merge(tablecount.Cell(6, 6));

            tablecount.Cell(6, 3).Range.Text = "填报时间";
            tablecount.Cell(6, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(6, 4).Merge(tablecount.Cell(6, 9));

            tablecount.Cell(6, 4).Range.Text = "    " + ReportTime;

            tablecount.Cell(6, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(6, 4).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            // The value 100 is written only if every layout step succeeds; the finally aborts the
            // progress thread whether or not a Word call throws.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { thdJinChengBar.Abort(); }
        }

        public void printfile()
        {
            object background = false;
            // Background is passed as false so Word prints in the foreground; all other print
            // options are left at Word's defaults through Missing.Value.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref   Nothing, ref Nothing, ref   Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing);
        }
        public void savetofile()
        {
            // The path is the object copy made in liantoword, so savetofile depends on liantoword
            // having run first.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Closing the document and quitting Word here ends this object's use of Word, so
            // printing or saving again afterwards has no document to work on.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // wdDoNotSaveChanges discards the built form without a save prompt before the hidden
            // Word process is quit.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }




    }
}
