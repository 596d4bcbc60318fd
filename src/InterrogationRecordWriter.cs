/*
 * Builds a formal interrogation record in Word through COM automation, then prints, saves or
 * discards it. A hidden Word instance with one blank document is started per object. liantoword
 * splits the single string RawRecordText into 13 fields with pubfun.SplitPipeFields. It writes the
 * header and the labelled case lines, then splits field 12 into body paragraphs with
 * pubfun.getpara, stepping pubfun.CurrentProgressForm.ProgressValue while
 * pubfun.showjinchengforprint runs on another thread. Callers set RawRecordText, call liantoword,
 * may call printfile, and finish with savetofile or quit, both of which close the document and
 * quit Word.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Drawing;
using word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class InterrogationRecordWriter
    {
        //申明参数
        private string FileName;
        /// <summary>
        /// Set only inside liantoword from filename; savetofile passes it by reference to SaveAs.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;
        object location;
        /// <summary>
        /// Missing.Value, passed by ref wherever Word should use its own default for an optional
        /// argument.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Replaced by the SplitPipeFields result, so its starting size of 15 does not matter.
        /// liantoword reads nr[0] through nr[12], so the input must yield at least 13 fields or an
        /// IndexOutOfRangeException follows.
        /// </summary>
        string[] nr = new string[15];
        /// <summary>
        /// Pipe-separated record: time parts, place, two staff names, suspect, case cause,
        /// transferring unit, procedure, then the body text last.
        /// </summary>
        public string RawRecordText;

        public InterrogationRecordWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Word is started hidden and stays alive until savetofile or quit runs Quit, so each
            // instance should end with one of them.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name, copied into strFileName only when liantoword begins.
            filename = "test";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }


        //在word中加载笔录信息，写入生成的笔录notepad变量
        public void liantoword()
        {
            // Later changes to filename do not reach savetofile, since this is the only place
            // strFileName is set.
            strFileName = filename;

            //进程条
            pubfun.CurrentProgressForm = new showjincheng();//实例化进程条函数
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress form is driven from a second thread; the finally block stops that
            // thread whether the build completes or throws.
            System.Threading.Thread showjc = new System.Threading.Thread(pubfun.showjinchengforprint);
            showjc.Start();
            try {

            //获取所有笔录内容
            nr = pubfun.SplitPipeFields(RawRecordText);
            pubfun.CurrentProgressForm.ProgressValue = 15;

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
            p11.Range.Text = "讯  问  笔  录";
            p11.Range.Font.Name = "黑体";
            // Only the title is bold; every later paragraph, body lines included, sets Bold to 0
            // explicitly so none of them is left bold.
            p11.Range.Font.Bold = 1;
            p11.Range.Font.Size = 26;
            p11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p11.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;

            Paragraph p13 = wordDoc.Paragraphs.Add(ref Nothing);
            p13.Range.Font.Name = "宋体";
            p13.Range.Font.Size = 14;
            p13.Range.Font.Bold = 0;
            Range r13 = p13.Range;
            // nr[0] to nr[4] go into the year, month, day, hour and minute slots in that order.
            r13.Text = "时间：" + nr[0] + "年  " + nr[1] + "月  " + nr[2] + "日  " + nr[3] + "时  " + nr[4] + "分";
            p13.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p13.Range.InsertParagraphAfter();
            Paragraph p14 = wordDoc.Paragraphs.Add(ref Nothing);
            p14.Range.Font.Name = "宋体";
            p14.Range.Font.Size = 14;
            p14.Range.Font.Bold = 0;
            p14.Range.Text = "地点：" + nr[5];
            p14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p14.Range.InsertParagraphAfter();

            Paragraph p15 = wordDoc.Paragraphs.Add(ref Nothing);
            p15.Range.Font.Name = "宋体";
            p15.Range.Font.Size = 14;
            p15.Range.Font.Bold = 0;
            p15.Range.Text = "检察员：" + nr[6];
            p15.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p15.Range.InsertParagraphAfter();

            Paragraph p16 = wordDoc.Paragraphs.Add(ref Nothing);
            p16.Range.Font.Name = "宋体";
            p16.Range.Font.Size = 14;
            p16.Range.Font.Bold = 0;
            p16.Range.Text = "记录人：" + nr[7];
            p16.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p16.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 40;
            Paragraph p17 = wordDoc.Paragraphs.Add(ref Nothing);
            p17.Range.Font.Name = "宋体";
            p17.Range.Font.Size = 14;
            p17.Range.Font.Bold = 0;
            // Fields 8 to 11 each get a labelled line of their own: suspect, case cause,
            // transferring unit and procedure.
            p17.Range.Text = "犯罪嫌疑人：" + nr[8];
            p17.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p17.Range.InsertParagraphAfter();

            Paragraph p18 = wordDoc.Paragraphs.Add(ref Nothing);
            p18.Range.Font.Name = "宋体";
            p18.Range.Font.Size = 14;
            p18.Range.Font.Bold = 0;
            p18.Range.Text = "案由：" + nr[9];
            p18.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p18.Range.InsertParagraphAfter();

            Paragraph p19 = wordDoc.Paragraphs.Add(ref Nothing);
            p19.Range.Font.Name = "宋体";
            p19.Range.Font.Size = 14;
            p19.Range.Font.Bold = 0;
            p19.Range.Text = "移送案件单位：" + nr[10];
            p19.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p19.Range.InsertParagraphAfter();

            Paragraph p110 = wordDoc.Paragraphs.Add(ref Nothing);
            p110.Range.Font.Name = "宋体";
            p110.Range.Font.Size = 14;
            p110.Range.Font.Bold = 0;
            p110.Range.Text = "诉讼程序：" + nr[11];
            p110.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p110.Range.InsertParagraphAfter();
            //主体笔录进行分段写入word
            pubfun.CurrentProgressForm.ProgressValue = 50;
            // The last field carries the whole body, which getpara breaks into paragraphs.
            string ndetail = nr[12];
            string[] strnl = pubfun.getpara(ndetail);//获取段数，并分段
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // The loop bound comes from pubfun.len, read right after getpara, and not from
            // strnl.Length; keep these calls adjacent and in this order.
            int l = pubfun.len;
            for (int i = 0; i < l; i++)
            {
                Paragraph newPara = wordDoc.Paragraphs.Add(ref Nothing);
                newPara.Range.Font.Name = "宋体";
                newPara.Range.Font.Size = 14;
                newPara.Range.Text = strnl[i];
                newPara.Range.Font.Bold = 0;
                newPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                newPara.Range.InsertParagraphAfter();
            }
            // Set only when every body paragraph has been added; an exception skips it and passes
            // on after the finally block.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { showjc.Abort(); }

        }

        //打印文件
        public void printfile()
        {
            // false keeps Word from printing in the background, so PrintOut returns only after
            // Word has taken the job, before any later quit.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            // Relies on liantoword having set strFileName. Afterwards the document is closed and
            // Word quits, so no further calls can use this instance.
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
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Closes the document without saving and then ends the Word process, for when no file
            // should be kept.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
