/*
 * Builds a four-page guarantee form in a hidden Word instance by placing absolutely positioned
 * text boxes, and can then print it, save it or discard it. The constructor starts Word and opens
 * a blank document. Callers set the public text fields and filename, then call liantoword.
 * liantoword splits CaseReason and BodyContent into field arrays and inserts three page breaks. It
 * then fills page 1 (the stub) from the CaseReason fields and pages 2 to 4 (the copies) from the
 * BodyContent fields, reporting progress to a form shared with a second thread. After that,
 * printfile may be called, and then either savetofile or quit, each of which closes the document
 * and quits Word.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Owns one hidden Word application and one document for its whole life. The constructor
    /// creates both, liantoword draws into the document, and savetofile or quit closes them. No
    /// method here reopens them, so an instance is single-use: after savetofile or quit, the Word
    /// objects it holds are closed.
    /// </summary>
    public class GuaranteeDocument
    {
        private string FileName;  //文件名
        /// <summary>
        /// Holds the same path as filename, but typed object because Word's SaveAs takes the file
        /// name by ref object. It is copied from filename only when liantoword starts. A filename
        /// set after that call is not the one savetofile uses, and before any liantoword call this
        /// field is still null.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// The Word process driven through COM. It is created hidden in the constructor and is shut
        /// down only by savetofile or quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp = null;
        /// <summary>
        /// The one document every shape is added to. liantoword also reaches it indirectly through
        /// wordApp.Selection and ActiveDocument, so the drawing relies on this document staying
        /// Word's active document throughout the build.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc = null;
        private Microsoft.Office.Interop.Word.Selection MySelection = null;
        private Microsoft.Office.Interop.Word.Range MyRange = null;


        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for every optional COM
        /// argument left unspecified (Documents.Add, each AddTextbox anchor, Shape.Select,
        /// PrintOut, SaveAs, Close, Quit), so Word applies its own default in each case.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Stub-page values, one per slot of the split CaseReason. The fixed sizes here and in the
        /// constructor do not matter, because liantoword replaces the whole array with what
        /// SplitPipeFields returns. It then reads indexes 0 to 7, so a shorter result throws
        /// IndexOutOfRangeException partway through drawing.
        /// </summary>
        string[] bzhshcg=new string [12];
         /// <summary>
         /// Copy-page values taken from the split BodyContent. liantoword reads indexes 0 to 9 of
         /// this array on each of pages 2, 3 and 4, and the same length rule as for bzhshcg
         /// applies.
         /// </summary>
         string[] bzhshzw=new string [17];

       /// <summary>
       /// Packed source for the stub page. Going by the label printed beside each value, slot 0
       /// after splitting is the case reason (案由), 1 the suspect, 2 the guarantor, 3 sex, 4 age, 5
       /// address, 6 relation to the suspect and 7 the guarantee date. Unlike the fields below, the
       /// constructor gives it no default, so it stays null until a caller sets it.
       /// </summary>
       public string CaseReason;
      /// <summary>
      /// Packed source for the three copy pages, in the order the printed sentence reads. Slot 0 is
      /// the guarantor's residence, 1 the workplace, 2 the person guaranteed and 3 the relation.
      /// Slots 4 to 6 are year, month and day, 7 the procuratorate the guarantee is made to, 8 the
      /// addressee after 此致 and 9 the guarantor's signature. The constructor also leaves it null.
      /// </summary>
      public string BodyContent;
      /// <summary>
      /// ApproverName, HandlerName, IssuerName and IssueDate appear only on the stub page. Each
      /// goes in its own underlined box beside the approver (批准人), handler (承办人), issuer (填发人) or
      /// issue time (填发时间) label. The constructor sets all four to empty strings, so they are null
      /// only if a caller assigns null.
      /// </summary>
      public string ApproverName;
      public string HandlerName;
      public string IssueDate;
      public string IssuerName;
      /// <summary>
      /// Written as-is, right-aligned and not underlined, below the title on all four pages. It is
      /// the only value on the form that is not passed through pubfun.underline.
      /// </summary>
      public string DocumentNumber;

        /// <summary>
        /// Starts a hidden Word instance with one blank document and sets the defaults. Drawing the
        /// form is left to liantoword, so a new instance holds an empty one-page document until
        /// that call.
        /// </summary>
        public GuaranteeDocument()
        {
            // Must be set before Documents.Add below, because that call passes it for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            // Creating ApplicationClass starts Word through COM. Setting Visible to false keeps
            // its window hidden while the shapes are drawn, so the user sees only the progress
            // form and the final message box.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            // With every argument missing, Word adds a blank document from its default template.
            // That document becomes wordDoc and also the active document that liantoword's
            // Selection calls act on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default path, stored through the property into FileName. liantoword later copies
            // whatever filename holds into strFileName for savetofile, so callers set the real
            // path before liantoword.
            filename = "test";
            // These build the arrays again after the field initialisers already did. liantoword
            // replaces both once more, so these sizes do not limit how many fields a caller may
            // supply.
            bzhshcg = new string[12];
            bzhshzw = new string[17];
            // Empty-string defaults for the stub-only fields, so pubfun.underline receives a
            // string rather than null when a caller leaves one unset. CaseReason and BodyContent
            // get no such default.
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
        }

        /// <summary>
        /// Plain wrapper over FileName. Setting it after liantoword has started does not change the
        /// path savetofile writes to, because that path is copied only when liantoword begins.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        /// <summary>
        /// Builds the whole four-page form into wordDoc in one pass, in a fixed order. Fields are
        /// split first, then page setup runs and three page breaks are added. The stub is drawn on
        /// page 1, then the copy layout on pages 2, 3 and 4, each page reached by an absolute GoTo.
        /// Any exception from splitting, indexing or Word stops the build and skips the completion
        /// message, and shapes already added stay in the document.
        /// </summary>
        public void liantoword()
        {
            // Takes the path for savetofile first, so it is captured even if drawing fails later.
            strFileName = filename;
            // The progress form is stored in the shared static pubfun.CurrentProgressForm. It must
            // exist before the ProgressValue assignments below, because they all go through that
            // reference.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off Windows Forms cross-thread checking for the entire process, not only for
            // this form. With it off, touching a control from a thread other than the one that
            // created it no longer throws InvalidOperationException. The form created on this
            // thread is then updated from here while t2 runs alongside.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // t2 runs pubfun.showjinchengforprint in parallel with the build. It is started before
            // the try block, so the finally block that stops it covers every step of drawing.
            System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            t2.Start();
            try {
            // pubfun.SplitPipeFields turns each packed string into its field array. Everything
            // below reads fixed indexes, so the number and order of fields the caller packs must
            // match them: bzhshcg 0 to 7 and bzhshzw 0 to 9.
            bzhshcg = pubfun.SplitPipeFields(CaseReason);
            bzhshzw =pubfun.SplitPipeFields(BodyContent);
            // First progress step, set once both strings are split. Later steps rise to 25, 45, 75
            // and 100 as each page finishes.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // Both side margins become 2 cm, which CentimetersToPoints converts to about 56.7
            // points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((float.Parse("2")));
            // Only scrolls the hidden window's view and does not change the document's content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points, the space the hard-coded box coordinates are
            // laid out in. The copy frames span x 100 to 500 and y 100 to 720, and the footer
            // lines sit at y 725.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int h1 = (int)wordApp.Selection.PageSetup.PageHeight;
            int h2 = (int)wordApp.Selection.PageSetup.PageWidth;
            // Boxed as objects because InsertBreak and Collapse take their arguments by ref
            // object.
            object pagebreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Three identical rounds each add a paragraph mark and a page break at the start of
            // the document. Traced on the blank one-page document, each round adds a page: 1 → 2 →
            // 3 → 4. That gives one page for the stub and one for each of the three copies that
            // the GoTo calls below target.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak);
            // Going back to position 0 makes each new break land ahead of the earlier ones, so the
            // breaks stack at the start of the document. The Selection is also left at the top,
            // which is where page 1's shapes are added.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pagebreak);
            wordApp.Selection.SetRange(0, 0);
     // Page 1 is the stub. myTextbox11 and myTextbox12 are reused handles: each AddTextbox result
     // is styled right after it is assigned and not touched again, so overwriting the variable
     // loses nothing.
     Microsoft.Office.Interop.Word.Shape myTextbox11,myTextbox12;
     Microsoft.Office.Core.MsoTextOrientation direction;
     direction=Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
     // Outer frame of the stub, 220 points wide and 620 tall from (160, 100), so its bottom edge
     // is at y 720. It is the only stub box that keeps a visible border, set just below to a solid
     // single line; every other stub box hides its line.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 160, 100, 220, 620, ref Nothing);
     // Every box on all four pages is sent behind the text layer this way, so the body's paragraph
     // marks and page breaks do not flow around the boxes.
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     // Select moves Word's Selection onto the shape, and this repeats for every box. Each later
     // page jump uses GoTo with an absolute page number, so it does not depend on where the
     // Selection was left.
     myTextbox11.Select(ref Nothing);
     myTextbox11.Line.DashStyle =Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
     myTextbox11.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
      // Stub title, 18-point bold and centred in a 190-point box. The box starts 20 points inside
      // the frame on the left (180 against 160) and ends 10 points inside on the right (370
      // against 380).
      myTextbox12=wordDoc.Shapes.AddTextbox(direction, 180, 120, 190, 35, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保  证  书";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 18;
     myTextbox12.TextFrame.TextRange.Font.Bold = 1;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     // Hiding the outline leaves the outer frame as the only border on the stub; the text boxes
     // show just their text.
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Subtitle marking this page as the stub (存根), 12-point and centred, 35 points below the
      // title box's top (155 against 120).
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 180, 155, 190, 20, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "（存 根）";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 12;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // A row of hyphens serving as a rule under the subtitle. It is plain text, so its character
     // count, not a shape width, decides how long the rule looks.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction,165, 180, 200, 20, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "--------------------------------------";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 12;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Document number, right-aligned so the text ends at the box's right edge at x 370, just
     // inside the frame.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 180, 200, 190, 20, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = DocumentNumber;
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 12;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Start of the label/value rows. Labels are 14-point and not underlined. Each value sits in
     // its own box to the right, 13-point with a single underline. Before any growth from long
     // values, rows are 30 points apart: 250, 280, 310 and so on up to 550.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 250, 50, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "案由";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Case-reason box. Its height is 33 points per chunk reported by pubfun.CountChunks for
     // bzhshcg[0] at width 11, so 2 chunks give a 66-point box. Every row below repeats this
     // CountChunks call to push itself down.
     myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 215, 250, 160, 33 * pubfun.CountChunks(bzhshcg[0], 11), ref Nothing);
     myTextbox11.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     // The second argument to pubfun.underline is 11, the same width passed to CountChunks for
     // this field here and in every row offset below. Keep the three in step when changing it.
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[0], 11);
     myTextbox11.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // From here on, every row is shifted down by 33 × (chunks − 1) for the case reason. If
     // CountChunks returns 1, there is no shift and this row stays at y 280. If it returns 3, the
     // row moves down 66 points to 346, while the 99-point case-reason box above it ends at 349.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 280 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1),100, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "犯罪嫌疑人";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Suspect name from bzhshcg[1], underline width 8, in a 120-point box. It takes the same
      // case-reason shift as its label.
      myTextbox11=wordDoc.Shapes.AddTextbox(direction,250, 280 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1), 120, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[1], 8);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Guarantor row, 30 points below the suspect row with the same case-reason shift. Its value
     // is bzhshcg[2] with underline width 10, in a 140-point box ending at x 365.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 310 +33*(pubfun.CountChunks(bzhshcg[0],11)-1),80, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "保证人";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 225, 310 +33*(pubfun.CountChunks(bzhshcg[0],11)-1),140, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[2],10);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Sex and age share one row: the sex label at x 170, the sex value at 215, the age label at
      // 245 and the age value at 290, all with the case-reason shift.
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 340 +33*(pubfun.CountChunks(bzhshcg[0],11)-1),50, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "性 别";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 215, 340 +33*(pubfun.CountChunks(bzhshcg[0],11)-1),30, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     // The sex value uses underline width 1 in a 30-point box, the narrowest field on the stub.
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[3],1);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 245, 340 +33*(pubfun.CountChunks(bzhshcg[0],11)-1), 50,30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "年 龄";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Age from bzhshcg[4], underline width 4, in an 80-point box ending at x 370.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 290, 340 +33*(pubfun.CountChunks(bzhshcg[0],11)-1), 80,30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[4],4);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Address label. The address value beside it is the second stub field that can grow.
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 370 +33*(pubfun.CountChunks(bzhshcg[0],11)-1),50, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "住 址";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        // The address box height is 33 × CountChunks(bzhshcg[5], 10), so a 2-chunk address gives a
        // 66-point box. Its top carries only the case-reason shift, because this is the row that
        // produces the second shift.
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 215, 370+ 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1), 155, 33 * pubfun.CountChunks(bzhshcg[5], 10), ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[5], 10);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        // From this row on, both shifts add up. With a 2-chunk case reason and a 3-chunk address,
        // the shift is 33 × 1 + 33 × 2 = 99, so this row moves from y 400 to 499. Every remaining
        // stub row repeats both CountChunks calls with widths 11 and 10.
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 170, 400 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5],10)-1), 130, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "与犯罪嫌疑人关系";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        // Relation to the suspect from bzhshcg[6], underline width 4, in a 75-point box ending at
        // x 370.
        myTextbox11=wordDoc.Shapes.AddTextbox(direction, 295, 400 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),75, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[6],4);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Guarantee-date label. Its value box, filled from bzhshcg[7], uses underline width 11 in a
      // 135-point box starting at x 235.
      myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 430 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),100, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "保证日期";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 235, 430 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5], 10) - 1), 135, 30, ref Nothing);
     myTextbox11.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(bzhshcg[7], 11);
     myTextbox11.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Approver row. From here the stub takes values from the separate public fields instead of
     // bzhshcg. ApproverName, HandlerName and IssuerName each use underline width 10 in a
     // 140-point box at x 225.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 460 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),80, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "批准人";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 225, 460 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5], 10) - 1), 140, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(ApproverName,10);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 170, 490 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5], 10) - 1), 80, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "承办人";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Handler name, with the same box geometry as the approver and issuer values, so the three
     // read as a column.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 225, 490 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),140, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(HandlerName,10);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 520 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),80, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "填发人";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 225, 520 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5], 10) - 1), 140, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(IssuerName,10);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Issue time is the last stub row, at y 550 before shifts, so its box ends at 580 plus the
     // combined shift. The frame ends at 720, leaving room for a combined shift of up to 140
     // points. A 4-chunk case reason (99) plus a 2-chunk address (33) gives 132 and fits; 4 and 3
     // chunks give 165 and do not.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 170, 550 +33*(pubfun.CountChunks(bzhshcg[0],11)-1) +33*(pubfun.CountChunks(bzhshcg[5],10)-1),100, 30,  ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "填发时间";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 14;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
        // IssueDate goes through pubfun.underline with width 11 exactly as the caller supplied it;
        // nothing here parses or formats it as a date.
        myTextbox11 = wordDoc.Shapes.AddTextbox(direction, 235, 550 + 33 * (pubfun.CountChunks(bzhshcg[0], 11) - 1) + 33 * (pubfun.CountChunks(bzhshcg[5], 10) - 1), 135, 30, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 13;
     myTextbox11.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Footer for the stub at a fixed y 725, below the frame. It is never shifted, so the rows
     // above stay clear of it only while the combined shift stays under 145 points.
     myTextbox11=wordDoc.Shapes.AddTextbox(direction, 230, 725, 100,20, ref Nothing);
     myTextbox11.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox11.Select(ref Nothing);
     myTextbox11.TextFrame.TextRange.Text = "第一联统一保存";
     myTextbox11.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox11.TextFrame.TextRange.Font.Size = 11;
     myTextbox11.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox11.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Stub finished; progress moves from 5 to 25.
     pubfun.CurrentProgressForm.ProgressValue = 25;
     // GoTo takes its arguments by ref object. With wdGoToPage and wdGoToAbsolute, count 2 moves
     // the Selection to the start of page 2. That page exists only because of the breaks inserted
     // earlier.
     object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
     object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
     object count = 2;
     object name = 2;
     object position2 = (object)wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
     wordApp.Application.ActiveDocument.Range(ref position2, ref position2);
     direction = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
     // Page 2 is the first copy. Its frame is wider than the stub's, 400 by 620 from (100, 100),
     // with content boxes between x 110 and 490. Unlike the stub, no copy-page box grows with its
     // content; every coordinate is fixed.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
     myTextbox12.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
     // The copy title is 24-point bold, larger than the stub's 18-point title.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 125, 380, 40, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保  证  书";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 24;
     myTextbox12.TextFrame.TextRange.Font.Bold = 1;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Marks this page as the duplicate (副本). Pages 3 and 4 lack this line, so their rule and
     // document number sit 35 and 30 points higher.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 170, 380, 35, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "（副  本）";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 18;
     myTextbox12.TextFrame.TextRange.Font.Bold = 1;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // The rule is a row of em dashes in 18-point text, centred across the 380-point box.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 205, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "————————————————————————";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 18;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 235, 380, 25, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = DocumentNumber;
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 12;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // The body is one sentence split across boxes read left to right: 我住在 [0]，在 [1] 工作，与被保证人 [2]
     // 是 [3] 关系，我于 [4]年[5]月[6]日向 [7] 人民检察院自愿作如下保证. Neighbouring boxes overlap by 5 points; for
     // example 110 + 80 = 190 against the next box at 185.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 280, 80, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   我住在";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Residence from bzhshzw[0], with underline width 19, the widest field on the form, in a
     // 270-point box.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 185, 280, 270, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[0],19);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 450, 280, 40, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "，在";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Second line of the sentence, at y 310: the workplace from bzhshzw[1] (width 12), the fixed
     // phrase, then the guaranteed person's name from bzhshzw[2] (width 4).
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 310, 175, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[1],12);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 280, 310, 145, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "工作，与被保证人";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 420, 310, 70, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[2],4);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Third line, at y 340. It holds the relation from bzhshzw[3] (width 5) and a date split into
     // three values: year bzhshzw[4] (width 4), month bzhshzw[5] and day bzhshzw[6] (width 2
     // each). The date must arrive already split into these fields, since none is parsed here.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "是";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 135, 340, 80, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[3],5);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 210, 340, 95, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "关系，我于";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 300, 340, 45, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[4],4);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 340, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "年";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 365, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[5],2);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 390, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "月";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 415, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[6],2);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 440, 340, 50, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "日向";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Fourth line: the procuratorate name from bzhshzw[7] (width 9), then the rest of the
     // sentence. The trailing newline in that fixed text adds an empty paragraph inside its own
     // box only.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 370, 140, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[7],9);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 245, 370, 245, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院自愿作如下保证：\n ";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // The undertaking text is fixed and broken by hand into five 380-point lines at 30-point
     // steps (y 400 to 520). Each box holds exactly one line, so changing the wording means
     // re-splitting it across these boxes on every copy page.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 400, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   严格履行《中华人民共和国刑事诉讼法》第五十五条规";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 430, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "定的义务，监督被保证人遵守《中华人民共和国刑事诉讼";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 460, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "法》第五十六条的规定，发现被保证人可能发生或者已经发";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 490, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "生违反《中华人民共和国刑事诉讼法》第五十六条规定的行";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 520, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "为，及时向执行机关报告。";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // The closing 此致 at x 240, followed on the next line by the addressee procuratorate from
     // bzhshzw[8] with underline width 7.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 240, 550, 55, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "此致";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 580, 110, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[8],7);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 215, 580, 105, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Signature line: the label at x 320, then the guarantor's name from bzhshzw[9] (width 6) in
     // a box ending at x 485.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 320, 610, 70, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保证人：";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 385, 610, 100, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[9],6);
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Blank year, month and day under the signature. Unlike the date in the body sentence, it
     // takes no values from bzhshzw.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 235, 640, 210, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "      年   月   日";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Footer marking this copy as the second part (第二联), at y 725, 5 points below the frame's
     // bottom edge.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 220, 725, 150, 20, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "第二联附卷";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 11;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Page 2 done; progress moves to 45.
     pubfun.CurrentProgressForm.ProgressValue = 45;
     // Same jump as before, with count 3 for page 3. New variable names are needed because the
     // earlier locals are still in scope in this one method.
     object what1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
     object which1 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
     object count1 = 3;
     object name1 = 3;
     object position3 = (object)wordApp.Application.Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
     wordApp.Application.ActiveDocument.Range(ref position3, ref position3);
     direction = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
     // Page 3 repeats page 2's layout box for box, with the same bzhshzw indexes and widths. The
     // only differences are the missing 副本 line, which moves the rule and number up, and the
     // footer. A change to the copy layout must be made on pages 2, 3 and 4 separately.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
     myTextbox12.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 125, 380, 40, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保  证  书";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 24;
     myTextbox12.TextFrame.TextRange.Font.Bold = 1;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // On this page the rule sits at y 170, the position page 2 gives to its 副本 line.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 170, 380, 35, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "————————————————————————";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 18;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Document number at y 205, 30 points higher than on page 2.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 205, 380, 25, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = DocumentNumber;
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 12;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // From here down to the signature date, every box matches page 2 in text, index, underline
     // width and position.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 280, 80, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   我住在";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 185, 280, 270, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // Residence again from bzhshzw[0]. All three copies read the same array, so their filled
     // fields are identical.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[0], 19);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 450, 280, 40, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "，在";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 310, 175, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[1], 12);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 280, 310, 145, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "工作，与被保证人";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 420, 310, 70, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[2], 4);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "是";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 135, 340, 80, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[3], 5);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 210, 340, 95, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "关系，我于";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 300, 340, 45, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // The year, month and day again come from bzhshzw[4], [5] and [6], with widths 4, 2 and 2, as
     // on page 2.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[4], 4);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 340, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "年";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 365, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[5], 2);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 390, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "月";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 415, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[6], 2);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 440, 340, 50, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "日向";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 370, 140, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[7], 9);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 245, 370, 245, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院自愿作如下保证：\n ";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 400, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   严格履行《中华人民共和国刑事诉讼法》第五十五条规";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 430, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "定的义务，监督被保证人遵守《中华人民共和国刑事诉讼";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 460, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "法》第五十六条的规定，发现被保证人可能发生或者已经发";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 490, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "生违反《中华人民共和国刑事诉讼法》第五十六条规定的行";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 520, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "为，及时向执行机关报告。";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 240, 550, 55, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "此致";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 580, 110, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[8], 7);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 215, 580, 105, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 320, 610, 70, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保证人：";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 385, 610, 100, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // Guarantor's name from bzhshzw[9], at the same position as on page 2.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[9], 6);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 235, 640, 210, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "      年   月   日";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Footer for the third part (第三联), addressed to the executing authority.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 220, 725, 150, 20, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "第三联送达执行机关";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 11;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Page 3 done; progress moves to 75.
     pubfun.CurrentProgressForm.ProgressValue = 75;
     // Jump to page 4, the last of the pages the breaks created.
     object what2 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
     object which2 = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
     object count2 = 4;
     object name2 = 4;
     object position4 = (object)wordApp.Application.Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;
     wordApp.Application.ActiveDocument.Range(ref position4, ref position4);
     direction = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
     // Page 4 is the third copy and again repeats page 2's layout without the 副本 line. It differs
     // from page 3 only by the annex line near the bottom and its footer.
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 100, 100, 400, 620, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
     myTextbox12.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 125, 380, 40, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保  证  书";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 24;
     myTextbox12.TextFrame.TextRange.Font.Bold = 1;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 170, 380, 35, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "————————————————————————";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 18;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 205, 380, 25, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = DocumentNumber;
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 12;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 280, 80, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   我住在";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 185, 280, 270, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // The same index and width as the residence on pages 2 and 3; editing one copy without the
     // others makes the copies disagree.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[0], 19);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 450, 280, 40, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "，在";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 310, 175, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[1], 12);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 280, 310, 145, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "工作，与被保证人";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 420, 310, 70, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[2], 4);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "是";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 135, 340, 80, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[3], 5);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 210, 340, 95, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "关系，我于";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 300, 340, 45, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // The year again comes from bzhshzw[4] with width 4, matching the other copies.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[4], 4);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 340, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "年";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 365, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[5], 2);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 390, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "月";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 415, 340, 30, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[6], 2);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 440, 340, 50, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "日向";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 370, 140, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[7], 9);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 245, 370, 245, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院自愿作如下保证：\n ";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 400, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "   严格履行《中华人民共和国刑事诉讼法》第五十五条规";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 430, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "定的义务，监督被保证人遵守《中华人民共和国刑事诉讼";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 460, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "法》第五十六条的规定，发现被保证人可能发生或者已经发";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 490, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "生违反《中华人民共和国刑事诉讼法》第五十六条规定的行";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 520, 380, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "为，及时向执行机关报告。";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 240, 550, 55, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "此致";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 110, 580, 110, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[8], 7);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 215, 580, 105, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "人民检察院";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 320, 610, 70, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "保证人：";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 385, 610, 100, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     // Guarantor's name from bzhshzw[9], the last value placed on the form.
     myTextbox12.TextFrame.TextRange.Text = pubfun.underline(bzhshzw[9], 6);
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 13;
     myTextbox12.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     myTextbox12 = wordDoc.Shapes.AddTextbox(direction, 235, 640, 210, 30, ref Nothing);
     myTextbox12.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "      年   月   日";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
      // Annex line citing Articles 55 and 56 of the Criminal Procedure Law. It sits at y 685,
      // between the blank date (640) and the footer (725), and appears only on page 4.
      myTextbox12=wordDoc.Shapes.AddTextbox(direction, 110, 685, 380, 30, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "附：《中华人民共和国刑事诉讼法》第五十五条、第五十六条";
     myTextbox12.TextFrame.TextRange.Font.Name = "宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 14;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // Footer for the fourth part (第四联), which is delivered to the guarantor.
     myTextbox12=wordDoc.Shapes.AddTextbox(direction, 220, 725, 150, 20, ref Nothing);
     myTextbox12.ZOrder (Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
     myTextbox12.Select(ref Nothing);
     myTextbox12.TextFrame.TextRange.Text = "第四联送达保证人";
     myTextbox12.TextFrame.TextRange.Font.Name ="宋体";
     myTextbox12.TextFrame.TextRange.Font.Size = 11;
     myTextbox12.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
     myTextbox12.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
     // The progress thread is stopped after every shape exists (or a step threw), and the message box is shown
     // afterwards.
     pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { t2.Abort(); }
     // Reached only when the try block finishes without an exception. The box is modal, so this
     // call blocks the calling thread until the user closes it.
     System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Sends the active document to Word's current printer. Call it after liantoword and before
        /// savetofile or quit, because both of those close the document and quit Word.
        /// </summary>
        public void printfile()
        {
            // With Background false, PrintOut returns only after Word finishes printing, instead
            // of printing while this method returns.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes wordDoc to the path captured by liantoword, deleting any existing file there
        /// first. It then closes the document and quits Word, so no other method here can be used
        /// afterwards.
        /// </summary>
        public void savetofile()
        {
            // The delete runs before SaveAs, so if SaveAs then fails, the earlier file is already
            // gone. If liantoword never ran, strFileName is null; File.Exists(null) returns false,
            // so nothing is deleted.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Every optional SaveAs argument is missing, so Word chooses the file format and save
            // options itself.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document is closed and Word quit right after saving. Close receives no
            // SaveChanges value here, whereas quit passes wdDoNotSaveChanges explicitly.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
            
        }
        /// <summary>
        /// Discards the form by closing the document and quitting Word without saving. Like
        /// savetofile, it leaves the instance unusable, so only one of the two is called per
        /// instance.
        /// </summary>
        public void quit()
        {
            // The same boxed value is used as SaveChanges for both Close and Quit, so neither step
            // prompts to save or writes anything to disk.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
           
        }
    }
}
