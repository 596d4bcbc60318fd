/*
 * Builds an A4 Word document through Word COM interop: a fixed heading, DocumentNumber, a Body
 * split into paragraphs, a fixed closing, and SignatureDate. The constructor starts a hidden Word
 * instance with a blank document. While liantoword fills it, a second thread runs
 * pubfun.showjinchengforprint, and liantoword raises the progress value on
 * pubfun.CurrentProgressForm to 20, 85 and 100. printfile, savetofile and CloseDocument then
 * finish the session. The last two close the document and quit Word, and saving uses the name
 * captured in liantoword.
 */
using System;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    public class kangsushu
    {
        private string FileName;
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value, passed by ref for every optional interop argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// pubfun.getpara splits Body into one paragraph per array element. All three fields start
        /// empty.
        /// </summary>
        public string Body,DocumentNumber,SignatureDate; 
        public kangsushu()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word stays hidden, and progress is reported through the progress form instead.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "抗诉书";
            Body = "";
            DocumentNumber = "";
            SignatureDate = "";

        }

        #region   //填充属性
        public string filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }


        //生成word
        public void liantoword()
        {
            this.strFileName = this.filename;
            // The form is stored in the shared pubfun.CurrentProgressForm before the thread
            // starts. This way showjinchengforprint and the ProgressValue updates below refer to
            // the same form.
            pubfun.CurrentProgressForm = new wordop.showjincheng();
            // Turns off the Windows Forms cross-thread check for the whole process. This lets this
            // thread set ProgressValue on a form shown by toshowjindu without an
            // InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread toshowjindu = new System.Threading.Thread
                (new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            toshowjindu.Start();
            // The finally block makes sure the progress thread is aborted even when a Word call
            // throws. On success Abort is reached inside the try and again in the finally.
            try {
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;



            Word.Paragraph objpar;


            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = "示例县人民检察院";
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objpar.Range.Font.Name = "黑体";
            objpar.Range.Font.Size = 18;
            objpar.Format.SpaceAfter = 12;
            objpar.Range.InsertParagraphAfter();

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = "抗诉书";
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objpar.Range.Font.Color = Word.WdColor.wdColorBlack;
            objpar.Range.Font.Name = "黑体";
            objpar.Range.Font.Bold = 2;
            objpar.Range.Font.Size = 22;
            objpar.Range.InsertParagraphAfter();
            // Progress moves to 20 after the heading, 85 after the body loop, and 100 at the end.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = DocumentNumber;
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objpar.Range.Font.Name = "宋体";
            objpar.Range.Font.Size = 12;
            objpar.Range.Font.Bold = 0;
            // A 23-character first-line indent places the document number toward the right.
            objpar.Format.CharacterUnitFirstLineIndent = 23;
            objpar.Range.InsertParagraphAfter();



            String[] s = pubfun.getpara(Body);



            // The loop count comes from pubfun.len, not s.Length. It must not exceed the length of
            // the array returned by getpara, or s[i] throws IndexOutOfRangeException. With a count
            // of 0, no body paragraphs are written.
            int n = pubfun.len;




            for (int i = 0; i < n; i++)
            {
                // Each body part is 14 pt, not bold, with a 2-character first-line indent and no
                // space after.
                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = s[i];
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Range.Font.Bold =0;
                objpar.Format.SpaceAfter = 0;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 85;

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = "此致";
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objpar.Range.Font.Name = "宋体";
            objpar.Range.Font.Size = 14;
            objpar.Format.CharacterUnitFirstLineIndent = 7;
            objpar.Range.InsertParagraphAfter();
            objpar.Format.SpaceAfter = 10;

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = "示例县人民法院";
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objpar.Range.Font.Name = "宋体";
            objpar.Range.Font.Size = 14;
            objpar.Format.CharacterUnitFirstLineIndent = 4;
            objpar.Range.InsertParagraphAfter();
            objpar.Format.SpaceAfter = 10;

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            objpar.Range.Text = "示例县人民检察院";
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objpar.Range.Font.Name = "宋体";
            objpar.Range.Font.Size = 14;
            objpar.Format.CharacterUnitFirstLineIndent = 22;
            objpar.Range.InsertParagraphAfter();
            objpar.Format.SpaceAfter = 10;

            objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
            // SignatureDate uses the same 22-character indent as the line above it, so the two
            // lines align.
            objpar.Range.Text = SignatureDate;
            objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objpar.Range.Font.Name = "宋体";
            objpar.Range.Font.Size = 14;
            objpar.Format.CharacterUnitFirstLineIndent = 22;
            objpar.Range.InsertParagraphAfter();


            pubfun.CurrentProgressForm.ProgressValue = 100;
            toshowjindu.Abort();
            } finally { toshowjindu.Abort(); }
        }

        /// <summary>
        /// Same as in SecurityPlanDocument: prints the active document and waits, because
        /// Background is false.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(
                ref background,
        ref Nothing,
        ref Nothing,
        ref Nothing,
        ref Nothing,
        ref Nothing,
        ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing
         );

        }

        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word.
        /// liantoword must run first.
        /// </summary>
        public void savetofile()
        {
            this.wordDoc.SaveAs(ref strFileName,
                ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing);
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Discards the document without saving and quits Word, which leaves the object unusable.
        /// </summary>
        public void CloseDocument()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        #endregion
    }
}
