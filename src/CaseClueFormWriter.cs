/*
 * Builds a Word case-clue registration and routing approval form through Word automation. The
 * constructor starts a hidden Word instance with a blank document, and callers then fill the
 * public string fields. liantoword writes a title, a number and classification line, and a 34×25
 * table whose cells are merged into labelled sections that hold those fields. While it runs, a
 * second thread runs pubfun.showjinchengforprint, and the form in pubfun.CurrentProgressForm gets
 * progress values from 5 to 100. Afterwards printfile prints the document, and savetofile or quit
 * closes it and shuts Word down.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance owns one running Word application and one document from construction onward.
    /// savetofile and quit both close the document and quit Word, so the instance cannot build or
    /// print again after either one.
    /// </summary>
    public class CaseClueFormWriter
    {
        private string FileName;
        //定义操作word中使用的对象 
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by reference for every optional COM argument so
        /// Word uses its own default for it.
        /// </summary>
        private Object Nothing;
        public string CaseNumber;
        public string Classification;
        public string AcceptanceMethod;
        public string AcceptanceTime;
        public string Informant;
        public string InformantGender;
        public string InformantAge;
        public string InformantPosition;
        public string InformantUnit;
        public string InformantPhone;
        public string AccusedName;
        public string AccusedGender;
        public string AccusedAge;
        public string AccusedParty;
        public string PeopleDeputyStatus;
        public string AccusedPosition;
        public string AccusedUnit;
        public string SuspectedNature;
        public string MainFacts;
        public string UndertakerOpinion;
        public string LeaderOpinion;
        public string DeputyChiefOpinion;
        public string ChiefApproval;
        public string ProcuratorInstruction;
        public string DepartmentCode;
        public string DepartmentName;
        /// <summary>
        /// 类构造函数
        /// </summary>
        public CaseClueFormWriter()
        {
            // Must be set before the Documents.Add call below, which passes it for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word runs hidden, so the document is only seen through printing, saving or the
            // message box at the end of liantoword.
            wordApp.Visible = false;
            //用wordApp这个类来新建一个word文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save path until the caller sets filename.
            filename="test";       
            // Every form field starts empty, so any field the caller leaves unset comes out as an
            // empty cell or an empty part of a heading.
            this.CaseNumber = "";
            this.Classification = "";
            this.AcceptanceMethod = "";
            this.AcceptanceTime = "";
            this.Informant = "";
            this.InformantGender = "";
            this.InformantAge = "";
            this.InformantPosition = "";
            this.InformantUnit = "";
            this.InformantPhone = "";
            this.AccusedName = "";
            this.AccusedGender = "";
            this.AccusedAge = "";
            this.AccusedParty = "";
            this.AccusedPosition = "";
            this.AccusedUnit = "";
            this.PeopleDeputyStatus = "";
            this.SuspectedNature = "";
            this.MainFacts = "";
            this.UndertakerOpinion = "";
            this.LeaderOpinion = "";
            this.DeputyChiefOpinion = "";
            this.ChiefApproval = "";
            this.ProcuratorInstruction = "";
            this.DepartmentCode = "";
            this.DepartmentName = "";
        }
         public string filename
        {
            set
            {
                this.FileName = value;
            }
            get
            {
                return FileName;
            }
        }
        //============================================================
        public void liantoword()
        {
            // Copies the current filename into the object that savetofile passes to SaveAs. For
            // that reason this method has to run before savetofile.
            strFileName=filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is created here but shown from the thread started below, so this
            // flag is switched off before that thread starts.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread jc = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            jc.Start();
            // The finally block stops the progress thread even if a Word call throws. The message
            // box then appears only on success.
            try
            {

            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 28.35), since Word page
            // margins are measured in points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // Line spacing is given in points, so body lines are spaced 11 points apart.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            //定义段落
            Paragraph para0;
            //添加段落标记
            para0 = wordDoc.Paragraphs.Add(ref Nothing);
            //填充内容
            para0.Range.Text = "示例单位"+DepartmentName+"案件线索登记分流审批表";
            //设置段落对齐方式
            para0.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // The title is black 20-point bold centred text with 6 points of space after it.
            para0.Range.Font.Color = WdColor.wdColorBlack;
            para0.Range.Font.Name = "宋体";
            para0.Range.Font.Size = 20;
            //设置段落是否加粗；1代表加粗，0代表不加粗
            para0.Range.Font.Bold = 1;
            para0.Format.SpaceAfter = 6;
            // Ends the title paragraph so the next Paragraphs.Add starts on a line of its own.
            para0.Range.InsertParagraphAfter();
            //创建第二个段落标记
            Paragraph para1;
            //添加段落标记
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // Filling this range fills the whole second paragraph. Its text is the department name
            // and case number inside brackets, then a run of spaces, then the classification.
            Microsoft.Office.Interop.Word.Range range1 = para1.Range;
            Microsoft.Office.Interop.Word.Table MyTable1;
            //填充内容
            range1.Text = "编号：【"+DepartmentName+ CaseNumber+ "】号                            分类："+Classification;
            //设置段落字体大小
            para1.Range.Font.Size = 12;
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para1.Range.Font.Bold = 0;
            para1.Format.SpaceAfter = 0;
            //============创建表格==========================
            para1.Range.InsertParagraphAfter();
            // Creates 34 rows and 25 columns. The merges below combine these narrow cells into
            // wider labelled cells.
            MyTable1 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 34, 25, ref Nothing, ref Nothing);//默认1开始
            MyTable1.Borders.OutsideLineStyle=WdLineStyle.wdLineStyleSingle;
            MyTable1.Borders.InsideLineStyle=WdLineStyle.wdLineStyleSingle;
            MyTable1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //合并后字体居中/居底端 :wdCellAlignVerticalTop/bottom/center
            MyTable1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Sets every cell to 18 points high before any merge, so merged cells start from that
            // height.
            MyTable1.Range.Cells.Height=18;
           
            //============受理信息
            MyTable1.Cell(1, 1).Merge(MyTable1.Cell(2, 3));
            MyTable1.Cell(1, 2).Merge(MyTable1.Cell(2, 10));
            MyTable1.Cell(1, 3).Merge(MyTable1.Cell(2, 7));
            MyTable1.Cell(1, 4).Merge(MyTable1.Cell(2, 11));
            //==============/
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // After its merges, row 1 is addressed as four cells that alternate label and value:
            // acceptance method, then acceptance time.
            MyTable1.Cell(1,1).Range.Text="受理形式";
            MyTable1.Cell(1,2).Range.Text=AcceptanceMethod;
            MyTable1.Cell(1,3).Range.Text="受理时间";
            MyTable1.Cell(1,4).Range.Text=AcceptanceTime;
            //============举报人相关信息-1
            MyTable1.Cell(2, 1).Merge(MyTable1.Cell(3, 3));
            MyTable1.Cell(2, 2).Merge(MyTable1.Cell(3, 5));
            MyTable1.Cell(2, 3).Merge(MyTable1.Cell(3, 4));
            MyTable1.Cell(2, 4).Merge(MyTable1.Cell(3, 5));
            MyTable1.Cell(2, 5).Merge(MyTable1.Cell(3, 6));
            MyTable1.Cell(2, 6).Merge(MyTable1.Cell(3, 10));
            MyTable1.Cell(2, 7).Merge(MyTable1.Cell(3, 8));
            MyTable1.Cell(2, 8).Merge(MyTable1.Cell(3, 12));
            //================举报人相关信息-2==========================
            MyTable1.Cell(3, 1).Merge(MyTable1.Cell(4, 3));
            MyTable1.Cell(3, 2).Merge(MyTable1.Cell(4, 5));
            MyTable1.Cell(3, 3).Merge(MyTable1.Cell(4, 4));
            MyTable1.Cell(3, 4).Merge(MyTable1.Cell(4, 12));
            MyTable1.Cell(3, 5).Merge(MyTable1.Cell(4, 6));
            MyTable1.Cell(3, 6).Merge(MyTable1.Cell(4, 10));
            //==================================
            MyTable1.Cell(2, 3).Range.Text="性别";
            MyTable1.Cell(2, 4).Range.Text=InformantGender;
            MyTable1.Cell(2, 5).Range.Text="年龄";
            MyTable1.Cell(2, 6).Range.Text=InformantAge;
            MyTable1.Cell(2, 7).Range.Text="职务";
            MyTable1.Cell(2, 8).Range.Text=InformantPosition;

            MyTable1.Cell(3, 3).Range.Text="单位";
            MyTable1.Cell(3, 4).Range.Text=InformantUnit;
            MyTable1.Cell(3, 5).Range.Text="电话";
            MyTable1.Cell(3, 6).Range.Text=InformantPhone;
            //=============被举报人相关信息
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // Merges for the two accused-person rows. They follow the same label and value
            // pattern, with extra pairs for party, deputy status and suspected nature.
            MyTable1.Cell(4, 1).Merge(MyTable1.Cell(5, 3));
            MyTable1.Cell(4, 2).Merge(MyTable1.Cell(5, 5));
             MyTable1.Cell(4, 3).Merge(MyTable1.Cell(5, 4));
            MyTable1.Cell(4, 4).Merge(MyTable1.Cell(5, 5));
            MyTable1.Cell(4, 5).Merge(MyTable1.Cell(5, 6));
            MyTable1.Cell(4, 6).Merge(MyTable1.Cell(5, 7));
            MyTable1.Cell(4, 7).Merge(MyTable1.Cell(5,9 ));
            MyTable1.Cell(4, 8).Merge(MyTable1.Cell(5,9 ));
            MyTable1.Cell(4, 9).Merge(MyTable1.Cell(5,11 ));
            MyTable1.Cell(4, 10).Merge(MyTable1.Cell(5,11 ));

            MyTable1.Cell(5, 1).Merge(MyTable1.Cell(6, 3));
            MyTable1.Cell(5, 2).Merge(MyTable1.Cell(6, 5));
            MyTable1.Cell(5, 3).Merge(MyTable1.Cell(6, 4));
            MyTable1.Cell(5, 4).Merge(MyTable1.Cell(6,9));
            MyTable1.Cell(5, 5).Merge(MyTable1.Cell(6, 7));
            MyTable1.Cell(5,6 ).Merge(MyTable1.Cell(6, 7));
            MyTable1.Cell(5, 7).Merge(MyTable1.Cell(6,9 ));
            MyTable1.Cell(5, 8).Merge(MyTable1.Cell(6,9 ));
            //==================================
            MyTable1.Cell(4, 3).Range.Text="性别";
            MyTable1.Cell(4, 4).Range.Text=AccusedGender;
            MyTable1.Cell(4, 5).Range.Text="年龄";
            MyTable1.Cell(4, 6).Range.Text=AccusedAge;
            MyTable1.Cell(4, 7).Range.Text="党派";
            MyTable1.Cell(4, 8).Range.Text=AccusedParty;
            MyTable1.Cell(4, 9).Range.Text="职务";
            MyTable1.Cell(4, 10).Range.Text=AccusedPosition;

            MyTable1.Cell(5, 3).Range.Text="单位";
            MyTable1.Cell(5, 4).Range.Text=AccusedUnit;
            MyTable1.Cell(5, 5).Range.Text="人大代表";
            MyTable1.Cell(5, 6).Range.Text=PeopleDeputyStatus;
            MyTable1.Cell(5, 7).Range.Text="涉嫌性质";
            MyTable1.Cell(5, 8).Range.Text=SuspectedNature;           
            //==============/
            pubfun.CurrentProgressForm.ProgressValue = 75;
            //主要案情==========================
            MyTable1.Cell(6, 1).Merge(MyTable1.Cell(9,3));
            MyTable1.Cell(6, 2).Merge(MyTable1.Cell(9, 23));
            //==============/
            MyTable1.Cell(6,1).Range.Text="主要案情";
            MyTable1.Cell(6, 2).Range.Text=MainFacts;
            MyTable1.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // Main facts text is aligned to the top of its cell. The opinion cells below stay
            // vertically centred.
            MyTable1.Cell(6, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalTop;
            //承办意见==========================
            MyTable1.Cell(7, 1).Merge(MyTable1.Cell(10,3));
            MyTable1.Cell(7, 2).Merge(MyTable1.Cell(10, 23));
            //==============/
            MyTable1.Cell(7, 1).Range.Text="承办意见";
            MyTable1.Cell(7, 2).Range.Text=UndertakerOpinion;
            MyTable1.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyTable1.Cell(7, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //科（室）领导意见==========================
            MyTable1.Cell(8, 1).Merge(MyTable1.Cell(11,3));
            MyTable1.Cell(8, 2).Merge(MyTable1.Cell(11, 23));
            //==============/
            MyTable1.Cell(8, 1).Range.Text="科（室）领导意见";
            MyTable1.Cell(8, 2).Range.Text=LeaderOpinion;
            MyTable1.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyTable1.Cell(8, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //分管局长-初审意见==========================
            MyTable1.Cell(9, 1).Merge(MyTable1.Cell(12,3));
            MyTable1.Cell(9, 2).Merge(MyTable1.Cell(12, 23));
            //==============/
            MyTable1.Cell(9, 1).Range.Text="分管局长\n初审意见";
            MyTable1.Cell(9,2).Range.Text=DeputyChiefOpinion;
            MyTable1.Cell(9, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyTable1.Cell(9, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //局长审批-意见==========================
            MyTable1.Cell(10, 1).Merge(MyTable1.Cell(13,3));
            MyTable1.Cell(10, 2).Merge(MyTable1.Cell(13, 23));
            //==============/
            MyTable1.Cell(10, 1).Range.Text="局长审批\n意  见";
            MyTable1.Cell(10, 2).Range.Text=ChiefApproval;
            MyTable1.Cell(10, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyTable1.Cell(10, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            pubfun.CurrentProgressForm.ProgressValue = 95;
            //检察长批示==========================
            MyTable1.Cell(11, 1).Merge(MyTable1.Cell(14,3));
            MyTable1.Cell(11, 2).Merge(MyTable1.Cell(14, 23));
            //==============/
            MyTable1.Cell(11, 1).Range.Text="检察长\n批  示";
            MyTable1.Cell(11, 2).Range.Text=ProcuratorInstruction;
            MyTable1.Cell(11, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyTable1.Cell(11, 2).Range.Cells.VerticalAlignment=WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //==============合并
            MyTable1.Cell(2, 1).Merge(MyTable1.Cell(3, 1));
            MyTable1.Cell(2, 2).Merge(MyTable1.Cell(3,2));
            MyTable1.Cell(2, 1).Range.Text="举报人";
            MyTable1.Cell(2, 2).Range.Text=Informant;
            // Does the same for the two accused-person rows.
            MyTable1.Cell(4, 1).Merge(MyTable1.Cell(5, 1));
            MyTable1.Cell(4, 2).Merge(MyTable1.Cell(5,2));
            MyTable1.Cell(4, 1).Range.Text="被举报人";
            MyTable1.Cell(4, 2).Range.Text=AccusedName;
            //===============/
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stops the progress thread once the table is built or a Word call fails.
                jc.Abort();
            }
            MessageBox.Show("表格已生成");
        }
        //打印文件
        public void printfile()
        {
            object background = false;
            // Background is false, which makes Word finish printing before PrintOut returns. Every
            // other option uses Word's default.
            wordApp.PrintOut(ref background,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing,ref Nothing);
        }
        //保存生成的文件 
        public void savetofile()
        {
            // Any existing file at the save path is deleted before SaveAs writes the document
            // there.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // After saving, the document is closed and Word quits, so this instance cannot be used
            // again.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出
        public void quit()
        {
            // Closes the document without saving, then quits Word without saving. This is the
            // alternative ending to savetofile.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
