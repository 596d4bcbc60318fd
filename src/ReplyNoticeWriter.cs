/*
 * Writes a reply notice to an informant in a hidden Word instance, then prints it, saves it or
 * throws it away. The constructor starts Word and a blank document. liantoword builds the page
 * from UnitName, DocumentNumber, ViolationContent and Date, plus fixed lines. As it does, a second
 * thread runs the shared progress routine, which this method only moves to 20 and then 100.
 * printfile, savetofile and CloseAndQuit act on the same document, and the last two both quit
 * Word.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using myword = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance keeps one Word process and one document; liantoword appends without clearing,
    /// so repeated calls stack copies of the notice.
    /// </summary>
    public class ReplyNoticeWriter
    {
        private string FileName;
        /// <summary>
        /// Copied from filename when liantoword begins; SaveAs reads it by ref as an object, and it
        /// is null before then.
        /// </summary>
        private object strFileName;
        private myword.ApplicationClass wordApp = null;
        private myword.Document wordDoc = null;
        private myword.Selection MySelection;
        private myword.Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref for optional COM parameters so that Word uses its defaults.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Inputs read by liantoword. Each starts as an empty string; an empty UnitName leaves the
        /// first heading with only its fixed prefix.
        /// </summary>
        public string UnitName, DocumentNumber, ViolationContent, Date;
        //构造函数
        public ReplyNoticeWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Opens a Word process with no visible window, which runs until savetofile or
            // CloseAndQuit quits it.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            UnitName = "";
            DocumentNumber="";ViolationContent="";Date="";
            // Set the full path here before liantoword, since that method captures the value that
            // SaveAs later uses.
            filename = "答复举报人通知书";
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
            // The flag is static, so the cross-thread check stays off for every control in the
            // process once this runs.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Progress is shown by a routine on its own thread, while this thread drives Word and
            // sets ProgressValue on the shared form.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            try {
            // 2 cm becomes about 56.7 points (2 × 72 / 2.54) for the margin.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((Single.Parse("2")));     //左 
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((Single.Parse("2")));    //右          
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = myword.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = myword.WdOrientation.wdOrientPortrait;
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //write--------
            myword.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "示例省" + UnitName;
            p1.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = myword.WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 16.0f;
            p1.Range.Font.Bold = 1;
            p1.Format.SpaceAfter = 6f;
            p1.Range.InsertParagraphAfter();
            myword.Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = "答  复  举  报  人  通  知  书";
            p2.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphCenter;
            p2.Range.Font.Color = myword.WdColor.wdColorBlack;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Size = 16.0f;
            p2.Range.Font.Bold = 1;
            p2.Format.SpaceAfter = 6f;
            p2.Range.InsertParagraphAfter();
            //write--------
            wordApp.Selection.ParagraphFormat.LineSpacing = 1f;
            myword.Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Text = DocumentNumber;
            p3.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphRight;
            p3.Range.Font.Color = myword.WdColor.wdColorBlack;
            p3.Range.Font.Name = "宋体";
            p3.Range.Font.Size = 12.0f;
            // Only the document number is bold among the body lines; the paragraphs after it set
            // Bold back to 0 because a new paragraph can inherit the previous one's formatting.
            p3.Range.Font.Bold = 1;
            p3.Format.SpaceAfter = 6f;   
            p3.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1f;
            myword.Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            // The leading spaces indent this fixed line, in place of a
            // CharacterUnitFirstLineIndent setting.
            p4.Range.Text = "    你（单位）的举报材料已收到，经审查：";
            p4.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.Font.Color = myword.WdColor.wdColorBlack;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 12.0f;
            p4.Range.Font.Bold = 0;
            p4.Format.SpaceAfter = 6f;
            p4.Range.InsertParagraphAfter();
            // ViolationContent goes straight to getpara with no field split, and the lines are
            // written untrimmed. The loop count is pubfun.len, so anv needs at least that many
            // entries.
            string[] anv=pubfun.getpara(ViolationContent);
            int llen = pubfun.len;
            for(int i=0;i<llen;i++)
            {
                myword.Paragraph p;
                p = wordDoc.Paragraphs.Add(ref Nothing);
                p.Range.Text = anv[i];
                p.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
                p.Range.Font.Name = "宋体";
                p.Range.Font.Bold = 0;
                p.Range.Font.Size = 12.0f;
                p.Format.SpaceAfter = 0f;
                p.Format.CharacterUnitFirstLineIndent = 2f;
                p.Range.InsertParagraphAfter();
            }
            wordApp.Selection.ParagraphFormat.LineSpacing = 1f;
            myword.Paragraph p5 = wordDoc.Paragraphs.Add(ref Nothing);
            p5.Range.Text = "特此通知";
            p5.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p5.Range.Font.Color = myword.WdColor.wdColorBlack;
            p5.Range.Font.Name = "宋体";
            p5.Range.Font.Size = 12.0f;
            p5.Range.Font.Bold = 0;
            p5.Format.SpaceAfter = 6f;   
            p5.Range.InsertParagraphAfter();
            wordApp.Selection.ParagraphFormat.LineSpacing = 1f;
            myword.Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            // The run of spaces pushes the date toward the right margin while the paragraph itself
            // stays left-aligned.
            p6.Range.Text = "                                                    " + Date;
            p6.Range.ParagraphFormat.Alignment = myword.WdParagraphAlignment.wdAlignParagraphLeft;
            p6.Range.Font.Color = myword.WdColor.wdColorBlack;
            p6.Range.Font.Name = "宋体";
            p6.Range.Font.Size = 12.0f;
            p6.Range.Font.Bold = 0;
            p6.Format.SpaceAfter = 6f;
            p6.Range.InsertParagraphAfter();




            // No milestone is set between 20 and 100, so the shared form jumps straight to 100
            // once all paragraphs are written.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            t.Abort();
            } finally {
                t.Abort();
            }
        }


        //打印
        public void printfile()
        {
            object background = false;
            // With Background false, Word finishes the print job before PrintOut returns, so
            // quitting right after does not interrupt printing.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存word文档到本地
        public void savetofile()
        {
            // The existence check and the delete use the current filename, while SaveAs writes
            // strFileName captured in liantoword. They name the same file unless filename was
            // changed in between, and then any existing file there is removed before Word writes.
            if (System.IO.File.Exists(filename))
                System.IO.File.Delete(filename);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document has just been saved, so a default Close raises nothing; Quit then ends
            // Word, and the instance cannot be used again.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //退出
        public void CloseAndQuit()
        {
            // Drops the document without saving and ends Word; use this or savetofile as the final
            // call, not both.
            object doNotSave = myword.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
