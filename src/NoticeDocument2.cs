/*
 * Builds a three-page Word document by driving a hidden Word instance through COM interop, and
 * places every line of a notice form as a text box at fixed point coordinates rather than as
 * flowing text. The constructor starts Word and adds one blank document. liantoword then splits
 * caseDescription and subjectName into the field arrays, creates the pages with two page breaks,
 * and fills page 1 (a narrow stub), page 2 and page 3 from those arrays and from the approver,
 * handler, issuer, issueTime and docNumber fields. While it runs, a second thread is started for a
 * progress display, and liantoword raises pubfun.CurrentProgressForm.ProgressValue from 5 to 100.
 * Afterwards the caller may print with printfile and then calls either savetofile or quit, which
 * both close the document and quit Word, so each instance serves one document.
 */
using System;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.IO;

using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole life. The public string fields are
    /// inputs that must be set before liantoword, which reads each of them once while it builds the
    /// pages.
    /// </summary>
    public class NoticeDocument2
    {
        /// <summary>
        /// Backing store for the filename property; savetofile never reads it directly, only the
        /// copy liantoword makes into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because Document.SaveAs takes its file name by ref object; it is
        /// assigned from filename at the start of liantoword, so the save path is whatever filename
        /// held at that moment.
        /// </summary>
        object strFileName;
        /// <summary>
        /// The hidden Word instance started by the constructor; savetofile and quit both call Quit
        /// on it, after which no other method of this class can use it.
        /// </summary>
        ApplicationClass wordApp;
        /// <summary>
        /// The single document added in the constructor; every text box goes into its Shapes
        /// collection, and its three pages come from the breaks typed at the start of liantoword.
        /// </summary>
        Document wordDoc;
        Selection MySelection;
        Microsoft.Office.Interop.Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM parameter left to Word's
        /// default, including each text box anchor and the long optional lists of PrintOut and
        /// SaveAs.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Fields split from caseDescription for the page 1 stub; liantoword replaces this array
        /// with the split result and reads indices 0 to 8, so the split must yield at least nine
        /// entries or indexing throws IndexOutOfRangeException inside the try.
        /// </summary>
        string[] xwtzscg;

        /// <summary>
        /// Fields split from subjectName for pages 2 and 3; replaced the same way and read at
        /// indices 0 to 9, so at least ten entries are needed.
        /// </summary>
        string[] xwtzszw;

        /// <summary>
        /// Input for the page 1 stub; the constructor gives it no value, so it is null unless the
        /// caller sets it before liantoword.
        /// </summary>
        public string caseDescription;
        /// <summary>
        /// Input for pages 2 and 3, also left null by the constructor; its split fields fill the
        /// addressee line, the case blank, the appointment date and hour, the place and the closing
        /// date.
        /// </summary>
        public string subjectName;

        /// <summary>
        /// approver, handler and issuer fill the three signature rows near the bottom of the stub,
        /// and issueTime fills the row after them.
        /// </summary>
        public string approver;
        public string handler;
        public string issueTime;
        public string issuer;
        /// <summary>
        /// Printed right-aligned under the divider on all three pages, placed as given without
        /// pubfun.underline.
        /// </summary>
        public string docNumber;

        /// <summary>
        /// Starts a new Word process through ApplicationClass, keeps it hidden and adds one blank
        /// document, which becomes the active document that the later Selection, GoTo and PrintOut
        /// calls act on. If Word cannot be started, the exception comes from here.
        /// </summary>
        public NoticeDocument2()
        {
            // Set before the first COM call because Documents.Add needs it for all four of its
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // With Visible false the window stays off screen; the document can still be edited
            // fully through the object model.
            wordApp.Visible = false;
            // With every optional argument missing, Documents.Add creates a document from Word's
            // default template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Default value of filename, used as the save path only if the caller does not set
            // filename before liantoword.
            filename = "test";
            // Placeholders only: liantoword overwrites both arrays before reading them, so the
            // lengths 13 and 15 do not bound the split results.
            xwtzscg = new string[13];

            xwtzszw = new string[15];

            // These four start blank, so the signature rows pass "" rather than null to
            // pubfun.underline unless the caller assigns null; caseDescription and subjectName get
            // no such default.
            approver = "";
            handler = "";
            issuer = "";
            issueTime = "";
            docNumber = "";
        }

        /// <summary>
        /// Plain property with no checks. Set it before liantoword, because that is the only point
        /// where its value is copied into strFileName for savetofile.
        /// </summary>
        public string filename
        {
            set { this.FileName = value; }
            get { return this.FileName; }
        }

        /// <summary>
        /// Builds the whole document in one pass. It starts the progress thread, splits the inputs,
        /// sets A4 portrait with 2 cm side margins and adds two page breaks. It then adds page 1's
        /// boxes and moves the selection to pages 2 and 3 for theirs. Every box follows the same
        /// steps: add it at fixed coordinates, send it behind text, select it, set text, font, size
        /// and alignment, then hide its border. A second call on the same instance runs every step
        /// again on the same document.
        /// </summary>
        public void liantoword()
        {
            // The save path is fixed here; changing filename later does not change where
            // savetofile writes.
            strFileName = this.filename;
            // Assigned before the thread below starts; the progress steps in this method all write
            // to this same instance through pubfun.CurrentProgressForm.
            pubfun.CurrentProgressForm = new showjincheng();

            // This static Windows Forms flag turns off the check that raises
            // InvalidOperationException when a control is used from a thread other than the one
            // that created it. It applies to the whole process and stays off after this method
            // returns.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Runs pubfun.showjinchengforprint on its own thread so the progress display can run
            // while this thread is busy with Word calls.
            System.Threading.Thread t = new System.Threading.Thread(pubfun.showjinchengforprint);
            t.Start();
            // Everything from the splits onward is inside the try, so the finally aborts the
            // progress thread whether building completes or throws, for example on a split array
            // that is too short or a failed COM call.
            try {


            // The split results replace the constructor's placeholders, and the indices read
            // further down set the minimum entry counts noted on the two fields.
            xwtzscg = pubfun.SplitPipeFields(caseDescription);

            xwtzszw = pubfun.SplitPipeFields(subjectName);
            // Progress is set to fixed values (5, 20, 40, 60, 70, 90, 100) at chosen points in the
            // layout, not measured from the work done.
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints turns 2 cm into about 56.7 points (1 cm is 72 / 2.54 points);
            // both side margins are set through the selection's PageSetup.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait gives a page of about 595 by 842 points, and the fixed coordinates of
            // every text box below are laid out within that area.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;

            // The casts to int drop the fraction, so a height of 841.9 points becomes 841.
            int PageHeight1 = (int)wordApp.Selection.PageSetup.PageHeight;
            int PageWidth1 = (int)wordApp.Selection.PageSetup.PageWidth;

            // pageBreak is passed to InsertBreak as a page break, and collapseEnd is passed to Collapse
            // as the collapse direction.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;

            // Each of the two blocks types a paragraph mark, collapses to its end, inserts a page
            // break and returns to position 0. After both, the document has three pages, and the
            // GoTo calls for pages 2 and 3 depend on those pages existing.
            wordApp.Selection.TypeParagraph();//插入段落

            // Collapsing to the end puts the break after the new paragraph mark instead of
            // replacing the selected text with it.
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) puts the insertion point back at the document start, so the second
            // paragraph and break go in before the first pair rather than after it.
            wordApp.Selection.SetRange(0, 0);

            // Second paragraph-and-break pair, run from position 0 just like the first, bringing
            // the page count to three.
            wordApp.Selection.TypeParagraph();//插入段落

            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);

            //外方框
            Microsoft.Office.Interop.Word.Shape shape0, shape1;
            MsoTextOrientation o = MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of the stub: 220 wide and 620 tall from (160, 100), so it covers x 160
            // to 380 and y 100 to 720. It has no text and keeps a visible border, while the boxes
            // placed inside it hide theirs.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)160, (float)100, (float)220, (float)620, ref Nothing);
            // Behind-text placement lets the paragraph marks and page breaks of the body flow as
            // if the shape were absent, so the three pages keep their breaks while shapes are
            // added; every later box uses the same setting.
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // A solid single line gives the frame a plain border; every other box in this method
            // sets Line.Visible to false instead.
            shape0.Line.DashStyle = MsoLineDashStyle.msoLineSolid;

            shape0.Line.Style = MsoLineStyle.msoLineSingle;

            //第一行
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)180, (float)120, (float)190, (float)30, ref Nothing);
            // The stub header boxes (authority line at y 120, title at 150, copy mark at 185)
            // start at x 180 and are 190 wide, so the centred text sits inside the frame's span of
            // 160 to 380.
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "示例区司法机关";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the line removes the text box's own border, so only its text shows over the
            // frame.
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)180, (float)150, (float)190, (float)35, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "询 问 通 知 书";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)180, (float)185, (float)190, (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "（存 根）";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)165, (float)210, (float)200, (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // The stub's divider is a run of hyphens at size 12, while pages 2 and 3 use a run of
            // full-width dashes at size 18.
            shape0.TextFrame.TextRange.Text = "--------------------------------------";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)180, (float)230, (float)190, (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // docNumber is placed as given; if the caller leaves it at "", the box is added with
            // no text.
            shape0.TextFrame.TextRange.Text = docNumber;
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // From here the stub alternates label and value boxes: a label at x 170, a value box
            // to its right, and each row 30 points below the one before.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)280, (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "案由";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // This value box grows with n, the result of pubfun.CountChunks(xwtzscg[0], 11): its
            // height is 33 points times n, so n = 1 gives y 280 to 313 and n = 3 gives y 280 to
            // 379. The 11 matches the width argument passed to pubfun.underline for the same text.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)215, (float)280, (float)160, (float)(33 * pubfun.CountChunks(xwtzscg[0], 11)), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // pubfun.underline gets the field text and a width argument that differs per field: 11
            // here, 9 for the two names and the place due, 1 for sex, 7 for age, 10 for address
            // and the signature rows, 12 for time due. Each argument goes with a box of a
            // different width.
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[0],11);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            // Underline is set on the whole returned text, which draws the fill-in line under the
            // value.
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Every row after the case row adds 33 × (n − 1) to its base top. With n = 1 this row
            // starts at 310 and with n = 3 at 376; in both cases it starts 3 points above the
            // bottom edge of the case box (313 or 379).
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(310 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)100, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "犯罪嫌疑人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)265, (float)(310 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(100), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // The stub fields follow the labels in order: 0 case (案由), 1 suspect (犯罪嫌疑人), 2 person
            // questioned (被询问人), 3 sex, 4 age, 5 workplace, 6 address, 7 time due, 8 place due.
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[1],9);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // n is recomputed from xwtzscg[0] in each row's top rather than stored once, so the
            // rows shift together only as long as pubfun.CountChunks returns the same value on
            // every call.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(340 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(100), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "被询问人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)235, (float)(340 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(135), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[2], 9);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Sex and age share one row: label at 170, sex value at 215 (30 wide, width argument
            // 1), age label at 245 and age value at 290 (70 wide), which ends at x 360.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(170), (float)(370 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "性 别";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 20;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(215), (float)(370 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(30), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[3], 1);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(245), (float)(370 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "年 龄";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(290), (float)(370 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(70), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[4], 7);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The workplace value box runs from x 235 to 370, which leaves 10 points to the frame
            // edge at 380.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(400 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)85, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "工作单位";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)235, (float)(400 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)135, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[5],9);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(170), (float)(430 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(50), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "住 址";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The address value box is 150 wide from x 215 and ends at 365.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(215), (float)(430 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(150), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[6],10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(170), (float)(460 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)85, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "应到时间";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The time-due value box sits 8 points below its label row and is 23 tall with
            // 12-point text, so with n = 1 it covers y 468 to 491, ending level with the next
            // row's top at 490.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(235), (float)(468 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(135), (float)(23), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[7],12);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(170), (float)(490 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)85, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "应到地点";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(235), (float)(490 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(135), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzscg[8],9);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The approver, handler and issuer rows take the caller's fields rather than the split
            // array, each with a 140-wide value box at x 225.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(520 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(70), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "批准人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)225, (float)(520 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)140, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // approver, handler and issuer all go through pubfun.underline with width 10.
            shape0.TextFrame.TextRange.Text = pubfun.underline(approver,10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(550 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)70, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "承办人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)225, (float)(550 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)140, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(handler, 10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(580 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)(70), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "填发人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)225, (float)(580 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)140, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(issuer,10);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // With n = 1 the issue-time row covers y 610 to 640. The frame's bottom stays fixed at
            // 720, so every row stays inside it up to n = 3, where this row covers 676 to 706; at
            // n = 4 it covers 709 to 739.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)170, (float)(610 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)85, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "填发时间";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)235, (float)(610 + 33 * (pubfun.CountChunks(xwtzscg[0], 11) - 1)), (float)135, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // issueTime appears as one underlined value, unlike the year, month and day pieces
            // joined with "年", "月", "日" on pages 2 and 3.
            shape0.TextFrame.TextRange.Text = pubfun.underline(issueTime, 11);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The stub footer sits at y 725, just under the frame's bottom edge at 720, and does
            // not shift with n.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)230, (float)725, (float)100, (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "第一联统一保存";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 11;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            //跳转到第二页

            pubfun.CurrentProgressForm.ProgressValue = 40;

            // Moves the selection to page 2 before the file copy's shapes are added, because
            // AddTextbox anchors new shapes at the current selection. count is the count and name the
            // page number passed to GoTo. The same sequence with page 3 precedes the third part.
            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // An absolute page GoTo moves the selection to the start of page 2 and returns that
            // range; only its Start character position is kept in pageStart.
            object pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;

            // Document.Range with equal start and end makes an empty range at the page start; it
            // does not move the selection, which GoTo has already moved.
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            o = MsoTextOrientation.msoTextOrientationHorizontal;
            // The page 2 frame is 400 by 620 from (100, 100), covering x 100 to 500 and y 100 to
            // 720. Content boxes start at x 110 and reach at most x 490, which leaves 10 points on
            // each side.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(100), (float)100, (float)400, (float)620, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape0.Line.Style = MsoLineStyle.msoLineSingle;

            //第一行
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)120, (float)380, (float)35, ref Nothing);
            // Pages 2 and 3 use larger type than the stub: 18 points for the authority line and 24
            // for the title, against 14 and 18 on page 1.
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "示例区司法机关";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The title box is 40 tall to fit the 24-point title; the header rows below it start
            // at y 200 (copy mark) and y 235 (divider).
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(155), (float)(380), (float)40, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "询 问 通 知 书";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 24;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // Only page 2 has the "（副  本）" line; on page 3 the divider moves up to this slot at y
            // 200.
            shape0.TextFrame.TextRange.Text = "（副  本）";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(235), (float)(380), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // Full-width dashes at size 18, centred across the 380-point box, form the divider
            // under the header.
            shape0.TextFrame.TextRange.Text = "————————————————————————";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(265), (float)(380), (float)(25), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // On page 2 docNumber sits at y 265, after the copy mark and the divider; on page 3 it
            // moves up to y 235.
            shape0.TextFrame.TextRange.Text = docNumber;
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(320), (float)(90), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // Addressee line: the first split field with width argument 5 and a full-width colon
            // appended after pubfun.underline returns. Because Underline is then set on the whole
            // range, the colon is underlined too.
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[0],5) +"：";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)350, (float)380, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            // A fixed sentence that is the same on pages 2 and 3; only its top changes, 350 here
            // and 320 on page 3.
            shape0.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十七条的规定，";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)380, (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "兹因";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // xwtzszw[1] fills the blank between "兹因" and "一案，请" in a 260-wide box from x 155. It
            // ends at 415, 5 points past the start of the next label at 410.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(155), (float)380, (float)(260), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[1],18);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(410), (float)380, (float)80, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "一案，请";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)410, (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "你于";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The appointment row builds a date and an hour from four fields: xwtzszw[2], [3], [4]
            // and [5] come before "年", "月", "日" and "时接受询问。". Each box starts 5 points before the
            // previous one ends; for example 155 + 60 = 215, while "年" starts at 210.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(155), (float)410, (float)60, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[2],6);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(210), (float)410, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "年";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(235), (float)410, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[3],2);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(260), (float)410, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "月";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(285), (float)410, (float)(30), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[4],2);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(310), (float)410, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "日";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(335), (float)410, (float)(60), (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[5],6);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(390), (float)410, (float)100, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "时接受询问。";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(440), (float)120, (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "   询问地点：";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // xwtzszw[6] fills the place after "询问地点：" in a box covering x 215 to 465, with width
            // argument 19.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(215), (float)440, (float)(250), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[6],19);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The closing date joins xwtzszw[7], [8] and [9] directly with "年", "月" and "日", with
            // no pubfun.underline and no underline. A null entry is joined as an empty string, so
            // a missing part leaves only its character.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(260), (float)600, (float)200, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = xwtzszw[7] + "年" + xwtzszw[8] + "月" + xwtzszw[9] + "日";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Only page 2 has the "被询问人：" line at y 680, and it has no value box beside it.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(680), (float)(100), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "被询问人：";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Each page ends with its own footer at y 725 under its frame; this text is the only
            // footer difference between the three pages.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)220, (float)725, (float)(150), (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "第二联附卷";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 11;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            //跳转到第三页
            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            // Same jump as for page 2, with count and name set to 3; the same object variables are
            // reused because GoTo takes all four by reference.
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pageStart = wordApp.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            o = MsoTextOrientation.msoTextOrientationHorizontal;
            // The page 3 frame has the same size and position as page 2's, so the same 10-point
            // inset applies.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(100), (float)100, (float)400, (float)620, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape0.Line.Style = MsoLineStyle.msoLineSingle;

            //第一行
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)120, (float)380, (float)35, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "示例区司法机关";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(155), (float)(380), (float)40, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "询 问 通 知 书";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 24;
            shape0.TextFrame.TextRange.Font.Bold = 1;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 70;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(200), (float)(380), (float)(35), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "————————————————————————";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 18;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Page 3 has no copy-mark line, so docNumber moves up to y 235 and the addressee line
            // to y 290.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(235), (float)(380), (float)(25), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = docNumber;
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 12;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // This box sits one row above the statement line below it, which starts at y 320 and
            // spans the full width.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(290), (float)(140), (float)(30), ref Nothing);
            // The first field gets width argument 12 in a 140-wide box here, against 5 in a
            // 90-wide box on page 2, so the same text goes through pubfun.underline with different
            // widths on the two pages.
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[0], 12) + "：";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)320, (float)380, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第九十七条的规定，";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // From here page 3 repeats page 2's rows 30 points higher: 350 for the case line, 380
            // for the appointment row and 410 for the place.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)350, (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "兹因";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(155), (float)350, (float)(260), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[1],18);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(410), (float)350, (float)80, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "一案，请";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)380, (float)50, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "你于";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(155), (float)380, (float)60, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[2],6);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(210), (float)380, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "年";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(235), (float)380, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[3],2);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(260), (float)380, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "月";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(285), (float)380, (float)(30), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[4],2);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 90;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(310), (float)380, (float)30, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "日";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(335), (float)380, (float)60, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[5],6);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(390), (float)380, (float)100, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "时接受询问。";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(110), (float)(410), (float)120, (float)(30), ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "   询问地点：";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The place value box again covers x 215 to 465, the same span as on page 2 but 30
            // points higher.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(215), (float)410, (float)(250), (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = pubfun.underline(xwtzszw[6],19);
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 13;
            shape0.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // The closing date stays at y 600, the same as on page 2, even though the rows above
            // it moved up.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(260), (float)600, (float)200, (float)30, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = xwtzszw[7] + "年" + xwtzszw[8] + "月" + xwtzszw[9] + "日";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 14;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;

            // Page 3's footer is the last box added, so progress goes to 100 straight after it.
            shape0 = wordDoc.Shapes.AddTextbox(o, (float)(220), (float)725, (float)(150), (float)20, ref Nothing);
            shape0.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shape0.Select(ref Nothing);
            shape0.TextFrame.TextRange.Text = "第三联送达被询问人";
            shape0.TextFrame.TextRange.Font.Name = "宋体";
            shape0.TextFrame.TextRange.Font.Size = 11;
            shape0.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape0.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Aborting here stops the progress thread before the message box appears; the finally
            // aborts it as well on every path, including when an exception skips this line.
            t.Abort();
            // MessageBox.Show blocks this thread until the user closes it, so liantoword does not
            // return until then.
            MessageBox.Show("文书已生成");
            } finally {
                // Runs whether building finished or threw; any exception still reaches the caller
                // once the abort has run.
                t.Abort();
            }
        }

        /// <summary>
        /// Prints Word's active document, which is wordDoc, the only document this instance adds,
        /// with every other option left at Word's default. It must run after liantoword and before
        /// savetofile or quit, because both of those quit Word.
        /// </summary>
        public void printfile()
        {
            // Background false makes PrintOut return only once Word has finished the print job, so
            // quitting Word afterwards does not cut it short.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves to strFileName, then closes the document and quits Word. strFileName is only set
        /// in liantoword, so that call must come first. Any existing file at the path is deleted
        /// before SaveAs; if the delete throws, nothing is saved and Word stays open.
        /// </summary>
        public void savetofile()//保存
        {
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // SaveAs takes the path by ref object, which is why strFileName is typed as object;
            // with the format and all other options missing, Word saves in its default format.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // After Close and Quit, wordDoc refers to a closed document and wordApp to a Word
            // instance that has quit, so no other method can be used on this object.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Discards the document without saving and ends Word. Use it instead of savetofile, not
        /// after it, since both close wordDoc and quit wordApp.
        /// </summary>
        public void quit()
        {
            // With wdDoNotSaveChanges, Close neither saves the document nor asks whether to save
            // it.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
