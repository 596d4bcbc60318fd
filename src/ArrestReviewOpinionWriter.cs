/*
 * Builds an arrest-review opinion in a hidden Word instance through COM interop, then prints it,
 * saves it or discards it. The constructor starts Word and adds one blank document. Callers then
 * fill the public text fields and call liantoword, which lays out every paragraph in a fixed
 * order. After that they call printfile, and then savetofile or quit. While liantoword runs, a
 * progress display runs on a separate thread through pubfun, and a finally block stops it whatever
 * happens. All methods share the Word application and document held in fields, so one instance
 * yields one document.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    public class ArrestReviewOpinionWriter //审查逮捕案件意见书
    {
        #region 私有变量
        private string FileName;
        /// <summary>
        /// Object copy of filename, passed by ref to SaveAs. It is assigned only in liantoword, so
        /// savetofile must come after liantoword.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Started hidden in the constructor. Quit is called on it only by savetofile and quit.
        /// </summary>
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
        /// DocumentNumber and Body start empty in the constructor; the other fields stay null until
        /// the caller sets them.
        /// </summary>
        public string DocumentNumber, Body, Handler, DepartmentHead, DeputyProsecutor, DepartmentOpinion, DeputyOpinion;
        /// <summary>
        /// Index 0 is written under the handler, index 1 under the department head and index 2
        /// under the deputy prosecutor.
        /// </summary>
        public string[] SignatureDates = new string[3];
        #endregion
        #region 构造函数
        public ArrestReviewOpinionWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // Adds the single blank document that every later paragraph is appended to.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "审查逮捕案件意见书";
            DocumentNumber = "";
            Body = "";
        }
        #endregion

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            // Each block below is appended with Paragraphs.Add and closed with
            // InsertParagraphAfter, so the next Add starts a fresh paragraph. The order of the
            // blocks is the order they appear on the page. ProgressValue climbs from 10 to 100
            // along the way.
            strFileName = filename;
            //打开进程条
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is created first and then shown by pubfun.showjinchengforprint on
            // its own thread. Cross-thread checks are switched off so this thread can set
            // ProgressValue on it.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            th.Start();
            try
            {
            //纸型按照A4纸的大小设定
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse(2.8.ToString()));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse(2.4.ToString()));
            wordApp.Selection.PageSetup.TopMargin = wordApp.CentimetersToPoints(float.Parse(2.5.ToString()));
            wordApp.Selection.PageSetup.BottomMargin = wordApp.CentimetersToPoints(float.Parse(2.3.ToString()));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置文本排版为纵向
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // Body is trimmed and then split into paragraphs by pubfun.getpara. The loop below
            // takes its count from pubfun.len, which is read after this call.
            string[] strarray = pubfun.getpara(Body.Trim());

            Paragraph FildName1 = wordDoc.Paragraphs.Add(ref Nothing);
            FildName1.Range.Text = "示例县人民检察院";
            FildName1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            FildName1.Range.Font.Name = "黑体";
            FildName1.Range.Font.Size = 22;
            FildName1.Range.Font.Bold = 0;
            FildName1.Format.SpaceAfter = 0;//段后距
            FildName1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;

            //审查逮捕案件意见书
            Paragraph FildName = wordDoc.Paragraphs.Add(ref Nothing);
            FildName.Range.Text = "审查逮捕案件意见书";
            FildName.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            FildName.Range.Font.Color = WdColor.wdColorBlack;
            FildName.Range.Font.Name = "黑体";
            FildName.Range.Font.Bold = 0;
            FildName.Range.Font.Size = 22;
            FildName.Format.SpaceAfter = 22;
            FildName.Range.InsertParagraphAfter();
            
            Paragraph FildName2 = wordDoc.Paragraphs.Add(ref Nothing);
            FildName2.Range.Text = DocumentNumber;
            FildName2.Range.Font.Name = "楷体_GB2312";
            FildName2.Range.Font.Bold = 0;
            FildName2.Range.Font.Size = 16;
            FildName2.Format.SpaceAfter = 16;
            FildName2.Format.CharacterUnitFirstLineIndent = 16;
            FildName2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            int len = pubfun.len;
            // Each body paragraph is written trimmed, but it is styled from the leading characters
            // of the untrimmed string. tmp holds the first two characters and tmp1 the first
            // three.
            for (int i = 0; i < len; i++)
            {
                Paragraph str3 = wordDoc.Paragraphs.Add(ref Nothing);
                str3.Range.Text = strarray[i].Trim();
                str3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                str3.Range.Font.Size = 16;
                str3.Range.Font.Name = "仿宋_GB2312";
                string tmp = "";
                string tmp1 = "";
                // A string of one or two characters uses only its first character for both
                // prefixes. So a bare "一、" yields "一" and falls to the default case. A leading
                // space also shifts the prefix, so no heading matches.
                if (strarray[i].Length >= 3)
                {
                    if (strarray[i].Length != 0)
                    {
                        tmp = strarray[i].Substring(0, 2).Trim();
                        tmp1 = strarray[i].Substring(0, 3).Trim();
                    }
                }
                else if (strarray[i].Length >= 1)
                {
                    if (strarray[i].Length != 0)
                    {
                        tmp = strarray[i].Substring(0, 1).Trim();
                        tmp1 = strarray[i].Substring(0, 1).Trim();
                    }
                }
                // Top-level headings "一、" to "十、" get 黑体 and an almost-zero first-line indent; any
                // other text gets a two-character indent. For "一、案件来源", tmp is "一、", so the first
                // case applies.
                switch (tmp)
                {
                    case "一、":
                    case "二、":
                    case "三、":
                    case "四、":
                    case "五、":
                    case "六、":
                    case "七、":
                    case "八、":
                    case "九、":
                    case "十、":
                        {
                            str3.Range.Font.Name = "黑体";
                            str3.Format.CharacterUnitFirstLineIndent = 0.01f;
                            break;
                        }
                    default:
                        {
                            str3.Format.CharacterUnitFirstLineIndent = 2;//首行缩进2字符
                            break;
                        }

                }
                // Second-level headings switch to 楷体_GB2312 with a two-character indent. Other
                // text keeps what the first switch chose. For "（一）犯罪事实", tmp is "（一" and takes the
                // default indent of 2. tmp1 is "（一）", so this case sets the font.
                switch (tmp1)
                { 
                    case "（一）":
                    case "（二）":
                    case "（三）":
                    case "（四）":
                    case "（五）":
                    case "（六）":
                    case "（七）":
                    case "（八）":
                    case "（九）":
                    case "（十）":
                        {
                            str3.Range.Font.Name = "楷体_GB2312";
                            str3.Format.CharacterUnitFirstLineIndent = 2;//首行缩进2字符
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                str3.Format.SpaceAfter = 0;//段后距
                str3.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;
            //加入承办人
            Paragraph str5 = wordDoc.Paragraphs.Add(ref Nothing);
            str5.Range.Text = "承办人：" + Handler;
            str5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str5.Range.Font.Name = "仿宋_GB2312";
            str5.Range.Font.Size = 16;
            str5.Format.CharacterUnitFirstLineIndent = 20.5f;
            str5.Range.InsertParagraphAfter();

            Paragraph str6 = wordDoc.Paragraphs.Add(ref Nothing);
            str6.Range.Text = SignatureDates[0];
            str6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str6.Range.Font.Name = "仿宋_GB2312";
            str6.Range.Font.Size = 16;
            str6.Format.CharacterUnitFirstLineIndent = 20;
            str6.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 85;
            //加入部门负责人
            Paragraph str7 = wordDoc.Paragraphs.Add(ref Nothing);
            str7.Range.Text = "部门负责人意见：";
            str7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str7.Range.Font.Name = "仿宋_GB2312";
            str7.Range.Font.Size = 16;
            // A value of -1 sets a one-character hanging indent instead of a first-line indent.
            // The opinion text that follows is indented by one character.
            str7.Format.CharacterUnitFirstLineIndent = -1;
            str7.Range.InsertParagraphAfter();
            Paragraph str8 = wordDoc.Paragraphs.Add(ref Nothing);
            str8.Range.Text = DepartmentOpinion;
            str8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str8.Range.Font.Name = "仿宋_GB2312";
            str8.Range.Font.Size = 16;
            str8.Format.CharacterUnitFirstLineIndent = 1;
            str8.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 90;
            Paragraph str9 = wordDoc.Paragraphs.Add(ref Nothing);
            str9.Range.Text = DepartmentHead;
            str9.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str9.Range.Font.Name = "仿宋_GB2312";
            str9.Range.Font.Size = 16;
            str9.Format.CharacterUnitFirstLineIndent = 20.5f;
            str9.Range.InsertParagraphAfter();
            Paragraph str10 = wordDoc.Paragraphs.Add(ref Nothing);
            str10.Range.Text = SignatureDates[1];
            str10.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str10.Range.Font.Name = "仿宋_GB2312";
            str10.Range.Font.Size = 16;
            // The date lines use 19 characters, slightly less than the 20.5 used for the names
            // above them, so each date starts a little further left.
            str10.Format.CharacterUnitFirstLineIndent = 19;
            str10.Range.InsertParagraphAfter();
            //加入分管领导
            Paragraph str11 = wordDoc.Paragraphs.Add(ref Nothing);
            str11.Range.Text = "分管检察长意见：";
            str11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str11.Range.Font.Name = "仿宋_GB2312";
            str11.Range.Font.Size = 16;
            str11.Format.CharacterUnitFirstLineIndent = -1;
            str11.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 95;
            Paragraph str12 = wordDoc.Paragraphs.Add(ref Nothing);
            str12.Range.Text = DeputyOpinion;
            str12.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str12.Range.Font.Name = "仿宋_GB2312";
            str12.Range.Font.Size = 16;
            str12.Format.CharacterUnitFirstLineIndent = 1;
            str12.Range.InsertParagraphAfter();
            Paragraph str13 = wordDoc.Paragraphs.Add(ref Nothing);
            str13.Range.Text = DeputyProsecutor;
            str13.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str13.Range.Font.Name = "仿宋_GB2312";
            str13.Range.Font.Size = 16;
            str13.Format.CharacterUnitFirstLineIndent = 20.5f;
            str13.Range.InsertParagraphAfter();
            Paragraph str14 = wordDoc.Paragraphs.Add(ref Nothing);
            str14.Range.Text = SignatureDates[2];
            str14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            str14.Range.Font.Name = "仿宋_GB2312";
            str14.Range.Font.Size = 16;
            str14.Format.CharacterUnitFirstLineIndent = 19;
            str14.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Aborting in finally stops the progress display even when a Word call above
                // throws.
                th.Abort();
            }
        }
        //直接打印文件
        public void printfile()
        {
            // Background false asks Word to print in the foreground rather than queueing the job
            // in the background. This matters because savetofile and quit close the document right
            // after. All other print options stay at Word's defaults.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存文件
        public void savetofile()
        {
            // Saves under strFileName, then closes the document and quits Word, so the instance
            // cannot build or print again afterwards.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        //退出word
        public void quit()
        {
            // Closes without saving and quits Word. Call either this or savetofile, since each one
            // ends the Word application.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
