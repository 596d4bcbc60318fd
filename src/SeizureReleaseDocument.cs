/*
 * Builds a three-page Word document for releasing seized items through Word automation, and then
 * prints it, saves it or discards it. The constructor starts a hidden Word instance with one blank
 * document. Callers then fill the public text fields, set filename and call liantoword, which
 * splits CaseCause and BodyText into field arrays and places every piece of text as its own
 * positioned text box. Page one is the stub, page two is a copy marked 第二联附卷, and page three is a
 * copy for the holder. printfile can then print, while savetofile or quit closes the document and
 * ends Word, so one of those two must come last.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word process and one document for its whole life, and no member opens
    /// a new one. After savetofile or quit has run, the next document needs a new instance.
    /// </summary>
    public class SeizureReleaseDocument
    {
        /// <summary>
        /// Backing store for the filename property. It holds the path string until liantoword
        /// copies it into strFileName, which is the value savetofile actually uses.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Declared as object because Word's SaveAs takes the file name by ref object. Only
        /// liantoword assigns it, so it stays null if liantoword never ran. savetofile writes to
        /// whatever filename was when liantoword copied it.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application created in the constructor. liantoword moves its Selection,
        /// printfile prints through it, and savetofile and quit end it with Quit.
        /// </summary>
        private ApplicationClass wordApp = null;
        /// <summary>
        /// The single document added in the constructor. Every text box goes into its Shapes
        /// collection, and it is the document that savetofile saves or quit closes.
        /// </summary>
        private Document wordDoc = null;
        private Selection MySelection;
        private Range MyRange = null;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref wherever an optional COM
        /// argument should keep Word's default, so it has to be a variable rather than a literal.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// liantoword replaces the ten-slot array made in the constructor with SplitPipeFields
        /// output. It then reads indexes 0 to 9 by position, so that output needs at least ten
        /// entries or an IndexOutOfRangeException stops the build.
        /// </summary>
        private String[] jchkyjdshcg; //存放存根的案件数据
        /// <summary>
        /// liantoword likewise replaces the thirty-slot array with SplitPipeFields output. Indexes
        /// 0 to 8 are read on both copy pages, so at least nine entries are required.
        /// </summary>
        private String[] jchkyjdshzw; //存放正文数据
        /// <summary>
        /// The constructor leaves this unset, so it must be assigned before liantoword. Its fields
        /// are consumed by fixed position, and field 0 also sets the vertical spacing of every stub
        /// row below the case cause.
        /// </summary>
        public string CaseCause; //前端传来的案件数据
        /// <summary>
        /// Also left unset by the constructor. Fields 0 to 5 fill the underlined blanks on pages
        /// two and three, and fields 6 to 8 form the year, month and day of the date line on both
        /// pages.
        /// </summary>
        public string BodyText; //前段传来的正文数据
        /// <summary>
        /// Approver, Handler, Issuer and IssueDate appear only on the stub. The first three pass
        /// through pubfun.underline with width 10, and IssueDate with width 11.
        /// </summary>
        public string Approver; //批准人
        public string Handler; //承办人
        public string IssueDate; //填发时间
        public string Issuer; //填发人
        /// <summary>
        /// Shown right-aligned under the heading on all three pages as plain text. It is not passed
        /// through pubfun.underline and is not underlined.
        /// </summary>
        public string DocumentNumber; //案号
        /// <summary>
        /// Starting Word happens here rather than in liantoword. Constructing an instance therefore
        /// launches a hidden Word process even if no document is ever built, and only savetofile or
        /// quit end it.
        /// </summary>
        public SeizureReleaseDocument()
        {
            // Documents.Add below takes four optional arguments (template, new-template flag,
            // document type and visibility), and each one receives this Missing value so Word
            // applies its defaults.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word runs hidden, so the result is never shown on screen, only printed or saved.
            wordApp.Visible = false;
            // The added document becomes Word's active document. The page-two and page-three
            // positioning in liantoword relies on this when it goes through wordApp.Selection and
            // ActiveDocument instead of wordDoc.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name used when the caller never sets filename. It goes through the
            // property, so it lands in FileName.
            filename = "test";
            jchkyjdshcg = new String[10];
            jchkyjdshzw = new String[30];
            // Empty strings rather than null mean the stub's approver, handler, issuer, date and
            // number boxes still receive a defined string when the caller leaves these fields
            // alone.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Plain get and set over FileName, with no validation. It must be set before liantoword to
        /// change where savetofile writes.
        /// </summary>
        public String filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        //生成词文件
        public void liantoword()
        {
            // Builds the whole document in one pass. It copies the save name, starts the progress
            // thread, splits the inputs, sets up an A4 page split into three pages, then adds the
            // stub, the file copy and the holder copy in that order. It is meant to run once after
            // the fields are set; a second call would type two more page breaks and a second set
            // of boxes into the same document.
            Microsoft.Office.Interop.Word.Shape MyShape, MyShape2;
            Microsoft.Office.Core.MsoTextOrientation orientation;
            // Snapshot of filename taken at this point, so assigning filename afterwards does not
            // change the path that savetofile uses.
            strFileName = filename;

            // A fresh progress form is stored in the static pubfun.CurrentProgressForm. The
            // ProgressValue assignments below and the t4 thread both reach the form through that
            // shared member.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms cross-thread check for every control in the process. The
            // progress form is created on this thread while t4 runs showjinchengforprint and this
            // thread keeps setting ProgressValue.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // t4 runs pubfun.showjinchengforprint alongside the Word work. It is started before
            // the try block so that the finally block can always reach it.
            Thread t4 = new Thread(pubfun.showjinchengforprint);
            t4.Start();
            try
            {

            //从json格式转换为字符串数组
            jchkyjdshcg = pubfun.SplitPipeFields(CaseCause);
            // Every later read uses fixed indexes into these two arrays. A field dropped or
            // inserted in the middle of CaseCause or BodyText therefore shifts the text of every
            // following box.
            jchkyjdshzw = pubfun.SplitPipeFields(BodyText);
            // Progress is set to 5 after splitting, 20 after the stub's reason row, 40 after the
            // page-two rule line, 60 after the page-two date, 80 after the page-three document
            // number and 100 at the end.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            //形象填写边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 72 / 2.54). Parsing "2"
            // gives 2 in any culture because the string has no decimal separator.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // This only scrolls the hidden window's view and does not affect the page layout that
            // is printed or saved.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // A4 portrait is about 595 by 842 points. The hard-coded boxes below, with frame
            // bottoms at 720 and footers reaching 745, fit inside it.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            // The int casts truncate, giving 841 for the height and 595 for the width on A4.
            var height = (int)wordApp.Selection.PageSetup.PageHeight;
            var width = (int)wordApp.Selection.PageSetup.PageWidth;

            // Boxed as object because InsertBreak and Collapse take their argument by ref object.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;

            //光标移动到末尾
            wordApp.Application.Selection.TypeParagraph();
            // Each pass types an empty paragraph, collapses the selection to its end, inserts a
            // page break and returns to position 0. Two passes give two breaks and therefore three
            // pages, one for each copy.
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // Returning to 0 puts the second paragraph and break ahead of the first. It also
            // leaves the selection at the start of the document, so the stub boxes added next land
            // on page one.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            //开始填写存根数据
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // AddTextbox takes orientation, left, top, width and height in points, with the anchor
            // left at Missing. This stub frame is the only stub box that keeps a visible border, a
            // solid single line, and it encloses the rows from top 100 to 720.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 620, ref Nothing);
            // Each box is sent behind the document's text layer. The same ZOrder, Select and
            // formatting sequence repeats for every box in this method.
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Select makes the new box Word's current selection. Nothing here reads that selection
            // until the GoTo for page two replaces it.
            MyShape.Select(ref Nothing);
            MyShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            MyShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            // Heading line in bold 14-point 宋体, centred over the stub. The copy pages repeat the
            // same text at 18 points.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 120, 190, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "山阴县人民检察院";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Bold 18-point centred title of the decision, placed directly below the heading at
            // top 150.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 150, 190, 35, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "解除扣押决定书";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 18;
            MyShape.TextFrame.TextRange.Font.Bold = 1;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The （存 根） label marks page one as the stub; page two instead carries （副  本）.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 185, 190, 20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "（存 根）";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // A divider made of hyphen characters typed into a borderless text box rather than a
            // drawn line. The copy pages use an em-dash string at 18 points instead.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 165, 210, 200, 20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "--------------------------------------";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The case number is right-aligned inside a 190-point box, so its right edge lines up
            // at 370, the same as the value column's right edge.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 180, 230, 190, 20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = DocumentNumber;
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 12;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // From here the stub alternates a 14-point label on the left with a 13-point value
            // box. Each value is underlined and built by pubfun.underline with a per-field width
            // argument.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 260, 50, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "案由";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The cause box is 33 points tall per unit returned by pubfun.CountChunks for field 0
            // with 11. For example, a result of 2 makes the box 66 points tall, starting at top
            // 260.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 215, 260, 160, (33 * pubfun.CountChunks(jchkyjdshcg[0], 11)), ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // The same 11 is passed here and to every CountChunks call. Keep them equal when
            // changing one, so the box height and the row shift are worked out from the same width
            // as the text.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[0], 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Every row below the cause adds 33 × (count − 1) to a base top. With a count of 1 the
            // holder label sits at 290 and the rows follow every 30 points down to the issue date
            // at 650; with 3 the offset is 66, the holder moves to 356 and the issue date to 716.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 290 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 200, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "被扣押物品、文件持有人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Holder value, field 1 at width 14, on its own 200-point row under the label, because
            // the label text fills the line.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 320 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 200, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[1], 14);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Sex and age share one row. Label, value, label and value start at left 170, 215, 240
            // and 285, all with the same shifted top.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 350 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 50, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "性 别";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 215, 350 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 30, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            // Sex is field 2 at width 1 in a 30-point box, and age below is field 3 at width 3 in
            // a 60-point box.
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[2], 1);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 240, 350 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 50, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "年 龄";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 285, 350 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 60, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[3], 3);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Work unit is field 4 at width 9, with the value box starting at 235 so it overlaps
            // the end of the 85-point label box.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 380 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 85, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "工作单位";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 380 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[4], 9);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Address is field 5 at width 11, in the same 215-to-375 column span as the cause
            // value.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 410 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 50, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "住 址";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 215, 410 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 160, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[5], 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Seized person is field 6 at width 9, laid out like the work-unit row.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 440 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 85, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "被扣押人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 440 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[6], 9);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The released-items label takes most of the row, so field 7 gets a short width-3 box
            // at 300. Field 8 then fills the whole next row at width 14.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 470 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "解除扣押的物品、文件";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 300, 470 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 70, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[7], 3);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 500 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 200, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[8], 14);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Reason for release is field 9 at width 9, the last row filled from CaseCause.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 530 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 85, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "解除原因";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 530 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshcg[9], 9);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The approver, handler, issuer and issue-date rows take their values from the public
            // fields, not from CaseCause. They still follow the same 30-point step and cause
            // offset.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 560 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 70, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "批准人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 560 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 590 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 70, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "承办人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 590 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 620 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 70, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发人";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 225, 620 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 140, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Issue date is the last shifted row; at offset 0 its box spans 650 to 680.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 170, 650 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 85, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "填发时间";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 14;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 235, 650 + 33 * (pubfun.CountChunks(jchkyjdshcg[0], 11) - 1), 135, 30, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 13;
            MyShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // This footer's top is fixed at 725 and does not shift with the cause-driven rows
            // above it.
            MyShape = wordDoc.Shapes.AddTextbox(orientation, 230, 725, 100, 20, ref Nothing);
            MyShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape.Select(ref Nothing);
            MyShape.TextFrame.TextRange.Text = "第一联统一保存";
            MyShape.TextFrame.TextRange.Font.Name = "宋体";
            MyShape.TextFrame.TextRange.Font.Size = 11;
            MyShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            //第二联的位置
            object what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // The fourth GoTo argument is the page name, here 2, held in the variable
            // name. Moving the selection to page 2 before adding shapes is what puts the
            // copy for the file on that page. The Range call result is not used.
            object pageStart = this.wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            //开始填写副本数据
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The page-two frame is wider than the stub, 400 by 620 from (100, 100), and the
            // content boxes below run at left 110 with width 380 inside it.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            MyShape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "山阴县人民检察院";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Spaced-out title at 24 points bold, the largest text in the document.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "解 除 扣 押 决 定 书";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 24;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // （副  本） appears only on page two; page three goes straight from the title to its rule
            // line.
            MyShape2.TextFrame.TextRange.Text = "（副  本）";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 235, 380, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "————————————————————————";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 18;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // The case number row ends at 290. The addressee row below starts at 325, leaving a
            // 35-point gap.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 265, 380, 25, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = DocumentNumber;
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 12;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Addressee line: body field 0 at width 9, with a full-width colon added after the
            // underlined text. The colon is underlined too, because the underline applies to the
            // whole box text.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 325, 140, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[0], 9) + "：";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The fixed legal sentence is broken across separate boxes at fixed positions, so
            // rewording it means re-fitting the left values and widths of the boxes that follow on
            // the same lines.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 355, 380, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百一十八条的规";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 385, 90, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "定，我院对";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Date blanks for fields 1, 2 and 3 at widths 4, 2 and 2 alternate with 年, 月 and 日
            // labels. Their left edges step 195, 235, 260, 285, 310 and 335 along one row at top
            // 385.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 195, 385, 45, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[1], 4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 235, 385, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "年";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 260, 385, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[2], 2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 285, 385, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "月";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 310, 385, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[3], 2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 335, 385, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Field 4 at width 14 uses 11-point text and sits 10 points lower (395) than the date
            // row beside it. Page three keeps the same 10-point drop at 365 against 355.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 360, 395, 130, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[4], 14);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 11;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Continues the sentence on the next line. Field 5 at width 7 fills the blank between
            // this text and 项物品，.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 415, 210, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "号扣押物品、文件清单载明的第";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 315, 415, 110, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[5], 7);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 420, 415, 70, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "项物品，";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The fixed conclusion and closing lines hold no input fields.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 445, 380, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "经查明与案件无关，决定解除扣押。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 475, 180, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   特此通知。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Signature date built from fields 6, 7 and 8 without pubfun.underline or underlining.
            // Empty fields leave only the bare 年, 月 and 日 characters.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 260, 560, 200, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = jchkyjdshzw[6] + "年" + jchkyjdshzw[7] + "月" + jchkyjdshzw[8] + "日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment= WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            pubfun.CurrentProgressForm.ProgressValue = 60;
            // This label appears only on page two and has no value box after it.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 670, 380, 35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "被害人（原持有人）：";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // Page-two footer at the same fixed top of 725 as the stub footer.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 220, 725, 150, 20, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "第二联附卷";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 11;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线


            //第三联的位置
            object what2 = WdGoToItem.wdGoToPage;
            object which2 = WdGoToDirection.wdGoToAbsolute;
            object count2 = 3;
            object name2 = 3;
            object pageStart2 = this.wordApp.Application.Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart2, ref pageStart2);

            //开始填写副本数据
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page three repeats page two's frame and body text. It has no （副  本） label, its rule
            // sits at 200 and its number at 230, so the body runs 30 points higher (addressee at
            // 295 rather than 325), while the signature date stays at 560.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            MyShape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "山阴县人民检察院";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 18;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;            
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线       
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 155, 380, 40, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "解 除 扣 押 决 定 书";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 24;
            MyShape2.TextFrame.TextRange.Font.Bold = 1;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 200, 380, 35, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "————————————————————————";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 18;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 230, 380, 25, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // Same DocumentNumber as the other two pages, again right-aligned inside a 380-point
            // box.
            MyShape2.TextFrame.TextRange.Text = DocumentNumber;
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 12;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            pubfun.CurrentProgressForm.ProgressValue = 80;
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 295, 140, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // Fields 0 to 5 are read again with the same widths as on page two, so both copies
            // always show identical body values.
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[0], 9) + "：";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 325, 380, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第一百一十八条的规";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 355, 90, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "定，我院对";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 195, 355, 45, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[1], 4);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 235, 355, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "年";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 260, 355, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[2], 2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 285, 355, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "月";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 310, 355, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[3], 2);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 335, 355, 30, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 360, 365, 130, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[4], 14);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 11;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 385, 210, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "号扣押物品、文件清单载明的第";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 315, 385, 110, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = pubfun.underline(jchkyjdshzw[5], 7);
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 13;
            MyShape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 420, 385, 70, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "项物品，";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 415, 380, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "经查明与案件无关，决定解除扣押。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 110, 445, 180, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "   特此通知。";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 260, 560, 200, 30, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            // Same date composition as page two; this is the last read of BodyText.
            MyShape2.TextFrame.TextRange.Text = jchkyjdshzw[6] + "年" + jchkyjdshzw[7] + "月" + jchkyjdshzw[8] + "日";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 14;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线
            // The footer box is wider (230 at left 180) than the other footers to fit its longer
            // delivery note.
            MyShape2 = wordDoc.Shapes.AddTextbox(orientation, 180, 725, 230, 20, ref Nothing);
            MyShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            MyShape2.Select(ref Nothing);
            MyShape2.TextFrame.TextRange.Text = "第三联送达被扣押物品、文件持有人或其家属";
            MyShape2.TextFrame.TextRange.Font.Name = "宋体";
            MyShape2.TextFrame.TextRange.Font.Size = 11;
            MyShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            MyShape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse; //不要边框线

            // The last progress step, set just before control leaves the try block for the finally
            // block.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped in the finally below, also when an earlier step throws.
            }
            finally
            {
            t4.Abort();
            }
            // Shown only when every step above succeeded. An exception still runs the finally
            // block and then reaches the caller without this message.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        //打印文书
        public void printfile()
        {
            // printfile goes through wordApp.PrintOut, whose first argument is Background. Passing
            // false makes Word finish spooling before the call returns, and every other argument
            // keeps its default through Nothing.
            object background = false;
            // Prints Word's active document, which is wordDoc, the only document this instance
            // opened. It therefore has to run after liantoword and before savetofile or quit, both
            // of which close the document and end Word.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the path captured by liantoword, then closes the document and quits Word. After
        /// this, printfile, savetofile and quit can no longer work on this instance.
        /// </summary>
        public void savetofile()
        {
            // Removing an existing file first means SaveAs never meets a file already at that
            // path.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Every SaveAs argument except the name is Missing, so Word chooses the file format by
            // its defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The close comes right after the save, with its save option left at Missing.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document: it closes without saving and quits Word. Like savetofile, it ends
        /// the instance's use.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges closes the document without saving and without a save prompt,
            // which matters because Word is hidden.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
