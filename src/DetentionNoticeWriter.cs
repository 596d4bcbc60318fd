/*
 * Builds a four-page Word notice recalculating an investigative detention period. It drives a
 * hidden Word instance through COM and gives every piece of text its own text box at a fixed
 * position in points. The constructor starts Word and opens one blank document. Callers fill the
 * public string fields, call liantoword to lay out the pages, may call printfile, and finish with
 * either savetofile or CloseDocuments, each of which quits Word. liantoword splits CaseCause into
 * StubFields for page 1 and CrimeDescription into BodyFields for pages 2 to 4, while a second
 * thread shows a progress display that this thread updates.
 */
using System;
using Microsoft.Office;
using Microsoft.Office.Interop.Word;
using System.Threading;
using System.IO;
using System.Windows.Forms;
namespace wordop
{
    /// <summary>
    /// One instance owns one hidden Word process and one document, from construction until
    /// savetofile or CloseDocuments quits Word, so it supports a single generate-and-finish cycle.
    /// A second liantoword call on the same instance would insert more page breaks and a second
    /// full set of boxes into the same document rather than starting a fresh one.
    /// </summary>
    public class DetentionNoticeWriter
    {
        /// <summary>
        /// Backing store for the filename property. It is read once, when liantoword copies it into
        /// strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Plain get/set wrapper with no checks; an empty or relative path is passed through to
        /// Word unchanged when the document is saved.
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
        /// Object-typed copy of the save path, because Document.SaveAs takes its file name as a ref
        /// object argument. It stays null until liantoword assigns it, and savetofile reads only
        /// this field, never filename.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word process started by the constructor. Quit is called on it only from savetofile
        /// and CloseDocuments, so one of those has to run to end the process.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that every page break and text box goes into. savetofile and
        /// CloseDocuments close it; printfile prints through wordApp, which acts on the active
        /// document, and this is the only document the class opens.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value so it can be passed by ref wherever a COM method
        /// has optional arguments; Word then uses that argument's default. It is also passed as the
        /// Anchor of every AddTextbox call, so no box is given an explicit anchor range.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Starts Word immediately, so creating an instance costs a Word launch even if liantoword
        /// is never called; the process lives until savetofile or CloseDocuments is called.
        /// </summary>
        public DetentionNoticeWriter()
        {
            // Must be set before Documents.Add on the next lines, which passes this field for all
            // four of its optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Kept hidden so the many shape operations happen off screen; the user sees only the
            // progress display and the final message box.
            wordApp.Visible = false;
            // Documents.Add with every argument missing creates a blank document from the default
            // template. It becomes the active document, which the wordApp.Selection and
            // ActiveDocument calls in liantoword and the PrintOut call in printfile work on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save path, used when the caller never sets filename before liantoword copies
            // it.
            filename = "test";
            // These two arrays only keep the fields non-null until liantoword replaces both with
            // the arrays pubfun.SplitPipeFields returns; their sizes here play no part in the
            // layout.
            StubFields = new string[12];
            BodyFields = new string[20];
            // Empty defaults mean the approver, handler, issuer, issue-date and document-number
            // boxes receive empty text instead of null when the caller leaves these fields unset.
            // CaseCause and CrimeDescription get no default here and must be set by the caller.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// Lays out the whole document in one pass. It captures the save path, starts the progress
        /// display, splits the two input strings, creates four blank pages, then fills page 1 (the
        /// stub) and pages 2 to 4 (the copies) with text boxes. It ends by stopping the progress
        /// thread and, only when every step succeeded, showing a completion message. Any COM or
        /// indexing failure propagates to the caller after the progress thread has been stopped.
        /// </summary>
        public void liantoword()
        {
            // The save path is fixed here; a filename assigned after this call has no effect on
            // where savetofile writes.
            strFileName = (string)filename;
            // Stored in pubfun.CurrentProgressForm before the display thread is started, so the
            // object already exists when that thread runs; this thread then writes ProgressValue
            // on the same object at fixed points below.
            pubfun.CurrentProgressForm = new showjincheng();
            // Switches off Windows Forms' cross-thread check for the whole process, so a control
            // created on one thread can be accessed from another without an
            // InvalidOperationException. The property is static and nothing here turns it back on.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The display gets its own thread because this method keeps the calling thread busy
            // with Word calls until the last box is placed, and it cannot service a window
            // meanwhile.
            System.Threading.Thread jctemp = new System.Threading.Thread(pubfun.showjinchengforprint);
            jctemp.Start();
            // Everything from the split to the last box sits inside the try, so the finally below
            // stops the progress thread on both success and failure.
            try
            {

            // Page 1 reads StubFields indexes 0 to 10: cause, suspect, family, entrusted person,
            // reason, then the start and end dates as year, month, day. If the returned array is
            // shorter, the first missing index throws IndexOutOfRangeException and the layout
            // stops part-way.
            StubFields = pubfun.SplitPipeFields(CaseCause);
            // Pages 2 to 4 read BodyFields indexes 0 to 19: 0 the name before the colon, 1 to 3 a
            // date, 4 the text before 号, 5 the first offence, 6 the suspect, 7 the further
            // offence, 8 to 10, 11 to 13 and 14 to 16 three dates, 17 to 19 the signing date. An
            // array with fewer than 20 entries throws once the missing index is reached.
            BodyFields = pubfun.SplitPipeFields(CrimeDescription);
            // Progress is advanced in fixed steps (5, 10, 20 and so on up to 100) placed between
            // groups of boxes; the values are set by position in the code, not measured from work
            // done.
            pubfun.CurrentProgressForm.ProgressValue = 5;


            // PageSetup margins are in points, so 2 cm is converted first: 2 / 2.54 × 72 ≈ 56.7
            // points. float.Parse of the literal yields 2. The margins affect only body text; the
            // text boxes are positioned by their own coordinates.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            // Changes only the horizontal scroll position of the hidden window, not the document
            // content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            // A4 portrait is about 595 by 842 points. Every Left and Top value below assumes that
            // size; for example the copy frames span x 100 to 500 and y 100 to 720, and the
            // footers at y 725 fit above the page's bottom edge.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int pageheight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pagewidth = (int)wordApp.Selection.PageSetup.PageWidth;
            // Both values are boxed into object variables because InsertBreak and Collapse take
            // ref object arguments.
            object pageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
            object collapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;

            // Each of the three identical blocks types a paragraph mark, collapses the selection
            // to its end, inserts a page break and jumps back to the document start. Three breaks
            // give four pages: the stub and three copies. The GoTo calls further down target pages
            // 2, 3 and 4, so they depend on all three blocks being present.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) leaves an empty selection at the very start, so the next block works
            // from the top of the document again.
            wordApp.Application.Selection.SetRange(0, 0);

            // Second pass of the same sequence; the document now has three pages.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);

            // Third pass; four pages, matching page 1 plus the three GoTo targets below.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);

            // textbox serves page 1 and mytextbox serves pages 2 to 4. Both are reassigned for
            // every new box, so each variable only ever reaches the most recently added shape;
            // earlier shapes stay in wordDoc.Shapes.
            Microsoft.Office.Interop.Word.Shape textbox, mytextbox;
            // Horizontal text is used for every box on every page; the later assignments before
            // each page set the same value again.
            Microsoft.Office.Core.MsoTextOrientation mytextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            mytextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 1 frame: Left 160, Top 100, Width 220, Height 620, covering x 160 to 380 and y
            // 100 to 720. With no anchor given, Left and Top are measured from the page's top-left
            // corner. It keeps its border and carries no text; the labelled rows sit inside it,
            // and the footer at y 725 sits just below its bottom edge.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("160"), float.Parse("100"), float.Parse("220"), float.Parse("620"), ref Nothing);

            // Every box on every page is sent behind the text layer with this same call.
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Selecting the new shape moves Word's selection onto it; every box that follows
            // repeats this step.
            textbox.Select(ref Nothing);
            // The frames are the only shapes given a visible solid single line; every box inside
            // has Line.Visible set to false, so each page shows one outline.
            textbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            textbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ////////////////标题start//////////////////
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("120"), float.Parse("190"), float.Parse("30"), ref Nothing);
            // Page 1 heading boxes share x 180 and width 190, ending at 370 inside the 160–380
            // frame, with centred text. This first one, y 120 to 150, carries the 14-point bold
            // agency line.
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "示例机关";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The title box spans y 150 to 220. The \n in its text forces the title onto two lines
            // within the 190-point width, and 70 points of height leaves room for two 18-point
            // bold lines.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("150"), float.Parse("190"), float.Parse("70"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "重新计算侦查\n羁押期限告知书";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            textbox.TextFrame.TextRange.Font.Bold = 1;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The (存 根) line marks this page as the stub. Page 2 has a (副  本) line instead, and
            // pages 3 and 4 have neither.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("230"), float.Parse("190"), float.Parse("20"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "（存 根）";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A run of hyphens drawn as the rule under the heading, 200 points wide from x 165 and
            // slightly wider than the heading boxes.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("165"), float.Parse("255"), float.Parse("200"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "--------------------------------------";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The document number, right-aligned so its text ends near x 370. With the
            // constructor's empty default this box is blank; it is not underlined, unlike the
            // filled-in values.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("275"), float.Parse("190"), float.Parse("20"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = DocumentNumber;
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /////////////标题end///////////////////

            pubfun.CurrentProgressForm.ProgressValue = 10;
            // First labelled row at y 310: the label 案由 at x 170, 50 points wide, with its value
            // box starting at x 215. Labels use 14-point text, values 13-point underlined text.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("310"), float.Parse("50"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "案由";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The cause value box's height grows with its content: 33 points times the count
            // pubfun.CountChunks returns for StubFields[0] with 11, the same 11 given to
            // pubfun.underline two lines down. A count of 1 gives 33 points and a count of 3 gives
            // 99.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("215"), float.Parse("310"), float.Parse("160"), float.Parse("33") * pubfun.CountChunks(StubFields[0],11), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            // Values are 13-point underlined text, one point smaller than the 14-point labels;
            // every filled-in value on every page uses this pairing except the signing date on the
            // copy pages.
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[0], 11);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Every row below the cause shifts down by 33 × (count − 1) points, so a longer cause
            // pushes the block down instead of overlapping it. For example, a count of 2 moves
            // this row from y 340 to 373 and the issue-date row from 640 to 673; a count of 1
            // leaves every row at its base position.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("340") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("90"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "犯罪嫌疑人";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The suspect value starts at x 255 and is 115 wide, ending at 370. It gets a count of
            // 7 rather than 11 and a narrower box, since the 犯罪嫌疑人 label beside it is 90 wide
            // where the other labels are 50 to 80.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("255"), float.Parse("340") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("115"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[1], 7);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Family row at base y 370, with label 80 wide.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("370") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "家属";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The family value reuses the cause's x 215, width 160 and count 11, but its height is
            // a fixed 30 points, so only the cause can grow.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("215"), float.Parse("370") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("160"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[2], 11);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Entrusted-person row at base y 400.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("400") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "委托的人";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From this row on, value boxes start at x 235 and are 135 wide, ending at 370 like
            // the others, with count 11.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("400") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("135"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[3], 11);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row for the reason for recalculation, at base y 430.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("430") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "重计原因";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The reason value box uses StubFields[4] with the same geometry as the
            // entrusted-person value above it.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("430") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("135"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[4], 11);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The period heading spans 200 points, ending near the frame's right edge, with no
            // value beside it. The two date rows that follow, at base y 490 and 520, are built
            // from separate boxes placed left to right: label, year, 年, month, 月, day, 日.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("460") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("200"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "重计羁押起止时间";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 自 (from) row. Boxes start at x 170, 195, 235, 260, 285, 310 and 335; each step is 25
            // points except the 40-point year slot. Values go at 195 (year), 260 (month) and 310
            // (day).
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "自";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Start year from StubFields[5], 45 wide with a count of 4. Every year slot in the
            // document uses 4, and every month and day slot uses 2.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("195"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("45"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[5], 4);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed 年 label between the year and the month values.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "年";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Start month from StubFields[6], 30 wide with a count of 2.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[6], 2);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed 月 label at x 285, between the month and day values.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "月";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Start day from StubFields[7], at x 310.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[7], 2);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Closing 日 label at x 335, whose box ends at 365, inside the frame's right edge at
            // 380.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("490") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "日";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 至 (to) row at base y 520. It repeats the 自 row's x positions exactly, 30 points
            // lower, and takes StubFields[8] to [10].
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "至";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // End year from StubFields[8], count 4.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("195"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("45"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[8], 4);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "年";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // End month from StubFields[9], count 2.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[9], 2);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "月";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // End day from StubFields[10], count 2; this is the highest StubFields index the page
            // reads.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(StubFields[10], 2);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("520") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("30"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "日";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Approver row at base y 550. The value comes from the public Approver field instead
            // of StubFields, so it does not depend on how CaseCause was split.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("550") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "批准人";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Approver, Handler and Issuer values all sit at x 225, 140 wide and ending at 365,
            // with a count of 10.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("225"), float.Parse("550") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("140"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Handler row at base y 580.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("580") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "承办人";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Handler value, same geometry as the approver value one row up.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("225"), float.Parse("580") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("140"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Issuer row at base y 610.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("610") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("80"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "填发人";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress reaches 20 with most of page 1 placed; only the issuer value, the
            // issue-date row and the footer remain.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // Issuer value from the public Issuer field.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("225"), float.Parse("610") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("140"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Issue-date row at base y 640, the last shifted row; its label is 100 wide to fit
            // four characters.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("640") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("100"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "填发时间";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // IssueDate is printed as a single string with count 11, not split into year, month
            // and day. This row ends at 670 plus the cause shift, while the frame ends at 720: a
            // shift of 33 ends it at 703 and a shift of 66 at 736.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("640") + float.Parse("33") * (pubfun.CountChunks(StubFields[0],11)-1), float.Parse("135"), float.Parse("30"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            textbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 1 footer at a fixed y 725, not shifted by the cause height. Its 11-point text
            // is the smallest on the page.
            textbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("230"), float.Parse("725"), float.Parse("100"), float.Parse("20"), ref Nothing);
            textbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            textbox.Select(ref Nothing);
            textbox.TextFrame.TextRange.Text = "第一联统一保存";
            textbox.TextFrame.TextRange.Font.Name = "宋体";
            textbox.TextFrame.TextRange.Font.Size = float.Parse("11");
            textbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            textbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // GoTo takes all four arguments by ref as objects. What and Which request an absolute
            // page, Count holds the page number, and Name is given the same number.
            Object What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            Object Which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            Object Count = 2;
            Object Name = 2;

