/*
 * Builds a four-page notice in a hidden Word instance through Office COM interop, then lets the
 * caller print it, save it, or throw it away. The constructor starts Word and opens one blank
 * document. The caller then fills the public fields and calls liantoword. That method splits
 * chargeText into stubFields and bodyText into bodyFields, sets up the page, and adds three page
 * breaks. It then places many absolutely positioned text boxes: a stub on page 1 whose rows move
 * with pubfun.CountChunks results, and three near-identical copies on pages 2 to 4. Progress is
 * reported through pubfun's static progress form on a second thread. printfile can follow, and
 * savetofile or quit must come last because both end Word.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Holds one Word application and one document for its whole life. The constructor creates
    /// both, liantoword fills the document, and savetofile or quit closes them. Calls made after
    /// either of those two reach an application that has already quit.
    /// </summary>
    public class ArrestNoticeDocument
    {
        /// <summary>
        /// Backing store for filename. The constructor sets it to the bare name "test", with no
        /// folder or extension.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the file name, because Document.SaveAs takes its name by ref
        /// object. It stays null until liantoword copies filename into it.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application started by the constructor and kept hidden. printfile prints
        /// through it, and savetofile and quit end it with Quit.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document added in the constructor. Every text box goes into its Shapes
        /// collection, and savetofile and quit close it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref wherever a COM method has an
        /// optional argument that the code leaves to Word's default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Values for the stub page. liantoword replaces this array with the split of chargeText
        /// and reads indices 0 through 10 from it.
        /// </summary>
        private string[] stubFields;
        /// <summary>
        /// Values for the three copy pages. liantoword replaces this array with the split of
        /// bodyText and reads indices 0 through 14, so that split must give at least 15 entries.
        /// </summary>
        private string[] bodyFields;
        /// <summary>
        /// Raw input for the stub page. It is read only by liantoword, so it must be set before
        /// that call.
        /// </summary>
        public string chargeText;
        /// <summary>
        /// Raw input for pages 2 to 4. It is split once, and the same values are then printed on
        /// all three copies.
        /// </summary>
        public string bodyText;
        /// <summary>
        /// Stub-only value shown beside the approver label. The constructor sets it to an empty
        /// string, so an unset field reaches pubfun.underline as "" rather than null.
        /// </summary>
        public string approverName;
        /// <summary>
        /// Stub-only value, shown in the box at Left 225 on the row 30 points below approverName.
        /// </summary>
        public string handlerName;
        /// <summary>
        /// Stub-only value, shown on the row 30 points below handlerName.
        /// </summary>
        public string issuerName;
        /// <summary>
        /// Stub-only free text, passed to pubfun.underline as a whole. Unlike the other dates, it
        /// is not split into separate year, month and day boxes.
        /// </summary>
        public string issueDate;
        /// <summary>
        /// Printed unchanged and right-aligned once on each of the four pages. It is the only
        /// public value that appears on every page.
        /// </summary>
        public string docNumber;


        /// <summary>
        /// Public access to FileName. Set it before liantoword, because that method copies its
        /// value into strFileName and savetofile writes to that copy.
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
        /// Starts a new Word process through ApplicationClass and adds one blank document. Each
        /// instance therefore costs a Word start-up, and the process keeps running until savetofile
        /// or quit calls Quit.
        /// </summary>
        public ArrestNoticeDocument()
        {
            // Must be assigned before the Documents.Add call below, which passes it for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Keeps Word hidden, so the whole build happens without a window the user can see or
            // edit.
            wordApp.Visible = false;
            // With every argument missing, Add creates a document from Word's default template.
            // That document becomes wordDoc and the active document, which the later Selection and
            // ActiveDocument calls act on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "test";
            // Placeholder arrays. liantoword overwrites both with the split results, so these
            // lengths of 15 and 16 do not limit what it reads.
            stubFields = new string[15];
            bodyFields = new string[16];
            // Empty defaults for the stub-only names and date. A caller that leaves them unset
            // still gets underlined, empty value boxes on the stub.
            approverName = "";
            handlerName = "";
            issuerName = "";
            issueDate = "";
            docNumber = "";

        }
        /// <summary>
        /// Builds all four pages in one pass. It splits the two input texts, sets margins and
        /// paper, and adds three page breaks so that four pages exist. It then adds page 1's boxes,
        /// and for each later page it moves the selection there with GoTo before adding that page's
        /// boxes. Progress is written to pubfun's shared form at 5, 25, 45, 75 and 100. Call it
        /// once per instance, after the public fields and filename are set and before printfile,
        /// savetofile or quit.
        /// </summary>
        public void liantoword()
        {
            // The file name is captured here, so savetofile later writes to whatever filename held
            // at this moment, not to a value set afterwards.
            strFileName = filename;

            // The new progress form is stored in pubfun's static field before t starts. The thread
            // and the ProgressValue writes below both go through that field, so they work on this
            // one form.
            pubfun.CurrentProgressForm = new showjincheng();

            // A static WinForms switch. Once cleared, it stays off for the whole process, not just
            // this call, which lets the progress form be touched from both this thread and t.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread, so it keeps going while this thread is
            // blocked in the long run of COM calls below.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            // Everything up to the final progress step runs inside this try. If a COM call or an
            // out-of-range array index throws partway, the finally still stops t, and the boxes
            // already added stay in wordDoc.
            try
            {
            // Every later stubFields[i] read needs the split to return more than i entries. With
            // fewer than 11 entries, an IndexOutOfRangeException is thrown at the first missing
            // index, after the earlier stub boxes already exist.
            stubFields = pubfun.SplitPipeFields(chargeText);
            // bodyFields must hold at least 15 entries, because each copy page reads up to index
            // 14. A shorter result fails partway through page 2, leaving page 1 complete and page
            // 2 partly built.
            bodyFields = pubfun.SplitPipeFields(bodyText);

            // First progress step, set after both splits have succeeded and before any page setup.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints(2) returns about 56.7 points. Only the left and right margins
            // are set here, so the top and bottom margins keep the template's values.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;

            // A4 portrait is about 595 by 842 points. The fixed coordinates below, with frames
            // running from Top 100 down to 720 or 740, fit inside that page.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            int height = Convert.ToInt32(wordApp.Selection.PageSetup.PageHeight);

            int width = Convert.ToInt32(wordApp.Selection.PageSetup.PageWidth);
            // Passed by ref because Collapse and InsertBreak take object arguments. Only pageBreak goes
            // to InsertBreak and only collapseEnd to Collapse.
            Object pageBreak = WdBreakType.wdPageBreak;
            Object collapseEnd = WdCollapseDirection.wdCollapseEnd;

            {
                // Runs three rounds of the same steps: type a paragraph, collapse to its end,
                // insert a page break, then move the selection back to position 0. The three
                // breaks turn one page into four, which the GoTo calls for pages 2, 3 and 4 need.
                // Dropping a round leaves fewer pages than those calls ask for. SetRange(0, 0)
                // makes each new paragraph and break go in at the start of the document.
                wordApp.Selection.TypeParagraph();
                ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((_Application)wordApp.Application).Selection.SetRange(0, 0);
                ((_Application)wordApp.Application).Selection.TypeParagraph();
                ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((_Application)wordApp.Application).Selection.SetRange(0, 0);
                ((_Application)wordApp.Application).Selection.TypeParagraph();
                ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
                ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
                ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            }
            // One variable is reused for every box. Each reassignment only drops the reference to
            // the previous shape, which stays in wordDoc.Shapes.
            Microsoft.Office.Interop.Word.Shape wordShape;
            Microsoft.Office.Core.MsoTextOrientation orientation = new Microsoft.Office.Core.MsoTextOrientation();
            // Every box in this method uses horizontal text. The later reassignments of
            // orientation set this same value again.
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            ///生成存根
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 160, 100, 220, 640, ref Nothing);
            // The preceding AddTextbox made the stub frame: 220 by 640 points at Left 160 and Top
            // 100, so it reaches Top 740. It is the only box on this page that keeps a visible
            // border and gets no text. Like every other box here, it is sent behind the text
            // layer.
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Select moves Word's selection onto the new shape. The text itself is set through
            // TextFrame below, not through the selection.
            wordShape.Select(ref Nothing);
            // These two settings give the frame a solid single outline. The other boxes on the
            // page hide their outline with Line.Visible instead.
            wordShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            wordShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ///添加标题
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 180, 120, 190, 30, ref Nothing);
            // Stub header: the office name at Top 120, the title at Top 150, and the stub mark at
            // Top 230. All three are at fixed positions that the input lengths never change.
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // The same office name is written again on pages 2, 3 and 4, so changing it means
            // editing all four copies.
            wordShape.TextFrame.TextRange.Text = "青禾县人民检察院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            // Font.Bold is an int in this interop, and 1 turns bold on.
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves only the text visible. Every box except each page's frame
            // gets this setting.
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The \n in the title splits it into two paragraphs, so this box is 70 points high to
            // hold both lines at 18 points.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 180, 150, 190, 70, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "逮捕羁押期限及\n权利义务告知书";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 18;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 180, 230, 190, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "（存 根）";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The separator is a run of dash characters, not a drawn line. Its visible length
            // depends on the font and on this box, which is 200 points wide from Left 165, wider
            // than the 190-point header boxes.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 165, 255, 200, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "--------------------------------------";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // docNumber at Top 275, right-aligned in a box from Left 180 to 370, so its end sits
            // 10 points inside the frame's right edge at 380.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 180, 275, 190, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = docNumber;
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // First label/value row. Labels use 14-point text without underline, and the value
            // boxes beside them use 13-point text with single underline.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 310, 100, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "案由";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // This value box grows with pubfun.CountChunks(stubFields[0], 11): each unit of the
            // count adds 33 points of height. A count of 1 gives 33, and a count of 3 gives 99.
            // The same count sets the vertical offset of every row below.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 215, 310, 160, 33 * pubfun.CountChunks(stubFields[0], 11), ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // The value is passed with 11, the same second argument the CountChunks call above
            // used when sizing this box.
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[0], 11);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            // Single underline is applied to the whole range, on top of whatever text
            // pubfun.underline returned.
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Every row after the first adds 33 * (count - 1) to a fixed Top. With a count of 1
            // the offset is 0 and this row sits at 340. With a count of 3 it moves down 66 to 406.
            // A count of 0 would move it up 33, to 307.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 340 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 120, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // Label for stubFields[1]. The label and the value box beside it share one computed
            // Top, so they always move together.
            wordShape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // stubFields[1] is passed with 7 into a 95-point box at Left 260. It uses the same
            // offset formula as its label at Left 170.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 260, 340 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 95, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[1], 7);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Label row 30 points below the suspect row. The two date rows follow at 400 and 430,
            // before offsets.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 370 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 200, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "逮捕羁押期限";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Start of the first date row. Its seven boxes sit at Left 170, 195, 235, 260, 285,
            // 310 and 335, alternating fixed characters and underlined values. Each step is 25
            // points, except the 40-point step after the 45-wide year box.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "自";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 195, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 45, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // stubFields[2] is the year value, passed with 4. The month and day values in this row
            // use 2.
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[2], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 235, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 260, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // stubFields[3] and stubFields[4] fill the month and day slots of this row, each
            // followed by its fixed character box.
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[3], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 285, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 310, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[4], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordShape = wordDoc.Shapes.AddTextbox(orientation, 335, 400 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Second date row: the same x positions as the row above, 30 points lower, reading
            // stubFields[5], [6] and [7].
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "至";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 195, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 45, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // Year value of the second row. Like stubFields[2] above, it is passed with 4 into a
            // 45-point box.
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[5], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 235, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 260, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[6], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 285, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 310, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[7], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            wordShape = wordDoc.Shapes.AddTextbox(orientation, 335, 430 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 30, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Label for stubFields[8] at Top 460 plus the first offset. Its value box beside it
            // has a height that depends on its own CountChunks result.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 115, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "羁押处所";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Height is 33 times pubfun.CountChunks(stubFields[8], 9), so a count of 2 gives 66.
            // Every row below moves down a further 33 * (that count - 1) on top of the first
            // offset.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 235, 460 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1), 135, 33 * pubfun.CountChunks(stubFields[8], 9), ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[8], 9);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here on, each Top carries both offsets. Example: a first count of 2 and a
            // stubFields[8] count of 3 give 490 + 33 + 66 = 589.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 490 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 200, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "家属姓名（单位名称）";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // stubFields[9] is passed with 14 into a 200-point-wide box. Its height is 33 times
            // the stubFields[8] count, and the rows after it keep their fixed 30-point steps.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 520 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 200, 33 * pubfun.CountChunks(stubFields[8], 9), ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[9], 14);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Label row 30 points below the box at 370, whatever that box's height turns out to
            // be.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 550 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 200, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "家属住址（单位地址）";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // stubFields[10] is passed with 14, in a box built like the one at 370 with the same
            // height rule.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 580 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 200, 33 * pubfun.CountChunks(stubFields[8], 9), ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(stubFields[10], 14);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Signature rows: three label/value pairs at 610, 640 and 670, then the issue-date row
            // at 700, all plus both offsets. Their values come from the public name fields, not
            // from stubFields.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 610 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 80, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "批准人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // approverName is passed with 10 into a 140-point box at Left 225. The handler and
            // issuer rows below use the same size and x position.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 225, 610 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 140, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(approverName, 10);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Label at Left 170, 80 points wide, so it ends at 250 and the value box at 225
            // overlaps its right end.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 640 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 80, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "承办人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // handlerName, built like the approver value 30 points higher.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 225, 640 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 140, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text =pubfun.underline(handlerName, 10);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 670 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 80, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "填发人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // issuerName, built the same way on the next row.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 225, 670 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 140, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(issuerName, 10);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The issue-date label has the same 80-point width as the other signature labels. Its
            // value box starts further right, at 240, and is 130 wide.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 170, 700 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 80, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "填发时间";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 14;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 240, 700 + 33 * (pubfun.CountChunks(stubFields[0], 11) - 1) + 33 * (pubfun.CountChunks(stubFields[8], 9) - 1), 130, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text =pubfun.underline(issueDate, 10);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 13;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 1 is complete, so progress moves to 25.
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // Stub footer at a fixed Top of 745, 5 points below the frame's bottom at 740. Unlike
            // the rows above it, it does not move with the offsets.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 230, 745, 100, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "第一联统一保存";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // Page 2 starts here. GoTo with wdGoToPage and wdGoToAbsolute moves the selection to
            // the start of the page whose number is in count, 2 here, and the Start of the
            // returned range is kept in pageStart.
            Object what = WdGoToItem.wdGoToPage;
            Object which = WdGoToDirection.wdGoToAbsolute;
            Object count = 2;
            Object name = 2;
            Object pageStart = ((_Application)(wordApp.Application)).Selection.GoTo(ref what, ref which, ref count, ref name).Start;

            Range rangef = ((_Application)(wordApp.Application)).ActiveDocument.Range(ref pageStart, ref pageStart);
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 2 frame: 400 by 620 at Left 100 and Top 100, so it spans 100 to 500 across and
            // 100 to 720 down. No anchor range is passed, so Word picks the anchor itself. Because
            // page 1 used the same Top values, these boxes land on page 2 only through the anchor
            // chosen while the selection sits there.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            wordShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ///添加标题

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 30, ref Nothing);
            // Pages 2 to 4 share one layout. Every box sits at a fixed position between Left 110
            // and 490, and none is sized by field length, unlike the stub.
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "青禾县人民检察院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 16;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Here the title is one line in 20-point bold, where the stub used two lines in
            // 18-point.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 150, 380, 35, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "逮捕羁押期限及权利义务告知书";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 20;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Only page 2 has this copy mark at Top 185. It pushes page 2's separator down to 215
            // and its docNumber to 240. Pages 3 and 4 put the separator at 185 and docNumber at
            // 210.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 185, 380, 30, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "（副  本）";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 16;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 215, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // Dash separator 380 points wide, the full inner width of the frame from 110 to 490.
            wordShape.TextFrame.TextRange.Text = "————————————————————————————————";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 240, 380, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = docNumber;
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // bodyFields[0] sits at Top 260 on all three copy pages, passed with 11. The sentence
            // rows start at 285.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 260, 160, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0], 11);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The leading spaces in this label act as the first-line indent of the sentence that
            // the following boxes build piece by piece.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 285, 95, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The sentence is built from fixed phrases and underlined values on rows at Top 285,
            // 310 and 360, each 25 points high, with a full-width row at 335 between them.
            // Neighbouring boxes often overlap by 5 points: this one spans 200 to 260, and the
            // next starts at 255.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 200, 285, 60, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 5);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 255, 285, 55, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "因涉嫌";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // bodyFields[2], passed with 8, gets the widest value slot on the row: 115 points,
            // from 305 to 420.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 305, 285, 115, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 8);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 415, 285, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "，经本院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Second sentence row: a fixed lead-in, then a date made of bodyFields[3] (passed with
            // 4), [4] and [5] (each passed with 2), each followed by its fixed character.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 310, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "决定，于";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 175, 310, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 220, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 245, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 295, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // This fixed text breaks off mid-phrase, and the full-width box at Top 335 continues
            // it. A wording change must keep both boxes consistent, on each of the three copy
            // pages.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 320, 310, 170, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日被依法逮捕。根据《中华人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 335, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "民共和国刑事诉讼法》第一百二十四条的规定，逮捕羁押期限为二个";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Third row: a span from the date in bodyFields[6], [7] and [8] to the date in
            // bodyFields[9], [10] and [11]. Year slots are 40 wide and month and day slots are 30
            // wide.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 360, 50, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月，自";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 155, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[6], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 190, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 215, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[7], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 240, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 265, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[8], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 290, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日至";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 325, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[9], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 360, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // On page 2 the last boxes of this row sit at 385 (28 wide), 408, 433 and 458 (32
            // wide). Pages 3 and 4 use 385, 410, 435 and 460 with 30-point boxes, so the copies
            // differ here by a few points.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 385, 360, 28, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[10], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 408, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 433, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[11], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 458, 360, 32, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed text, 275 points high from Top 385, so it ends at 660. Each \n starts a new
            // paragraph inside the box, and the box holds no input values.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 385, 380, 275, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "   现将逮捕羁押期间犯罪嫌疑人的权利义务告知如下：\n   权利：\n1.如不服逮捕决定，可在五日内向本院提出重新审查；\n2.聘请律师提供法律帮助；\n3.申请检察人员回避；\n4.使用本民族文字语言进行诉讼；\n5.申请取保候审；\n6.拒绝回答与本案无关问题的提问；\n7.对超期羁押有权向人民检察院投诉，要求解除强制措施；\n8.申请补充鉴定或者重新鉴定；\n9.核对讯问笔录；\n10.对于检察院人员侵犯诉讼权利和人身侮辱的行为有权提出控告；\n11.有权约见驻所检察官进行投诉、控告。\n   义务：\n1.对侦查人员的提问应当如实回答；\n2.在符合法定条件的情况下承受逮捕措施，接受讯问、搜查、扣押等侦查行为。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date line made by joining bodyFields[12], [13] and [14] with fixed characters,
            // without pubfun.underline or an underline setting. Page 2 puts it at Top 640 to leave
            // room for the box at 665. Pages 3 and 4 put it at 660.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 640, 200, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = bodyFields[12] + "年" + bodyFields[13] + "月" + bodyFields[14] + "日";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress moves to 45 before page 2's last two boxes.
            pubfun.CurrentProgressForm.ProgressValue = 45;

            // Underscore blanks for a date and two signatures to be filled in by hand. Page 2 is
            // the only page with this box.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 665, 380, 50, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "本决定已于____年___月___日向我宣告。            \n犯罪嫌疑人：__________       宣 告 人：__________";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 2 footer at Top 725, 5 points below the frame's bottom at 720.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 190, 725, 210, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "第二联向犯罪嫌疑人宣告后附卷";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Page 3: the same GoTo pattern with count 3. The boxes below must be added after this
            // call so they are created while the selection is on page 3.
            Object what1 = WdGoToItem.wdGoToPage;
            Object which1 = WdGoToDirection.wdGoToAbsolute;
            Object count1 = 3;
            Object name1 = 3;
            Object pageStart1 = ((_Application)(wordApp.Application)).Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;

            Range rangef2 = ((_Application)(wordApp.Application)).ActiveDocument.Range(ref pageStart1, ref pageStart1);
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 frame, with the same size and position as page 2's.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            wordShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ///添加标题
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 30, ref Nothing);
            // Page 3 repeats page 2 box for box, apart from: no copy mark, the separator at 185,
            // docNumber at 210, the date line at 660, and no hand-fill box.
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "青禾县人民检察院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 16;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 150, 380, 35, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "逮捕羁押期限及权利义务告知书";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 20;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 185, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // The separator moves up to Top 185 here, into the slot that page 2's copy mark used.
            wordShape.TextFrame.TextRange.Text = "——————————————————————————————";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // docNumber at Top 210, 30 points higher than on page 2, because the copy mark is
            // missing.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 210, 380, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = docNumber;
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The body rows reuse page 2's Tops from 260 to 385, so the header differences above
            // do not move them.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 260, 160, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0], 11);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 285, 95, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 200, 285, 60, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 5);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 255, 285, 55, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "因涉嫌";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 305, 285, 115, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 8);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 415, 285, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "，经本院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 310, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "决定，于";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 175, 310, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 220, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 245, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 295, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 320, 310, 170, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日被依法逮捕。根据《中华人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 335, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "民共和国刑事诉讼法》第一百二十四条的规定，逮捕羁押期限为二个";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 360, 50, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月，自";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 155, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[6], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 190, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 215, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[7], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 240, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 265, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[8], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 290, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日至";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 325, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[9], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 360, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 385, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[10], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The closing month and day boxes here sit 2 points right of page 2's, as noted on
            // page 2.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 410, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 435, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[11], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 460, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress moves to 75 after page 3's sentence rows, before its fixed text block.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 385, 380, 275, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            // Same string as on page 2. A wording change has to be made in all three copies.
            wordShape.TextFrame.TextRange.Text = "   现将逮捕羁押期间犯罪嫌疑人的权利义务告知如下：\n   权利：\n1.如不服逮捕决定，可在五日内向本院提出重新审查；\n2.聘请律师提供法律帮助；\n3.申请检察人员回避；\n4.使用本民族文字语言进行诉讼；\n5.申请取保候审；\n6.拒绝回答与本案无关问题的提问；\n7.对超期羁押有权向人民检察院投诉，要求解除强制措施；\n8.申请补充鉴定或者重新鉴定；\n9.核对讯问笔录；\n10.对于检察院人员侵犯诉讼权利和人身侮辱的行为有权提出控告；\n11.有权约见驻所检察官进行投诉、控告。\n   义务：\n1.对侦查人员的提问应当如实回答；\n2.在符合法定条件的情况下承受逮捕措施，接受讯问、搜查、扣押等侦查行为。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date line at Top 660, the bottom edge of the text block above, since this page has
            // no hand-fill box below.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 660, 200, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = bodyFields[12] + "年" + bodyFields[13] + "月" + bodyFields[14] + "日";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 3 footer: 190 wide at Left 200, so it starts 10 points right of page 2's.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 200, 725, 190, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 4, the last of the four pages made by the breaks at the start. GoTo is called
            // with count 4.
            Object what2 = WdGoToItem.wdGoToPage;
            Object which2 = WdGoToDirection.wdGoToAbsolute;
            Object count2 = 4;
            Object name2 = 4;
            Object pageStart2 = ((_Application)(wordApp.Application)).Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;

            Range rangef3 = ((_Application)(wordApp.Application)).ActiveDocument.Range(ref pageStart2, ref pageStart2);
            orientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 4 frame, matching those of pages 2 and 3.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 100, 100, 400, 620, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            wordShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ///添加标题
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 120, 380, 30, ref Nothing);
            // Page 4 repeats page 3's layout box for box. Only the footer text and the footer's
            // position differ.
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "青禾县人民检察院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 16;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 150, 380, 35, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "逮捕羁押期限及权利义务告知书";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 20;
            wordShape.TextFrame.TextRange.Font.Bold = 1;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 185, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "——————————————————————————————";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 210, 380, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = docNumber;
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same bodyFields values appear on pages 2, 3 and 4, so each copy carries
            // identical content.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 260, 160, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[0], 11);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 285, 95, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 200, 285, 60, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[1], 5);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 255, 285, 55, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "因涉嫌";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 305, 285, 115, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[2], 8);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 415, 285, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "，经本院";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 310, 70, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "决定，于";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 175, 310, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[3], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 220, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 245, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[4], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 295, 310, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[5], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
 
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 320, 310, 170, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日被依法逮捕。根据《中华人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 335, 380, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "民共和国刑事诉讼法》第一百二十四条的规定，逮捕羁押期限为二个";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 360, 50, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月，自";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 155, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[6], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 190, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 215, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[7], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 240, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 265, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[8], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 290, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日至";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 325, 360, 40, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[9], 4);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 360, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "年";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 385, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[10], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 410, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "月";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 435, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = pubfun.underline(bodyFields[11], 2);
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 460, 360, 30, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "日。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            wordShape = wordDoc.Shapes.AddTextbox(orientation, 110, 385, 380, 275, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "   现将逮捕羁押期间犯罪嫌疑人的权利义务告知如下：\n   权利：\n1.如不服逮捕决定，可在五日内向本院提出重新审查；\n2.聘请律师提供法律帮助；\n3.申请检察人员回避；\n4.使用本民族文字语言进行诉讼；\n5.申请取保候审；\n6.拒绝回答与本案无关问题的提问；\n7.对超期羁押有权向人民检察院投诉，要求解除强制措施；\n8.申请补充鉴定或者重新鉴定；\n9.核对讯问笔录；\n10.对于检察院人员侵犯诉讼权利和人身侮辱的行为有权提出控告；\n11.有权约见驻所检察官进行投诉、控告。\n   义务：\n1.对侦查人员的提问应当如实回答；\n2.在符合法定条件的情况下承受逮捕措施，接受讯问、搜查、扣押等侦查行为。";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Date line at Top 660, placed the same way as on page 3.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 270, 660, 200, 25, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = bodyFields[12] + "年" + bodyFields[13] + "月" + bodyFields[14] + "日";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 12;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 4 footer: 210 wide at Left 190, like page 2's footer.
            wordShape = wordDoc.Shapes.AddTextbox(orientation, 190, 725, 210, 20, ref Nothing);
            wordShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            wordShape.Select(ref Nothing);
            wordShape.TextFrame.TextRange.Text = "第四联送达犯罪嫌疑人家属或委托人";
            wordShape.TextFrame.TextRange.Font.Name = "宋体";
            wordShape.TextFrame.TextRange.Font.Size = 11;
            wordShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            wordShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Final progress step, reached only when every box above was created without an
            // exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
                // t is aborted here whether every step above succeeded or one of them threw.
                t.Abort();
            }
            // Reached only when the try block completes. If it threw, the exception leaves the
            // method after the finally, and no message is shown.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints through the hidden Word instance. Background is false, so PrintOut does not
        /// return while Word is still printing in the background, and every other argument stays at
        /// Word's default. Call it after liantoword and before savetofile or quit, which end Word.
        /// </summary>
        public void printfile()
        {

            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes wordDoc to strFileName, then closes it and quits Word, so it must be the last
        /// call on the instance. If the existing file cannot be deleted, File.Delete throws, and
        /// nothing is saved, closed or quit.
        /// </summary>
        public void savetofile()
        {
            // strFileName is null if liantoword never ran. File.Exists returns false for null, so
            // the null is passed on to SaveAs.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // All SaveAs options other than the name, including the file format, are left as
            // Missing, so Word's defaults apply.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close comes right after SaveAs, so the missing SaveChanges argument has no unsaved
            // changes left to decide about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor. wordApp and wordDoc cannot be used
            // after this.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()
        {
            // Closes without saving, since wdDoNotSaveChanges is passed as the SaveChanges value.
            // Like savetofile, it ends the Word instance, so call one of the two, once, at the
            // end.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit also takes SaveChanges as its first argument, so any other document open in
            // this Word instance is closed unsaved as well.
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
