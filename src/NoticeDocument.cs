/*
 * Builds a two-page Word document for a case-file borrowing notice through Word automation, then
 * prints it, saves it, or throws it away. The constructor starts a hidden Word instance with one
 * blank document. Callers fill the public string fields and filename, then call liantoword. That
 * method splits two pipe-delimited strings into field arrays and draws every label and value as a
 * text box placed at fixed coordinates: page one is a stub, and page two is the notice with a
 * sign-off table. printfile, savetofile and CloseAndQuit all act on the same wordApp and wordDoc,
 * and the last two quit Word, so each instance handles one document. During drawing, a second
 * thread runs pubfun.showjinchengforprint while this thread sets progress values on the shared
 * pubfun.CurrentProgressForm.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
      /// <summary>
      /// Each instance owns one Word process and one document for its whole life. The public
      /// strings are inputs that liantoword reads once, so they must be set before it is called.
      /// </summary>
      public class NoticeDocument
        {
            #region 变量

            /// <summary>
            /// Backing field for the filename property. The constructor sets it to "test", so that
            /// name applies if the caller never assigns one.
            /// </summary>
            private string FileName;

            /// <summary>
            /// Object copy of filename, taken at the start of liantoword because SaveAs takes its
            /// path by ref as object. savetofile reads only this copy, so changing filename after
            /// liantoword does not change where the file is saved.
            /// </summary>
            private Object strFileName;
            /// <summary>
            /// Word process started by the constructor and kept hidden. Only savetofile and
            /// CloseAndQuit call Quit on it.
            /// </summary>
            private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

            /// <summary>
            /// The single document that every shape and table in liantoword is added to. savetofile
            /// closes it with a save, and CloseAndQuit closes it without one.
            /// </summary>
            private Microsoft.Office.Interop.Word.Document wordDoc;

            Microsoft.Office.Interop.Word.Selection MySelection;


            Microsoft.Office.Interop.Word.Range MyRange;

            Object location;


            /// <summary>
            /// Holds System.Reflection.Missing.Value. It is passed by ref for each optional COM
            /// argument so Word applies its own default for that argument.
            /// </summary>
            Object Nothing;
            /// <summary>
            /// Pipe-delimited values for the stub on page one. The constructor does not initialise
            /// it, so it must be set before liantoword runs. Elements 0 to 5 of its split are read:
            /// 0 and 1 sit beside the first two labels, 2 is the multi-line case field, 3 and 4 are
            /// the next two values, and 5 is the notes field.
            /// </summary>
            public string caseSummary;
            /// <summary>
            /// Pipe-delimited values for the notice on page two. Element 0 goes before the court
            /// label, 1 after the opening phrase, and 2 before the closing clause of that sentence.
            /// Elements 3, 4 and 5 are joined into the date line.
            /// </summary>
            public string bodyText;
            /// <summary>
            /// approver, handler, issuer, issueDate and caseNumber start as empty strings in the
            /// constructor, so the notice can be drawn when the caller leaves any of them unset.
            /// </summary>
            public string approver;
            public string handler;
            public string issuer;
            public string issueDate;
            public string caseNumber;
            /// <summary>
            /// Field array for page one. The constructor allocates 11 slots, but liantoword
            /// replaces the array with the result of splitting caseSummary, so its real length is
            /// whatever that split returns. Only indices 0 to 5 are read.
            /// </summary>
            private string[] djtzscg;
            /// <summary>
            /// Field array for page two, built the same way from bodyText. The 10 slots allocated
            /// in the constructor are replaced by the split result, and indices 0 to 5 are read.
            /// </summary>
            private string[] djtzszw;
            #endregion

            public NoticeDocument()
            {
                Nothing = System.Reflection.Missing.Value;

                // Creating ApplicationClass starts a Word process. Keeping it invisible means all
                // drawing happens off screen, and the next line adds a blank document based on
                // Word's default template.
                wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                wordApp.Visible = false;
                wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                filename = "test";
                djtzscg=new string[11];
                djtzszw = new string[10];
                approver = "";
                handler = "";
                issuer = "";
                issueDate = "";
                caseNumber = "";
            }

            /// <summary>
            /// Plain get/set over FileName. It is read only once, at the start of liantoword.
            /// </summary>
            public string filename
            {
                get { return FileName; }
                set { FileName = value; }
            }
            /// <summary>
            /// Draws the whole two-page notice in one pass. It sets up the page and creates page
            /// two with a break, then returns the selection to the start and adds the page-one
            /// shapes. It then jumps to page two and adds that page's shapes and the table. Each
            /// value is a separate text box placed in points from the page's top-left corner, so
            /// layout changes mean editing coordinates by hand. The progress thread is aborted
            /// whether drawing succeeds or throws.
            /// </summary>
            public void liantoword()
            {
                strFileName = filename;
                // The new progress form is stored on pubfun.CurrentProgressForm, which the thread
                // started below and the ProgressValue assignments in this method both use, so it
                // must be assigned before the thread starts.
                pubfun.CurrentProgressForm = new showjincheng();
                // This flag is static, so after the first call it stays off for the whole process,
                // not just for the progress form.
                Control.CheckForIllegalCrossThreadCalls=false;
                System.Threading.Thread t=new Thread(new ThreadStart(pubfun.showjinchengforprint));
                t.Start();
                try {
                // The split results replace the arrays allocated in the constructor. If either
                // split yields fewer than six elements, a later index throws
                // IndexOutOfRangeException, and the finally block still aborts the progress
                // thread.
                djtzscg = pubfun.SplitPipeFields(caseSummary);
                djtzszw = pubfun.SplitPipeFields(bodyText);
                pubfun.CurrentProgressForm.ProgressValue = 5;
                // CentimetersToPoints(2) is about 56.7 points (2 × 28.35). On A4 portrait, about
                // 595 × 842 points, this leaves roughly 482 points of text width. The shapes below
                // use absolute positions, so these margins do not move them.
                wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
                wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

                wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
                wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                int pageh = (int)wordApp.Selection.PageSetup.PageHeight;
                int pagew = (int)wordApp.Selection.PageSetup.PageWidth;
                object pageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                object collapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                // Typing a paragraph and then a page break gives the document a second page. The
                // GoTo page 2 call further down needs that page to exist before the notice half is
                // drawn.
                wordDoc.Application.Selection.TypeParagraph();
                wordDoc.Application.Selection.Collapse(ref collapseEnd);

                wordDoc.Application.Selection.InsertBreak(ref pageBreak);
                // Collapses the selection back to position 0 so the following page-one shapes are
                // added while the selection is on the first page.
                wordDoc.Application.Selection.SetRange(0,0);
                Microsoft.Office.Interop.Word.Shape textbox;
                Microsoft.Office.Core.MsoTextOrientation textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                     textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                     // Outer frame of the stub, in points: left 160, top 100, 220 wide and 620
                     // tall, so it spans x 160–380 and y 100–720. The inner boxes use x 165–370,
                     // and the footer at y 725 sits just below the frame.
                     textbox = wordDoc.Shapes.AddTextbox(textorientation, 160, 100, 220, 620, ref Nothing);
                    // msoSendBehindText keeps each shape behind the text layer, so the paragraph
                    // and page break typed earlier are not pushed around by it. Every text box
                    // below repeats this step.
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);

                    textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                    textbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

                    // The heading boxes are stacked at tops 120, 150, 185 and 210, and each is
                    // centred within x 180–370 of the frame.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 180, 120, 190, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "示例单位";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.Font.Bold = 1;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 180, 150, 190, 35, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "调（借）阅案卷通知书";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 18;
                    textbox.TextFrame.TextRange.Font.Bold = 1;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 180, 185, 190, 20, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "（存 根）";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 12;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 165, 210, 200, 20, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "--------------------------------------";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 12;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 180, 230, 190, 20, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // The same caseNumber value is printed right-aligned on both pages.
                    textbox.TextFrame.TextRange.Text = caseNumber;
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 12;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // From here the stub is a column of label/value pairs. Each label box starts
                    // at left 170, its value box sits to the right at the same top, and the rows
                    // are 30 points apart.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 280, 70, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "申诉人";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 235, 280, 130, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // The second argument to pubfun.underline is a width. Where a field also goes
                    // through pubfun.CountChunks, the same width appears in both calls, for
                    // example 10 for the case field and 9 for the notes. If one is changed without
                    // the other, the box height stops matching the text.
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[0],9);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 310, 100, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "原审被告人";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 265, 310, 100, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[1], 7);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // The progress value set here (20) is one of the milestones 5, 20, 40, 60, 80
                    // and 100 spread through the drawing.
                    pubfun.CurrentProgressForm.ProgressValue = 20;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 340, 60, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "案 由";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // The height of the case box is 33 points per chunk of djtzscg[2] at width 10,
                    // so the field grows downward instead of being clipped. For example, 3 chunks
                    // gives a box 99 points tall.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 225, 340, 140, 33 * pubfun.CountChunks(djtzscg[2], 10), ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[2], 10);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 370 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 80, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "送达机关";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 245, 370 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 120, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // The value boxes from here down start 75 to 65 points right of their labels,
                    // depending on label length, and keep the same shifted top as their label.
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[3], 8);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 400 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 80, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "案卷文号";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 245, 400 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 120, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[4], 8);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 430 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 70, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "批准人";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 225, 430 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 140, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // approver, handler and issuer are drawn with width 10 in 140-point boxes at
                    // left 225, matching the case field's column.
                    textbox.TextFrame.TextRange.Text = pubfun.underline(approver, 10);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 460 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 70, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "承办人";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 225, 460 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 140, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(handler, 10);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 490 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 70, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "填发人";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 225, 490 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 140, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(issuer, 10);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 520 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 85, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "填发时间";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 235, 520 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 135, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // issueDate uses width 11 in a slightly wider 135-point box at left 235,
                    // because the label to its left is longer.
                    textbox.TextFrame.TextRange.Text = pubfun.underline(issueDate,11);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    pubfun.CurrentProgressForm.ProgressValue = 40;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 170, 550 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 60, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "备 注";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // The notes box starts at the shifted row top, and its height is 33 per chunk
                    // of djtzscg[5] at width 9. For example, with a 1-chunk case field and 5
                    // chunks of notes, it spans y 550–715. The footer below stays fixed at 725 and
                    // the frame ends at 720, so taller notes do not move either of them.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 225, 550 + 33 * (pubfun.CountChunks(djtzscg[2], 10) - 1), 140, 33 * pubfun.CountChunks(djtzscg[5], 9), ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzscg[5], 9);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // The page-one footer has a fixed top of 725 and, unlike the rows above it,
                    // does not shift with the case field.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 230, 725, 100, 20, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "第一联统一保存";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 11;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // Moves the selection to the start of page 2 before the notice part
                    // is drawn. The Range built from the returned start on the next line is not
                    // stored, so only the selection move affects where the next shapes go.
                    object What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
                    object Which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
                    object count = 2;
                    object Name = 2;

                    object start = wordApp.Application.Selection.GoTo(ref What, ref Which, ref count, ref Name).Start;
                    wordApp.Application.ActiveDocument.Range(ref start, ref start);

                   textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
                     // The page-two frame is wider than the stub: x 100–500 and y 100–720. Its
                     // content boxes sit at left 110 with widths up to 380, which keeps them
                     // inside the frame.
                     textbox = wordDoc.Shapes.AddTextbox(textorientation, 100, 100, 400, 620, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);

                    textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                    textbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 120, 380, 35, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "示例单位";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 18;
                    textbox.TextFrame.TextRange.Font.Bold = 1;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 155, 380, 40, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "调（借）阅案卷通知书";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 24;
                    textbox.TextFrame.TextRange.Font.Bold = 1;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 200, 380, 35, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // The separator is drawn as a run of dash characters in an 18-point font
                    // rather than as a line shape.
                    textbox.TextFrame.TextRange.Text = "————————————————————————";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 18;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 235, 380, 25, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = caseNumber;
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 12;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    // On page two, the notice sentence is laid out as alternating fixed text and
                    // underlined field boxes on rows 290, 320, 350 and 380. Unlike page one, these
                    // rows have fixed tops and heights, with no CountChunks adjustment.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 290, 110, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzszw[0],7);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // The progress value is set to 60 here, after the first page-two field, so the
                    // remaining updates are 80 and 100.
                    pubfun.CurrentProgressForm.ProgressValue = 60;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 215, 290, 90, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "人民法院：";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 320, 110, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "   我院受理了";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 215, 320, 270, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzszw[1],19);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 350, 40, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // Width 2 is used here to fit the narrow 40-point box that sits in front of
                    // the fixed clause on the same row.
                    textbox.TextFrame.TextRange.Text = pubfun.underline(djtzszw[2], 2);
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 13;
                    textbox.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 145, 350, 335, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "一案。经审查，认为需要调（借）阅该案的审判案卷，";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 110, 380, 110, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "请协助办理。";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 270, 450, 200, 30, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    // The three date parts are joined with the year, month and day characters and
                    // inserted as they are, without pubfun.underline or underlining.
                    textbox.TextFrame.TextRange.Text = djtzszw[3] + "年" + djtzszw[4] + "月" +djtzszw[5] + "日";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 14;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    pubfun.CurrentProgressForm.ProgressValue = 80;
/////表格
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 112, 575, 380, 130, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    // The table has 3 rows and 6 columns. Row 1 holds headers in columns 2–6, rows
                    // 2 and 3 hold their row labels in column 1, and cell (1,1) is left blank.
                    Microsoft.Office.Interop.Word.Table table1 = wordDoc.Tables.Add(textbox.TextFrame.TextRange, 3, 6, ref Nothing, ref Nothing);
                    table1.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
                    table1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    table1.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    
                    table1.Cell(1, 2).Range.Text = "案卷文号";
                    table1.Cell(1, 3).Range.Text = "册数";
                    // The "\n" inside the cell text splits these two headers onto two lines so
                    // they fit their columns.
                    table1.Cell(1, 4).Range.Text = "法院经\n办人签字";
                    table1.Cell(1, 5).Range.Text = "检察院经\n办人签字";
                    table1.Cell(1, 6).Range.Text = "办理日期";

                    // Inside lines were set above. This adds the top edge, and each of the three
                    // rows is then set to 45 points, 135 in total.
                    table1.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = true;
                    table1.Range.Cells.Height = 45;
                    table1.Cell(2, 1).Range.Text = "调（借）出";
                    table1.Cell(3, 1).Range.Text = "归还";

                    // The page-two footer is fixed at top 725, like the page-one footer, but is
                    // wider (150) to fit its longer text.
                    textbox = wordDoc.Shapes.AddTextbox(textorientation, 220, 725, 150, 20, ref Nothing);
                    textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                    textbox.Select(ref Nothing);
                    textbox.TextFrame.TextRange.Text = "第二联归还案卷时收回附卷";
                    textbox.TextFrame.TextRange.Font.Name = "宋体";
                    textbox.TextFrame.TextRange.Font.Size = 11;
                    textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    pubfun.CurrentProgressForm.ProgressValue = 100;
                    // Aborting here stops the progress thread before the message box opens. The
                    // finally block calls Abort again, which is also what stops the thread when
                    // drawing throws before this point.
                    t.Abort();

                    MessageBox.Show("文书已生成");
                } finally {
                    t.Abort();
                }
            }

            //打印
            public void printfile()
            {
                // Background false makes PrintOut finish sending the job before the call returns.
                // Every other argument is Missing, so Word's print defaults apply to the active
                // document, which is the hidden wordDoc.
                object background = false;
                wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            }
            /// <summary>
            /// Saves to strFileName, then closes the document and quits Word, so this instance
            /// can't be used afterwards. liantoword must run first, because it is the only place
            /// strFileName is set.
            /// </summary>
            public void savetofile()
            {
                // Any existing file at the path is removed before SaveAs. File.Delete throws if
                // that file is locked by another process, in which case the document is never
                // saved or closed.
                if (System.IO.File.Exists((string)strFileName))
                    System.IO.File.Delete((string)strFileName);
                wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                // The document is closed before Quit so Word has no open document when it exits.
                // After this point, printfile and liantoword would call into a closed document and
                // application.
                wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

                wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
            }

            /// <summary>
            /// Discards the document and ends the Word process. This is the alternative to
            /// savetofile when the output should not be kept.
            /// </summary>
            public void CloseAndQuit()
            {
                // wdDoNotSaveChanges closes the document without saving and without asking, even
                // though liantoword has changed it.
                object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);

                wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
            }
        }





    }
