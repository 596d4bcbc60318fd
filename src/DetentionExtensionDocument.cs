/*
 * Builds a four-page detention-period extension form in Word by driving a hidden Word instance
 * through COM interop. The constructor starts Word and adds a blank document, the caller fills the
 * public text fields, and liantoword then lays out every page. After that, printfile, savetofile
 * or quit finishes the job. liantoword splits SuspectCaseText and DetentionPeriodText into field
 * arrays with pubfun.SplitPipeFields, inserts page breaks to get four pages, and places each label
 * and each blank as its own floating text box at fixed point coordinates. The first page grows
 * downward as its long fields take more chunks, while pages two to four repeat one fixed body
 * layout with different titles, date positions and footers. A progress form on a second thread is
 * stepped through 5, 25, 45, 75 and 100 and is aborted in a finally block. Both savetofile and
 * quit close the document and quit Word, so an instance is finished after either one.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
namespace wordop {
    /// <summary>
    /// An instance holds one Word application and one document in fields from construction until
    /// savetofile or quit closes them. Every method acts on that same pair, so one instance yields
    /// one generated document; to build another, create a new instance.
    /// </summary>
    public class DetentionExtensionDocument {
        /// <summary>
        /// Backing field of the filename property. The constructor sets it to "test", and
        /// liantoword copies it into strFileName, which is the value savetofile hands to SaveAs.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object rather than string because SaveAs takes its file name by ref object.
        /// savetofile casts it back to string for the File.Exists and File.Delete checks before
        /// saving.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Word application started in the constructor and kept hidden. liantoword uses it for page
        /// setup, the selection and GoTo; printfile prints through it; savetofile and quit end it
        /// with Quit.
        /// </summary>
        ApplicationClass wordApp;
        /// <summary>
        /// The single document added in the constructor. Every text box in liantoword is added to
        /// its Shapes collection, and savetofile saves and closes this same document.
        /// </summary>
        Microsoft.Office.Interop.Word._Document wordDoc;
        Microsoft.Office.Interop.Word.Selection MySelection;
        //文档的范围
        Microsoft.Office.Interop.Word.Range MyRange;
        //文档范围的控制
        private object location;
        //一个Object类属性
        private object Nothing;//声明一个用来表示参数，实际的值并未指定

        /// <summary>
        /// Fields split from SuspectCaseText for the first page. liantoword replaces the
        /// constructor's array and reads indices 0 to 3, so the split has to return at least four
        /// entries. Otherwise the first read past the end throws partway through the layout.
        /// </summary>
        string[] yczcjyqxjdscg;
        /// <summary>
        /// Fields split from DetentionPeriodText for pages two to four. Indices 0 to 20 are read,
        /// so the split has to return at least 21 entries; with fewer, the layout throws at the
        /// first missing index, after some shapes are already in the document.
        /// </summary>
        string[] yczcjyqxjdsfb;
        /// <summary>
        /// Raw input that liantoword splits into yczcjyqxjdscg. On the first page, entry 0 fills
        /// the blank after 案由, entry 1 the block under 犯罪嫌疑人基本情况, entry 2 the blank after 送达机关 and
        /// entry 3 the blank after 延长原因.
        /// </summary>
        public string SuspectCaseText;
        /// <summary>
        /// Raw input that liantoword splits into yczcjyqxjdsfb. Its entries fill the underlined
        /// blanks of the body sentence that repeats on pages two to four, and entries 18 to 20 form
        /// the date line under that body.
        /// </summary>
        public string DetentionPeriodText;
        /// <summary>
        /// ApproverName, HandlerName, IssuerName and IssueDate appear only on the first page,
        /// beside 批准人, 承办人, 填发人 and 填发时间. The constructor sets each to an empty string, so they
        /// hold text even if the caller never assigns them.
        /// </summary>
        public string ApproverName;
        public string HandlerName;
        /// <summary>
        /// Passed to pubfun.underline exactly as given; nothing in this class parses it as a date
        /// or checks its format.
        /// </summary>
        public string IssueDate;
        public string IssuerName;
        /// <summary>
        /// Written unchanged and right-aligned under the title rule on all four pages; the
        /// constructor starts it as an empty string.
        /// </summary>
        public string DocumentNumber;

        /// <summary>
        /// Constructing an instance launches Word at once, before any content exists. Nothing has
        /// to be set first because Documents.Add takes it by ref for each of its four optional
        /// arguments.
        /// </summary>
        public DetentionExtensionDocument() {
            // Missing.Value tells COM interop that an optional argument is omitted. Every "ref
            // Nothing" in this class, from AddTextbox anchors to the long SaveAs and PrintOut
            // argument lists, relies on it.
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            // Word runs hidden and nothing in this class makes it visible. The generated pages
            // therefore reach the user only through printfile or through the file written by
            // savetofile.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name used when the caller sets none. liantoword copies whatever filename
            // holds at that moment into strFileName, so changing filename after liantoword has run
            // does not change where savetofile writes.
            filename = "test";
            // liantoword overwrites both arrays with the result of pubfun.SplitPipeFields before
            // reading them. The lengths 8 and 25 given here therefore do not bound or pad the
            // number of fields the layout sees.
            yczcjyqxjdscg = new string[8];
            yczcjyqxjdsfb = new string[25];
            ApproverName = "";
            HandlerName = "";
            IssuerName = "";
            IssueDate = "";
            DocumentNumber = "";
        }
        //提供属性FileName的取数操作的方法
        public string filename
        { get { return FileName; }
         set { FileName = value; }
        }
        //将文件打印到word中，变成word文件
        public void liantoword() {
            // This snapshot of filename is the only assignment to strFileName, so savetofile saves
            // under the name that was current when liantoword started.
            strFileName = filename;
            // Each call creates a fresh progress form and stores it in the shared
            // pubfun.CurrentProgressForm. The rest of this method drives it only by setting
            // ProgressValue at fixed points.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turning off the Windows Forms cross-thread check lets ProgressValue be set from this
            // thread while the thread started below runs the form, without the
            // InvalidOperationException that the check raises. The property is static, so the
            // setting applies to all controls in the process and stays off after this method
            // returns.
            Control.CheckForIllegalCrossThreadCalls = false;
            // pubfun.showjinchengforprint runs on a separate thread so the progress display can
            // keep updating while this thread is blocked in a long series of COM calls into Word.
            Thread show = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The thread starts before the try block, so the finally block can always reach the
            // started thread to abort it, whether the layout finishes or throws.
            show.Start();
            // Everything that can fail, from the two splits to the last text box, is inside try.
            // On an exception the progress thread is still aborted, but the completion message is
            // skipped and the exception propagates to the caller with the document partly built.
            try
            {

            // Both inputs are split up front, before any page layout. A short split does not fail
            // here; it fails later at the first index past the end, in the middle of adding
            // shapes.
            yczcjyqxjdscg = pubfun.SplitPipeFields(SuspectCaseText);
            yczcjyqxjdsfb = pubfun.SplitPipeFields(DetentionPeriodText);
            // The progress values 5, 25, 45, 75 and 100 mark fixed points in the layout (start,
            // page 2, page 3, after page 3's date, end). They do not track the share of work done.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //设置页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // HorizontalPercentScrolled only changes the scroll position of the hidden window's
            // view; it does not alter the document content or the saved file.
            wordApp.ActiveWindow.HorizontalPercentScrolled =(int)(11);
            //设置纸张大小
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            
            int h = (int)wordApp.Selection.PageSetup.PageHeight;
            int w = (int)wordApp.Selection.PageSetup.PageWidth;

            

            //加入分页符

            ///定义word中那个每一条为项,以下语句在文档中新建四个作为项
            object pageBreak = WdBreakType.wdPageBreak;
            object collapseEnd = WdCollapseDirection.wdCollapseEnd;
            // Each of the three blocks types an empty paragraph, collapses the selection to its
            // end, inserts a page break and then moves the selection back to position 0. Three
            // breaks give the four pages that the later GoTo calls for pages 2, 3 and 4 expect.
            // Adding or removing a block changes the page count those calls rely on.
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // SetRange(0, 0) returns the selection to the very start of the document. Because of
            // this, the next paragraph and break go in front of the earlier ones, and the
            // selection is back on page 1 when the first page's shapes are added.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            wordApp.Application.Selection.SetRange(0, 0);


            //*******第1个版面******

            Microsoft.Office.Interop.Word.Shape shape;

            //新建一个横放的文本框

            MsoTextOrientation t = new MsoTextOrientation();
            // Every text box in this method uses this horizontal orientation; later assignments to
            // t before pages 2, 3 and 4 set the same value again.
            t = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            //1.用编辑框画线
            shape = wordDoc.Shapes.AddTextbox(t, 160, 100, 220, 620, ref Nothing);
            // The first page's frame is narrower than the frames on the other pages: it spans x
            // 160 to 380 and y 100 to 720. Every first-page label and blank sits inside that
            // strip, starting between x 165 and 180.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Unlike every other box, the frame keeps its outline and gets a solid single stroke,
            // and it is given no text. It is the only bordered shape on its page.
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

              
            //      2.写标题
            shape = wordDoc.Shapes.AddTextbox(t, 180, 120, 190, 30, ref Nothing);
            // The first-page title boxes are 190 wide and centred from x 180 inside the 220-wide
            // frame. The 14 pt bold heading goes at y 120, and the 18 pt two-line form title goes
            // below it at y 150.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Each box's text is assigned before its font and alignment are set. The Font and
            // ParagraphFormat settings that follow then apply to all of that text.
            shape.TextFrame.TextRange.Text = "山阴县人民检察院";         
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves only floating text; every box in this method does this
            // except the page frames.
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 180, 150, 190, 70, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The \n starts a second paragraph inside the box, which is why this box is 70 tall
            // while the one-line heading above is 30.
            shape.TextFrame.TextRange.Text = "延长侦查羁押期限\n决  定  书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 180, 230, 190, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The 存 根 label is centred in a 20-tall box at y 230, between the title box that ends
            // at 220 and the separator at 255.
            shape.TextFrame.TextRange.Text = "（存 根）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 165, 255, 200, 30, ref Nothing);
            // A row of hyphens in a borderless box serves as the separator under the title.
            // Because it is text, its visible length depends on the 12 pt font and not on a drawn
            // line.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "--------------------------------------";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;            
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 180, 275, 190, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // DocumentNumber is right-aligned in a box from x 180 to 370, so its end lines up 10
            // points inside the frame's right edge.
            shape.TextFrame.TextRange.Text = this.DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            //4.传送内容
            shape = wordDoc.Shapes.AddTextbox(t, 170, 310, 60, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "案由 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The blank's height is 33 points for each chunk pubfun.CountChunks reports for field
            // 0 with 11 as its second argument, and the same pair (field 0, 11) goes to
            // pubfun.underline below. For example, a count of 3 gives a box 99 tall starting at y
            // 310 and ending at 409.
            shape = wordDoc.Shapes.AddTextbox(t, 170+45, 310, 160, 33*pubfun.CountChunks(yczcjyqxjdscg[0], 11), ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdscg[0], 11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            // The whole text range is also given a single underline, so every character of the
            // string returned by pubfun.underline is drawn over a line.
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // This label moves down by 33 for each extra chunk of field 0. A count of 1 keeps it
            // at y 340; a count of 3 puts it at 340 + 66 = 406.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 340 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1), 180, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // This label is 180 wide and has no blank beside it; field 1's blank goes on the next
            // row instead.
            shape.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;

            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 1's blank spans its own row from x 170 and is 200 wide. It uses 14 as the
            // chunk argument for both CountChunks and underline, and its top carries the same
            // field-0 shift as the label above.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 370 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(yczcjyqxjdscg[1], 14), ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdscg[1], 14);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The 送达机关 row starts at base y 400 plus the extra chunks of fields 0 and 1. For
            // example, counts of 2 and 3 give 400 + 33 + 66 = 499.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 400 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1) 
                +33*(pubfun.CountChunks(yczcjyqxjdscg[1],14)-1), 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "送达机关 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 2's blank starts 65 to the right of the label, at x 235, and is 135 wide. It
            // shares its top with the 送达机关 label and uses 9 as its chunk argument for height and
            // text.
            shape = wordDoc.Shapes.AddTextbox(t, 170+65, 400 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14)-1), 135, 33 * pubfun.CountChunks(yczcjyqxjdscg[2], 9), ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdscg[2],9);
            shape.TextFrame.TextRange.Font.Name = "宋体";    
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The y offset here counts the extra chunks of fields 0, 1 and 2, so a field 2 that
            // wraps to more than one chunk pushes this row down.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 430 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1), 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The label text ends with a space, as 案由 and 送达机关 do; the trailing space is part of
            // the printed string.
            shape.TextFrame.TextRange.Text = "延长原因 ";
            shape.TextFrame.TextRange.Font.Name = "宋体";      
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 3's blank uses the same column as field 2's (x 235, 135 wide, chunk argument
            // 9). Its height grows by 33 per chunk, and that growth feeds into the shift shared by
            // the signature rows below.
            shape = wordDoc.Shapes.AddTextbox(t, 235, 430 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1), 135, 33 * pubfun.CountChunks(yczcjyqxjdscg[3], 9), ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdscg[3], 9);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Signature rows are 30 apart, starting at 460, and all share the accumulated shift
            // from fields 0, 1, 2 and 3.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 460 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33*(pubfun.CountChunks(yczcjyqxjdscg[0], 11)-1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14)-1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9)-1), 90, 30, ref Nothing);
            // The signature rows add a fixed base to the total shift. The frame ends at y 720, so
            // the last row (填发时间, base 550, 30 tall) stays inside it only while the shift is at
            // most 140, which is four extra chunks (132) across fields 0 to 3. Five extra chunks
            // (165) put that row's bottom at 745.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "批准人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The name blanks in the 批准人, 承办人 and 填发人 rows start at x 225 (170 + 55) and are 140
            // wide, with 10 as the underline argument. They are not measured with CountChunks, so
            // their boxes stay 30 tall whatever the length of the name.
            shape = wordDoc.Shapes.AddTextbox(t, 170+55, 460 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(this.ApproverName,10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 170, 490 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33*(pubfun.CountChunks(yczcjyqxjdscg[0],11)-1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 90, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "承办人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // HandlerName gets the same fixed 30-point box, x 225 column and underline argument 10
            // as the approver row, 30 points lower.
            shape = wordDoc.Shapes.AddTextbox(t, 170+55, 490 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(this.HandlerName, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Each signature row is exactly 30 below the previous one (460, 490, 520, 550 before
            // the shift). Changing one base value without the others makes rows overlap or leaves
            // gaps.
            shape = wordDoc.Shapes.AddTextbox(t, 170, 520 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33*(pubfun.CountChunks(yczcjyqxjdscg[0],11)-1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 90, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 170+55, 520 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(this.IssuerName, 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 170, 550 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33*(pubfun.CountChunks(yczcjyqxjdscg[0],11)-1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
                + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 90, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "填发时间";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The date blank starts at x 235, 10 further right than the name blanks, beside the
            // four-character 填发时间 label. It is 135 wide and uses 11 as the underline argument.
            shape = wordDoc.Shapes.AddTextbox(t, 170+65, 550 + 33 * (pubfun.CountChunks(yczcjyqxjdscg[2], 9) - 1) + 33 * (pubfun.CountChunks(yczcjyqxjdscg[0], 11) - 1)
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[1], 14) - 1) 
            + 33 * (pubfun.CountChunks(yczcjyqxjdscg[3], 9) - 1), 135, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(this.IssueDate,11);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 13;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The first page's footer is at a fixed y 725, just below the frame's bottom edge at
            // 720. It does not move with the shifted rows above it.
            shape = wordDoc.Shapes.AddTextbox(t, 230, 725, 100, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第一联统一保存";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            //******2nd page******
            pubfun.CurrentProgressForm.ProgressValue = 25;
            // GoTo arguments: jump to a page by absolute number. name is the page number, here 2,
            // so the following shapes anchor on the second page.
            object what = WdGoToItem.wdGoToPage;
            // The same four objects are reused for the page 3 and page 4 jumps; only count and
            // name change.
            object which = WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;


            // GoTo depends on the three page breaks inserted earlier. The Start of the range it
            // returns is the character position where page 2 begins.
            object pageStart = wordApp.Application.Selection.GoTo(ref what,
            ref which, ref count, ref name).Start;
            object start_end = ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).Range(ref pageStart, ref pageStart);  
            t = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            //1.新建横放的文本框
            shape = wordDoc.Shapes.AddTextbox(t, 100, 100, 400, 620, ref Nothing);
            // Pages 2 to 4 share this frame, which spans x 100 to 500 and y 100 to 720 and is
            // wider than the first page's. Their labels and blanks start at x 105 or 110 and end
            // by x 495.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            //2.写标题
            shape = wordDoc.Shapes.AddTextbox(t, 110, 120, 380, 35, ref Nothing);
            // On pages 2 to 4 the title boxes are 380 wide from x 110 and centred. The heading is
            // 18 pt and the document title 24 pt, both bold.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "山阴县人民检察院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "延长侦查羁押期限决定书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The 副本 line appears only on page 2. Because of it, the rule, the number and the body
            // on this page sit 30 to 40 points lower than on pages 3 and 4: the body starts at y
            // 325 here and at 285 there.
            shape.TextFrame.TextRange.Text = "（副  本）";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 110, 235, 380, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // A row of full-width dash characters at 18 pt serves as the rule under the title on
            // pages 2 to 4, instead of the hyphen row used on the first page.
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;



            //记录书号

            shape = wordDoc.Shapes.AddTextbox(t, 110, 265, 380, 25, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The same DocumentNumber as on the first page, here right-aligned in a 380-wide box,
            // so it ends at x 490 like the other wide boxes on this page.
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            //4.传送内容
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325, 70, 30, ref Nothing);
            // The body sentence on pages 2 to 4 is built from fixed 14 pt label boxes and 12 pt
            // underlined blanks at hard-coded positions. Blanks sit 8 points below the labels on
            // their row (here 333 against 325). No box size depends on its text, unlike the first
            // page.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   本院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row one reads 本院 [0] 年 [1] 月 [2] 日 [3], continued by 号逮捕决定书 on the next row. The x
            // positions add up left to right: 170 for field 0, 210 for 年, 235 for field 1, 260 for
            // 月, 285 for field 2, 310 for 日 and 335 for field 3. Field 3's 160-wide box ends at
            // 495, inside the frame.
            shape = wordDoc.Shapes.AddTextbox(t, 105+65, 325 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The second argument to pubfun.underline differs per blank: 5 here, 2 for the month
            // and day blanks, 17 for field 3 and 30 for the full-width field 8. It is the only
            // per-field input to underline besides the text.
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[0],5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The 年, 月 and 日 labels are 30 wide but placed 25 apart from the blanks beside them,
            // so neighbouring boxes overlap by 5 points horizontally.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40, 325, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25, 325 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[1], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25, 325, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25, 325 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[2], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25, 325, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 3's blank is the last box on row one. Its left edge, 105 + 65 + 40 + 25 × 5 =
            // 335, is the running sum of the widths and gaps before it.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25 + 25 , 325 + 8, 160 , 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[3], 17);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            // Row two (y 355) reads 号逮捕决定书以涉嫌 [4] 决定逮捕犯罪嫌疑人 [5]. The first label is 145 wide (30 +
            // 50 + 65), and field 4's blank starts at x 245.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325+30, 30 + 50 + 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 4's blank is 80 wide with 5 as the underline argument. The next label starts
            // 75 later, at x 320, so the two boxes overlap by 5.
            shape = wordDoc.Shapes.AddTextbox(t, 105+140, 325 + 30+8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[4], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75, 325 + 30, 145, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 5's blank at x 460 is only 30 wide, with 1 as the underline argument, and ends
            // at 490, just inside the frame.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75 + 140, 325 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[5],1);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row three (y 385) starts with a blank instead of a label: field 6 at x 105, then ，因
            // at x 170, then field 7.
            shape = wordDoc.Shapes.AddTextbox(t, 105 , 325 + 30 + 30 + 8, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[6],4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105+65, 325 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "，因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 7's blank runs from x 215 to 485, 270 wide, with 21 as the underline argument.
            shape = wordDoc.Shapes.AddTextbox(t, 105+65+45, 325 + 30 + 30 + 8, 270, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[7], 21);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row four is a single full-width blank for field 8, 385 wide from x 105, with the
            // largest underline argument in the body (30). Its y of 423 is the row's 415 plus the
            // usual 8.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325 + 30 + 30 + 30 + 8, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[8], 30);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row five is fixed text only and uses the full 385-point width; nothing on it depends
            // on the input.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325 + 30 + 30 + 30+30, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "期限届满不能侦查终结，根据《中华人民共和国刑事诉讼法》";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row six (y 475) reads 第 [9] 条的规定，本院决定延长犯罪嫌…. The word 犯罪嫌疑人 is split across this row
            // and the 疑人 label that opens the next row.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325 + 30 + 30 + 30 + 30 + 30, 30 , 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            // Field 9's blank runs from x 130 to 270, 140 wide, with 10 as the underline argument;
            // the following label starts at 265.
            shape = wordDoc.Shapes.AddTextbox(t, 105+25, 325 + 30 + 30 + 30 + 30 + 30 +8, 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[9],10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // This label runs from x 265 to 495, 230 wide, the longest fixed phrase after row
            // five.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 135, 325 + 30 + 30 + 30 + 30 + 30, 230, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "条的规定，本院决定延长犯罪嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row seven (y 505) reads 疑人 [10] 的侦查羁押期限 [11] 个月（自 [12] 年. Field 11 stands before 个月,
            // and field 12 is the year that opens the start date. The x positions are 150, 225,
            // 335, 360, 425 and 465.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325 + 30 + 30 + 30 + 30 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105+45, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[10],5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The 的侦查羁押期限 label is 115 wide from x 225, so it ends at 340, where field 11's box at
            // 335 starts 5 earlier.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75, 325 + 30 + 30 + 30 + 30 + 30 + 30, 115, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "的侦查羁押期限";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 11's blank is only 30 wide with 2 as the underline argument, the same size as
            // the month and day blanks.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[11],2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // The 个月（自 label opens the bracketed period. The bracket closes at the end of row
            // eight with 日止）。.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 , 325 + 30 + 30 + 30 + 30 + 30 + 30, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "个月（自";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 12 is the start year. Its 45-wide blank with 4 as the underline argument
            // matches field 15, the end year on the next row.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[12],4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65 + 40, 325 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row eight (y 535) finishes the period: [13] 月 [14] 日起至 [15] 年 [16] 月 [17] 日止）。. The
            // start date is fields 12 to 14 and the end date fields 15 to 17.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[13],2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 14's box is 40 tall while its neighbours are 30; its top still lines up with
            // theirs at y 543 (535 + 8).
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 40, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[14],2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // 日起至 is 65 wide from x 180. Field 15 starts at 240, 60 later, so this box and the
            // blank overlap by 5.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日起至";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 15 is the end year, in a 45-wide blank with 4 as its underline argument, like
            // field 12.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[15],4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[16],2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 17's blank at x 355 is the last blank of the body. Its left edge is 105 + 25 ×
            // 3 + 60 + 40 + 25 × 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[17],2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // The closing label is 100 wide from x 380 and ends at 480, inside the frame.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25 + 25, 325 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 100, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日止）。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // The signing date is plain text built from fields 18, 19 and 20, with 年, 月 and 日
            // between them. It is neither passed to pubfun.underline nor underlined, and it is
            // right-aligned, so its end meets x 450.
            shape = wordDoc.Shapes.AddTextbox(t, 230, 640, 220, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = yczcjyqxjdsfb[18] + "年" + yczcjyqxjdsfb[19] + "月" + yczcjyqxjdsfb[20] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Page 2's footer sits at the fixed y 725 below the frame and is 150 wide from x 220.
            shape = wordDoc.Shapes.AddTextbox(t, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第二联审查逮捕部门附卷";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            //******3rd page******
            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The move to page 3 reuses the what, which, count and name objects; what and which
            // are set to the same values again, and only count and name change.
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;
            // wdGoToAbsolute with 3 jumps straight to the third page, wherever the selection was
            // left by the page 2 jump.
            count = 3;
            name = 3;


            // The Start read here is where page 3 begins; the boxes that follow are added after
            // this jump, just as page 2's were after the previous one.
            pageStart =wordApp.Application.Selection.GoTo(ref what,
            ref which, ref count, ref name).Start;
            start_end = ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).
           Range(ref pageStart, ref pageStart);


            t = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            //1.新建横放的文本框
            shape = wordDoc.Shapes.AddTextbox(t, 100, 100, 400, 620, ref Nothing);
            // Page 3 uses the same frame as page 2. Without the 副本 line, its rule moves up to y
            // 200, the number to 235 and the body rows to 285, 40 points higher than on page 2.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            //2.写标题
            shape = wordDoc.Shapes.AddTextbox(t, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "山阴县人民检察院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            // The same 24 pt title text as on page 2. Only page 4 changes it, to 通知书.
            shape = wordDoc.Shapes.AddTextbox(t, 110, 155, 380, 40, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "延长侦查羁押期限决定书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Page 3's rule sits at y 200, where page 2 has its 副本 line.
            shape = wordDoc.Shapes.AddTextbox(t, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;



            //记录书号

            shape = wordDoc.Shapes.AddTextbox(t, 110, 235, 380, 25, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // DocumentNumber again, right-aligned at y 235 instead of 265 on page 2.
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            //4.传送内容
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285, 70, 30, ref Nothing);
            // Every body position on this page equals the page-2 position minus 40 in y, and the x
            // positions and field indices are the same. A change to the row layout on one page has
            // to be repeated on the others to keep the three copies matching.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   本院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 0 here sits at y 293 (285 + 8) against 333 on page 2, with the same x 170 and
            // underline argument 5.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65, 285 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[0], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25, 285 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[1], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25, 285 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[2], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25 + 25, 285 + 8, 160, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[3], 17);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row two on page 3 is at y 315, with the same 145-wide 号逮捕决定书以涉嫌 label as on page 2.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 +  30, 30 + 50 + 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140, 285 + 30 + 8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[4], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75, 285 + 30, 145, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75 + 140, 285 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[5], 1);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row three opens with field 6 at y 353 (345 + 8), the same x 105 and width 70 as on
            // page 2.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 8, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[6], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65, 285 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "，因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 45, 285 + 30 + 30 + 8, 270, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[7], 21);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 8 again spans the whole body width, here at y 383 (375 + 8).
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 8, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[8], 30);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "期限届满不能侦查终结，根据《中华人民共和国刑事诉讼法》";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row six on page 3 is at y 435, 40 above its page-2 position at 475.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 8, 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[9], 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 135, 285 + 30 + 30 + 30 + 30 + 30, 230, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "条的规定，本院决定延长犯罪嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Row seven on page 3 is at y 465; its blanks sit at 473.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[10], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75, 285 + 30 + 30 + 30 + 30 + 30 + 30, 115, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "的侦查羁押期限";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[11], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "个月（自";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[12], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65 + 40, 285 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row eight on page 3 is at y 495; its blanks, including field 13 here, sit at 503.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[13], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // As on page 2, field 14's box is 40 tall while its neighbours are 30.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 40, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[14], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日起至";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[15], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[16], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[17], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 100, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日止）。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            // On page 3 the date line is at y 520, 120 higher than on page 2, which leaves room
            // below for the declaration box at y 610.
            shape = wordDoc.Shapes.AddTextbox(t, 230, 520, 220, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Built from fields 18 to 20 exactly as on page 2; the three date lines share these
            // entries, so they always print the same date.
            shape.TextFrame.TextRange.Text = yczcjyqxjdsfb[18] + "年" + yczcjyqxjdsfb[19] + "月" + yczcjyqxjdsfb[20] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Progress moves to 75 after page 3's date line. No other step is set before 100,
            // although page 3's declaration box and footer and all of page 4 still follow.
            pubfun.CurrentProgressForm.ProgressValue = 75;

            // This 100-tall box runs from y 610 to 710 inside the frame and holds fixed text only.
            shape = wordDoc.Shapes.AddTextbox(t, 110, 610, 380, 100, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The two \n characters split the text into three paragraphs. The underscore runs are
            // left for handwriting, and none of them is filled from the input fields.
            shape.TextFrame.TextRange.Text = "本决定已于_____年____月______日向我宣告。"
                + "\n           犯罪嫌疑人：____________________"
                + "\n           宣  告  人：____________________ ";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Page 3's footer is 230 wide from x 180; page 2 and page 4 use 150 from x 220, and
            // the first page 100 from x 230.
            shape = wordDoc.Shapes.AddTextbox(t, 180, 725, 230, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第三联向犯罪嫌疑人宣告后侦查部门附卷";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            //******4th page******
            what = WdGoToItem.wdGoToPage;
            which = WdGoToDirection.wdGoToAbsolute;
            // Page 4 is the last page the three earlier breaks created, so this jump sets count
            // and name to 4.
            count = 4;
            name = 4;
            // As for pages 2 and 3, the returned range's Start marks where page 4 begins.
            pageStart = wordApp.Application.Selection.GoTo(ref what,
            ref which, ref count, ref name).Start;
            start_end = ((Microsoft.Office.Interop.Word._Document)wordApp.Application.ActiveDocument).
           Range(ref pageStart, ref pageStart);
            t = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            //1.新建横放的文本框
            shape = wordDoc.Shapes.AddTextbox(t, 100, 100, 400, 620, ref Nothing);
            // Page 4 repeats the page-3 frame at the same coordinates.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;


            //2.写标题
            shape = wordDoc.Shapes.AddTextbox(t, 110, 120, 380, 35, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "山阴县人民检察院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 110, 155, 380, 40, ref Nothing);
            // Page 4 differs from page 3 only in this title (通知书 instead of 决定书), the date line
            // position and the footer. The rule, number and body reuse page 3's coordinates
            // exactly.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "延长侦查羁押期限通知书";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 24;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 110, 200, 380, 35, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The rule is at y 200, as on page 3.
            shape.TextFrame.TextRange.Text = "————————————————————————";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 18;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;



            //记录书号

            shape = wordDoc.Shapes.AddTextbox(t, 110, 235, 380, 25, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // The fourth copy of DocumentNumber, at the same y 235 as on page 3.
            shape.TextFrame.TextRange.Text = DocumentNumber;
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;

            //4.传送内容
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285, 70, 30, ref Nothing);
            // The body rows start at y 285, as on page 3. Every x, y and underline argument down
            // to the 日止）。 label matches page 3 box for box.
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "   本院";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65, 285 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            // Field 0 at y 293, the same as on page 3.
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[0], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25, 285 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[1], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25, 285 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[2], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25, 285, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 40 + 25 + 25 + 25 + 25 + 25, 285 + 8, 160, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[3], 17);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row two at y 315, the same as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30, 30 + 50 + 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "号逮捕决定书以涉嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140, 285 + 30 + 8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[4], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75, 285 + 30, 145, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "决定逮捕犯罪嫌疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 140 + 75 + 140, 285 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[5], 1);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 8, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[6], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65, 285 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "，因";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 65 + 45, 285 + 30 + 30 + 8, 270, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[7], 21);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 8 at y 383, 385 wide, as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 8, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[8], 30);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Fixed row five at y 405, as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30, 385, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "期限届满不能侦查终结，根据《中华人民共和国刑事诉讼法》";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            // Field 9 at y 443 (435 + 8), as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 8, 140, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[9], 10);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 135, 285 + 30 + 30 + 30 + 30 + 30, 230, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "条的规定，本院决定延长犯罪嫌";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30 + 30, 50, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "疑人";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 10 at y 473, as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 80, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[10], 5);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75, 285 + 30 + 30 + 30 + 30 + 30 + 30, 115, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "的侦查羁押期限";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[11], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30, 70, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "个月（自";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[12], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 45 + 75 + 110 + 25 + 65 + 40, 285 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Row eight's blanks at y 503, as on page 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[13], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            // Field 14's box is 40 tall here too.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 40, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[14], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 65, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日起至";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 15, the end year, at x 240 with underline argument 4, as on pages 2 and 3.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 45, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[15], 4);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "年";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;


            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[16], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "月";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            // Field 17 is the last blank on page 4; after it only the closing label, the date line
            // and the footer remain.
            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30 + 8, 30, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = pubfun.underline(yczcjyqxjdsfb[17], 2);
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 12;
            shape.TextFrame.TextRange.Underline = WdUnderline.wdUnderlineSingle;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;

            shape = wordDoc.Shapes.AddTextbox(t, 105 + 25 + 25 + 25 + 60 + 40 + 25 + 25 + 25 + 25, 285 + 30 + 30 + 30 + 30 + 30 + 30 + 30, 100, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "日止）。";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            shape.Line.Visible = MsoTriState.msoFalse;



            // Page 4's date line is at y 600, between page 2's y 640 and page 3's y 520. No
            // declaration box follows it.
            shape = wordDoc.Shapes.AddTextbox(t, 230, 600, 220, 30, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = yczcjyqxjdsfb[18] + "年" + yczcjyqxjdsfb[19] + "月" + yczcjyqxjdsfb[20] + "日";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            shape.Line.Visible = MsoTriState.msoFalse;


            // The last shape in the document: page 4's footer at the fixed y 725.
            shape = wordDoc.Shapes.AddTextbox(t, 220, 725, 150, 20, ref Nothing);
            shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "第四联送达看守所";
            shape.TextFrame.TextRange.Font.Name = "宋体";
            shape.TextFrame.TextRange.Font.Size = 11;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = MsoTriState.msoFalse;

            // 100 is reached only after every shape has been added; any exception above skips it.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Thread.Abort stops the progress thread in both outcomes, after a completed
                // layout or after an exception from any shape above.
                show.Abort();
            }
            // The confirmation appears only when the try block completed without an exception.
            // MessageBox.Show is modal, so liantoword does not return until the box is closed.
            System.Windows.Forms.MessageBox.Show("文书已生成");
        }
        //打印
        public void printfile() {
            // Background = false makes PrintOut run in the foreground, so the call returns only
            // after Word has processed the print job. All other PrintOut options are omitted
            // through Nothing and keep Word's defaults.
            object background = false;
            // printfile works only between liantoword and savetofile or quit: before liantoword
            // the document is empty, and afterwards wordApp has quit.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
            , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存文件到磁盘或默认路径
        public void savetofile() {
            // strFileName is null until liantoword has run. Calling this first passes no name to
            // SaveAs.
            //判断是不是存在这个文件名，若文件存在则删除它
            if (System.IO.File.Exists((string)strFileName)) {
                // File.Exists returns false for a null path, so when strFileName was never set
                // this branch is skipped and nothing is deleted.
                System.IO.File.Delete((string)strFileName);
            }
            // SaveAs receives strFileName by ref, with every other option omitted, so Word chooses
            // the format from its own defaults. A name with no directory, such as the
            // constructor's "test", leaves the target folder to Word.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing follows saving and Quit follows closing, so after this method the instance
            // cannot print, lay out or save again. Calling quit afterwards would act on a document
            // and application that are already closed.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭文档
        }
        //退出
        public void quit() {
            // Unsaved changes are discarded, so the hidden Word shows no save prompt.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            // Close then Quit, in the same order as savetofile. Call only one of the two methods
            // per instance, since each ends the Word application started in the constructor.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
