/*
 * Builds a two-page Word document made of positioned text boxes, prints it, saves it, or discards
 * it, using a hidden Word instance started by the constructor. liantoword splits causeText and
 * suspectText into field arrays and fills page 1 (a narrow column framed by a border box) and page
 * 2 (a wider framed form). On page 1, row positions shift downward with the length of two of those
 * fields. A progress form runs on a second thread while the shapes are added. After liantoword,
 * printfile can be called any number of times, and then savetofile or Quit closes the document and
 * ends that Word instance.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;
using System.Threading;


namespace wordop
{
    //初始化对象
    public class juchuanzheng
    {
        /// <summary>
        /// Backing field for the filename property. The constructor sets it to "test", and
        /// liantoword reads it only once, when it copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// The save path, held as object because SaveAs takes it by ref. It is assigned only in
        /// liantoword, so savetofile uses the name as it was when liantoword ran.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word instance started in the constructor. In this class only savetofile and Quit
        /// shut it down.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document created in the constructor. Every shape on both pages is added to
        /// its Shapes collection.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;

        private object location;
        /// <summary>
        /// Missing.Value, passed by ref for every optional COM argument so that Word applies its
        /// own default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Filled in liantoword from causeText. Page 1 reads indices 0, 1 and 2, placed after the
        /// 案由, 犯罪嫌疑人基本情况 and 执行时间 labels.
        /// </summary>
        private string[] juchcg;
        /// <summary>
        /// Filled in liantoword from suspectText. Page 2 reads indices 0 through 7.
        /// </summary>
        private string[] juchzw;
        /// <summary>
        /// Raw text that liantoword hands to pubfun.SplitPipeFields. It gets no default here,
        /// unlike the strings on the lines below.
        /// </summary>
        public string causeText;
        public string suspectText;
        /// <summary>
        /// Single values written beside the 批准人, 承办人, 填发人 and 填发时间 labels on page 1.
        /// chiefProsecutor is not read by any method in this class.
        /// </summary>
        public string approver, handler, issuer, issueTime, chiefProsecutor;
        /// <summary>
        /// Printed right-aligned under the title on both pages.
        /// </summary>
        public string documentNumber;
        public juchuanzheng()
        {
            Nothing = System.Reflection.Missing.Value;
            // Creating the ApplicationClass starts a Word application for this object, and hiding
            // it keeps the whole build off screen.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // With all four arguments Missing, Word creates a blank document from its default
            // template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property setter, so FileName holds "test" until a caller assigns
            // another name.
            filename = "test";
            // These placeholder arrays are replaced wholesale in liantoword. Their sizes of 6 and
            // 24 place no limit on what SplitPipeFields returns.
            juchcg = new string[6];
            juchzw = new string[24];
            // Empty defaults mean pubfun.underline gets a string even when a caller never sets
            // these fields.
            approver="";handler="";issuer="";issueTime="";chiefProsecutor="";documentNumber="";
        }
        /// <summary>
        /// 传进来的文件名
        /// </summary>
        public string filename
        {
            // Plain pass-through with no checks. A null or relative name is stored as-is and
            // reaches File.Exists and SaveAs later.
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }

        /// <summary>
        /// 执行操作
        /// </summary>
        public void liantoword()
        {
            // The path is captured here, so setting filename after this call has no effect on
            // savetofile.
            strFileName = filename;
            // The form is created before the thread starts, so the thread and this method share
            // the same pubfun.CurrentProgressForm object.
            pubfun.CurrentProgressForm = new showjincheng();
            // This turns off the WinForms check that throws when a control is touched from a
            // thread other than the one that created it. ProgressValue is set from this thread
            // while thread2 runs the form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Only the progress display runs on thread2. Every Word call below stays on the
            // calling thread.
            Thread thread2 = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread2.Start();
            // The finally block stops thread2 even if any Word call below throws. The exception
            // then propagates to the caller, and no message box is shown.
            try {
            
            // Later code indexes juchcg up to [2] and juchzw up to [7], so the two texts must
            // split into at least 3 and 8 fields. Otherwise the index throws and only the finally
            // block runs.
            juchcg = pubfun.SplitPipeFields(this.causeText);
            juchzw = pubfun.SplitPipeFields(this.suspectText);

            // Progress is reported at fixed milestones (5, 20, 40, 60, 80, 100), not in proportion
            // to the work done.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            #region 转换内容
            // Two centimetres is about 56.7 points. The string is parsed to a float before
            // conversion.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = (int)(11);
            //纸张为A4
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            // An A4 portrait page is about 595 by 842 points, and every text box coordinate below
            // falls inside that area.
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            
            int iPageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int iPageWidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // pageBreak and collapseEnd are passed by ref because the Word interop signatures take object
            // parameters. collapseEnd (0) is the collapse direction given to Collapse.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Typing a paragraph, collapsing to its end and inserting a page break gives the
            // document a second page. The GoTo further down depends on that page existing.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // This puts the insertion point back at the very start of the document, on page 1,
            // before the page 1 shapes are added.
            wordApp.Application.Selection.SetRange(0, 0);

            Word.Shape shpTxtBox;
            Office.MsoTextOrientation TexOrientation = Office.MsoTextOrientation.msoTextOrientationHorizontal;

            TexOrientation = Office.MsoTextOrientation.msoTextOrientationHorizontal;
            
            // This is the page 1 frame: 220 by 620 points at (160,100), so it spans x 160–380 and
            // y 100–720. It is the only page 1 box that keeps its border. Every other box hides
            // its line.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)160, (float)100, (float)220, (float)620, ref Nothing);
            // Sending each box behind the text layer keeps it from pushing the document's typed
            // paragraphs or breaks aside.
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
            shpTxtBox.Line.Style = Office.MsoLineStyle.msoLineSingle;

            // The header boxes are 190 points wide starting at x=180, so their centred text sits
            // inside the 160–380 frame.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)180, (float)120, (float)190, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "示例市司法机关";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.Font.Bold = 1;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the border leaves only the text visible. The same step ends every box except
            // the two frames.
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)180, (float)150, (float)190, (float)35, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "拘  传  证";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 18;
            shpTxtBox.TextFrame.TextRange.Font.Bold = 1;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)180, (float)185, (float)190, (float)20, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "（存 根）";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 12;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)165, (float)210, (float)200, (float)20, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // A row of hyphens drawn as a separator under the heading.
            shpTxtBox.TextFrame.TextRange.Text = "--------------------------------------";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 12;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)190, (float)230, (float)150, (float)20, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The document number is right-aligned within a box spanning x 190–340.
            shpTxtBox.TextFrame.TextRange.Text = documentNumber;
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 12;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;



            pubfun.CurrentProgressForm.ProgressValue = 20;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)280, (float)50, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "案由";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The box is 33 points tall for each chunk that pubfun.CountChunks reports for
            // juchcg[0] at width 11. For example, 3 chunks give a height of 99.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)220, (float)280, (float)140, (float)(33*pubfun.CountChunks(juchcg[0],11)), ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The same width, 11, is passed to both underline and CountChunks, so the box height
            // and its text are derived from the same width.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchcg[0], 11);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // Each chunk beyond the first pushes this label down by 33 points. For example, 3
            // chunks put it at 310+33*2 = 376 instead of 310.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(310+33*(pubfun.CountChunks(juchcg[0],11)-1)), (float)180, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // This box starts 30 points below the label and carries the same shift. Its height
            // uses juchcg[1] at width 14, counted the same way as the cause box.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(340 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1)), (float)190, (float)(33*pubfun.CountChunks(juchcg[1],14)), ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchcg[1], 14);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // From here on, every row adds two shifts: one for juchcg[0] at width 11 and one for
            // juchcg[1] at width 14. For example, with 3 and 2 chunks the offset is 66+33 = 99, so
            // 批准人 sits at 469 instead of 370.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(370+33*(pubfun.CountChunks(juchcg[0], 11)-1)+33*(pubfun.CountChunks(juchcg[1],14)-1)), (float)70, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "批准人";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // 220+5 gives x=225, the same left edge used for the other value boxes beside the
            // three-character labels.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)(220+5), (float)(370 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // Width 10 is used for each of the three name fields, while the issue time uses 11.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(this.approver, 10);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The fixed rows are 30 points apart (370, 400, 430, 460, 490), and all of them carry
            // the same combined shift.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(400 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)70, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "承办人";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)225, (float)(400 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(this.handler, 10);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(430 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)70, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "填发人";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)225, (float)(430 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)140, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(this.issuer, 10);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // Progress milestone reached after the third name row.
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // The four-character labels use a 90-point box, so the value boxes for these rows
            // start at x=235 instead of 225.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(460 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)90, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "填发时间";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)235, (float)(460 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // issueTime is taken directly from the public field, not from the split arrays.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(this.issueTime, 11);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)170, (float)(490 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)90, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "执行时间";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)235, (float)(490 + 33 * (pubfun.CountChunks(juchcg[0], 11) - 1) + 33 * (pubfun.CountChunks(juchcg[1], 14) - 1)), (float)135, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The third field of causeText fills the 执行时间 row, the last row that moves with the
            // shift.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchcg[2], 11);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The footer stays at y=725 regardless of the shift. The last row ends at 520 plus the
            // shift, so it clears the footer only while the shift is under 205 points. Six extra
            // chunks in total (198) fit, but seven (231) do not. It also passes the frame bottom
            // at 720 once the shift goes over 200 points.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)230, (float)725, (float)100, (float)20, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "第一联统一保存";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 11;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // These are the GoTo arguments for moving by page to page 2. The start
            // position of the selection is read back after the move.
            object item = Word.WdGoToItem.wdGoToPage;
            object direction = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;

            // With wdGoToPage and wdGoToAbsolute, count 2 moves the selection to page 2, and the
            // start position of that selection is kept.
            object start = wordApp.Application.Selection.GoTo(ref item, ref direction, ref count, ref name).Start;
            Word.Document doc = wordApp.Application.ActiveDocument;
            // Collapsing to a point at the start of page 2 moves the insertion point there before
            // the second group of shapes is added. None of those shapes passes an explicit anchor.
            doc.Range(ref start, ref start).Select();

            TexOrientation = Office.MsoTextOrientation.msoTextOrientationHorizontal;

            // This is the page 2 frame: 400 by 620 points at (100,100), so it spans x 100–500 and
            // y 100–720. It keeps its border like the page 1 frame.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)100, (float)100, (float)400, (float)620, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
            shpTxtBox.Line.Style = Office.MsoLineStyle.msoLineSingle;

            // Unlike page 1, every page 2 position is fixed. Long field text here does not move
            // later boxes.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)120, (float)380, (float)35, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "示例市司法机关";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 18;
            shpTxtBox.TextFrame.TextRange.Font.Bold = 1;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The title is set at 24 points with wider letter spacing than the 18-point page 1
            // title.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)155, (float)380, (float)40, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "拘    传    证";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 24;
            shpTxtBox.TextFrame.TextRange.Font.Bold = 1;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)195, (float)380, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "——————————————————————";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 18;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)225, (float)380, (float)25, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The same documentNumber as page 1, with the same right alignment, in a box spanning
            // x 110–490.
            shpTxtBox.TextFrame.TextRange.Text = documentNumber;
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 12;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 60;

            // This fixed sentence runs the full 390-point width. The boxes on the next two rows
            // complete it in pieces placed side by side.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)105, (float)290, (float)390, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "  根据《中华人民共和国刑事诉讼法》第五十条的规定，兹";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)320, (float)130, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "派本院工作人员 ";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // Width 5 is passed for juchzw[0], and 8 for juchzw[1] and [2] below.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)220, (float)320, (float)80, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchzw[0], 5);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)290, (float)320, (float)80, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "对居住在";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)370, (float)320, (float)110, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // This box spans x 370–480 at the end of the first filled row, after the fixed 对居住在
            // box.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchzw[1], 8);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)350, (float)110, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // juchzw[2] starts the next row at y=350.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchzw[2], 8);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)215, (float)350, (float)110, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "的犯罪嫌疑人";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)320, (float)350, (float)80, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // juchzw[3] goes between the 的犯罪嫌疑人 and 予以拘传。 boxes on the same row.
            shpTxtBox.TextFrame.TextRange.Text = pubfun.underline(juchzw[3], 5);
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 13;
            shpTxtBox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // Progress milestone reached before the closing sentence and signature lines.
            pubfun.CurrentProgressForm.ProgressValue = 80;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)395, (float)350, (float)95, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "予以拘传。";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)260, (float)430, (float)180, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // juchzw[4] is appended as-is, without pubfun.underline, so no padding or underline is
            // applied to it.
            shpTxtBox.TextFrame.TextRange.Text = "检察长： " + juchzw[4];
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)240, (float)480, (float)200, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The three fields are joined with the year, month and day characters. Fields x, y and
            // z give "x年y月z日", and empty fields leave just "年月日".
            shpTxtBox.TextFrame.TextRange.Text = juchzw[5] + "年" + juchzw[6] + "月" + juchzw[7] + "日";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)590, (float)300, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The underscores are literal blanks to be filled in by hand. No field data goes into
            // these rows.
            shpTxtBox.TextFrame.TextRange.Text = "到案时间："+"______年___月____日____时____分";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)110, (float)620, (float)380, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "讯问结束时间："+"______年____月____日_____时____分";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)290, (float)650, (float)180, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            // The signature lines on this row and the next are fixed blanks at x=290.
            shpTxtBox.TextFrame.TextRange.Text = "被拘传人：______________";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)290, (float)680, (float)180, (float)30, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "宣 告 人：______________";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 14;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The page 2 footer sits at the same y=725 as the page 1 footer, centred in a box 150
            // points wide.
            shpTxtBox = wordDoc.Shapes.AddTextbox(TexOrientation, (float)220, (float)725, (float)150, (float)20, ref Nothing);
            shpTxtBox.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
            shpTxtBox.Select(ref Nothing);
            shpTxtBox.TextFrame.TextRange.Text = "第二联在拘传讯问后附卷";
            shpTxtBox.TextFrame.TextRange.Font.Name = "宋体";
            shpTxtBox.TextFrame.TextRange.Font.Size = 11;
            shpTxtBox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shpTxtBox.Line.Visible = Office.MsoTriState.msoFalse;

            // The bar is set to 100 just before thread2 is stopped.
            pubfun.CurrentProgressForm.ProgressValue = 100;
    #endregion

            // Stopping the thread here removes the progress display before the message box
            // appears. The finally block calls Abort again on every exit path.
            thread2.Abort();
            // The message box is modal on the calling thread, so liantoword returns only after it
            // is dismissed.
            MessageBox.Show("文书已生成");
            } finally { thread2.Abort(); }
        }
        /// <summary>
        /// 打印操作
        /// </summary>
        public void printfile()
        {
            // Background false makes PrintOut wait until Word has finished printing before it
            // returns.
            object background = false;
            // Application.PrintOut prints the active document, here the one created in the
            // constructor. It has to run before savetofile or Quit, because both of those close
            // the document.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 存储到文件
        /// </summary>
        public void savetofile()
        {
            // The document is saved to the path captured in liantoword, then closed, and Word is
            // shut down. After this call the instance's document and application are both gone, so
            // no other method can be used on it.
            // Any existing file at the target path is removed just before saving.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // Only the file name is supplied, so the format and every other save option are Word's
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document is closed right after the save, with no save option passed.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 关闭文件
        /// </summary>
        public void Quit()
        {
            // This closes the document without saving and shuts down Word. As with
            // savetofile, it ends the Word process that the constructor started, and the instance
            // cannot be used afterwards.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges discards every shape added by liantoword, and nothing is written
            // to strFileName.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
