/*
 * Generates a request to suspend an investigation in a visible Word instance. The approval
 * opinions are written first, followed by the title, the document number, the body from
 * pubfun.getpara and the handler line. The constructor opens Word with one blank document and sets
 * a default file name. Callers fill the public fields and call liantoword, then printfile,
 * savetofile or CloseAndQuit, all of which act on the same shared Word application and document.
 * Both savetofile and CloseAndQuit quit Word, so either one ends the object's use.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace wordop
{
    public class SuspensionRequest
    {

        private String FileName;
        private Object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;

        private Object Nothing;

        /// <summary>
        /// liantoword reads the approver opinion, name and date fields into one approval paragraph,
        /// and it splits Content into body paragraphs.
        /// </summary>
        public String  ProsecutorChiefOpinion, DeputyLeaderOpinion,DirectorOpinion, HandlerName, HandlerSignDate,
            ProsecutorChiefSignDate, DeputyLeaderSignDate, DirectorSignDate, ProsecutorChiefName, DeputyLeaderName, DirectorName, Content, DocumentNumber;
        

        public SuspensionRequest()
        {
            // Missing.Value fills each optional COM parameter by ref so that Word uses its
            // defaults.
            this.Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Each instance launches its own visible Word process, which keeps running until Quit
            // is called in savetofile or CloseAndQuit.
            wordApp.Visible = true;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref Nothing, ref this.Nothing);
            // The default save name is the title text written in liantoword, without its leading
            // spaces.
            this.filename = "提请中止侦查报告";
            this.ProsecutorChiefOpinion = "";
            this.ProsecutorChiefSignDate = "";
            this.ProsecutorChiefName = "";
            this.DeputyLeaderOpinion = "";
            this.DeputyLeaderSignDate = "";
            this.DeputyLeaderName = "";
            this.DirectorOpinion = "";
            this.DirectorSignDate = "";
            this.DirectorName = "";
            this.HandlerName = "";
            // Content and DocumentNumber are not initialised here, so they stay null until a
            // caller assigns them before liantoword.
            this.HandlerSignDate = "";
            

        }

        public String filename
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value; //get filename
            }
        }

        public void liantoword()
        {
            // This is the only place strFileName is set, so liantoword must run before savetofile,
            // and later filename changes are ignored by the save.
            strFileName = this.filename;

            // The 2.8 cm value below overrides this 2 cm left margin.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//设置选项宽度

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            
            //设置内页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2.8"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2.4"));
            wordApp.Selection.PageSetup.TopMargin = wordApp.CentimetersToPoints(float.Parse("2.5"));
            wordApp.Selection.PageSetup.BottomMargin = wordApp.CentimetersToPoints(float.Parse("2.3"));

            //审批意见
            Word.Paragraph para_dw_1 = wordDoc.Paragraphs.Add(ref this.Nothing);
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.Text = "检察长批示：" + this.ProsecutorChiefOpinion;
            para_dw_1.Range.Font.Size = 14;
            // The runs of spaces set the horizontal position of the names and dates, so changing
            // the margins or the font size shifts them.
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                                " + this.ProsecutorChiefName;
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                             " + this.ProsecutorChiefSignDate;
            para_dw_1.Range.Font.Size = 14;

            // The deputy leader entries follow the chief's, with the same spacing between opinion,
            // name and date.
            para_dw_1.Range.Text = para_dw_1.Range.Text + "分管领导意见：" + this.DeputyLeaderOpinion;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                                " + this.DeputyLeaderName;
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                             " + this.DeputyLeaderSignDate;
            para_dw_1.Range.Font.Size = 14;

            // The director entries come last among the approvers, before the institution name.
            para_dw_1.Range.Text = para_dw_1.Range.Text + "局长意见：" + this.DirectorOpinion;
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                                " + this.DirectorName;
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                             " + this.DirectorSignDate;
            para_dw_1.Range.Font.Size = 14;

            para_dw_1.Range.Text += "                     示例县人民检察院";
            // The indent, font name and size are applied after all the text is in place, so they
            // cover the complete approval block.
            para_dw_1.Format.CharacterUnitFirstLineIndent = 2;
            para_dw_1.Range.Font.Name = "宋体";
            para_dw_1.Range.Font.Size = 14;
            para_dw_1.Range.InsertParagraphAfter();

            Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // The title is set at 24 points and placed by leading spaces rather than by paragraph
            // alignment.
            para1.Range.Text ="        提请中止侦查报告";
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 24;
            para1.Range.InsertParagraphAfter();

            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // The document number is right-aligned with 18 points of space below it, which
            // separates it from the body.
            para1.Range.Text = this.DocumentNumber;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 12;
            para1.Format.SpaceAfter = 18;
            para1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            para1.Range.InsertParagraphAfter();

            // pubfun.getpara splits Content, and the loop trusts the shared pubfun.len as the
            // entry count, so it must not exceed sArray's length.
            string[] sArray = pubfun.getpara(this.Content);

            int len = pubfun.len;

            for (int i = 0; i < len; i++)
            {
                Word.Paragraph para = wordDoc.Paragraphs.Add(ref this.Nothing);
                para.Range.Text = sArray[i];

                para.Range.Font.Name = "宋体";
                para.Range.Font.Bold = 0;
                para.Range.Font.Size = 14;
                para.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                para.Format.CharacterUnitFirstLineIndent = 2;
                // FirstLineIndent is measured in points while CharacterUnitFirstLineIndent is
                // measured in characters; both are set on each body paragraph.
                para.Format.FirstLineIndent = 2;
                para.Range.InsertParagraphAfter();
            }

            Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref this.Nothing);

            // The handler name and sign date share the closing paragraph, placed by fixed space
            // runs.
            para2.Range.Text = "                                      " + "承办人：" + HandlerName;
            para2.Range.Text = para2.Range.Text + "                                      " + HandlerSignDate;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 14;
            // SpaceAfter 0 keeps any space after this closing paragraph at zero.
            para2.Format.SpaceAfter = 0;
            para2.Range.InsertParagraphAfter();
        }

        public void printfile()
        {
            object background = false;
            // Background false makes PrintOut return only after Word has finished printing the
            // document.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        public void savetofile()
        {
            // This saves under the name copied in liantoword, then closes the document and quits
            // Word, ending this object's use.
            wordDoc.SaveAs(ref strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void CloseAndQuit()
        {

            // wdDoNotSaveChanges discards the generated content before Word quits.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
 }
}