            // Selection.GoTo moves the selection to the start of page 2 and returns a range there;
            // only its Start is kept. Boxes added before this point belong to page 1. The boxes
            // that follow pass no anchor, and moving the selection here first is what puts them on
            // page 2.
            Object Start = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref Start, ref Start);

            mytextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 2 frame spans x 100 to 500 and y 100 to 720: the same height as the stub frame
            // but 400 wide instead of 220, with room for the 380-point prose rows at x 110.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("100"), float.Parse("100"), float.Parse("400"), float.Parse("620"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ////////////////标题start//////////////////
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("120"), float.Parse("380"), float.Parse("35"), ref Nothing);
            // Copy-page heading boxes span x 110 to 490, leaving 10 points inside each side of the
            // frame. This first one holds the 18-point bold agency line, larger than the 14-point
            // version on the stub.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "示例机关";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The 24-point bold title fits on one line here, where the narrower stub needed a \n
            // to split it.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("155"), float.Parse("380"), float.Parse("40"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "重新计算侦查羁押期限告知书";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("24");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The (副  本) line appears only on page 2. It pushes this page's rule, number and body
            // lower than on pages 3 and 4: rule at 235 versus 200, number at 265 versus 235, first
            // body row at 310 versus 290.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("200"), float.Parse("380"), float.Parse("35"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（副  本）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A run of em dashes at 18 points forms the rule across the 380-point width.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("235"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "————————————————————————";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The document number is right-aligned to end near x 490; the same DocumentNumber
            // value appears on all four pages.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("265"), float.Parse("380"), float.Parse("25"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = DocumentNumber;
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /////////////标题end///////////////////

            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("310"), float.Parse("125"), float.Parse("30"), ref Nothing);
            // The body is one sentence cut into boxes on rows 30 points apart. Fixed phrases are
            // 14-point boxes; each blank is a 13-point underlined box placed so it reads on from
            // the phrase before it. Row 310 holds BodyFields[0] with count 8, followed by a
            // full-width colon.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[0], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 30 once page 2's heading and first body row are in place.
            pubfun.CurrentProgressForm.ProgressValue = 30;

            // The colon gets its own 20-point box at x 230, where the 125-wide name box ends.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("230"), float.Parse("310"), float.Parse("20"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "：";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 340 starts with three spaces before 我院 to indent the paragraph, then the date in
            // BodyFields[1] to [3], then BodyFields[4]. This row uses the same 25-point steps as
            // the stub's date rows, starting at x 170.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("340"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   我院";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Year value from BodyFields[1], 45 wide with count 4.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("340"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[1], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label at x 210; the year box before it ends at 215, so the two overlap by 5
            // points.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("210"), float.Parse("340"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Month value from BodyFields[2], count 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("340"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[2], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label at x 260.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("340"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Day value from BodyFields[3], count 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("340"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[3], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日 label at x 310.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("340"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[4] gets the widest value slot on this page, 155 points with count 14,
            // running from x 335 to the 490 inner edge; the sentence continues with 号 at the start
            // of the next row.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("340"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[4], 14);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 370 continues the sentence: a 155-wide fixed phrase from x 110 ending at 265,
            // which the next box overlaps by 5 points.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("370"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // BodyFields[5], the first offence, at x 260, 120 wide with count 8.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("370"), float.Parse("120"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[5], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed phrase at x 375, 115 wide, ending at the 490 inner edge.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("375"), float.Parse("370"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "决定逮捕的犯罪";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 400 starts with 嫌疑人, completing the phrase from the end of the row above.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("400"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "嫌疑人";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Suspect name from BodyFields[6], 70 wide with count 4.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("400"), float.Parse("70"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[6], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed phrase 150 wide from x 235; it ends at 385, overlapping the next value box by
            // 5 points.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("400"), float.Parse("150"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[7], the further offence, at x 380, 110 wide with count 7, ending at 490.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("380"), float.Parse("400"), float.Parse("110"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[7], 7);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 430 is one fixed 380-wide phrase citing the legal basis; nothing on it is filled
            // in.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("430"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "罪行，根据《中华人民共和国刑事诉讼法》第一百二十八条";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 460 starts the decision date. Its year, month and day slots use the same widths
            // and counts as every date in the document: year 45 wide with count 4, month and day
            // 30 wide with count 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("460"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "的规定，决定自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision year from BodyFields[8], at x 220.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("220"), float.Parse("460"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[8], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label at x 260.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("460"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 40 partway through row 460.
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // Decision month from BodyFields[9], at x 285.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("460"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[9], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label at x 310.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("460"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision day from BodyFields[10], at x 335.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("460"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[10], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed phrase 130 wide from x 360, ending at 490; the sentence continues on the next
            // row.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("360"), float.Parse("460"), float.Parse("130"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日起重新计算侦查";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 490 holds the recalculated period. The start date is BodyFields[11] to [13] and
            // the end date is [14] to [16]. The end date does not fit on the row: its 月, day and
            // 日止。 wrap to row 520 at x 110, 135 and 160.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("490"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "羁押期限。自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start year from BodyFields[11], at x 205.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("205"), float.Parse("490"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[11], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label at x 245.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("245"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start month from BodyFields[12], at x 270.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("270"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[12], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label at x 295.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("295"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start day from BodyFields[13], at x 320.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("320"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[13], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日至 shares a 45-wide box at x 345, joining the start and end dates.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("345"), float.Parse("490"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日至";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end year from BodyFields[14], at x 385 with count 4.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("385"), float.Parse("490"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[14], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label at x 425.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("425"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end month from BodyFields[15], at x 450; this 30-wide box ends at 480, the
            // rightmost value on the row.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("450"), float.Parse("490"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[15], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Row 520 finishes the end date: 月 here at the left edge of the prose column, x 110.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("520"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end day from BodyFields[16], at x 135.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("135"), float.Parse("520"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[16], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日止。 closes the sentence, 100 wide from x 160.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("160"), float.Parse("520"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日止。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Rows 550 and 580 hold one fixed closing sentence split over two boxes. The three
            // leading spaces indent it the same way as the 我院 paragraph.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("550"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   特此通知。如不服本决定，可以向本院或者上级人民检察";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Remainder of the closing sentence, 100 wide at the left edge.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("580"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "院投诉。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The signing date at y 590 joins BodyFields[17] to [19] with 年, 月 and 日 into one
            // centred, non-underlined string, unlike every other filled value. With all three
            // fields empty it prints just 年月日. The box spans x 280 to 480, to the right of centre.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("590"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = BodyFields[17] + "年" + BodyFields[18] + "月" + BodyFields[19] + "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // (院印) centred under the signing date at y 620, in the same 200-wide column.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("620"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（院印）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 2 only: a 65-point box, y 650 to 715, with two lines joined by \n. Their blanks
            // are underscore characters in the text, not underline formatting, so they print empty
            // for filling in by hand.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("650"), float.Parse("380"), float.Parse("65"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "本决定已于________年_____月_____日向我宣告。\n犯罪嫌疑人：__________宣告人：_____________";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 50 with page 2 complete apart from its footer.
            pubfun.CurrentProgressForm.ProgressValue = 50;
            // Page 2 footer at y 725, 150 wide from x 220, naming this copy's use.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("220"), float.Parse("725"), float.Parse("150"), float.Parse("20"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "第二联向犯罪嫌疑人宣告后附卷";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("11");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same GoTo arguments as before, with Count and Name set to 3 for the third copy.
            What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            Which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            Count = 3;
            Name = 3;

            // Reuses the Start variable; every box added after this belongs to page 3.
            Start = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref Start, ref Start);

            mytextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 frame, identical in position and size to page 2's.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("100"), float.Parse("100"), float.Parse("400"), float.Parse("620"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ////////////////标题start//////////////////
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("120"), float.Parse("380"), float.Parse("35"), ref Nothing);
            // Page 3 heading starts like page 2's; it has no 副本 line, so the rule follows the
            // title directly.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "示例机关";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The same 24-point bold title as page 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("155"), float.Parse("380"), float.Parse("40"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "重新计算侦查羁押期限告知书";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("24");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Rule at y 200, directly under the title; on page 2 it sat at 235.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("200"), float.Parse("380"), float.Parse("35"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "————————————————————————";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Document number at y 235.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("235"), float.Parse("380"), float.Parse("25"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = DocumentNumber;
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /////////////标题end///////////////////

            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("290"), float.Parse("125"), float.Parse("30"), ref Nothing);
            // The body on pages 3 and 4 starts at y 290, 20 points higher than on page 2. Every
            // row keeps page 2's x positions, fields and 30-point step; only y changes, so rows
            // run 290, 320 … 560 where page 2 has 310 … 580.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[0], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Colon box after the name, at the same x 230 as on page 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("230"), float.Parse("290"), float.Parse("20"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "：";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 320, the indented 我院 opening.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("320"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   我院";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Year from BodyFields[1], 45 wide with count 4.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("320"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[1], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("210"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Month from BodyFields[2].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[2], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Day from BodyFields[3].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[3], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[4] in the 155-wide slot with count 14, as on page 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("320"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[4], 14);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 350 continues the sentence with 号 and the first fixed phrase.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("350"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // BodyFields[5] at x 260 with count 8.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("350"), float.Parse("120"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[5], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed phrase ending at x 490.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("375"), float.Parse("350"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "决定逮捕的犯罪";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 60 partway through page 3.
            pubfun.CurrentProgressForm.ProgressValue = 60;

            // Row 380 begins with 嫌疑人.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("380"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "嫌疑人";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Suspect name from BodyFields[6], count 4.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("380"), float.Parse("70"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[6], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed phrase before the further offence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("380"), float.Parse("150"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[7], count 7, ending at x 490.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("380"), float.Parse("380"), float.Parse("110"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[7], 7);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 410: the fixed line giving the legal basis.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("410"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "罪行，根据《中华人民共和国刑事诉讼法》第一百二十八条";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 440: the decision date, same layout as page 2's row 460.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("440"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "的规定，决定自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision year from BodyFields[8].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("220"), float.Parse("440"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[8], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision month from BodyFields[9].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[9], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision day from BodyFields[10].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[10], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Closing phrase of row 440, ending at x 490.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("360"), float.Parse("440"), float.Parse("130"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日起重新计算侦查";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 470: the recalculated period, wrapping to row 500 as on page 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("470"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "羁押期限。自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start year from BodyFields[11].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("205"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[11], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("245"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start month from BodyFields[12].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("270"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[12], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("295"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start day from BodyFields[13].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("320"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[13], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日至 joining the two dates.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("345"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日至";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end year from BodyFields[14].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("385"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[14], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("425"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end month from BodyFields[15], ending at x 480.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("450"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[15], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Row 500: the wrapped 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("500"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end day from BodyFields[16].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("135"), float.Parse("500"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[16], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日止。 closing the sentence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("160"), float.Parse("500"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日止。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 530: the indented first half of the closing sentence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("530"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   特此通知。如不服本决定，可以向本院或者上级人民检察";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 560: the rest of the closing sentence; it ends at y 590, where the signing date
            // starts.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("560"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "院投诉。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 70 with page 3's text done.
            pubfun.CurrentProgressForm.ProgressValue = 70;
            // The signing date and (院印) keep page 2's y values of 590 and 620 even though this
            // body moved up 20 points, so the gap above them is wider here.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("590"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = BodyFields[17] + "年" + BodyFields[18] + "月" + BodyFields[19] + "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // (院印) under the date, at the same place as on page 2.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("620"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（院印）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 3 has no announcement block. Its footer is 230 wide from x 180, wider than page
            // 2's, and keeps y 725.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("725"), float.Parse("230"), float.Parse("20"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "第三联送达犯罪嫌疑人";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("11");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Same GoTo with Count and Name set to 4 for the last copy; the document has no fifth
            // page.
            What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            Which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            Count = 4;
            Name = 4;

            // Every box added after this belongs to page 4.
            Start = wordApp.Application.Selection.GoTo(ref What, ref Which, ref Count, ref Name).Start;
            wordApp.Application.ActiveDocument.Range(ref Start, ref Start);

            mytextOrientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 4 frame, matching pages 2 and 3.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("100"), float.Parse("100"), float.Parse("400"), float.Parse("620"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            mytextbox.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            ////////////////标题start//////////////////
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("120"), float.Parse("380"), float.Parse("35"), ref Nothing);
            // Page 4 heading, laid out exactly like page 3's.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "示例机关";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 80 as page 4 starts.
            pubfun.CurrentProgressForm.ProgressValue = 80;

            // Title at 24 points bold.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("155"), float.Parse("380"), float.Parse("40"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "重新计算侦查羁押期限告知书";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("24");
            mytextbox.TextFrame.TextRange.Font.Bold = 1;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Rule at y 200.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("200"), float.Parse("380"), float.Parse("35"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "————————————————————————";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("18");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Document number at y 235.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("235"), float.Parse("380"), float.Parse("25"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = DocumentNumber;
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("12");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            /////////////标题end///////////////////

            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("290"), float.Parse("125"), float.Parse("30"), ref Nothing);
            // Page 4's body repeats page 3's box for box: the same y values from 290 and the same
            // BodyFields indexes and counts.
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[0], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Colon box after the name.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("230"), float.Parse("290"), float.Parse("20"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "：";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 320, the indented opening.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("320"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   我院";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Year from BodyFields[1].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("320"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[1], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("210"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Month from BodyFields[2].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[2], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Day from BodyFields[3].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[3], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress reaches 90 with page 4 roughly one third done; the remaining steps still
            // take time before 100.
            pubfun.CurrentProgressForm.ProgressValue = 90;
            // 日 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("320"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[4] in the widest slot, count 14.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("320"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[4], 14);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 350, the continuing phrase.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("350"), float.Parse("155"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // BodyFields[5], count 8.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("350"), float.Parse("120"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[5], 8);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed phrase ending at x 490.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("375"), float.Parse("350"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "决定逮捕的犯罪";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 380 begins with 嫌疑人.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("380"), float.Parse("65"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "嫌疑人";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Suspect name from BodyFields[6].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("170"), float.Parse("380"), float.Parse("70"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[6], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Fixed phrase before the further offence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("235"), float.Parse("380"), float.Parse("150"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "，侦查中发现其另犯有";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // BodyFields[7], count 7.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("380"), float.Parse("380"), float.Parse("110"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[7], 7);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 410, the fixed line giving the legal basis.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("410"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "罪行，根据《中华人民共和国刑事诉讼法》第一百二十八条";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 440, the decision date.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("440"), float.Parse("115"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "的规定，决定自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision year from BodyFields[8].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("220"), float.Parse("440"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[8], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("260"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision month from BodyFields[9].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("285"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[9], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("310"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Decision day from BodyFields[10].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("335"), float.Parse("440"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[10], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Closing phrase of row 440.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("360"), float.Parse("440"), float.Parse("130"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日起重新计算侦查";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 470, the recalculated period.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("470"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "羁押期限。自";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start year from BodyFields[11].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("205"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[11], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("245"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start month from BodyFields[12].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("270"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[12], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("295"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period start day from BodyFields[13].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("320"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[13], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日至 joining the two dates.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("345"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日至";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end year from BodyFields[14].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("385"), float.Parse("470"), float.Parse("45"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[14], 4);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 年 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("425"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "年";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end month from BodyFields[15].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("450"), float.Parse("470"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[15], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Row 500, the wrapped 月 label.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("500"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "月";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Period end day from BodyFields[16].
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("135"), float.Parse("500"), float.Parse("30"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = pubfun.underline(BodyFields[16], 2);
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("13");
            mytextbox.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // 日止。 closing the sentence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("160"), float.Parse("500"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "日止。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 530, the first half of the closing sentence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("530"), float.Parse("380"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "   特此通知。如不服本决定，可以向本院或者上级人民检察";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 560, the rest of the closing sentence.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("110"), float.Parse("560"), float.Parse("100"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "院投诉。";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Signing date from BodyFields[17] to [19], concatenated as on pages 2 and 3.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("590"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = BodyFields[17] + "年" + BodyFields[18] + "月" + BodyFields[19] + "日";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // (院印) at y 620.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("280"), float.Parse("620"), float.Parse("200"), float.Parse("30"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "（院印）";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("14");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Page 4 footer, naming this copy's recipients, at the same place and width as page
            // 3's footer.
            mytextbox = wordDoc.Shapes.AddTextbox(mytextOrientation, float.Parse("180"), float.Parse("725"), float.Parse("230"), float.Parse("20"), ref Nothing);
            mytextbox.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            mytextbox.Select(ref Nothing);
            mytextbox.TextFrame.TextRange.Text = "第四联送达犯罪嫌疑人的家属或委托人";
            mytextbox.TextFrame.TextRange.Font.Name = "宋体";
            mytextbox.TextFrame.TextRange.Font.Size = float.Parse("11");
            mytextbox.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mytextbox.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // Progress is set to 100 only when every box on all four pages has been added without
            // an exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs whether or not the layout finished: Thread.Abort raises
                // ThreadAbortException on the progress thread to end it. After a failure, the
                // original exception continues to the caller once this has run.
                jctemp.Abort();
            }
            // Reached only when the try block completed. MessageBox.Show is modal on this thread,
            // so liantoword returns only after the user dismisses the message.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        //**打印文件**//
        public void printfile()
        {

            // With Background false, Word finishes the print call before returning, so a
            // savetofile or CloseDocuments call made right after does not quit Word mid-print.
            // printfile needs Word still running, so it must come after liantoword and before
            // either of those.
            object background = false;
            // Every other optional argument is Missing, so Word prints the whole active document,
            // one copy, to its current printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing,
             ref Nothing);
        }
        //**保存文件**//
        public void savetofile() {
            // This writes to the path captured in strFileName when liantoword started. Every
            // optional argument is left at Word's default, including the file format. liantoword
            // deleted any file at this path, so the save creates it afresh.
            // Any existing file at the target path is deleted just before the save.
            if (File.Exists((string)strFileName) == true)
            { File.Delete((string)strFileName); }
            // strFileName is assigned only in liantoword, so liantoword must run before this. The
            // field itself is passed by ref because SaveAs takes its file name as ref object.
            wordDoc.SaveAs(ref this.strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);
            // Close gets no SaveChanges value; the document was written on the line above.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Quitting ends the Word process started by the constructor. wordApp and wordDoc
            // cannot be used afterwards, so printfile and CloseDocuments must not follow this
            // call.
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends an instance without writing a file: closes the document and quits Word. It replaces
        /// savetofile rather than following it, since both quit the same Word process.
        /// </summary>
        public void CloseDocuments() {
            // Passing wdDoNotSaveChanges explicitly means Close needs no decision about the
            // unsaved layout.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit with default arguments; the only document opened by this class is already
            // closed at this point.
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Page 1 values, replaced on each liantoword call from CaseCause; indexes 0 to 10 are
        /// read, in the order listed above CaseCause.
        /// </summary>
        private string[] StubFields;
        /// <summary>
        /// Values for pages 2 to 4, replaced on each liantoword call from CrimeDescription. All
        /// three pages read the same twenty entries.
        /// </summary>
        private string[] BodyFields;
        //案由
        //犯罪嫌疑人
        //家属
        //委托的人
        //重计理由
        //自：XXXX年x月x日
        //至：XXXX年x月x日
        public string CaseCause;
        /// <summary>
        /// Source for BodyFields; it has to split into at least 20 entries, and unlike the fields
        /// below it has no constructor default.
        /// </summary>
        public string CrimeDescription;
        /// <summary>
        /// Approver, Handler and Issuer are printed only on page 1, each through pubfun.underline
        /// with a count of 10.
        /// </summary>
        public string Approver;
        public string Handler;
        /// <summary>
        /// Printed only on page 1, as one string with count 11.
        /// </summary>
        public string IssueDate;
        public string Issuer;
        /// <summary>
        /// Printed on all four pages, right-aligned and without underline, below each heading.
        /// </summary>
        public string DocumentNumber;
    }
}
