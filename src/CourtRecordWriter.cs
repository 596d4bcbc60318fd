/*
 * Fills a visible Word document with a court-appearance record laid out as floating text boxes at
 * fixed positions, not as flowing paragraphs. liantoword splits HearingInfo and DefendantInfo into
 * pipe-separated fields and sets A4 portrait with 2 cm side margins. It then places a header box,
 * a title box, a case-details box and eight defendant/counsel boxes down the page. The file name
 * is copied into strFileName there, so liantoword must run before savetofile. savetofile or
 * CloseWord then closes the document and quits Word.
 */
using System;
using System.Windows;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    public class CourtRecordWriter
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

        private string [] nr1;
        private string [] nr2;
        private string [] nr3;

        /// <summary>
        /// Pipe-separated hearing details; liantoword reads fields 0 to 18, nineteen in all.
        /// </summary>
        public string HearingInfo;
        /// <summary>
        /// Pipe-separated names, read as fields 0 to 15: a defendant and counsel pair for each of
        /// eight boxes.
        /// </summary>
        public string DefendantInfo;
        public string Remarks;

        /// <summary>
        ///导出出庭笔录
        /// </summary>
        public CourtRecordWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word is shown, so the boxes appear as they are added.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//通过参数设置调用Word模块
            this.filename = "test";
            nr1 = new string [18];
            nr2 = new string [20];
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

            // The split arrays replace the ones made in the constructor, and their lengths decide
            // whether the fixed indices used below exist.
            nr1 = pubfun.SplitPipeFields(HearingInfo);
            nr2 = pubfun.SplitPipeFields(DefendantInfo);

            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //将Word调出后宽度、高度，以及左右边距设置为预先批定值，       
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));    //否则直接存盘，再打开，会变化为调出后的数值


            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;    //设置以2种视图页边距，以查看无效，调出后手动即可调整正常。
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;    //设置为其他纸张页面，需要批定页面的宽高等！！！！！！
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;    //设置竖排 WdOrientation.wdOrientLandscape为横排

            int pageh = (int)wordApp.Selection.PageSetup.PageHeight;        //获取纸张的高度
            int pagew = (int)wordApp.Selection.PageSetup.PageWidth;        //获取纸张的宽度

            //要插入的文本框
            Microsoft.Office.Interop.Word.Shape shape1, shape2, shape3, shape4;
            Microsoft.Office.Core.MsoTextOrientation textdict = new Microsoft.Office.Core.MsoTextOrientation();
            textdict = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Positions and sizes are in points: each box starts 60 in and is 480 wide; the header
            // sits at 70 and the title at 120, each 50 high.
            shape1 = wordDoc.Shapes.AddTextbox(textdict, (float)60, (float)70, (float)480, (float)50, ref Nothing);
            // msoSendBehindText puts the box in the layer behind document text; the border is
            // hidden further down.
            shape1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "示例省示例县检察机关";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14f;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = MsoTriState.msoFalse;

            textdict = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            shape2 = wordDoc.Shapes.AddTextbox(textdict, (float)60, (float)120, (float)480, (float)50, ref Nothing);
            shape2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "出 庭 笔 录";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 22f;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = MsoTriState.msoFalse;

            shape3 = wordDoc.Shapes.AddTextbox(textdict, (float)60, (float)180, (float)480, (float)240, ref Nothing);
            shape3.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape3.Select(ref Nothing);
            // p5, p6 and p7 are all the same text range of shape3. Each later step reads the
            // current text and writes it back with the next part appended, so the box holds start
            // time, close time and the remaining details in that order.
            Microsoft.Office.Interop.Word.Range p5=shape3.TextFrame.TextRange;
            // As labelled, fields 0–4 are the start year, month, day, hour and minute, 5–9 the
            // same for the close, and 10–18 the place, audience count, staff, judges, clerk and
            // cause.
            p5.Text = "开庭时间： " + nr1 [0] +" 年 " +nr1 [1] +   " 月 " +nr1[2] +" 日 " +nr1 [3] + " 时 " +nr1 [4] + " 分 ";
            Microsoft.Office.Interop.Word.Range p6=shape3.TextFrame.TextRange;
            string ps=p6.Text;
            p6.Text = ps + "闭（休）庭时间： " + nr1[5] + " 年 " + nr1[6] + " 月 " + nr1[7] + " 日 " + nr1[8] + " 时 " + nr1[9] + " 分 ";              
            Microsoft.Office.Interop.Word.Range p7=shape3.TextFrame.TextRange;
            ps=p7.Text;
            p7.Text =ps+ "地点： " +nr1[10] + " 旁听人数： " + nr1[11] + "\n出庭检查人员： " +nr1[12] + " 记录人： " +
               nr1[13] + "\n审判长： " + nr1[14] + " 审判员： " + nr1[15] + "\n人民陪审员： " + nr1[16] + "书记员： "
               + nr1[17] + "\n案由： " + nr1[18];
            shape3.TextFrame.TextRange.Font.Name = "宋体";
            shape3.TextFrame.TextRange.Font.Size = 16f;
            shape3.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape3.Line.Visible = MsoTriState.msoFalse;


            int j,k,l;
            // Eight boxes, for i = 4 to 11, each 35 points high and stacked without gaps: top l =
            // 400 + 35 × (i − 4), which is 400 for the first box and 645 for the last.
            for (int i = 4; i <=11; i++)
            {
                l = 400 + (35) * (i - 4);
                // j picks the defendant at an even index and k the counsel just after: i = 4 gives
                // nr2[0] and nr2[1], and i = 11 gives nr2[14] and nr2[15].
                j = 2 * (i - 4);

                  k = 1 + 2 * (i - 4);
                shape4 = wordDoc.Shapes.AddTextbox(textdict, (float)60, (float)l, (float)480, (float)35, ref Nothing);
                shape4.ZOrder(MsoZOrderCmd.msoSendBehindText);
                shape4.Select(ref Nothing);
                shape4.TextFrame.TextRange.Text = "被告人： " + nr2 [j]  + "            辩护人： " + nr2 [k];
                shape4.TextFrame.TextRange.Font.Name = "宋体";
                shape4.TextFrame.TextRange.Font.Size = 16f;
                shape4.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                shape4.Line.Visible = MsoTriState.msoFalse;

            }
        }

        public void printfile()
        {
            object background = false;
            // Because Background is false, PrintOut returns only after Word has finished sending
            // the job.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word,
        /// leaving this instance unusable.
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
        /// Discards the document without saving and quits Word; use it instead of savetofile.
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
