/*
 * Builds a two-page inspection certificate in Word by driving a hidden Word instance through COM
 * interop, then prints it, saves it or discards it. The constructor starts Word and opens a blank
 * document. Callers fill the public text fields and filename, then call liantoword, which lays out
 * both pages as absolutely positioned text boxes. After that they call printfile, savetofile or
 * quit. Page one is a narrow stub whose rows move down as its three multi-line values grow, while
 * page two is a wider copy with fixed positions. liantoword also runs a progress display on a
 * second thread, and savetofile and quit both end the Word instance, so one of them must be the
 * last call.
 */
using System;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    /// Each instance owns one hidden Word application and one document from construction until
    /// savetofile or quit, both of which close the document and quit Word. The public string fields
    /// are read only inside liantoword, so they must be set before it runs.
    /// </summary>
    public class kanchazheng
    {
        /// <summary>
        /// Backing field for filename. liantoword copies it into strFileName, and savetofile uses
        /// that copy, not this field.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Held as object because SaveAs takes its file name by reference as an object. It stays
        /// null until liantoword assigns it.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The hidden Word instance created in the constructor. Page setup, PrintOut and Quit all
        /// go through it.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The document that receives every text box and that savetofile saves and closes.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value. It is passed by reference wherever a COM optional argument should
        /// be left at Word's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Starting Word here means that constructing the object already launches a Word process,
        /// even if liantoword is never called. quit or savetofile is needed to end that process.
        /// </summary>
        public kanchazheng()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // Adds a blank document with all four optional arguments left at Word's defaults. This
            // document is the one stored in wordDoc and used for every shape and the save.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Gives filename a default value with no folder or extension. Unless the caller sets
            // filename, SaveAs receives this bare name.
            filename = "test";
            // These arrays are placeholders only. liantoword replaces both with whatever
            // pubfun.SplitPipeFields returns, so the sizes here do not bound the indices read
            // later.
            kchcg = new string[9];
            kchzw = new string[12];
            // Each text field starts as an empty string, so a caller that sets only some of them
            // still passes non-null strings to the layout code.
            ChiefProsecutor = "";
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueTime = "";
            DocumentNumber = "";
            CaseReasonText = "";
            OfficialsText = "";
        }

        /// <summary>
        /// The value is only stored here. It reaches SaveAs through liantoword's copy into
        /// strFileName, so changing filename after liantoword has run does not change the saved
        /// path.
        /// </summary>
        public string filename
        {
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }

        private string[] kchcg;
        private string[] kchzw;
        /// <summary>
        /// Approver, Handler, Issuer and IssueTime fill the underlined signature rows at the bottom
        /// of the page-one stub.
        /// </summary>
        public string Approver;
        public string Handler;
        public string Issuer;
        public string IssueTime;
        public string ChiefProsecutor;
        /// <summary>
        /// DocumentNumber is printed right-aligned under the heading on both pages.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// CaseReasonText becomes kchcg, and elements 0, 1 and 2 are read, so it must yield at
        /// least three elements. OfficialsText becomes kchzw, and elements 0 through 7 are read, so
        /// it must yield at least eight or liantoword throws part way through the layout.
        /// </summary>
        public string CaseReasonText;
        public string OfficialsText;

        /// <summary>
        /// Fills the document in one pass. It sets up the page, creates a second page, adds the
        /// stub shapes for page one, moves to page two and adds the main copy's shapes. Every box
        /// repeats the same sequence: add, send behind text, select, set the text and font, then
        /// hide the border.
        /// </summary>
        public void liantoword()
        {
            // The copy is taken first, so savetofile uses the file name as it stood when the
            // layout was built.
            strFileName = filename;
            // The progress form is created on this thread, and thread t then runs
            // pubfun.showjinchengforprint. This thread then sets ProgressValue to 5, 20, 40, 60,
            // 80 and 100 as the layout advances.
            pubfun.CurrentProgressForm = new wordop.showjincheng();
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it. The progress form is touched both here and from t.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; 
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            // The finally block aborts t whether the layout completes or a COM call throws part
            // way, so the progress thread does not outlive this call.
            try
            {
            // Both inputs are split before any shape is added, so a field-count problem in the
            // text surfaces at the first index that is out of range.
            kchcg = pubfun.SplitPipeFields(CaseReasonText);
            kchzw = pubfun.SplitPipeFields(OfficialsText);
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // float.Parse("2") gives 2, and CentimetersToPoints turns 2 cm into about 56.7 points
            // (2 / 2.54 × 72), which is used for both side margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 × 842 points. The frames on both pages start at top 100 and
            // are 620 high, so they end at 720, inside the page.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4; // 设置为A4纸
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait; // 设置纸张方向为纵向
            //定义坐标
            int PHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int PWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            //定义break参数名break传引用型
            Object oBreak = Word.WdBreakType.wdPageBreak;
            Object oCollapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Typing a paragraph, collapsing to its end and inserting a page break gives the
            // document a second page, which the later GoTo to page 2 depends on. SetRange(0, 0)
            // then returns the selection to the document start before the page-one shapes are
            // added.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref oCollapseEnd);
            wordApp.Application.Selection.InsertBreak(ref oBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            
            Microsoft.Office.Interop.Word.Shape objtextbox;
            MsoTextOrientation Orie = new MsoTextOrientation();
            Orie = MsoTextOrientation.msoTextOrientationHorizontal;
            // The stub frame spans 160 to 380 horizontally (160 + 220) and 100 to 720 vertically.
            // Every later page-one box sits inside it, for example the heading boxes from 180 to
            // 370.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 160f, 100f, 220f, 620f, ref Nothing);
            // Sending each box behind text keeps the text boxes from blocking one another's text.
            // The frame keeps a solid single outline, while later boxes hide their border with
            // Line.Visible.
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            objtextbox.Line.Style = MsoLineStyle.msoLineSingle;
            // Heading rows sit at fixed tops of 120, 150, 185, 210 and 230. Only the rows from the
            // case reason downward move with the length of the data.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 180f, 120f, 190f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "山阴县人民检察院";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.Font.Bold = 1;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible =  MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 180f, 150f, 190f, 35f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "勘  查  证";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 18;
            objtextbox.TextFrame.TextRange.Font.Bold = 1;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 180f, 185f, 190f, 20f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "（存 根）";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 12;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 165f, 210f, 200f, 20f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "--------------------------------------";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 12;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 180f, 230f, 190f, 20f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // The document number is right-aligned within the heading column, not centred like the
            // lines above it.
            objtextbox.TextFrame.TextRange.Text = DocumentNumber;
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 12;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 20;
            
            // Label boxes start at x 170 and their value boxes at x 215. A fixed row is 30 points
            // below the previous one (280, 310, 340, ...).
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 280f, 50f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "案由";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The value box's height is 33 points per chunk that pubfun.CountChunks reports for
            // the text at width 11, the same width given to pubfun.underline. For example, a count
            // of 3 makes the box 99 points tall.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 215f, 280f, 160f, 33f*pubfun.CountChunks(kchcg[0],11), ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchcg[0],11);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size= 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The next label moves down by 33 points for each chunk beyond the first. A count of 1
            // keeps it at 310, and a count of 3 puts it at 310 + 66 = 376.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 310f+33f*(pubfun.CountChunks(kchcg[0],11)-1), 160f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The suspect-details value is measured at width 14. Its height grows the same way,
            // and its top carries the case-reason shift from the row above.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 340f+33f*(pubfun.CountChunks(kchcg[0],11)-1), 200f, 33f*pubfun.CountChunks(kchcg[1],14), ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchcg[1],14);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The offset now adds the extra rows of both earlier values, so each multi-line value
            // pushes everything below it further down.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 370f+33f*(pubfun.CountChunks(kchcg[0],11)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1), 120f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "勘验、检查范围";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The inspection-scope value box uses width 14 for both its height and its underlined
            // text, just as the suspect-details box does.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 400f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1), 200f, 33f*pubfun.CountChunks(kchcg[2],14), ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchcg[2],14);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 40;

            // The four signature rows sit at 430, 460, 490 and 520. Each is shifted by the extra
            // rows of all three earlier values, and label and value on the same row share one top.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 430f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 75f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "批准人";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 225f, 430f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 140f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 460f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 75f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "承办人";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 225f, 460f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 140f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 490f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 75f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "填发人";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 225f, 490f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 140f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 170f, 520f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 80f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "填发时间";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            // The issue-time row has a wider label (80 points), so its value box starts at 235
            // instead of 225 and is given width 11 instead of 10.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 235f, 520f+33f*(pubfun.CountChunks(kchcg[0],10)-1)+33f*(pubfun.CountChunks(kchcg[1],14)-1)+33f*(pubfun.CountChunks(kchcg[2],14)-1), 135f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(IssueTime,11);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The stub footer sits at a fixed top of 725, just below the frame's bottom edge at
            // 720, and does not move with the shifted rows.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 230f, 725f, 100f, 20f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "第一联统一保存";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 11;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 60;

            object What = Word.WdGoToItem.wdGoToPage;
            object Which = Word.WdGoToDirection.wdGoToAbsolute;
            object Count = 2;
            object Name = 2;
            // This GoTo moves the selection to page 2 before the main copy's shapes are
            // added. The returned start position builds a collapsed range, but that range is not
            // stored, so later shapes are placed by Shapes.AddTextbox on the document.
            object pageStart = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            Orie = MsoTextOrientation.msoTextOrientationHorizontal;
            // The main frame spans 100 to 500 horizontally. Its inner boxes run from 110 to 490
            // (380 wide), so the second copy is almost twice as wide as the stub.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 100f, 100f, 400f, 620f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            objtextbox.Line.Style = MsoLineStyle.msoLineSingle;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 120f, 380f, 35f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "山阴县人民检察院";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 18;
            objtextbox.TextFrame.TextRange.Font.Bold = 1;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 155f, 380f, 40f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // U+3000 is the ideographic space, so the three title characters are spread apart at
            // 24 points.
            objtextbox.TextFrame.TextRange.Text = "勘\u3000 查\u3000 证";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 24;
            objtextbox.TextFrame.TextRange.Font.Bold = 1;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 200f, 380f, 35f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "————————————————————————";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 18;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 235f, 380f, 25f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // The same DocumentNumber as on the stub, right-aligned in the same way.
            objtextbox.TextFrame.TextRange.Text = DocumentNumber;
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 12;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            pubfun.CurrentProgressForm.ProgressValue = 80;
            
            // The body sentence is built from separate fixed-position fragments on rows 290, 320
            // and 350, with underlined fields placed between the fixed words. Because every box
            // has a fixed size and position, a long value never moves its neighbours, unlike on
            // the stub.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 290f, 380f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "  根据《中华人民共和国刑事诉讼法》第一百零一条和第";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 320f, 170f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "一百零三条的规定，兹派";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 275f, 320f, 70f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // The inline fields get small widths for pubfun.underline: 4 for kchzw[0], 2 for
            // kchzw[1] and 1 for kchzw[2]. kchzw[3] opens the third row with width 14.
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchzw[0],4);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 340f, 320f, 30f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "等";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 365f, 320f, 45f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchzw[1],2);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 405f, 320f, 55f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "人对";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 455f, 320f, 30f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchzw[2],1);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 110f, 350f, 200f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = pubfun.underline(kchzw[3],14);
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 13;
            objtextbox.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 305f, 350f, 140f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "进行勘验（检查）。";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 290f, 515f, 180f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // kchzw[4] is appended straight after the label, with no underline and no width passed
            // to pubfun.underline.
            objtextbox.TextFrame.TextRange.Text = "检察长： "+ kchzw[4];
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 280f, 560f, 200f, 30f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            // The date is built from kchzw[5], kchzw[6] and kchzw[7] with the year, month and day
            // characters between them. Elements X, Y and Z give the text X年Y月Z日.
            objtextbox.TextFrame.TextRange.Text = kchzw[5]+"年"+kchzw[6]+"月"+kchzw[7]+"日";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 14;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // The page-two footer sits at the same fixed top of 725 as the stub footer, centred
            // under the wider frame.
            objtextbox = wordDoc.Shapes.AddTextbox(Orie, 220f, 725f, 150f, 20f, ref Nothing);
            objtextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            objtextbox.Select(ref Nothing);
            objtextbox.TextFrame.TextRange.Text = "第二联使用后附卷";
            objtextbox.TextFrame.TextRange.Font.Name = "宋体";
            objtextbox.TextFrame.TextRange.Font.Size = 11;
            objtextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objtextbox.Line.Visible = MsoTriState.msoFalse;

            // Progress reaches 100, and the progress thread is aborted before the completion
            // message box is shown.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            t.Abort();
            System.Windows.Forms.MessageBox.Show("文书已生成");
            }
            finally
            {
                // Reached on success and on failure, so t ends even when an exception leaves
                // liantoword early.
                t.Abort();
            }
        }

        /// <summary>
        /// Uses wordApp, so it has to run after liantoword and before savetofile or quit, since
        /// both of those quit Word.
        /// </summary>
        public void printfile()

        {

            // Prints the active document in the foreground. The other eighteen optional arguments
            // are left to Word.
            object background = false;
            wordApp.PrintOut(ref background ,ref Nothing ,ref Nothing ,ref Nothing, ref Nothing,ref Nothing ,ref Nothing , ref Nothing ,ref Nothing ,ref Nothing , ref Nothing ,ref Nothing ,ref Nothing , ref Nothing ,ref Nothing ,ref Nothing ,ref Nothing ,ref Nothing , ref Nothing );

        }


        public void savetofile()
        {
            // strFileName is only set inside liantoword, so this call needs liantoword to have run
            // first.
            // Any existing file at the target path is removed before saving, so SaveAs
            // writes a new file.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Only the file name is given, so the file format and every other save option are left
            // to Word's defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing);
            // The document has just been saved, so closing it with default arguments is the step
            // that releases it. Quitting then ends the Word process, and this object cannot be
            // used again afterwards.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes the document and quits Word, discarding any unsaved changes.
        /// </summary>
        public void quit()
        {
            // The same do-not-save option is passed to Quit as well, so quitting does not save any
            // document still open in this Word instance. Like savetofile, this leaves the object
            // unusable.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }

    }
}
