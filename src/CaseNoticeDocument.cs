/*
 * Fills in a four-page Word notice through COM automation, using a hidden Word instance that each
 * object starts when it is built. The caller sets the public text fields and `filename`, then
 * calls `liantoword`, which lays out every page as absolutely positioned text boxes. After that
 * the caller calls `printfile` if wanted, and then either `savetofile` or `quit`; both of these
 * close the document and end Word, so nothing may run on the object afterwards. All methods share
 * the Word application and document fields and the missing-value placeholder. `liantoword` also
 * drives a progress form on a second thread and stops that thread when it finishes or fails.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
namespace wordop {
    /// <summary>
    /// Owns one Word process and one document for its whole life. Word is created in the
    /// constructor and released only by `savetofile` or `quit`, so each instance must end with
    /// exactly one of those calls or the hidden Word process stays running.
    /// </summary>
    public class CaseNoticeDocument {
        /// <summary>
        /// Inputs read by `liantoword`. The last five start as empty strings, so the helper calls
        /// and concatenations get "" rather than null when they are not set. `CaseDetails` and
        /// `DeliveryDetails` have no initializer and stay null unless the caller assigns them
        /// before generation.
        /// </summary>
        public string CaseDetails, DeliveryDetails, Approver = "",Handler="",IssueDate="",Issuer="",DocumentNumber="";

        /// <summary>
        /// Backing store for the `filename` property. Its value only reaches the save path when
        /// `liantoword` copies it into `strFileName`.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Save path held as an object because `Document.SaveAs` takes its file name by `ref
        /// object`. It is set only at the start of `liantoword`, so renaming through `filename`
        /// after generation does not change where `savetofile` writes.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Hidden Word instance started in the constructor. `printfile` prints its active document,
        /// and `savetofile` and `quit` end it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// The blank document that receives every text box. It is closed by `savetofile` or `quit`.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds `System.Reflection.Missing.Value`. It is passed by `ref` for every optional COM
        /// argument the code leaves out, so Word uses that parameter's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Starts Word and opens a blank document at once, so even an object that is never used
        /// holds a Word process until `quit` or `savetofile` runs.
        /// </summary>
        public CaseNoticeDocument() {
            // Must be set before the `Documents.Add` call below, which passes this field for all
            // four of its optional arguments.
            Nothing = System.Reflection.Missing.Value;
            // Creates a new Word application through COM interop.
            this.wordApp = new ApplicationClass();
            // Keeps Word off screen, so the document is built and printed without a visible
            // window.
            wordApp.Visible = false;

            // With every argument missing, Word adds a new blank document based on its default
            // template. This becomes the document that all shapes are added to.
            this.wordDoc = wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // Default save name, used only if the caller does not set `filename` before
            // `liantoword`.
            filename = "test";
            // These arrays are replaced by the results of `pubfun.SplitPipeFields` in
            // `liantoword`, so their sizes here do not limit how many fields are read.
            chxcktzshcg = new string[8];
            chxcktzshfb = new string[11];
        }
        /// <summary>
        /// Save path for `savetofile`. It takes effect only if it is set before `liantoword`, which
        /// copies it into `strFileName`.
        /// </summary>
        public string filename {
            get {
                return this.FileName;
            }
            set {
                this.FileName = value;
            }
        }
        #region  生成文件

        /// <summary>
        /// Pieces of `CaseDetails` and `DeliveryDetails` after splitting. Page 1 reads indexes 0 to
        /// 3 of the first, and pages 2 and 3 read indexes 0 to 6 of the second, so shorter arrays
        /// make generation throw `IndexOutOfRangeException`.
        /// </summary>
        private string[] chxcktzshcg;
        private string[] chxcktzshfb;
        /// <summary>
        /// Builds the whole notice in one pass. It shows progress, sets up the pages, creates four
        /// pages with page breaks, and then draws each page as separate text boxes positioned in
        /// points. Page 1 is the stub copy, page 2 the duplicate, page 3 the copy sent to the bank
        /// or post office, and page 4 a blank receipt. The caret is moved to pages 2, 3 and 4
        /// before each one is drawn. A "done" message box appears only if no step throws.
        /// </summary>
        public void liantoword()
        {
            // Captures the save path now, so `savetofile` must run after this method.
            this.strFileName = filename;
            // A new progress form is created for each run. The `ProgressValue` settings below (5,
            // 25, 45, 75, 100) mark the end of setup and of each page.
            pubfun.CurrentProgressForm = new showjincheng();
            // The progress form is used from the thread started below. Turning this flag off stops
            // WinForms from throwing `InvalidOperationException` on that cross-thread control
            // access.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs `pubfun.showjinchengforprint` in the background while this thread does the Word
            // work. The thread is started before the `try`, so the `finally` that aborts it covers
            // everything after `Start`.
            Thread thread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            try
            {

            // Page 1 reads four pieces of the case details, in this order: case reason, suspect
            // information, receiving unit and reason for the query.
            chxcktzshcg = pubfun.SplitPipeFields(CaseDetails);
            // Pages 2 and 3 read seven pieces of the delivery details. Index 0 is the addressee, 1
            // the cause, 2 the person queried, 3 the staff sent, and 4 to 6 the year, month and
            // day.
            chxcktzshfb = pubfun.SplitPipeFields(DeliveryDetails);
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //页面设置
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//左边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//右边距
            // Only changes how the hidden window is scrolled. It does not affect the document's
            // content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // The text box coordinates used later are in points and are laid out for a portrait A4
            // page. For reference, page 1's frame spans from 100 to 720 points down the page, and
            // the footer boxes sit at 725.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//设置纸张样式为A4纸
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//纸张方向为纵向

            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            //段落
            object pageBreak = WdBreakType.wdPageBreak;
            // Each of the three rounds below types a paragraph, collapses the selection to its
            // end, inserts a page break, and then jumps back to position 0. The next round
            // therefore inserts at the top, and the three breaks leave a four-page body. The
            // `GoTo` calls for pages 2 to 4 depend on those pages existing.
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;

            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            #region 添加两行
            //添加空行
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            ((_Application)wordApp.Application).Selection.TypeParagraph();
            ((_Application)wordApp.Application).Selection.Collapse(ref collapseEnd);
            ((_Application)wordApp.Application).Selection.InsertBreak(ref pageBreak);
            ((_Application)wordApp.Application).Selection.SetRange(0, 0);
            #endregion
            #region 新建文档
            // A single variable is reused for every box. Each `AddTextbox` adds a new shape to
            // `wordDoc.Shapes` and only the reference is replaced, so earlier boxes stay in the
            // document.
            Shape shTitle;

            // The first value is overwritten on the next line, so every box in this method gets
            // horizontal text.
            MsoTextOrientation aaa = MsoTextOrientation.msoTextOrientationUpward;
            aaa = MsoTextOrientation.msoTextOrientationHorizontal;
            // The arguments are orientation, left, top, width and height, in points. This first
            // box draws the page 1 frame, 220 wide and 620 tall from (160, 100). It keeps its
            // border, unlike the text boxes after it.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 160, 100, 220, 620, ref Nothing);
            // Sends each box behind the text layer, so the body's empty paragraphs and page breaks
            // are not pushed around by the boxes. The same call is repeated for every shape.
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // A solid single-line border is what makes this box appear as the outline of the page.
            shTitle.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shTitle.Line.Style = MsoLineStyle.msoLineSingle;

            // Page 1 header rows (agency name, title, stub label, a rule and the document number)
            // sit at fixed tops from 120 to 275, inside the frame's 180–370 band.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 180, 120, 190, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "样例县办案机关";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the border makes the box show as plain text. Every box except the frames does
            // this.
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Seventy points of height leave room for the two lines produced by the `\n` in the
            // title.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 180, 150, 190, 70, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "查询犯罪嫌疑人\n存款、汇款通知书";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The "stub" label sits at top 230. It is the only page 1 header box without bold.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 180, 230, 190, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "（存 根）";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 12;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // A row of hyphens in its own box serves as the rule under the header.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 165, 255, 200, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "--------------------------------------";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 12;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The document number is right-aligned. The same value is repeated on pages 2 and 3.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 180, 275, 190, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = DocumentNumber;
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 12;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The body rows start here. Each label's top is 30 below the row before, plus 33
            // points for every extra line taken by the variable fields above it.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 310, 50, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "案由";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The height is 33 points for each chunk `pubfun.CountChunks` reports for field 0 at
            // width 11. For example, a count of 2 gives a box 66 tall. If the count is 0, the
            // height is 0 and every row below moves up by 33.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 215, 310, 160, (float)33 * pubfun.CountChunks(chxcktzshcg[0], 11), ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // The width passed to `pubfun.underline` (11) is the same as the one given to
            // `CountChunks` above. Rows below stay aligned only while these two pairs match, and
            // the same holds for 14, 9 and 9 on the fields that follow.
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshcg[0], 11);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Worked example: with `CountChunks(chxcktzshcg[0], 11)` equal to 2, this label moves
            // from 340 to 340 + 33 × 1 = 373.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 340 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1), 200, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The suspect-information box goes one row under its label, and its height of 33 ×
            // count uses width 14.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 370 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1), 200, 33 * pubfun.CountChunks(chxcktzshcg[1], 14), ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshcg[1], 14);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Each later row adds the extra lines of every field above it. With counts 2 and 3 for
            // fields 0 and 1, this label sits at 400 + 33 + 66 = 499.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 400 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1), 100, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "送达单位";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The value box sits on the same row as its label. It starts at x 235 and is 135 wide,
            // which fits the width-9 wrapping given to `underline` and `CountChunks`.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 235, 400 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1), 135, 33 * pubfun.CountChunks(chxcktzshcg[2], 9), ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshcg[2], 9);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Three extra-line terms from here on. Field 2 pushes this row and the value box to
            // its right by 33 points for each chunk beyond the first.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 430 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1), 100, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "查询原因";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The query-reason box has a height of 33 per chunk of field 3 at width 9. Its extra
            // lines are the last variable growth on page 1.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 235, 430 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                 33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1), 135, 33 * pubfun.CountChunks(chxcktzshcg[3], 9), ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshcg[3], 9);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // From this row down, each row carries all four extra-line terms. Counts of 2, 3, 1
            // and 1 give 460 + 33 + 66 + 0 + 0 = 559.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 460 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                 33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 70, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "批准人";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The value box has a fixed 30-point height. The approver name never adds rows,
            // whatever its length.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 225, 460 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
               33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
               33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 140, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // Width 10 is passed to `underline`, but no row offset is computed for this field, so
            // wrapped text stays inside this box.
            shTitle.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The handler row is exactly one fixed row (30 points) below the approver row. It uses
            // the same four offset terms.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 490 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 70, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "承办人";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Same layout as the approver value box. The handler's name is fed through `underline`
            // at width 10.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 225, 490 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 140, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // The issuer row is one more fixed row down, at a base of 520.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 520 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 70, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "填发人";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The issuer value box is at x 225 and 140 wide, like the other two name rows.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 225, 520 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 140, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // The last body row has a base of 550. The footer below stays at 725, so five extra
            // lines (550 + 165 = 715, 30 tall) make this row reach the footer.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 170, 550 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 85, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "填发时间";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The date value box starts at x 235 and is narrower (135) than the name boxes,
            // matching the width 11 given to `underline`.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 235, 550 + 33 * (pubfun.CountChunks(chxcktzshcg[0], 11) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[1], 14) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[2], 9) - 1) +
                33 * (pubfun.CountChunks(chxcktzshcg[3], 9) - 1), 135, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // `IssueDate` is used as given and passed through `underline`. No date parsing or
            // formatting happens here.
            shTitle.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The copy note is fixed at top 725, just below the frame's bottom edge at 720, and
            // does not move with the variable rows. It marks this copy as the one kept on file.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 230, 725, 100, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "第一联统一保存";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 11;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;
            #endregion

            // Page 1 is complete. The next stage moves the caret to page 2 before adding shapes.
            pubfun.CurrentProgressForm.ProgressValue = 25;

            //新建页面
            object what = WdGoToItem.wdGoToPage;
            object which = WdGoToDirection.wdGoToAbsolute;
            // With `wdGoToPage` and `wdGoToAbsolute`, `count` is the page number to jump to. This
            // relies on the three page breaks made earlier.
            object count = 2;
            object name = 2;
            // Moving the Selection to the start of page 2 is what puts the following boxes, which
            // are added without an anchor, on that page instead of page 1.
            object pageStart = ((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            ((Microsoft.Office.Interop.Word._Document)((Microsoft.Office.Interop.Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart, ref pageStart);
            
            //添加文本
            aaa = MsoTextOrientation.msoTextOrientationHorizontal;
            // The frames on pages 2 to 4 are wider than page 1's: 400 × 620 from (100, 100).
            // Content boxes inside use x 110 to 490.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 100, 100, 400, 620, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shTitle.Line.Style = MsoLineStyle.msoLineSingle;

            // Pages 2 to 4 use larger header fonts than the stub (18 for the agency and 24 for the
            // title).
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 120, 380, 35, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "样例县办案机关";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The title breaks after the comma here, unlike page 1's version, because this box is
            // wider.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 155, 380, 80, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "查询犯罪嫌疑人存款、\n汇款通知书";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 24;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The "duplicate" label only appears on this page. Page 3 has no such label, so its
            // rule and number sit higher.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 240, 380, 35, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "（副  本）";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // A row of em dashes acts as the rule. It is drawn at 18 points to span the 380-wide
            // box.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 275, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "————————————————————————";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The document number is placed under the rule and right-aligned, as on page 1.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 305, 380, 25, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = DocumentNumber;
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 12;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The notice sentence is built from fixed phrases and field boxes placed side by side.
            // Each row is a fixed 30 points tall, so pages 2 and 3 do not wrap or shift for long
            // field values.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 355, 160, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[0], 11);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;
            // The full-width colon box at x 265 overlaps the last 5 points of the 160-wide
            // addressee box before it.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 265, 355, 30, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "：";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The leading spaces inside the string indent the first word of the sentence.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 385, 50, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "   因";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Field 1 fills the gap between "因" at x 110 and "，根据" at x 430. It is padded or
            // wrapped by `underline` at width 20.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 155, 385, 280, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text =  pubfun.underline(chxcktzshfb[1],20);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 430, 385, 60, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "，根据";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The sentence continues on a full-width row with the legal citation. This text is
            // fixed and never filled from input.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 415, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "《中华人民共和国刑事诉讼法》第一百一十七条的规定，需";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 445, 105, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "向你单位查询";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Field 2 is inserted between "向你单位查询" and "的存款（汇款）", with width 6 for `underline`.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 210, 445, 105, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[2],6);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 310, 445, 180, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "的存款（汇款），特派本院";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 475, 80, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "工作人员";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Field 3 is placed between "工作人员" and the closing request, with width 4 for
            // `underline`.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 185, 475, 75, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[3], 4);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 255, 475, 235, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "前往你处查询，请予协助。";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The attachment line is fixed at top 680, below the date box at 590.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 680, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // No font name is set for this box, so its text keeps the document's default font,
            // unlike the boxes around it.
            shTitle.TextFrame.TextRange.Text = "附：查询存款（汇款）的线索";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The date box is right-aligned within x 230 to 450.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 230, 590, 220, 60, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // Pieces 4, 5 and 6 are joined with the year, month and day characters. For example,
            // "2024", "5" and "8" give "2024 年 5 月 8 日 ". Empty pieces leave just the characters
            // and spaces.
            shTitle.TextFrame.TextRange.Text = chxcktzshfb[4]+" 年 "+chxcktzshfb[5]+" 月 "+chxcktzshfb[6]+" 日 ";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // The copy note for page 2 says this copy goes into the case file.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 220, 725, 150, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "第二联附卷";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 11;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // Page 2 is complete, and the same page jump is repeated for page 3.
            pubfun.CurrentProgressForm.ProgressValue = 45;

            //新建页面
            object what1 = WdGoToItem.wdGoToPage;
            object which1 = WdGoToDirection.wdGoToAbsolute;
            // The jump target is page 3. It is written into both `count` and `name`, as it was for
            // page 2.
            object count1 = 3;
            object name1 = 3;
            // Puts the caret at the start of page 3 so the boxes below attach there.
            object pageStart1 = ((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.GoTo(ref what1, ref which1, ref count1, ref name1).Start;
            ((Microsoft.Office.Interop.Word._Document)((Microsoft.Office.Interop.Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart1, ref pageStart1);

            //添加文本
            aaa = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 3 mostly repeats page 2's boxes and coordinates. Any layout change to one page
            // has to be made to the other too.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 100, 100, 400, 620, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shTitle.Line.Style = MsoLineStyle.msoLineSingle;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 120, 380, 35, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "样例县办案机关";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 155, 380, 80, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "查询犯罪嫌疑人存款、\n汇款通知书";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 24;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // With no "duplicate" label, the rule moves up to 240 and the number to 270. The body
            // still starts at 355, so both pages line up from there on.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 240, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "————————————————————————";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The document number on page 3 is right-aligned, 35 points higher than on page 2.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 270, 380, 25, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = DocumentNumber;
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 12;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // From here to the date box, page 3 uses the same fields, widths and coordinates as
            // page 2.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 355, 160, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[0], 11);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 265, 355, 30, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "：";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 385, 50, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "   因";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 155, 385, 280, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[1], 20);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 430, 385, 60, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "，根据";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 415, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "《中华人民共和国刑事诉讼法》第一百一十七条的规定，需";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 445, 105, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "向你单位查询";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 210, 445, 105, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[2], 6);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 310, 445, 180, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "的存款（汇款），特派本院";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 475, 80, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "工作人员";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 185, 475, 75, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = pubfun.underline(chxcktzshfb[3], 4);
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 13;
            shTitle.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 255, 475, 235, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "前往你处查询，请予协助。";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 680, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "附：查询存款（汇款）的线索";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // Same date as on page 2, built from pieces 4 to 6.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 230, 590, 220, 60, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = chxcktzshfb[4] + " 年 " + chxcktzshfb[5] + " 月 " + chxcktzshfb[6] + " 日 ";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // This copy note marks page 3 as the one delivered to the bank or post office. Its box
            // is wider (190) to fit the longer text.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 200, 725, 190, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "第三联送达金融机构或邮电部门";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 11;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;
            // Three pages are drawn. The receipt page follows.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            //新建页面
            object what2 = WdGoToItem.wdGoToPage;
            object which2 = WdGoToDirection.wdGoToAbsolute;
            // The last jump target is page 4, the final page created by the three breaks.
            object count2 = 4;
            object name2 = 4;
            // Moves the caret to page 4 before the receipt boxes are added.
            object pageStart2 = ((Microsoft.Office.Interop.Word._Application)wordApp.Application).Selection.GoTo(ref what2, ref which2, ref count2, ref name2).Start;
            ((Microsoft.Office.Interop.Word._Document)((Microsoft.Office.Interop.Word._Application)wordApp.Application).ActiveDocument).Range(ref pageStart2, ref pageStart2);

            //添加文本
            aaa = MsoTextOrientation.msoTextOrientationHorizontal;
            // Page 4 uses the same frame and header as pages 2 and 3, but takes no input fields.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 100, 100, 400, 620, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shTitle.Line.Style = MsoLineStyle.msoLineSingle;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 120, 380, 35, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "样例县办案机关";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 155, 380, 80, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "查询犯罪嫌疑人存款、\n汇款通知书";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 24;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The "receipt" label takes the place the "duplicate" label has on page 2, and uses
            // the same coordinates.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 240, 380, 35, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "（回  执）";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.Font.Bold = 1;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 275, 380, 30, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "————————————————————————";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 18;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The whole reply sits in one 200-point-tall box, filled with blank underscores for
            // the receiving institution to complete by hand.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 110, 355, 380, 200, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            // The embedded `\n` characters set where each line breaks. The underscore runs are
            // fixed-width blanks, and nothing from the input fields is put into them.
            shTitle.TextFrame.TextRange.Text = "_________________人民检察院：\n"
                +"    你院_________________号查询犯罪嫌疑人存款、汇款通\n知书收悉。现将_____________在我单位存款（汇款）的情况\n"
                +"提供如下：___________________________________________\n"
                +"____________________________________________________\n"
                + "___________________________________________________。";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The date line has empty year, month and day slots, to be filled when the receipt is
            // returned.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 250, 610, 200, 60, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "     年    月    日 ";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 14;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shTitle.Line.Visible = MsoTriState.msoFalse;


            // The copy note marks the receipt to be filed after it comes back.
            shTitle = wordDoc.Shapes.AddTextbox(aaa, 200, 725, 190, 20, ref Nothing);
            shTitle.ZOrder(MsoZOrderCmd.msoSendBehindText);
            shTitle.Select(ref Nothing);
            shTitle.TextFrame.TextRange.Text = "第四联退回后附卷";
            shTitle.TextFrame.TextRange.Font.Name = "宋体";
            shTitle.TextFrame.TextRange.Font.Size = 11;
            shTitle.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shTitle.Line.Visible = MsoTriState.msoFalse;

            // The final progress step. It is reached only if every step above succeeded.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stops the progress thread on both the success path and the exception path. An
                // exception still propagates after this, so the message box below is skipped.
                thread.Abort();
            }
            // Shown on the calling thread once generation finishes and the progress thread has
            // been stopped.
            MessageBox.Show("文书已生成");
        }
        /// <summary>
        /// Prints the active document of the hidden Word instance. Call it after `liantoword` and
        /// before `savetofile` or `quit`, because both of those close Word.
        /// </summary>
        public void printfile()
        {
            // `Background = false` makes `PrintOut` return only after Word has finished spooling,
            // so closing Word right after printing does not cut the job short.
            object background = false;
            // Every other option is left missing, so Word uses its defaults for range, copies and
            // printer.
            this.wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
                ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        /// <summary>
        /// Saves to the path captured by `liantoword`, then closes the document and quits Word. The
        /// object cannot be used after this call.
        /// </summary>
        public void savetofile()
        {
            // Any file already at the path is deleted first, so the save never meets an existing
            // file there.
            if (System.IO.File.Exists((string)this.strFileName))
                System.IO.File.Delete((string)this.strFileName);
            // Only the file name is given. The format and every other save option are left to
            // Word's defaults.
            this.wordDoc.SaveAs(ref this.strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing,
               ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
               ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing,
               ref this.Nothing, ref this.Nothing);

            // The document was just saved, so closing with the defaults leaves no unsaved changes
            // to prompt about.
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            // Ends the Word process started in the constructor.
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        /// <summary>
        /// Discards the generated document and ends Word. Use this instead of `savetofile` when
        /// nothing should be kept.
        /// </summary>
        public void quit()
        {
            // `wdDoNotSaveChanges` closes the document without saving and without a prompt, even
            // though shapes were added.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // Closes the document first, so `Quit` below has no open document left to ask about.
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            // Ends the hidden Word instance. Calling any other method afterwards fails, because
            // the COM objects are gone.
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        #endregion
    }
}
