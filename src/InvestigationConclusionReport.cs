/*
 * Produces an investigation conclusion report in a visible Word instance, with an approval block
 * written above the title. The constructor starts Word with one blank document and sets the public
 * text fields to empty strings. liantoword applies A4 portrait layout and margins, then writes the
 * approvers' opinions, names and dates as one paragraph. It follows with the title, a spacer, the
 * document number, the body from pubfun.getpara and the handler line. All methods share one Word
 * application and document, so liantoword runs before printfile or savetofile, and savetofile or
 * CloseAndQuit ends the session because both quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace wordop
{
 public class InvestigationConclusionReport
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
        /// liantoword combines the opinion, name and date fields of each approver into one approval
        /// paragraph, in the order chief, deputy leader, director.
        /// </summary>
        public String ProsecutorChiefInstruction, DeputyLeaderOpinion, DirectorOpinion, HandlerName, ProsecutorChiefSignDate, DeputyLeaderSignDate, DirectorSignDate, ProsecutorChiefName, DeputyLeaderName, DirectorName, Department, SectionChief, CaseNumber, Content, DocumentNumber, HandlerSignDate, HandlerOpinion;
        

        public InvestigationConclusionReport()
        {
            // Missing.Value stands for every optional COM argument left to Word's default in the
            // calls of this class.
            this.Nothing = System.Reflection.Missing.Value;
            // This starts a separate, visible Word process that stays open until savetofile or
            // CloseAndQuit calls Quit.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref Nothing, ref this.Nothing);
            // This is the default save name; a caller must set filename before liantoword, which
            // is the only place it is copied for SaveAs.
            this.filename = "test";
            this.ProsecutorChiefInstruction = "";
            this.DeputyLeaderOpinion = "";
            this.DirectorOpinion = "";
            this.HandlerName = "";
            this.ProsecutorChiefSignDate = "";
            this.DirectorSignDate = "";
            this.DeputyLeaderSignDate = "";
            this.Department = "";
            this.SectionChief = "";
            this.CaseNumber = "";
            this.Content = "";
            this.HandlerSignDate = "";
            this.HandlerOpinion = "";
            this.ProsecutorChiefName = "";
            this.DeputyLeaderName = "";
            this.DirectorName = "";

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
            // savetofile saves under this copy, so filename changes made after this point do not
            // affect the save.
            strFileName = this.filename;

            // The 2 cm left margin set here is replaced by the 2.8 cm setting below.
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
            para_dw_1.Range.Font.Name = "宋体";
            para_dw_1.Range.Font.Size = 14;
            // Fixed runs of spaces position the names and dates, so a change to the margins, font
            // or font size moves where they fall on the line.
            para_dw_1.Range.Text = "  检察长批示：" + this.ProsecutorChiefInstruction;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                               " + this.ProsecutorChiefName;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                           " + this.ProsecutorChiefSignDate;
            para_dw_1.Range.Font.Size = 14;

            // The deputy leader's opinion, name and date are appended with the same spacing
            // pattern as the chief's.
            para_dw_1.Range.Text = para_dw_1.Range.Text + "  分管领导意见：" + this.DeputyLeaderOpinion;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                               " + this.DeputyLeaderName;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                           " + this.DeputyLeaderSignDate;
            para_dw_1.Range.Font.Size = 14;

            para_dw_1.Range.Text = para_dw_1.Range.Text + "  局长意见：" + this.DirectorOpinion;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                               " + this.DirectorName;
            para_dw_1.Range.Text = para_dw_1.Range.Text + "                                           " + this.DirectorSignDate;

            // The institution name closes the approval block and stays in the same paragraph.
            para_dw_1.Range.Text += "                          示例县人民检察院";

            // InsertParagraphAfter ends the approval paragraph so that the title starts in a
            // paragraph of its own.
            para_dw_1.Range.InsertParagraphAfter();

            //侦查终结报告
            Word.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
            // The title is set at 24 points, larger than the 14-point text around it.
            para.Range.Text = "              侦查终结报告";
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size = 24;
            para.Range.InsertParagraphAfter();

            // This empty 9-point paragraph adds a small gap between the title and the document
            // number.
            Word.Paragraph  p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text =  "";
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 9;
            p1.Range.InsertParagraphAfter();

            para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Text = "                                     " + this.DocumentNumber;
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size = 14;
            para.Range.InsertParagraphAfter();

            // The loop below reads its count from the shared pubfun.len, so that count must not
            // exceed sArray's length or indexing throws.
            string[] sArray = pubfun.getpara(this.Content );

            int len = pubfun.len;

            for (int i = 0; i < len; i++)
            {
                Word.Paragraph para0= wordDoc.Paragraphs.Add(ref this.Nothing);
                para0.Range.Text = sArray[i];
                
                para0.Range.Font.Name = "宋体";
                para0.Range.Font.Bold = 0;
                para0.Range.Font.Size = 14;
                // Each body paragraph gets a two-character first-line indent and plain 14-point
                // text.
                para0.Format.CharacterUnitFirstLineIndent = 2;
                para0.Range.InsertParagraphAfter();
            }

            //承办人及日期
            Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref this.Nothing);
            // The handler name and sign date are joined in one paragraph; the date follows a fixed
            // space run and ends with a line break.
            para2.Range.Text = "                                        " + "承办人：" + HandlerName;

            para2.Range.Text = para2.Range.Text + "                                       " + HandlerSignDate + "\n";

            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 12;
            para2.Range.InsertParagraphAfter();
        }

        public void printfile()
        {
            object background = false;
            // Background false makes this call wait until Word has finished printing before it
            // returns.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        public void savetofile()
        {
            // SaveAs uses strFileName from liantoword, then Close and Quit end Word, so this must
            // be the last call on the object.
            wordDoc.SaveAs(ref strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        /// <summary>
        /// Closes without saving, so unsaved changes are discarded, then ends the Word process.
        /// </summary>
        public void CloseAndQuit()
        {

            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
 }
}
