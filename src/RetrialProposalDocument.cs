/*
 * Produces a proposal document in a hidden Word instance created per object, with a fixed title
 * line and text taken from the public fields. The page margins, footer page numbers and paragraph
 * styles are set in a single pass inside liantoword. That pass reports progress through the static
 * pubfun.CurrentProgressForm and starts a helper thread, which is aborted on the way out.
 * Afterwards, printfile sends the document to the printer, and savetofile or Quit releases the
 * document and Word.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class RetrialProposalDocument
    {
        /// <summary>
        /// Every instance launches its own hidden Word process, which stays alive until savetofile
        /// or Quit runs. The text fields start as empty strings, so liantoword can run with nothing
        /// assigned.
        /// </summary>
        public RetrialProposalDocument()
        {
            this.Nothing = Missing.Value;
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = false;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // Default save name. A change after liantoword has started does not reach savetofile.
            this.filename = "民行再审建议书";
            this.UnitName = "";
            this.Content = "";
            this.Date = "";
            this.DocumentNumber = "";
        }
        public string UnitName;
        public string Content;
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
            // SaveAs needs the name as a ref object, so it is copied here once. Later edits to
            // filename are not seen by savetofile.
            this.strFileName = (object)this.filename;
            // A new progress form is stored in shared static state before the helper thread
            // starts. Its ProgressValue then rises to 10 after page setup, 25 after the document
            // number and 100 at the end.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            // The finally block aborts the helper thread whether the build finishes or a COM call
            // throws.
            try {
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(Convert.ToSingle("2"));
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            this.wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            this.wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // While the view is on the footer, the next line clears the bottom border of the
            // paragraph that holds the selection.
            this.wordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
            this.wordApp.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
            WdFieldType type = WdFieldType.wdFieldPage;
            this.wordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
            object alignment = WdPageNumberAlignment.wdAlignPageNumberCenter;
            object firstPage = true;
            alignment = WdPageNumberAlignment.wdAlignPageNumberCenter;
            this.wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref alignment, ref firstPage);
            this.wordApp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            int pageHeight = (int)this.wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)this.wordApp.Selection.PageSetup.PageWidth;
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph paragraph = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph.Range.Text = this.UnitName;
            paragraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            paragraph.Range.Font.Name = "黑体";
            paragraph.Range.Font.Size = 22f;
            paragraph.Range.Font.Bold = 1;
            paragraph.Format.SpaceAfter = 5f;
            paragraph.Range.InsertParagraphAfter();
            Paragraph paragraph2 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph2.Range.Text = "再审建议书";
            paragraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            paragraph2.Range.Font.Name = "黑体";
            paragraph2.Range.Font.Size = 22f;
            paragraph2.Range.Font.Bold = 1;
            paragraph2.Format.SpaceAfter = 15f;
            paragraph2.Range.InsertParagraphAfter();

            // The document number line is 12-point and not bold. It uses a 19-character first-line
            // indent, the same one given to the date at the end.
            Paragraph paragraph3 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph3.Range.Text = this.DocumentNumber;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            paragraph3.Range.Font.Name = "宋体";
            paragraph3.Range.Font.Size = 12f;
            paragraph3.Range.Font.Bold = 0;
            paragraph3.Format.CharacterUnitFirstLineIndent = 19f;
            paragraph3.Format.SpaceAfter = 0f;
           paragraph3.Range.InsertParagraphAfter();

            string[] array = pubfun.getpara(this.Content.Trim());
            int num3 = pubfun.len;
            int num4 = pubfun.len;
            // The loop runs pubfun.len times and indexes array with the same counter, so getpara
            // must return at least that many pieces. Each piece becomes its own 14-point
            // paragraph, aligned left.
            for (int i = 0; i < num4; i++)
            {
                Paragraph paragraph4 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
                paragraph4.Range.Text = array[i].Trim();
                paragraph4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                paragraph4.Range.Font.Size = 14f;
                paragraph4.Range.Font.Name = "仿宋_GB2312";
                if (paragraph4.Range.Text.Trim() == this.UnitName)
                {
                    paragraph4.Format.CharacterUnitFirstLineIndent =21f;
                }
                else if (paragraph4.Range.Text.ToString().Trim().Length >= 2 && paragraph4.Range.Text.Substring(0, 2) == "二〇")
                {
                    // The text was set from a trimmed piece, so this branch catches lines starting
                    // with the tested two-character prefix. The length test on the trimmed text
                    // keeps one-character lines out, even though their Range.Text still has two
                    // characters with the mark.
                    paragraph4.Format.CharacterUnitFirstLineIndent  = 20f;
                }
                else
                {
                    // Any other line gets a plain 2-character first-line indent.
                    paragraph4.Format.CharacterUnitFirstLineIndent  = 2f;
                }
                paragraph4.Range.InsertParagraphAfter();
            }
            // The date closes the document, left-aligned and indented 19 characters.
            Paragraph paragraph5 = this.wordDoc.Paragraphs.Add(ref this.Nothing);
            paragraph5.Range.Text = this.Date;
            paragraph5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            paragraph5.Range.Font.Name = "仿宋_GB2312";
            paragraph5.Range.Font.Size = (float)14;
            paragraph5.Format.CharacterUnitFirstLineIndent = 19f;
            paragraph5.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            thread.Abort();
            } finally {
                thread.Abort();
            }
        }

        /// <summary>
        /// Prints the active document, which is this instance's only one. With Background false,
        /// PrintOut returns only after Word finishes printing, so closing right after is safe to
        /// sequence.
        /// </summary>
        public void printfile()
        {
            object background = false;
            this.wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        public void savetofile()
        {
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        /// <summary>
        /// Closes without saving changes and shuts down the Word process.
        /// </summary>
        public void Quit()
        {
            // The document is closed without saving, so everything liantoword built is discarded
            // before Word exits.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref saveChanges, ref this.Nothing, ref this.Nothing);
        }

        private string FileName;

        private object strFileName;

        private ApplicationClass wordApp;

        private Microsoft.Office.Interop.Word.Document wordDoc;

        private Selection MySelection;

        private Range MyRange;

        private object location;

        private object Nothing;
    }
}
