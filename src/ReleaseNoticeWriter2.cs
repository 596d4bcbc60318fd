/*
 * Builds a three-page form in a hidden Word instance by drawing every frame, label and fill-in
 * value as a floating text box at fixed point coordinates. The caller fills the public text
 * fields, may change filename, calls liantoword, may then call printfile, and ends with either
 * savetofile or Quit, each of which closes the document and quits Word. liantoword splits
 * CaseInfoText and RecipientInfoText through pubfun into caseFields and recipientFields. It draws
 * page one from the case fields and the signer fields, and pages two and three from the recipient
 * fields with nearly identical layouts. Meanwhile it updates a progress form held in pubfun, which
 * a second thread running pubfun.showjinchengforprint also uses.
 */
using System;
using System.Linq;
using System.Threading;
using System.IO;
using Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole life, and every public method works
    /// on those two COM objects, so all generated boxes go into that single document. The instance
    /// is finished once savetofile or Quit has shut Word down.
    /// </summary>
    public class ReleaseNoticeWriter2
    {
        /// <summary>
        /// Backing field of the filename property; nothing else in the class reads it directly.
        /// </summary>
        private string FileName;//保存文件名时使用
        /// <summary>
        /// Snapshot of filename taken as the first step of liantoword, and the path savetofile
        /// deletes and saves to. Setting filename after liantoword has started no longer changes
        /// the save path, and this stays null if savetofile runs before liantoword has ever run.
        /// </summary>
        private object strFileName;//与上面的变量一起使用

        /// <summary>
        /// Created in the constructor and kept hidden. Only savetofile and Quit call Quit on it, so
        /// an instance that reaches neither one leaves this Word process running.
        /// </summary>
        private Word.ApplicationClass wordApp;  //创建应用类 对应下面两个using
        /// <summary>
        /// The blank document added in the constructor; every Shapes.AddTextbox call draws into it,
        /// and both savetofile and Quit close it.
        /// </summary>
        private Word.Document wordDoc; //报告书对象

        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value so it can be passed by ref to every optional COM parameter, which
        /// makes Word use that parameter's default value.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Pipe-split case values. The constructor's 8-slot array is only a placeholder, because
        /// liantoword replaces it with whatever SplitPipeFields returns before reading indices 0 to
        /// 5.
        /// </summary>
        private string[] caseFields;
        /// <summary>
        /// Pipe-split recipient values; like caseFields, the constructor's 19-slot array is
        /// replaced in liantoword, which then reads indices 0 to 10 on both pages two and three.
        /// </summary>
        private string[] recipientFields;
        /// <summary>
        /// Inputs the caller sets before liantoword: the two pipe-delimited strings that feed the
        /// field arrays, and the approver and handler names printed on page one.
        /// </summary>
        public string CaseInfoText; public string RecipientInfoText;public string Approver;public string Handler;
        /// <summary>
        /// IssueDate and Issuer are printed on page one only; DocumentNumber is printed
        /// right-aligned under the heading of all three pages.
        /// </summary>
        public string IssueDate;public string Issuer;public string DocumentNumber;
        /// <summary>
        /// Starting Word and adding the document happen here, so merely constructing an instance
        /// launches a Word process that must later be ended through savetofile or Quit.
        /// CaseInfoText and RecipientInfoText are not assigned here and stay null until the caller
        /// sets them.
        /// </summary>
        public ReleaseNoticeWriter2()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();//创建类
            // Word stays hidden throughout; the user sees only the progress form and the final
            // message box, and the result is reached through savetofile or printfile.
            wordApp.Visible = false;  //设置类不可见

            // Passing Missing for all four arguments adds one new document based on Word's default
            // template.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//添加文档

            // Assigned through the property, so with no change by the caller savetofile saves
            // under the bare name test, with no folder and no extension.
            filename = "test";//保存的默认文件名
            caseFields = new string[8];
            recipientFields = new string[19];
            // These start as empty strings, so when the caller leaves one unset, pubfun.underline
            // and the DocumentNumber boxes receive an empty string rather than null.
            Approver=""; Handler = "";Issuer="";IssueDate="";DocumentNumber="";
        }

        /// <summary>
        /// Save path for savetofile; it is read once, at the start of liantoword, into strFileName,
        /// so it must be set before that call to take effect.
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
        /// Draws the whole form in a fixed order: capture the file name, start the progress thread,
        /// split the inputs, set up the page and create three pages, place page one's boxes, go to
        /// page two and place its boxes, then go to page three and place its boxes. Any exception,
        /// from Word or from a field array that is too short, leaves the try block. The finally
        /// block still aborts the progress thread, and the exception then reaches the caller
        /// without the completion message.
        /// </summary>
        public void liantoword()
        {
            // Captured before anything else, so savetofile later uses the name that was set when
            // generation started, whatever filename holds by then.
            strFileName = filename;
            // The progress form is created and stored in pubfun before the thread starts, so it
            // already exists when the thread begins and this method can set ProgressValue on it
            // from here.
            pubfun.CurrentProgressForm = new showjincheng();
            // This static switch turns off the Windows Forms cross-thread check for the whole
            // process, because this method sets ProgressValue from its own thread while
            // pubfun.showjinchengforprint runs on another one. Nothing here turns it back on.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Runs the progress display on its own thread, leaving this thread free to make the
            // long series of blocking Word COM calls below.
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));//开始进度条进程
            th.Start();//启动报表进度条
            // Everything after the thread start is inside the try, so the finally block aborts the
            // progress thread whether drawing succeeds or throws.
            try {


            // caseFields[0] through caseFields[5] are read below, so this result needs at least
            // six elements. A shorter array throws IndexOutOfRangeException at the first missing
            // index, after some boxes have already been drawn.
            caseFields = pubfun.SplitPipeFields(CaseInfoText);
            // recipientFields[0] through recipientFields[10] are read on pages two and three, so
            // this result needs at least eleven elements. A shorter array fails partway through
            // page two.
            recipientFields = pubfun.SplitPipeFields(RecipientInfoText);

            // Progress is raised to fixed values, 5, 20, 40, 60, 80 and 100, as sections finish;
            // the steps are not tied to how much text is actually drawn.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            
            //设置版面为A4
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Both side margins are 2 cm, converted with CentimetersToPoints because PageSetup
            // works in points; float.Parse of the literal simply yields 2.0.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait fixes the page area that every hard-coded text-box coordinate below
            // assumes; other paper sizes would leave the boxes at the same point positions.
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int hight = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;

            // Boxed as objects because Collapse and InsertBreak take their arguments by ref.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            //分页
            wordApp.Application.Selection.TypeParagraph();
            // Each of the two blocks types a paragraph, collapses to its end, inserts a page break
            // and puts the selection back at position 0. Together they give the document three
            // pages, which the later GoTo calls for pages 2 and 3 rely on.
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) returns the selection to the very start, so the second block also
            // inserts its paragraph and break at the top of the document rather than after the
            // first break.
            wordApp.Application.Selection.SetRange(0, 0);

            //分页
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // After this second reset the selection is again at the start of page one, where it
            // stays while the page-one boxes are added.
            wordApp.Application.Selection.SetRange(0, 0);
            //-----------------------------------------------以上是版面设置

            //word中绘图，都是基于shape进行绘图
            Microsoft.Office.Interop.Word.Shape newshape, newshapetemp;            
            //建立版头
            //竖长方形
            Microsoft.Office.Core.MsoTextOrientation direH = 0;//漂浮方向
            direH = MsoTextOrientation.msoTextOrientationHorizontal;
            // Outer frame of page one: a 220 by 620 point box at 160 from the left and 100 from
            // the top. Unlike the label boxes it keeps its outline, set to a solid single line, so
            // it is the page's only visible border.
            newshape = wordDoc.Shapes.AddTextbox(direH, 160, 100, 220, 620, ref Nothing);//设置位置和大小
            // Every box in this method is sent behind the document's text layer in the same way,
            // so the drawn form sits under the paragraphs and page breaks typed above.
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);//设置层次
            newshape.Select(ref Nothing);
            newshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;//边线风格0
            newshape.Line.Style = MsoLineStyle.msoLineSingle;//边线风格1
            //中间插入label
            newshape = wordDoc.Shapes.AddTextbox(direH, 180, 120, 190, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The heading text is fixed; only the boxes filled from the public fields and the two
            // field arrays change from one document to the next.
            newshape.TextFrame.TextRange.Text = "示例司法机关";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Each label box hides its outline right after the text is set, so only the text shows
            // inside the frame.
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 180, 150, 190, 35, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押邮件通知书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 180, 185, 190, 20, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（存 根）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 165, 210, 200, 20, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The dashed line is literal text in a box, used as a separator under the heading
            // rather than a drawn line.
            newshape.TextFrame.TextRange.Text = "--------------------------------------";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 180, 230, 190, 20, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // DocumentNumber is printed exactly as given, without pubfun.underline padding or
            // underline, and right-aligned inside its 190-point box.
            newshape.TextFrame.TextRange.Text = DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newshape.Line.Visible = MsoTriState.msoFalse;

            //正文
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 280, 50, 30, ref Nothing);
            // Body rows on page one begin at y = 280, with labels at x = 170; from this first row
            // on, later tops depend on how much room the first two field values take.
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "案由";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // This box's height is 33 points times pubfun.CountChunks(caseFields[0], 11), and the
            // same call reappears in every later top coordinate on the page, so a longer value
            // both enlarges this box and pushes all following rows down. Example: if CountChunks
            // returns 3, the box is 99 points high and each later row moves down by 33 × (3 − 1) =
            // 66 points.
            newshape = wordDoc.Shapes.AddTextbox(direH, 215, 280, 160, 33 * pubfun.CountChunks(caseFields[0], 11), ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The width 11 matches the one passed to CountChunks for the height above; changing
            // one without the other makes the box height come from a different split than the text
            // it holds.
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[0],11);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            // The underline is applied to the whole text range after it is set, so it covers
            // everything pubfun.underline returned, padding included.
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // This label sits 30 points below the first row plus 33 points for each chunk of
            // caseFields[0] beyond the first. Example: with one chunk the extra is 33 × 0 = 0 and
            // the label is at y = 310; with two chunks it is at 343.
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 310 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1), 180, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 20;
            //以上是基本情况输出

            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 340 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1), 200, 33 * pubfun.CountChunks(caseFields[1], 14), ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The second field grows exactly like the first, with height 33 ×
            // CountChunks(caseFields[1], 14). From here every row adds both extras, 33 × (n0 − 1)
            // + 33 × (n1 − 1), where n0 and n1 are the two chunk counts.
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[1], 14);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // Worked offset: with n0 = 2 and n1 = 3 the extra is 33 + 66 = 99, so this row's top
            // moves from 370 to 469, and the rows from 400 to 580 below shift by the same 99.
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 370 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                100, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "协助扣押单位";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // The value box on this row starts at x = 260 and has a fixed height of 30, so
            // caseFields[2] is padded for width 7 but never moves any later row, unlike the first
            // two fields.
            newshape = wordDoc.Shapes.AddTextbox(direH, 260, 370 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                110, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[2],7);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // caseFields[3] gets a row of its own below the label pair, padded for width 14 with a
            // fixed 30-point height.
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 400 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[3],14);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 430 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                110, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押原因";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 260, 430 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                110, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // caseFields[4] follows the same fixed-height pattern as caseFields[2], paired with
            // the label on its row and padded for width 7.
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[4],7);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 460 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // caseFields[5] gets its own row like caseFields[3], width 14, and is the last case
            // field read; it is why the split needs at least six elements.
            newshape.TextFrame.TextRange.Text = pubfun.underline(caseFields[5],14);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // The three signer rows use 65-point labels at x = 170 and 140-point value boxes at x
            // = 225, spaced 30 points apart from 490 to 550, plus the shared offset from the first
            // two fields.
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 490 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                65, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "批准人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 225, 490 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                140, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // Approver, Handler and Issuer are each padded to width 10; since the constructor sets
            // them to empty strings, an unset one still reaches pubfun.underline as an empty
            // string.
            newshape.TextFrame.TextRange.Text = pubfun.underline(Approver,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 520 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                65, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "承办人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 225, 520 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                140, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(Handler,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 550 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                65, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "填发人";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 225, 550 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                140, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(Issuer,10);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // The date label box is wider, 85 points, so its value box starts further right at x =
            // 235 and is 135 wide, with padding width 11 for IssueDate.
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 580 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                85, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "填发时间";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 235, 580 + 33 * (pubfun.CountChunks(caseFields[0], 11) - 1) + 33 * (pubfun.CountChunks(caseFields[1], 14) - 1),
                135, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 40;

            //留存副本作为备查
            newshape = wordDoc.Shapes.AddTextbox(direH, 230, 725, 100, 20, ref Nothing);//可发邮件通知书送达邮电部门或网络服务机构后由本院统一保存
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第一联统一保存";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;


            // Page two is selected with wdGoToPage and wdGoToAbsolute and Count = 2, which moves
            // the selection to the start of the second page created by the two breaks; the
            // page-three step repeats this with 3.
            object what = Word.WdGoToItem.wdGoToPage;
            object whichdirection = Word.WdGoToDirection.wdGoToAbsolute;
            object Count = 2;
            object name = 2;
            // GoTo returns the Range at the start of that page, and its Start character position
            // is kept in pageStart.
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref whichdirection, ref Count, ref name).Start;
            ((Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);
                        
            direH = MsoTextOrientation.msoTextOrientationHorizontal;//漂浮方向
            // Pages two and three use a wider frame, 400 by 620 at x = 100, and every box on them
            // has a fixed top coordinate, because no field there changes any box height.
            newshape = wordDoc.Shapes.AddTextbox(direH, 100, 100, 400, 620, ref Nothing);//设置位置和大小
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);//设置层次
            newshape.Select(ref Nothing);
            newshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;//边线风格0
            newshape.Line.Style = MsoLineStyle.msoLineSingle;//边线风格1
            //中间插入label
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 120, 380, 35, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "示例司法机关";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 155, 380, 40, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押邮件通知书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 24;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // The copy marker exists only on page two. Page three leaves it out and puts its rule
            // in this slot at y = 200, so every later row on page three is 30 points higher than
            // here, for example the recipient name at 320 here and 290 there.
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 200, 380, 35, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（副  本）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 235, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "————————————————————————";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // DocumentNumber is printed here with the same width and right alignment as on page
            // three, so all three pages carry the same number.
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 265, 380, 25, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newshape.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;

            // The recipient name is padded to width 12, and is followed by a separate 20-point box
            // at x = 275 that holds only the full-width colon.
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 320, 170, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[0],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 275, 320, 20, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "：";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // This row is assembled from alternating fixed words and underlined values at
            // hand-picked x positions, 110, 170, 210, 235, 260, 285 and 310. Each piece is its own
            // box, so lengthening any text means shifting every box to its right by hand.
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 350, 65, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "   本院";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 350, 45, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // recipientFields[1], [2] and [3] go into 45-, 30- and 30-point boxes between the
            // year, month and day characters, and are padded to widths 4, 2 and 2.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[1],4);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 210, 350, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "年";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 235, 350, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[2], 2);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 260, 350, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "月";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 285, 350, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[3],2);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 310, 350, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 335, 360, 155, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // recipientFields[4] sits 10 points below its row, at y = 360, in 11-point type with
            // padding width 17. Its 155-point box ends at x = 490, the same right edge as the
            // full-width text lines.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[4],17);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 380, 230, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // Fixed wording continues on the next row, broken across boxes whose break points are
            // hard-coded in the strings, so editing the sentence means re-splitting it across the
            // boxes by hand.
            newshape.TextFrame.TextRange.Text = "号扣押邮件通知书通知你单位扣押";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 335, 380, 70, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // recipientFields[5] sits between the fixed phrase and the box holding the opening
            // parenthesis, padded to width 5 in a 70-point box.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[5],5);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 400, 380, 90, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（工作单位";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 105, 410, 175, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // recipientFields[6] and recipientFields[7] share the row at y = 410, separated by a
            // fixed box holding a comma and a word; both use padding width 12 in 175-point boxes.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[6],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 270, 410, 50, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "，住址";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 315, 410, 175, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[7],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft; 
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 440, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The remaining sentence is split over three 380-point lines spaced 30 points apart,
            // from y = 440 to 500, each a separate fixed string.
            newshape.TextFrame.TextRange.Text = "）的邮件，现已不需要继续扣押，根据《中华人民共和国刑";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 470, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "事诉讼法》第一百一十六条和一百一十八条的规定，请协助";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 500, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押措施。";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 280, 550, 200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The date is a plain concatenation of recipientFields[8], [9] and [10] with the year,
            // month and day characters, with no padding or underline. A null element adds nothing,
            // because C# string concatenation treats null as empty.
            newshape.TextFrame.TextRange.Text = recipientFields[8] + "年" + recipientFields[9] + "月" + recipientFields[10] + "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // The seal text is centred directly under the date, in a box with the same x position
            // and width.
            newshape = wordDoc.Shapes.AddTextbox(direH, 280, 580, 200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（院印）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 220, 725, 150, 20, ref Nothing);//可发邮件通知书送达邮电部门或网络服务机构后由本院统一保存
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // Page two's footer is also at the fixed y = 725, in a 150-point box at x = 220.
            newshape.TextFrame.TextRange.Text = "第二联附卷";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;

            // Same GoTo as for page two, with Count and name set to 3, so the selection moves to
            // the start of the third page created by the two page breaks.
            what = Word.WdGoToItem.wdGoToPage;
            whichdirection = Word.WdGoToDirection.wdGoToAbsolute;
            Count = 3;
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref whichdirection, ref Count, ref name).Start;
            ((Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);

            direH = MsoTextOrientation.msoTextOrientationHorizontal;//漂浮方向
            // Page three mirrors page two box for box, with the same x positions, widths and field
            // indices; only the tops differ. A layout change on one page therefore has to be
            // copied to the other by hand.
            newshape = wordDoc.Shapes.AddTextbox(direH, 100, 100, 400, 620, ref Nothing);//设置位置和大小
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);//设置层次
            newshape.Select(ref Nothing);
            newshape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;//边线风格0
            newshape.Line.Style = MsoLineStyle.msoLineSingle;//边线风格1
            //中间插入label
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 120, 380, 35, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "示例司法机关";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 155, 380, 40, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押邮件通知书";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 24;//字号
            newshape.TextFrame.TextRange.Font.Bold = 1;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            // The rule moves up into y = 200, the slot page two uses for its copy marker, which
            // causes the 30-point shift for everything below.
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 200, 380, 35, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "————————————————————————";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 18;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 235, 380, 25, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = DocumentNumber;
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 12;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 290, 170, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // Same recipientFields[0] box as on page two, now at y = 290, with the colon box
            // beside it at the same height.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[0],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 275, 290, 20, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "：";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 320, 65, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "   本院";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 170, 320, 45, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[1],4);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 210, 320, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "年";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 235, 320, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[2],2);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 260, 320, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "月";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 285, 320, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[3],2);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 310, 320, 30, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 335, 330, 155, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // recipientFields[4] keeps the same 10-point drop here: it is at y = 330, while the
            // rest of its row is at 320.
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[4],17);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 350, 230, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "号扣押邮件通知书通知你单位扣押";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 335, 350, 70, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[5],5);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 400, 350, 90, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（工作单位";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;

            newshape = wordDoc.Shapes.AddTextbox(direH, 105, 380, 175, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[6],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 270, 380, 50, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "，住址";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 315, 380, 175, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = pubfun.underline(recipientFields[7],12);
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 13;//字号
            newshape.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 410, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // These three sentence lines match page two's strings exactly, so any wording change
            // has to be made in both places.
            newshape.TextFrame.TextRange.Text = "）的邮件，现已不需要继续扣押，根据《中华人民共和国刑";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 440, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "事诉讼法》第一百一十六条和一百一十八条的规定，请协助";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 110, 470, 380, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "解除扣押措施。";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 280, 550, 200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            // The date string is rebuilt here rather than shared with page two, so the two pages
            // show the same date only while the two expressions stay identical.
            newshape.TextFrame.TextRange.Text = recipientFields[8] + "年" + recipientFields[9] + "月" + recipientFields[10] + "日";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            newshape = wordDoc.Shapes.AddTextbox(direH, 280, 580, 200, 30, ref Nothing);
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "（院印）";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 14;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;

            // The third footer is wider, 210 points at x = 190, and holds the longest of the three
            // footer strings.
            newshape = wordDoc.Shapes.AddTextbox(direH, 190, 725, 210, 20, ref Nothing);//可发邮件通知书送达邮电部门或网络服务机构后由本院统一保存
            newshape.ZOrder(MsoZOrderCmd.msoSendBehindText);
            newshape.Select(ref Nothing);
            newshape.TextFrame.TextRange.Text = "第三联送达邮电部门或网络服务机构";
            newshape.TextFrame.TextRange.Font.Name = "宋体";
            newshape.TextFrame.TextRange.Font.Size = 11;//字号
            newshape.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newshape.Line.Visible = MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            

            // The progress thread is aborted before the message box so that it is asked to stop
            // before the box blocks this thread; the finally block then calls Abort on the same
            // thread a second time.
            th.Abort();//关闭进度条
            // MessageBox.Show blocks until the user dismisses it, so liantoword does not return,
            // and a following savetofile or printfile cannot run, until then.
            System.Windows.Forms.MessageBox.Show("文书已生成");
            } finally {
                // Runs on every exit from the try, including exceptions from Word calls or from
                // indexing a short field array, so the progress thread is also aborted after a
                // failure.
                th.Abort();
            }
        }

        //打印文件
        public void printfile()
        {
            // Background false makes PrintOut wait until Word has finished handling the print job
            // before the call returns.
            object background = false;
            // Application.PrintOut prints the active document, the one added in the constructor.
            // Every other argument is left at Word's default, so it uses the default printer with
            // all pages and one copy. It has to run before savetofile or Quit, because both quit
            // Word.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
        }

        //保存和退出文件
        public void savetofile()
        {
            // strFileName is only set by liantoword, so this expects liantoword to have run. Any
            // existing file at that path is deleted first, so SaveAs writes a new file rather than
            // meeting an existing one.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            ((Word._Document)wordDoc).SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            ((Word._Document)wordDoc).Close(ref Nothing, ref Nothing, ref Nothing);
            // After Word quits, this instance is finished: printfile, Quit or liantoword would
            // then call into a Word application that no longer runs.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//推出应用程序
        }

        //释放和退出文件
        public void Quit()
        {
            // Closes without saving, so everything liantoword drew is discarded. Use this instead
            // of savetofile, not after it, because savetofile has already closed the document and
            // quit Word.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            ((Word._Document)wordDoc).Close(ref saveChanges, ref Nothing, ref Nothing);
            // Ends the Word process started in the constructor; after this the instance cannot
            // draw, print or save again.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//推出应用程序
        }
    }

}
