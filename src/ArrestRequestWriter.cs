/*
 * Builds an arrest-request form in a visible Word instance through COM interop. The caller fills
 * the public string fields, then calls liantoword, which lays out the page and appends, in order,
 * an approval block with opinions and dates, optional signature images in floating text boxes, the
 * title, a spacer, the document number, the body and the investigation-department seal line. The
 * constructor sets every field to "" so the Length checks and concatenations in liantoword work on
 * unset fields. printfile, savetofile or quit follow; the last two quit Word, so one instance
 * makes one document.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class ArrestRequestWriter
    {
        private string FileName;
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref in place of each optional COM argument so Word falls back
        /// to its defaults.
        /// </summary>
        private object Nothing;
        public string BureauChiefOpinion;
        public string SectionChiefOpinion;
        public string HandlerOpinion;
        public string BureauChiefSignDate;
        public string SectionChiefSignDate;
        public string HandlerSignDate;
        public string InvestigationDeptSignDate;
        public string BureauChiefSignImagePath;
        public string SectionChiefSignImagePath;
        public string Handler;
        public string Department;
        public string Address;
        public string Number;
        public string Content;
        public string DocumentNumber;
        public ArrestRequestWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            //创建一个Word应用程序                    
            wordApp = new ApplicationClass();
            //将Word 应用程序设置为可见                    
            wordApp.Visible = true;
            //创建一个新文档                 
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name. It only takes effect if it is still set when liantoword copies it
            // into strFileName.
            filename = "test";
            BureauChiefOpinion = "";
            SectionChiefOpinion = "";
            HandlerOpinion = "";
            Address = "";
            SectionChiefSignDate = "";
            BureauChiefSignDate = "";
            HandlerSignDate = "";
            InvestigationDeptSignDate = "";
            BureauChiefSignImagePath = "";
            SectionChiefSignImagePath = "";
            Handler = "";
            Department = "";
            Number = "";
            Content = "";
            DocumentNumber = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword() 
        {
            // savetofile uses strFileName, so filename changes after this line are not seen when
            // saving.
            strFileName = this.filename;
            // 2 cm becomes about 56.7 points through CentimetersToPoints, the unit PageSetup
            // expects.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            int pageheight, pagewidth;
            pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            //新建文本框
            Microsoft.Office.Core.MsoTextOrientation or;
            //审批意见
            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // The approval block is one paragraph built by repeated appends: each opinion line is
            // followed by its date, pushed right with spaces, then a blank line and the
            // procuratorate line. Font and indent are set after the text is in place.
            para1.Range.Text = "\n  局长意见：" + BureauChiefOpinion;
            para1.Range.Text += "\n                                                           " + BureauChiefSignDate + "\n";
            para1.Range.Text += "  科长意见：" + SectionChiefOpinion;
            para1.Range.Text += "\n                                                           " + SectionChiefSignDate + "\n";
            para1.Range.Text += "  承办人意见：" + HandlerOpinion;
            para1.Range.Text += "\n                                                           " + HandlerSignDate + "\n\n";
            para1.Range.Text += "                                   人民检察院";
            para1.Format.CharacterUnitFirstLineIndent = 2f;  //设置首行缩进量
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 12;
            para1.Range.InsertParagraphAfter();
            
            // Signature images go into floating text boxes at fixed page coordinates in points
            // (left 310, top 75, width 60, height 30). They are not measured from the approval
            // text, so changing its spacing or font can put the images beside the wrong lines.
            or = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            Microsoft.Office.Interop.Word.Shape myTextBox;
            // An empty path skips the box entirely. The constructor's "" default makes this the
            // case for an unset field, while a field set to null would throw here.
            if (BureauChiefSignImagePath.Length > 0)
            {
                myTextBox = wordDoc.Shapes.AddTextbox(or, (float)310, (float)75, 60, 30, ref Nothing);
                // Sent behind the text so the image does not hide the opinion and date text it
                // overlaps.
                myTextBox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                // The picture added below is anchored in the box's text, so it lands in the
                // box.
                myTextBox.Select(ref Nothing);
                myTextBox.TextFrame.TextRange.Text = "";  	// 设置文本内容   
                myTextBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // Hides the box border so only the signature image shows.
                myTextBox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // linkToFile false with saveWithDocument true embeds the image, so the saved
                // document does not need the image file to be present.
                object linkToFile = false;
                object saveWithDocument = true;
                object anchor = myTextBox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(BureauChiefSignImagePath, ref linkToFile, ref saveWithDocument, ref anchor);//插入图片
            }
            if (SectionChiefSignImagePath.Length > 0)
            {
                // The second box sits 40 points lower (75 + 40 = 115) with the same left edge and
                // size, one row below the first.
                myTextBox = wordDoc.Shapes.AddTextbox(or, (float)310, (float)75 + 40, 60, 30, ref Nothing);
                myTextBox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                myTextBox.Select(ref Nothing);
                myTextBox.TextFrame.TextRange.Text = "";  	// 设置文本内容   
                myTextBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                myTextBox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                object linkToFile = false;
                object saveWithDocument = true;
                object anchor = myTextBox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(SectionChiefSignImagePath, ref linkToFile, ref saveWithDocument, ref anchor);//插入图片
            }
            // The title comes after the approval block because paragraphs appear in the order of
            // the Add calls.
            Paragraph para22 = wordDoc.Paragraphs.Add(ref Nothing);
            para22.Range.Text = "报请逮捕书";
            para22.Range.Font.Name = "宋体";
            para22.Range.Font.Size = 18;
            para22.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para22.Range.InsertParagraphAfter();

            // An empty 10-point paragraph that only adds vertical space between the title and the
            // document number.
            Paragraph para23 = wordDoc.Paragraphs.Add(ref Nothing);
            para23.Range.Text = "";
            para23.Range.Font.Name = "宋体";
            para23.Range.Font.Size = 10;
            para23.Range.InsertParagraphAfter();

            // Added after para23 in spite of its name; the order of Add calls, not the variable
            // names, fixes the document order.
            Paragraph para21 = wordDoc.Paragraphs.Add(ref Nothing);
            para21.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para21.Range.Text = DocumentNumber;
            para21.Range.Font.Name = "宋体";
            para21.Range.Font.Size = 12;
            // SpaceAfter is in points: 8 points below the number line and, further down, below the
            // body.
            para21.Format.SpaceAfter = 8;
            para21.Range.InsertParagraphAfter();

            Paragraph para25 = wordDoc.Paragraphs.Add(ref Nothing);
            para25.Range.Text = Content;
            para25.Format.CharacterUnitFirstLineIndent = 2f;  //设置首行缩进量
            para25.Range.Font.Name = "宋体";
            para25.Range.Font.Size = 12;
            para25.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para25.Format.SpaceAfter = 8;
            para25.Range.InsertParagraphAfter();

            Paragraph para26 = wordDoc.Paragraphs.Add(ref Nothing);
            // The seal label and the date are pushed right with leading spaces rather than by
            // alignment, so their position depends on the font and size set below.
            para26.Range.Text = "                                         侦查部门（印）";
            para26.Range.Text += "                                        " + InvestigationDeptSignDate + "\n";
            para26.Range.Font.Name = "宋体";
            para26.Range.Font.Size = 12; 
            para26.Range.InsertParagraphAfter();
        }
        public void printfile()
        {
            object background = false;
            // Background false makes PrintOut finish its work before returning to the caller.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves, closes and quits in that order. The document and application objects cannot be
        /// used after this.
        /// </summary>
        public void savetofile()
        {
            //SaveAs 指定生成文档的名称
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //关闭文档
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //关闭Word程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // Closes the document without saving. Quit runs with default arguments, after the only
            // document this instance opened is already closed.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            //关闭Word程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
