/*
 * Produces one Word notice in a hidden Word instance and follows the same lifecycle as
 * ArrestOpinionDocument. A caller constructs it, fills DocumentNumber, Content and DocumentDate,
 * calls liantoword to lay out the page, and then prints, saves or discards the result. liantoword
 * writes a centered heading and title, a right-aligned number line, the body as separate
 * paragraphs, a fixed signature line and the date, updating the shared progress form as it goes.
 * savetofile depends on strFileName, which is set inside liantoword, and both savetofile and quit
 * end the Word process held in wordApp.
 */
using System;
using Microsoft.Office.Interop.Word;//添加word引用
using System.Windows.Forms;

//纠正违法通知书
namespace wordop
{
    public class CorrectionNotice
    {
        private string FileName;//文件名
        /// <summary>
        /// Filled from filename only when liantoword runs, and read by SaveAs in savetofile.
        /// </summary>
        private object strFileName;

        ApplicationClass wordApp;
        Document wordDoc;
        /// <summary>
        /// Missing.Value passed by ref wherever a Word method has optional parameters, so Word
        /// applies its defaults.
        /// </summary>
        private object Nothing;

        public string DocumentNumber;//文件文号
        public string DocumentDate;//日期
        public string Content;

        /// <summary>
        /// word操作类构造器，负责添加文档并定义部分文档属性
        /// </summary>
        public CorrectionNotice()
        {
            Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own hidden Word process, and only savetofile or quit closes
            // it.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "纠正违法通知书";
            DocumentNumber = "";
            DocumentDate = "";
            Content = "";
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

            // Replaces any earlier progress form held in the static pubfun.CurrentProgressForm
            // with a new one for this run.
            pubfun.CurrentProgressForm = new showjincheng();
            //在执行writetoword函数线程也执行jc变量，产生错误，取消跨线程调用检查
            Control.CheckForIllegalCrossThreadCalls = false;

            // Shows progress on a second thread, which the finally block aborts whether or not
            // generation succeeds.
            System.Threading.Thread tshowjc = new System.Threading.Thread(pubfun.showjinchengforprint);
            tshowjc.Start();
            try
            {

            // Both margins are 2 cm, about 56.7 points once converted.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            // pubfun.len, read after this call, is used as the paragraph count below, so it must
            // not exceed the length of paras.
            string[] paras = pubfun.getpara(Content);
            
            // Pattern for every block: append a paragraph, set its text and format, then insert a
            // paragraph mark so the next Add does not join this text.
            Paragraph p1=wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "示例省示例县检察机关";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Name="宋体";
            p1.Range.Font.Size = 18;
            p1.Format.SpaceAfter = 26;
            p1.Range.InsertParagraphAfter();

            Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = "纠 正 违 法 通 知 书";
            p2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p2.Range.Font.Color = WdColor.wdColorBlack;
            p2.Range.Font.Name = "宋体";
            p2.Range.Font.Bold = 1;
            p2.Range.Font.Size = 24;
            p2.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 20;

            Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Text = DocumentNumber;
            p3.Range.Font.Name = "宋体";
            p3.Range.Font.Bold = 0;
            p3.Range.Font.Size =12;
            p3.Format.SpaceAfter = 0;
            // Unlike ArrestOpinionDocument, the number line is right-aligned instead of indented.
            p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            p3.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 30;

            Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            // paras[0] is read without a check, so Content must yield at least one paragraph. This
            // first paragraph is written flush left with no first-line indent.
            p4.Range.Text = paras[0].Trim();
            p4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 14;
            p4.Format.FirstLineIndent = 0;
            p4.Range.InsertParagraphAfter();
            int plen = pubfun.len;
            // The rest start at index 1. For example, with pubfun.len = 3, paras[1] and paras[2]
            // follow with a two-character indent. Trim means leading spaces in Content never add
            // to that indent.
            for (int i = 1; i < plen; i++)
            {
                Paragraph p=wordDoc.Paragraphs.Add(ref Nothing);
                p.Range.Text = paras[i].Trim();
                p.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                p.Range.Font.Name = "宋体";
                p.Range.Font.Size = 14;
                p.Format.CharacterUnitFirstLineIndent = 2;
                p.Range.InsertParagraphAfter();
            }

            pubfun.CurrentProgressForm.ProgressValue = 90;

            Paragraph p5 = wordDoc.Paragraphs.Add(ref Nothing);
            // The fixed signature line shares the date's 19-character indent, so the two line up,
            // and SpaceAfter 14 separates them.
            p5.Range.Text = "示例县检察机关";
            p5.Range.Font.Name = "宋体";
            p5.Range.Font.Size = 14;
            p5.Format.SpaceAfter = 14;
            p5.Format.CharacterUnitFirstLineIndent = 19;
            p5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p5.Range.InsertParagraphAfter();

            Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            p6.Range.Text = DocumentDate;
            p6.Range.Font.Name = "宋体";
            p6.Range.Font.Size = 14;
            p6.Format.CharacterUnitFirstLineIndent = 19;
            p6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p6.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
                // Runs on both success and exception, so the progress thread never outlives this
                // call.
                tshowjc.Abort();
            }
        }
        /// <summary>
        /// 文档打印函数
        /// </summary>
        public void printfile()
        {
            // false means Word prints in the foreground before returning.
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
            // Saves, closes and quits in one call, so printfile must come before this.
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
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Only the close carries the do-not-save option. Quit gets defaults, and by then this
            // document is already closed.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
