/*
 * Fills a one-page portrait A4 Word document through Office interop with a title, a boxed row of
 * dashes, a table of the witness's particulars and the statement text, then prints, saves or
 * discards it. The constructor starts a hidden Word instance with one blank document and sets
 * every public field to an empty string or 0. liantoword builds the document while a progress
 * form, shown on a second thread, is moved from 20 to 100. The public fields must be set before
 * liantoword, and savetofile or CloseAndQuit ends the Word session.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class WitnessStatement
    {
        string FileName;
        /// <summary>
        /// Set only by liantoword from filename and passed by ref to SaveAs, so savetofile needs
        /// liantoword to have run.
        /// </summary>
        object strFileName;
        //定义操作对象；
        //设置操作对象变量名；
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value, passed by ref wherever an optional COM argument should take Word's
        /// default.
        /// </summary>
        object Nothing;
        public string Name;
        public string Gender;
        public int Age;
        public string Background;
        public string WorkUnit;
        public string PoliticalStatus;
        public string OriginPlace;
        public string Relationship;
        public string CurrentAddress;
        public string Year;
        public string Month;
        public string Day;
        public string Place;
        public string Content;
        public int PageTotal;
        /// <summary>
        /// Word stays hidden, and the defaults mean an unset text field prints as an empty cell
        /// while an unset Age prints "0".
        /// </summary>
        public WitnessStatement()
        {
            Nothing = Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);
            filename = "证明材料";
            Name = "";
            Gender = "";
            Age = 0;
            Background = "";
            WorkUnit = "";
            PoliticalStatus = "";
            OriginPlace = "";
            Relationship = "";
            CurrentAddress = "";
            Year = "";
            Month = "";
            Day = "";
            Place = "";
            Content = "";
            PageTotal = 0;
        }


        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            strFileName = filename;
            // The form is created here and shown by pubfun.showjinchengforprint on a separate
            // thread. liantoword then sets its ProgressValue at fixed stages from this thread.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that throws when a control is used from a thread
            // other than its creator, which lets both threads touch CurrentProgressForm.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thr = new System.Threading.Thread(pubfun.showjinchengforprint);
            thr.Start();
            // The finally block aborts the progress thread whether the build completes or throws
            // partway through.
            try
            {
            //设定页面格式；
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //宽度设定；
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            //设定一级标题

            Word.Paragraph newparagraph0 = wordDoc.Paragraphs.Add(ref Nothing);
            newparagraph0.Range.Text = "证 明 材 料";
            //设定对齐格式；
            newparagraph0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //设定字体格式；
            newparagraph0.Range.Font.Name = "黑体";
            newparagraph0.Range.Font.Size = 24;
            newparagraph0.Range.Font.Bold = 2;
            newparagraph0.Range.InsertParagraphAfter();
            //插入文本框
            Word.Shape shp;
            Microsoft.Office.Core.MsoTextOrientation direction = new Microsoft.Office.Core.MsoTextOrientation();
            direction = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // A 200 by 30 point text box at left 198, top 82. It is sent behind the text, and its
            // outline is hidden further down, so only its 22-point dashes show.
            shp = wordDoc.Shapes.AddTextbox(direction, 198, 82, 200, 30, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "————————————————";
            shp.TextFrame.TextRange.Font.Name = "黑体";
            shp.TextFrame.TextRange.Font.Size = 22;
            shp.TextFrame.TextRange.Font.Bold = 1;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //设定正文格式，关于输入格式可以调整此格式；
            pubfun.CurrentProgressForm.ProgressValue = 20;
            Word.Paragraph newparagraph = wordDoc.Paragraphs.Add(ref Nothing);
            newparagraph.Range.Text = "";
            //设定字体格式；
            newparagraph.Range.Font.Size = 12;
            newparagraph.Format.SpaceAfter = 0;
            //建立表格；

            Word.Table newTable =
                wordDoc.Tables.Add(newparagraph.Range, 5, 16, ref Nothing, ref Nothing);
            //设定画线；
            newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            // The table just added has 5 rows and 16 columns: four rows of labelled particulars
            // and a last row for the date and place.
            newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            //设定对其格式；
            newTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Range.Cells.Height = 35;
            //设定字体和格式；
            newTable.Range.Font.Name = "宋体";
            newTable.Range.Font.Bold = 0;
            //合并单元格；
            newTable.Cell(1, 1).Merge(newTable.Cell(4, 1));
            // Merge indexes are positions after earlier merges in the same row, so each call joins
            // the cells lying at those positions at that moment.
            for (int i = 1; i < 5; i++)
            {
                newTable.Cell(i, 2).Merge(newTable.Cell(i, 4));
                newTable.Cell(i, 3).Merge(newTable.Cell(i, 5));
                newTable.Cell(i, 4).Merge(newTable.Cell(i, 6));
            }
            pubfun.CurrentProgressForm.ProgressValue = 30;
            // Each step joins two neighbours, leaving row 1 with separate cells 5, 6 and 7 for the
            // gender value, the age label and the age value written below.
            newTable.Cell(1, 5).Merge(newTable.Cell(1, 6));
            newTable.Cell(1, 6).Merge(newTable.Cell(1, 7));
            newTable.Cell(1, 7).Merge(newTable.Cell(1, 8));
            for (int i = 2; i < 5; i++)
            {
                // In rows 2 to 4, six cells from position 5 become one wide cell, which later
                // takes the work unit, native place and current address.
                newTable.Cell(i, 5).Merge(newTable.Cell(i, 10));
            }
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The whole last row becomes a single cell holding the sentence about the date and
            // place of the statement.
            newTable.Cell(5, 1).Merge(newTable.Cell(5, 16));
            newTable.Cell(1, 1).Range.Text = "证明人情况"; ;
            // Labels sit at positions 2 and 4 of rows 1 to 4, plus position 6 in row 1; the values
            // go to positions 3, 5 and, in row 1, 7.
            newTable.Cell(1, 2).Range.Text = "姓    名";
            newTable.Cell(2, 2).Range.Text = "本人成份";
            newTable.Cell(3, 2).Range.Text = "政治面貌";
            newTable.Cell(4, 2).Range.Text = "与被证明人\n关      系";
            newTable.Cell(1, 4).Range.Text = "性    别";
            newTable.Cell(2, 4).Range.Text = "工作单位\n职    业";
            newTable.Cell(3, 4).Range.Text = "原    籍";
            newTable.Cell(4, 4).Range.Text = "现    住";
            newTable.Cell(1, 6).Range.Text = "年    龄";
            Word.Range rangeofcell = newTable.Cell(5, 1).Range;
            // Year, Month, Day and Place are inserted as given, so any left empty leave only the
            // spaces around them.
            rangeofcell.Text = "于  " + Year + "  年  " + Month + "  月  " + Day + "  日在  "
                + Place + "  作证";
            pubfun.CurrentProgressForm.ProgressValue = 75;
            newTable.Cell(1, 3).Range.Text = Name;
            newTable.Cell(1, 5).Range.Text = Gender;
            // Age is an int, so an unset age prints "0" rather than a blank.
            newTable.Cell(1, 7).Range.Text = Age.ToString();
            newTable.Cell(2, 3).Range.Text = Background;
            newTable.Cell(2, 5).Range.Text = WorkUnit;
            newTable.Cell(3, 3).Range.Text = PoliticalStatus;
            newTable.Cell(3, 5).Range.Text = OriginPlace;
            newTable.Cell(4, 3).Range.Text = Relationship;
            newTable.Cell(4, 5).Range.Text = CurrentAddress;
            pubfun.CurrentProgressForm.ProgressValue = 85;
            //get the array of string
            string[] nrarry = pubfun.getpara(Content);
            pubfun.CurrentProgressForm.ProgressValue = 95;
            //print the array of string to paragraph
            int lenofpare = pubfun.len;
            for (int i = 0; i < lenofpare; i++)
            {

                // Each element gets a new paragraph at the end of the document in 14-point 宋体,
                // left aligned, with a two-character first-line indent. InsertParagraphAfter gives
                // the next Add a fresh paragraph.
                Word.Paragraph newparagraph1 = wordDoc.Paragraphs.Add(ref Nothing);
                newparagraph1.Range.Font.Name = "宋体";
                newparagraph1.Range.Font.Bold = 0;

                newparagraph1.Range.Text = nrarry[i];
                newparagraph1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; ;
                newparagraph1.Format.CharacterUnitFirstLineIndent = 2;
                newparagraph1.Range.Font.Size = 14;
                newparagraph1.Format.SpaceAfter = 0;
                newparagraph1.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Stops the progress display, since nothing else ends its thread.
            thr.Abort();
            }

        }

        /// <summary>
        /// Prints the active document with background printing off, so the call returns only after
        /// Word has finished printing.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under strFileName without deleting an existing file first, then closes the
        /// document and quits Word.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseAndQuit()
        {
            // Discards the built document unsaved before quitting Word, which ends this instance's
            // use.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
