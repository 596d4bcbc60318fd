/*
 * Builds an A4 Word document through Word automation: two centred heading lines of fixed text, a
 * line holding DocumentNumber, and ReportBody split into left-aligned body paragraphs. The
 * constructor starts a hidden Word instance with one blank document that the object owns.
 * liantoword fills that document while a second thread shows a progress form, and printfile,
 * savetofile or CloseAndQuit then act on the result. savetofile and CloseAndQuit both quit Word,
 * so printing has to come before them, and the public fields must be set before liantoword runs.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;
namespace wordop   //for 提请批准逮捕
{
    public class ArrestRequestDocument
    {
        private string FileName;
        /// <summary>
        /// Object-typed copy of filename, taken in liantoword, because SaveAs needs it by ref;
        /// renaming after liantoword does not change what savetofile writes until liantoword runs
        /// again.
        /// </summary>
        private object strFileName;

        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value so each omitted optional Word argument can be
        /// passed by ref, which needs a variable rather than a literal.
        /// </summary>
        private object Nothing;
        public string DocumentNumber;
        public string ReportBody;

        public ArrestRequestDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own Word process, which stays alive until savetofile or
            // CloseAndQuit calls Quit.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(
				  ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "提请批准逮捕书";

            DocumentNumber = "";
            ReportBody = "";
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
            // The form is stored in pubfun before the thread starts, so showjinchengforprint on
            // that thread and the ProgressValue updates below reach the same form.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms cross-thread check for the whole process, which lets
            // this thread set ProgressValue on a form run by the progress thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            thr.Start();
            try
            {
            // 2 cm becomes about 56.7 points (2 × 28.35), the unit PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //计算页面大小
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//wdOrientPortrait
            // Truncated to whole points; for example, an A4 width of 595.3 becomes 595.
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            string[] arrnr;
            int ln;
            int n;
            arrnr = pubfun.getpara(ReportBody);
            // pubfun.len, not arrnr.Length, bounds the loop, so it is read right after getpara for
            // this body; when it is 0, no body paragraphs are written.
            ln = pubfun.len;
            // Each block follows the same steps: add a paragraph at the end, set its text, format
            // it, then InsertParagraphAfter before the next block.
            Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Text = "样 本 市 警 务 中 心";
            para.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//横向居中
            para.Range.Font.Name = "黑体";
            para.Range.Font.Size = 20;
            para.Format.SpaceAfter = 12;
            para.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;

            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "提 请 批 准 逮 捕 书";
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//横向居中
            para1.Range.Font.Color = WdColor.wdColorBlack;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Bold = 2;
            para1.Range.Font.Size = 28;
            para1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;

            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = DocumentNumber;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Bold = 0;
            para2.Range.Font.Size = 14;
            // Indent is in character widths: 21 − 2 − 2 = 17 cm of text width is about 482 points,
            // or about 34 characters at 14 points, so 12 starts the number roughly a third of the
            // way across.
            para2.Format.CharacterUnitFirstLineIndent = 12;
            para2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 50;

            for (n = 0; n < ln; n++)
            {
                Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
                para4.Range.Text = arrnr[n];
                para4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                para4.Range.Font.Name = "宋体";
                para4.Range.Font.Size = 12;
                para4.Format.CharacterUnitFirstLineIndent = 2;
                para4.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Closes the progress display, also when an exception is thrown above.
            }
            finally
            {
                thr.Abort();
            }
        }
        public void printfile()
        {
            object background = false;
            // Background false makes Word finish printing before the call returns, so a following
            // savetofile or CloseAndQuit does not quit Word while the job is still being sent.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                       ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Saves under strFileName as set by the last liantoword call, with Word's default
            // format and options.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing and quitting here ends this object's Word process, so no further calls on
            // this instance can work.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseAndQuit()
        {
            // wdDoNotSaveChanges discards the generated content, and Word does not ask about
            // unsaved changes.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
