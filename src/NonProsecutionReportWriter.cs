/*
 * Builds a report proposing that a case not be filed, in a visible Word instance through COM
 * interop. The caller fills the public fields and calls liantoword. It first turns the image paths
 * into paths under the application folder, then sets up the page and appends the instruction and
 * opinion block, up to three signature images in floating text boxes, the title, a spacer, the
 * case-number line, the body and the handler line. The constructor sets every field to "" so the
 * Length checks treat unset fields as empty. savetofile or quit then shut Word down, so one
 * instance makes one document.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class NonProsecutionReportWriter
    {
        private string FileName;
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref wherever an optional COM argument is left to Word's
        /// default.
        /// </summary>
        private object Nothing;
        public string ChiefInstruction;
        public string BureauChiefOpinion;
        public string SectionChiefOpinion;
        public string Handler;
        public string ChiefSignDate;
        public string BureauChiefSignDate;
        public string SectionChiefSignDate;
        public string ChiefSignImagePath;
        public string BureauChiefSignImagePath;
        public string SectionChiefSignImagePath;
        public string Department;
        public string CaseNumberPrefix;
        public string Number;
        public string Content;

        public NonProsecutionReportWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            //创建一个Word应用程序                    
            wordApp = new ApplicationClass();
            //将Word 应用程序设置为可见                    
            wordApp.Visible = true;
            //创建一个新文档                 
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name. It is read only when liantoword copies it into strFileName, so a
            // new name must be set before that call.
            filename = "test";
            ChiefInstruction = "";
            BureauChiefOpinion = "";
            SectionChiefOpinion = "";
            Handler = "";
            ChiefSignDate = "";
            SectionChiefSignDate = "";
            BureauChiefSignDate = "";
            Department = "";
            CaseNumberPrefix = "";
            Number = "";
            Content = "";
            ChiefSignImagePath = "";
            BureauChiefSignImagePath = "";
            SectionChiefSignImagePath = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public void liantoword()
        {
            // Captured here for savetofile; without this call first, SaveAs receives a null name.
            strFileName = this.filename;
            // Image paths are taken as relative to the application folder: with StartupPath D and
            // field value s, the field becomes D\s. The field itself is overwritten, so a second
            // liantoword call would prefix D again. Empty fields are left empty so the box checks
            // below still skip them.
            if (ChiefSignImagePath.Length > 0) ChiefSignImagePath = System.Windows.Forms.Application.StartupPath + @"\" + ChiefSignImagePath;
            if (BureauChiefSignImagePath.Length > 0) BureauChiefSignImagePath = System.Windows.Forms.Application.StartupPath + @"\" + BureauChiefSignImagePath;
            if (SectionChiefSignImagePath.Length > 0) SectionChiefSignImagePath = System.Windows.Forms.Application.StartupPath + @"\" + SectionChiefSignImagePath;
            // 2 cm is about 56.7 points after CentimetersToPoints, the unit PageSetup uses.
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
            //检察长批示
            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // One paragraph holds three rows in order: chief instruction, bureau chief opinion and
            // section chief opinion. Each row is followed by its date, pushed right with spaces,
            // then a blank line and the procuratorate line.
            para1.Range.Text = "\n  检察长批示：" + ChiefInstruction;
            para1.Range.Text += "\n                                                           " + ChiefSignDate + "\n";
            para1.Range.Text += "  局长意见：" + BureauChiefOpinion;
            para1.Range.Text += "\n                                                           " + BureauChiefSignDate + "\n";
            para1.Range.Text += "  科长意见：" + SectionChiefOpinion;
            para1.Range.Text += "\n                                                           " + SectionChiefSignDate + "\n\n";
            para1.Range.Text += "                                   人民检察院";
            para1.Format.CharacterUnitFirstLineIndent = 2f;  //设置首行缩进量
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 12;
            para1.Range.InsertParagraphAfter();

            // The boxes use fixed positions in points rather than positions measured from the rows
            // above, so layout changes to the opinion block need matching changes to these
            // numbers.
            or = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            Microsoft.Office.Interop.Word.Shape myTextBox;
            // A box is made only for a non-empty path, and the constructor's "" default covers
            // unset fields. Each present image gets its own box, so any of the three can appear
            // alone.
            if (ChiefSignImagePath.Length > 0)
            {
                myTextBox = wordDoc.Shapes.AddTextbox(or, (float)310, (float)75, 60, 30, ref Nothing);
                // Behind the text, so the image does not cover the instruction and opinion rows it
                // overlaps.
                myTextBox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                // The picture added below is inserted at the box's TextFrame.TextRange, so it lands
                // in the box.
                myTextBox.Select(ref Nothing);
                myTextBox.TextFrame.TextRange.Text = "";  	// 设置文本内容   
                myTextBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                myTextBox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // linkToFile false and saveWithDocument true embed the picture, so the saved
                // report keeps it without the source file.
                object linkToFile = false;
                object saveWithDocument = true;
                object pictureRange = myTextBox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(ChiefSignImagePath, ref linkToFile, ref saveWithDocument, ref pictureRange);//插入图片
            }
            if (BureauChiefSignImagePath.Length >0)
            {
                // Boxes step down 40 points each: the first at top 75, this one at 115, the third
                // at 155, all at left 310 and 60 × 30 points.
                myTextBox = wordDoc.Shapes.AddTextbox(or, (float)310, (float)75+40, 60, 30, ref Nothing);
                myTextBox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                myTextBox.Select(ref Nothing);
                myTextBox.TextFrame.TextRange.Text = "";  	// 设置文本内容   
                myTextBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                myTextBox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                object linkToFile = false;
                object saveWithDocument = true;
                object pictureRange = myTextBox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(BureauChiefSignImagePath, ref linkToFile, ref saveWithDocument, ref pictureRange);//插入图片
            }
            if (SectionChiefSignImagePath.Length > 0)
            {
                // 75 + 80 = 155 points from the top, one step below the bureau chief box.
                myTextBox = wordDoc.Shapes.AddTextbox(or, (float)310, (float)75 + 80, 60, 30, ref Nothing);
                myTextBox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                myTextBox.Select(ref Nothing);
                myTextBox.TextFrame.TextRange.Text = "";  	// 设置文本内容   
                myTextBox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                myTextBox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                object linkToFile = false;
                object saveWithDocument = true;
                object pictureRange = myTextBox.TextFrame.TextRange;
                wordDoc.InlineShapes.AddPicture(SectionChiefSignImagePath, ref linkToFile, ref saveWithDocument, ref pictureRange);//插入图片
            }
            Paragraph para22 = wordDoc.Paragraphs.Add(ref Nothing);
            // No alignment is set on the title, so leading spaces place it toward the centre; its
            // position changes with the font or size.
            para22.Range.Text = "                提请不予立案报告";
            para22.Range.Font.Name = "宋体";
            para22.Range.Font.Size = 18;
            para22.Range.InsertParagraphAfter();

            // An empty 10-point paragraph used only as vertical space before the number line.
            Paragraph para23 = wordDoc.Paragraphs.Add(ref Nothing);
            para23.Range.Text = "";
            para23.Range.Font.Name = "宋体";
            para23.Range.Font.Size = 10;
            para23.Range.InsertParagraphAfter();

            Paragraph para24 = wordDoc.Paragraphs.Add(ref Nothing);
            // The number line is assembled from Department, CaseNumberPrefix and Number, padded
            // right with spaces. With all three left at "", the fixed text prints with empty
            // slots.
            para24.Range.Text = "\n                                                briletra" + Department + "请不立字[ " + CaseNumberPrefix + " ]第 " + Number + " 号\n";
            para24.Range.Font.Name = "宋体";
            para24.Range.Font.Size = 10;
            para24.Range.InsertParagraphAfter();

            Paragraph para25 = wordDoc.Paragraphs.Add(ref Nothing);
            // Two trailing newlines leave blank lines between the body and the handler line.
            para25.Range.Text = Content + "\n\n";
            para25.Format.CharacterUnitFirstLineIndent = 2f;  //设置首行缩进量
            para25.Range.Font.Name = "宋体";
            para25.Range.Font.Size = 12;
            para25.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para25.Range.InsertParagraphAfter();

            Paragraph para26 = wordDoc.Paragraphs.Add(ref Nothing);
            // The date printed under the handler's name is SectionChiefSignDate, the same value
            // shown under the section chief's opinion.
            para26.Range.Text = "                                         承办人：" + Handler + "\n";
            para26.Range.Text += "                                                 " + SectionChiefSignDate + "\n";
            para26.Range.Font.Name = "宋体";
            para26.Range.Font.Size = 12; 
            para26.Range.InsertParagraphAfter();
            
        }
        public void printfile()
        {
            object background = false;
            // Background false keeps PrintOut from returning while Word is still printing in the
            // background.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under strFileName, then closes the document and quits Word. The writer is finished
        /// after this.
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
            // Closes without saving, then quits Word with default arguments. Nothing from this
            // report is kept.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            //关闭Word程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
