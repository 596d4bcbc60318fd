/*
 * Builds an A4 Word document through Word automation: two bold, centred heading lines of fixed
 * text, a DocumentNumber line, ReportBody split into indented paragraphs, and then a CaseOfficer
 * line and a SignatureLine line pushed toward the right. The constructor starts a hidden Word
 * instance with one blank document that this object owns. liantoword fills the document while a
 * second thread shows a progress form, which is raised through 10, 20, 30, 75, 95 and 100. After
 * that, printfile, savetofile or CloseAndQuit act on the document; the last two quit Word, so
 * printing must come first.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;
namespace wordop
{
    //for 审查终结报告
    public class ReviewConclusionDocument
    {
        private string FileName;
        /// <summary>
        /// Object-typed because SaveAs takes the name by ref; it is only updated in liantoword, so
        /// savetofile writes under the name that filename had at that call.
        /// </summary>
        private object strFileName;

        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value placeholder passed by ref for every optional Word argument left at its
        /// default.
        /// </summary>
        private object Nothing;
        public string ReportBody;
        public string SignatureLine;
        public string DocumentNumber;
        public string CaseOfficer;

        public ReviewConclusionDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            // One Word process per instance, kept until savetofile or CloseAndQuit calls Quit.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(
				  ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "审查终结报告";

            ReportBody = "";
            SignatureLine = "";
            DocumentNumber = "";
            CaseOfficer = "";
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
            // The form is created and published in pubfun before the thread starts, because
            // showjinchengforprint on that thread and the ProgressValue writes below use that
            // shared reference.
            pubfun.CurrentProgressForm = new showjincheng();
            // Disables the Windows Forms cross-thread check process-wide, so this thread can set
            // ProgressValue on the form owned by the progress thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            thr.Start();
            try {
            // 2 cm converts to about 56.7 points for each side margin.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //计算页面大小
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//wdOrientPortrait
            // Page size in points, about 841 by 595 for A4 portrait; pageHeight and pageWidth are read here and not
            // used again.
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;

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
            para1.Range.Text = "审查终结报告";
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//横向居中
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 15;
            para1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;

            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = DocumentNumber;
            // With 17 cm of text width, about 482 points, a line holds about 34 characters at 14
            // points, so an indent of 13 characters starts the number somewhat past a third of the
            // way across.
            para2.Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 14;
            // Bold is reset to 0 here because the two heading lines above are bold.
            para2.Range.Font.Bold = 0;
            para2.Format.SpaceAfter = 15;
            para2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;

            string[] arrnr;
            int ln;
            int ki;

            arrnr = pubfun.getpara(ReportBody);
            // The loop count comes from pubfun.len, which getpara is expected to set for this
            // body, so it is read immediately after the call; a count of 0 writes no body
            // paragraphs.
            ln = pubfun.len;

            for (ki = 0; ki < ln; ki++)
            {
                Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
                para4.Range.Text = arrnr[ki];
                para4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                para4.Range.Font.Name = "宋体";
                para4.Range.Font.Bold = 0;
                para4.Range.Font.Size = 14;
                // SpaceAfter 0 keeps body paragraphs tight, unlike the 15-point gap used after the
                // title and number lines.
                para4.Format.SpaceAfter = 0;
                para4.Format.CharacterUnitFirstLineIndent = 2;
                para4.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;
            //承办人
            Paragraph para5 = wordDoc.Paragraphs.Add(ref Nothing);
            para5.Range.Text = CaseOfficer;
            para5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para5.Range.Font.Name = "宋体";
            para5.Range.Font.Size = 14;
            // An indent of 21 of the roughly 34 characters per line leaves about 13 characters
            // before CaseOfficer wraps to a new line.
            para5.Format.CharacterUnitFirstLineIndent = 21;
            para5.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 95;
            //时间
            Paragraph para6;
            para6 = wordDoc.Paragraphs.Add(ref Nothing);
            para6.Range.Text = SignatureLine;
            para6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para6.Range.Font.Name = "宋体";
            para6.Range.Font.Size = 14;
            // An indent of 19 leaves about 15 characters on the first line for SignatureLine.
            para6.Format.CharacterUnitFirstLineIndent = 19;
            para6.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborting the thread closes the progress display; after an exception above, the
            // finally below does it.
            thr.Abort();
            } finally {
                thr.Abort();
            }
        }

        public void printfile()
        {
            object background = false;
            // With Background false, Word completes printing before returning, so quitting Word
            // afterwards does not cut a job short.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Uses the Word defaults for format and options, with the name captured in liantoword.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document is already saved, so Close has nothing to prompt about; Quit then ends
            // this instance's Word process.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseAndQuit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges drops the generated document without asking, before Word is quit.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
