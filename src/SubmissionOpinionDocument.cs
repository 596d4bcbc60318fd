/*
 * Builds an A4 Word document through Word automation: two bold, centred heading lines of fixed
 * text, a DocumentNumber line, ReportBody as indented body paragraphs, and a SignatureLine line
 * set toward the right. Each instance opens its own hidden Word process and blank document in the
 * constructor. liantoword writes the content while a separate thread shows progress, which is
 * raised through 10, 20, 30, 85 and 100. printfile, savetofile and CloseAndQuit then act on that
 * one document; the last two quit Word, so printing must come first.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;
namespace wordop
{
    //for 报送意见书
    public class SubmissionOpinionDocument
    {
        private string FileName;
        /// <summary>
        /// Object-typed for the by-ref SaveAs argument and set only in liantoword, so it reflects
        /// filename as it was at that call.
        /// </summary>
        private object strFileName;

        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value held in a field so it can be passed by ref wherever a Word argument is
        /// left at its default.
        /// </summary>
        private object Nothing;
        public string ReportBody;
        public string SignatureLine;
        public string DocumentNumber;
        public SubmissionOpinionDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            // Starts a separate Word process that lives until savetofile or CloseAndQuit quits it.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(
				  ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "报送意见书";

            ReportBody = "";
            SignatureLine = "";
            DocumentNumber = "";
        }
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
        public void liantoword()
        {
            strFileName = filename;
            // Published in pubfun before the thread starts, so the thread and the ProgressValue
            // writes below use the same form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Switches off the cross-thread check for all forms in the process, so ProgressValue
            // can be set from this thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            thr.Start();
            try
            {
            // 2 cm is about 56.7 points for each of the left and right margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //计算页面大小
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//wdOrientPortrait
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // Each block adds a paragraph at the end, sets its text and formatting, and calls
            // InsertParagraphAfter before the next block is added.
            Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Text = "样本市检务中心";
            para.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//横向居中
            para.Range.Font.Name = "黑体";
            para.Range.Font.Size = 22;
            para.Range.Font.Bold = 1;
            para.Format.SpaceAfter = 5;
            para.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;

            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "报送意见书";
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//横向居中
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 15;
            para1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;

            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = DocumentNumber;
            // At 12 points, the 17 cm (about 482 points) text width holds about 40 characters, so
            // an indent of 13 starts the number about a third of the way across.
            para2.Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 12;
            // Set to 0 because the two heading lines above are bold.
            para2.Range.Font.Bold = 0;
            para2.Format.SpaceAfter = 15;
            para2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;

            string[] arrnr;
            int ln;
            int ki;

            arrnr = pubfun.getpara(ReportBody);
            // pubfun.len bounds the loop instead of arrnr.Length, so it is read right after
            // getpara; a count of 0 writes no body paragraphs.
            ln = pubfun.len;

            for (ki = 0; ki < ln; ki++)
            {
                Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
                para4.Range.Text = arrnr[ki];
                para4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                para4.Range.Font.Name = "宋体";
                para4.Range.Font.Bold = 0;
                para4.Range.Font.Size = 14;
                // SpaceAfter 0 keeps body paragraphs together, unlike the 15-point gaps after the
                // title and number lines.
                para4.Format.SpaceAfter = 0;
                para4.Format.CharacterUnitFirstLineIndent = 2;
                para4.Range.InsertParagraphAfter();
            }
            // Progress jumps from 30 to 85 here, because the loop itself does not report progress.
            pubfun.CurrentProgressForm.ProgressValue = 85;
            //时间
            Paragraph para6;
            para6 = wordDoc.Paragraphs.Add(ref Nothing);
            para6.Range.Text = SignatureLine;
            para6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para6.Range.Font.Name = "宋体";
            para6.Range.Font.Size = 14;
            // An indent of 18 of the roughly 34 characters per line at 14 points leaves about 16
            // characters for SignatureLine before it wraps.
            para6.Format.CharacterUnitFirstLineIndent = 18;
            para6.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Aborting the thread ends the progress display on both the normal path and the
            // exception path.
            thr.Abort();
            }
        }

        public void printfile()
        {
            object background = false;
            // Background false makes Word finish sending the job before returning, so a later Quit
            // does not interrupt it.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Writes with Word's default format and options, under the name captured in
            // liantoword.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseAndQuit()
        {
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            // Quit also receives wdDoNotSaveChanges, so Word discards changes to any document
            // still open in this instance instead of asking.
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
