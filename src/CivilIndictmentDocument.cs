/*
 * Builds a civil and administrative indictment in a hidden Word instance through COM interop, then
 * prints, saves or discards it. The constructor starts Word and opens one blank document that all
 * later methods share. liantoword writes, in order: the unit name, a fixed bold title, the
 * DocumentNumber line, one paragraph per piece of Content, and the SignatureLine. While it runs, a
 * second thread shows progress. A caller finishes with savetofile or quit, both of which close the
 * document and end Word, so printfile has to run before either of them.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class CivilIndictmentDocument
    {
        private string FileName;
        private object strFileName;//将替换标签的文件存到内存变量strFileName
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM argument left out so
        /// that Word applies its default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// UnitName is printed as the centered heading. It is also matched against each body
        /// paragraph to pick that paragraph's indent.
        /// </summary>
        public string UnitName;
        public string Content;
        public string SignatureLine;
        /// <summary>
        /// DocumentNumber is placed directly under the title, in smaller type than the body.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Every instance launches its own hidden Word process with a blank document, and that
        /// process lives until savetofile or quit calls Quit. All public text fields start empty,
        /// so an unset field yields an empty paragraph.
        /// </summary>
        public CivilIndictmentDocument()//构造函数
        {
            this.Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.Visible = false;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // This is the default save name, with no folder or extension. A caller may replace it
            // through filename before liantoword captures it.
            filename = "民行起诉书";
            UnitName = "";
            Content = "";
            SignatureLine = "";
            DocumentNumber = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword()
        {
            // SaveAs takes the name by ref, so it is copied into an object field. savetofile
            // depends on this copy, and later changes to filename are not seen.
            this.strFileName = this.filename;
            // The form is assigned before the thread starts, so pubfun.showjinchengforprint on
            // that thread sees this instance.
            pubfun.CurrentProgressForm = new showjincheng();

            // This lets the progress form be accessed from both this thread and threadprint
            // without WinForms cross-thread exceptions. Being static, the setting holds for the
            // whole process afterwards.
            Control.CheckForIllegalCrossThreadCalls = false;//关闭异常捕获
            Thread threadprint = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            
            threadprint.Start();
            try
            {


            // Sets each side margin to 2 cm, which CentimetersToPoints converts to about 56.7
            // points.
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            // Affects only the hidden window's horizontal scroll position, not the document.
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            this.wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            this.wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            // Moving into the header makes the Selection the header paragraph, so its bottom
            // border is removed rather than a border in the body.
            this.wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;
            wordApp.Selection.ParagraphFormat.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;

             //在页脚加上页码 
            object fdType = Word.WdFieldType.wdFieldPage; 
            // The footer has to be the active view before page numbers are added. Add places a
            // centered number in section 1's primary footer, and firstPage true shows it on page
            // one too. NumberStyle then switches the numbers to a dash style.
            this.wordApp.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageFooter;

            object alignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            object firstPage = true;
            alignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;

            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref alignment, ref firstPage);
            wordApp.Selection.Sections[1].Footers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleNumberInDash1;

            int pageHeight = (int)this.wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)this.wordApp.Selection.PageSetup.PageWidth;

            //添加标题 
             pubfun.CurrentProgressForm.ProgressValue = 10;
               Word.Paragraph para1;
            Word.Paragraph para2;
            Microsoft.Office.Interop.Word.Paragraph paragraph9;
            // Each Add appends a paragraph at the end of the document. Text is set first so that
            // the later font and alignment settings cover its range. InsertParagraphAfter then
            // puts a paragraph mark after it.
            para1 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para1.Range.Text = UnitName;
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22;
            // An int is used here: 1 means bold and 0 means not bold.
            para1.Range.Font.Bold = 1;
            // Puts 5 points below the unit name; the title gets 15 so the numbered line and body
            // stand apart.
            para1.Format.SpaceAfter = 5f;
            para1.Range.InsertParagraphAfter();

          

            para2 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para2.Range.Text = "民事行政起诉书";
            para2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Name = "黑体";
            para2.Range.Font.Size = 22;
            para2.Range.Font.Bold = 1;//加粗
            para2.Format.SpaceAfter = 15;
            para2.Range.InsertParagraphAfter();

          

            Microsoft.Office.Interop.Word.Paragraph para3;
               // The document number goes in 12-point 宋体, indented 19 character widths so it sits
               // toward the right. SpaceAfter 0 keeps the body directly beneath it.
               para3 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para3.Range.Text = DocumentNumber;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            para3.Range.Font.Name = "宋体";

            para3.Range.Font.Size = 12;

            // Bold is cleared explicitly so the bold formatting of the titles above does not carry
            // into this line.
            para3.Range.Font.Bold = 0;//不加粗
            para3.Format.CharacterUnitFirstLineIndent = 19;
            para3.Format.SpaceAfter = 0f;
            para3.Range.InsertParagraphAfter();

            // The loop bound is read from pubfun.len after this getpara call, not taken from
            // dots.Length. The loop therefore relies on getpara setting len no larger than the
            // returned array, otherwise dots[i] throws.
            string[] dots = pubfun.getpara(Content.Trim());
            int len = pubfun.len;
            int len1 = pubfun.len;

            for (int i = 0; i < len1; i++)
            {
                paragraph9 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
                paragraph9.Range.Text = dots[i].Trim();

                paragraph9.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
               
                paragraph9.Range.Font.Size = 14;
                paragraph9.Range.Font.Name = "仿宋_GB2312";
                // Range.Text carries the trailing paragraph mark, so it is trimmed before being
                // compared. A line equal to UnitName gets a 21-character indent, which shifts it
                // right.
                if (paragraph9.Range.Text.Trim() == UnitName)
                {
                    paragraph9.Format.CharacterUnitFirstLineIndent = 21;
                }
                else
                {
                
                    // Text beginning with 二〇 gets a 20-character indent, and other lines get a
                    // normal 2-character first-line indent. The check on trimmed length guarantees
                    // at least two characters, so Substring(0, 2) on the longer untrimmed text
                    // cannot overrun.
                    if (paragraph9.Range.Text.ToString().Trim().Length >= 2 && paragraph9.Range.Text.Substring(0, 2) == "二〇")
                        {
                            paragraph9.Format.CharacterUnitFirstLineIndent = 20;
                        }
                        else
                        {
                            paragraph9.Format.CharacterUnitFirstLineIndent = 2;
                        }
                }

                paragraph9.Range.InsertParagraphAfter();
            }

            Microsoft.Office.Interop.Word.Paragraph para13;
            // The signature follows the last body paragraph and is indented 19 character widths
            // toward the right.
            para13 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para13.Range.Text = SignatureLine;
            para13.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            para13.Range.Font.Name = "仿宋_GB2312";
            para13.Range.Font.Size = 14;
            para13.Format.CharacterUnitFirstLineIndent = 19;
            para13.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped here, also when an earlier call throws.
            }
            finally
            {
                threadprint.Abort();
            }
            
        }



        /// <summary>
        /// Prints the entire document with every other option at Word's default. With background
        /// false, PrintOut returns only after Word is done, so a closing call can follow
        /// immediately. Only valid between liantoword and savetofile or quit.
        /// </summary>
        public void printfile() //打印
        {
            object background = false;
            this.wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
            ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
            ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }


        public void savetofile() //保存
        {
           

            // Saves under the name captured by liantoword, in Word's default format. The document
            // is then closed and Word quit, so this object cannot be used to print or save
            // afterwards.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing);

            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void quit()
        {

            // The only document is closed without saving before Quit. Quit therefore runs with
            // default options and has no document from this instance left to save.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

    }
}
