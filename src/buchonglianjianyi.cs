/*
 * Builds a proposal document in a hidden Word instance. The constructor starts Word invisibly with
 * an empty document, and the caller sets CaseName, Content and Summary. liantoword writes a
 * two-line bold heading, one paragraph per element that pubfun.getpara returns for Content, a
 * fixed signature line and the Summary. While it works, a second thread runs
 * pubfun.showjinchengforprint, and the method sets pubfun.CurrentProgressForm.ProgressValue to 20,
 * 75 and 100 as it goes. printfile prints, savetofile saves and quits Word, and quit closes
 * unsaved; liantoword is needed first because it sets strFileName.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class buchonglianjianyi
    {
        private string FileName;
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        private object Nothing;
 
        /// <summary>
        /// Appended to the text of the first heading line.
        /// </summary>
        public string CaseName;
        public string Content;
        public string Summary;

        public buchonglianjianyi()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word stays invisible here, so the result is only seen through printing or saving.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            this.filename = "补充立案建议" ;
            Content = "";
            Summary = "";
            CaseName = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            strFileName = this.filename;
            // The progress form is assigned before the thread starts, and the thread starts before
            // any Word work, so it runs alongside the layout below.
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thread1 = new System.Threading.Thread(pubfun.showjinchengforprint);
            thread1.Start();
            try {
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            Int32 ysc = (Int32)wordApp.Selection.PageSetup.PageHeight;
            // The first heading line is its own paragraph with 15 points of space after it.
            // InsertParagraphAfter closes it so that the second line starts a new paragraph.
            Int32 ysd = (Int32)wordApp.Selection.PageSetup.PageWidth; Word.Paragraph para0 = wordDoc.Paragraphs.Add(ref Nothing); para0.Range.Text = "关于对" + this.CaseName; para0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; para0.Range.Font.Name = "黑体"; para0.Range.Font.Size = 24;  para0.Range.Font.Bold = 2; para0.Format.SpaceAfter = 15; para0.Range.InsertParagraphAfter(); Word.Paragraph para00 = wordDoc.Paragraphs.Add(ref Nothing); para00.Range.Text = "补充立案的建议";
            para00.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para00.Range.Font.Name = "黑体";
            para00.Range.Font.Size = 24;

            para00.Range.Font.Bold = 2;
            para00.Format.SpaceAfter = 15;
            para00.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The loop takes its count from pubfun.len, read straight after getpara, rather than
            // from strpara.Length. pubfun.len must not exceed the array length, or strpara[i]
            // throws IndexOutOfRangeException.
            string[] strpara = pubfun.getpara(this.Content);
            int nlen = pubfun.len ;
            for (int i = 0; i < nlen; i++)
            {
                // Each element becomes its own left-aligned paragraph with its first line indented
                // by two characters. Bold is cleared explicitly because these paragraphs follow
                // the bold heading.
                Word.Paragraph para_ = wordDoc.Paragraphs.Add(ref Nothing);
                para_.Range.Text = strpara[i];
                para_.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                para_.Range.Font.Name = "宋体";
                para_.Range.Font.Bold = 0;
                para_.Range.Font.Size = 14;
                para_.Format.SpaceAfter = 0;
                para_.Format.CharacterUnitFirstLineIndent = 2;
                para_.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // First-line indents of 20 and 21 character units push these two closing lines to the
            // right while keeping left alignment.
            Word.Paragraph para6 = wordDoc.Paragraphs.Add(ref Nothing); para6.Range.Text = "示例机关示例科"; para6.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; para6.Range.Font.Name = "宋体"; para6.Range.Font.Size = 14;para6.Format.CharacterUnitFirstLineIndent = 20;para6.Range.InsertParagraphAfter();
            Word.Paragraph para8 = wordDoc.Paragraphs.Add(ref Nothing); para8.Range.Text = this.Summary; para8.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; para8.Range.Font.Name = "宋体"; para8.Range.Font.Size = 14; para8.Format.CharacterUnitFirstLineIndent = 21; para8.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Ends the progress thread; if any Word call above throws, the finally below ends it.
            thread1.Abort();
            
            } finally { thread1.Abort(); }
        }

        public void printfile()
        {
            // Passing false for Background makes PrintOut return only after printing is done.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
     
        }
        /// <summary>
        /// Saves to strFileName, then closes the document and quits Word, so printfile must be
        /// called before this.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Discards the document unsaved and ends the hidden Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
