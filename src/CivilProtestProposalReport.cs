/*
 * Builds a civil and administrative report proposing a protest, in a hidden Word instance driven
 * through COM interop, and then prints, saves or discards it. The constructor starts Word and
 * creates one blank document that later calls share. liantoword fills that document in order: unit
 * name, fixed title, DocumentNumber, Content split into paragraphs, and SignatureLine, while a
 * second thread displays progress. savetofile or quit must come last, because both close the
 * document and end Word; printfile belongs before them.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Threading;
using System.Windows.Forms;
 
namespace wordop
{
    public class CivilProtestProposalReport
    {
        private string FileName;
        private object strFileName;//将替换标签的文件存到内存变量strFileName
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed by ref for every optional COM parameter left
        /// unspecified, so Word falls back to its own default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// UnitName becomes the centered first heading. Each body paragraph is compared against it
        /// to select the paragraph's indent.
        /// </summary>
        public string UnitName;
        public string Content;
        public string SignatureLine;
        /// <summary>
        /// DocumentNumber is written just below the title in 12-point type.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Each instance starts a separate hidden Word process with a blank document, which runs
        /// until savetofile or quit calls Quit. Text fields default to empty, so an unset field
        /// produces an empty paragraph.
        /// </summary>
        public CivilProtestProposalReport()//构造函数
        {
            this.Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            this.wordApp.Visible = false;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // This is the default save name, with no folder or extension. It may be replaced
            // through filename before liantoword captures it.
            filename = "民行建议提请抗诉报告书";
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
            // SaveAs needs the name as a ref object, so it is copied here. savetofile depends on
            // this step, and changes made to filename later do not reach it.
            this.strFileName = this.filename;
            // Assigned before the thread starts, so pubfun.showjinchengforprint on that thread
            // picks up this form.
            pubfun.CurrentProgressForm = new showjincheng();

            // Disables the WinForms cross-thread check so the progress form can be used from this
            // thread and from threadprint without exceptions. The static setting stays in effect
            // process-wide afterwards.
            Control.CheckForIllegalCrossThreadCalls = false;//关闭异常捕获
            Thread threadprint = new Thread(new ThreadStart(pubfun.showjinchengforprint));
           
            threadprint.Start();
            try
            {


            // Side margins of 2 cm each, converted by CentimetersToPoints to about 56.7 points.
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints((float)Double.Parse("2"));
            // Only scrolls the hidden window horizontally; the document content is unchanged.
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            this.wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            this.wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            // Entering the header view puts the Selection in the header paragraph, so the
            // following line strips that paragraph's bottom border.
            this.wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;
            wordApp.Selection.ParagraphFormat.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;

          

            object fdType = Word.WdFieldType.wdFieldPage; //在页脚加上页码 
            // The footer must be active before page numbers go in. Add creates a centered number
            // in section 1's primary footer, with firstPage true so page one is numbered as well,
            // and NumberStyle then applies a dash style to those numbers.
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
            Microsoft.Office.Interop.Word.Paragraph paragraph8;
            // Add with no range appends the paragraph at the document's end. Setting the text
            // before the formatting makes font and alignment apply to that paragraph's range, and
            // InsertParagraphAfter then adds a paragraph mark after it.
            para1 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para1.Range.Text = UnitName;
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22;
            // The int 1 switches bold on; 0 switches it off.
            para1.Range.Font.Bold = 1;
            // Leaves 5 points under the unit name, while the title below gets 15 to separate it
            // from what follows.
            para1.Format.SpaceAfter = 5f;
            para1.Range.InsertParagraphAfter();

           

            para2 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para2.Range.Text = "建议提请抗诉报告书";
            para2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Name = "黑体";
            para2.Range.Font.Size = 22;
            para2.Range.Font.Bold = 1;//加粗
            para2.Format.SpaceAfter = 15;
            para2.Range.InsertParagraphAfter();

            

            Microsoft.Office.Interop.Word.Paragraph para3;
               // The document number uses 12-point 宋体, indented 19 character widths toward the
               // right. SpaceAfter 0 places the body right under it.
               para3 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para3.Range.Text = DocumentNumber;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            para3.Range.Font.Name = "宋体";

            para3.Range.Font.Size = 12;

            // Bold is reset so the bold formatting of the two titles does not continue into this
            // paragraph.
            para3.Range.Font.Bold = 0;//不加粗
            para3.Format.CharacterUnitFirstLineIndent = 19;
            para3.Format.SpaceAfter = 0f;
            para3.Range.InsertParagraphAfter();

            // The loop runs to pubfun.len as left by this getpara call, not to dots.Length.
            // getpara must keep len within the array's size, otherwise dots[i] throws.
            string[] dots = pubfun.getpara(Content.Trim());
            int len = pubfun.len;
            int len1 = pubfun.len;

            for (int i = 0; i < len1; i++)
            {
                paragraph8 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
                paragraph8.Range.Text = dots[i].Trim();

                paragraph8.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
               
                paragraph8.Range.Font.Size = 14;
                paragraph8.Range.Font.Name = "仿宋_GB2312";
                // The paragraph mark at the end of Range.Text is removed by Trim before the
                // comparison. A line equal to UnitName gets a 21-character indent that pushes it
                // right.
                if (paragraph8.Range.Text.Trim() == UnitName)
                {
                    paragraph8.Format.CharacterUnitFirstLineIndent = 21;
                }
                else
                {
                
                    // A line starting with 二〇 is indented 20 character widths, and any other line
                    // gets the usual 2-character first-line indent. The trimmed length of at least
                    // 2 guarantees the untrimmed text is long enough for Substring(0, 2).
                    if (paragraph8.Range.Text.ToString().Trim().Length >= 2 && paragraph8.Range.Text.Substring(0, 2) == "二〇")
                        {
                            paragraph8.Format.CharacterUnitFirstLineIndent = 20;
                        }
                        else
                        {
                            paragraph8.Format.CharacterUnitFirstLineIndent = 2;
                        }
                }

                paragraph8.Range.InsertParagraphAfter();
            }

            Microsoft.Office.Interop.Word.Paragraph para13;
            // The signature is the final paragraph, indented 19 character widths so it sits toward
            // the right.
            para13 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            para13.Range.Text = SignatureLine;
            para13.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            para13.Range.Font.Name = "仿宋_GB2312";
            para13.Range.Font.Size = 14;
            para13.Format.CharacterUnitFirstLineIndent = 19;
            para13.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped here, also when an exception is thrown earlier.
            }
            finally
            {
                threadprint.Abort();
            }
            
          
        }



        /// <summary>
        /// Sends the whole document to print with Word's defaults for every other option.
        /// background false makes PrintOut return only once Word has finished, so savetofile or
        /// quit may follow at once. Must run after liantoword and before either closing method.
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
           

            // Saves under the name taken in liantoword, in Word's default format. The document is
            // then closed and Word quit, which leaves the object unable to print or save again.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                                ref this.Nothing, ref this.Nothing, ref this.Nothing);

            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void quit()
        {

            // The document is closed without saving before Quit. Quit keeps its default options,
            // with no document from this instance still open to save.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

    }
}
