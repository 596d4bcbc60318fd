/*
 * Builds an evidence-opinion document for court in a hidden Word instance through COM interop,
 * with the same life cycle as the arrest-review writer: construct, set the text fields, call
 * liantoword, then printfile and either savetofile or quit. liantoword writes, in order, a fixed
 * title, the preamble, a standard request sentence with CaseName inserted, one paragraph per
 * evidence item, the seal line, the closing text, a rule line and a distribution note. A progress
 * display runs on its own thread meanwhile. All methods share the Word application and document
 * fields.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    public class EvidenceOpinionWriter // 提供法庭证据意见书
    {
        #region 私有变量
        private string FileName;
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value so each optional COM argument can be passed by ref as "not
        /// supplied".
        /// </summary>
        private object Nothing;
        #endregion

        #region 公共变量
        /// <summary>
        /// All four start as empty strings in the constructor, so liantoword can run even if none
        /// of them is set.
        /// </summary>
        public string Preamble, CaseName, EvidenceItems, ClosingText;
        #endregion

        #region 构造函数
        public EvidenceOpinionWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "提供法庭证据意见书";
            Preamble = "";
            CaseName = "";
            EvidenceItems = "";
            ClosingText = "";
        }

        #endregion

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            // strFileName is assigned only here, so savetofile depends on liantoword having run
            // first.
            strFileName = filename;
            //打开进程条
            pubfun.CurrentProgressForm = new showjincheng();
            // Cross-thread checks are switched off so this thread can set ProgressValue on the
            // form that pubfun.showjinchengforprint shows on the new thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            th.Start();
            try {
            //纸型按照A4纸的大小设定
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse(2.0.ToString()));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse(2.0.ToString()));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置文本排版为纵向
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int aa = (int)wordApp.Selection.PageSetup.PageHeight;
            int bb = (int)wordApp.Selection.PageSetup.PageWidth;
            //题目
            Paragraph FildName = wordDoc.Paragraphs.Add(ref Nothing);
            FildName.Range.Text = "提供法庭证据意见书";
            FildName.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            FildName.Range.Font.Name = "宋体";
            FildName.Range.Font.Size = 24;
            FildName.Range.Font.Bold = 2;
            FildName.Format.SpaceAfter = 18;
            FildName.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;
            //加入签发人过程内容
            Paragraph str1 = wordDoc.Paragraphs.Add(ref Nothing);
            str1.Range.Text = Preamble;
            str1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str1.Range.Font.Name = "宋体";
            str1.Range.Font.Size = 14;
            str1.Range.Font.Bold = 0;
            str1.Format.SpaceAfter = 0;//段后距
            str1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //加入正文部份----正常情况由用户自己需要哪些部份正文内容
            //加入正文1部份
            Paragraph str2 = wordDoc.Paragraphs.Add(ref Nothing);
            // CaseName is padded with four spaces on each side inside the fixed sentence. For
            // example, a case name X yields "…决定的    X    一案…".
            str2.Range.Text = "本院做出批准逮捕决定的    "+CaseName+"    一案，为公诉环节在法庭上有效地指控犯罪，根据《中华人民共和国刑事诉讼法》第一百四十条第一款的规定，请在继续侦查过程中注意收集以下证据：";
            str2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str2.Range.Font.Name = "宋体";
            str2.Range.Font.Size = 14;
            str2.Format.SpaceAfter = 0; //段后距
            str2.Format.CharacterUnitFirstLineIndent = 2;//首行缩进2字符
            str2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 70;
            //加入正文2部份
            string[] strarray = pubfun.getpara(EvidenceItems);
            int len = pubfun.len;
            for (int i = 0; i < len; i++)
            {
                Paragraph str3 = wordDoc.Paragraphs.Add(ref Nothing);
                str3.Range.Text = strarray[i];
                str3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                str3.Range.Font.Name = "宋体";
                str3.Range.Font.Size = 14;
                str3.Format.SpaceAfter = 0;//段后距
                str3.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //加入院印
            Paragraph str5 = wordDoc.Paragraphs.Add(ref Nothing);
            str5.Range.Text = "院印";
            str5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str5.Range.Font.Name = "宋体";
            str5.Range.Font.Size = 14;
            // 120 points of space before the seal line leaves room above it; the closing text then
            // follows directly with no space before it.
            str5.Format.SpaceBefore = 120;//段前距
            // Indents of 23 and 21 characters place the seal and the closing text toward the right
            // while both paragraphs stay left-aligned.
            str5.Format.CharacterUnitFirstLineIndent = 23;//首行缩进23字符
            str5.Range.InsertParagraphAfter();
            //加入日期
            Paragraph str6 = wordDoc.Paragraphs.Add(ref Nothing);
            str6.Range.Text = ClosingText;
            str6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str6.Range.Font.Name = "宋体";
            str6.Range.Font.Size = 14;
            str6.Format.SpaceBefore = 0;//段前距
            str6.Format.CharacterUnitFirstLineIndent = 21;//首行缩进21字符
            str6.Range.InsertParagraphAfter();
            //加入横线
            Paragraph str7 = wordDoc.Paragraphs.Add(ref Nothing);
            str7.Range.Text = "__________________________________________________________________";
            str7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str7.Range.Font.Name = "宋体";
            str7.Range.Font.Size = 14;
            str7.Format.SpaceBefore = 0;//段前距
            // -12.5 sets a 12.5-character hanging indent rather than a first-line indent, for both
            // the rule line and the note.
            str7.Format.CharacterUnitFirstLineIndent = -12.5f;
            str7.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 90;
            //加入注
            Paragraph str8 = wordDoc.Paragraphs.Add(ref Nothing);
            str8.Range.Text = "注：本意见书一式三份，主送公安机关、侦查监督、公诉部门各一份。";
            str8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str8.Range.Font.Name = "宋体";
            str8.Range.Font.Size = 14;
            str8.Format.SpaceBefore = 0;//段前距
            str8.Format.CharacterUnitFirstLineIndent = -12.5f;
            str8.Range.InsertParagraphAfter();
            // The progress thread is stopped once the last paragraph is in place or a step threw.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { th.Abort(); }
        }
        //直接打印文件
        public void printfile()
        {
            // Background false makes Word print in the foreground, so a savetofile or quit called
            // next does not close the document during printing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存文件
        public void savetofile()
        {
            // Saves to strFileName, then closes the document and quits Word, so this instance
            // cannot build or print again afterwards.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出word
        public void quit()
        {
            // Discards the document and quits Word. Call either this or savetofile, since both end
            // the Word application.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
