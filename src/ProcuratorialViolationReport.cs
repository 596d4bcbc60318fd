/*
 * Lays out a one-page A4 form in a hidden Word instance, with two centered heading lines and a
 * bordered table whose fixed label cells sit beside cells filled from the public string fields.
 * The constructor starts Word with one blank document. liantoword does all of the layout while a
 * separate progress thread runs. printfile prints the result, and savetofile or quit closes the
 * document and ends Word. The Word objects and the Missing.Value placeholder are shared by every
 * method, and the save path is fixed when liantoword begins, so the calls must follow that order.
 */
using System;
using System.Reflection;
using wordop;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace wordop
{
    public class ProcuratorialViolationReport
    {
        private string FileName;
        /// <summary>
        /// SaveAs takes its path by ref as object, so the name is held here as object; liantoword
        /// copies it from filename when it starts, and later changes to filename are not seen by
        /// savetofile.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;       //类型变量
        private Word.Document wordDoc;               //类型变量
        private Word.Selection MySelection;          //类型变量
        private Word.Range MyRange;                  //类型变量
        private object location;
        /// <summary>
        /// Missing.Value goes by ref into each optional COM parameter so that Word uses its default
        /// for that argument.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// The fields begin as empty strings; a field never set leaves its value cell holding only
        /// the four-space indent, or leaves the first heading line empty.
        /// </summary>
        public string UnitName, ViolatingUnit, ViolationDetails, ViolationNoticeTime, CorrectionDetails, FeedbackOpinion, Remarks, RegisteringUnit, Registrar, RegistrationTime; 

        public ProcuratorialViolationReport()
        {

            Nothing = System.Reflection.Missing.Value;
            // A separate hidden Word process is started for each instance; among the shown
            // methods, only savetofile and quit end it.
            wordApp = new Word.ApplicationClass();          //类型变量初始化
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            UnitName = "";
            ViolatingUnit = "";
            ViolationDetails = "";
            ViolationNoticeTime = "";
            CorrectionDetails = "";
            FeedbackOpinion = "";
            Remarks = "";
            RegisteringUnit = "";
            Registrar = "";
            RegistrationTime = "";
            // This default name has no folder or extension; set filename before liantoword to save
            // elsewhere.
            filename = "检察纠正违法情况登记表";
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
            // Turning this static flag off stops WinForms from throwing when any control is
            // reached from a thread that did not create it, and it applies process-wide.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display gets its own thread, while this thread keeps calling Word and
            // sets ProgressValue to 20 after page setup and to 100 at the end.
            System.Threading.Thread thdJinChengBar = new System.Threading.Thread(pubfun.showjinchengforprint);
            thdJinChengBar.Start();
            try {

            // CentimetersToPoints turns the 2 cm margins into the points PageSetup expects; the
            // setup is applied through the selection in the new blank document.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//纵向

            pubfun.CurrentProgressForm.ProgressValue = 20;
            // Each Paragraphs.Add appends a paragraph at the end of the document; its font, color
            // and alignment are set after the text, so they apply to the whole heading line.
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
            para2.Range.Text = "检察纠正违法情况登记表";
            para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落对齐方式   
            para2.Range.Font.Color = WdColor.wdColorBlack;//设置字体的颜色;

            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = float.Parse("16");
            para2.Range.Font.Bold = int.Parse("1");
            para2.Format.SpaceAfter = float.Parse("6");
            para2.Range.InsertParagraphAfter();


            // This paragraph only gives the table its insertion range; the size 12 and centering
            // set on the table range below take precedence inside the table.
            Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            para3.Range.Font.Size = float.Parse("16");
            para3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;

            // The table begins as a 26 by 20 grid and is reshaped entirely by the merges that
            // follow.
            Word.Table tablecount = wordDoc.Tables.Add(para3.Range, 26, 20, ref Nothing, ref Nothing);
            tablecount.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            tablecount.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

            tablecount.Range.Font.Size = float.Parse("12");
            tablecount.Range.Font.Bold = int.Parse("0");
            tablecount.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            

            // Merging columns 1 to 5 of row 1 leaves 16 cells, so the remaining columns become 2
            // to 16, and the next merge joins those 15 into a single value cell.
            tablecount.Cell(1, 1).Merge(tablecount.Cell(1, 5));

            tablecount.Cell(1, 1).Range.Text = "发生违法的单位";
            tablecount.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(1, 2).Merge(tablecount.Cell(1, 16));

            tablecount.Cell(1, 2).Range.Text = ViolatingUnit;
            tablecount.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // One tall label cell is formed from rows 2 to 13 across three columns; in row 2 the
            // columns right of it are then numbered 2 to 18, so the value block ends at
            // Cell(13,18).
            tablecount.Cell(2, 1).Merge(tablecount.Cell(13, 3));

            // The \r\n breaks stack the label text into short lines in the narrow cell, and
            // vertical centering keeps them in the middle of the tall span.
            tablecount.Cell(2, 1).Range.Text = "违 法\r\n情 况";
            tablecount.Cell(2, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(2, 2).Merge(tablecount.Cell(13, 18));

            // Long text blocks start with four spaces and are aligned top-left so they fill
            // downward from the top of the merged area.
            tablecount.Cell(2, 2).Range.Text = "    " + ViolationDetails;

            tablecount.Cell(2, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(2, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


             // From here on, each row and column index is read against the table after all earlier
             // merges, not against the original grid; changing any earlier merge can move what
             // these calls reach.
             tablecount.Cell(3, 1).Merge(tablecount.Cell(3, 5));

            tablecount.Cell(3, 1).Range.Text = "提出纠正违法时间";
            tablecount.Cell(3, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Like row 1, this row ends as two cells: after columns 1 to 5 are merged the rest are
            // numbered 2 to 16 and are joined into one value cell.
            tablecount.Cell(3, 2).Merge(tablecount.Cell(3, 16));

            tablecount.Cell(3, 2).Range.Text =  "    " + ViolationNoticeTime;
            tablecount.Cell(3, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(3, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;



            // The next blocks, under labels 4, 5 and 6, each merge a rectangle downward in the
            // same way as the first block, spanning the current rows given by the second Cell
            // argument.
            tablecount.Cell(4, 1).Merge(tablecount.Cell(7, 3));

            tablecount.Cell(4, 1).Range.Text = "检 察\r\n纠 正\r\n情 况";
            tablecount.Cell(4, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(4, 2).Merge(tablecount.Cell(7, 18));

            tablecount.Cell(4, 2).Range.Text = "    " + CorrectionDetails;

            tablecount.Cell(4, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            tablecount.Cell(5, 1).Merge(tablecount.Cell(8, 3));

            tablecount.Cell(5, 1).Range.Text = "被监督\r\n单位反\r\n馈意见";
            tablecount.Cell(5, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(5, 2).Merge(tablecount.Cell(8, 18));

            tablecount.Cell(5, 2).Range.Text = "    " + FeedbackOpinion;

            tablecount.Cell(5, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;





            tablecount.Cell(6, 1).Merge(tablecount.Cell(7, 3));

            tablecount.Cell(6, 1).Range.Text = "备  注";
            tablecount.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(6, 2).Merge(tablecount.Cell(7, 18));

            tablecount.Cell(6, 2).Range.Text = "    " + Remarks;
            tablecount.Cell(6, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


            // Merging columns 1 to 3 leaves 18 cells, and Cell(7,2).Merge(Cell(7,18)) joins the
            // other 17, so this row holds one label and one value.
            tablecount.Cell(7, 1).Merge(tablecount.Cell(7, 3));

            tablecount.Cell(7, 1).Range.Text = "登记单位";
            tablecount.Cell(7, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(7, 2).Merge(tablecount.Cell(7, 18));
            tablecount.Cell(7, 2).Range.Text = "    " + RegisteringUnit;

            tablecount.Cell(7, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // The registering unit, registrar and time values are centered, while the larger text
            // blocks above stay left-aligned.
            tablecount.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;




            // Row 8 is cut step by step: merging 1 to 3 leaves 18 cells, merging 2 to 8 leaves 12,
            // merging 3 to 6 leaves 9, and merging 4 to 9 joins the rest into four cells: label,
            // registrar, time label and time.
            tablecount.Cell(8, 1).Merge(tablecount.Cell(8, 3));

            tablecount.Cell(8, 1).Range.Text = "登 记 人";
            tablecount.Cell(8, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tablecount.Cell(8, 2).Merge(tablecount.Cell(8, 8));
            tablecount.Cell(8, 2).Range.Text = "    " + Registrar;

            tablecount.Cell(8, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            // Because of the two merges before it, Cell(8,3) is the cell right after the registrar
            // value and not the third original column.
            tablecount.Cell(8, 3).Merge(tablecount.Cell(8, 6));

            tablecount.Cell(8, 3).Range.Text = "登记时间";
            tablecount.Cell(8, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


            tablecount.Cell(8, 4).Merge(tablecount.Cell(8, 9));

            tablecount.Cell(8, 4).Range.Text = "    " + RegistrationTime;

            tablecount.Cell(8, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            tablecount.Cell(8, 4).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            pubfun.CurrentProgressForm.ProgressValue = 100;
            thdJinChengBar.Abort();
            } finally {
                // The finally runs on both success and a failing Word call, so the progress thread
                // is aborted on either path.
                thdJinChengBar.Abort();
            }
        }

        public void printfile()
        {
            object background = false;
            // Passing false for Background makes Word print in the foreground; every other print
            // setting takes Word's default.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref   Nothing, ref Nothing, ref   Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing, ref   Nothing);
        }
        public void savetofile()
        {
            // An existing file at the save path is deleted first, so the SaveAs does not
            // meet an earlier file.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // The path comes from the object copy taken in liantoword, so liantoword must have run
            // before this method.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // After the document is closed and Word quits, this object has no document left to
            // print or save.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // wdDoNotSaveChanges lets Close discard the built form without asking to save, before
            // the hidden Word process is quit.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }





    }
}
