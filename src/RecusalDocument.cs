/*
 * Builds a three-page recusal decision in a hidden Word instance out of absolutely positioned text
 * boxes, then lets the caller print it, save it or discard it. The constructor starts Word and
 * opens a blank document. The caller then fills the public string fields and sets filename before
 * calling liantoword. liantoword splits caseSummary and recusalText through pubfun.SplitPipeFields
 * and inserts two page breaks. It then draws the stub page, the copy page and the page for the
 * recused person while a second thread shows progress. liantoword also fixes the save path, so
 * savetofile must come after it; savetofile and quit each close the document and end Word, leaving
 * the Word objects here unusable.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

namespace wordop
{
   /// <summary>
   /// Holds the Word application, the document being built and the field values that fill it. One
   /// instance produces one document, from construction through liantoword to printfile, savetofile
   /// or quit.
   /// </summary>
   public  class RecusalDocument
    {
        //文件名 
        private string FileName;
        /// <summary>
        /// Save path passed to SaveAs by reference. It is copied from filename only when liantoword
        /// runs, so changing filename after that call does not change where savetofile writes.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Word instance started by the constructor; it keeps running until savetofile or quit
        /// calls Quit on it.
        /// </summary>
        private ApplicationClass wordApp;
        /// <summary>
        /// Blank document added in the constructor; every text box below is added to its Shapes
        /// collection.
        /// </summary>
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by reference for each optional Word argument left at
        /// its default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Pieces of caseSummary after splitting, read by index 0 to 4 on the stub page. The
        /// nine-slot array from the constructor is replaced in liantoword, so the split must yield
        /// at least five entries or indexing throws.
        /// </summary>
        private string[] hbjdshcg;
        /// <summary>
        /// Pieces of recusalText after splitting, read by index 0 to 6 on pages 2 and 3: the
        /// addressee, the article number, the text between 经 and 决定, the recused person, then year,
        /// month and day. The split must yield at least seven entries.
        /// </summary>
        private string[] hbjdshzw;
        /// <summary>
        /// Raw text for the stub page, split in liantoword; its pieces fill the case cause,
        /// suspect, recused person, reason and applicant rows in that order.
        /// </summary>
        public string caseSummary;
        /// <summary>
        /// Raw text for pages 2 and 3, split in liantoword into hbjdshzw.
        /// </summary>
        public string recusalText;
        /// <summary>
        /// These five fields start as empty strings in the constructor and go into text boxes
        /// unsplit. documentNumber appears on all three pages; the other four appear only on the
        /// stub page.
        /// </summary>
        public string approver;
        public string handler;
        public string issueTime;
        public string issuer;
        public string documentNumber;

        //文件名
        public string filename { set { FileName = value; } get { return FileName; } }
        /// <summary>
        /// Starts a hidden Word instance and adds a blank document at once. Each new object
        /// therefore owns a running Word process that savetofile or quit must end.
        /// </summary>
        public RecusalDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            //创建wordApp对象
            wordApp = new ApplicationClass();
            //隐藏文档
            wordApp.Visible = false;
            //新建wordDoc对象
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name when the caller sets none; liantoword copies it into strFileName.
            filename = "test";
            // Placeholder arrays; liantoword overwrites both with the split results before any
            // index is read.
            hbjdshcg = new string[9];
            hbjdshzw = new string[16];
            approver = "";
            handler = "";
            issuer = "";
            issueTime = "";
            documentNumber = "";
        }

        /// <summary>
        /// Draws the whole document. It sets up the page, inserts two page breaks to make three
        /// pages, then adds text boxes page by page at fixed point coordinates. Along the way it
        /// raises the progress value at 5, 20, 40, 60, 80 and 100. A progress thread runs alongside
        /// and is aborted in the finally block whether drawing succeeds or throws.
        /// </summary>
        public void liantoword()
        {
            //文件存放处

            strFileName = filename;
            // A fresh progress form is created for each run and published through
            // pubfun.CurrentProgressForm, which is where the ProgressValue updates below are
            // written.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms check on cross-thread control access, then starts a thread on
            // pubfun.showjinchengforprint. This thread keeps working while this method blocks on
            // Word calls.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;  System.Threading.Thread jindu = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            jindu.Start();
            // The try covers all drawing, so the finally can stop the progress thread even if a
            // Word call or an array index throws.
            try {

            // Splitting happens here, not when the fields are set, so both strings must be filled
            // before this call. A short split surfaces as IndexOutOfRangeException at the first
            // index past its length.
            hbjdshcg = pubfun.SplitPipeFields(caseSummary);
            hbjdshzw = pubfun.SplitPipeFields(recusalText);

            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Sets 2 cm (about 56.7 points) left and right margins, then A4 portrait, before any
            // content is added.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            object pageBreak = WdBreakType.wdPageBreak, collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each of the two rounds types an empty paragraph at the document start, collapses to
            // its end and inserts a page break. That leaves three pages: the stub, the copy and
            // the copy for the recused person.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            // Returning to offset 0 makes the second round, and then the first page's text boxes,
            // start from the top of the document.
            wordApp.Selection.SetRange(0, 0);
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.Collapse(ref collapseEnd);
            wordApp.Selection.InsertBreak(ref pageBreak);
            wordApp.Selection.SetRange(0, 0);
            
        // Page 1 is the stub: a bordered frame spanning x 160 to 380 and y 100 to 720. Labels sit
        // at x 170 with underlined values to their right.
        Microsoft.Office.Interop.Word.Shape p1;
        Microsoft.Office.Core.MsoTextOrientation NN = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
        p1 = wordDoc.Shapes.AddTextbox(NN, 160, 100, 220, 620, ref Nothing);
        // The outer frame keeps its outline as a solid single line; the text boxes after it hide
        // theirs, so this rectangle is the only border drawn on the page.
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
        p1.Line.Style = Office.MsoLineStyle.msoLineSingle;
        // The unit name, the title and the stub marker are stacked in three centred boxes at y
        // 120, 150 and 185, each bold except the marker.
        p1 = wordDoc.Shapes.AddTextbox(NN, 180, 120, 190, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "示例单位";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 180, 150, 190, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "回 避 决 定 书";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 180, 185, 190, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "（存 根）";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 12.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 165, 210, 200, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "--------------------------------------";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 12.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Document number, right-aligned in a box below the dashed rule.
        p1 = wordDoc.Shapes.AddTextbox(NN, 180, 230, 190, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = documentNumber;
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 12.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The case-cause row starts at y 280. The rows below it are 30 points apart and all shift
        // down with the length of this field.
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 280, 50, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "案由";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Height is 33 points per count from pubfun.CountChunks for the case cause at 11, the same
        // 11 that underline gets two lines below. A count of 2 gives a 66-point box.
        p1 = wordDoc.Shapes.AddTextbox(NN, 215, 280, 160, 33f * pubfun.CountChunks(hbjdshcg[0], 11), ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshcg[0], 11);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;

        // First progress step after the case cause, which is the only variable-height box on this
        // page.
        pubfun.CurrentProgressForm.ProgressValue = 20;

        // Every row after the case cause adds 33 * (count - 1) to its fixed y. With a count of 1
        // the suspect row sits at 310. With a count of 3 it moves to 376, and the issue-time row
        // moves from 520 to 586, still inside the frame's bottom edge at 720.
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 310 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 100, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "犯罪嫌疑人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 265, 310 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 100, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        // Each value passes its own second argument to pubfun.underline: 6 here and for the
        // recused person, 9 for the reason, 10 for applicant, approver, handler and issuer, and 11
        // for case cause and issue time.
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshcg[1], 6);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 340 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 110, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "被决定回避人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 272, 340 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 103, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshcg[2], 6);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 370 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 80, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "回避原因";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 235, 370 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 135, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshcg[3], 9);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 400 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 70, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "申请人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 225, 400 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshcg[4], 10);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;

        pubfun.CurrentProgressForm.ProgressValue = 40;

        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 430 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 70, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "批准人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 225, 430 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        // approver, handler, issuer and issueTime are used whole rather than split, and they are
        // empty strings unless the caller set them.
        p1.TextFrame.TextRange.Text = pubfun.underline(approver, 10);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 460 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 70, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "承办人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 225, 460 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(handler, 10);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 490 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 70, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "填发人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 225, 490 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(issuer, 10);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 170, 520 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 85, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "填发时间";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 235, 520 + 33 * (pubfun.CountChunks(hbjdshcg[0], 11) - 1), 135, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(issueTime, 11);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Footer at fixed y 725, just below the frame's bottom edge at 720; unlike the rows above,
        // it does not move with the case-cause count.
        p1 = wordDoc.Shapes.AddTextbox(NN, 230, 725, 100, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "第一联统一保存";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 11.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;

        // The stub page is complete; the copy page comes next.
        pubfun.CurrentProgressForm.ProgressValue = 60;

        // GoTo with wdGoToPage and wdGoToAbsolute and a count of 2 moves the selection to the
        // start of page 2, so the boxes that follow are placed on that page.
        object What = WdGoToItem.wdGoToPage;
        object Which = WdGoToDirection.wdGoToAbsolute;
        object count = 2, name = 2;
        // The start offset of page 2 is kept as an object because Range takes its arguments by
        // reference.
        object pageStart = wordApp.Selection.GoTo(ref What, ref Which, ref count, ref name).Start;
        wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);

        NN=Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

        // The page 2 frame is wider than the stub's, spanning x 100 to 500 and y 100 to 720, and
        // keeps its solid outline like the stub frame.
        p1 = wordDoc.Shapes.AddTextbox(NN, 100, 100, 400, 620, ref Nothing);
        p1.ZOrder (Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.Line.DashStyle= Office.MsoLineDashStyle.msoLineSolid;
        p1.Line.Style    =Office.MsoLineStyle.msoLineSingle;
		
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 120, 380, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "示例单位";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 155, 380, 40, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "回 避 决 定 书";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 24.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The copy marker appears only on this page. Page 3 omits it, which is why the rows below
        // sit higher there, for example the addressee at 290 instead of 320.
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 200, 380, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "（副  本）";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 235, 380, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "————————————————————————";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 265, 380, 25, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = documentNumber;
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 12.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphRight;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Addressee from field 0, followed by a full-width colon added after underlining so the
        // colon stays outside the padded text.
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 320, 140, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text =pubfun.underline( hbjdshzw[0],9)+"：";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The legal sentence is split into fixed labels and underlined blanks on a 30-point grid.
        // Row 355 holds the article number, row 385 the deciding party and the recused person, and
        // row 415 the closing phrase.
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 355, 260, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "  根据《中华人民共和国刑事诉讼法》第";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The article-number blank at x 365 overlaps the end of the 260-wide label box that starts
        // at x 110, so the number follows 第 on the same line.
        p1= wordDoc.Shapes.AddTextbox(NN, 365, 355, 125, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[1],8);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 385, 105, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "条的规定，经";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 210, 385, 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[2],9);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 345, 385, 50, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "决定，";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 390, 385, 100, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[3],6);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1= wordDoc.Shapes.AddTextbox(NN, 110, 415, 170, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "对此案予以回避。";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The decision date is centred at y 520, well below the last sentence row at 415.
        p1= wordDoc.Shapes.AddTextbox(NN, 260, 520, 190, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        // The date is built from fields 4, 5 and 6 with 年, 月 and 日 between them; empty fields
        // leave only those characters in the box.
        p1.TextFrame.TextRange.Text = hbjdshzw[4]+"年"+hbjdshzw[5]+"月"+hbjdshzw[6]+"日";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The acknowledgement line and the two signature lines appear on page 2 only; page 3 goes
        // straight from the date to its footer.
        p1= wordDoc.Shapes.AddTextbox(NN, 120, 600, 300, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "此决定于______年___月___日向我宣布。";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The newline splits this box into two paragraphs, one for each signature line, which is
        // why it is 70 points tall.
        p1= wordDoc.Shapes.AddTextbox(NN, 230, 635, 220, 70, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "申请人______________________\n宣告人______________________";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Footer at the same y 725 as the stub's, naming this page's copy.
        p1= wordDoc.Shapes.AddTextbox(NN, 210, 725, 170, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "第二联告知申请回避人后附卷";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 11.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;

        // count and name are reused from page 2 and set to 3 for the next GoTo.
        pubfun.CurrentProgressForm.ProgressValue = 80;
        What = WdGoToItem.wdGoToPage;
        Which = WdGoToDirection.wdGoToAbsolute;
        count = 3;
        name = 3;
        // The selection moves to page 3 for the copy for the recused person. This uses the same
        // GoTo pattern as for page 2, with only count and name changed.
        pageStart = wordApp.Selection.GoTo(ref What, ref Which, ref count, ref name).Start;
        wordApp.ActiveDocument.Range(ref pageStart, ref pageStart);
        NN=Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
        // Page 3 repeats page 2's frame, unit name and title at the same positions; differences
        // start below the title.
        p1 = wordDoc.Shapes.AddTextbox(NN, 100, 100, 400, 620, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
        p1.Line.Style = Office.MsoLineStyle.msoLineSingle;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 120, 380, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "示例单位";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 155, 380, 40, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "回 避 决 定 书";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 24.0f;
        p1.TextFrame.TextRange.Font.Bold = 1;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The rule follows the title directly at y 200, taking the place of the copy marker on
        // page 2.
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 200, 380, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "————————————————————————";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 18.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 235, 380, 25, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = documentNumber;
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 12.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The addressee and the legal sentence use the same x positions and widths as page 2, each
        // 30 points higher.
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 290, 140, 35, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[0],9)+"：";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 325, 260, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "  根据《中华人民共和国刑事诉讼法》第";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 365, 325, 125, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[1],8);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 355, 105, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "条的规定，经";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 210, 355, 140, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[2],9);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 345, 355, 50, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "决定，";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 390, 355, 100, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = pubfun.underline(hbjdshzw[3],6);
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 13.0f;
        p1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        p1 = wordDoc.Shapes.AddTextbox(NN, 110, 385, 170, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "对此案予以回避。";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // The date sits at y 480 here, against 520 on page 2.
        p1 = wordDoc.Shapes.AddTextbox(NN, 260, 480, 190, 30, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = hbjdshzw[4] + "年" + hbjdshzw[5] + "月" + hbjdshzw[6]+"日";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 14.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        p1.Line.Visible = Office.MsoTriState.msoFalse;
        // Footer naming the copy served on the recused person.
        p1 = wordDoc.Shapes.AddTextbox(NN, 220, 725, 150, 20, ref Nothing);
        p1.ZOrder(Office.MsoZOrderCmd.msoSendBehindText);
        p1.Select(ref Nothing);
        p1.TextFrame.TextRange.Text = "第三联送达被决定回避人";
        p1.TextFrame.TextRange.Font.Name = "宋体";
        p1.TextFrame.TextRange.Font.Size = 11.0f;
        p1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
        // Progress reaches 100 before the thread is aborted, so the progress display has shown
        // completion before the message box opens.
        p1.Line.Visible = Office.MsoTriState.msoFalse; pubfun.CurrentProgressForm.ProgressValue = 100;
        // The thread is stopped before the modal message box so the progress display does not stay
        // up while the user reads it.
        jindu.Abort(); 
        System.Windows.Forms.MessageBox.Show("文书已生成");
            } finally {
                // Runs on both paths. After a normal run it repeats the abort already issued
                // above; after an exception it is the only place the progress thread is stopped.
                jindu.Abort();
            }
        }

        //打印文书与保存至文件
        public void printfile()
        {
            // Background set to false makes PrintOut run in the foreground, so the call returns
            // only after Word finishes the print job. All other arguments stay at their defaults
            // through Nothing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Saves to the path fixed in liantoword, so liantoword must run first. It overwrites any
        /// file already there, then closes the document and quits Word.
        /// </summary>
        public void savetofile()
        {
            // An existing file at the path is deleted first, so SaveAs writes a new file in its
            // place.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            // Only the file name is supplied; the format and every other option stay at Word's
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close runs right after SaveAs, so there are no new changes to save. Quit then ends
            // the Word process started in the constructor.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 关闭wold进程
        /// </summary>
        public void quit()
        {
            // Discards all changes so Close raises no save prompt, then quits Word; this ends the
            // process without writing a file.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
   }
}
