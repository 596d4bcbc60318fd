/*
 * Builds an interrogation-style inquiry record as a Word document through COM automation, then
 * prints, saves or discards it. The constructor starts a hidden Word instance holding one blank
 * document. liantoword fills that document from three caller-set strings: it splits FirstRawText
 * and SecondRawText into fields with pubfun.SplitPipeFields and splits RawText into body
 * paragraphs with pubfun.getpara. Meanwhile pubfun.showjinchengforprint runs on a second thread
 * and pubfun.CurrentProgressForm.ProgressValue is stepped from 15 to 100. Callers set the text
 * fields, call liantoword, may call printfile, then finish with savetofile or quit, each of which
 * closes the document and quits Word.
 */
using System;
using System.Drawing;
using Microsoft.Office.Interop.Word;
using word = Microsoft.Office.Interop.Word;
using System.Reflection;


using System.Threading;
using System.Windows.Forms;


namespace wordop
{
    public class InquiryRecordWriter
    {
        //申明参数
        private string FileName;
        /// <summary>
        /// Copy of filename taken when liantoword starts; it is typed object because SaveAs takes
        /// it by reference.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM argument, so Word
        /// applies its own default for each one.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Both arrays are replaced wholesale by SplitPipeFields, so the initial size of 20 does
        /// not limit the field count. liantoword reads nr1[0] to nr1[7] and nr2[0] to nr2[6], so
        /// shorter input ends in an IndexOutOfRangeException.
        /// </summary>
        string[] nr1 = new string[20];
        string[] nr2 = new string[20];
        /// <summary>
        /// Header fields: time parts, place and the two staff names. This and the next two fields
        /// must be set before liantoword runs.
        /// </summary>
        public string FirstRawText;
        public string SecondRawText;
        /// <summary>
        /// Main record body, which liantoword splits into paragraphs.
        /// </summary>
        public string RawText;

        public  InquiryRecordWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Each instance owns its own hidden Word process, which keeps running until savetofile
            // or quit calls Quit.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default output name, used only if it is still set when liantoword copies it into
            // strFileName.
            filename = "test";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
             

