/*
 * Builds a portrait A4 supervision opinion in a hidden Word instance and then prints, saves or
 * discards it. The constructor starts Word with a blank document, and the caller fills UnitName,
 * DocumentNumber, Content and SignDate. liantoword adds centred page numbers in the footer and
 * writes two headings, the document number, one paragraph per piece of Content, and the date line.
 * Each body paragraph gets a first-line indent chosen from its text. printfile, savetofile and
 * quit work on the same Word objects, and savetofile and quit end Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class ProsecutionSupervisionNotice
    {
        string FileName;//文件名
        /// <summary>
        /// Typed as object for the by-ref SaveAs argument. It is filled from filename only when
        /// liantoword runs.
        /// </summary>
        object strFileName;

        Word.ApplicationClass wordApp;
        Word.Document wordDoc;

        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        private object Nothing;

        public string UnitName;
        public string Content;
        public string SignDate;
        public string DocumentNumber;



        /// <summary>
        /// Starts a hidden Word process and a blank document. The process stays alive until
        /// savetofile or quit is called.
        /// </summary>
        public ProsecutionSupervisionNotice()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "民行督促起诉意见书";
            UnitName = "";
            Content = "";
            SignDate = "";
            DocumentNumber = "";
        }
        public string filename
        {
            set
            {
                this.FileName = value;
            }
            get
            {
                return this.FileName;
            }
        }
        /// <summary>
        /// Must run before printfile or savetofile. It writes the page setup, the footer page
        /// numbers and all the text into wordDoc in document order.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs the progress display on its own thread, which is stopped in the finally block
            // even if layout throws.
            Thread newthread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            newthread.Start();
            try {


            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
            wordApp.Selection.ParagraphFormat.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;

            object FieldName = Word.WdFieldType.wdFieldPage;
            wordApp.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;

            object Alignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;

            // Passing true here asks Word to show the page number on the first page as well.
            object FirstPageFooter = true;

            Alignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;

            //添加页码 
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref Alignment, ref FirstPageFooter);

            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;

            int width = (int)wordApp.Selection.PageSetup.PageWidth;


            pubfun.CurrentProgressForm.ProgressValue = 10;
            Word.Paragraph pg1 = wordDoc.Paragraphs.Add(ref Nothing);
            pg1.Range.Text = "山西省" + UnitName;
            pg1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

            pg1.Range.Font.Name = "黑体";
            pg1.Range.Font.Size = 22.0f;
            pg1.Range.Font.Bold = 1;
            pg1.Format.SpaceAfter = 5;
            pg1.Range.InsertParagraphAfter();


            Word.Paragraph pg2 = wordDoc.Paragraphs.Add(ref Nothing);
            pg2.Range.Text = "督促起诉意见书";


            pg2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            pg2.Range.Font.Name = "黑体";
            pg2.Range.Font.Size = 22.0f;
            pg2.Range.Font.Bold = 1;
            pg2.Format.SpaceAfter = 15;
            pg2.Range.InsertParagraphAfter();

            Word.Paragraph pg3 = wordDoc.Paragraphs.Add(ref Nothing);
            pg3.Range.Text = DocumentNumber;



            pubfun.CurrentProgressForm.ProgressValue = 25;



            pg3.Range.Font.Name = "宋体";
            pg3.Range.Font.Size = 12.0f;
            pg3.Range.Font.Bold = 0;
            pg3.Format.CharacterUnitFirstLineIndent = 19;
            pg3.Format.SpaceAfter = 0;
            pg3.Range.InsertParagraphAfter();

            // Content is trimmed and split by pubfun.getpara. The loop count comes from
            // pubfun.len, read after that call, and not from strhh.Length.
            string[] strhh = pubfun.getpara(Content.Trim());
            int hhang = pubfun.len;

            int hh = pubfun.len;
            for (int ii = 0; ii < hh; ii++)
            {
                // Each piece of Content becomes its own paragraph in 14 pt, and the trimmed text
                // is written into it.
                Word.Paragraph mypara2333 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara2333.Range.Text = strhh[ii].Trim();


                mypara2333.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mypara2333.Range.Font.Size = 14.0f;

                mypara2333.Range.Font.Name = "仿宋_GB2312";

                // A line that equals UnitName gets a 21-character first-line indent, which pushes
                // it far to the right. For example, with UnitName "X", a Content line "X" is
                // indented by 21 characters.
                if (mypara2333.Range.Text.Trim() == UnitName)
                {
                    mypara2333.Format.CharacterUnitFirstLineIndent = 21;
                }
                else
                {
                    // The length check keeps Substring from throwing on lines shorter than two
                    // characters. The text was written trimmed, so its first two characters match
                    // those of the trimmed form.
                    if (mypara2333.Range.Text.ToString().Trim().Length >= 2 && mypara2333.Range.Text.Substring(0, 2) == "二〇")
                    {
                        mypara2333.Format.CharacterUnitFirstLineIndent = 20;
                    }
                    else
                    {
                        // Any other line gets an ordinary two-character first-line indent.
                        mypara2333.Format.CharacterUnitFirstLineIndent = 2;
                    }
                }
                mypara2333.Range.InsertParagraphAfter();
           
            }
          
           
            Word.Paragraph pg4 = wordDoc.Paragraphs.Add(ref Nothing);
            // The sign date is written after the body with a 19-character indent, the same indent
            // used for the document number.
            pg4.Range.Text =SignDate;
            pg4.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;


            pg4.Range.Font.Name = "仿宋_GB2312"; 
            pg4.Range.Font.Size = 14.0f;
            pg4.Format.CharacterUnitFirstLineIndent = 19;
            pg4.Range.InsertParagraphAfter();
            
            pubfun.CurrentProgressForm.ProgressValue = 100;
            newthread.Abort();
            } finally {
                newthread.Abort();
            }
        }

        /// <summary>
        /// Prints in the foreground, so the call returns only after Word has finished printing.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the name captured in liantoword, then closes the document and ends Word, which
        /// leaves the instance unusable afterwards.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and ends Word. This is the other call that finishes
        /// an instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
