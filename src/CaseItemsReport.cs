/*
 * Builds a case-items list in a hidden Word instance through COM interop, then prints it, saves it
 * or discards it. The constructor starts Word and opens one blank document that all later calls
 * share. liantoword fills that document while a second thread shows progress: first the unit name,
 * then a fixed title, then one paragraph per piece of Content, and last the SignatureLine. A
 * caller finishes with savetofile or quit. Each of these closes the document and shuts Word down,
 * so printfile has to run before either of them.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Threading;
using System.Windows.Forms;
 
namespace wordop
{
    public class CaseItemsReport
    {
        private string FileName;
        private object strFileName;//将替换标签的文件存到内存变量strFileName
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value. It is passed by ref for every optional COM argument that is left
        /// out, so Word uses its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// UnitName is written as the first centered heading. It is also compared against each body
        /// paragraph to choose that paragraph's indent.
        /// </summary>
        public string UnitName;
        public string Content;
       
        /// <summary>
        /// SignatureLine becomes the last paragraph, indented 19 character widths.
        /// </summary>
        public string SignatureLine;

        /// <summary>
        /// Each instance launches its own hidden Word process with one blank document, and that
        /// process runs until savetofile or quit calls Quit. Public text fields start empty, so a
        /// field left unset produces an empty paragraph.
        /// </summary>
        public CaseItemsReport()//构造函数
        {
            this.Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.Visible = false;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // This is the default save name, with no folder or extension. It can be replaced
            // through filename up to the point where liantoword captures it.
            filename = "涉案款物";
            UnitName = "";
            Content = "";
                       SignatureLine = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword()
        {
            // The name is copied into an object field because SaveAs takes it by ref. savetofile
            // needs this line to have run, and changes made to filename after this point do not
            // reach savetofile.
            this.strFileName = this.filename;
            // The progress form is assigned before the thread starts, so
            // pubfun.showjinchengforprint on that thread finds this instance.
            pubfun.CurrentProgressForm = new showjincheng();

            // This lets the progress form be touched from both this thread and threadprint without
            // WinForms raising cross-thread exceptions. The setting is static, so it applies to
            // the whole process from here on.
            Control.CheckForIllegalCrossThreadCalls = false;//关闭异常捕获
            Thread threadprint = new Thread(new ThreadStart(pubfun.showjinchengforprint));
           
            threadprint.Start();
            try
            {


            // Sets a 2 cm margin on each side. CentimetersToPoints turns 2 cm into about 56.7
            // points, the unit PageSetup expects.
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            // Changes only the hidden window's scroll position; the page layout is not affected.
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            this.wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            this.wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            // Moving the view into the header makes the Selection the header paragraph, so the
            // next line removes that paragraph's bottom border rather than one in the body.
            this.wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;
            wordApp.Selection.ParagraphFormat.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;

          
            object fdType = Word.WdFieldType.wdFieldPage; //在页脚加上页码 
            // The footer must be the active view before page numbers are added. PageNumbers.Add
            // puts a centered number in section 1's primary footer, and firstPage true keeps it on
            // the first page as well. Setting NumberStyle afterwards switches those numbers to a
            // dash style.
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
            Microsoft.Office.Interop.Word.Paragraph paragraph10;
            // Paragraphs.Add with no range appends the paragraph at the end of the document. The
            // text is set before the formatting, so font and alignment apply to the new
            // paragraph's range. InsertParagraphAfter then adds a paragraph mark after it.
            para1 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para1.Range.Text = UnitName;
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size =22;
            // Bold takes an int here: 1 turns bold on and 0 turns it off.
            para1.Range.Font.Bold = 1;
            // Puts 5 points below the unit name; the title below gets 15 to set it apart from the
            // body.
            para1.Format.SpaceAfter = 5f;
            para1.Range.InsertParagraphAfter();
            
            para2 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para2.Range.Text = "涉案款物清单";
            para2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Name = "黑体";
            para2.Range.Font.Size =22;
            para2.Range.Font.Bold = 1;//加粗
            para2.Format.SpaceAfter = 15;
            para2.Range.InsertParagraphAfter();

           


              // The loop count comes from pubfun.len as this getpara call leaves it, not from
              // dots1.Length. getpara must therefore leave len no larger than the array it
              // returns, or dots1[i] throws.
              string[] dots1 = pubfun.getpara(Content.Trim());
            int len11 = pubfun.len;
            int len1 = pubfun.len;

            for (int i = 0; i < len1; i++)
            {
                paragraph10 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
                paragraph10.Range.Text = dots1[i].Trim();

                paragraph10.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
               
                paragraph10.Range.Font.Size =14;
                paragraph10.Range.Font.Name = "仿宋_GB2312";
                // Range.Text ends with the paragraph mark, so it is trimmed before the comparison.
                // A body line that equals UnitName is indented 21 character widths, which moves it
                // toward the right.
                if (paragraph10.Range.Text.Trim() == UnitName)
                {
                    paragraph10.Format.CharacterUnitFirstLineIndent = 21;
                }
                else
                {
                
                    // Lines starting with 二〇 get a 20-character indent, and every other line gets
                    // the ordinary 2-character first-line indent. The length check runs on trimmed
                    // text, which is never longer than the untrimmed text, so Substring(0, 2)
                    // cannot run past the end.
                    if (paragraph10.Range.Text.ToString().Trim().Length >= 2 && paragraph10.Range.Text.Substring(0, 2) == "二〇")
                        {
                            paragraph10.Format.CharacterUnitFirstLineIndent = 20;
                        }
                        else
                        {
                            paragraph10.Format.CharacterUnitFirstLineIndent = 2;
                        }
                }

                paragraph10.Range.InsertParagraphAfter();
            }

            Microsoft.Office.Interop.Word.Paragraph para13;
            // The signature paragraph comes after all body paragraphs. Its indent of 19 character
            // widths places it toward the right.
            para13 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para13.Range.Text = SignatureLine;
            para13.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            para13.Range.Font.Name = "仿宋_GB2312";
            para13.Range.Font.Size =14;
            para13.Format.CharacterUnitFirstLineIndent = 19;
            para13.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborting the thread is the only thing that stops the progress display; it runs also
            // when an exception is thrown earlier.
            }
            finally
            {
                threadprint.Abort();
            }
           
        }



        /// <summary>
        /// Prints the whole document with every other option left to Word. Because background is
        /// false, PrintOut returns only after Word has finished, so savetofile or quit can follow
        /// directly. This must be called after liantoword and before either closing method.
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
           

            // Saves under the name captured in liantoword, with Word's default format and options.
            // The document is then closed and Word quit, so this instance can neither print nor
            // save again.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing);

            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void quit()
        {

            // Closes the document without saving, then passes the same no-save option to Quit so
            // quitting does not save either.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref doNotSave, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref doNotSave, ref this.Nothing, ref this.Nothing);
        }

    }
}
