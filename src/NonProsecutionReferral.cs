/*
 * Builds a non-prosecution referral in a visible Word instance through COM interop. The
 * constructor starts Word, opens a blank document and empties the public fields. The caller fills
 * them and calls liantoword, which writes a centred title, a centred document-number line, the
 * body and the date. printfile can then print it. savetofile (save, close, quit) or quit (close
 * without saving, quit) must end the sequence, since both shut Word down.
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
    public class NonProsecutionReferral
    {
        string FileName;
        /// <summary>
        /// Save path passed to SaveAs. liantoword copies filename into it, so the save name is
        /// fixed at that call.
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

        public string Department;
        public string NonProsecutionNumber;
        public string DocumentNumber;
        public string Body;
        public string Date;
        public NonProsecutionReferral()
        { 
            //work space
            Nothing=System.Reflection.Missing.Value;

            //打开word
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

            wordApp.Visible=true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name, used unless filename is changed before liantoword.
            filename = "移送审查不起诉书";
            Department = "";
            NonProsecutionNumber = "";
            DocumentNumber="";
            Body="";
            Date="";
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

            // Each side margin is 2 cm, about 56.7 points (2 × 72 / 2.54).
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
                
                Microsoft.Office.Interop.Word.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
                // Each block is added, filled, formatted, then closed with InsertParagraphAfter so
                // that the next Paragraphs.Add starts a fresh paragraph.
                para.Range.Text = "移送审查不起诉意见书";
                para.Range.Font.Name = "黑体";
                para.Range.Font.Size = 20;
                para.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                para.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
                // Built from three fields. For example, Department "A", NonProsecutionNumber "7"
                // and DocumentNumber "12" give the leading spaces followed by 示例A移不诉[7]第12号. With
                // centring, those spaces shift the text right of centre.
                para1.Range.Text = "                                 示例" 
                    + Department 
                    + "移不诉["
                    + NonProsecutionNumber
                    +"]第"
                    +DocumentNumber
                    +"号";
                para1.Range.Font.Name="宋体";
                para1.Range.Font.Size = 12;
                para1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                para1.Range.InsertParagraphAfter();
                
                //输出段落
                Microsoft.Office.Interop.Word.Paragraph para2 =
                        wordDoc.Paragraphs.Add(ref Nothing);
                // Body goes in as one block rather than split into paragraphs. Left alignment
                // keeps it from staying centred like the lines above.
                para2.Range.Text = Body;
                para2.Format.CharacterUnitFirstLineIndent = 2;//首行缩进
                para2.Range.Font.Name = "宋体";
                para2.Range.Font.Size = 12;
                para2.Range.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
                para2.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para3 =
                        wordDoc.Paragraphs.Add(ref Nothing);
                para3.Range.Text = Date;
                // A 28-character first-line indent pushes the date well toward the right, while
                // the body above uses only 2.
                para3.Format.CharacterUnitFirstLineIndent = 28;//首行缩进
                para3.Range.Font.Name = "宋体";
                para3.Range.Font.Size = 12;
                para3.Range.InsertParagraphAfter();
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
            // Saves under strFileName in Word's default format, so liantoword must have run first.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Closing right after the save loses nothing. Quit then ends Word, after which this
            // instance can't be used.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Quit word.
        /// </summary>
        public void quit()
        {
            // Closes the document without saving and ends Word.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
