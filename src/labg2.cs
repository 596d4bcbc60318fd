/*
 * Builds a report in a visible Word instance through COM interop. It opens with an approval block
 * of supervisor and handler opinions with dates, followed by a centred organisation name, a
 * centred title and a centred case-number line, and optionally a signature picture in a borderless
 * text box. The constructor starts Word, opens a blank document and empties the fields. liantoword
 * builds the content and printfile prints it. savetofile or quit closes the document and ends
 * Word, so one of them must come last.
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
    public class labg2
    {
        string FileName;
        /// <summary>
        /// Save path passed to SaveAs. liantoword copies filename into it, fixing the save name at
        /// that call.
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

        public string SupervisorOpinion;
        public string HandlerOpinion;
        public string SupervisorDate;
        public string HandlerDate;
        public string Department;
        public string CaseNumber;

        public string DocumentNumber;
        public string SignatureImagePath;
        public string HandlerName;
        public labg2()
        { 
            //work space
            Nothing=System.Reflection.Missing.Value;

            //打开word
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

            wordApp.Visible=true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name. Change it through filename before liantoword.
            filename = "test";
            SupervisorOpinion = "";
            HandlerOpinion = "";
            SupervisorDate="";
            HandlerDate = "";
            Department = "";
            CaseNumber = "";

            DocumentNumber = "";
            SignatureImagePath = "";
            HandlerName = "";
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
            // The left margin matches the right margin.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));

            // 2 cm becomes about 56.7 points (2 × 72 / 2.54).
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            Int32 pageHeight;
            Int32 pageWidth;
            pageHeight = (Int32)wordApp.Selection.PageSetup.PageHeight;
            pageWidth = (Int32)wordApp.Selection.PageSetup.PageWidth;
            
            //输出标题
            Microsoft.Office.Interop.Word.Paragraph para9 =
            wordDoc.Paragraphs.Add(ref Nothing);
            // The \n characters put each opinion and its date on separate lines, with spaces
            // pushing the date right. The += below rewrites the whole text with the handler part
            // appended.
            para9.Range.Text =
            "主管检察长意见：" + SupervisorOpinion
            + "\n\n                                                   " + SupervisorDate;
            para9.Range.Text +=
            "\n承办人意见：" + HandlerOpinion
            + "\n                                                       " + HandlerDate;

            // Font and left alignment are set after all the text is in, so they cover the whole
            // block.
            para9.Range.Font.Name = "宋体";
            para9.Range.Font.Size = 16;
            para9.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            para9.Range.InsertParagraphAfter();

            
            //输出标题
                MsoTextOrientation texto = default(MsoTextOrientation);

                Microsoft.Office.Interop.Word.Paragraph para7 =
                    wordDoc.Paragraphs.Add(ref Nothing);
                para7.Range.Text = "示例机关";
                para7.Range.Font.Name = "宋体";
                para7.Range.Font.Size = 20;
                para7.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                para7.Range.InsertParagraphAfter();


                // Each block is closed with InsertParagraphAfter so that the next Paragraphs.Add
                // starts a new paragraph.
                Microsoft.Office.Interop.Word.Paragraph para = wordDoc.Paragraphs.Add(ref Nothing);
                para.Range.Text = "侦查终结报告";
                para.Range.Font.Name = "宋体";
                para.Range.Font.Size = 20;
                para.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                para.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
                // For example, Department "A", CaseNumber "7" and DocumentNumber "12" give the
                // leading spaces followed by 示例A立字[7]第12号. The spaces shift the centred text to
                // the right.
                para1.Range.Text = "              示例" + Department + "立字[" + CaseNumber + "]第" + DocumentNumber + "号";
                para1.Range.Font.Name = "宋体";
                para1.Range.Font.Size = 14;
                para1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                para1.Range.InsertParagraphAfter();
                // texto gets its value here because the signature text box below takes it as its
                // text orientation.
                texto = MsoTextOrientation.msoTextOrientationHorizontal;

                //输出检察长签名
                if (SignatureImagePath.Length != 0)
                {
                    // Runs only when SignatureImagePath is non-empty, and the path must not be
                    // null because its Length is read directly. The box is 60 by 30 points at left
                    // 310 and top 75 points. It is sent behind the text so that it does not push
                    // the report's lines aside.
                    Microsoft.Office.Interop.Word.Shape picShape =
                        wordDoc.Shapes.AddTextbox(texto, 310, 75, 60, 30, ref Nothing);
                    picShape.ZOrder(MsoZOrderCmd.msoSendBehindText);
                    // The box's text range is the anchor for the picture below.
                    picShape.Select(ref Nothing);
                    // Clearing and centring the box's text leaves an empty centred paragraph for
                    // the picture. Hiding the outline leaves only the picture visible.
                    picShape.TextFrame.TextRange.Text = "";
                    picShape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    picShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    //输出图片格式文件
                    object LinkToFile = false;
                    // LinkToFile false with SaveWithDocument true embeds a copy of the image, so
                    // the saved document doesn't depend on the file at SignatureImagePath.
                    object SaveWithDocument = true;
                    object Anchor = picShape.TextFrame.TextRange;
                    wordDoc.InlineShapes.AddPicture(SignatureImagePath, ref LinkToFile, ref SaveWithDocument, ref Anchor);
                }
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

            // Closing right after the save loses nothing. Quit then ends Word, and this instance
            // can't be used again.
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
