/*
 * Builds one fixed-layout Word document in a hidden Word instance. The constructor starts Word and
 * opens a blank document, liantoword appends the heading, title, number line, body paragraphs and
 * date, and then printfile, savetofile or quit finishes the job. All of these share the wordApp
 * and wordDoc created once per object, so each instance drives its own Word process. liantoword
 * has to run first, because savetofile saves under strFileName and only liantoword fills it in.
 * savetofile and quit both close the document and quit Word, so the object cannot be used after
 * either one.
 */
using System;
using Microsoft.Office.Interop.Word;//添加word引用
using System.Windows.Forms;

//应当逮捕意见
namespace wordop
{
    public class ArrestOpinionDocument
    {
        private string FileName;//文件名
        /// <summary>
        /// Object copy of the name that SaveAs takes by ref. It is assigned only in liantoword, so
        /// a later change to filename is not picked up unless liantoword runs again.
        /// </summary>
        private object strFileName;

        ApplicationClass wordApp;
        Document wordDoc;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM argument, so Word uses
        /// its own default for each one.
        /// </summary>
        private object Nothing;

        public string DocumentNumber;//文件文号
        public string Content;
        public string DocumentDate;

        /// <summary>
        /// word操作类构造器，负责添加文档并定义部分文档属性
        /// </summary>
        public ArrestOpinionDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "应当逮捕犯罪嫌疑人意见书";
            DocumentNumber = "";
            Content = "";
            DocumentDate = "";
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

        //主体文件
        public void liantoword()
        {
            strFileName = filename;

            // A new progress form is made on each call and shared through the static
            // pubfun.CurrentProgressForm, which the steps below update.
            pubfun.CurrentProgressForm = new showjincheng();
            //在执行writetoword函数线程也执行jc变量，产生错误，取消跨线程调用检查
            Control.CheckForIllegalCrossThreadCalls = false;


            // The progress display runs on its own thread while this thread builds the document,
            // and the finally block aborts that thread even if a Word call throws.
            System.Threading.Thread tshowjc = new System.Threading.Thread(pubfun.showjinchengforprint);
            tshowjc.Start();
            try
            {

            // Sets 2 cm margins, which is about 56.7 points after conversion.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            // The loop below takes its count from pubfun.len, read after this call, rather than
            // from paras.Length. The two must agree, or indexing paras throws.
            string[] paras = pubfun.getpara(Content);

            // Each block follows the same pattern: add a paragraph at the end, set its text,
            // format its range, then InsertParagraphAfter so the next Paragraphs.Add starts on a
            // new paragraph.
            Paragraph p = wordDoc.Paragraphs.Add(ref Nothing);
            p.Range.Text = "示例省示例县检察机关";
            p.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p.Range.Font.Name = "宋体";
            p.Range.Font.Size = 22;
            p.Format.SpaceAfter = 15;
            p.Range.InsertParagraphAfter();

            Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "应当逮捕犯罪嫌疑人意见书";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = WdColor.wdColorBlack;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Bold = 2;
            p1.Range.Font.Size = 24;
            p1.Range.InsertParagraphAfter();

            // Progress values are fixed steps (20, 30, 90, 100) and do not scale with the number
            // of body paragraphs.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = DocumentNumber;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Bold = 0;
            p2.Range.Font.Size = 12;
            // A 16-character first-line indent pushes the number line toward the right.
            p2.Format.CharacterUnitFirstLineIndent = 16;
            p2.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 30;

            int plen = pubfun.len;
            for (int i = 0; i < plen; i++)
            {
                Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
                p3.Range.Text = paras[i];
                p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                p3.Range.Font.Name = "宋体";
                p3.Range.Font.Size = 14;
                p3.Format.SpaceAfter = 0;
                p3.Format.CharacterUnitFirstLineIndent = 2;
                p3.Range.InsertParagraphAfter();
            }

            pubfun.CurrentProgressForm.ProgressValue = 90;

            Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            p4.Range.Text = DocumentDate;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 14;
            // A 19-character first-line indent places the date near the right side of the page.
            p4.Format.CharacterUnitFirstLineIndent = 19;
            p4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
                tshowjc.Abort();
            }
        }
        /// <summary>
        /// 文档打印函数
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 文档保存函数
        /// </summary>
        public void savetofile()
        {
            // Saves under strFileName, so if liantoword has not run yet the argument is still
            // null.
            wordDoc.SaveAs(ref strFileName,
            ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // Discards the generated content at close, and the same option goes to Quit.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
