/*
 * Builds a case-file reading record in a hidden Word instance. The constructor starts Word and
 * opens a blank document. liantoword then sets an A4 portrait layout, writes two centred heading
 * paragraphs, and adds one body paragraph for each entry split out of Content. While it works, a
 * second thread runs the progress display shared through pubfun, and liantoword raises the
 * progress value to 20, 50 and 100. printfile, savetofile or CloseWord finishes the job, and
 * savetofile needs liantoword to have run first.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Threading;
using System.Windows.Forms;
namespace wordop
{
    public class CaseFileRecordWriter
    {
        //保存的文件名
        private String FileName;

        //申明几个object类
        private object strFileName;

        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value is passed by reference for each optional Word COM parameter, so Word
        /// applies its defaults.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Raw body text, empty by default; pubfun.getpara splits it into the paragraphs that
        /// liantoword writes.
        /// </summary>
        public string Content;
        /// <summary>
        ///导出阅卷笔录
        /// </summary>
        public CaseFileRecordWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word stays hidden while this record is built, unlike the court and search writers,
            // which show it.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//通过参数设置调用Word模块
            this.filename = "阅卷笔录";

            Content = "";
        }

        //成员方法定义，包括FileName的设置与访问操作
        public String filename
        {
            get { return FileName; }
            set { FileName = value; }
        }



        public void liantoword()
        {
            // The name is captured here, so savetofile uses the filename value from the moment
            // liantoword ran, not any later change.
            strFileName = this.filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // The cross-thread check is switched off so that calls on the progress form from the
            // other thread are not rejected.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread TD = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            TD.Start();
            try
            {

            // CentimetersToPoints(2) gives about 56.7 points, the unit that PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //将Word调出后宽度、高度，以及左右边距设置为预先批定值，       
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //否则直接存盘，再打开，会变化为调出后的数值


            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;    //设置以2种视图页边距，以查看无效，调出后手动即可调整正常。
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;    //设置为其他纸张页面，需要批定页面的宽高等！！！！！！
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;    //设置竖排 WdOrientation.wdOrientLandscape为横排

            int pageh = (int)wordApp.Selection.PageSetup.PageHeight;        //获取纸张的高度
            int pagew = (int)wordApp.Selection.PageSetup.PageWidth;        //获取纸张的宽度

            Paragraph myparagraph = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            myparagraph.Range.Text = "示例县检察机关";
            myparagraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            myparagraph.Range.Font.Name = "黑体";
            myparagraph.Range.Font.Size = 22f;
            myparagraph.Range.Font.Bold = 0;
            myparagraph.Format.SpaceAfter = 5;
            myparagraph.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            Paragraph myparagraph2 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            myparagraph2.Range.Text = "阅 卷 笔 录";
            myparagraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            myparagraph2.Range.Font.Name = "黑体";
            myparagraph2.Range.Font.Bold = 2;
            myparagraph2.Range.Font.Size = 22f;
            myparagraph2.Format.SpaceAfter = 15;
            myparagraph2.Range.InsertParagraphAfter();

            // The loop bound comes from pubfun.len, read right after getpara, not from
            // myp4.Length; an index past the array's end throws, and the finally block still stops
            // the progress thread.
            string[] myp4 = pubfun.getpara(Content);
            pubfun.CurrentProgressForm.ProgressValue = 50;
            int len =pubfun.len;
            for (int i = 0; i < len; i++)
            {
                Paragraph myparagraph3 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
                myparagraph3.Range.Text = myp4[i].Trim();
                // The length test uses the untrimmed entry. An empty entry gets a paragraph with
                // no formatting and no InsertParagraphAfter, while a whitespace-only entry is
                // trimmed to empty text but is still formatted.
                if (myp4[i].Length == 0)
                {
                    continue;
                }
                myparagraph3.Range.Font.Name = "宋体";
                myparagraph3.Range.Font.Bold = 0;
                myparagraph3.Range.Font.Size = 14f;
                myparagraph3.Format.SpaceAfter = 0;
                myparagraph3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                myparagraph3.Format.CharacterUnitFirstLineIndent = 2;
                myparagraph3.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is ended here, also when an exception occurs above.
            }
            finally
            {
                TD.Abort();
            }
        }
        public void printfile()
        {
            object background = false;
            // Because Background is false, PrintOut returns only after Word has finished sending
            // the job; every other option is left to Word's default.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word, so
        /// this instance cannot be used again afterwards.
        /// </summary>
        public void savetofile()
        {
            //调用Word模块的保存方法来保存文件
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //调用Word模块的Close方法来关闭当前文件
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //调用Word模块的Quit方法来关闭应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits Word; use it instead of savetofile, not
        /// after it.
        /// </summary>
        public void CloseWord()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            //调用Word模块的Quit方法来关闭应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
