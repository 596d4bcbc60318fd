/*
 * Builds a two-page Word notice through Office interop and then prints it, saves it, or discards
 * it. The constructor starts a hidden Word instance with one empty document. `liantoword` splits
 * `CaseContent` into fields and lays out both pages as borderless text boxes at fixed point
 * coordinates. Meanwhile a separate thread shows a progress form, which is set to 10 and then 100.
 * The second page repeats the first, except that it has no document-number box and its bottom-left
 * box reads "附：申诉书" instead of the recipient line. `printfile` leaves Word running, while
 * `savetofile` and `quit` both close the document and quit Word, so one of those two must be the
 * last call.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// Each instance owns one hidden Word process, from construction until `savetofile` or `quit`
    /// calls `Quit`; the fields below hold that process, its document and the save name.
    /// </summary>
    public class WordNoticeWriter
    {
        /// <summary>
        /// Backing store for the `filename` property; the constructor sets the default name.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object copy of `filename`, filled only by `liantoword`, because `SaveAs` takes its name
        /// as `ref object`. `savetofile` therefore uses the name as it was when `liantoword` last
        /// ran, not any later value of `filename`.
        /// </summary>
        private object strFileName;
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds `Missing.Value` and is passed by `ref` for every optional COM parameter that is
        /// left at Word's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Placed after "山西省" in the large heading on both pages.
        /// </summary>
        public string UnitName;
        public string Date;
        /// <summary>
        /// Shown only on the first page, in the box at left 300, top 200.
        /// </summary>
        public string DocumentNumber;
        /// <summary>
        /// Split into fields by `pubfun.SplitPipeFields`. Indices 0 to 3 fill the underlined boxes
        /// in the body, and indices 4 to 6 build the date line.
        /// </summary>
        public string CaseContent;

        public WordNoticeWriter()
        {
            // Must be set before the `Documents.Add` call below, which passes it by reference for
            // all four optional arguments.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Word runs without a window; the document is only seen if it is printed or saved.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//新建一个word文档
            // Default save name, used unless the caller assigns `filename` before calling
            // `liantoword`.
            filename = "民行民事行政立案通知书";
            UnitName = "";
            Date = "";
            CaseContent = "";
            DocumentNumber = "";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        //生成WORD
        public void liantoword()
        {
            strFileName = filename;
            // The split result must have at least seven entries, because indices 0 to 6 are read
            // below. A shorter CaseContent throws IndexOutOfRangeException partway through,
            // leaving a half-built document; the progress thread is still stopped.
            string[] str = pubfun.SplitPipeFields(CaseContent);            

            // The form is assigned before the thread starts, so that the `ProgressValue` writes
            // below always have an object to update.
            pubfun.CurrentProgressForm = new showjincheng();

            // Turns off WinForms' check that a control is used only from its creating thread; the
            // progress form is updated from this thread while `myThread` runs it.
            Control.CheckForIllegalCrossThreadCalls = false;    
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));   
            myThread.Start();    
            try
            {


            //设置左页距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //设置右页距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //设置内容距离左边距有差异，这里调整正
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            //A4                     
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;//高度
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;//宽度


            // collapseEnd is passed to Collapse, and 0 collapses to the end of the selection. pageBreak is the
            // break type passed to InsertBreak.
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // These steps end the first page with a manual page break, so the document has a
            // second page for the second copy. `SetRange(0, 0)` then puts the insertion point back
            // at the very start, so the first page's boxes follow from there.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);

            // The first progress step, reached once page setup and the page break are done.
            pubfun.CurrentProgressForm.ProgressValue = 10;

            Shape shp;
            Microsoft.Office.Core.MsoTextOrientation textorientation = 0;
            textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // `AddTextbox` takes orientation, left, top, width and height in points, with
            // `Nothing` for the anchor. This 320-point-wide box starts at left 145, so it spans
            // 145 to 465.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 145, 100, 320, 50, ref Nothing);
            // Each box is sent behind the text layer. Each box also has its outline hidden further
            // down, so only its text prints.
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "山西省" + UnitName;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 24;            
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The title box sits 50 points below the heading box, at top 150, and is 3 points
            // further left.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 142, 150, 320, 50, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "民事行政检察立案通知书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 22;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The document-number box exists only on this first page; the second copy skips it.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 300, 200, 200, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = DocumentNumber;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            

            // The str[0] box at top 240 is followed by a full-width colon. Its whole range,
            // including the colon, gets a single underline.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 240, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[0],14)+"：";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The four boxes at top 300 form one printed line, read left to right at lefts 100,
            // 315, 355 and 450: str[1], "不服", str[2] and "人民法院". Because this box is 220 wide, it
            // reaches 320, which overlaps the next box starting at 315.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 100, 300, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[1],14);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 315, 300, 50, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "不服";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 355, 300, 100, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // str[2] goes through `pubfun.underline` with 6, a smaller number than the other
            // fields, to match its narrow 100-point box.
            shp.TextFrame.TextRange.Text = pubfun.underline(str[2],6);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shp = wordDoc.Shapes.AddTextbox(textorientation, 450, 300, 80, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "人民法院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // The line at top 335 pairs str[3], underlined at left 70, with the fixed judgment
            // wording at left 345.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 335, 280, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[3],19);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 345, 335, 200, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "民事（行政）判决（裁定），";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Two fixed sentence boxes at tops 370 and 405 complete the body text, with 35 points
            // between lines, as in the rows above.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 370, 480, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "向我院提出申诉，我院决定立案审查，请在收到《立案通知书》之日起";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 405, 300, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "十五日内提出书面意见。";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            

            

            // The date line is assembled from three separate fields with 年, 月 and 日 between them.
            // For example, fields "A", "B" and "C" give "A年B月C日".
            shp = wordDoc.Shapes.AddTextbox(textorientation, 300, 520, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = str[4] + "年" + str[5] + "月" + str[6] + "日";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The recipient label and the underlined box beside it, both at top 620, appear only
            // on the first page; the second page puts "附：申诉书" at this spot.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 620, 80, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "收件人：";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shp = wordDoc.Shapes.AddTextbox(textorientation, 145, 620, 200, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            // This box takes no field from `CaseContent`; its text comes only from the `underline`
            // call with 13, and the whole range is underlined.
            shp.TextFrame.TextRange.Text = pubfun.underline("",13);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;







            // This moves the selection to page 2, an absolute count of 2. The boxes that
            // follow then anchor relative to that position, which sets where the second copy
            // lands.
            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            // With `wdGoToAbsolute`, `count` is read as a page number rather than a step from the
            // current page.
            object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            object start = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref start, ref start);

            //以下是第二联
            textorientation = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            // The second copy reuses the first page's coordinates exactly, so the two pages print
            // with the same layout.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 145, 100, 320, 50, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "山西省" + UnitName;
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 24;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;


            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            shp = wordDoc.Shapes.AddTextbox(textorientation, 142, 150, 320, 50, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "民事行政检察立案通知书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 22;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // From here on, the boxes mirror the first page's body in the same order and with the
            // same field indices, `str[0]` to `str[3]`.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 240, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[0], 14) + "：";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            


            shp = wordDoc.Shapes.AddTextbox(textorientation, 100, 300, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[1], 14);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            


            shp = wordDoc.Shapes.AddTextbox(textorientation, 315, 300, 50, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "不服";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 355, 300, 100, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[2], 6);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            shp = wordDoc.Shapes.AddTextbox(textorientation, 450, 300, 80, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "人民法院";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 335, 280, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = pubfun.underline(str[3], 19);
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            shp = wordDoc.Shapes.AddTextbox(textorientation, 345, 335, 200, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "民事（行政）判决（裁定），";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 370, 480, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "向我院提出申诉，我院决定立案审查，请在收到《立案通知书》之日起";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 405, 300, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "十五日内提出书面意见。";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;



            // The same three date fields repeat here, so both pages carry the same date.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 300, 520, 220, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = str[4] + "年" + str[5] + "月" + str[6] + "日";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // This box is 80 points wide, the same as the first page's "收件人：" box, though its text
            // is longer.
            shp = wordDoc.Shapes.AddTextbox(textorientation, 70, 620, 80, 33, ref Nothing);
            shp.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shp.Select(ref Nothing);
            shp.TextFrame.TextRange.Text = "附：申诉书";
            shp.TextFrame.TextRange.Font.Name = "宋体";
            shp.TextFrame.TextRange.Font.Size = 14;
            shp.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;




            // The final progress value, set just before the `finally` block ends the progress
            // thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            // The progress thread is stopped in the finally below, also when an earlier line throws.
            }
            finally
            {
            // Runs whether layout finished or threw, so the progress thread is ended on both
            // paths.
            myThread.Abort();
            }

        }


        /// <summary>
        /// Prints the active document, which is this instance's `wordDoc`. Word is not closed, so
        /// `savetofile` or `quit` must still follow.
        /// </summary>
        public void printfile()
        {
            // Background printing is turned off, so `PrintOut` does not return until Word has
            // finished spooling; `quit` can then safely close the document.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under the name captured by `liantoword`, then closes the document and quits Word.
        /// After this call, the instance cannot print, save or lay out again.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so closing with the default save option leaves nothing
            // pending.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Ends the session without writing anything: the document is closed with
        /// `wdDoNotSaveChanges`, then Word quits.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
