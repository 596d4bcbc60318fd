/*
 * Builds a report as a new Word document through Office automation and then prints it, saves it or
 * discards it. The constructor starts a hidden Word instance with one blank document. liantoword
 * then sets up the page, adds a centered page-number footer and writes two bold headings, a number
 * line, the body text split into paragraphs, and a signature. The public text fields are its only
 * input and must be set before it runs. liantoword also copies the file name into strFileName for
 * savetofile, so saving expects liantoword to have run first; savetofile and quit both close the
 * document and quit Word.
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
    public class ConclusionReportWriter
    {
        /// <summary>
        /// Backing field for the filename property; liantoword copies it into the object-typed
        /// strFileName because SaveAs takes the path by ref as an object.
        /// </summary>
        private String FileName;
        object strFileName;
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        Microsoft.Office.Interop.Word.Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM argument so that Word
        /// uses its own default for it.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Inputs read by liantoword. The constructor sets each to an empty string, and Content
        /// must not be null because liantoword calls Trim on it.
        /// </summary>
        public string UnitName,Content,Signature,DocumentNumber;

        /// <summary>
        /// Word starts here rather than in liantoword, so one application and its document stay
        /// alive across liantoword, printfile and savetofile until savetofile or quit ends them.
        /// </summary>
        public ConclusionReportWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();//启用word对象
            wordApp.Visible = false;//true显示word对象；false隐藏,默认
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//使用word文档对象并添加一个新文档
            filename = "民行审查终结报告";
            UnitName = ""; Content = ""; Signature = ""; DocumentNumber = "";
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
            // The name is captured at build time, so a later change to filename does not reach
            // savetofile unless liantoword runs again.
            strFileName = filename;
            // 显示进程
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is created on this thread while t1 runs
            // pubfun.showjinchengforprint, and this thread keeps writing ProgressValue; this
            // setting turns off WinForms' cross-thread check for the whole process.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t1.Start(); 
            // The finally block aborts t1 whether the layout completes or a COM call throws.
            try
            {
            // CentimetersToPoints converts 2 cm to about 56.7 points, the unit that PageSetup
            // margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置左边距为2cm;
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//设置右边距为2cm
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = (Microsoft.Office.Interop.Word.WdPaperSize)WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = (Microsoft.Office.Interop.Word.WdOrientation)WdOrientation.wdOrientPortrait;
            wordApp.ActiveWindow.View.SeekView = (Microsoft.Office.Interop.Word.WdSeekView)WdSeekView.wdSeekMainDocument;
            wordApp.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)WdLineStyle.wdLineStyleNone;
    
   
            Object Field = (Microsoft.Office.Interop.Word.WdFieldType)WdFieldType.wdFieldPage;
            // The footer is made the editing view so the page numbers land there; FirstPage set to
            // true keeps a number on page one as well.
            wordApp.ActiveWindow.ActivePane.View.SeekView = (Microsoft.Office.Interop.Word.WdSeekView)WdSeekView.wdSeekCurrentPageFooter;
            object PageNumberAlignment = (Microsoft.Office.Interop.Word.WdPageNumberAlignment)WdPageNumberAlignment.wdAlignPageNumberCenter;
            object FirstPage = true;
            PageNumberAlignment = (Microsoft.Office.Interop.Word.WdPageNumberAlignment)WdPageNumberAlignment.wdAlignPageNumberCenter;
            wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref PageNumberAlignment, ref FirstPage);
            wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = (Microsoft.Office.Interop.Word.WdPageNumberStyle)WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;

            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;

            //表头
            pubfun.CurrentProgressForm.ProgressValue = 10;
          

            // Each block appends a paragraph, sets its text and format, then calls
            // InsertParagraphAfter so that the next Paragraphs.Add starts below it instead of
            // writing into it.
            Microsoft.Office.Interop.Word.Paragraph para = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para.Range.Text = UnitName;
            para.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphCenter;
            para.Range.Font.Name = "黑体";
            para.Range.Font.Size = 22;
            para.Range.Font.Bold = 1;       
            para.Format.SpaceAfter = 5;
            para.Range.InsertParagraphAfter();

            Microsoft.Office.Interop.Word.Paragraph para1 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para1.Range.Text = "审查终结报告";
            para1.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 15;
            para1.Range.InsertParagraphAfter();

            Microsoft.Office.Interop.Word.Paragraph para2 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            para2.Range.Text = this.DocumentNumber;
            //数据初始化
            pubfun.CurrentProgressForm.ProgressValue = 25;
          
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 12;
            para2.Range.Font.Bold = 0;
            para2.Format.CharacterUnitFirstLineIndent = 19;
            para2.Format.SpaceAfter = 0;
            para2.Range.InsertParagraphAfter();
            // The loop takes its count from pubfun.len, read right after getpara, not from
            // p.Length, so p[i] stays in range only while the two agree.
            string[] p = pubfun.getpara(this.Content.Trim());
            int pnum = pubfun.len;
            int pnum1 = pubfun.len;
            for (int i = 0; i < pnum1; i++)
            {
               Microsoft.Office.Interop.Word.Paragraph para3 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
                para3.Range.Text = p[i].Trim();
                para3.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
                para3.Range.Font.Size = 14;
                para3.Range.Font.Name = "仿宋_GB2312";
                // The first-line indent is given in character units. A line equal to UnitName gets
                // 21, a line starting with the two characters 二〇 gets 20, and any other line gets
                // 2. When UnitName keeps its empty default, a blank line also passes the first
                // test and gets 21.
                if (para3.Range.Text.Trim() == UnitName)
                    para3.Format.CharacterUnitFirstLineIndent = 21;
                else
                {
                    if (para3.Range.Text.ToString().Trim().Length >= 2 && para3.Range.Text.Substring(0, 2) == "二〇")
                        para3.Format.CharacterUnitFirstLineIndent = 20;
                    else
                        para3.Format.CharacterUnitFirstLineIndent = 2;
                }
                para3.Range.InsertParagraphAfter();
            }

            Microsoft.Office.Interop.Word.Paragraph para4 = (Microsoft.Office.Interop.Word.Paragraph)((Microsoft.Office.Interop.Word._Document)wordDoc).Paragraphs.Add(ref Nothing);
            // The signature goes after all body paragraphs with a first-line indent of 19
            // character units.
            para4.Range.Text = this.Signature;
            para4.Range.ParagraphFormat.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)WdParagraphAlignment.wdAlignParagraphLeft;
            para4.Range.Font.Name = "仿宋_GB2312";
            para4.Range.Font.Size = 14;
            para4.Format.CharacterUnitFirstLineIndent = 19;
            para4.Range.InsertParagraphAfter();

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
            // With Background false, PrintOut returns only after Word has handled the job, so a
            // following savetofile or quit does not close the document while it is still printing.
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
            // SaveAs receives only the path, so Word picks the file format and resolves a bare
            // name such as the constructor's default.
            wordDoc.SaveAs(ref strFileName,
            ref Nothing, ref Nothing,ref Nothing, ref Nothing, ref Nothing,
             ref Nothing,ref Nothing, ref Nothing, ref Nothing,ref Nothing, ref Nothing,
              ref Nothing,ref Nothing, ref Nothing, ref Nothing);

      // After Close and Quit the fields point to a closed document and an exited application, so
      // this object cannot build, print or save again.
      wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
      wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 退出
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges discards the built document without a save prompt from the hidden
            // Word instance.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
