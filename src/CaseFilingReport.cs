/*
 * Builds a case-filing report in a visible Word instance through COM interop. The constructor
 * starts Word, opens a blank document and empties every public text field. The caller fills those
 * fields and calls liantoword, which writes the approval block, title, reference number, body
 * paragraphs and handler line. printfile can then print the document. savetofile (save, close,
 * quit) or quit (close without saving, quit) must come last, because both end Word and leave the
 * instance unusable.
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
    public class CaseFilingReport
    {
        string FileName;
        /// <summary>
        /// Save path passed to SaveAs by reference. It is copied from filename only inside
        /// liantoword, so a name set after that call is not used by savetofile.
        /// </summary>
        object strFileName;
        Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        Microsoft.Office.Interop.Word.Document wordDoc;
        /// <summary>
        /// Holds Missing.Value so that optional COM parameters, which must be passed by ref, take
        /// Word's defaults.
        /// </summary>
        object Nothing;
        object location;
        Microsoft.Office.Interop.Word.Selection MySelection;      
        Microsoft.Office.Interop.Word.Range MyRange;



        /// <summary>
        /// Filled by the caller before liantoword. The constructor sets each one to an empty
        /// string, so a field left alone adds nothing to the document.
        /// </summary>
        public string ChiefProsecutorOpinion;
        public string DeputyLeaderOpinion;
        public string BureauChiefOpinion;
        public string HandlerName;
        public string ChiefProsecutorDate;
        public string DeputyLeaderDate;
        public string BureauChiefDate;
        public string HandlerDate;
        public string ChiefProsecutorSignature;
        public string DeputyLeaderSignature;
        public string BureauChiefSignature;
        public string ReferenceNumber;
        public string Body;
        public CaseFilingReport()
        { 
            //work space
            Nothing=System.Reflection.Missing.Value;

            //打开word
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

            wordApp.Visible=true;
            // Four Missing arguments create a blank document from Word's default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name. Change it through filename before liantoword, which copies it
            // into strFileName.
            filename = "test";

            ChiefProsecutorOpinion="";
            DeputyLeaderOpinion="";
            BureauChiefOpinion="";
            HandlerName="";
            ChiefProsecutorDate="";
            BureauChiefDate="";
            DeputyLeaderDate="";
            Body="";
            HandlerDate="";
            ChiefProsecutorSignature="";
            DeputyLeaderSignature="";
            BureauChiefSignature="";
            ReferenceNumber = "";
        }

        //###########################################################
        // 保存的文件名 ###########################################
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }


        /// <summary>
        /// Creat a document in memo.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            // The whole page setup, both margins included, runs every time.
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

                // Approval block. All three opinions, signatures and dates, plus the closing
                // organisation line, go into this one 14-point paragraph with only runs of spaces
                // between them, so changing the margins or font size moves where each signature
                // and date falls.
                Microsoft.Office.Interop.Word.Paragraph para9 = wordDoc.Paragraphs.Add(ref Nothing);

                para9.Range.Font.Size = 14;
                para9.Range.Text = "  检察长批示：" + ChiefProsecutorOpinion;
                para9.Range.Font.Size = 14;
                // Each += reads the paragraph's current text and writes it back with the new piece
                // appended, so the pieces appear in statement order.
                para9.Range.Text += "                                                " + ChiefProsecutorSignature;
                para9.Range.Font.Size = 14;
                para9.Range.Text += "                                             " + ChiefProsecutorDate;

                para9.Range.Font.Size = 14;
                para9.Range.Text += "  分管领导意见：" + DeputyLeaderOpinion;
                para9.Range.Text +=
                    "                                                " + DeputyLeaderSignature;
                para9.Range.Font.Size = 14;
                para9.Range.Text +=
                    "                                             " + DeputyLeaderDate;

                para9.Range.Font.Size = 14;
                para9.Range.Text += "  局长意见：" + BureauChiefOpinion;
                para9.Range.Font.Size = 14;
                para9.Range.Text +=
                    "                                                " + BureauChiefSignature;
                para9.Range.Font.Size = 14;
                para9.Range.Text +=
                    "                                             " + BureauChiefDate;
                para9.Range.Font.Size = 14;
                para9.Range.Text += "                      示例机关";
                // The indent, font name and size are applied after the last append so they cover
                // the complete text.
                para9.Format.CharacterUnitFirstLineIndent = 2;
                para9.Range.Font.Name = "宋体";
                para9.Range.Font.Size = 14;

                // Adding a paragraph mark after the block makes the next Paragraphs.Add start a
                // separate paragraph. Every block below ends the same way.
                para9.Range.InsertParagraphAfter();

                texto = MsoTextOrientation.msoTextOrientationHorizontal;

                Microsoft.Office.Interop.Word.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
                para.Range.Text = "          提请立案报告";
                para.Range.Font.Name = "宋体";
                // The title is 24 points. Its leading spaces, not an alignment setting, decide its
                // position.
                para.Range.Font.Size = 24;

                para.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
                para1.Range.Text = "                               " + ReferenceNumber;
                para1.Range.Font.Name = "宋体";
                para1.Range.Font.Size = 14;

                para1.Range.InsertParagraphAfter();

                //输出段落
                string[] paragraphs;
                // getpara splits Body into strings, and the loop then reads pubfun.len as the
                // count. The getpara call must therefore come first, and len must not exceed the
                // array's length or paragraphs[i] throws.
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
                // The handler's name and date share one paragraph and are pushed right by runs of
                // spaces.
                para8.Range.Text = "                                         承办人：" + HandlerName;
                para8.Range.Text +=
                    "                                        " + HandlerDate;
                para8.Range.Font.Name = "宋体";
                para8.Range.Font.Size = 14;

                para8.Range.InsertParagraphAfter();
        }


        /// <summary>
        /// print out
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Background false makes Word print in the foreground, so the call waits for Word. The
            // remaining arguments keep Word's defaults.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Save the document to file.
        /// </summary>
        public void savetofile()
        {
            // Saves under strFileName in Word's default format, which requires liantoword to have
            // run first.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // The document was just saved, so closing it loses nothing. Quit then ends the Word
            // process.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Quit word.
        /// </summary>
        public void quit()
        {
            // Closes the document without saving changes and ends Word.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            // Discards the generated report. Use this instead of savetofile when the document
            // should not be kept.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
