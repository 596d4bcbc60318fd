/*
 * Builds an arrest-proposal document in a hidden Word instance through COM interop, then prints,
 * saves or discards it. The constructor starts Word and opens one blank document. Callers fill
 * Content, Recipient and SignatureLine, then call liantoword, which sets up the page and appends,
 * in order, the title, the addressee, the body paragraphs, a unit line and the signature line.
 * While it runs, a second thread shows a progress form that liantoword updates through
 * pubfun.CurrentProgressForm. savetofile and quit both shut Word down, so each instance serves one
 * document.
 */
using System;
using System.Threading;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class ArrestProposalWriter
    {
        private string FileName;
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional COM argument the code leaves
        /// unset, so Word uses its own default there.
        /// </summary>
        private object Nothing;
        public string Content;
        public string SignatureLine;
        public string Recipient;

        public ArrestProposalWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            //创建一个Word应用程序                    
            wordApp = new ApplicationClass();
            //将Word 应用程序设置为隐藏，默认为false                    
            wordApp.Visible = false;
            //创建一个新文档                 
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "逮捕犯罪嫌疑人建议书";
            Content = "";
            SignatureLine = "";
            Recipient = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword()
        {
            // The save name is captured only here, so filename must be set before this call;
            // savetofile called before it passes a null strFileName.
            strFileName = this.filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Lets the progress form, which runs on t1, be updated from this thread without the
            // cross-thread InvalidOperationException WinForms raises under a debugger.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // t1 starts before any Word work, so it is running for the whole layout and reaches
            // the same form through pubfun.CurrentProgressForm.
            Thread t1 = new Thread(pubfun.showjinchengforprint);
            t1.Start();
            try
            {
            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 28.35), the unit
            // PageSetup uses for margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            int pageheight, pagewidth;
            pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            string[] temp = pubfun.getpara(Content);
            // Paragraphs.Add with a missing range appends at the document end. Each block sets
            // text, then format, then InsertParagraphAfter, so the next Add starts a paragraph of
            // its own after this text.
            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "逮捕犯罪嫌疑人建议书";
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 24;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 15;  //设置段后间距
            para1.Range.InsertParagraphAfter();
            // Progress moves in fixed steps of 10, 20, 85 and 100, so the body loop is shown as
            // one jump from 20 to 85 however many paragraphs it writes.
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = Recipient+"：";
            para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 14;
            para2.Range.Font.Bold = 0;
            para2.Format.CharacterUnitFirstLineIndent = 0;  //设置首行缩进量           
            para2.Format.SpaceAfter = 0;  //设置段后间距
            para2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The loop bound is pubfun.len, not temp.Length, so temp must hold at least that many
            // entries or temp[i] throws IndexOutOfRangeException.
            int max = pubfun.len;
            for (int i = 0; i < max; i++)
            {
                Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
                para3.Range.Text = temp[i];
                para3.Range.Font.Name = "宋体";
                para3.Range.Font.Bold = 0;
                para3.Range.Font.Size = 14;
                para3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                para3.Format.CharacterUnitFirstLineIndent = 2;
                para3.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 85;

            Paragraph parajc = wordDoc.Paragraphs.Add(ref Nothing);
            parajc.Range.Text = "山阴县人民检察院公诉科";
            parajc.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            parajc.Range.Font.Name = "宋体";
            parajc.Range.Font.Size = 14;
            // As first-line indents, 19.5 and 21 character units push the unit line and the
            // signature line to the right, with the signature starting 1.5 units further in.
            parajc.Format.CharacterUnitFirstLineIndent = 19.5f;
            parajc.Range.InsertParagraphAfter();
            Paragraph parasj = wordDoc.Paragraphs.Add(ref Nothing);
            parasj.Range.Text = SignatureLine;
            parasj.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            parasj.Range.Font.Name = "宋体";
            parasj.Range.Font.Size = 14;
            parasj.Format.CharacterUnitFirstLineIndent = 21;
            parasj.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs whether the layout finishes or throws, so the progress thread is told to
                // stop on every exit path.
                t1.Abort();
            }
        }
        public void printfile()
        {
            // With background false, PrintOut does not return while Word is still printing in the
            // background.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under strFileName, then closes the document and quits Word. After this the
        /// writer's Word objects are gone and the instance cannot be reused.
        /// </summary>
        public void savetofile()
        {
            //SaveAs 指定生成文档的名称
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //关闭文档
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //关闭Word程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        public void quit()
        {
            // doNotSave is passed to both Close and Quit, so Word discards the document without
            // saving or asking.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            //关闭Word程序
            wordApp.Quit(ref doNotSave,ref Nothing,ref Nothing);
        }
    }
}
