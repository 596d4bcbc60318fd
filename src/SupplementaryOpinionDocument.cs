/*
 * Generates an opinion document in a hidden Word instance owned by each object, with a fixed title
 * and the caller's unit name, number, body text and date. liantoword applies page settings, adds a
 * footer page number and appends the paragraphs in order. It splits the body through
 * pubfun.getpara and indents each line by its content. Progress goes to the static
 * pubfun.CurrentProgressForm while a helper thread runs. Call printfile before savetofile or Quit,
 * since those two close the document and end Word.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class SupplementaryOpinionDocument
    {
        public SupplementaryOpinionDocument()
        {
            // Missing.Value fills every optional COM ref argument, so Word uses its own default
            // for each one.
            this.Nothing = Missing.Value;
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = false;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.filename = "补充侦查意见书";
            this.UnitName = "";
            this.Content = "";
            this.Date = "";
            this.DocumentNumber = "";
        }
        public string UnitName;
        public string Content;
        /// <summary>
        /// 补充侦查意见书的时间,
        /// </summary>
        public string Date;
        public string DocumentNumber;
        public string filename
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }
        }

        public void liantoword()
        {
            // This is the only place where the save name is captured, so filename must be set
            // before this call.
            this.strFileName = (object)this.filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Disables, for the whole process, the WinForms check that raises
            // InvalidOperationException when a control is touched from a thread other than its
            // creator.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            try
            {
            // Sets 2 cm margins on each side, which CentimetersToPoints turns into about 56.7
            // points.
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            this.wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            this.wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            this.wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
            this.wordApp.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
            WdFieldType type = WdFieldType.wdFieldPage;
            this.wordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
            object alignment = WdPageNumberAlignment.wdAlignPageNumberCenter;
            object firstPage = true;
            alignment = WdPageNumberAlignment.wdAlignPageNumberCenter;
            // Centred page numbers go into the primary footer of section 1. firstPage true keeps
            // the number on the first page, and the next line switches the numbers to full-width
            // Arabic digits.
            this.wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref alignment, ref firstPage);
            this.wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            int pageHeight = (int)this.wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)this.wordApp.Selection.PageSetup.PageWidth;
            pubfun.CurrentProgressForm.ProgressValue = 10;
            // The unit name heading is centred, bold and 22-point with 5 points after. The title
            // below uses the same style but has 15 points after.
            Paragraph paragraph = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph.Range.Text = this.UnitName;
            paragraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            paragraph.Range.Font.Name = "黑体";
            paragraph.Range.Font.Size = 22f;
            paragraph.Range.Font.Bold = 1;
            paragraph.Format.SpaceAfter = 5f;
            paragraph.Range.InsertParagraphAfter();
            Paragraph paragraph2 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph2.Range.Text = "补充侦查意见书";
            paragraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            paragraph2.Range.Font.Name = "黑体";
            paragraph2.Range.Font.Size = 22f;
            paragraph2.Range.Font.Bold = 1;
            paragraph2.Format.SpaceAfter = 15f;
            paragraph2.Range.InsertParagraphAfter();

            Paragraph paragraph3 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph3.Range.Text = this.DocumentNumber;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            paragraph3.Range.Font.Name = "宋体";
            paragraph3.Range.Font.Size =12f;
            paragraph3.Range.Font.Bold = 0;
            paragraph3.Format.CharacterUnitFirstLineIndent =19f;
            paragraph3.Format.SpaceAfter =0f;
            paragraph3.Range.InsertParagraphAfter();
            // Content must not be null, because Trim would throw before getpara runs.
            string[] array = pubfun.getpara(this.Content.Trim());
            int len = pubfun.len;
            int lineCount = pubfun.len;
            // The loop bound comes from the static pubfun.len, which getpara sets. array[i]
            // therefore relies on getpara having returned that many entries.
            for (int i = 0; i < lineCount; i++)
            {
                Paragraph paragraph4 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
                paragraph4.Range.Text = array[i].Trim();
                paragraph4.Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
                paragraph4.Range.Font.Size = 14f;
                paragraph4.Range.Font.Name = "仿宋_GB2312";
                // Range.Text ends in the paragraph mark, so it is trimmed before matching
                // UnitName. Example: a line equal to UnitName gets 21, a line starting with the
                // tested prefix gets 20, and anything else gets 2.
                if (paragraph4.Range.Text.Trim() == this.UnitName)
                {
                    paragraph4.Format.CharacterUnitFirstLineIndent = 21f;
                }
                else if (paragraph4.Range.Text.ToString().Trim().Length >= 2 && paragraph4.Range.Text.Substring(0, 2) == "二〇")
                {
                    paragraph4.Format.CharacterUnitFirstLineIndent = 20f;
                }
                else
                {
                    paragraph4.Format.CharacterUnitFirstLineIndent = 2f;
                }
                paragraph4.Range.InsertParagraphAfter();
            }
            Paragraph paragraph5 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph5.Range.Text = this.Date;
            paragraph5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            paragraph5.Range.Font.Name = "仿宋_GB2312";
            paragraph5.Range.Font.Size = (float)14;
            // The 19-character indent lines the date up with the document number.
            paragraph5.Format.CharacterUnitFirstLineIndent =19f;
            paragraph5.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            thread.Abort();
            }
        }

        public void printfile()
        {
            object background = false;
            // Background false makes PrintOut wait until Word finishes printing the active
            // document.
            this.wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        public void savetofile()
        {
            // Writes the file under the captured name, then closes the document and quits Word, so
            // the instance is finished afterwards.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        /// <summary>
        /// Closes the document and Word without saving changes.
        /// </summary>
        public void Quit()
        {
            // Closing with wdDoNotSaveChanges drops the built content instead of keeping it.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref saveChanges, ref this.Nothing, ref this.Nothing);
        }

        private string FileName;

        /// <summary>
        /// Object-typed copy of filename, because SaveAs takes its name by ref object.
        /// </summary>
        private object strFileName;

        private ApplicationClass wordApp;

        private Microsoft.Office.Interop.Word.Document wordDoc;

        private Selection MySelection;

        private Range MyRange;

        private object location;

        private object Nothing;
    }
}
