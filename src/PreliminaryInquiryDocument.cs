/*
 * Builds a Word registration form for a preliminary inquiry through Word automation: a title, a
 * department and number line, a 24-row by 20-column table merged into labelled cells filled from
 * the public fields, and a date line. The constructor starts a visible Word instance with one
 * blank document. Callers set the fields and filename, call liantoword, then printfile, savetofile
 * or quit. liantoword copies filename into strFileName, which savetofile reads, so liantoword must
 * run first.
 */
using System;
using System.Reflection; 
using Microsoft.Office.Interop.Word;
using System.IO;

namespace wordop
{
    public class PreliminaryInquiryDocument
    {
        //这里需要对Word的各项参数进行定义
        private string FileName ;
        private object strFileName;
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;//Word Application 
        private Microsoft.Office.Interop.Word.Document wordDoc;//Word Document 
        private Microsoft.Office.Interop.Word.Selection MySelection;//Document'sSelection
        private Microsoft.Office.Interop.Word.Range MyRange;//使用Range控制内容
        private object location;//位置
        /// <summary>
        /// Missing.Value, passed by ref for each optional Word COM argument so Word uses its
        /// defaults.
        /// </summary>
        private object Nothing;
        public string Department;
        public string Number;
        public string CaseSource;
        public string CaseCause;
        public string InquiryStartTime;
        public string InquiryEndTime;
        public string Reporter;
        public string ReporterContact;
        public string ReportedPerson;
        public string Gender;
        public string BirthDate;
        public string ReportedWorkUnit;
        public string LeadInvestigator;
        /// <summary>
        /// Written as it stands into the cell beside the second handler label in row 7.
        /// </summary>
        public string qtbar;
        public string ReportContent;
        public string InquiryResult;
        public string Remarks;

