/*
 * Builds a notice in a hidden Word instance through COM interop, then prints it, saves it or
 * discards it. The constructor starts Word and opens a blank document. liantoword fills that
 * document from DocumentNumber, Date and Content. While it runs, a second thread runs the shared
 * progress routine, and the method raises the shared progress form's value from 20 to 100.
 * printfile, savetofile and CloseAndQuit then act on the same document. Both savetofile and
 * CloseAndQuit quit Word, so one of them has to be the last call on an instance.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using myword = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document for its whole life, and nothing clears
    /// the document, so a second liantoword call appends the same blocks again below the first set.
    /// </summary>
    public class CorrectionNoticeWriter
    {
        private string FileName;
        /// <summary>
        /// Holds the copy of filename taken when liantoword starts, typed as object because SaveAs
        /// takes its name by ref as object; it stays null until liantoword runs.
        /// </summary>
        private object strFileName;
        private myword.ApplicationClass wordApp = null;
        private myword.Document wordDoc = null;
        private myword.Selection MySelection;
        private myword.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for each optional COM parameter so that Word
        /// applies its own default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// These are the inputs liantoword reads. All of them start empty, so an unset
        /// DocumentNumber or Date gives an empty paragraph.
        /// </summary>
        public string DocumentNumber, Date, Content;
        //构造函数
        public CorrectionNoticeWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Starts a separate Word process and keeps it hidden; only savetofile and CloseAndQuit
            // call Quit on it.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The default is a bare name with no folder. liantoword copies whatever is set here
            // into strFileName, and that copy is what SaveAs uses.
            filename = "纠正违法通知书";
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
            // The switch is static, so this turns the WinForms cross-thread check off for every
            // control in the process, and it stays off after the method returns.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress routine runs on its own thread while this thread makes the slow Word
            // calls; the ProgressValue writes below go to the form shared through
            // pubfun.CurrentProgressForm.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            try
            {
            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 72 / 2.54), the unit
            // PageSetup uses.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((Single.Parse("2")));     //左 
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((Single.Parse("2")));    //右          
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = myword.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = myword.WdOrientation.wdOrientPortrait;
            int pgHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pgWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            //写纠正违法通知书的内容
            string[] ans = pubfun.SplitPipeFields(Content);
            string[] ary = pubfun.getpara(ans[1]);
            //write--------
            myword.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "示例省示例县检察机关";
            p1.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 18.0f;
            p1.Format.SpaceAfter = 26f;
            p1.Range.InsertParagraphAfter();
            myword.Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = "纠 正 违 法 通 知 书";
            p2.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p2.Range.Font.Color = myword.WdColor.wdColorBlack;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Bold = 1;
            p2.Range.Font.Size = 24.0f;
            p2.Range.InsertParagraphAfter();
            // The milestones 20, 30, 90 and 100 follow the heading, the document number, the body
            // and the end.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //write--------
            myword.Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Text = DocumentNumber;
            p3.Range.Font.Name = "宋体";
            // Bold is set back to 0 because a paragraph added after the bold title can carry over
            // its formatting.
            p3.Range.Font.Bold = 0;
            p3.Range.Font.Size = 12.0f;
            p3.Format.SpaceAfter = 0f;
            p3.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphRight;
            p3.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;
            myword.Paragraph p4;
            p4 = wordDoc.Paragraphs.Add(ref Nothing);
            p4.Range.Text = ans[0].Trim();
            p4.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 14.0f;
            p4.Format.CharacterUnitFirstLineIndent = 0.1f;
            p4.Range.InsertParagraphAfter();
            // The loop count is pubfun.len as it stands after getpara, not ary.Length, so ary must
            // hold at least llen entries; when llen is 0, no body paragraph is written.
            int llen=pubfun.len;
            for (int i = 0; i < llen; i++)
            {
                myword.Paragraph p;
                p = wordDoc.Paragraphs.Add(ref Nothing);
                p.Range.Text = ary[i].Trim();
                p.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
                p.Range.Font.Name = "宋体";
                p.Range.Font.Size = 14.0f;
                // Indents the first line of each body paragraph by two character widths, against
                // 0.1 for the opening line above.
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
            // An indent of 19 character units pushes the sender line, and the date below, to the
            // right while the paragraph stays left-aligned.
            p5.Format.CharacterUnitFirstLineIndent = 19f;
            p5.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p5.Range.InsertParagraphAfter();
            //成文日期
            myword.Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            p6.Range.Text = Date;
            p6.Range.Font.Name = "宋体";
            p6.Range.Font.Size = 14.0f;
            p6.Format.CharacterUnitFirstLineIndent = 19f;
            p6.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p6.Range.InsertParagraphAfter();
            //结束
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Abort ends the progress thread, also when anything above throws.
            }
            finally
            {
                t.Abort();
            }
        }


        //打印
        public void printfile()
        {
            // With Background false, PrintOut returns only once Word is done with the print job,
            // so a savetofile or CloseAndQuit that follows does not quit Word mid-print.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存word文档到本地
        public void savetofile()
        {
            // SaveAs writes to strFileName, the path captured when liantoword ran, so changing
            // filename afterwards has no effect here.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so closing it with default options finds no unsaved
            // changes; after Quit this instance has no live Word left to use.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //退出
        public void CloseAndQuit()
        {
            // Discards the document without saving and ends Word. This is the alternative to
            // savetofile, and neither should be followed by any other call.
            object saveChanges = myword.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
