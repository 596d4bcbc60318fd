/*
 * Builds a detention-extension report as a Word document through Office interop. The constructor
 * starts a visible Word instance with one blank document, and the caller then fills the public
 * text fields. liantoword writes, in order, the approval block, the title, the document number,
 * the body paragraphs and the handler line. printfile, savetofile and quit then work on the same
 * Word instance and document held in the fields. savetofile and quit both close the document and
 * end Word, so either one must be the last call, and savetofile uses the name captured by
 * liantoword.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class ExtendDetentionReport
    {
        String FileName;
        /// <summary>
        /// Held as an object because SaveAs takes its arguments by ref object. It is copied from
        /// filename only inside liantoword, so a name set after that call never reaches savetofile.
        /// </summary>
        object strFileName;
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        /// <summary>
        /// Set to Missing.Value and passed by ref wherever a COM optional argument is left out, so
        /// Word applies its own default for that argument.
        /// </summary>
        object Nothing;
        /// <summary>
        /// The constructor never sets Content or DocumentNumber, so both stay null unless the
        /// caller assigns them before liantoword.
        /// </summary>
        public string ProcuratorChiefOpinion, DeputyLeaderOpinion, BureauChiefOpinion, Handler, HandlerDate, ProcuratorChiefDate, DeputyLeaderDate, BureauChiefDate, ProcuratorChiefSignature, DeputyLeaderSignature, BureauChiefSignature, Content, DocumentNumber;
        public ExtendDetentionReport()
        {
            //调用word，新建文档
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word runs on screen, so the document can be watched while liantoword fills it.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The default name has no folder and no extension, and savetofile hands it to SaveAs
            // unchanged.
            this.filename = "提请延长侦查羁押期限报告";
            this.ProcuratorChiefOpinion = "";
            this.ProcuratorChiefDate = "";
            this.ProcuratorChiefSignature = "";
            this.DeputyLeaderOpinion = "";
            this.DeputyLeaderDate = "";
            this.DeputyLeaderSignature = "";
            this.BureauChiefOpinion = "";
            this.BureauChiefDate = "";
            this.BureauChiefSignature = "";
            this.Handler = "";
            this.HandlerDate = "";
        }

        public String filename
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }
        //在新建的文档中逐个添加内容
        public void liantoword()
        {
            strFileName = filename;
            // float.Parse follows the current culture, so these literals rely on '.' being its
            // decimal separator. CentimetersToPoints multiplies by 72/2.54, so 2 cm becomes about
            // 56.7 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            //左边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2.8"));//左边距
            // These four margins replace the 2 cm left and right values set above. For example,
            // 2.8 cm becomes about 79.4 points and 2.4 cm about 68.0.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2.4"));//右边距
            wordApp.Selection.PageSetup.TopMargin = wordApp.CentimetersToPoints(float.Parse("2.5"));//上边距
            wordApp.Selection.PageSetup.BottomMargin = wordApp.CentimetersToPoints(float.Parse("2.3"));//下边距
            // The casts truncate toward zero, so an A4 page height of about 841.9 points gives
            // 841.
            int h = (int)wordApp.Selection.PageSetup.PageHeight;
            int w = (int)wordApp.Selection.PageSetup.PageWidth;

            Word.Paragraph oPara;//意见
            // Each += below reads the range's text and writes the whole string back with the next
            // piece appended, so the three sign-off groups are joined only by runs of spaces.
            oPara = wordDoc.Paragraphs.Add(ref Nothing);
            oPara.Range.Font.Size = 14;
            oPara.Range.Text = "检察长批示：" + this.ProcuratorChiefOpinion;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                                                " + this.ProcuratorChiefSignature;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                                             " + this.ProcuratorChiefDate;

            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "分管领导意见：" + this.DeputyLeaderOpinion;
            oPara.Range.Text += "                                                " + this.DeputyLeaderSignature;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                                             " + this.DeputyLeaderDate;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "局长意见：" + this.BureauChiefOpinion;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                                                " + this.BureauChiefSignature;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                                             " + this.BureauChiefDate;
            oPara.Range.Font.Size = 14;
            oPara.Range.Text += "                     示例单位";
            oPara.Format.CharacterUnitFirstLineIndent = 2;
            oPara.Range.Font.Name = "宋体";
            // Font name and size are set again after the last append, so they cover the text
            // written up to this point.
            oPara.Range.Font.Size = 14;
            // InsertParagraphAfter closes this paragraph with a mark, so the next Paragraphs.Add
            // puts the title in its own paragraph.
            oPara.Range.InsertParagraphAfter();//换行

            //题目
            Word.Paragraph oPara5;
            oPara5 = wordDoc.Paragraphs.Add(ref Nothing);
            // The title is pushed right by its leading spaces, not by an alignment setting.
            oPara5.Range.Text = "    提请延长侦查羁押期限报告";
            oPara5.Range.Font.Name = "宋体";
            oPara5.Range.Font.Size = 24;
            oPara5.Range.InsertParagraphAfter();//换行
            //文号
            Word.Paragraph oPara6;
            oPara6 = this.wordDoc.Paragraphs.Add(ref Nothing);
            oPara6.Range.Text = this.DocumentNumber;
            oPara6.Range.Font.Name = "宋体";
            oPara6.Range.Font.Size = 12;
            // Right alignment plus 18 points of space after set the number apart from the body.
            oPara6.Format.SpaceAfter = 18;
            oPara6.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            oPara6.Range.InsertParagraphAfter();//换行
            //报告内容
            string[] mystr;
            // The loop count comes from pubfun.len, read right after getpara, not from
            // mystr.Length. It must not exceed the array's length, or mystr[n] throws
            // IndexOutOfRangeException, and a count of zero writes no body paragraph.
            mystr = pubfun.getpara(this.Content);
            int len = pubfun.len;
            for (int n = 0; n < len; n++)
            {
                Word.Paragraph oPara4;
                oPara4 = wordDoc.Paragraphs.Add(ref Nothing);
                oPara4.Range.Text = mystr[n];
                oPara4.Range.Font.Name = "宋体";
                oPara4.Range.Font.Bold = 0;
                oPara4.Range.Font.Size = 14;
                oPara4.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // CharacterUnitFirstLineIndent gives a two-character indent, while FirstLineIndent
                // is measured in points, so its 2 means two points.
                oPara4.Format.CharacterUnitFirstLineIndent = 2;
                oPara4.Format.FirstLineIndent = 2;
                oPara4.Range.InsertParagraphAfter();//换行
            }

            //承办人
            Word.Paragraph oPara7;
            oPara7 = wordDoc.Paragraphs.Add(ref Nothing);
            // The handler name and date share one paragraph, placed by fixed runs of spaces.
            oPara7.Range.Text = "                                      承办人：" + this.Handler;
            oPara7.Range.Text += "                                      " + this.HandlerDate;
            oPara7.Range.Font.Name = "宋体";
            oPara7.Range.Font.Size = 14;
            oPara7.Format.SpaceAfter = 0;
            oPara7.Range.InsertParagraphAfter();//换行
        }

        //打印
        public void printfile()
        {
            // With Background false, PrintOut returns only after Word has finished printing, so a
            // following savetofile or quit does not end Word mid-job.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //用于在liantoword后将文档保存在文件中
        public void savetofile()
        {
            // liantoword must run first, because strFileName is null until then. After Close and
            // Quit, this object's Word fields can no longer be used.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);//关闭新创建的文档
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭word程序         
        }
        //用于只生成不保存文档，自动关闭文档
        public void quit()
        {
            // Closes without saving changes, then ends the Word process.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges discards the generated text. Passing the same option to Quit ends
            // Word without saving any document open in that instance.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);//关闭新创建的文档
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);//关闭word程序         
        }

    }

}
