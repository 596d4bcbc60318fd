/*
 * Builds a case-filing supervision report in a hidden Word instance, using the same construct,
 * liantoword, then print, save or quit sequence as the other two classes. After the heading, title
 * and body paragraphs, liantoword adds three approval blocks, one each for the handler, department
 * head and deputy chief. Each block is a label, an opinion, a name and a date taken from
 * ApprovalDates at index 0, 1 and 2. All methods share wordApp, wordDoc and the Missing
 * placeholder. savetofile relies on strFileName from liantoword, and savetofile or quit ends Word.
 */
using System;
using Microsoft.Office.Interop.Word;//添加word引用
using System.Windows.Forms;

//立案监督报告
namespace wordop
{
    public class lianjiandubg
    {
        private string FileName;//文件名
        /// <summary>
        /// Assigned from filename in liantoword, and it is the path savetofile passes to SaveAs.
        /// </summary>
        private object strFileName;

        ApplicationClass wordApp;
        Document wordDoc;
        /// <summary>
        /// Missing.Value, passed by ref to every optional COM parameter.
        /// </summary>
        private object Nothing;

        public string Content;
        public string HandlerName;
        public string DeptHeadName;
        public string DeputyProcuratorName;
        public string HandlerOpinion;
        public string DeptHeadOpinion;
        public string DeputyProcuratorOpinion;
        /// <summary>
        /// Holds the three approval dates, read at index 0 (handler), 1 (department head) and 2
        /// (deputy chief). The constructor gives these entries no value, so callers are expected to
        /// fill all three before liantoword.
        /// </summary>
        public string[] ApprovalDates=new string[3];
        /// <summary>
        /// word操作类构造器，负责添加文档并定义部分文档属性
        /// </summary>
        public lianjiandubg()
        {
            Nothing = System.Reflection.Missing.Value;
            // Starts a separate hidden Word process for this object, which stays running until
            // savetofile or quit.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "立案监督报告";
            Content = "";
            HandlerName = "";
            DeptHeadName = "";
            DeputyProcuratorName = "";
            HandlerOpinion = "";
            DeptHeadOpinion = "";
            DeputyProcuratorOpinion = "";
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

            // Each run creates a new progress form in the static pubfun.CurrentProgressForm, which
            // later steps set to 20, 65, 75, 88, 95 and 100.
            pubfun.CurrentProgressForm = new showjincheng();
            //在执行writetoword函数线程也执行jc变量，产生错误，取消跨线程调用检查
            Control.CheckForIllegalCrossThreadCalls = false;

            // The progress display runs on another thread while this one writes to Word.
            System.Threading.Thread tshowjc = new System.Threading.Thread(pubfun.showjinchengforprint);
            tshowjc.Start();
            try {

            // Left and right margins of 2 cm, which is about 56.7 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            // The heading and title use a different typeface from the body blocks below.
            Paragraph p = wordDoc.Paragraphs.Add(ref Nothing);
            p.Range.Text = "示例县检察机关";
            p.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p.Range.Font.Name = "黑体";
            p.Range.Font.Size = 18;
            p.Format.SpaceAfter = 12;
            p.Range.InsertParagraphAfter();

            Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "立案监督报告";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            p1.Range.Font.Color = WdColor.wdColorBlack;
            p1.Range.Font.Name = "黑体";
            p1.Range.Font.Bold = 2;
            p1.Range.Font.Size = 22;
            p1.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 20;

            // The body is split after the title is written. The loop count comes from pubfun.len,
            // read after this call, so it must match the number of entries in paras.
            string[] paras = pubfun.getpara(Content);
            int plen = pubfun.len;
            for (int i = 0; i < plen; i++)
            {
                Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
                p3.Range.Text = paras[i];
                p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                p3.Range.Font.Name = "宋体";
                p3.Range.Font.Size = 14;
                p3.Range.Font.Bold = 0;
                p3.Format.CharacterUnitFirstLineIndent = 2;
                p3.Range.InsertParagraphAfter();
                // Unlike the other blocks, spacing is set after the paragraph mark is inserted.
                p3.Format.SpaceAfter = 8;
            }

            pubfun.CurrentProgressForm.ProgressValue = 65;

            // The three opinion labels use a -1 character first-line indent, which sets them one
            // character left of the paragraph's left indent.
            Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            p4.Range.Text = "承办人意见：";
            p4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p4.Range.Font.Name = "宋体";
            p4.Range.Font.Size = 14;
            p4.Format.CharacterUnitFirstLineIndent = -1;
            p4.Range.InsertParagraphAfter();
            p4.Format.SpaceAfter = 10;

            Paragraph p5 = wordDoc.Paragraphs.Add(ref Nothing);
            p5.Range.Text = HandlerOpinion;
            p5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p5.Range.Font.Name = "宋体";
            p5.Range.Font.Size = 14;
            // Opinion text is indented by one character so it sits in from its label.
            p5.Format.CharacterUnitFirstLineIndent = 1;
            p5.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 75;

            Paragraph p6 = wordDoc.Paragraphs.Add(ref Nothing);
            // Only the handler's name carries a label prefix. The department head and deputy chief
            // names below are written bare.
            p6.Range.Text = "承办人："+HandlerName;
            p6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p6.Range.Font.Name = "宋体";
            p6.Range.Font.Size = 14;
            // 23.5 and 23 character indents put the name and date near the right edge, with the
            // name half a character further in than the date.
            p6.Format.CharacterUnitFirstLineIndent = 23.5f;
            p6.Range.InsertParagraphAfter();

            Paragraph p7 = wordDoc.Paragraphs.Add(ref Nothing);
            // First approval date, and the value must be set by the caller.
            p7.Range.Text = ApprovalDates[0];
            p7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p7.Range.Font.Name = "宋体";
            p7.Range.Font.Size = 14;
            p7.Format.CharacterUnitFirstLineIndent = 23;
            p7.Range.InsertParagraphAfter();

            Paragraph p8 = wordDoc.Paragraphs.Add(ref Nothing);
            p8.Range.Text = "部门负责人意见：";
            p8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p8.Range.Font.Name = "宋体";
            p8.Range.Font.Size = 14;
            p8.Format.CharacterUnitFirstLineIndent = -1;
            p8.Range.InsertParagraphAfter();

            Paragraph p9 = wordDoc.Paragraphs.Add(ref Nothing);
            p9.Range.Text = DeptHeadOpinion;
            p9.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p9.Range.Font.Name = "宋体";
            p9.Range.Font.Size = 14;
            p9.Format.CharacterUnitFirstLineIndent = 1;
            p9.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 88;

            Paragraph p10 = wordDoc.Paragraphs.Add(ref Nothing);
            p10.Range.Text = DeptHeadName;
            p10.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p10.Range.Font.Name = "宋体";
            p10.Range.Font.Size = 14;
            // Names in the last two blocks use a 25-character indent, two characters past their
            // dates at 23.
            p10.Format.CharacterUnitFirstLineIndent = 25;
            p10.Range.InsertParagraphAfter();

            Paragraph p11 = wordDoc.Paragraphs.Add(ref Nothing);
            // Second approval date, under the department head block.
            p11.Range.Text = ApprovalDates[1];
            p11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p11.Range.Font.Name = "宋体";
            p11.Range.Font.Size = 14;
            p11.Format.CharacterUnitFirstLineIndent = 23;
            p11.Range.InsertParagraphAfter();

            Paragraph p12 = wordDoc.Paragraphs.Add(ref Nothing);
            p12.Range.Text = "分管检察长意见：";
            p12.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p12.Range.Font.Name = "宋体";
            p12.Range.Font.Size = 14;
            p12.Format.CharacterUnitFirstLineIndent = -1;
            p12.Range.InsertParagraphAfter();

            Paragraph p13 = wordDoc.Paragraphs.Add(ref Nothing);
            p13.Range.Text = DeputyProcuratorOpinion;
            p13.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p13.Range.Font.Name = "宋体";
            p13.Range.Font.Size = 14;
            p13.Format.CharacterUnitFirstLineIndent = 1;
            p13.Range.InsertParagraphAfter();

            Paragraph p14 = wordDoc.Paragraphs.Add(ref Nothing);
            p14.Range.Text = DeputyProcuratorName;
            p14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p14.Range.Font.Name = "宋体";
            p14.Range.Font.Size = 14;
            p14.Format.CharacterUnitFirstLineIndent = 25;
            p14.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 95;

            Paragraph p15 = wordDoc.Paragraphs.Add(ref Nothing);
            // Third approval date, which closes the deputy chief block.
            p15.Range.Text = ApprovalDates[2];
            p15.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            p15.Range.Font.Name = "宋体";
            p15.Range.Font.Size = 14;
            p15.Format.CharacterUnitFirstLineIndent = 23;
            p15.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;

            tshowjc.Abort();
            } finally { tshowjc.Abort(); }
        }
        /// <summary>
        /// 文档打印函数
        /// </summary>
        public void printfile()
        {
            // This prints in the foreground with Word's default printer and options.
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
            // Saves under strFileName, then closes the document and quits Word, so nothing else
            // can be called afterwards.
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
            // This closes without saving and quits.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Closes the document discarding its content, and Quit then runs with default options.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