        //在word中加载笔录信息，写入生成的notepad变量，起史询问笔录写入
        public void liantoword()
        {
            // Snapshot taken here: setting filename after this call does not change where
            // savetofile writes.
            strFileName = filename;

            //进程条
            pubfun.CurrentProgressForm = new showjincheng();//实例化进程条函数
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this thread drives Word; the
            // finally block below ends that thread even when a Word call or an index lookup
            // throws.
            System.Threading.Thread showjc = new System.Threading.Thread(pubfun.showjinchengforprint);
            showjc.Start();
            try {

            //获取所有笔录内容
            nr1 = pubfun.SplitPipeFields(FirstRawText);
            // Progress steps 15, 30, 40, 50, 60, 75 and 100 mark how far the document has been
            // built.
            pubfun.CurrentProgressForm.ProgressValue = 15;
            nr2 = pubfun.SplitPipeFields(SecondRawText);
            pubfun.CurrentProgressForm.ProgressValue = 30;
            //设置页面
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int ghight = (int)wordApp.Selection.PageSetup.PageHeight;//获取纸张高度
            int gwidth = (int)wordApp.Selection.PageSetup.PageWidth;
            //写标题
            Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "青 禾 市 南 湖 区 示 例 机 关";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 14;
            p1.Range.InsertParagraphAfter();
            Paragraph p11 = wordDoc.Paragraphs.Add(ref Nothing);
            p11.Range.Text = "询  问  笔  录";
            p11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p11.Range.Font.Name = "黑体";
            p11.Range.Font.Size = 26;
            p11.Range.InsertParagraphAfter();
            //第一部分写文件编号信息，时间地点等
            pubfun.CurrentProgressForm.ProgressValue = 40;
            Paragraph p12 = wordDoc.Paragraphs.Add(ref Nothing);
            Range r12 = p12.Range;
            // Fields 0 to 4 fill the year, month, day, hour and minute slots in that order, with
            // two spaces after each label.
            r12.Text = "时间：" + nr1[0] + "年  " + nr1[1] + "月  " + nr1[2] + "日  " + nr1[3] + "时  " + nr1[4] + "分";
            p12.Range.Font.Name = "宋体";
            p12.Range.Font.Size = 16;
            p12.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p12.Range.InsertParagraphAfter();
            Paragraph p13 = wordDoc.Paragraphs.Add(ref Nothing);
            p13.Range.Font.Name = "宋体";
            p13.Range.Font.Size = 14;
            p13.Range.Text = "地点：" + nr1[5];
            p13.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p13.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 50;
            Paragraph p14 = wordDoc.Paragraphs.Add(ref Nothing);
            p14.Range.Font.Name = "宋体";
            p14.Range.Font.Size = 14;
            p14.Range.Text = "检察员：" + nr1[6];
            p14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p14.Range.InsertParagraphAfter();

            Paragraph p15 = wordDoc.Paragraphs.Add(ref Nothing);
            p15.Range.Font.Name = "宋体";
            p15.Range.Font.Size = 14;
            p15.Range.Text = "记录人：" + nr1[7];
            p15.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p15.Range.InsertParagraphAfter();
            //第二个段落，写被询问人情况
            Paragraph p16 = wordDoc.Paragraphs.Add(ref Nothing);
            p16.Range.Font.Name = "宋体";
            p16.Range.Font.Size = 14;
            Range r16 = p16.Range;
            // nr2 fields 0 to 3 share this one line; fields 4, 5 and 6 each get a labelled line of
            // their own below.
            r16.Text = "被询问人：" + nr2[0] + " 性别 " + nr2[1] + " 年龄 " + nr2[2] + " 民族 " + nr2[3];
            p16.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p16.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 60;
            Paragraph p17 = wordDoc.Paragraphs.Add(ref Nothing);
            p17.Range.Font.Name = "宋体";
            p17.Range.Font.Size = 14;
            p17.Range.Text = "工作单位及职业：" + nr2[4];
            p17.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p17.Range.InsertParagraphAfter();
            Paragraph p18 = wordDoc.Paragraphs.Add(ref Nothing);
            p18.Range.Font.Name = "宋体";
            p18.Range.Font.Size = 14;
            p18.Range.Text = "现住址：" + nr2[5];
            p18.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p18.Range.InsertParagraphAfter();
            Paragraph p19 = wordDoc.Paragraphs.Add(ref Nothing);
            p19.Range.Font.Name = "宋体";
            p19.Range.Font.Size = 14;
            p19.Range.Text = "诉讼身份：" + nr2[6];
            p19.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p19.Range.InsertParagraphAfter();

            //主体笔录进行分段写入word
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // The loop count is read from pubfun.len directly after getpara rather than from
            // strnl.Length, and the loop indexes strnl up to that count, so the two calls must
            // stay together in this order.
            string[] strnl = pubfun.getpara(RawText);//获取段数，并分段
            int l = pubfun.len;
            for (int i = 0; i < l; i++)
            {
                Paragraph newPara = wordDoc.Paragraphs.Add(ref Nothing);
                newPara.Range.Font.Name = "宋体";
                newPara.Range.Font.Size = 14;
                newPara.Range.Text = strnl[i];
                newPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                newPara.Range.InsertParagraphAfter();
            }
            // Reached only when every paragraph was written; on an exception the bar stays at its
            // last value and the exception propagates after the finally block.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { showjc.Abort(); }
        }

        //打印文件
        public void printfile()
        {
            // With false, PrintOut does not print in the background, so the call returns only
            // after Word has handled the job and before the caller can close Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            // Uses the name captured by liantoword, so liantoword must run first. Word is quit
            // afterwards, so this instance cannot print or save again.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //关闭word
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //另存为文件和打印文件后执行退出动作
        public void quit()
        {
            //关闭文件
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            // Discards every change without prompting and then quits Word, leaving no file behind.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
                wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
