/*
 * Builds a three-page arrest notice in a hidden Word instance, placing every piece of text in its
 * own text box at fixed point coordinates. Page 1 gets a narrow stub, page 2 a copy marked as
 * such, and page 3 a third copy. A caller sets the public string fields and then calls liantoword,
 * which splits CaseReason and Offense into field arrays, lays out all three pages and drives a
 * progress form on a separate thread. printfile can run after that, and the caller ends with
 * savetofile or quit. Both close the shared document and quit the shared Word application, so
 * either one must be the last call on the instance.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document from construction onward. Word
    /// keeps running until savetofile or quit is called on the instance, and liantoword, printfile
    /// and those two methods all work on the same pair of objects.
    /// </summary>
    public class ArrestNoticeDocument2
    {
      
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Held as object because Word's SaveAs takes the path by ref object. It is copied from
        /// filename only when liantoword runs, so changing filename after that call does not change
        /// where savetofile writes.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application started by the constructor and kept hidden. printfile prints
        /// through it, and savetofile and quit end it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The single document that receives every page break and text box. savetofile and quit
        /// close it.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value. It is passed by ref for each optional COM
        /// argument so Word applies its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields split from CaseReason, used only on the stub page. Index 0 follows the
        /// case-reason label, 1 the suspect label, 2 the arrest-time label and 3 the
        /// detention-place label. Index 4 fills the box beside the family-name label and 5 the
        /// full-width row under it. Index 6 fills the box beside the family-address label and 7 the
        /// row under that.
        /// </summary>
        private string[] dbtzshcg;
        /// <summary>
        /// Fields split from Offense, used on pages 2 and 3. Index 0 is the suspect box and 1
        /// follows the text after it. Indexes 2, 3 and 4 fill the year, month and day before the
        /// arrest wording, and 5 precedes the detention-house text. Indexes 6, 7 and 8 form the
        /// date line above the seal.
        /// </summary>
        private string[] dbtzshfb;
        /// <summary>
        /// Must be set before liantoword runs. There it is split by pubfun.SplitPipeFields into
        /// dbtzshcg, whose indexes 0 through 7 are then read.
        /// </summary>
        public string CaseReason;
        /// <summary>
        /// Must be set before liantoword runs. It is split into dbtzshfb, whose indexes 0 through 8
        /// are then read, so the split has to yield at least nine entries.
        /// </summary>
        public string Offense;
        /// <summary>
        /// Shown only on the stub page, passed through pubfun.underline with width argument 10. The
        /// constructor defaults it to an empty string so an unset value is not null.
        /// </summary>
        public string Approver;
        /// <summary>
        /// Shown only on the stub page, beside the handler label, with the same underline width of
        /// 10 as Approver and Issuer.
        /// </summary>
        public string Handler;
        /// <summary>
        /// Used only on the stub page. Pages 2 and 3 build their date from dbtzshfb entries 6 to 8
        /// instead, so this value and that date line can differ.
        /// </summary>
        public string IssueDate;
        /// <summary>
        /// Shown only on the stub page, in the row below Handler, underlined with width argument
        /// 10.
        /// </summary>
        public string Issuer;
        /// <summary>
        /// Written unchanged, not through pubfun.underline, into a right-aligned box on each of the
        /// three pages.
        /// </summary>
        public string DocumentNumber;
      
        /// <summary>
        /// Starts Word, hides it and adds one blank document with every Documents.Add argument left
        /// as Missing. No page content is created until liantoword runs.
        /// </summary>
        public ArrestNoticeDocument2()//逮捕通知书类的构造函数
        {

            // Must be assigned before Documents.Add, which receives it by ref for all four
            // optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
          
            // The whole document is built without a visible Word window. The only visible feedback
            // while liantoword runs is the progress form and the final message box.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property, so the default save path is "test" unless the caller sets
            // filename before calling liantoword.
            filename = "test";
            // These placeholder arrays of 9 and 13 entries are replaced in liantoword by the
            // SplitPipeFields results. Their sizes therefore neither limit nor guarantee what the
            // layout code can index.
            dbtzshcg = new string[9];
            dbtzshfb = new string[13];
            // Empty defaults mean pubfun.underline receives "" instead of null for fields the
            // caller never sets. CaseReason and Offense get no default and stay null until
            // assigned.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocumentNumber ="";

        }

        /// <summary>
        /// Plain get and set over FileName with no checks. Its value matters only when liantoword
        /// copies it into strFileName.
        /// </summary>
        public string filename
        {
            set
            {
                FileName = value;
            }
            get
            {

                return FileName;
            }
        }


        /// <summary>
        /// Builds the document in a fixed order. It splits the input, sets up the page and creates
        /// three blank pages, fills page 1 with stub boxes, then jumps to page 2 and page 3 for the
        /// two copies. Every text box is sent behind text, selected, filled, set in the 宋体 font and
        /// has its border hidden, except the outer frames. A second call adds two more page breaks
        /// and a further full set of shapes to the same document.
        /// </summary>
        public void liantoword()
        {
            // Captures the save path at this moment. savetofile later reads strFileName, not
            // filename.
            strFileName = filename;
            // The new progress form is published through the static pubfun.CurrentProgressForm
            // before the thread starts. This method then sets its ProgressValue from the calling
            // thread to 5, 20, 40, 60, 80 and finally 100.
            pubfun.CurrentProgressForm = new showjincheng();
            // A static WinForms setting that stops the cross-thread check, so controls can be
            // touched from a thread other than the one that created them. It stays off for the
            // rest of the application, not just for this call.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // t1 runs pubfun.showjinchengforprint while the layout proceeds on this thread. It is
            // never joined; the finally block stops it with Abort.
            Thread t1 = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t1.Start();
            // The try spans all Word work and field indexing. If a COM call or an array read
            // throws, t1 is still aborted, the exception leaves the method, and the completion
            // message at the end is not shown.
            try
            {
            


            // Replaces the constructor's array. The stub layout reads indexes 0 through 7, so a
            // CaseReason that splits into fewer than eight entries raises IndexOutOfRangeException
            // partway through building.
            dbtzshcg = pubfun.SplitPipeFields(CaseReason);
            // Offense must split into at least nine entries, because pages 2 and 3 read indexes 0
            // through 8.
            dbtzshfb = pubfun.SplitPipeFields(Offense);

          
            //首先一联================================================================
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // CentimetersToPoints converts 2 cm to about 56.7 points. The setting goes through the
            // selection's PageSetup, which covers the whole document here because only page
            // breaks, not section breaks, are inserted.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only scrolls the hidden window's view horizontally and has no effect on page content
            // or layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points. Every fixed coordinate below fits that page:
            // frames run from 100 to 720 vertically, and the footers sit at 725.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int tmpH = (int)wordApp.Selection.PageSetup.PageHeight;
            int tmpW = (int)wordApp.Selection.PageSetup.PageWidth;
            // The value passed to InsertBreak is wdPageBreak in the Word enumeration.
            object pageBreak=WdBreakType.wdPageBreak;
            // Used with Collapse so the insertion point is a caret just after the new paragraph
            // mark before the page break goes in.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Two rounds of paragraph plus page break leave the document with three pages. Each
            // round ends with SetRange(0, 0), so the next insertion also starts at the document's
            // start.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Returns the insertion point to position 0. The second break therefore goes in ahead
            // of the first, and after the second round the selection sits on page 1 when the stub
            // boxes are added.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            // One variable is reused for every box. Reassigning it drops only the reference; each
            // shape already added stays in wordDoc.Shapes.
            Microsoft.Office.Interop.Word.Shape oShape;            
            // Every box uses horizontal text. The later assignments of this variable set the same
            // value again.
            Microsoft.Office.Core.MsoTextOrientation tmpOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            tmpOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //外框开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 160, 100, 220, 620, ref Nothing);
            // Outer frame of the stub, running from x 160 to 380 and from y 100 to 720. It is the
            // one kind of box whose border is kept and given a solid single line, and it holds no
            // text. Sending it behind text keeps it from covering the body text layer.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Makes this shape Word's current selection. Nothing here reads the selection back
            // before the next box is added.
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;           

            //单位开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 180, 120, 190, 30, ref Nothing);
            // Heading boxes span x 180 to 370, which is 20 points inside the frame's left edge and
            // 10 inside its right. They stack with no gaps: 120 to 150, 150 to 185, then 185 to
            // 205.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Text goes in through TextFrame.TextRange. Font, size, bold and alignment set
            // afterwards apply to all of that box's text.
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            // Bold takes an int, and 1 turns it on for the whole range.
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // msoFalse hides the box outline so only its text prints. Every box except the three
            // frames does this.
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //逮捕通知书开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 180, 150, 190, 35, ref Nothing);
            // The stub title uses 18 points, larger than the 14-point agency line above it; pages
            // 2 and 3 use 24 and 18.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮 捕 通 知 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //存根开始
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 180, 185, 190, 20, ref Nothing);
            // The stub marker line at 12 points, not bold, directly under the title box.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（存 根）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-----------------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 165, 210, 200, 20, ref Nothing);
            // A dashed separator built from hyphen characters rather than a drawn line. It is 200
            // wide starting at x 165, a little wider than the heading boxes.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "--------------------------------------";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;

            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //--------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 180, 230, 190, 20, ref Nothing);
            // DocumentNumber is right-aligned, so it ends near the box's right edge at x 370
            // whatever its length.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 270, 130, 30, ref Nothing);
            // Stub rows put labels at x 170 and values to their right. Without long text, rows are
            // 30 points apart from y 270 down to 600.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "案由";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 215, 270, 160, 33 * pubfun.CountChunks(dbtzshcg[0], 11), ref Nothing);
            // This box's height is 33 × CountChunks(dbtzshcg[0], 11), and every later stub row is
            // pushed down by 33 × (that count − 1). With a count of 1 the box is 33 tall and the
            // suspect row sits at 300; with a count of 3 the box is 99 tall and the suspect row
            // sits at 300 + 66 = 366.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The 11 here matches the 11 in every CountChunks(dbtzshcg[0], 11) call that sizes
            // this box and offsets the later rows. Keep these numbers equal when changing one of
            // them.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[0],11);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            // Underlines the whole inserted value so it reads like a filled-in blank. The label
            // boxes carry no underline.
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 300 + 33 * (pubfun.CountChunks(dbtzshcg[0], 11)-1), 100, 30, ref Nothing);
            // Y is 300 + 33 × (n − 1), where n is CountChunks(dbtzshcg[0], 11). Each later stub
            // row repeats this same term, so the whole lower block moves as one.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "犯罪嫌疑人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 255, 300 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1), 115, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // dbtzshcg[1] goes in a 115-wide box from x 255 with underline width 7, narrower than
            // the case-reason box.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[1], 7);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 330 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1), 95, 30, ref Nothing);
            // The arrest-time row sits 30 points below the suspect row, with the same case-reason
            // offset.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮捕时间";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 235, 330 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1), 135, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // dbtzshcg[2] goes in the 135-wide box starting at x 235, beside the arrest-time
            // label.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[2],11);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 360 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1), 95, 30, ref Nothing);
            // The detention-place label row at 360 plus the case-reason offset.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "羁押处所";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            pubfun.CurrentProgressForm.ProgressValue = 20;

            // The second variable height is 33 × CountChunks(dbtzshcg[3], 9). From here on both
            // offsets add up. With counts of 2 and 2, the family-name row lands at 390 + 33 + 33 =
            // 456.
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 235, 360 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1), 135, 33*pubfun.CountChunks(dbtzshcg[3],9),ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The 9 matches the CountChunks(dbtzshcg[3], 9) calls that size this box and shift the
            // rows after it.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[3],9);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 390 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 145, 30, ref Nothing);
            // First row that carries both offsets. Every stub row from here to the issue time
            // includes the term 33 × (CountChunks(dbtzshcg[3], 9) − 1).
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "家属姓名（单位名称）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 310, 390 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 60, 30, ref Nothing);
            // dbtzshcg[4] gets only a 60-wide box at x 310 beside the label, with underline width
            // 4. The next row gives dbtzshcg[5] the full 200-wide width.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[4],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 420 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 200, 30, ref Nothing);
            // A full-width row for dbtzshcg[5] with underline width 14, 30 points under the
            // family-name label.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[5],14);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 450 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 145, 30, ref Nothing);
            // Family-address label, laid out like the family-name label one pair of rows higher.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "家属住址（单位地址）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 310, 450 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 60, 30, ref Nothing);
            // dbtzshcg[6] in the short box beside the address label, with underline width 4.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[6],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 480 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 200, 30, ref Nothing);
            // dbtzshcg[7] in the full-width row under the address label, with underline width 14.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshcg[7],14);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------
            
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 510 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 75, 30, ref Nothing);
            // Signature rows start here: approver, handler and issuer labels at 510, 540 and 570,
            // each plus both offsets.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "批准人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 225, 510 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 140, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Uses the public Approver field, not a split field. Its box runs from x 225 to 365.
            oShape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 540 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 75, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "承办人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------            

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 225, 540 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 140, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The Handler value sits in the same column and width as Approver, one row lower.
            oShape.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 570 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 75, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "填发人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 225, 570 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 140, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The Issuer value in the same column, on the third signature row.
            oShape.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // Last stub row, at 600 plus both offsets. With both counts at 1 it spans 600 to 630.
            // Together the two offsets can add up to 90 points, about three extra 33-point lines,
            // before this row crosses the frame's bottom at 720.
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 170, 600 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 85, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "填发时间";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 235, 600 + 33 * (pubfun.CountChunks(dbtzshcg[0],11)-1) + 33 * (pubfun.CountChunks(dbtzshcg[3],9)-1), 135, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The stub's date comes from IssueDate, underlined with width 11.
            oShape.TextFrame.TextRange.Text = pubfun.underline(IssueDate,11);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 230, 725, 100, 20, ref Nothing);
            // The footer sits at a fixed 725, just below the frame's bottom at 720, and ignores
            // both offsets, so long input cannot move it.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第一联统一保存";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;





            //--------------------------------------------------------------------（副 本）

            //至诉讼卷联


            object what = WdGoToItem.wdGoToPage;   
            // wdGoToAbsolute makes Count a page number counted from the start of the document, not
            // from the current selection.
            object Direction = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // This moves the selection to page 2. New shapes anchor to the selection, so that
            // is how the second part lands on a page other than the stub's. The number passed as
            // the last argument differs between the two parts: 2 here and 3 later.
            object pageStart = wordApp.Selection.GoTo(ref what, ref Direction, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            // Sets the same horizontal orientation again; the value has not changed since the stub
            // was built.
            tmpOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;            
            //外框开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 100, 100, 400, 620, ref Nothing);
            // Frame of the copy page: 400 by 620 at (100, 100), so it spans x 100 to 500 and y 100
            // to 720, much wider than the stub frame.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //单位开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 120, 380, 35, ref Nothing);
            // Inner boxes are 380 wide from x 110, which is 10 points inside each side of the
            // frame.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            // Pages 2 and 3 use larger headings than the stub: 18 points for the agency line and
            // 24 for the title.
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //逮捕通知书开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 155, 380, 40, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮 捕 通 知 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 24;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 200, 380, 35, ref Nothing);
            // The copy-marker line at y 200 appears only on page 2. Page 3 leaves it out and moves
            // its rows up.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（副  本）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 235, 380, 30, ref Nothing);
            // A rule made of em-dash characters at 18 points across the 380-wide box.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "————————————————————————";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;

            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 265, 380, 25, ref Nothing);
            // DocumentNumber at 12 points, right-aligned inside the 380-wide box, ending near x
            // 490.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;
            //--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 320, 120, 30, ref Nothing);
            // From here on, rows sit at fixed y values with 30-point boxes. Unlike the stub, no
            // position or height on this page depends on input length.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // The leading spaces indent the start of the paragraph inside the box.
            oShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 220, 320, 70, 30, ref Nothing);
            // dbtzshfb[0] in a 70-wide box at x 220, with underline width 4.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[0],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 285, 320, 65, 30, ref Nothing);
            // The first sentence line at y 320 is assembled left to right. Each box starts 5
            // points before the previous one ends: 220 + 70 = 290, and the next box starts at 285.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "因涉嫌";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 345, 320, 130, 30, ref Nothing);
            // dbtzshfb[1] in a 130-wide box at x 345, with underline width 9.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[1],9); ;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 470, 320, 20, 30, ref Nothing);
            // The comma box is 20 wide at x 470, so it ends at 490, the inner edge used by the
            // full-width boxes.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "，";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 350, 120, 30, ref Nothing);
            // The second sentence line at y 350 holds the arrest date. The split fields fill the
            // year, month and day slots, with the literal 年, 月 and 日 between them.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "经本院决定，于";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 225, 350, 45, 30, ref Nothing);
            // dbtzshfb[2] is the year slot, with underline width 4.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[2],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 265, 350, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "年";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 290, 350, 30, 30, ref Nothing);
            // dbtzshfb[3] is the month slot, a 30-wide box with underline width 2.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[3],2);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 315, 350, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "月";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 340, 350, 30, 30, ref Nothing);
            // dbtzshfb[4] is the day slot, laid out the same as the month.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[4],2);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 365, 350, 125, 30, ref Nothing);
            // The sentence runs past the end of this box and continues at the start of the next
            // row.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "日被依法逮捕，现羁";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 380, 50, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "押于";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 155, 380, 120, 30, ref Nothing);
            // dbtzshfb[5] sits between the two fixed phrases on the third sentence line, with
            // underline width 8.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[5],8);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 270, 380, 70, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "看守所";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 410, 380, 30, ref Nothing);
            // Fixed statutory sentence at 410, across the full inner width.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第七十一条的规定，"; ;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 440, 380, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "特此通知。";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //-------------------------------------


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 250, 580, 200, 30, ref Nothing);
            // The date line joins dbtzshfb[6], [7] and [8] with the literal 年, 月 and 日. It is
            // neither passed through pubfun.underline nor underlined, so empty fields leave only
            // those three characters.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = dbtzshfb[6] + "年" + dbtzshfb[7] + "月" + dbtzshfb[8] + "日";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 250, 610, 180, 30, ref Nothing);
            // Placeholder for the seal, 30 points under the date line.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（院印）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 220, 725, 150, 20, ref Nothing);
            // Page-2 footer at the same fixed 725 as the stub footer.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第二联附卷";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Progress reaches 80 once page 2 is complete.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            //--------------------------------------------------------------------


            what = WdGoToItem.wdGoToPage;
            // The same absolute page jump as before, now to page 3, reusing the object variables
            // declared for page 2.
            Direction = WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name =3;
            // GoTo with Count 3 puts the selection at the start of page 3, so the following boxes
            // are built there.
            pageStart = wordApp.Selection.GoTo(ref what, ref Direction, ref count, ref name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
            tmpOrient = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //外框开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 100, 100, 400, 620, ref Nothing);
            // Page-3 frame, identical in size and position to page 2's.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            oShape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //单位开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 120, 380, 35, ref Nothing);
            // The page-3 heading matches page 2's in size and position.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "示例机关";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //逮捕通知书开始

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 155, 380, 40, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "逮 捕 通 知 书";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 24;
            oShape.TextFrame.TextRange.Font.Bold = 1;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 200, 380, 35, ref Nothing);
            // With no copy-marker line, the rule sits at 200 (35 points higher than page 2), the
            // number at 235 and the suspect row at 290 (both 30 higher). Every body row moves up
            // 30, while the date, seal and footer stay at 580, 610 and 725.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "————————————————————————";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 18;

            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 235, 380, 25, ref Nothing);
            // DocumentNumber in the same right-aligned style as on page 2, 30 points higher.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = DocumentNumber;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 12;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 290, 120, 30, ref Nothing);
            // Suspect row at 290 instead of page 2's 320.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "   犯罪嫌疑人";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 220, 290, 70, 30, ref Nothing);
            // The same dbtzshfb[0] box and underline width 4 as on page 2.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[0],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 285, 290, 65, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "因涉嫌";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 345, 290, 130, 30, ref Nothing);
            // dbtzshfb[1] with underline width 9, as on page 2.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[1],9);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 470, 290, 20, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "，";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 320, 120, 30, ref Nothing);
            // The arrest-date line at y 320.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "经本院决定，于";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            ////-------------------------------------


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 225, 320, 45, 30, ref Nothing);
            // Year slot from dbtzshfb[2].
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[2],4);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //--------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 265, 320, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "年";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 290, 320, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Month slot from dbtzshfb[3], with underline width 2.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[3],2);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 315, 320, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "月";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 340, 320, 30, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Day slot from dbtzshfb[4].
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[4],2);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 365, 320, 125, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Sentence continuation, as on page 2.
            oShape.TextFrame.TextRange.Text = "日被依法逮捕，现羁";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 350, 50, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "押于";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------
            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 155, 350, 120, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            // Detention value from dbtzshfb[5], with underline width 8.
            oShape.TextFrame.TextRange.Text = pubfun.underline(dbtzshfb[5],8);
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 13;
            oShape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 270, 350, 70, 30, ref Nothing);
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "看守所";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 380, 380, 30, ref Nothing);
            // The statutory sentence moves up to 380.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第七十一条的规定，"; ;
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 110, 410, 380, 30, ref Nothing);
            // The closing line moves up to 410.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "特此通知。";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //-------------------------------------


            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 250, 580, 200, 30, ref Nothing);
            // Builds the same date line as page 2 from the same three fields.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = dbtzshfb[6] + "年" + dbtzshfb[7] + "月" + dbtzshfb[8] + "日";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;            
            

            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 250, 610, 180, 30, ref Nothing);
            // Seal placeholder at the same fixed 610 as page 2.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "（院印）";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 14;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //-------------------------------------

            oShape = wordDoc.Shapes.AddTextbox(tmpOrient, 180, 725, 230, 20, ref Nothing);
            // The footer box is wider here, 230 from x 180, to fit the longer note.
            oShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oShape.Select(ref Nothing);
            oShape.TextFrame.TextRange.Text = "第三联送达被逮捕人家属或者其所在单位";
            oShape.TextFrame.TextRange.Font.Name = "宋体";
            oShape.TextFrame.TextRange.Font.Size = 11;
            oShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Set just before the finally block aborts t1.
            pubfun.CurrentProgressForm.ProgressValue =100;
            }
            finally
            {
                // The progress thread is ended here whether building completes or throws.
                t1.Abort();
            }
            // Runs only after the try block completes without an exception, after t1 has been
            // aborted.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints through the shared Word application. It must run after liantoword has built the
        /// pages and before savetofile or quit, because both of those quit Word.
        /// </summary>
        public void printfile()
        {

            // With Background false, PrintOut does not return until Word has finished printing. A
            // following savetofile or quit therefore does not close Word in the middle of a job.
            object background = false;
            // Every argument after Background is Missing, so Word prints with its defaults: the
            // whole document, one copy, to its current printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }


        /// <summary>
        /// Saves to the path captured by liantoword, then closes the document and quits Word.
        /// Nothing else on the instance can be used afterwards.
        /// </summary>
        public void savetofile()//另存为          
        {

          
            // strFileName is null until liantoword runs, and File.Exists returns false for null,
            // so nothing is deleted then. A relative path such as the default "test" is resolved
            // here against the process's current directory.
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);
            // All SaveAs options are Missing, so Word picks the file format and settings by its
            // own defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing right after SaveAs leaves no unsaved changes, so the Missing SaveChanges
            // argument has nothing to ask about.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process. wordApp and wordDoc must not be used after this.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// This closes the document and quits Word without calling SaveAs. Unsaved changes are
        /// discarded without a prompt.
        /// </summary>
        public void quit()//关闭当前（未保存的文件）
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // The same final step as in savetofile. After it, printfile, savetofile and liantoword
            // cannot use this instance's Word objects.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
