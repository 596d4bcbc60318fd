/*
 * Builds a report with an approval block in a visible Word instance through COM interop. The
 * constructor starts Word, opens a blank document and empties most public fields. The caller fills
 * them and calls liantoword, which writes the approval block, a 24-point title, a small spacer
 * line, the reference number, the body split into paragraphs and the handler line. printfile
 * prints. savetofile saves, closes and quits Word, while quit closes without saving and quits, so
 * either one ends the instance.
 */
using System;
using Word=Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Drawing;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Functions
    /// </summary>
    public class PreliminaryInquiryReport
    {
        string FileName;
        /// <summary>
        /// Save path passed to SaveAs. It is copied from filename only inside liantoword, so a
        /// later rename has no effect.
        /// </summary>
        object strFileName;
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        Microsoft.Office.Interop.Word.Document wordDoc;
        /// <summary>
        /// Holds Missing.Value so that optional by-ref COM arguments take Word's defaults.
        /// </summary>
        object Nothing;
        object location;
        Microsoft.Office.Interop.Word.Selection MySelection;      
        Microsoft.Office.Interop.Word.Range MyRange;



        public string ChiefProsecutorOpinion;
        public string DeputyLeaderOpinion;
        public string BureauChiefOpinion;
        public string HandlerName;
        public string ChiefProsecutorDate;
        public string DeputyLeaderDate;
        public string BureauChiefDate;
        public string ChiefProsecutorSignature;
        public string DeputyLeaderSignature;
        public string BureauChiefSignature;
        public string Department;
        public string Remark;
        public string DocumentNumber;
        public string Body;
        /// <summary>
        /// The only public field the constructor leaves unset. If the caller doesn't set it, it
        /// stays null, and C# concatenation then adds nothing for it.
        /// </summary>
        public string ReferenceNumber;
        public string HandlerDate;
        public PreliminaryInquiryReport()
        { 
            //work space
            Nothing=System.Reflection.Missing.Value;

            //打开word
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

            wordApp.Visible=true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name. Change it through filename before liantoword.
            filename = "test";

            ChiefProsecutorOpinion="";
            DeputyLeaderOpinion="";
            BureauChiefOpinion="";
            HandlerName="";
            ChiefProsecutorDate="";
            BureauChiefDate="";
            DeputyLeaderDate="";
            Department="";
            Remark="";
            DocumentNumber="";
            Body="";
            HandlerDate="";
            ChiefProsecutorSignature="";
            DeputyLeaderSignature="";
            BureauChiefSignature="";
        }

        //###########################################################
        // 保存的文件名 ###########################################
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }


        //生成报告
        /// <summary>
        /// Creat a document in memo.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            // 2 cm becomes about 56.7 points (2 × 72 / 2.54), the unit PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            Int32 pageHeight;
            Int32 pageWidth;
            pageHeight = (Int32)wordApp.Selection.PageSetup.PageHeight;
            pageWidth = (Int32)wordApp.Selection.PageSetup.PageWidth;
            
            //输出标题
                MsoTextOrientation texto = default(MsoTextOrientation);

                // Approval block. Font name and size are set first. All opinions, signatures,
                // dates and the closing organisation line are then appended into this one
                // paragraph with only runs of spaces between them, so margins and font size decide
                // where each part lands.
                Microsoft.Office.Interop.Word.Paragraph para9 = wordDoc.Paragraphs.Add(ref Nothing);
                para9.Range.Font.Name = "宋体";
                para9.Range.Font.Size = 14;
                para9.Range.Text = "  检察长批示：" + ChiefProsecutorOpinion;
                // Each += reads the paragraph's current text and writes it back extended, keeping
                // the pieces in statement order.
                para9.Range.Text +=
                    "                                               " + ChiefProsecutorSignature;
                para9.Range.Text +=
                    "                                           " + ChiefProsecutorDate;

                para9.Range.Font.Size = 14;
                para9.Range.Text += "  分管领导意见：" + DeputyLeaderOpinion;
                para9.Range.Text +=
                    "                                               " + DeputyLeaderSignature;
                para9.Range.Text +=
                    "                                           " + DeputyLeaderDate;

                para9.Range.Font.Size = 14;
                para9.Range.Text += "  局长意见：" + BureauChiefOpinion;
                para9.Range.Text +=
                    "                                               " + BureauChiefSignature;
                para9.Range.Text +=
                    "                                           " + BureauChiefDate;

                para9.Range.Text += "                          示例机关";

                // The paragraph mark closes the block so that the next Paragraphs.Add starts a new
                // paragraph. Every block below ends the same way.
                para9.Range.InsertParagraphAfter();

                texto = MsoTextOrientation.msoTextOrientationHorizontal;

                Microsoft.Office.Interop.Word.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
                // No alignment is set, so the leading spaces alone position the 24-point title.
                para.Range.Text = "              提请初查报告";
                para.Range.Font.Name = "宋体";
                para.Range.Font.Size = 24;

                para.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
                // Empty 9-point paragraph that leaves a small gap between the title and the
                // reference number.
                para3.Range.Text = "";
                para3.Range.Font.Name = "宋体";
                para3.Range.Font.Size = 9;

                para3.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
                para1.Range.Text = "                                     " + ReferenceNumber;
                para1.Range.Font.Name = "宋体";
                para1.Range.Font.Size = 14;

                para1.Range.InsertParagraphAfter();
                
                //输出段落
                string[] paragraphs;
                // getpara splits Body and the loop reads pubfun.len as the count. getpara must run
                // first, and len must not exceed the array's length or paragraphs[i] throws.
                paragraphs = pubfun.getpara(Body);
                int len = pubfun.len;
                for (int i = 0; i < len; i++)
                {
                    Microsoft.Office.Interop.Word.Paragraph para2 =
                        wordDoc.Paragraphs.Add(ref Nothing);
                    // Each entry becomes its own Word paragraph, so the two-character first-line
                    // indent applies to every one, not just the first.
                    para2.Range.Text = paragraphs[i];
                    para2.Range.Font.Name = "宋体";
                    para2.Range.Font.Bold = 0;
                    para2.Range.Font.Size = 14;

                    para2.Format.CharacterUnitFirstLineIndent = 2;
                    para2.Range.InsertParagraphAfter();
                }

                Microsoft.Office.Interop.Word.Paragraph para8 =
                    wordDoc.Paragraphs.Add(ref Nothing);
                para8.Range.Text = "                                          承办人：" + HandlerName;
                para8.Range.Text +=
                    "                                         " + HandlerDate + "\n";
                para8.Range.Font.Name = "宋体";
                para8.Range.Font.Size = 12;

                para8.Range.InsertParagraphAfter();
        }


        /// <summary>
        /// print out
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Background false prints in the foreground, so the call waits for Word. The remaining
            // arguments keep Word's defaults.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Save the document to file.
        /// </summary>
        public void savetofile()
        {
            // Saves under strFileName in Word's default format, so liantoword must have run first.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // The document was just saved, so closing loses nothing. Quit then ends Word and the
            // instance can't be reused.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Quit word.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges discards the generated report, so this is the exit to use when
            // the report should not be kept.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
