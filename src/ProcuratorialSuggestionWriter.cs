/*
 * Produces a procuratorial suggestion letter in an invisible Word instance, then prints, saves or
 * drops it. The constructor opens Word and a blank document, and liantoword writes the heading,
 * document number, body text, sender and date into it. During that, a separate thread runs the
 * common progress routine, while the method moves the shared progress form through 20, 30, 90 and
 * 100. The other public methods work on that same document. savetofile and CloseAndQuit each shut
 * Word down, so whichever is used must come last.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using myword = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// One Word process and one document belong to each object. liantoword only appends, so running
    /// it twice duplicates the whole letter in the same document.
    /// </summary>
    public class ProcuratorialSuggestionWriter
    {
        private string FileName;
        /// <summary>
        /// This is set from filename at the start of liantoword and is later passed by ref to
        /// SaveAs, which needs an object; before liantoword it is null.
        /// </summary>
        private object strFileName;
        private myword.ApplicationClass wordApp = null;
        private myword.Document wordDoc = null;
        private myword.Selection MySelection;
        private myword.Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, given by ref for every optional COM argument so that Word falls back to
        /// its defaults.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Inputs for liantoword. They are initialised to empty strings, so leaving DocumentNumber
        /// or Date unset produces a blank line rather than an error at that step.
        /// </summary>
        public string DocumentNumber, Date, Content;
        //构造函数
        public ProcuratorialSuggestionWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Launches a Word process that no window shows; it lives until savetofile or
            // CloseAndQuit quits it.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // A name without a directory; set the property before liantoword, because that is when
            // the value is captured for saving.
            filename = "检察建议书";
            DocumentNumber = "";
            Date = "";
            Content = "";
        }

        //设置文件存放本地的绝对路径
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

        //主体
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Being static, this disables the WinForms cross-thread check for the whole process,
            // and nothing here turns it back on.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread, and this method only pushes values to
            // the form held in pubfun.CurrentProgressForm.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            try {
            // 2 cm converts to about 56.7 points (2 × 72 / 2.54), which is the unit the margins
            // are stored in.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((Single.Parse("2")));     //左 
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((Single.Parse("2")));    //右          
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = myword.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = myword.WdOrientation.wdOrientPortrait;
            int pgHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pgWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            //写检察建议书的内容
            string[] anv = pubfun.SplitPipeFields(Content);  //fenkai
            string[] ary = pubfun.getpara(anv[1]);
            //write--------
            myword.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "示例省示例县检察机关";
            p1.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 18.0f;
            p1.Format.SpaceAfter = 26f;   
            p1.Range.InsertParagraphAfter();
            myword.Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = "检  察  建  议  书";
            p2.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p2.Range.Font.Color = myword.WdColor.wdColorBlack;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Bold = 1;
            p2.Range.Font.Size = 24.0f;
            p2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //write--------
            myword.Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Text = DocumentNumber;
            p3.Range.Font.Name = "宋体";
            // Turns bold off explicitly, since the paragraph that follows the bold title can
            // inherit it.
            p3.Range.Font.Bold = 0;
            p3.Range.Font.Size = 12.0f;
            p3.Format.SpaceAfter = 0f;  
            p3.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphRight;
            p3.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;
            myword.Paragraph p4;
            p4 = wordDoc.Paragraphs.Add(ref Nothing);
            p4.Range.Text = anv[0].Trim();
            p4.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 14.0f;
            // FirstLineIndent is in points, so 0 means no first-line indent at all, unlike the
            // character-unit indents used for the body.
            p4.Format.FirstLineIndent = 0f;
            p4.Range.InsertParagraphAfter();
            // The loop runs pubfun.len times as read after getpara, so ary needs at least that
            // many elements; a value of 0 skips the body entirely.
            int llen = pubfun.len;
            for (int i = 0; i <llen; i++)
            {
                myword.Paragraph p;
                p = wordDoc.Paragraphs.Add(ref Nothing);
                p.Range.Text = ary[i].Trim();
                p.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
                p.Range.Font.Name = "宋体";
                p.Range.Font.Size = 14.0f;
                // Two character units of first-line indent on each body paragraph.
                p.Format.CharacterUnitFirstLineIndent = 2f;
                p.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 90;
            //发文机关
            myword.Paragraph p5 = wordDoc.Paragraphs.Add(ref Nothing);
            p5.Range.Text = "示例县检察机关";
            p5.Range.Font.Name = "宋体";
            p5.Range.Font.Size = 14.0f;
            p5.Format.SpaceAfter = 14f;
            // A 19-character first-line indent moves the sender, and the date after it, to the
            // right while keeping left alignment.
            p5.Format.CharacterUnitFirstLineIndent = 19f;
            p5.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p5.Range.InsertParagraphAfter();
            //年月日
            myword.Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            p6.Range.Text = Date;
            p6.Range.Font.Name = "宋体";
            p6.Range.Font.Size =14.0f;
            p6.Format.CharacterUnitFirstLineIndent = 19f;
            p6.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p6.Range.InsertParagraphAfter();
            //结束
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is aborted rather than joined. Any exception above skips this
            // line, and the thread is then aborted in the finally below.
            t.Abort();
            } finally {
                t.Abort();
            }
        }


        //打印
        public void printfile()
        {
            object background = false;
            // Background false makes PrintOut wait until Word has handled the print job, so
            // quitting Word right afterwards does not cut printing short.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存word文档到本地
        public void savetofile()
        {
            // The path used is strFileName, fixed when liantoword ran; a later change to filename
            // does not reach this call.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Since the document has just been saved, a default Close has nothing left to ask
            // about, and Quit then ends the Word process for good.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //退出
        public void CloseAndQuit()
        {
            // Closes without saving. The same option also goes to Quit, so Word is told not to
            // save anything still open as it exits.
            object doNotSave = myword.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
