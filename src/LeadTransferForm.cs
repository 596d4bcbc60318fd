/*
 * Builds a Word filing form for transferring major-case leads in a hidden Word instance: a title,
 * the reporting-unit line, and a 31 by 25 grid merged into labelled cells for the informant, the
 * reported person and four free-text sections. The lifecycle matches the other form: the
 * constructor opens Word and a blank document, the caller sets the public strings and filename,
 * liantoword builds the document while a progress thread runs, and printfile, savetofile or quit
 * act on the result. Most merges run row by row, but the two-row person blocks are merged
 * vertically only after the tall sections below them are finished.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Threading;
using Word = Microsoft.Office.Interop.Word;

using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    ///  大要案线索移送、备案表
    /// </summary>
    public class LeadTransferForm
    {

        //各个变量定义
        private string FileName;
        /// <summary>
        /// Set from filename when liantoword starts and passed by ref to SaveAs; savetofile needs
        /// liantoword to have run first.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The hidden Word process owned by this object, released by Quit in savetofile or quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;

        /// <summary>
        /// Missing.Value, passed by ref for each optional Word argument.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// The values are read only while liantoword builds the document.
        /// </summary>
        public string ReportingUnit;
        public string AcceptanceForm;
        public string AcceptanceTime;
        public string Informant;
        public string InformantGender;
        public string InformantWorkUnitOrAddress;
        public string InformantPost;
        public string InformantPhone;
        public string Reported;
        public string ReportedGender;
        public string ReportedWorkUnitOrAddress;
        public string ReportedPost;
        public string ReportedPhone;
        public string MainIssues;
        public string HandlingOpinion;
        public string ProcuratorApproval;
        public string SuperiorReviewOpinion;
               
        /// <summary>
        /// 构造函数
        /// </summary>
        public LeadTransferForm()
        {
            //初始化数据
            Nothing = System.Reflection.Missing.Value;
            // Each form object starts its own Word process.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Used as the save path unless the caller assigns filename before liantoword.
            filename = "test";
            ReportingUnit = "";
            AcceptanceForm = "";
            AcceptanceTime = "";
            Informant = "";
            InformantGender = "";
            InformantWorkUnitOrAddress = "";
            InformantPost = "";
            InformantPhone = "";
            Reported = "";
            ReportedGender = "";
            ReportedWorkUnitOrAddress = "";
            ReportedPost = "";
            ReportedPhone = "";
            MainIssues = "";
            HandlingOpinion = "";
            ProcuratorApproval = "";
            SuperiorReviewOpinion = "";

        }

        /// <summary>
        /// Read once at the start of liantoword, so it must be set before building.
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
        /// 在内存中生成word文件
        /// </summary>
        public void liantoword()
        {

            // Fixes the save path as of build time.
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Disables the Windows Forms cross-thread check so the progress form can be updated
            // from this thread while the started thread runs it.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread jsThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The try makes the finally block abort the progress thread even if a Word call fails
            // partway through.
            jsThread.Start();
            try {


            //生成word文档
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // 2 cm becomes about 56.7 points for each side margin.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2")); //左边距2
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2")); //右边距2

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;  //设置水平滚动条的位置


            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;  //页面为A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait; //纵向打印

            wordApp.Selection.ParagraphFormat.LineSpacing = 11;  //设置行间距


            Microsoft.Office.Interop.Word.Paragraph mPara = wordDoc.Paragraphs.Add(ref Nothing);

            // A single larger 20-point title replaces the two 18-point lines of the other form.
            mPara.Range.Text = "检察机关反贪部门大要案线索移送、备案表";              //title

            mPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            mPara.Range.Font.Color = WdColor.wdColorBlack;
            mPara.Range.Font.Name = "宋体";
            mPara.Range.Font.Size = 20;
            mPara.Range.Font.Bold = 1;
            mPara.Format.SpaceAfter = 6;    //以磅为单位设置段后间距

            //============================插入段落
            //将当前段落结束标记移到文档尾后
            mPara.Range.InsertParagraphAfter();



            Microsoft.Office.Interop.Word.Paragraph mPara2 = wordDoc.Paragraphs.Add(ref Nothing);


            // The label is always written, so an empty ReportingUnit still prints the label.
            mPara2.Range.Text = " 填报单位：" + ReportingUnit;
            mPara2.Range.Font.Size = 11;
            mPara2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//靠左对齐
            mPara2.Range.Font.Bold = 0;
            mPara2.Format.SpaceAfter = 0f;    //以磅为单位设置段后间距
            mPara2.Range.InsertParagraphAfter();

            // 31 rows by 25 columns, anchored after the reporting-unit line at the document's last
            // paragraph.
            Microsoft.Office.Interop.Word.Table m_table = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 31, 25, ref Nothing, ref Nothing);
            m_table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            m_table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

            m_table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //设置垂直居中
            m_table.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //表格高度
            m_table.Range.Cells.Height = 19;

            // Rectangular merges across rows 1 to 3 come first, and the row and column numbers
            // used afterwards refer to the table as these merges reshaped it.
            m_table.Cell(1, 1).Merge(m_table.Cell(3, 3));
            m_table.Cell(1, 2).Merge(m_table.Cell(3, 10));
            m_table.Cell(1, 3).Merge(m_table.Cell(3, 5));
            m_table.Cell(1, 4).Merge(m_table.Cell(3, 13));
            pubfun.CurrentProgressForm.ProgressValue = 25;
            m_table.Cell(1, 1).Range.Text = "受理\n形式";
            m_table.Cell(1, 2).Range.Text = AcceptanceForm;
            m_table.Cell(1, 3).Range.Text = "受理\n时间";
            m_table.Cell(1, 4).Range.Text = AcceptanceTime;


            // Rows 2 to 5 get the same seven merges each. Only cells 7 and 8 are filled here; the
            // other cells get their text after the vertical merges further down.
            m_table.Cell(2, 1).Merge(m_table.Cell(2, 3));
            m_table.Cell(2, 2).Merge(m_table.Cell(2, 7));
            m_table.Cell(2, 4).Merge(m_table.Cell(2, 5));
            m_table.Cell(2, 5).Merge(m_table.Cell(2, 7));
            m_table.Cell(2, 6).Merge(m_table.Cell(2, 9));            
            m_table.Cell(2, 7).Merge(m_table.Cell(2, 8));
            m_table.Cell(2, 8).Merge(m_table.Cell(2, 11));          
            m_table.Cell(2, 7).Range.Text = "职务";
            m_table.Cell(2, 8).Range.Text = InformantPost;

            m_table.Cell(3, 1).Merge(m_table.Cell(3, 3));
            m_table.Cell(3, 2).Merge(m_table.Cell(3, 7));
            m_table.Cell(3, 4).Merge(m_table.Cell(3, 5));
            m_table.Cell(3, 5).Merge(m_table.Cell(3, 7));
            m_table.Cell(3, 6).Merge(m_table.Cell(3, 9));         
            m_table.Cell(3, 7).Merge(m_table.Cell(3, 8));
            m_table.Cell(3, 8).Merge(m_table.Cell(3, 11));
            m_table.Cell(3, 7).Range.Text = "电话";
            m_table.Cell(3, 8).Range.Text = InformantPhone;            

            m_table.Cell(4, 1).Merge(m_table.Cell(4, 3));
            m_table.Cell(4, 2).Merge(m_table.Cell(4, 7));
            m_table.Cell(4, 4).Merge(m_table.Cell(4, 5));
            m_table.Cell(4, 5).Merge(m_table.Cell(4, 7));
            m_table.Cell(4, 6).Merge(m_table.Cell(4, 9));
            m_table.Cell(4, 7).Merge(m_table.Cell(4, 8));
            m_table.Cell(4, 8).Merge(m_table.Cell(4, 11));
            m_table.Cell(4, 7).Range.Text = "职务";
            m_table.Cell(4, 8).Range.Text = ReportedPost;

            m_table.Cell(5, 1).Merge(m_table.Cell(5, 3));
            m_table.Cell(5, 2).Merge(m_table.Cell(5, 7));
            m_table.Cell(5, 4).Merge(m_table.Cell(5, 5));
            m_table.Cell(5, 5).Merge(m_table.Cell(5, 7));
            m_table.Cell(5, 6).Merge(m_table.Cell(5, 9));
            m_table.Cell(5, 7).Merge(m_table.Cell(5, 8));
            m_table.Cell(5, 8).Merge(m_table.Cell(5, 11));
            m_table.Cell(5, 7).Range.Text = "电话";
            m_table.Cell(5, 8).Range.Text = ReportedPhone;

            pubfun.CurrentProgressForm.ProgressValue = 45;


            // The four sections that follow each merge a tall block, so there is room for several
            // lines of free text.
            m_table.Cell(6, 1).Merge(m_table.Cell(14, 3));
            m_table.Cell(6, 2).Merge(m_table.Cell(14, 23));

            m_table.Cell(6, 1).Range.Text = "涉嫌\n主要\n问题";
            m_table.Cell(6, 2).Range.Text = MainIssues;
            // Left and top alignment override the table's default centering for the long answer
            // text.
            m_table.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(6, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            m_table.Cell(7, 1).Merge(m_table.Cell(11, 3));
            m_table.Cell(7, 2).Merge(m_table.Cell(11, 23));

            m_table.Cell(7, 1).Range.Text = "处理\n意见";
            m_table.Cell(7, 2).Range.Text = HandlingOpinion;
            m_table.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(7, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            m_table.Cell(8, 1).Merge(m_table.Cell(13, 3));
            m_table.Cell(8, 2).Merge(m_table.Cell(13, 23));

            m_table.Cell(8, 1).Range.Text = "检察长\n批示";
            m_table.Cell(8, 2).Range.Text = ProcuratorApproval;
            m_table.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(8, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // This merge ends on row 12, the last row the earlier merges leave in the table.
            m_table.Cell(9, 1).Merge(m_table.Cell(12, 3));
            m_table.Cell(9, 2).Merge(m_table.Cell(12, 23));

            m_table.Cell(9, 1).Range.Text = "上级院\n审查\n意见";
            m_table.Cell(9, 2).Range.Text = SuperiorReviewOpinion;
            m_table.Cell(9, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(9, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // Cells 1 to 6 of rows 2 and 3 are paired vertically, so name, gender and address span
            // both rows while the post and phone cells stay separate; the text is written only
            // after merging.
            m_table.Cell(2, 1).Merge(m_table.Cell(3, 1));
            m_table.Cell(2, 2).Merge(m_table.Cell(3, 2));
            m_table.Cell(2, 3).Merge(m_table.Cell(3, 3));
            m_table.Cell(2, 4).Merge(m_table.Cell(3, 4));
            m_table.Cell(2, 5).Merge(m_table.Cell(3, 5));
            m_table.Cell(2, 6).Merge(m_table.Cell(3, 6));
            m_table.Cell(2, 1).Range.Text = "举报人";
            m_table.Cell(2, 2).Range.Text = Informant;
            m_table.Cell(2, 3).Range.Text = "性别";
            m_table.Cell(2, 4).Range.Text = InformantGender;
            m_table.Cell(2, 5).Range.Text = "单位或住址";
            m_table.Cell(2, 6).Range.Text = InformantWorkUnitOrAddress;
            pubfun.CurrentProgressForm.ProgressValue = 65;
            // The same vertical pairing for rows 4 and 5 builds the reported person's block.
            m_table.Cell(4, 1).Merge(m_table.Cell(5, 1));
            m_table.Cell(4, 2).Merge(m_table.Cell(5, 2));
            m_table.Cell(4, 3).Merge(m_table.Cell(5, 3));
            m_table.Cell(4, 4).Merge(m_table.Cell(5, 4));
            m_table.Cell(4, 5).Merge(m_table.Cell(5, 5));
            m_table.Cell(4, 6).Merge(m_table.Cell(5, 6));            
            m_table.Cell(4, 1).Range.Text = "被举\n报人";
            m_table.Cell(4, 2).Range.Text = Reported;
            m_table.Cell(4, 3).Range.Text = "性别";
            m_table.Cell(4, 4).Range.Text = ReportedGender;
            m_table.Cell(4, 5).Range.Text = "单位或住址";
            m_table.Cell(4, 6).Range.Text = ReportedWorkUnitOrAddress;

            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { jsThread.Abort(); }
            // Shown only when the build completed; an exception passes through the finally block
            // and skips it.
            MessageBox.Show("表格已生成");
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void printfile()
        {
            // Background printing is off, so the call waits until Word has finished spooling.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the path is removed before SaveAs writes the new one.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // With the format argument missing, Word saves in its default format.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // After Close and Quit, this object can no longer print, build or save.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void quit()
        {
            // The only way to end the instance without writing a file; only one of quit and
            // savetofile can run for a given object.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