        /// <summary>
        /// Word is made visible here, so the document can be seen while liantoword builds it.
        /// </summary>
        public PreliminaryInquiryDocument()
        {
            Nothing = System.Reflection.Missing.Value;//标识参数
            wordApp = new ApplicationClass();//创建对象
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建文档
            filename = "test";

            // Fields start empty rather than null, so any field left unset gives a blank cell.
            Department="";
            Number="";
            CaseSource="";
            CaseCause="";
            InquiryStartTime="";
            InquiryEndTime="";
            Reporter="";
            ReporterContact="";
            ReportedPerson="";
            Gender="";
            BirthDate="";
            ReportedWorkUnit="";
            LeadInvestigator="";
            qtbar="";
            ReportContent="";
            InquiryResult="";
            Remarks="";
        }
        //设置记录视图的文件名
        public string filename
        {
            set
            {
                FileName = value;
            }
            get
            {
                return FileName;
            }
        }
        /// <summary>
        /// Each part is appended at the end of the document in order. A failing Word call
        /// propagates and leaves the document partly built.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            // 2 cm is about 56.7 points, the unit margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//设置纸张为纵向
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
            //添加题目
            Paragraph par01 = wordDoc.Paragraphs.Add(ref Nothing);
            par01.Range.Text = "自侦初查登记表";
            par01.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            par01.Range.Font.Color = WdColor.wdColorBlack;
            par01.Range.Font.Name = "宋体";
            par01.Range.Font.Size = 28;
            par01.Range.Font.Bold = 1;
            par01.Format.SpaceAfter = 6;
            par01.Range.InsertParagraphAfter();
            //添加编号和部门
            Paragraph par02 = wordDoc.Paragraphs.Add(ref Nothing);
            // Fixed spaces separate the two values, so a longer department pushes the number
            // further right.
            par02.Range.Text = "部门："+Department+"                                   编号："+Number;
            par02.Range.Font.Size = 12;
            par02.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            par02.Range.Font.Bold = 0;
            par02.Format.SpaceAfter = 0;
            par02.Range.InsertParagraphAfter();
            //添加内容
            Table tb = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 24, 20, ref Nothing, ref Nothing);
            tb.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;//设置表格的边框
            tb.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//设置表格的边框
            tb.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Sets every cell to 24 points tall before any merge.
            tb.Range.Cells.Height = 24;
            // Each merge renumbers the cells to its right. After columns 1–5 are merged, Cell(1,2)
            // is old column 6, and after two merges Cell(1,12) is old column 20, giving spans of
            // 1–5, 6–10 and 11–20.
            tb.Cell(1, 1).Merge(tb.Cell(1, 5));
            tb.Cell(1, 2).Merge(tb.Cell(1, 6));
            tb.Cell(1, 3).Merge(tb.Cell(1, 12));
            tb.Cell(1, 1).Range.Text = "案件来源";
            tb.Cell(1, 2).Range.Text = "案由";
            tb.Cell(1, 3).Range.Text = "初查起止时间";
            tb.Cell(2, 1).Merge(tb.Cell(2, 5));
            tb.Cell(2, 2).Merge(tb.Cell(2, 6));
            tb.Cell(2, 3).Merge(tb.Cell(2, 12));
            tb.Cell(2, 1).Range.Text = CaseSource;
            tb.Cell(2, 2).Range.Text = CaseCause;
            tb.Cell(2, 3).Range.Text = InquiryStartTime+"至"+InquiryEndTime;
            // Rows 3 and 4 split into a 5-column cell and a 15-column cell.
            tb.Cell(3, 1).Merge(tb.Cell(3, 5));
            tb.Cell(3, 2).Merge(tb.Cell(3, 16));
            tb.Cell(4, 1).Merge(tb.Cell(4, 5));
            tb.Cell(4, 2).Merge(tb.Cell(4, 16));
            tb.Cell(3, 1).Range.Text = "举报人";
            tb.Cell(3, 2).Range.Text = "工作单位及联系方式";
            tb.Cell(4, 1).Range.Text = Reporter;
            tb.Cell(4, 2).Range.Text = ReporterContact;
            // Rows 5 and 6 end with spans of 1–5, 6–7, 8–12 and 13–20.
            tb.Cell(5, 1).Merge(tb.Cell(5, 5));
            tb.Cell(5, 2).Merge(tb.Cell(5, 3));
            tb.Cell(5, 3).Merge(tb.Cell(5, 7));
            tb.Cell(5, 4).Merge(tb.Cell(5, 11));
            tb.Cell(5, 1).Range.Text = "被举报人";
            tb.Cell(5, 2).Range.Text = "性别";
            tb.Cell(5, 3).Range.Text = "出生年月";
            tb.Cell(5, 4).Range.Text = "工作单位及职务";
            tb.Cell(6, 1).Merge(tb.Cell(6, 5));
            tb.Cell(6, 2).Merge(tb.Cell(6, 3));
            tb.Cell(6, 3).Merge(tb.Cell(6, 7));
            tb.Cell(6, 4).Merge(tb.Cell(6, 11));
            tb.Cell(6, 1).Range.Text = ReportedPerson;
            tb.Cell(6, 2).Range.Text =Gender;
            tb.Cell(6, 3).Range.Text = BirthDate;
            tb.Cell(6, 4).Range.Text= ReportedWorkUnit;
            // Row 7 ends as four cells of five columns each.
            tb.Cell(7, 1).Merge(tb.Cell(7, 5));
            tb.Cell(7, 2).Merge(tb.Cell(7, 6));
            tb.Cell(7, 3).Merge(tb.Cell(7, 7));
            tb.Cell(7, 4).Merge(tb.Cell(7, 8));
            tb.Cell(7, 1).Range.Text ="主办案件人";
            tb.Cell(7, 2).Range.Text =LeadInvestigator;
            tb.Cell(7, 3).Range.Text = "其他办案人"; ;
            tb.Cell(7, 4).Range.Text =qtbar;
            // The three text blocks take rows 8–14, 15–21 and 22–24 of the original grid. Once
            // rows 8–14 are merged across, the next row counts as 9, which is why the later merges
            // use 9–15 and 10–12. Each block has a label 3 columns wide and a text cell 17 columns
            // wide.
            tb.Cell(8, 1).Merge(tb.Cell(14, 3));
            tb.Cell(8, 2).Merge(tb.Cell(14, 18));
            tb.Cell(8, 1).Range.Text = "\n\n举\n\n报\n\n内\n\n容\n";
            tb.Cell(8, 2).Range.Text = ReportContent;
            tb.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Cell(9, 1).Merge(tb.Cell(15, 3));
            tb.Cell(9, 2).Merge(tb.Cell(15, 18));
            tb.Cell(9, 1).Range.Text = "\n\n初\n\n查\n\n结\n\n果";
            tb.Cell(9, 2).Range.Text = InquiryResult;
            tb.Cell(9, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            tb.Cell(10, 1).Merge(tb.Cell(12, 3));
            tb.Cell(10, 2).Merge(tb.Cell(12, 18));
            tb.Cell(10, 1).Range.Text ="\n备\n\n注";
            tb.Cell(10, 2).Range.Text =Remarks;
            tb.Cell(10, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // The date parts are not zero-padded, so month 3 prints as 3.
            Paragraph par = wordDoc.Paragraphs.Add(ref Nothing);
            DateTime dt = System.DateTime.Now;
            par.Range.Text = dt.Year.ToString()+"年"+dt.Month.ToString()+"月"+ dt.Day.ToString()+"日";
            par.Range.Select();
            par.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        }
        /// <summary>
        /// Prints the active document in the foreground; call it before savetofile or quit, which
        /// end the Word instance.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Deletes any existing file at the path, saves, closes the document and quits Word, so
        /// this object is unusable afterwards.
        /// </summary>
        public void savetofile()
        {
            if (File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);//将文件另存为
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document without saving and quits Word.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
