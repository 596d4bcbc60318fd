/*
 * Builds a four-page arrest approval decision in a new Word instance through COM interop, putting
 * each piece of text in its own floating text box at fixed point coordinates. The caller fills the
 * public fields and filename, then calls liantoword. That method turns CaseInfo and SuspectInfo
 * into field arrays through pubfun.SplitPipeFields, then lays out a stub page, a copy page, a page
 * sent to the investigating organ and a receipt page, while a second thread shows a progress form
 * whose value it raises step by step. Afterwards printfile may print the result. The session ends
 * with either savetofile, which saves over any existing file and quits Word, or Quit, which
 * discards the document; all methods share the one application and document created in the
 * constructor.
 */
using System;
using System.Reflection;
using word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;


namespace wordop
{
    public class ArrestApprovalDocument
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and it is
        /// read only when liantoword copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object copy of filename taken at the start of liantoword, because SaveAs takes its path
        /// by ref as an object. savetofile saves to this copy, so setting filename after liantoword
        /// has run does not change where the file goes, and calling savetofile before liantoword
        /// leaves it null.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word process started by the constructor, one per instance of this class. printfile,
        /// savetofile and Quit all act on it; once savetofile or Quit has called Quit on it, no
        /// method here starts Word again, so the instance cannot be reused.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that every text box and picture is added to. savetofile and Quit
        /// both close it, so only one of them can be called per instance.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref to optional COM parameters so Word applies its
        /// own defaults. The constructor sets it before Documents.Add, which is the first call that
        /// needs it.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// liantoword replaces this array with the fields of CaseInfo, and the stub page reads
        /// indices 0, 1 and 2 only, so CaseInfo has to yield at least three fields.
        /// </summary>
        string[] pzdbcg;//0,案由,1,基本情况,2,送达机关
        /// <summary>
        /// Replaced in liantoword by the fields of SuspectInfo. Pages two and three read indices 0
        /// through 11, so fewer than twelve fields throws IndexOutOfRangeException part way through
        /// the layout, which ends the build through the finally block in liantoword.
        /// </summary>
        string[] pzdbzw;

        string[] pzdbhz;


        /// <summary>
        /// Printed right-aligned below the title on the first three pages; the receipt page does
        /// not use it.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Approver, Handler, Issuer and IssueTime appear only on the stub page, each in its own
        /// underlined box with a width value of 10, 10, 10 and 11 passed to pubfun.underline.
        /// </summary>
        public string Approver;
        public string Handler;
        public string Issuer;
        public string IssueTime;
        /// <summary>
        /// CaseInfo and SuspectInfo are the raw inputs that liantoword hands to
        /// pubfun.SplitPipeFields. The constructor leaves both null, so the caller has to set them
        /// before liantoword.
        /// </summary>
        public string CaseInfo;
        public string SuspectInfo;
        public string ReviewInfo;
        /// <summary>
        /// File name of the seal picture, relative to the application startup folder. An empty
        /// value skips the seal on pages two and three; the constructor sets it to empty, and it
        /// must not be null because liantoword reads its Length.
        /// </summary>
        public string SealPath;

