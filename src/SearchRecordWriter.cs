/*
 * Writes a search record into a visible Word document as a run of flowing paragraphs. The caller
 * puts one pipe-separated string in Content, and liantoword splits it into SearchItems and sets A4
 * portrait with 2 cm side margins. It then adds a rule line, the institution name and the title,
 * followed by six body paragraphs that place fields 0 to 16 between fixed wording. liantoword also
 * captures the file name into strFileName, so it must run before savetofile. savetofile or
 * CloseWord then closes the document and quits Word.
 */
using System;
using System.Windows;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public  class SearchRecordWriter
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
        /// Field values indexed 0 to 16 by liantoword; the constructor's 17-slot array is replaced
        /// by the split of Content.
        /// </summary>
        public String []SearchItems;
        /// <summary>
        /// Pipe-separated source of SearchItems; empty until the caller sets it.
        /// </summary>
        public String Content;

        /// <summary>
        ///导出搜查笔录
        /// </summary>
        public SearchRecordWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//通过参数设置调用Word模块
            this.filename = "搜查笔录";
            Content = "";
            SearchItems =new string [17];
        }
        //成员方法定义，包括FileName的设置与访问操作
        public String filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword()
        {
            strFileName = this.filename;

            // Every index below assumes the split produced at least 17 fields; with fewer, the
            // first missing index throws.
            SearchItems = pubfun.SplitPipeFields(Content);


            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //将Word调出后宽度、高度，以及左右边距设置为预先批定值，       
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //否则直接存盘，再打开，会变化为调出后的数值


            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;    //设置以2种视图页边距，以查看无效，调出后手动即可调整正常。
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;    //设置为其他纸张页面，需要批定页面的宽高等！！！！！！
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;    //设置竖排 WdOrientation.wdOrientLandscape为横排

            int pageh = (int)wordApp.Selection.PageSetup.PageHeight;        //获取纸张的高度
            int pagew = (int)wordApp.Selection.PageSetup.PageWidth;        //获取纸张的宽度

            // Each paragraph follows the same pattern: add it at the end, set its text and format,
            // then call InsertParagraphAfter to end it.
            Paragraph myparagraph1 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            myparagraph1.Range.Text = "———————————————————";
            myparagraph1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            myparagraph1.Range.Font.Name = "黑体";
            myparagraph1.Range.Font.Size = 24f;
            myparagraph1.Range.Font.Bold = 3;
            myparagraph1.Format.SpaceAfter = 10;
            myparagraph1.Range.InsertParagraphAfter();

            Paragraph myparagraph2 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            myparagraph2.Range.Text = "示例省示例县检察机关";
            myparagraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Only the institution line sets an explicit colour.
            myparagraph2.Range.Font.Color = WdColor.wdColorBlack;
            myparagraph2.Range.Font.Name = "黑体";
            myparagraph2.Range.Font.Bold = 1;
            myparagraph2.Range.Font.Size = 20f;
            myparagraph2.Range.InsertParagraphAfter();

            Paragraph myparagraph3 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            myparagraph3.Range.Text = "搜   查   笔   录";
            myparagraph3.Range.Font.Name = "黑体";
            myparagraph3.Range.Font.Bold = 1;
            myparagraph3.Range.Font.Size = 26f;
            // The title sets a zero first-line indent and no alignment of its own.
            myparagraph3.Format.CharacterUnitFirstLineIndent = 0;
            myparagraph3.Range.InsertParagraphAfter();

            Paragraph myp4 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Fields 0–4 are the year, month and day of the search, then the start and end hours.
            myp4.Range.Text = SearchItems[0] + "年    " + SearchItems[1] + "月    " + SearchItems[2] + "日    " + SearchItems[3] + "时至       " + SearchItems[4] + "时，本院工作";
            myp4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp4.Range.Font.Name = "宋体";
            myp4.Range.Font.Size = 16f;
            myp4.Range.InsertParagraphAfter();

            Paragraph myp5 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Field 5 lists the staff who carried out the search.
            myp5.Range.Text = "人员" + SearchItems[5];
            myp5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp5.Range.Font.Name = "宋体";
            myp5.Range.Font.Size = 16f;           
            myp5.Range.InsertParagraphAfter();

            Paragraph myp6 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Fields 6–8 give the warrant's date, and fields 9–12 fill the parts of its document
            // number.
            myp6.Range.Text = "根据 " + SearchItems[6] + "年 " + SearchItems[7] + "月 " + SearchItems[8] + "日 " + SearchItems[9] + "检" + SearchItems[10] + "搜字[  " + SearchItems[11] + "  ]第 " + SearchItems[12] + " 号";
            myp6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp6.Range.Font.Name = "宋体";
            myp6.Range.Font.Size = 16f;
            myp6.Range.InsertParagraphAfter();

            Paragraph myp7 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Field 13 is the witness and field 14 the place of residence; the sentence continues
            // in the next paragraph.
            myp7.Range.Text = "搜查证，在见证人  " + SearchItems[13] + "  在场时，对居住在  " + SearchItems[14];
            myp7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp7.Range.Font.Name = "宋体";
            myp7.Range.Font.Size = 16f;
            myp7.Range.InsertParagraphAfter();

            Paragraph myp8 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Field 15 names the person whose body and premises were searched.
            myp8.Range.Text = "的  " + SearchItems[15] + "  进行了人身、住所及其他有关地方的搜查。";
            myp8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp8.Range.Font.Name = "宋体";
            myp8.Range.Font.Size = 16f;
            myp8.Range.InsertParagraphAfter();

            Paragraph myp9 = (Paragraph)wordDoc.Paragraphs.Add(ref Nothing);
            // Field 16 is the free-text summary, the only body paragraph with a two-character
            // first-line indent.
            myp9.Range.Text = "搜查的简要情况：" + SearchItems[16];
            myp9.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            myp9.Range.Font.Name = "宋体";
            myp9.Range.Font.Size = 16f;
            myp9.Range.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
            myp9.Range.InsertParagraphAfter();
            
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
