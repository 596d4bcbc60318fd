/*
 * Builds a three-page Word form through COM interop, made up of a stub page, a copy page and an
 * execution notice. Apart from the page breaks, all of the content is absolutely positioned text
 * boxes rather than body text. The caller sets the public string fields and calls liantoword. That
 * method splits CaseCharge and CrimeFacts into jsjzjdscg and jsjzjdszw through
 * pubfun.SplitPipeFields and reads fixed indices from the results. While it does this, it runs
 * pubfun.showjinchengforprint on a second thread and raises
 * pubfun.CurrentProgressForm.ProgressValue step by step. printfile has to come before savetofile
 * or quit, because each of those closes the document and quits Word.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;

namespace wordop
{
    /// <summary>
    /// Each instance owns one hidden Word application and one document, from construction until
    /// savetofile or quit ends them. liantoword adds to whatever the document already holds.
    /// Calling it a second time would therefore insert two more page breaks and a second full set
    /// of boxes into the same document.
    /// </summary>
    public class SurveillanceOrderDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword is the only method here that reads it.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because Word's SaveAs takes the file name by ref object. It is copied
        /// from filename at the start of liantoword, so savetofile uses the name that was current
        /// at layout time. It keeps its default null if liantoword never ran.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The one Word application per instance. Selection, page setup, PrintOut and Quit all go
        /// through it.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The blank document added in the constructor. Every text box is added to its Shapes
        /// collection, and SaveAs and Close act on it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;


        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional COM parameter that should
        /// keep Word's default. Examples are all four Documents.Add arguments and every PrintOut
        /// argument after the first.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Replaced wholesale by the SplitPipeFields result in liantoword, so the length 7 given in
        /// the constructor does not limit it. The layout reads indices 0 to 2, all of them on page
        /// one.
        /// </summary>
        private string[] jsjzjdscg;
        /// <summary>
        /// Also replaced in liantoword, here from CrimeFacts. Pages two and three read indices 0 to
        /// 8 from it; index 5 appears on page two only.
        /// </summary>
        private string[] jsjzjdszw;

        /// <summary>
        /// Source text for jsjzjdscg. The constructor does not initialise it or CrimeFacts, so both
        /// stay null until the caller sets them.
        /// </summary>
        public string CaseCharge;
        public string CrimeFacts;
        /// <summary>
        /// The constructor sets Approver, Handler, Issuer, IssueDate and DocNumber to empty
        /// strings, so an unset field produces an empty box. The first four appear only on the stub
        /// page.
        /// </summary>
        public string Approver;
        public string Handler;
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed right-aligned under the title on each of the three pages.
        /// </summary>
        public string DocNumber;

        /// <summary>
        /// Starts a Word COM server with its window hidden and adds one blank document from the
        /// default template. That Word process stays alive until savetofile or quit calls Quit.
        /// </summary>
        public SurveillanceOrderDocument()
        {


            // Must be assigned before Documents.Add below, which receives it for all four optional
            // arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Keeping Word hidden means nothing appears while boxes are placed. The result reaches
            // the user only through printfile or the saved file.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default output name when the caller sets none. This class passes it to File.Exists
            // and SaveAs exactly as given, with no folder or extension added.
            filename = "test";
            jsjzjdscg = new string[7];
            jsjzjdszw = new string[18];
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocNumber = "";

        }
        /// <summary>
        /// Plain get and set over FileName. Setting it after liantoword has no effect on
        /// savetofile, because strFileName has already captured the earlier value.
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
        /// Lays out the whole form in a fixed order: page setup, two page breaks, the stub boxes,
        /// then a GoTo to page 2 for the copy and a GoTo to page 3 for the notice. The public
        /// fields must be set before the call. It ends with a confirmation message box only when
        /// nothing in the try block threw.
        /// </summary>
        public void liantoword()
        {
            // Snapshot of the output name that savetofile later uses.
            strFileName = filename;
            // Assigned before the worker thread starts. Every ProgressValue write in this method
            // targets this same instance.
            pubfun.CurrentProgressForm = new showjincheng();

            // This turns off the WinForms cross-thread control-access check for the whole process,
            // not only for this form. ProgressValue is then set from this method while the thread
            // started below is running.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;


            System.Threading.Thread ThreadIns;
            // Started before the try block, so the finally below covers every exit after this
            // point. The thread is stopped on success and on an exception alike.
            ThreadIns = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            ThreadIns.Start();
            try
            {

            // Every later field read uses a fixed index into these arrays. jsjzjdscg needs at
            // least 3 elements and jsjzjdszw at least 9. Fewer would throw
            // IndexOutOfRangeException inside the try block, which skips the message box.
            jsjzjdscg = pubfun.SplitPipeFields(CaseCharge);
            jsjzjdszw = pubfun.SplitPipeFields(CrimeFacts);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints converts 2 cm to about 56.7 points (2 / 2.54 × 72). These
            // margins apply to the section that holds the selection.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Changes only the scroll position of the hidden window, not the printed layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 × 842 points. All box coordinates below are point positions
            // within this page; for example, the 620-high frames that start at y = 100 end at y =
            // 720.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int pageheigt = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each group of TypeParagraph, Collapse and InsertBreak adds a paragraph and a page
            // break at the cursor. SetRange(0, 0) then puts the cursor back at the document start.
            // Two rounds leave three pages, with the selection at the top of page one when the
            // stub boxes are added.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // Without this reset, the second break would land after the first, and the selection
            // would stay on a later page while page-one boxes are added.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            Microsoft.Office.Interop.Word.Shape shape1;
            Microsoft.Office.Interop.Word.Shape shape2;
            // Every text box in this method uses this horizontal orientation.
            Microsoft.Office.Core.MsoTextOrientation textOrientation = new MsoTextOrientation();
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-one frame spanning x 160–380 and y 100–720. It is the only box on this page
            // that keeps its default border; every other box here hides its line, so this outline
            // forms the stub's border.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 160, 100, 220, 620, ref Nothing);
            // Each box is sent behind the text layer, selected, and then given its text and
            // formatting.
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            // Heading row from y 120 to 150, bold 14-point and centred across the 190-wide column
            // that starts at x 180.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 180, 120, 190, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "示例县人民检察院";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 180, 150, 190, 35, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Form title, 18-point bold, directly under the heading.
            shape1.TextFrame.TextRange.Text = "监视居住决定书";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 18;
            shape1.TextFrame.TextRange.Font.Bold = 1;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 180, 185, 190, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Marks this page as the stub (存根).
            shape1.TextFrame.TextRange.Text = "（存 根）";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 165, 210, 200, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // The separator is a run of hyphens typed into a borderless box rather than a drawn
            // line.
            shape1.TextFrame.TextRange.Text = "--------------------------------------";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 180, 230, 190, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Empty by default, in which case the box prints blank.
            shape1.TextFrame.TextRange.Text = DocNumber;
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 12;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Labels sit at x = 170 and their values start between x = 215 and 235, so each label
            // and its value read as one row.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 280, 50, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "案由";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The height is 33 points per unit returned by CountChunks(jsjzjdscg[0], 11): a result
            // of 1 gives 33 and a result of 3 gives 99. The 11 matches the width passed to
            // underline on the same field.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 215, 280, 160, 33 * pubfun.CountChunks(jsjzjdscg[0], 11), ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(jsjzjdscg[0], 11);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress at 15 once the first variable-height field is placed.
            pubfun.CurrentProgressForm.ProgressValue = 15;


            // Moves down 33 points for each unit of the earlier count above 1. With a count of 1
            // the row sits at y = 310; with 3 it sits at 376. A count of 0 makes the term −33 and
            // pulls the row up.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 310 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1), 160, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Starts 30 points below the label row, which carries the same shift. Its height is 33
            // × CountChunks(jsjzjdscg[1], 14), and the 14 matches the underline width used on the
            // next lines.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 340 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(jsjzjdscg[1], 14), ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(jsjzjdscg[1], 14);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // This row and all rows after it share the offset d = 33·(n0−1) + 33·(n1−1), where n0
            // and n1 are the two counts above. For example, n0 = 2 and n1 = 3 give d = 99, which
            // puts this row at y = 469 and the last row (base 490) at 589.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 370 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 85, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "执行机关";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Shows jsjzjdscg[2] in a box starting at x = 235. That is inside the 85-wide label
            // box at x = 170, so the two boxes overlap by 20 points.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 235, 370 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 135, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(jsjzjdscg[2], 8);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The approver, handler and issuer rows each step 30 points down from the previous row
            // and carry the same offset d. Each label box is 70 wide and its value box starts at x
            // = 225.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 400 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 70, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "批准人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 225, 400 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // Approver is read only here; the underline width of 10 is shared with Handler and
            // Issuer.
            shape1.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 430 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 70, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "承办人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 225, 430 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 460 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 70, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "填发人";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 225, 460 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 140, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 170, 490 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 85, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "填发时间";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 14;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress at 30 before the last row of the stub is drawn.
            pubfun.CurrentProgressForm.ProgressValue = 30;
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 235, 490 + 33 * (pubfun.CountChunks(jsjzjdscg[0], 11) - 1) + 33 * (pubfun.CountChunks(jsjzjdscg[1], 14) - 1), 135, 30, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            // IssueDate goes through underline with width 11. It is separate from the date fields
            // in jsjzjdszw that pages two and three print.
            shape1.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 13;
            shape1.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The footer sits at a fixed y = 725, just below the frame's bottom edge at 720.
            // Unlike the rows above it, it is not moved by the offset d.
            shape1 = wordDoc.Shapes.AddTextbox(textOrientation, 230, 725, 100, 20, ref Nothing);
            shape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape1.Select(ref Nothing);
            shape1.TextFrame.TextRange.Text = "第一联统一保存";
            shape1.TextFrame.TextRange.Font.Name = "宋体";
            shape1.TextFrame.TextRange.Font.Size = 11;
            shape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Arguments for Selection.GoTo, declared as object because the interop signature takes
            // them by ref.
            object what, which, name, count, pageStart;

            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // With wdGoToPage and wdGoToAbsolute, count is the page number to go to.
            count = 2;
            name = 2;
            // GoTo moves the selection itself to the start of page 2, so the boxes below are added
            // while the selection sits on that page. Start is the character position of that
            // point.
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page-two frame spanning x 100–500 and y 100–720. It is wider than the stub, and its
            // content column runs from 110 to 490.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 100, 100, 400, 620, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 120, 380, 35, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "示例县人民检察院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Title at 24 points, larger than the stub's 18.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 155, 380, 40, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "监视居住决定书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Marks this page as the copy (副本).
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 200, 380, 35, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "（副  本）";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 235, 380, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // A full-width rule made of dash characters at 18 points.
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 265, 380, 25, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // The document number sits right-aligned on its own 25-point row under the rule.
            shape2.TextFrame.TextRange.Text = DocNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // One sentence is built by placing fixed-text boxes and underlined field boxes side by
            // side on 30-point rows. The row at y = 320 reads: the label, jsjzjdszw[0], "因涉嫌",
            // jsjzjdszw[1], then "，根", which the row at 350 continues.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 320, 125, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 230, 320, 80, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // Underline widths on this page are 5 for the name and 6 for the charge; page three
            // reuses these widths for the same indices.
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[0], 5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress at 50; page two is partly built at this point.
            pubfun.CurrentProgressForm.ProgressValue = 50;
            // x is written as 300 + 5, so this box starts at 305, just inside the 80-wide field
            // box that begins at 230.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 300 + 5, 320, 60, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "因涉嫌";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 360, 320, 85, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[1], 6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 440, 320, 40, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，根 ";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Continues the sentence begun on the row above; it is left-aligned across the full
            // 380-wide column.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 350, 380, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "据《中华人民共和国刑事诉讼法》第五十一条的规定，本院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The row at y = 380 holds the start date as jsjzjdszw[2], [3] and [4], separated by
            // fixed "年", "月" and "日起" boxes at x = 335, 385 and 435. The underline widths are 5, 2
            // and 2.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 380, 185, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "决定对其监视居住，期限从";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 290, 380, 50, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[2], 5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 335, 380, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 360, 380, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[3], 2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 385, 380, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 410, 380, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[4], 2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 435, 380, 45, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日起";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress at 70 after the start-date row.
            pubfun.CurrentProgressForm.ProgressValue = 70;
            // The row at y = 410 begins "算，并由", followed by jsjzjdszw[5] with underline width 7.
            // The fixed text then carries on across the rows at 440 and 470.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 410, 70, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "算，并由";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 182, 410, 120, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // jsjzjdszw[5] is placed only on this page; page three has no matching box.
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[5], 7);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 295, 410, 200, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "执行。犯罪嫌疑人在监视居";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 440, 380, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // The statutory text is cut across boxes at fixed character positions. Editing it
            // means re-checking where each row breaks.
            shape2.TextFrame.TextRange.Text = "住期间应当遵守《中华人民共和国刑事诉讼法》第五十七";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 470, 380, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "条的规定。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Sits at y = 525 (470 + 55). It joins jsjzjdszw[6], [7] and [8] with 年, 月 and 日 and
            // no underline. Elements "a", "b" and "c" give "a年b月c日"; empty elements give just
            // "年月日".
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 290, 470 + 55, 200, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = jsjzjdszw[6] + "年" + jsjzjdszw[7] + "月" + jsjzjdszw[8] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // This line and the two boxes after it carry underscores as blanks for hand entry.
            // None of them is filled from the fields.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 610, 320, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "本决定已于______年___月___日向我宣布。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 290, 640, 180, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "犯罪嫌疑人：___________";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 290, 670, 180, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "宣  告  人：___________";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            

            // Footer for the second part, at the same fixed y = 725 as the stub's footer.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 245, 725, 200, 20, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第二联向犯罪嫌疑人宣告后附卷";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress at 80 once page two is complete.
            pubfun.CurrentProgressForm.ProgressValue = 80;


            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            // Same technique as for page two, with count = 3. The selection moves to the start of
            // the third page before the notice boxes are added.
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            textOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Uses the same frame geometry as page two, so the two pages line up when printed.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 100, 100, 400, 620, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape2.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 120, 380, 35, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "示例县人民检察院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 155, 380, 40, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            // The third page is the execution notice (执行通知书), with the same 24-point bold title
            // style as page two.
            shape2.TextFrame.TextRange.Text = "监视居住执行通知书";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 24;
            shape2.TextFrame.TextRange.Font.Bold = 1;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // This page has no copy-marker row. The rule sits at y = 200 and every row below is 30
            // points higher than its page-two counterpart; for example, DocNumber is at 235
            // instead of 265.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 200, 380, 35, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "————————————————————————";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 18;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 235, 380, 25, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = DocNumber;
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 12;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 290, 120, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Prints the same jsjzjdszw[0] and [1] as page two, with the same underline widths of
            // 5 and 6. The x positions are shifted a few points from page two.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 225, 290, 80, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[0], 5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 300, 290, 60, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "因涉嫌";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 355, 290, 80, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[1], 6);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 430, 290, 50, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "，根";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress at 90 partway through page three.
            pubfun.CurrentProgressForm.ProgressValue = 90;
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 320, 380, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "据《中华人民共和国刑事诉讼法》第五十一条的规定，本院";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The start date on this page ends with "日" alone; "算起" moves into the box on the next
            // row, whereas page two uses "日起".
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 350, 190, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "决定对其监视居住，期限从";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 295, 350, 50, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[2], 5);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 340, 350, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "年";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 365, 350, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[3], 2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 390, 350, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "月";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 415, 350, 30, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = pubfun.underline(jsjzjdszw[4], 2);
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 13;
            shape2.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 440, 350, 40, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Ends the sentence with the instruction to the receiving unit to carry it out.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 380, 170, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "算起，特通知你单位执行。";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Salutation (此致) above a hyphen line at y = 450 that is left blank for the addressee.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 270, 410, 50, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "此致";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 450, 150, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "--------------------------";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The same date text as on page two (jsjzjdszw[6], [7] and [8]), placed at y = 550.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 255, 550, 200, 30, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = jsjzjdszw[6] + "年" + jsjzjdszw[7] + "月" + jsjzjdszw[8] + "日";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The box is 70 points tall so the two lines of the note, split at "\n", both fit. All
            // of its blanks are underscores, not field values.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 110, 635, 380, 70, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "注：犯罪嫌疑人____________性别_______年龄______\n工作单位__________________住址_____________________";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 14;

            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Footer for the third part, at the same fixed y = 725 as the other pages.
            shape2 = wordDoc.Shapes.AddTextbox(textOrientation, 220, 725, 150, 20, ref Nothing);
            shape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape2.Select(ref Nothing);
            shape2.TextFrame.TextRange.Text = "第三联送达执行机关";
            shape2.TextFrame.TextRange.Font.Name = "宋体";
            shape2.TextFrame.TextRange.Font.Size = 11;
            shape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 100 only when the layout succeeds. If an exception is thrown
            // earlier, the finally below still stops the progress thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
            // Runs on success and on an exception alike, and before the message box below.
            ThreadIns.Abort();
            }
            // Reached only when the try block completed. An exception from the layout propagates
            // past this line, so no message is shown.
            MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints the whole active document on Word's default printer with default settings.
        /// Background is false, so Word does not print in the background. The call must come before
        /// savetofile or quit, since both of those quit Word.
        /// </summary>
        public void printfile()
        {
            // Passed as PrintOut's first argument, Background; every other argument is Nothing.
            object background = false;
            wordApp.PrintOut(
                ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
                );
        }

        public void savetofile()
        {

            // Any existing file at the path captured by liantoword is removed first. The file on
            // disk afterwards is then whatever SaveAs writes.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Only the file name is given; format and every other option are left to Word's
            // defaults through Nothing.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                   ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing);
            // Closing and quitting ends this instance's Word process. printfile, savetofile and
            // quit all need the document and application, so none of them can follow.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Ends the session without writing a file. It is the alternative to savetofile, and like
        /// it, it closes the document and quits Word.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges makes Close discard the generated pages instead of saving or
            // asking about them.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }


    }
}
