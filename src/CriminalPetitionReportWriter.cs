/*
 * Builds a form-style report as a new Word document and then prints it, saves it or discards it.
 * The constructor starts a hidden Word instance with one blank document. liantoword sets margins,
 * paper size and orientation, writes three heading paragraphs, and then lays out a bordered grid
 * of 26 rows by 20 columns. It merges that grid into labelled cells that hold the public text
 * fields. liantoword also fills strFileName, so savetofile depends on it having run; savetofile
 * and quit both close the document and quit Word.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;
namespace wordop
{
    /// <summary>
    ///需要引用  Microsoft.Office.Interop.Word
    ///C# WORD 功能调用类
    /// </summary>
    public class CriminalPetitionReportWriter
    {
        /// <summary>
        /// Backing field for filename; liantoword copies the value into strFileName because SaveAs
        /// takes the path by ref as an object.
        /// </summary>
        private String FileName;
        object strFileName;
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;       
        Microsoft.Office.Interop.Word.Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        object location;
        /// <summary>
        /// Missing.Value, passed by ref wherever a COM argument is optional so that Word uses its
        /// default.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Inputs that liantoword places into the headings and table cells. The constructor gives
        /// every one except CaseNumber an empty string.
        /// </summary>
        public string UnitName, CaseNumber, Appellant, Gender, Age, Ethnicity, UnitAddress, CaseSource, PriorConclusion,
            AcceptanceTime, AppealGrounds, HandlerOpinion, SectionChiefOpinion, ProsecutorApproval;

        /// <summary>
        /// Word is launched here, and this object owns that instance until savetofile or quit
        /// closes the document and quits it.
        /// </summary>
        public CriminalPetitionReportWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();//启用word对象
            wordApp.Visible = false;//true显示word对象；false隐藏,默认
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//使用word文档对象并添加一个新文档
            UnitName = ""; Appellant = ""; Gender = ""; Age = ""; Ethnicity = ""; UnitAddress = ""; CaseSource = "";
            PriorConclusion = ""; AcceptanceTime = ""; AppealGrounds = "";
            HandlerOpinion = ""; SectionChiefOpinion = ""; ProsecutorApproval = ""; 
            filename = "刑事申诉提请立案复查报告";
        }
        public String filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }

        //*******************
        //编制并生成word文档，用于查看和修改
        public void liantoword()
        {
            // The name is captured when the report is built, so a later change to filename does
            // not reach savetofile unless liantoword runs again.
            strFileName = filename;
            // 显示进程
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is created on this thread while t1 runs
            // pubfun.showjinchengforprint, and this thread keeps setting ProgressValue; this line
            // turns off WinForms' cross-thread check for the process.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t1.Start();           
            // The finally block aborts t1 whether the layout finishes or a COM call throws partway
            // through.
            try
            {
            // 2 cm converts to about 56.7 points, the unit PageSetup uses.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置左边距为2cm;
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置右边距为2cm
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = (Microsoft.Office.Interop.Word.WdPaperSize)WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = (Microsoft.Office.Interop.Word.WdOrientation)WdOrientation.wdOrientPortrait;
            pubfun.CurrentProgressForm.ProgressValue = 20;

            // Each heading block appends a paragraph, formats it, then calls InsertParagraphAfter
            // so that the next Paragraphs.Add starts a new paragraph instead of writing into this
            // one.
            Microsoft.Office.Interop.Word.Paragraph para = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            // The fixed prefix is always joined in front of UnitName, so an empty UnitName still
            // leaves the prefix as the heading text.
            para.Range.Text = "示例省" + UnitName;
            para.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphCenter;
            para.Range.Font.Color = (Microsoft.Office.Interop.Word.WdColor)WdColor.wdColorBlack; ;
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size = 16;
            para.Range.Font.Bold = 1;
            para.Format.SpaceAfter = 6;
            para.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;

            Microsoft.Office.Interop.Word.Paragraph para1 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para1.Range.Text = "刑事申诉提请立案复查报告";
            para1.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = (Microsoft.Office.Interop.Word.WdColor)WdColor.wdColorBlack; ;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 18;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 0;
            para1.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1;

            Microsoft.Office.Interop.Word.Paragraph para2 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para2.Range.Text = this.CaseNumber;
            // The case number is right-aligned and bold at 12 points, below the centered title.
            para2.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphRight;
            para2.Range.Font.Color = (Microsoft.Office.Interop.Word.WdColor)WdColor.wdColorBlack; ;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 12;
            para2.Range.Font.Bold = 1;
            para2.Format.SpaceAfter = 6;
            para2.Range.InsertParagraphAfter();

           
           
            // para3 only marks where the table goes. Tables.Add places the 26 by 20 grid at its
            // range, and the table's own font size of 12, set below, applies to the cell text.
            Microsoft.Office.Interop.Word.Paragraph para3 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para3.Range.Font.Size = 16;
            para3.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphRight;
            Microsoft.Office.Interop.Word.Table table1= ((Microsoft.Office.Interop.Word._Document)wordDoc).Tables.Add(para3.Range, 26, 20, ref Nothing, ref Nothing);
            table1.Borders.OutsideLineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)WdLineStyle.wdLineStyleSingle;
            table1.Borders.InsideLineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)WdLineStyle.wdLineStyleSingle;

            table1.Range.Font.Size = 12;
            table1.Range.Font.Bold = 0;
            table1.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphCenter;
            // Word renumbers a row's cells after each merge, so every index refers to the cell
            // that is current at that moment. In row 1 the merges join original columns 1–2, 3–6,
            // 7–8, 9–10, 11–12, 13–15, 16–17 and 18–20. That leaves eight cells that alternate
            // label and value, with widths of 2, 4, 2, 2, 2, 3, 2 and 3 twentieths of the table.
            table1.Cell(1, 1).Merge(table1.Cell(1, 2));
            table1.Cell(1, 1).Range.Text = "申诉人";
            table1.Cell(1, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 2).Merge(table1.Cell(1, 5));
            table1.Cell(1, 2).Range.Text = this.Appellant;
            table1.Cell(1, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 3).Merge(table1.Cell(1, 4));
            table1.Cell(1, 3).Range.Text = "性别";
            table1.Cell(1, 3).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 4).Merge(table1.Cell(1, 5));
            table1.Cell(1, 4).Range.Text = this.Gender;
            table1.Cell(1, 4).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 5).Merge(table1.Cell(1, 6));
            table1.Cell(1, 5).Range.Text = "年龄";
            table1.Cell(1, 5).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 6).Merge(table1.Cell(1, 8));
            table1.Cell(1, 6).Range.Text = this.Age;
            table1.Cell(1, 6).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 7).Merge(table1.Cell(1, 8));
            table1.Cell(1, 7).Range.Text = "民族";
            table1.Cell(1, 7).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(1, 8).Merge(table1.Cell(1, 10));
            table1.Cell(1, 8).Range.Text = this.Ethnicity;
            table1.Cell(1, 8).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

           
            // Original rows 2 to 4 become one band. Once the label covers columns 1–2 as a single
            // cell, the remaining original columns 3–20 are cells 2–19 in each row of the band, so
            // Cell(4, 19) reaches the right edge. Because the band spans the full width, the code
            // then addresses the next band as row 3.
            table1.Cell(2, 1).Merge(table1.Cell(4, 2));
            // The "\r\n" inside a label breaks it onto separate lines so it fits the two-column
            // label cell.
            table1.Cell(2, 1).Range.Text = "单位或\r\n住 址";
            table1.Cell(2, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(2, 2).Merge(table1.Cell(4, 19));
            table1.Cell(2, 2).Range.Text = this.UnitAddress;
            table1.Cell(2, 2).Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            // Free-text values are left- and top-aligned so that long text starts at the top-left
            // corner, while labels stay centered both ways.
            table1.Cell(2, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalTop;
                      


            // This band covers original rows 5 and 6 and holds three label/value pairs. The labels
            // sit on original columns 1–2, 8–9 and 15–16, and the values on 3–7, 10–14 and 17–20,
            // which the shifting indices below produce in turn.
            table1.Cell(3, 1).Merge(table1.Cell(4, 2));
            table1.Cell(3, 1).Range.Text = "案 件\r\n来 源";
            table1.Cell(3, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(3, 2).Merge(table1.Cell(4, 6));
            table1.Cell(3, 2).Range.Text = this.CaseSource;
            table1.Cell(3, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(3, 3).Merge(table1.Cell(4, 4));
            table1.Cell(3, 3).Range.Text = "原处理\r\n结 论";
            table1.Cell(3, 3).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(3, 4).Merge(table1.Cell(4, 8));
            table1.Cell(3, 4).Range.Text =this.PriorConclusion;
            table1.Cell(3, 4).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(3, 5).Merge(table1.Cell(4, 6));
            table1.Cell(3, 5).Range.Text = "受 理\r\n时 间";
            table1.Cell(3, 5).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table1.Cell(3, 6).Merge(table1.Cell(4, 9));
            table1.Cell(3, 6).Range.Text = this.AcceptanceTime;
            table1.Cell(3, 6).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;

             
            // The tallest band, original rows 7 to 17, holds AppealGrounds. Its label is split
            // into five short lines to fill that height. The bands used have heights of 1, 3, 2,
            // 11, 3, 3 and 3 rows, which add up to the 26 rows created.
            table1.Cell(4, 1).Merge(table1.Cell(14, 2));
            table1.Cell(4, 1).Range.Text = "申 诉\r\n的 主\r\n要 内\r\n容 和\r\n理 由";
            table1.Cell(4, 1).VerticalAlignment =(Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(4, 2).Merge(table1.Cell(14, 19));
            // The four leading spaces act as a first-line indent, since the cell has no indent
            // setting of its own.
            table1.Cell(4, 2).Range.Text = "    " + this.AppealGrounds;
            table1.Cell(4, 2).Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(4, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // Each of the last three bands is three original rows tall and pairs a two-column
            // label with a value cell that runs to column 19, the right edge, in the same way as
            // the band at row 2.
            table1.Cell(5, 1).Merge(table1.Cell(7, 2));
            table1.Cell(5, 1).Range.Text = "承办人\r\n意 见";
            table1.Cell(5, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(5, 2).Merge(table1.Cell(7,19));
            table1.Cell(5, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(5, 2).Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            // The value is written after its alignment is set, and, like the other opinion cells,
            // it starts with four spaces.
            table1.Cell(5, 2).Range.Text = "    " + this.HandlerOpinion;

                

            table1.Cell(6, 1).Merge(table1.Cell(8, 2));
            table1.Cell(6, 1).Range.Text = "科 长\r\n意 见";
            table1.Cell(6, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(6, 2).Merge(table1.Cell(8,19));
            table1.Cell(6, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(6, 2).Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(6, 2).Range.Text = "    " + this.SectionChiefOpinion;
            
            // The last band takes original rows 24 to 26, so after it every row of the grid
            // belongs to some labelled band.
            table1.Cell(7, 1).Merge(table1.Cell(9, 2));
            table1.Cell(7, 1).Range.Text = "检察长\r\n批 示";
            table1.Cell(7, 1).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            table1.Cell(7, 2).Merge(table1.Cell(9, 19));
            table1.Cell(7, 2).Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(7, 2).VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)WdCellVerticalAlignment.wdCellAlignVerticalTop;
            
           
            table1.Cell(7, 2).Range.Text = "    " + this.ProsecutorApproval;

            
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                t1.Abort();
            }
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public void printfile()
        {
            // With Background false, PrintOut returns only once Word has handled the job, so
            // savetofile or quit called afterwards does not close the document mid-print.
            object background = false;
            wordApp.PrintOut(
                ref background, ref Nothing,ref Nothing, ref Nothing,ref Nothing, ref Nothing,
                 ref Nothing,ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing,
                  ref Nothing,ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing,
                   ref Nothing);


        }
        /// <summary>
        /// 保存到文件并退出
        /// </summary>
        public void savetofile()
        {
            // Any existing file at the target path is deleted just before the save.
            if (System.IO.File.Exists((string)this.strFileName)) System.IO.File.Delete((string)this.strFileName);
            // strFileName comes from liantoword. SaveAs gets only the path, so Word chooses the
            // file format.
            wordDoc.SaveAs(ref strFileName,
            ref Nothing, ref Nothing,ref Nothing, ref Nothing, ref Nothing,
             ref Nothing,ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing,
              ref Nothing,ref Nothing, ref Nothing, ref Nothing);

      // After these calls the document and application fields refer to closed objects, so this
      // writer cannot be used again.
      wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
      wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 退出
        /// </summary>
        public void quit()
        {
            // doNotSave is passed both to Close, which discards this document, and to Quit, where
            // it covers any document still open in this instance, so the hidden Word never waits
            // on a save prompt.
            object doNotSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
