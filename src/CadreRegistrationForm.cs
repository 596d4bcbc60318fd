/*
 * Builds a registration form as a Word document through Office interop, then prints it, saves it
 * or discards it. The constructor starts a hidden Word instance with one empty document and sets
 * every public field to an empty string. Callers fill those fields, may change filename, then call
 * liantoword. It lays out the title, the number line and a 28 by 19 table whose cells are merged
 * into label and value blocks, and it raises a progress window's value from a second thread.
 * savetofile and CloseDocument each close the document and quit Word, so printfile has to come
 * before either, and the instance cannot build again afterwards.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
namespace wordop
{
    public class CadreRegistrationForm
    {
        /// <summary>
        /// Backing store for the filename property; savetofile reads it only through the copy that
        /// liantoword takes into strFileName.
        /// </summary>
        string FileName;
        /// <summary>
        /// Held as object because SaveAs takes its file name by ref object; it is set only in
        /// liantoword, so a name changed after the build is not used when saving.
        /// </summary>
        object strFileName;
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value, passed by ref for each optional interop argument so Word applies
        /// its own default there.
        /// </summary>
        object Nothing;


        /// <summary>
        /// Form values written as they are into the table by liantoword; each starts as an empty
        /// string, which leaves its cell blank. PhotoPath is read relative to the application's
        /// startup folder, and an empty PhotoPath means no photo is placed.
        /// </summary>
        public string RegistrationNo;
        public string FullName;
        public string Gender;
        public string BirthYearMonth;
        public string NativePlace;
        public string Ethnicity;
        public string PoliticalStatus;
        public string HealthStatus;
        public string WorkStartDate;
        public string CurrentPostLevel;
        public string IdCardNumber;
        public string CurrentWorkUnitPosition;
        public string PhotoPath;
        public string FullTimeEducation;
        public string FullTimeGraduateSchool;
        public string OnTheJobEducation;
        public string OnTheJobGraduateSchool;
        public string PostAfterRegistration;
        public string RankAfterRegistration;
        public string WorkHistory;
        public string RewardsAndPunishments;
        public string Remarks;

        /// <summary>
        /// Word is started here, so each instance keeps a Word process running until savetofile or
        /// CloseDocument quits it.
        /// </summary>
        public CadreRegistrationForm()
        {

            Nothing = System.Reflection.Missing.Value;

            //new 对象wordApp
            wordApp = new Word.ApplicationClass();
            // Word stays hidden; the form is only seen once saved or printed.
            wordApp.Visible = false;

            //new 一个空Document
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default file name; callers can replace it through filename, but only before
            // liantoword runs.
            filename = "检察干警登记表";

            RegistrationNo = "";
            FullName = "";
            Gender = "";
            BirthYearMonth = "";
            NativePlace = "";
            Ethnicity = "";
            PoliticalStatus = "";
            HealthStatus = "";
            WorkStartDate = "";
            CurrentPostLevel = "";
            IdCardNumber = "";
            CurrentWorkUnitPosition = "";
            PhotoPath = "";
            FullTimeEducation = "";
            FullTimeGraduateSchool = "";
            OnTheJobEducation = "";
            OnTheJobGraduateSchool = "";
            PostAfterRegistration = "";
            RankAfterRegistration = "";
            WorkHistory = "";
            RewardsAndPunishments = "";
            Remarks = "";

        }

        /// <summary>
        /// Plain wrapper over FileName with no checks; a null or empty value is passed on
        /// unchanged.
        /// </summary>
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

        /// <summary>
        /// Lays out the whole form in one pass: page setup, title, number line, then the table. It
        /// has to run before savetofile, because it sets the name that savetofile saves under.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            //进度条
            pubfun.CurrentProgressForm = new showjincheng();

            // Turns off the WinForms check that a control is used only from the thread that
            // created it, because the progress value is set from this thread while the window runs
            // on th.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Started before the try so that the finally below can stop it on every path out of
            // the build.
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            th.Start();
            try
            {



            //调整纸张大小和纸张方向

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Both side margins are 2 cm: CentimetersToPoints(2) gives about 56.7 points.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            // A4 portrait, set through the selection's page setup, which in a new single-section
            // document covers the whole page layout.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            // Line spacing of 11 points, set before any paragraph is added.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            // Paragraphs.Add appends at the end of the document; the title text then fills this
            // new paragraph.
            Word.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);

            p1.Range.Text = "检 察 干 警 登 记 表";
            p1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = Word.WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";//字体
            p1.Range.Font.Size = 18;
            p1.Range.Font.Bold = 1;
            p1.Format.SpaceAfter = 0;  //段后空格
            // The next paragraph inherits the title's 18 point bold centered format, which is why
            // p11 resets size, alignment and bold.
            p1.Range.InsertParagraphAfter();

            //表头文字和表格

            Word.Paragraph p11 = wordDoc.Paragraphs.Add(ref Nothing);
            // A tab separates the label from RegistrationNo; an empty number leaves only the label
            // and the tab.
            p11.Range.Text = "编号：\t" + RegistrationNo;
            p11.Range.Font.Size = 12;
            p11.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            p11.Range.Font.Bold = 0;
            // Six points of space after this line keep the table from touching it.
            p11.Format.SpaceAfter = 6;  //段后空格 
            p11.Range.InsertParagraphAfter();

            // ProgressValue steps from 15 up to 100 as blocks are filled; each step writes to the
            // progress form created above.
            pubfun.CurrentProgressForm.ProgressValue = 15;

            switch (1)
            {
                case 1:
                    //先录入一下


                    Word.Table table_yg = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 28, 19, ref Nothing, ref Nothing);

                    // The table was added at the last paragraph, after the number line, as a grid
                    // of 28 rows and 19 narrow columns. Each label or value block is built by
                    // merging a rectangle of that grid, and these borders draw every line of the
                    // form.
                    table_yg.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;//外边框
                    table_yg.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle; //内边框
                    // Centers text in every cell; the three long free-text blocks near the end
                    // switch back to left and top alignment.
                    table_yg.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    //填写文字
                    //合并格子

                    table_yg.Cell(1, 1).Merge(table_yg.Cell(1, 2));

                    // Label cells get a nonzero Bold and vertical centering; the value cell after
                    // each label resets Bold to 0.
                    table_yg.Cell(1, 1).Range.Font.Bold = 2;
                    table_yg.Cell(1, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 1).Range.Text = "姓名";

                    // Cell indices count the cells a row has now, not the original grid columns.
                    // In row 1, merging cells 1 and 2 leaves 18 cells, so Cell(1,2) here is grid
                    // column 3 and this merge covers columns 3 and 4; reordering or dropping an
                    // earlier merge shifts every block after it.
                    table_yg.Cell(1, 2).Merge(table_yg.Cell(1, 3));
                    table_yg.Cell(1, 2).Range.Font.Bold = 0;
                    table_yg.Cell(1, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 2).Range.Text = FullName;

                    table_yg.Cell(1, 3).Merge(table_yg.Cell(1, 4));
                    table_yg.Cell(1, 3).Range.Font.Bold = 2;
                    table_yg.Cell(1, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 3).Range.Text = "性别";

                    // Merging cells 4 to 6 of the row as it now stands covers three grid columns,
                    // 7 to 9, so the gender value gets a wider block than the two-column label.
                    table_yg.Cell(1, 4).Merge(table_yg.Cell(1, 6));
                    table_yg.Cell(1, 4).Range.Font.Bold = 0;
                    table_yg.Cell(1, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 4).Range.Text = Gender;

                    table_yg.Cell(1, 5).Merge(table_yg.Cell(1, 7));
                    table_yg.Cell(1, 5).Range.Font.Bold = 2;
                    table_yg.Cell(1, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 5).Range.Text = "出生年月";

                    table_yg.Cell(1, 6).Merge(table_yg.Cell(1, 8));
                    table_yg.Cell(1, 6).Range.Font.Bold = 0;
                    table_yg.Cell(1, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 6).Range.Text = BirthYearMonth;

                    pubfun.CurrentProgressForm.ProgressValue = 25;


                    // From row 2 on, each block spans two rows: Cell(2,1) to Cell(3,2) merges a 2
                    // by 2 rectangle, which leaves room for the two-line labels below.
                    table_yg.Cell(2, 1).Merge(table_yg.Cell(3, 2));
                    table_yg.Cell(2, 1).Range.Font.Bold = 2;
                    table_yg.Cell(2, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(2, 1).Range.Text = "籍贯";

                    table_yg.Cell(2, 2).Merge(table_yg.Cell(3, 3));
                    table_yg.Cell(2, 2).Range.Font.Bold = 0;
                    table_yg.Cell(2, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(2, 2).Range.Text = NativePlace;

                    table_yg.Cell(2, 3).Merge(table_yg.Cell(3, 4));
                    table_yg.Cell(2, 3).Range.Font.Bold = 2;
                    table_yg.Cell(2, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(2, 3).Range.Text = "民族";

                    table_yg.Cell(2, 4).Merge(table_yg.Cell(3, 6));
                    table_yg.Cell(2, 4).Range.Font.Bold = 0;
                    table_yg.Cell(2, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(2, 4).Range.Text = Ethnicity;

                    table_yg.Cell(2, 5).Merge(table_yg.Cell(3, 7));
                    table_yg.Cell(2, 5).Range.Font.Bold = 2;
                    table_yg.Cell(2, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    // The \n splits the label over the two rows of its block.
                    table_yg.Cell(2, 5).Range.Text = "政治\n面貌";

                    table_yg.Cell(2, 6).Merge(table_yg.Cell(3, 8));
                    table_yg.Cell(2, 6).Range.Font.Bold = 0;
                    table_yg.Cell(2, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(2, 6).Range.Text = PoliticalStatus;




                    pubfun.CurrentProgressForm.ProgressValue = 35;

                    table_yg.Cell(4, 1).Merge(table_yg.Cell(5, 2));
                    table_yg.Cell(4, 1).Range.Font.Bold = 2;
                    table_yg.Cell(4, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 1).Range.Text = "健康\n状况";

                    table_yg.Cell(4, 2).Merge(table_yg.Cell(5, 3));
                    table_yg.Cell(4, 2).Range.Font.Bold = 0;
                    table_yg.Cell(4, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 2).Range.Text = HealthStatus;

                    table_yg.Cell(4, 3).Merge(table_yg.Cell(5, 4));
                    table_yg.Cell(4, 3).Range.Font.Bold = 2;
                    table_yg.Cell(4, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 3).Range.Text = "参加工\n作时间";

                    table_yg.Cell(4, 4).Merge(table_yg.Cell(5, 6));
                    table_yg.Cell(4, 4).Range.Font.Bold = 0;
                    table_yg.Cell(4, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 4).Range.Text = WorkStartDate;

                    table_yg.Cell(4, 5).Merge(table_yg.Cell(5, 7));
                    table_yg.Cell(4, 5).Range.Font.Bold = 2;
                    table_yg.Cell(4, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 5).Range.Text = "现职务\n层 次";

                    table_yg.Cell(4, 6).Merge(table_yg.Cell(5, 8));
                    table_yg.Cell(4, 6).Range.Font.Bold = 0;
                    table_yg.Cell(4, 6).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(4, 6).Range.Text = CurrentPostLevel;



                    table_yg.Cell(6, 1).Merge(table_yg.Cell(7, 2));
                    table_yg.Cell(6, 1).Range.Font.Bold = 2;
                    table_yg.Cell(6, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(6, 1).Range.Text = "身份\n证号";

                    // The ID number value is one wide block running from cell 2 to cell 14 of rows
                    // 6 and 7, rather than a label and value pair per column.
                    table_yg.Cell(6, 2).Merge(table_yg.Cell(7, 14));
                    table_yg.Cell(6, 2).Range.Font.Bold = 0;
                    table_yg.Cell(6, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(6, 2).Range.Text = IdCardNumber;



                    table_yg.Cell(8, 1).Merge(table_yg.Cell(9, 4));
                    table_yg.Cell(8, 1).Range.Font.Bold = 2;
                    table_yg.Cell(8, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 1).Range.Text = "现工作单位\n及  职  务";

                    table_yg.Cell(8, 2).Merge(table_yg.Cell(9, 16));
                    table_yg.Cell(8, 2).Range.Font.Bold = 0;
                    table_yg.Cell(8, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 2).Range.Text = CurrentWorkUnitPosition;



                    // The education label spans rows 9 to 12, with full-time and on-the-job
                    // sublabels of two rows each beside it.
                    table_yg.Cell(9, 1).Merge(table_yg.Cell(12, 2));
                    table_yg.Cell(9, 1).Range.Font.Bold = 2;
                    table_yg.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(9, 1).Range.Text = "学  历\n学  位";

                    table_yg.Cell(9, 2).Merge(table_yg.Cell(10, 3));
                    table_yg.Cell(9, 2).Range.Font.Bold = 2;
                    table_yg.Cell(9, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(9, 2).Range.Text = "全日制\n教  育";

                    table_yg.Cell(11, 2).Merge(table_yg.Cell(12, 3));
                    table_yg.Cell(11, 2).Range.Font.Bold = 2;
                    table_yg.Cell(11, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(11, 2).Range.Text = "在  职\n教  育";


                    // Horizontal text direction for the photo text box.
                    Microsoft.Office.Core.MsoTextOrientation tdir = 0;
                    tdir = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;


                    // A box is made only for a non-empty PhotoPath; otherwise the form has no
                    // picture.
                    if (PhotoPath.Length != 0)
                    {
                        // PhotoPath is overwritten with the combined path, so after the build the
                        // field holds the full path rather than the relative one.
                        PhotoPath = System.Windows.Forms.Application.StartupPath + "\\" + PhotoPath;

                        // Text box at 440, 128, sized 100 by 130, all in points, floating over the
                        // page rather than inside a cell; sending it behind text keeps the table
                        // lines on top.
                        Microsoft.Office.Interop.Word.Shape shp = wordDoc.Shapes.AddTextbox(tdir, 440, 128, 100, 130, ref Nothing);
                        shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                        // The box's text range is the anchor used for the picture just below.
                        shp.Select(ref Nothing);
                        shp.TextFrame.TextRange.Text = "";
                        shp.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        // Hiding the box outline leaves only the picture visible.
                        shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                        // The picture is embedded rather than linked, so the saved document does
                        // not depend on the image file staying in place.
                        object linkToFile = false;  //是否联接pictures
                        object saveWithDocument = true;
                        object anchor = shp.TextFrame.TextRange;
                        // Anchored to the text box's text range, the picture becomes inline
                        // content inside the box and takes the centered alignment set above.
                        wordDoc.InlineShapes.AddPicture(PhotoPath, ref linkToFile, ref saveWithDocument, ref anchor);
                    }

                    // A block from cell 7 of row 1 down to row 7 is merged and its text set to
                    // empty.
                    table_yg.Cell(1, 7).Merge(table_yg.Cell(7, 6));
                    table_yg.Cell(1, 7).Range.Font.Bold = 0;
                    table_yg.Cell(1, 7).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(1, 7).Range.Text = "";          

                    pubfun.CurrentProgressForm.ProgressValue = 45;


                    table_yg.Cell(6, 3).Merge(table_yg.Cell(7, 6));
                    table_yg.Cell(6, 3).Range.Font.Bold = 0;
                    table_yg.Cell(6, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(6, 3).Range.Text = FullTimeEducation;

                    table_yg.Cell(8, 3).Merge(table_yg.Cell(9, 6));
                    table_yg.Cell(8, 3).Range.Font.Bold = 0;
                    table_yg.Cell(8, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 3).Range.Text = OnTheJobEducation;



                    // The same label text is used for both the full-time and the on-the-job school
                    // blocks.
                    table_yg.Cell(6, 4).Merge(table_yg.Cell(7, 7));
                    table_yg.Cell(6, 4).Range.Font.Bold = 2;
                    table_yg.Cell(6, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(6, 4).Range.Text = "毕业院校\n系及专业";

                    table_yg.Cell(8, 4).Merge(table_yg.Cell(9, 7));
                    table_yg.Cell(8, 4).Range.Font.Bold = 2;
                    table_yg.Cell(8, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 4).Range.Text = "毕业院校\n系及专业";

                    table_yg.Cell(6, 5).Merge(table_yg.Cell(7, 11));
                    table_yg.Cell(6, 5).Range.Font.Bold = 0;
                    table_yg.Cell(6, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(6, 5).Range.Text = FullTimeGraduateSchool;

                    table_yg.Cell(7, 5).Merge(table_yg.Cell(8, 11));
                    table_yg.Cell(7, 5).Range.Font.Bold = 0;
                    table_yg.Cell(7, 5).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(7, 5).Range.Text = OnTheJobGraduateSchool;

                    table_yg.Cell(8, 1).Merge(table_yg.Cell(9, 4));
                    table_yg.Cell(8, 1).Range.Font.Bold = 2;
                    table_yg.Cell(8, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 1).Range.Text = "登 记 后\n所任职务";

                    pubfun.CurrentProgressForm.ProgressValue = 85;

                    table_yg.Cell(8, 2).Merge(table_yg.Cell(9, 9));
                    table_yg.Cell(8, 2).Range.Font.Bold = 0;
                    table_yg.Cell(8, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 2).Range.Text = PostAfterRegistration;

                    table_yg.Cell(8, 3).Merge(table_yg.Cell(9, 5));
                    table_yg.Cell(8, 3).Range.Font.Bold = 2;
                    table_yg.Cell(8, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 3).Range.Text = "登 记 后\n所 定 别";

                    table_yg.Cell(8, 4).Merge(table_yg.Cell(9, 7));
                    table_yg.Cell(8, 4).Range.Font.Bold = 0;
                    table_yg.Cell(8, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(8, 4).Range.Text = RankAfterRegistration;


                    pubfun.CurrentProgressForm.ProgressValue = 95;

                    // The work history label puts one character per line, each after a space, so
                    // it reads top to bottom down a tall block.
                    table_yg.Cell(9, 1).Merge(table_yg.Cell(16, 2));
                    table_yg.Cell(9, 1).Range.Font.Bold = 2;
                    table_yg.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(9, 1).Range.Text = " 工\n 作\n 简\n 历";

                    // The work history value is left- and top-aligned, overriding the table-wide
                    // centering, so multi-line text starts at the block's top left.
                    table_yg.Cell(9, 2).Merge(table_yg.Cell(16, 18));
                    table_yg.Cell(9, 2).Range.Font.Bold = 0;
                    table_yg.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    table_yg.Cell(9, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    table_yg.Cell(9, 2).Range.Text = WorkHistory;



                    table_yg.Cell(10, 1).Merge(table_yg.Cell(12, 2));
                    table_yg.Cell(10, 1).Range.Font.Bold = 2;
                    table_yg.Cell(10, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(10, 1).Range.Text = "何时受过何种奖  惩";

                    // Rewards and punishments and then remarks follow the work history pattern: a
                    // bold label, then a left- and top-aligned value block reaching cell 18.
                    table_yg.Cell(10, 2).Merge(table_yg.Cell(12, 18));
                    table_yg.Cell(10, 2).Range.Font.Bold = 0;
                    table_yg.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    table_yg.Cell(10, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    table_yg.Cell(10, 2).Range.Text = RewardsAndPunishments;


                    table_yg.Cell(11, 1).Merge(table_yg.Cell(12, 2));
                    table_yg.Cell(11, 1).Range.Font.Bold = 2;
                    table_yg.Cell(11, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table_yg.Cell(11, 1).Range.Text = "备注";

                    table_yg.Cell(11, 2).Merge(table_yg.Cell(12, 18));
                    table_yg.Cell(11, 2).Range.Font.Bold = 0;
                    table_yg.Cell(11, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    table_yg.Cell(11, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    table_yg.Cell(11, 2).Range.Text = Remarks;


                    // 100 marks the layout as done just before the finally stops the progress
                    // thread.
                    pubfun.CurrentProgressForm.ProgressValue = 100;



                    break;

            }
            // The progress window runs on its own thread, so it has to be stopped here, also when
            // the build throws, or it stays open.
            }
            finally
            {
                // Aborting th also runs when a table call throws, so the exception reaches the
                // caller without the progress thread left running.
                th.Abort();//关闭进度条
            }

        }
        /// <summary>
        /// Prints the built document through Word on its active printer; it has to be called before
        /// savetofile or CloseDocument, since both quit Word.
        /// </summary>
        public void printfile()
        {
            // With background false, PrintOut waits until Word has printed before returning, so
            // the caller can go on to save or close.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word,
        /// ending this instance's Word process.
        /// </summary>
        public void savetofile()
        {
            // An existing file at that path is deleted first so SaveAs writes a new file; when
            // none exists the delete is skipped.
            if (System.IO.File.Exists((string)strFileName))       //该文件已经存在，则删除
            {
                System.IO.File.Delete((string)strFileName);
            }
            // Format and every other save option are left to Word's defaults through Nothing.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            //关闭word文档   
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // After Quit, the Word objects held in this instance's fields can no longer be used.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes without saving changes and quits Word; after this the instance cannot
        /// build, print or save again.
        /// </summary>
        public void CloseDocument()
        {
            // The same option goes to both Close and Quit, so neither the document nor Word asks
            // to save.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }

    }
}