        /// <summary>
        /// Starts Word and opens a blank document as soon as the object is created, even if
        /// liantoword is never called. The Word process stays running until savetofile or Quit is
        /// called.
        /// </summary>
        public ArrestApprovalDocument()
        {

            Nothing = Missing.Value;
            // ApplicationClass launches a fresh Word process for this object rather than attaching
            // to one the user already has open.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = true;//使创建的Word对象可见
            //添加新文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);


            // Default output name; the caller overrides it through filename before liantoword,
            // which is where the value is captured for saving.
            filename = "test";

            // liantoword replaces both arrays outright with the results of pubfun.SplitPipeFields,
            // so the lengths set here do not limit how many fields the layout reads later.
            pzdbcg = new string[5];
            pzdbzw = new string[14];

            // Empty defaults let the stub page pass these fields to pubfun.underline and let the
            // SealPath Length checks run without a null check when the caller leaves them unset.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueTime = "";
            DocumentNumber = "";
            SealPath = "";

        }
        /// <summary>
        /// Plain wrapper over FileName. It is read once, at the start of liantoword, so it has to
        /// be set before that call to affect savetofile.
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
        /// Builds all four pages in order: setup and page breaks, then the stub, the copy, the page
        /// for the investigating organ and the receipt. It raises ProgressValue through 5, 25, 45,
        /// 65, 85, 95 and 100 along the way. Any exception from Word or from field indexing passes
        /// through the finally, which stops the progress thread, and then propagates to the caller
        /// without the completion message.
        /// </summary>
        public void liantoword()
        {
            // Captures the output path now; see strFileName for what this means for later changes
            // to filename.
            strFileName = filename;
            // The form is stored in the shared static before the thread starts, and this method
            // then updates that same instance through ProgressValue while it builds the pages.
            pubfun.CurrentProgressForm = new showjincheng();

            // This is a static switch that turns off the Windows Forms cross-thread access check
            // for every control in the process, not only for the progress form.
            System.Windows.Forms.Control .CheckForIllegalCrossThreadCalls=false;
            // pubfun.showjinchengforprint runs on its own thread so the progress form can be shown
            // while this thread blocks on the long run of Word COM calls below.
            System.Threading.Thread setStart = new System.Threading.Thread(pubfun.showjinchengforprint );
            setStart.Start();  //线程开始
            // The try covers the whole layout so that the progress thread is stopped whether the
            // build completes or throws.
            try
            {
             
         
            


            // Turns the relative seal name into an absolute path under the application folder, for
            // example "seal.png" becomes StartupPath followed by a backslash and "seal.png". Each
            // call adds the prefix to the current value of SealPath.
            if (SealPath .Length !=0 ) SealPath = System.Windows.Forms.Application.StartupPath + "\\" + SealPath;

            // From here on, pzdbcg feeds the stub page and pzdbzw feeds pages two and three; the
            // receipt page uses neither.
            pzdbcg = pubfun.SplitPipeFields(CaseInfo);
            pzdbzw = pubfun.SplitPipeFields(SuspectInfo);


            // First progress step, set once the input has been split and before any Word layout
            // work begins.
            pubfun.CurrentProgressForm.ProgressValue = 5;


            //得到页面信息以生成页头及页面的位置信息
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Left and right margins of 2 cm each, which CentimetersToPoints converts to about
            // 56.7 points; top and bottom margins keep the template values.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only scrolls the document window horizontally; it has no effect on the saved or
            // printed document.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points, and every text box coordinate below is a
            // point value chosen for this page size.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;


            //插入3个分页符,分4页
            object pageBreak = WdBreakType.wdPageBreak;
            // The three rounds below each type an empty paragraph, collapse the selection to its
            // end and insert a page break there, giving the four pages the shapes are later placed
            // on.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Moving the selection back to the start of the document before each round means every
            // new paragraph and break is inserted at the top, pushing the earlier ones down, so
            // three rounds leave three breaks and four pages.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);


            //第一联
            //边框
            Microsoft.Office.Interop.Word.Shape box;//定义形状
            // One horizontal orientation value is shared by every AddTextbox call in the method.
            Microsoft.Office.Core.MsoTextOrientation textdirection = new Microsoft.Office.Core.MsoTextOrientation();
            textdirection = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Border of the stub page: left 160, top 100, width 220, height 620, so it spans 160
            // to 380 across and 100 to 720 down. Unlike the text boxes, it has no text and keeps
            // its outline visible.
            box = wordDoc.Shapes.AddTextbox(textdirection,float.Parse("160"), 100, 220, 620, ref Nothing);
            // Each shape is sent behind the text layer so the page's text flow is not pushed
            // around by the boxes.
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            // Selecting each new box moves Word's selection onto that shape, so the selection
            // later sits on the last box added rather than in the body text.
            box.Select(ref Nothing);
            box.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            box.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle ;//线条		
            
            //横排
            box = wordDoc.Shapes.AddTextbox(textdirection, float.Parse("202"), 120, 150, 30, ref Nothing);
            // Heading box for the stub, 150 wide starting at 202, with its text centred inside it.
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "示例县人民检察院";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            // Convert.ToInt32(true) yields 1, which is assigned because the interop Bold property
            // is typed as an int.
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Stub title at top 150, directly under the 30-point-high heading box that starts at
            // 120.
            box = wordDoc.Shapes.AddTextbox(textdirection,180 , 150, 190, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "批准逮捕决定书";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection,180 , 185, 190, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Label marking this page as the stub, placed at top 185, right where the
            // 35-point-high title box ends.
            box.TextFrame.TextRange.Text = "（存 根）";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("12");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row of hyphens used as a separator under the title block; 200 wide from 165, so it
            // stays within the 160 to 380 border.
            box = wordDoc.Shapes.AddTextbox(textdirection,165, 205, 200, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "--------------------------------------";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("11");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Document number box runs from 180 to 370 and is right-aligned, so the number ends 10
            // points inside the border's right edge at 380.
            box = wordDoc.Shapes.AddTextbox(textdirection, 180, 225, 190, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = DocumentNumber;
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("12");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // First row of the field area at top 245; the case cause label and its value share
            // this row.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, 245, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "案由";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Height is 33 points per unit returned by pubfun.CountChunks for the cause with width
            // 11. For example, a return of 2 gives a 66-point box, and every row below moves down
            // by 33 points for each unit beyond the first.
            box = wordDoc.Shapes.AddTextbox(textdirection, 215, 245, 160, 33 * pubfun.CountChunks(pzdbcg[0],11), ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // The width 11 passed here matches the one passed to CountChunks above; the cause,
            // basic information and serving organ fields each use the same pair of values (11, 14
            // and 9), so box height and text stay in step only while both are changed together.
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbcg[0],11);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Base top 275 is 245 plus the 30-point height of one cause row. With a cause count of
            // 2 this label moves to 275 + 33 = 308.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, (float)(275 + 33 * (pubfun.CountChunks(pzdbcg[0],11) - 1)), 200, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Basic information box starts 30 below the label above it and is 33 points tall per
            // unit that CountChunks returns for width 14.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, (float)(305 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1)), 200, 33 * pubfun.CountChunks(pzdbcg[1], 14), ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbcg[1],14);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Second progress step, reached after the stub's variable-height fields have been
            // placed.
            pubfun.CurrentProgressForm.ProgressValue = 25;

            // Top adds the extra height of both earlier fields. With cause count 2 and basic
            // information count 3, the top is 335 + 33 + 66 = 434.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, (float)(335 + 33 * (pubfun.CountChunks(pzdbcg[0],11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1],14) - 1)), 90, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "送达机关";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Value box sits on the same row as its label, starts at 235 and is 33 points tall per
            // unit returned for width 9.
            box = wordDoc.Shapes.AddTextbox(textdirection, 235, (float)(335 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1)), 135, 33 * pubfun.CountChunks(pzdbcg[2], 9), ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbcg[2],9);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here on, every row uses a base top plus 33 times the sum E of (count minus 1)
            // over the three variable fields. With all three fields on one unit, E is 0 and the
            // rows sit at 365, 395, 425 and 455.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, (float)(365 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 70, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "批准人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Approver value shares the row of its label, starting at 225, and is underlined with
            // width 10.
            box = wordDoc.Shapes.AddTextbox(textdirection, 225, (float)(365 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 140, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection,170, (float)(395 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 70, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "承办人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The top expression here is an int without the float cast used on the other rows; C#
            // converts it implicitly, so the position is the same as its label's.
            box = wordDoc.Shapes.AddTextbox(textdirection,225, 395 + 33 * (pubfun.CountChunks(pzdbcg[0],11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1],14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2],9) - 1), 140, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issuer row, 30 points below the handler row and shifted by the same E term.
            box = wordDoc.Shapes.AddTextbox(textdirection,170, (float) (425 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 70, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "填发人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 225, (float)(425 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 140, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Last stub row. Its bottom is 485 + 33E, which stays inside the border ending at 720
            // while E is at most 7; at E = 8 it reaches 749 and crosses both the border and the
            // footer at 725.
            box = wordDoc.Shapes.AddTextbox(textdirection, 170, (float)(455 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 90, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "填发时间";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Starts at 235 rather than 225 because the issue time label box before it is 90 wide
            // instead of 70.
            box = wordDoc.Shapes.AddTextbox(textdirection, 235, (float)(455 + 33 * (pubfun.CountChunks(pzdbcg[0], 11) - 1) + 33 * (pubfun.CountChunks(pzdbcg[1], 14) - 1) + 33 * (pubfun.CountChunks(pzdbcg[2], 9) - 1)), 135, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(IssueTime, 11);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Third progress step, set once the whole stub except its footer is in place.
            pubfun.CurrentProgressForm.ProgressValue = 45;

            // Footer of the stub at a fixed top of 725, below the border's bottom edge at 720 and
            // not shifted by E.
            box = wordDoc.Shapes.AddTextbox(textdirection, 230, 725, 100, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "第一联统一保存";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("11");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //第二联
            object Item = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            // Item, Direction, count and Name are passed by ref and reused for pages three and
            // four, with only count and Name changed each time.
            object Direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object Name = 2;
            // Selection.GoTo with wdGoToPage and wdGoToAbsolute moves the selection to the start
            // of page 2 before the second copy's shapes are added; the start position of the
            // returned range is kept in pageStart.
            object pageStart = wordApp.Selection.GoTo(ref Item, ref Direction, ref count, ref Name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            textdirection = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Border for pages two to four: left 100, width 400, top 100, height 620, so it spans
            // 100 to 500 across and is wider than the stub's 220.
            box = wordDoc.Shapes.AddTextbox(textdirection, 100, 100, 400, 620, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            box.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//线条		

            //横排
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 120, 180, 35, ref Nothing);
            // Heading box 180 wide at left 220, with 18-point bold text instead of the stub's 14
            // point.
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "示例县人民检察院";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Full-width title box from 110 to 490, 10 points inside each side of the border, with
            // the spaced title centred.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 155, 380, 40, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "批 准 逮 捕 决 定 书";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("24");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Copy label. Page three has no line like this, which is why its later rows sit higher
            // than the ones on this page.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 200, 380, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "（副  本）";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Full-width dash line used as a separator under the title block.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 235, 380, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "————————————————————————";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Document number, right-aligned within 110 to 490.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 265, 380, 25, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = DocumentNumber;
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("12");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Field 0 of pzdbzw opens the text as the addressee line, followed by the full-width
            // colon box at 240.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 340, 140, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[0],9);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle ;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 240, 340, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "：";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Row 370 builds one sentence out of alternating fixed words and fields, left to
            // right: 你 at 105, field 1 at 145, 于 at 170, field 2 at 195, 年 at 235, field 3 at 260,
            // 月 at 285, field 4 at 310, 日以 at 335 and field 5 at 375. Moving one box means
            // adjusting the lefts of those after it.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 370, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "  你";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 145, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Field 1 is padded with a width value of just 1 and fits a 30-point box between 你 and
            // 于.
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[1],1);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 170, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "于";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 195, 370, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Field 2 sits before 年 with width 4 in a 50-point box; fields 3 and 4 before 月 and 日
            // use width 2 in 30-point boxes.
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[2],4);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 235, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "年";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 260, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[3],2);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 285, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "月";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 310, 370, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text =pubfun.underline(pzdbzw[4],2);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 335, 370, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "日以";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 5 uses a 9-point font, a width value of 15 and a 115-point box running to 490,
            // and sits 10 points lower than the other boxes on row 370.
            box = wordDoc.Shapes.AddTextbox(textdirection, 375, 380, 115, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text =pubfun.underline( pzdbzw[5],15);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("9");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            // Fourth progress step, set after the first sentence row of the copy page.
            pubfun.CurrentProgressForm.ProgressValue = 65;

            // Row 400 carries the fixed words that continue the sentence, then field 6 at 390 and
            // a full-width comma at 470.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 400, 290, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "号提请批准逮捕书提请批准逮捕犯罪嫌疑人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 390, 400, 85, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Field 6 is centred rather than left-aligned inside its 85-point box, unlike the
            // other fields on this page.
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[6],5);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 470, 400, 20, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "，";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Row 430 continues with fixed wording up to 涉嫌 and then field 7 from 335.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 430, 235, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "经本院审查认为，该犯罪嫌疑人涉嫌";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 335, 430, 155, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Field 7 drops a trailing 罪 because the fixed text on the next row begins with 犯罪.
            // For example 盗窃罪 becomes 盗窃, and the two rows read 涉嫌盗窃犯罪; without the trim they
            // would read 涉嫌盗窃罪犯罪. An empty field fails EndsWith and goes to the else branch.
            if (pzdbzw[7].EndsWith("罪", StringComparison.Ordinal))
            {
                // Substring keeps everything except the final character; ToString on a string
                // returns that same string, so the length is the field's own.
                box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[7].Substring(0, pzdbzw[7].ToString().Length - 1), 11);
            }
            else
            {
                box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[7], 11);
            }
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Fixed legal wording runs across rows 460, 490 and 520, with field 8 placed at 330 on
            // row 490 between two fixed pieces.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 460, 390, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "犯罪，符合《中华人民共和国刑事诉讼法》第六十条规定的逮";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 490, 230, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "捕条件，决定批准逮捕犯罪嫌疑人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Field 8 sits between 逮捕犯罪嫌疑人 and the full stop, with width 5 in an 80-point box.
            box = wordDoc.Shapes.AddTextbox(textdirection, 330, 490, 80, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[8],5);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 405, 490, 85, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "。请依法立";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 520, 380, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "即执行，并将执行情况三日内通知本院。";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Date line at top 640, from 285 to 485, centred, inside the border's right edge at
            // 500.
            box = wordDoc.Shapes.AddTextbox(textdirection, 285, 640, 200, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            Range range;
            range = box.TextFrame.TextRange;
            // Joins fields 9, 10 and 11 with the year, month and day characters. Only fields 10
            // and 11 are upper-cased, which changes Latin letters only: fields "x", "y" and "z"
            // give x年Y月Z日.
            range.Text = pzdbzw[9] + "年" + pzdbzw[10].ToUpperInvariant () + "月" + pzdbzw[11].ToUpperInvariant () + "日";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The seal is only added when SealPath was non-empty on entry, since the prefix step
            // above leaves an empty value empty.
            if (SealPath.Length != 0)
            {
                // The seal box is 160 by 160 at left 310 and top 555, so it reaches down to 715
                // and covers the date row at 640.
                box = wordDoc.Shapes.AddTextbox(textdirection, float.Parse("310"), float.Parse("555"), float.Parse("160"), float.Parse("160"), ref Nothing);
                box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                box.Select(ref Nothing);
                // Clearing the text first leaves the box's range empty, so the picture becomes its
                // only content.
                box.TextFrame.TextRange.Text = "";
                box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                 object LinkToFile = false;
                object SaveWithDocument = true;
                // The anchor is the text of the seal box that the box.Select call above
                // has just selected.
                object Anchor = box.TextFrame.TextRange;
                // LinkToFile false with SaveWithDocument true embeds the picture in the document,
                // so the saved file does not depend on the image file later. If Word cannot read
                // the file at SealPath, it raises a COMException, which ends the build through the
                // finally block.
                wordDoc.InlineShapes.AddPicture(SealPath, ref LinkToFile, ref SaveWithDocument, ref Anchor);
            }


      
            // Footer of the copy page at the same fixed top 725 as on the other pages.
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 725, 150, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "第二联附卷";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("11");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            //第三联
            Item = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            // Same GoTo sequence as for page two, now with count and Name set to 3.
            Direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            Name = 3;
            pageStart = wordApp.Selection.GoTo(ref Item, ref Direction, ref count, ref Name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            textdirection = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Border identical to page two's: 100 to 500 across and 100 to 720 down.
            box = wordDoc.Shapes.AddTextbox(textdirection, 100, 100, 400, 620, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            box.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//线条		

            //横排
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 120, 180, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "示例县人民检察院";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 155, 380, 40, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "批 准 逮 捕 决 定 书";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("24");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The dash line sits at 200, where page two has its copy label, so the document number
            // and every later row here are 30 to 40 points higher than on page two.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 200, 380, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "————————————————————————";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Document number at 235 versus 265 on page two.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 235, 380, 25, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = DocumentNumber;
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("12");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Progress is raised here, after the page three title block, and set to the same value
            // again later on this page.
            pubfun.CurrentProgressForm.ProgressValue = 85;

            // Field rows on this page sit at 300, 330, 360, 390, 420, 450 and 480, each 40 points
            // above the matching row on page two, and keep the same left positions.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 300, 140, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[0],9);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 240, 300, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "：";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 330, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "  你";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 145, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[1],1);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 170, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "于";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 195, 330, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[2],4);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 235, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "年";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 260, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[3],2);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 285, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "月";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 310, 330, 30, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[4],2);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 335, 330, 50, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "日以";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // As on page two, field 5 sits 10 points below its row, here at 340 against a row top
            // of 330.
            box = wordDoc.Shapes.AddTextbox(textdirection, 375, 340, 115, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[5],15);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("9");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            pubfun.CurrentProgressForm.ProgressValue = 85;
            
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 360, 290, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "号提请批准逮捕书提请批准逮捕犯罪嫌疑人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 390, 360, 85, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[6],5);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 470, 360, 20, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "，";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 390, 235, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "经本院审查认为，该犯罪嫌疑人涉嫌";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 335, 390, 155, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Same trailing 罪 trim as on page two, so both pages print the charge the same way.
            if (pzdbzw[7].EndsWith("罪", StringComparison.Ordinal))
            {
                box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[7].Substring(0, pzdbzw[7].ToString().Length - 1), 11);
            }
            else
            {
                box.TextFrame.TextRange.Text = pubfun.underline(pzdbzw[7], 11);
            }
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 420, 390, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "犯罪，符合《中华人民共和国刑事诉讼法》第六十条规定的逮";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 450, 230, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "捕条件，决定批准逮捕犯罪嫌疑人";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 330, 450, 80, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text =pubfun.underline(pzdbzw[8],5);
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("13");
            box.TextFrame.TextRange.Font.Underline =Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 405, 450, 85, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "。请依法立";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 480, 380, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "即执行，并将执行情况三日内通知本院。";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Date line at 620 instead of 640, keeping a gap to the footer similar to page two's
            // even though the rows above moved up.
            box = wordDoc.Shapes.AddTextbox(textdirection, 285, 620, 200, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            range = box.TextFrame.TextRange;
            // Same date text as on page two, built from fields 9 to 11 with the same upper-casing.
            range.Text = pzdbzw[9] + "年" + pzdbzw[10].ToUpperInvariant() + "月" + pzdbzw[11].ToUpperInvariant() + "日";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            if (SealPath.Length != 0)
            {
                // Seal box at top 530 rather than 555, so it spans 530 to 690 and again covers the
                // date row at 620.
                box = wordDoc.Shapes.AddTextbox(textdirection, float.Parse("310"), float.Parse("530"), float.Parse("160"), float.Parse("160"), ref Nothing);
                box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
                box.Select(ref Nothing);
                box.TextFrame.TextRange.Text = "";
                box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                object LinkToFile = false;
                object SaveWithDocument = true;
                object Anchor = box.TextFrame.TextRange;
                // Same embedding as on page two; the picture is inserted into the text range of
                // the seal box just created.
                wordDoc.InlineShapes.AddPicture(SealPath, ref LinkToFile, ref SaveWithDocument, ref Anchor);
            }


            // Footer of the page sent to the investigating organ.
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 725, 150, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "第三联送达侦查机关";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("11");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Last progress step before the receipt page.
            pubfun.CurrentProgressForm.ProgressValue = 95;


            //第四联
            Item = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            // Same GoTo sequence, now with count and Name set to 4 for the receipt page.
            Direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 4;
            Name = 4;
            pageStart = wordApp.Selection.GoTo(ref Item, ref Direction, ref count, ref Name).Start;
            wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

            textdirection = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // Border identical to those on pages two and three.
            box = wordDoc.Shapes.AddTextbox(textdirection, 100, 100, 400, 620, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            box.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;//线条		

            //横排
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 120, 180, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "示例县人民检察院";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 155, 380, 40, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "批 准 逮 捕 决 定 书";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("24");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 200, 380, 35, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Receipt label in the position used by page two's copy label; the receipt page takes
            // nothing from pzdbzw, pzdbcg or DocumentNumber.
            box.TextFrame.TextRange.Text = "（回 执）";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体  
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 235, 380, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Shorter dash line than on the other pages, and the only one set in bold.
            box.TextFrame.TextRange.Text = "——————————————————————";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("18");
            box.TextFrame.TextRange.Font.Bold = Convert.ToInt32(true);  //粗体 
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Addressee line made of underscores plus fixed text; no field from this object fills
            // the blank.
            box = wordDoc.Shapes.AddTextbox(textdirection, 110, 345, 240, 25, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "_______________人民检察院：";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("12");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Body box 385 by 200 from 105 holds two lines of fixed text, with the second one
            // started by the embedded newline.
            box = wordDoc.Shapes.AddTextbox(textdirection, 105, 370, 385, 200, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            // Both the document number slot and the execution details are left as runs of
            // underscores for the receiving organ to fill in.
            box.TextFrame.TextRange.Text = "     根据《中华人民共和国刑事诉讼法》第六十八的规定，现将我局执行你院___________________号批准逮捕决定书的情况通知如下：_____________________________________" +
                "\n____________________________________________________________________________________。";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Date line with only spaces between the year, month and day characters, left blank on
            // the receipt.
            box = wordDoc.Shapes.AddTextbox(textdirection, 310, 580, 150, 30, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "     年    月    日";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("14");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Footer of the receipt page at the shared fixed top of 725.
            box = wordDoc.Shapes.AddTextbox(textdirection, 220, 725, 150, 20, ref Nothing);
            box.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            box.Select(ref Nothing);
            box.TextFrame.TextRange.Text = "第四联侦查机关退回后附卷";
            box.TextFrame.TextRange.Font.Name = "宋体";
            box.TextFrame.TextRange.Font.Size = float.Parse("11");
            box.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            box.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // Final value, set just before the finally block stops the progress thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is ended here, after the value reaches 100, or when an exception is
            // thrown anywhere above.
            }
            finally
            {
                setStart.Abort();
            }
            // Shown only when every step above completed, because an exception leaves through the
            // finally without reaching this line.
            MessageBox.Show("文书已生成");

        }


        /// <summary>
        /// Prints the whole document on Word's default printer with default settings. It must run
        /// after liantoword and before savetofile or Quit, because both of those quit Word.
        /// </summary>
        public void printfile()
        {
            //调用Word打印功能
            object background = false;
            // Background false makes PrintOut return only after Word has finished printing, so the
            // caller can call savetofile or Quit right afterwards. The other optional arguments
            // stay at defaults, which means one copy of all four pages.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves the built document to the path captured by liantoword, then closes it and quits
        /// Word. After this call the instance cannot build, print or save again, and Quit must not
        /// be called as well.
        /// </summary>
        public void savetofile()
        {
            // An existing file at the path is deleted first, so SaveAs writes a new file instead
            // of meeting one already there. File.Exists and File.Delete resolve a relative path
            // such as the default "test" against the process's current directory.
            if (File.Exists((string)(strFileName)))
            {
                File.Delete((string)(strFileName));
            }
            // Every optional SaveAs argument after the path is left at Word's default, including
            // the file format.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing);

        

            //关闭Word文档对象
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            // Quitting ends the Word process started by the constructor. After this, wordApp and
            // wordDoc refer to objects that no longer exist.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document and quits Word without saving changes. It is used instead of
        /// savetofile, never after it, since both close the same document.
        /// </summary>
        public void Quit()
        {
            // Without this option, Close would fall back to Word's default behaviour of prompting
            // to save, because liantoword has changed the document; wdDoNotSaveChanges discards it
            // without a prompt.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);

            // Same final step as in savetofile: it ends the Word process that the constructor
            // started for this object.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
