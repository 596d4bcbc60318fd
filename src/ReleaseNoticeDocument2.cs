/*
 * Builds a four-page release notice in a hidden Word instance by placing fixed-position text boxes
 * on each page, and then prints it, saves it or throws it away. The constructor starts Word and
 * opens a blank document. The caller sets the public string fields and filename, then calls
 * liantoword. That method splits CaseReason and SuspectInfo into arrays with
 * pubfun.SplitPipeFields, inserts page breaks to get four pages, and fills the pages in order
 * while it pushes progress values to pubfun.CurrentProgressForm. printfile can follow. savetofile
 * or quit must be the last call, because both close the document and quit Word. All methods share
 * the Word objects held in fields, so one instance serves one document, and a second liantoword
 * call adds another set of breaks and boxes to the same document.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
//引用 Microsoft Office 11.0 Object Library
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Threading;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    /// <summary>
    /// Holds one hidden Word session and its single document. The public string fields are the
    /// inputs that liantoword writes into text boxes. The instance can no longer be used once
    /// savetofile or quit has quit Word.
    /// </summary>
    public class ReleaseNoticeDocument2
    {
        /// <summary>
        /// Starts a Word process as soon as the object is constructed, so each instance needs
        /// savetofile or quit later to end that process. The blank document returned by
        /// Documents.Add becomes wordDoc, which every later method writes to, prints, saves or
        /// closes.
        /// </summary>
        public ReleaseNoticeDocument2()
        {
            // Missing.Value is the interop marker for an omitted optional COM argument. It is
            // stored once in Nothing and passed by ref to every Word call below that leaves a
            // parameter at its default.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;//如果为TRUE ，每步操作可显示；否则，皆为暗操作

            // With all four arguments omitted, Word creates a new blank document from its default
            // template. Every page break and text box made in liantoword goes into this one
            // document.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default save name used when the caller never sets filename. It is copied into
            // strFileName only when liantoword runs, so a later change to filename does not reach
            // savetofile until liantoword is called again.
            filename = "test";

            // liantoword replaces these starting arrays with the SplitPipeFields results, so their
            // lengths of 8 and 19 do not limit which indexes are read there.
            jdsftzscg = new string[8];
            jdsftzsfb = new string[19];

            // With these empty defaults the first page can still be built when the caller sets
            // none of these fields. The four name and date fields go through pubfun.underline
            // before display, while DocumentNumber is written as it is.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
            
        }
        /// <summary>
        /// Backing field for the filename property.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Path handed to SaveAs and checked by savetofile. It is typed object because SaveAs takes
        /// the name by ref as an object. liantoword sets it from filename on entry.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application created in the constructor. liantoword sets page layout and moves
        /// the selection through it, printfile prints through it, and savetofile and quit end its
        /// process.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that receives every text box through wordDoc.Shapes, and that
        /// savetofile and quit close.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Shared Missing.Value placeholder for omitted optional COM arguments, passed by ref
        /// because the Word methods declare those parameters as ref object.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Fields split from CaseReason. liantoword reads indexes 0 to 3 on the first page, so the
        /// split result needs at least four elements; with fewer, an IndexOutOfRangeException is
        /// thrown after some boxes already exist.
        /// </summary>
        string[] jdsftzscg;
        /// <summary>
        /// Fields split from SuspectInfo. Indexes 0 to 11 fill the blanks of the sentence on pages
        /// two and three, and 12 to 14 form the date line, so the split result needs at least
        /// fifteen elements.
        /// </summary>
        string[] jdsftzsfb;
        /// <summary>
        /// Plain wrapper over FileName with no checks. Its value reaches SaveAs only through
        /// strFileName, which is copied at the start of the next liantoword call.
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
        /// <summary>
        /// Raw input that liantoword splits into jdsftzscg. The first four pieces appear on the
        /// first page under the labels for case cause, basic information on the suspect, type of
        /// compulsory measure and reason for the release decision.
        /// </summary>
        public string CaseReason;
        /// <summary>
        /// Raw input that liantoword splits into jdsftzsfb. Its pieces fill the blanks of the
        /// release sentence on pages two and three and the date below that sentence.
        /// </summary>
        public string SuspectInfo;

        /// <summary>
        /// These four fields appear only on the first page. Each sits in an underlined box to the
        /// right of its label, and the boxes come straight from these fields, not from the split
        /// arrays.
        /// </summary>
        public string ApproverName; //批准人
        public string HandlerName; //承办人
        public string IssuerName; //填发人
        public string IssueDate; //填发时间
        /// <summary>
        /// Written right-aligned under the heading on pages one to three. It is not padded through
        /// pubfun.underline and not underlined, and page four has no number box.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Builds the whole document in one pass. It copies filename, starts the progress thread,
        /// splits the inputs, sets the page layout and inserts three page breaks. It then adds the
        /// boxes for pages one to four in order and raises the progress value along the way. It
        /// must run after the input fields are set and before printfile or savetofile. An exception
        /// from Word or from an array index reaches the caller after the finally block has aborted
        /// the progress thread.
        /// </summary>
        public void liantoword()
        {

            // Snapshot of filename taken here. savetofile uses this copy, not the property.
            strFileName = filename;
            // A new progress form is created on each call and stored in the shared
            // pubfun.CurrentProgressForm. The ProgressValue assignments below all go through that
            // shared reference.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that throws InvalidOperationException when a
            // control is used from a thread other than the one that created it. The form is
            // created on this thread while pubfun.showjinchengforprint runs on the second thread
            // started next.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Worker thread that runs pubfun.showjinchengforprint. Thread.Abort is called on it
            // after the last page and again in the finally block, so it is stopped whether
            // generation completes or throws.
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            // Every Word call sits inside this try, so the finally block still aborts the progress
            // thread when a Word call or an array index fails. There is no catch, so the exception
            // still reaches the caller.
            try {


            // Both splits happen before any Word output. A missing field shows up only later, when
            // its index is read, and by then earlier boxes are already in the document.
            jdsftzscg = pubfun.SplitPipeFields(CaseReason);
            jdsftzsfb = pubfun.SplitPipeFields(SuspectInfo);

           
            
            // Progress checkpoints are 5 here, then 25 at the start of page two, 45 at the start
            // of page three, 75 partway through page three and 100 at the end.
            pubfun.CurrentProgressForm.ProgressValue=5;
          
            
            
            
            // Word converts 2 cm to points, about 56.7, for each side margin. float.Parse of the
            // literal always yields 2.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is set before the breaks and shapes are added. Every text box below uses
            // fixed coordinates, so these positions are laid out for this paper size and do not
            // adapt if it changes.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int high = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
           

            // The break type and collapse direction are boxed into objects because InsertBreak and
            // Collapse take their arguments by ref as object.
            object breakType = Word.WdBreakType.wdPageBreak;
            // Each of the three identical groups below types a paragraph mark, collapses to its
            // end, inserts a page break and jumps back to offset 0. Because each group resets to
            // the start, every new break goes in near the start of the text. Three breaks give
            // four pages: the stub, the duplicate, the copy served on the executing authority and
            // the receipt.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref breakType);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref breakType);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref breakType);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);


            // One variable holds every shape in turn. Each AddTextbox call replaces it with the
            // newly created box, so all property settings after a call apply only to that box.
            Microsoft.Office.Interop.Word.Shape textboxshape;
            Microsoft.Office.Core.MsoTextOrientation vertical;
            // Every box uses horizontal text. The same value is assigned again at the start of
            // each later page.
            vertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;



            //插入存根正文
            //首先插入表格
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8 * 20), (float)(5 * 20), (float)(11 * 20), (float)(31 * 20), ref Nothing);
            // This first box has no text and keeps its outline, drawn solid and single, so it
            // forms the border of the stub. Each coordinate is a count times 20 points: left 160,
            // top 100, width 220, height 620, so the frame ends at 720.
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textboxshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //再在内表格内插入文字


            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(6 * 20), (float)(9.5 * 20), (float)(1.5 * 20), ref Nothing);
            // Every box is sent behind the text and then selected. The frame boxes keep their
            // outline, while every text box hides it by setting Line.Visible to false, so each
            // page shows one frame with borderless text inside.
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Office heading in bold 14 point, centered across a 190-point box starting at 180,
            // which is 20 points inside the frame's left edge.
            textboxshape.TextFrame.TextRange.Text = "青禾县公诉署";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline here and in every later text box keeps the frame the only visible
            // border on the page.
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(7.5 * 20), (float)(9.5 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Notice title in bold 18 point, one step larger than the heading, placed 30 points
            // below it at 150.
            textboxshape.TextFrame.TextRange.Text = "决定释放通知书";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(9.25 * 20), (float)(9.5 * 20), (float)(1 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Marks this page as the stub copy. It uses 12 point and no bold, at 185 points from
            // the top.
            textboxshape.TextFrame.TextRange.Text = "（存 根）";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 12;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.25 * 20), (float)(10.5 * 20), (float)(10 * 20), (float)(1.0 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // A row of ASCII hyphens serves as a dividing rule. Its box is 200 points wide
            // starting at 165, so the rule spans most of the 220-point frame.
            textboxshape.TextFrame.TextRange.Text = "--------------------------------------";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 12;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(11.5 * 20), (float)(9.5 * 20), (float)(1.0 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // DocumentNumber is placed right-aligned under the rule at 230 points. An empty string
            // leaves the box blank.
            textboxshape.TextFrame.TextRange.Text = DocumentNumber;
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 12;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #region
            // Case cause label at top 280 (14 × 20). It is the only label on this page with a
            // fixed top.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(14 * 20), (float)(2.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "案由";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The case cause box grows with its text: its height is 33 points (1.65 × 20) times
            // pubfun.CountChunks(jdsftzscg[0], 11). If that count is 3, the box is 99 points tall,
            // and every row below moves down by 1.65 × (3 − 1) = 3.3 units, which is 66 points.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(10.75 * 20), (float)(14 * 20), (float)(8 * 20), (float)(1.65 * 20) * pubfun.CountChunks(jdsftzscg[0], 11), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The width argument 11 goes both to pubfun.underline here and to CountChunks above,
            // so the box height and the shown text use the same setting. Keep the two equal when
            // editing either.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzscg[0], 11);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            // Underline covers the whole text range, so all of the text that pubfun.underline
            // returns shows as a filled-in blank.
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The suspect information label starts at 15.5 units plus 1.65 units for each case
            // cause chunk beyond the first. With a count of 1 the added term is 0 and the label
            // sits at 310 points. With a count of 3 it sits at (15.5 + 3.3) × 20 = 376 points.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(15.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1)) * 20, (float)(9 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Label for basic information on the suspect, in a 180-point box. Unlike the labels
            // below, it has its own row with the value on the next row.
            textboxshape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Suspect information value. Its top uses base 17 plus the same case cause offset. Its
            // height is 33 points times CountChunks(jdsftzscg[1], 14), so longer text gives a
            // taller box, and width 14 is repeated in the underline call below.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(17 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1)) * 20, (float)(10 * 20), (float)(1.65 * 20) * pubfun.CountChunks(jdsftzscg[1], 14), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzscg[1], 14);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here on each row's top adds two offsets: one for extra case cause chunks and
            // one for extra suspect information chunks. For counts 2 and 3, this row moves from
            // 18.5 to 18.5 + 1.65 + 3.3 = 23.45 units, which is 469 points.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(18.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(5.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Label for the type of compulsory measure, 110 points wide. Its value shares the row.
            textboxshape.TextFrame.TextRange.Text = "强制措施种类";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Value box for jdsftzscg[2] on the same row, starting at 275 points. Its height is a
            // fixed 30 points, not scaled by CountChunks like the two value boxes above, and
            // pubfun.underline gets width 7.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(13.75 * 20), (float)(18.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(4.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzscg[2], 7);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row for the reason of the release decision, 1.5 units (30 points) below the measure
            // row. Every later row keeps this 1.5-unit step on top of the shared offsets.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(20 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(5.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Label for the reason of the release decision, in a box the same size as the measure
            // label above it, so the two rows line up.
            textboxshape.TextFrame.TextRange.Text = "决定释放原因";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(13.75 * 20), (float)(20 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(4.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // jdsftzscg[3] is the last CaseReason piece that is read; no later index of that array
            // appears anywhere in the document.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzscg[3], 7);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Approver row. The label box is 65 points wide at left 170, and the value box starts
            // at 225 on the same row.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(21.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(3.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Approver label. The handler and issuer labels below reuse its x, width and 1.5-unit
            // vertical step.
            textboxshape.TextFrame.TextRange.Text = "批准人";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.25 * 20), (float)(21.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(7 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // ApproverName, HandlerName and IssuerName all pass width 10 to pubfun.underline, and
            // IssueDate passes 11. These values come from the public fields, not from the split
            // arrays, so they are set independently of CaseReason.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(ApproverName, 10);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(23 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(3.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Handler label, one 30-point step below the approver.
            textboxshape.TextFrame.TextRange.Text = "承办人";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.25 * 20), (float)(23 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(7 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // HandlerName value in a 140-point box at 225, matching the approver value above.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(HandlerName, 10);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(24.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(3.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Issuer label, one more 30-point step down.
            textboxshape.TextFrame.TextRange.Text = "填发人";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.25 * 20), (float)(24.5 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(7 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // IssuerName value, same geometry as the two name values above.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(IssuerName, 10);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issue date row, the last row with the dynamic offset. With both counts at 1 it sits
            // at 520 points. Each extra chunk adds 33 points, so seven extra chunks in total put
            // its top at 751, below the frame's bottom edge at 720 (100 + 620).
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.5 * 20), (float)(26 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(4.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The issue date label is 85 points wide, wider than the 65-point name labels, so its
            // value box starts further right at 235.
            textboxshape.TextFrame.TextRange.Text = "填发时间";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.75 * 20), (float)(26 + 1.65 * (pubfun.CountChunks(jdsftzscg[0], 11) - 1) + 1.65 * (pubfun.CountChunks(jdsftzscg[1], 14) - 1)) * 20, (float)(6.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // IssueDate in a 135-point box with width 11.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion
            // Footer at a fixed 725 points that the dynamic offsets do not move. It marks the
            // first copy as the one kept centrally.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.5 * 20), (float)(36.25 * 20), (float)(5 * 20), (float)(1 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "第一联统一保存";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            
            //插入副本正文
            pubfun.CurrentProgressForm.ProgressValue=25;
          
            //首先插入表格
            object goToItem = WdGoToItem.wdGoToPage;
            // wdGoToPage with wdGoToAbsolute and a count of 2 moves the Selection to the start of
            // page two. That page exists only because of the breaks inserted earlier, and the
            // page-two boxes are created after this move.
            object goToDirection = WdGoToDirection.wdGoToAbsolute;
            object goToCount = 2;
            // goToName also holds 2. It is passed with the other GoTo arguments and is set
            // together with goToCount for the later pages.
            object goToName = 2;
            // The start of the located range is kept in pageStart for the Range call on the next
            // line.
            object pageStart = ((_Application)wordApp.Application).Selection.GoTo(ref goToItem, ref goToDirection, ref goToCount, ref goToName).Start;
            ((_Document)((_Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            vertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The page-two frame is wider than the stub's: 400 by 620 points at left 100, top 100,
            // so it holds the full-width body below.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5 * 20), (float)(5 * 20), (float)(20 * 20), (float)(31 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textboxshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //再在内表格内插入文字

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(6 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            // Heading in bold 18 point, centered across a 380-point box that sits 10 points inside
            // the frame on each side.
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "青禾县公诉署";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(7.75 * 20), (float)(19 * 20), (float)(2 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The title's characters are separated by spaces and set in bold 24 point, larger than
            // the stub's 18-point title.
            textboxshape.TextFrame.TextRange.Text = "决 定 释 放 通 知 书";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 24;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(10 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The duplicate marker identifies this page. Page three leaves out this box and moves
            // its rows up by 1.25 units to close the gap.
            textboxshape.TextFrame.TextRange.Text = "（副  本）";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(11.75 * 20), (float)(19 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // A rule of em dashes across the 380-point box, at 235 points.
            textboxshape.TextFrame.TextRange.Text = "————————————————————————";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(13.25 * 20), (float)(19 * 20), (float)(1.25 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // DocumentNumber right-aligned at 265 points, below the rule.
            textboxshape.TextFrame.TextRange.Text = DocumentNumber;
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 12;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #region
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(15.75 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Opening words in 14 point. Each literal piece gets its own box so that the blanks
            // can sit between the pieces at fixed x positions.
            textboxshape.TextFrame.TextRange.Text = "   我院";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.75 * 20), (float)(15.75 * 20), (float)(2.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // jdsftzsfb[0] fills the year slot in front of the literal year character. Indexes 1
            // and 2 below fill the month and day slots, each with pubfun.underline width 2.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[0], 4);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(10.75 * 20), (float)(15.75 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "年";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(12 * 20), (float)(15.75 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Month slot at 240 points, between the year and month characters.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[1], 2);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(13.25 * 20), (float)(15.75 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "月";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14.5 * 20), (float)(15.75 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[2], 2);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15.75 * 20), (float)(15.75 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "日";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(17 * 20), (float)(15.75 * 20), (float)(7.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The word for suspect is split between the end of this box and the start of the first
            // box on the next row. Editing either half means editing both.
            textboxshape.TextFrame.TextRange.Text = "决定逮捕（拘留）的犯";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(17.25 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Second half of the split word, at the start of the 345-point row.
            textboxshape.TextFrame.TextRange.Text = "罪嫌疑人";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(17.25 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Suspect name slot jdsftzsfb[3] with width 4. The sex slot [4] and the age slot [5]
            // follow on this row with widths 1 and 3.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[3], 4);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(12.25 * 20), (float)(17.25 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "，性别";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15 * 20), (float)(17.25 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[4], 1);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(16.25 * 20), (float)(17.25 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "，现年";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(19 * 20), (float)(17.25 * 20), (float)(2.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[5], 3);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(21.5 * 20), (float)(17.25 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "岁，住";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The address slot [6] and the detention place slot [7] use 11-point text and sit at
            // 383 points, 8 points lower than the literal boxes on their row at 375. The value
            // boxes on the following rows return to 13 point.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(19.15 * 20), (float)(6.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[6], 10);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Literal text before the detention place, at the row's base of 375 points.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.75 * 20), (float)(18.75 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "现羁押于";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15.25 * 20), (float)(19.15 * 20), (float)(4.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[7], 6);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(19.5 * 20), (float)(18.75 * 20), (float)(4.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // This literal ends the row, so the 20-point box at 470 that follows holds
            // jdsftzsfb[8] with width 1, and [9] continues at the start of the next row with width
            // 12.
            textboxshape.TextFrame.TextRange.Text = "看守所，因";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(23.5 * 20), (float)(18.75 * 20), (float)(1 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The narrowest box on the page: 20 points wide for a one-width slot at the right edge
            // of the frame.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[8], 1);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(20.25 * 20), (float)(9.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // jdsftzsfb[9] begins the 405-point row in a 185-point box.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[9], 12);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14.5 * 20), (float)(20.25 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The statute name is split between the end of this row and the first box of the next
            // row, the same fixed-row scheme as above.
            textboxshape.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(21.75 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Finishes the statute name. The article number slot [10] follows between this box and
            // the closing text.
            textboxshape.TextFrame.TextRange.Text = "讼法》第";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(21.75 * 20), (float)(5.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Article number slot with width 7, in a 105-point box at 180.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[10], 7);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14 * 20), (float)(21.75 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Closing sentence of the order, starting at 280 points on the 435-point row.
            textboxshape.TextFrame.TextRange.Text = "条的规定决定释放，请即执行。";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15 * 20), (float)(23.25 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Closing salutation placed at 300 points from the left on its own row. The addressee
            // slot [11] follows on the next row with width 18.
            textboxshape.TextFrame.TextRange.Text = "此致";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(24.75 * 20), (float)(12.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The addressee slot is the widest blank, 250 points.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[11], 18);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            #endregion
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14 * 20), (float)(30 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The date is built from jdsftzsfb[12], [13] and [14], joined with spaces and the
            // literal year, month and day characters. Unlike the other slots it is not passed
            // through pubfun.underline or underlined, and an empty piece leaves only the literal
            // characters.
            textboxshape.TextFrame.TextRange.Text = jdsftzsfb[12] + " 年 " + jdsftzsfb[13] + " 月 " + jdsftzsfb[14] + " 日 ";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11 * 20), (float)(36.25 * 20), (float)(7.5 * 20), (float)(1 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Footer for the second copy, which is attached to the case file, at the same
            // 725-point height as the stub footer.
            textboxshape.TextFrame.TextRange.Text = "第二联附卷";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //插入法律文书送达联的正文
            pubfun.CurrentProgressForm.ProgressValue=45;
          
            //首先插入表格
            goToName = 3;
            // Page three reuses the GoTo objects from page two with only the count and name
            // changed to 3, so goToItem and goToDirection stay at their page-two values.
            goToCount = 3;
            // Moves the Selection to the start of page three before its boxes are created.
            pageStart = ((_Application)wordApp.Application).Selection.GoTo(ref goToItem, ref goToDirection, ref goToCount, ref goToName).Start;
            ((_Document)((_Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            vertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Same 400 by 620 point frame as page two.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5 * 20), (float)(5 * 20), (float)(20 * 20), (float)(31 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textboxshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //再在内表格内插入文字

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(6 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "青禾县公诉署";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(7.75 * 20), (float)(19 * 20), (float)(2 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Page three repeats the page-two heading without the duplicate marker, so the rule
            // moves up to 200 points and the number to 235.
            textboxshape.TextFrame.TextRange.Text = "决 定 释 放 通 知 书";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 24;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(10 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "————————————————————————";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(11.75 * 20), (float)(19 * 20), (float)(1.25 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = DocumentNumber;
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 12;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Body rows start 1.25 units (25 points) higher than on page two: 290 instead of 315,
            // then 320, 350, 380, 410, 440 and 470. The x positions and widths match page two box
            // for box.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(14.5 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "   我院";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(8.75 * 20), (float)(14.5 * 20), (float)(2.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Same field set as page two, index for index. A change to a slot on one page needs
            // the same change here.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[0], 4);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(10.75 * 20), (float)(14.5 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "年";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(12 * 20), (float)(14.5 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[1], 2);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(13.25 * 20), (float)(14.5 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "月";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14.5 * 20), (float)(14.5 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[2], 2);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15.75 * 20), (float)(14.5 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "日";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(17 * 20), (float)(14.5 * 20), (float)(7.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The same split word as on page two, ending this row.
            textboxshape.TextFrame.TextRange.Text = "决定逮捕（拘留）的犯";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(16 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "罪嫌疑人";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(16 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[3], 4);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(12.25 * 20), (float)(16 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "，性别";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15 * 20), (float)(16 * 20), (float)(1.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[4], 1);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(16.25 * 20), (float)(16 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "，现年";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(19 * 20), (float)(16 * 20), (float)(2.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[5], 3);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(21.5 * 20), (float)(16 * 20), (float)(3 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "岁，住";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The address slot again sits 8 points below the literals on its row, as on page two.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(17.9 * 20), (float)(6.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[6], 10);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11.75 * 20), (float)(17.5 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "现羁押于";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15.25 * 20), (float)(17.9 * 20), (float)(4.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[7], 6);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(19.5 * 20), (float)(17.5 * 20), (float)(4.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "看守所，因";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(23.5 * 20), (float)(17.5 * 20), (float)(1 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[8], 1);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(19 * 20), (float)(9.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[9], 12);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14.5 * 20), (float)(19 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "根据《中华人民共和国刑事诉";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // 75 is reported partway through page three, after the first statute box. Page four
            // reports no separate value before 100.
            pubfun.CurrentProgressForm.ProgressValue=75;
          
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(20.5 * 20), (float)(3.75 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "讼法》第";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(9 * 20), (float)(20.5 * 20), (float)(5.25 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Article number slot, width 7, at 410 points.
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[10], 7);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14 * 20), (float)(20.5 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "条的规定决定释放，请即执行。";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(15 * 20), (float)(22 * 20), (float)(3.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "此致";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(23.5 * 20), (float)(12.5 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = pubfun.underline(jdsftzsfb[11], 18);
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 13;
            textboxshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same unformatted date line as page two, built from jdsftzsfb[12] to [14] at 600
            // points.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(14 * 20), (float)(30 * 20), (float)(10 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = jdsftzsfb[12] + " 年 " + jdsftzsfb[13] + " 月 " + jdsftzsfb[14] + " 日 ";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11 * 20), (float)(36.25 * 20), (float)(7.5 * 20), (float)(1 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Footer for the third copy, which is served on the executing authority.
            textboxshape.TextFrame.TextRange.Text = "第三联送达执行机关";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //插入回执正文
            //首先插入表格
            goToName = 4;
            // Page four is reached the same way, with count and name set to 4. It uses no input
            // fields, only fixed text with underscore blanks.
            goToCount = 4;
            // Moves the Selection to the start of page four before the receipt boxes are added.
            pageStart = ((_Application)wordApp.Application).Selection.GoTo(ref goToItem, ref goToDirection, ref goToCount, ref goToName).Start;
            ((_Document)((_Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            vertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Same 400 by 620 point frame as pages two and three.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5 * 20), (float)(5 * 20), (float)(20 * 20), (float)(31 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textboxshape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //再在内表格内插入文字

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(6 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "青禾县公诉署";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(7.75 * 20), (float)(19 * 20), (float)(2 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "决 定 释 放 通 知 书";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 24;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(10 * 20), (float)(19 * 20), (float)(1.75 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The receipt marker names this page. Unlike pages two and three, it has no
            // DocumentNumber box.
            textboxshape.TextFrame.TextRange.Text = "（回  执）";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.Font.Bold = 1;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(11.75 * 20), (float)(19 * 20), (float)(1.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            textboxshape.TextFrame.TextRange.Text = "————————————————————————";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 18;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A 380 by 200 point box at 315 points holds the whole receipt body.
            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(5.5 * 20), (float)(15.75 * 20), (float)(19 * 20), (float)(10 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // The body is a single string with \n line breaks and underscore blanks, so Word lines
            // it up inside the box. The underscores are literal characters, not underline
            // formatting.
            textboxshape.TextFrame.TextRange.Text = "________________________：\n    现将__________________号决定释放通知书的执行情况\n通知如下：___________________________________________\n____________________________________________________\n__________________________________________________。";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(12.5 * 20), (float)(30 * 20), (float)(10 * 20), (float)(2.5 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Date left blank with runs of spaces, right-aligned in 14 point at 600 points.
            textboxshape.TextFrame.TextRange.Text = "         年    月    日 ";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 14;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            textboxshape = wordDoc.Shapes.AddTextbox(vertical, (float)(11 * 20), (float)(36.25 * 20), (float)(7.5 * 20), (float)(1 * 20), ref Nothing);
            textboxshape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textboxshape.Select(ref Nothing);
            // Footer for the fourth copy, which is filed after the executing authority returns it.
            textboxshape.TextFrame.TextRange.Text = "第四联执行机关退回后附卷";
            textboxshape.TextFrame.TextRange.Font.Name = "宋体";
            textboxshape.TextFrame.TextRange.Font.Size = 11;
            textboxshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textboxshape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // 100 is reached only when all four pages were built without an exception.
            pubfun.CurrentProgressForm.ProgressValue=100;


            // The worker is aborted before the completion message is shown. The finally block
            // aborts it again, and that is the only abort that runs when something above throws.
            thread.Abort();
            // MessageBox.Show blocks this thread until the user dismisses it, so liantoword does
            // not return before then.
            MessageBox.Show("文书已生成");
            } finally {
                // Runs on both normal completion and failure, so the progress thread is never left
                // running after this method exits.
                thread.Abort();
            }
        }
        /// <summary>
        /// Prints the active document, which is wordDoc, with every option at its default except
        /// Background. Because Background is false, the call does not continue until Word has
        /// finished printing. It needs the pages that liantoword built and must come before
        /// savetofile or quit, which close the document and quit Word.
        /// </summary>
        public void printfile()
        {
            // Boxed because PrintOut takes every argument by ref as object.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves wordDoc to strFileName in Word's default format, then closes the document and
        /// quits Word. This is a final call for the instance: afterwards printfile, quit or another
        /// savetofile would address a Word process that has already quit.
        /// </summary>
        public void savetofile()
        {
            // An existing file at the path is deleted first, and SaveAs then writes to the same
            // path. strFileName is set only by liantoword, and the string cast requires it to hold
            // a string or null. The casts to _Document select the SaveAs and Close methods, since
            // Document also exposes a Close event with the same name.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            ((_Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            ((_Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor, after the document has been saved
            // and closed above.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits Word. It is the other way to end an
        /// instance when no file is wanted, and like savetofile it leaves the instance unusable for
        /// further calls.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close drop the generated pages without asking, so nothing
            // that liantoword built is kept.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            ((_Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

       


    }
}
