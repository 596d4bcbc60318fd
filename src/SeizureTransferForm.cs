/*
 * Builds a five-page Word document for a decision to transfer seized and frozen items and
 * documents. It drives a hidden Word instance through COM interop and places every piece of text
 * in its own positioned text box. The caller constructs the object, which starts Word with a blank
 * document, then assigns the public text fields and calls liantoword to lay out all pages while a
 * progress form runs on a second thread. Afterwards printfile prints the result, savetofile writes
 * it to the file name that liantoword captured and quits Word, and quit shuts Word down without
 * saving.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using WordApp = Microsoft.Office.Interop.Word.ApplicationClass;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Drawing;
using System.IO;

namespace wordop
{
    /// <summary>
    /// Holds one Word session for one document. The constructor starts Word, and only savetofile or
    /// quit calls Quit, so the Word process stays alive until one of those two runs.
    /// </summary>
    public class SeizureTransferForm
    {
        /// <summary>
        /// Backing store for the filename property. The constructor sets it to "test", and it is
        /// read only when liantoword copies it into strFileName.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the file name, because Word's SaveAs takes its path by ref object.
        /// Only liantoword fills it, so savetofile must come after liantoword, and a filename
        /// change made after liantoword does not reach the saved file.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application this instance owns, kept hidden for the whole session and ended
        /// only by savetofile or quit.
        /// </summary>
        private WordApp wordApp;
        /// <summary>
        /// The single blank document the constructor adds. Every text box goes into its Shapes
        /// collection, and savetofile and quit close it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds System.Reflection.Missing.Value and is passed by ref for each optional COM
        /// argument, so Word applies its own default for that parameter. It has to be a variable
        /// rather than a literal because interop takes these arguments by ref.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Fields split from CaseDescription and used only on page one, the stub. Index 0 goes
        /// beside the case-cause label, 1 under the suspect-details label and 2 beside the
        /// receiving-unit label.
        /// </summary>
        private string[] yskywjjdscg;
        /// <summary>
        /// Fields split from DocumentBody and used on pages two to four. Index 0 is the addressee
        /// before the colon, 1 the article number inside the statute sentence, 2 the party the
        /// items go to, and 3, 4 and 5 the year, month and day of the date line.
        /// </summary>
        private string[] yskywjjdszw;

        /// <summary>
        /// Raw inputs that liantoword splits with pubfun.SplitPipeFields. CaseDescription must
        /// yield at least three fields because indices 0 to 2 are read, and DocumentBody at least
        /// six because indices 0 to 5 are read.
        /// </summary>
        public string CaseDescription, DocumentBody;
        /// <summary>
        /// Printed on the stub page only, each in a fixed 140-point box beside its label and passed
        /// to pubfun.underline with width 10.
        /// </summary>
        public string approver, handler;  //批准人，承办人          

        /// <summary>
        /// issuer and IssueDate appear only on the stub page, while DocumentNumber is printed
        /// right-aligned under the title block on all five pages.
        /// </summary>
        public string IssueDate, issuer, DocumentNumber;//填发时间，填发人，文号 

        /// <summary>
        /// Starts Word and opens one new blank document. The object therefore holds a live Word
        /// process from construction until savetofile or quit.
        /// </summary>
        public SeizureTransferForm()
        {
            // Must be set before Documents.Add below, which passes it for all four optional
            // arguments: template, new-template flag, document type and visibility.
            Nothing = System.Reflection.Missing.Value;
            // Creates the Word application object that this instance owns through the
            // ApplicationClass alias.
            wordApp = new WordApp();
            // Word stays invisible for the whole session, so while the document is built the user
            // sees only the progress form and the final message box.
            wordApp.Visible = false;
            // With every argument missing, Word creates a document from its default template, and
            // it becomes the active document that the later Selection and ActiveDocument calls act
            // on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Goes through the property. The default "test" has no folder or extension, and
            // whatever filename holds when liantoword runs is what savetofile later uses.
            filename = "test";
            // Placeholder arrays so the fields are not null before liantoword. liantoword replaces
            // both with the split results, so the layout does not rely on this length of nine.
            yskywjjdscg = new string[9];
            yskywjjdszw = new string[9];

            // Empty defaults, so the stub fields and the document number receive a string rather
            // than null when the caller leaves them unassigned. CaseDescription and DocumentBody
            // get no default and must be set before liantoword.
            approver = ""; handler = ""; issuer = ""; IssueDate = ""; DocumentNumber = "";
        }

        /// <summary>
        /// Plain wrapper over FileName with no validation. Assigning it after liantoword has no
        /// effect on savetofile, which uses the copy taken there.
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

        #region //文件输出


        /// <summary>
        /// Fills all five pages in order. It first inserts four page breaks to get five pages and
        /// fills page one as the stub. It then moves the selection to pages two to five in turn,
        /// drawing three copies of the decision and a blank receipt. Progress is pushed to the
        /// shared progress form at 5, 20, 40, 60, 80 and 100. A second call adds more breaks and
        /// boxes to the same document rather than starting over.
        /// </summary>
        public void liantoword()
        {
            // Captures the file name now, because savetofile reads this copy and not the property.
            strFileName = filename;
            // A new progress form is made for each run and stored in pubfun, where both this
            // method and the thread started below reach it.
            pubfun.CurrentProgressForm = new showjincheng(); //用于显示进程
            // A static switch that turns off the Windows Forms cross-thread check for every
            // control in the process. This thread writes ProgressValue on a form that the thread
            // started next also works with.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The thread runs pubfun.showjinchengforprint. It is created and started before the
            // try, so t exists when the finally block aborts it.
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            t.Start();
            // Every Word call sits inside this try, so the progress thread is aborted even when a
            // COM call throws. The exception still propagates, and the completion message is then
            // skipped.
            try
            {
            // Replaces the constructor's placeholder array. The stub page reads indices 0 to 2 of
            // this result.
            yskywjjdscg = pubfun.SplitPipeFields(CaseDescription);
            // The copies on pages two to four read indices 0 to 5 of this result. The receipt page
            // on page five uses neither array.
            yskywjjdszw = pubfun.SplitPipeFields(DocumentBody);
            //移送扣押物品、文件决定书 正文
            
            //*************************************************第一联**********************************************************
            //--页面设置
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // Sets 2 cm side margins, converted to points (about 56.7) because PageSetup takes
            // points. Only page breaks are inserted later, never section breaks, so the document
            // keeps one section and these settings cover every page.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            // Only scrolls the hidden window's view and changes nothing in the document content.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // A4 portrait is about 595 by 842 points, and the absolute text-box coordinates below
            // fit inside it. For example, the stub border spans 160 to 380 horizontally and 100 to
            // 720 vertically.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;

            Int32 ph = (Int32)wordApp.Selection.PageSetup.PageHeight;
            Int32 pw = (Int32)wordApp.Selection.PageSetup.PageWidth;

            //--填充空白区
            object pageBreak = Word.WdBreakType.wdPageBreak;
            // Objects rather than enum values because InsertBreak and Collapse take their
            // arguments by ref.
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;

            // This four-step sequence runs four times. Each pass types a paragraph mark at the
            // start of the document, inserts a page break there and jumps back to position 0, so
            // the breaks pile up at the front. After the first pass the document has two pages.
            wordApp.Application.Selection.TypeParagraph();                      //在所在光标处插入一回车符
            wordApp.Application.Selection.Collapse(ref collapseEnd);                    //确定光标新位置是在回车符后
            wordApp.Application.Selection.InsertBreak(ref pageBreak);                 //插入分页符
            // Returning to position 0 makes the next pass insert in front of the previous break
            // instead of after it. After the last pass it also leaves the selection on page one,
            // where the stub boxes go.
            wordApp.Application.Selection.SetRange(0, 0);                        //将光标移动到文档开始处

            // Second pass, after which the document has three pages.
            wordApp.Application.Selection.TypeParagraph();                      //在所在光标处插入一回车符
            wordApp.Application.Selection.Collapse(ref collapseEnd);                    //确定光标新位置是在回车符后
            wordApp.Application.Selection.InsertBreak(ref pageBreak);                 //插入分页符
            wordApp.Application.Selection.SetRange(0, 0);                        //将光标移动到文档开始处

            // Third pass, after which the document has four pages.
            wordApp.Application.Selection.TypeParagraph();                      //在所在光标处插入一回车符
            wordApp.Application.Selection.Collapse(ref collapseEnd);                    //确定光标新位置是在回车符后
            wordApp.Application.Selection.InsertBreak(ref pageBreak);                 //插入分页符
            wordApp.Application.Selection.SetRange(0, 0);                        //将光标移动到文档开始处

            // Fourth and last pass, giving five pages. The GoTo calls for pages 2 to 5 below need
            // all five to exist, so the number of passes and the number of copies must match.
            wordApp.Application.Selection.TypeParagraph();                      //在所在光标处插入一回车符
            wordApp.Application.Selection.Collapse(ref collapseEnd);                    //确定光标新位置是在回车符后
            wordApp.Application.Selection.InsertBreak(ref pageBreak);                 //插入分页符
            wordApp.Application.Selection.SetRange(0, 0);                        //将光标移动到文档开始处
            

            // myTB is reused for every content box. myTB1 is used only for the small caption under
            // each page's border that names the copy.
            Microsoft.Office.Interop.Word .Shape myTB,myTB1 ;
            // Every box uses horizontal text. The value is set once here and reassigned to the
            // same value before each later page.
            Microsoft.Office.Core.MsoTextOrientation newOrientation = new MsoTextOrientation();
            newOrientation = MsoTextOrientation.msoTextOrientationHorizontal; //横排               

            //--边框
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 160, 100, 220, 620, ref Nothing);
            // Places the box behind the document text without text wrapping, so the boxes do not
            // push the paragraph marks and page breaks around. The same call follows every
            // AddTextbox below.
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            // Selecting the shape moves Word's selection onto it. Each later page starts with a
            // GoTo that moves the selection again before any box for that page is added.
            myTB.Select(ref Nothing);
            //设置为实线边框
            myTB.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            // This first box on each page holds no text and is the only one that keeps a visible
            // outline, so it draws the page border. Every later box hides its line.
            myTB.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //--填充主题
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 180, 120, 190, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Heading of the issuing office in bold 14 point, centered in a box from 180 to 370,
            // which is narrower than the border.
            myTB.TextFrame.TextRange.Text = "示例县人民检察院";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            // Bold takes an int here, so 1 switches it on for the whole text range.
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves only the text, so each box reads as plain printed text
            // inside the border.
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 180, 150, 190, 70, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // The \n splits the title into two lines inside this 70-point-tall box, which runs
            // from 150 to 220, just above the stub marker at 230.
            myTB.TextFrame.TextRange.Text = "移送扣押、冻结物品、\n文 件 决 定 书";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //--“存根”
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 180, 230, 190, 20, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（存 根）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //--分割符
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 165, 255, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // A run of hyphens centered across 165 to 365 separates the title block from the
            // fields below.
            myTB.TextFrame.TextRange.Text = "--------------------------------------";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            
            //--填充编号
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 180, 275, 190, 20, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Right alignment makes the document number end at the box's right edge of 370, under
            // the separator.
            myTB.TextFrame.TextRange.Text = DocumentNumber;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                      

            // From here the stub is a two-column form, with labels starting at 170 and values
            // starting between 215 and 235. Most labels share their value's top, except the
            // suspect-details label, whose value sits one row below it.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170, 310, 50, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "案由";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The case-cause box grows by 33 points for each row that pubfun.CountChunks counts at
            // width 11, the same width given to pubfun.underline on the next line. Keep the two
            // widths equal so the height and the text agree. For example, a count of 2 gives a
            // 66-point box from 310 to 376.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 215,310, 160,33*pubfun.CountChunks(yskywjjdscg[0],11), ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdscg[0],11);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            // The underline covers the whole text range of the box, so everything pubfun.underline
            // returned is underlined. Value boxes use 13 point against 14 for labels.
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Each row below the case-cause value moves down by 33 × (count − 1). With one row the
            // offset is 0 and this label sits at 340. With a count of 3 it moves to 340 + 66 =
            // 406.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170, 340+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1),180, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The suspect-details value starts one row below its label, at 370 plus the case-cause
            // offset. It is 200 wide, with a height of 33 per row counted at width 14, which
            // matches the width passed to pubfun.underline.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170, 370 + 33 * (pubfun.CountChunks(yskywjjdscg[0], 11) - 1), 200, 33 * pubfun.CountChunks(yskywjjdscg[1], 14), ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdscg[1],14);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Offsets add up, so this row adds the extra rows of the suspect-details value to
            // those of the case cause. With counts of 2 and 3, the receiving-unit row sits at 400
            // + 33 + 66 = 499.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170,400+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1), 80, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "受理单位";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Receiving-unit value, 135 wide and counted at width 9. Its extra rows enter the
            // offset of every row from the approver label down.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 235, 400+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1), 135, 33 * pubfun.CountChunks(yskywjjdscg[2], 9), ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdscg[2],9);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here all label and value rows carry the same three-part offset, one term for
            // each counted value above. A new counted field inserted above must add its own term
            // to each of these tops.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170,430+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 80, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "批准人";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            // Single-line value boxes with a fixed 30-point height. Approver, handler and issuer
            // use width 10 and the issue date uses 11, and none of them is counted, so a longer
            // value never moves a row.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 430+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 140, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(approver,10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Handler row, 30 points below the approver row. The next stub rows follow at 490 and
            // 520 plus the same offset.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170,460+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 80, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "承办人";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 460+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 140, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(handler,10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Issuer row. Its value comes from the issuer field, not from either split array.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170,490+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 80, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "填发人";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 490+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 140, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(issuer,10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Last stub row, at 520 plus the offset. With every counted value on one row it ends
            // at 550, inside the border's bottom at 720. Six or more extra rows in total (520 +
            // 198 + 30 = 748) put it below the border.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 170,520+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 100, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "填发时间";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 235, 520+33*(pubfun.CountChunks(yskywjjdscg[0],11)-1)+33*(pubfun.CountChunks(yskywjjdscg[1], 14)-1)+33*(pubfun.CountChunks(yskywjjdscg[2], 9)-1), 135, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // The date is passed to pubfun.underline as given, and it is not parsed or formatted
            // here.
            myTB.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Caption at 725, just under the border's bottom edge at 720. Each page ends with such
            // a caption naming its copy.
            myTB1 = wordDoc.Shapes.AddTextbox(newOrientation, 230, 725, 100, 20, ref Nothing);
            myTB1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB1.Select(ref Nothing);
            myTB1.TextFrame.TextRange.Text = "第一联统一保存";
            myTB1.TextFrame.TextRange.Font.Name = "宋体";
            myTB1.TextFrame.TextRange.Font.Size = 11;
            myTB1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //*******************************************第二联副卷***************************************************************
            pubfun.CurrentProgressForm.ProgressValue = 20;

            // Moves the selection to the start of page 2, so the boxes that follow are added while
            // the selection sits on that page. The GoTo arguments are objects because the method
            // takes each one by ref.
            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // Absolute page number, which changes together with name for each later copy (3, 4 and
            // 5).
            object count = 2;
            object name = 2;
            // GoTo moves the selection itself, and only the Start of the range it returns is kept.
            object pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            newOrientation = MsoTextOrientation.msoTextOrientationHorizontal; //横排               

            // The border on pages two to five is wider than the stub's, spanning 100 to 500, and
            // the content boxes span 110 to 490 inside it. Pages three to five reuse these
            // coordinates.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 100, 100, 400, 620, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            //设置为实线边框
            myTB.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myTB.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //--填写标题
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 120, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "示例县人民检察院";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 155, 380, 40, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "移送扣押、冻结物品、文件决定书";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 24;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Subtitle marking this page as a copy. Page three repeats it, page four leaves it
            // out, and page five uses a receipt subtitle instead.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 200, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（副  本）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Separator made of em dashes in 18 point, across the 380-point content width.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 235, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "————————————————————————";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 265, 380, 25, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = DocumentNumber;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here each sentence of the decision is built from fixed-text boxes and
            // underlined value boxes placed side by side at fixed offsets. The value boxes have
            // fixed sizes and are not counted, so a long value does not move the text after it.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 320, 150, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Addressee from field 0, underlined at width 10 in a box that spans 110 to 260. The
            // colon box at 255 overlaps its last 5 points.
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[0],10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 255, 320, 30, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "：";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed opening of the sentence that cites an article of the Criminal Procedure Law of
            // the People's Republic of China. The article-number box at 385 continues it on the
            // same line.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 350, 280, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 385, 350, 105, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Article number from field 1 at width 7, in a box from 385 to 490 at the right edge
            // of the content area.
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[1],7);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Second line of the sentence, stating the transfer to "you". The recipient from field
            // 2 follows on the next line.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 380, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "条的规定，本院决定将扣押、冻结的有关物品、文件移送你";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Recipient from field 2 at width 8, in a box from 110 to 230. The full-stop box at
            // 225 overlaps its last 5 points.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 410, 120, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[2],8);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 410, 20, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "。";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The date is plain concatenation of fields 3, 4 and 5 with the year, month and day
            // characters, without underline. An empty or null field leaves just its character.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 550, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = yskywjjdszw[3]+"年"+yskywjjdszw[4]+"月"+yskywjjdszw[5]+"日" ;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Seal placeholder centered under the date, 30 points lower.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 580, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（院印）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Fixed note naming the attached list of items. This method draws only the note, not
            // the list.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 680, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "附：移送扣押、冻结物品、文件清单";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Caption for copy two, centered across 220 to 370. Pages three to five use the same
            // caption position.
            myTB1 = wordDoc.Shapes.AddTextbox(newOrientation, 220, 725, 150, 20, ref Nothing);
            myTB1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB1.Select(ref Nothing);
            myTB1.TextFrame.TextRange.Text = "第二联附卷";
            myTB1.TextFrame.TextRange.Font.Name = "宋体";
            myTB1.TextFrame.TextRange.Font.Size = 11;
            myTB1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //*************************************第三联送达持有人****************************************************************
            pubfun.CurrentProgressForm.ProgressValue = 40;

            // Same navigation as for page 2, now to page 3. what and which are reassigned with
            // unchanged values.
            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            // Page three repeats page two box for box, differing only in its caption.
            count = 3;
            name = 3;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            newOrientation = MsoTextOrientation.msoTextOrientationHorizontal; //横排               

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 100, 100, 400, 620, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            //设置为实线边框
            myTB.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myTB.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //--填写标题
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 120, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "示例县人民检察院";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 155, 380, 40, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "移送扣押、冻结物品、文件决定书";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 24;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 200, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（副  本）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 235, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "————————————————————————";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 265, 380, 25, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = DocumentNumber;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 320, 150, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Same field index and width as on page two, so both copies show identical decision
            // text.
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[0],10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 255, 320, 30, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "：";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 350, 280, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 385, 350, 105, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[1],7);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 380, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "条的规定，本院决定将扣押、冻结的有关物品、文件移送你";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 410, 120, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[2],8);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 410, 20, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "。";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 550, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = yskywjjdszw[3] + "年" + yskywjjdszw[4] + "月" + yskywjjdszw[5] + "日";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 580, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（院印）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 680, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "附：移送扣押、冻结物品、文件清单";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB1 = wordDoc.Shapes.AddTextbox(newOrientation, 220, 725, 150, 20, ref Nothing);
            myTB1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB1.Select(ref Nothing);
            // This caption is the only difference between page three and page two.
            myTB1.TextFrame.TextRange.Text = "第三联送达原持有人";
            myTB1.TextFrame.TextRange.Font.Name = "宋体";
            myTB1.TextFrame.TextRange.Font.Size = 11;
            myTB1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //*******************************************第四联送达受理单位************************************************
            pubfun.CurrentProgressForm.ProgressValue = 60;

            // Navigation to page 4, following the same pattern with count and name set to 4.
            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 4;
            name = 4;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            newOrientation = MsoTextOrientation.msoTextOrientationHorizontal; //横排               

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 100, 100, 400, 620, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            //设置为实线边框
            myTB.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myTB.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //--填写标题
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 120, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "示例县人民检察院";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 155, 380, 40, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "移送扣押、冻结物品、文件决定书";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 24;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Without the copy subtitle, the separator moves up to 200. The number, addressee and
            // sentence rows sit 30 points higher than on pages two and three, while the date, seal
            // and attachment lines stay at 550, 580 and 680.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 200, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "————————————————————————";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 235, 380, 25, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = DocumentNumber;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 290, 150, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[0], 10);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 255, 290, 30, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "：";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 320, 280, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "   根据《中华人民共和国刑事诉讼法》第";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 385, 320, 105, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[1], 7);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 350, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "条的规定，本院决定将扣押、冻结的有关物品、文件移送你";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 380, 120, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = pubfun.underline(yskywjjdszw[2],8);
            //把实际文字后面的空格标上下划线
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 13;
            myTB.TextFrame.TextRange.Underline = Word.WdUnderline.wdUnderlineSingle;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 225, 380, 20, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "。";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 550, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Same date concatenation as the other copies, so all three copies carry the date from
            // fields 3 to 5.
            myTB.TextFrame.TextRange.Text = yskywjjdszw[3] + "年" + yskywjjdszw[4] + "月" + yskywjjdszw[5] + "日";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 580, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（院印）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 680, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "附：移送扣押、冻结物品、文件清单";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Caption for copy four, at the shared caption position.
            myTB1 = wordDoc.Shapes.AddTextbox(newOrientation, 220, 725, 150, 20, ref Nothing);
            myTB1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB1.Select(ref Nothing);
            myTB1.TextFrame.TextRange.Text = "第四联送达受理单位";
            myTB1.TextFrame.TextRange.Font.Name = "宋体";
            myTB1.TextFrame.TextRange.Font.Size = 11;
            myTB1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //*******************************************第五联：退回后附卷*****************************************
            pubfun.CurrentProgressForm.ProgressValue = 80;

            // Navigation to page 5, the last of the four moves.
            what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToPage;
            which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToAbsolute;
            count = 5;
            name = 5;
            pageStart = wordApp.Application.Selection.GoTo(ref what, ref which, ref count, ref name).Start;
            wordApp.Application.ActiveDocument.Range(ref pageStart, ref pageStart);

            newOrientation = MsoTextOrientation.msoTextOrientationHorizontal; //横排               

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 100, 100, 400, 620, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            //设置为实线边框
            myTB.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            myTB.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;

            //--填写标题
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 120, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "示例县人民检察院";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 155, 380, 40, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "移送扣押、冻结物品、文件决定书";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 24;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // A receipt subtitle replaces the copy subtitle. The title block otherwise matches
            // page two's.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 200, 380, 35, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "（回  执）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.Font.Bold = 1;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 235, 380, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "————————————————————————";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 18;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 265, 380, 25, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = DocumentNumber;
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 12;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The receipt body is one 150-point-tall box with three paragraphs split by \n, using
            // underscore runs as blanks to fill in by hand. No input field is used on this page.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 110, 320, 380, 150, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = "_____________人民检察院：\n   你院_____年___月___日以______________号移送扣押、冻结物品、文件决定书移送的有关物品、文件及清单收悉。\n   此复。";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Blank date with spaces left for the year, month and day, at the copies' date
            // position of 550.
            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 550, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            myTB.TextFrame.TextRange.Text = " 年     月     日";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            myTB = wordDoc.Shapes.AddTextbox(newOrientation, 280, 580, 200, 30, ref Nothing);
            myTB.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB.Select(ref Nothing);
            // Seal placeholder for the receiving party, at the copies' seal position of 580.
            myTB.TextFrame.TextRange.Text = "（公章）";
            myTB.TextFrame.TextRange.Font.Name = "宋体";
            myTB.TextFrame.TextRange.Font.Size = 14;
            myTB.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Caption for copy five, at the same position as the others.
            myTB1 = wordDoc.Shapes.AddTextbox(newOrientation, 220, 725, 150, 20, ref Nothing);
            myTB1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);     //页面向后
            myTB1.Select(ref Nothing);
            myTB1.TextFrame.TextRange.Text = "第五联退回后附卷";
            myTB1.TextFrame.TextRange.Font.Name = "宋体";
            myTB1.TextFrame.TextRange.Font.Size = 11;
            myTB1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTB1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Set after the last box, so the value reaches 100 just before the progress thread is
            // aborted.
            pubfun.CurrentProgressForm.ProgressValue = 100;

            }
            finally
            {
                // Ends the progress thread whether or not the try block completed. The document
                // stays open in Word either way, ready for printfile, savetofile or quit.
                t.Abort();
            }
            // Reached only when the try block finished without an exception, and it blocks this
            // thread until the user closes the box.
            MessageBox.Show("文书已生成");




        }

        /// <summary>
        /// Prints the active document of the hidden Word instance. Call it after liantoword and
        /// before savetofile or quit, since both of those close the document and quit Word.
        /// </summary>
        public void printfile()
        {
            // With background false, PrintOut returns only after Word has finished handling the
            // print job, so a savetofile or quit that follows does not close Word mid-print.
            object background = false;
            // Every other argument is missing, so Word uses its defaults for range, copies and the
            // other print options on its current printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Writes the document to the path captured by liantoword, then closes it and quits Word.
        /// No method should be called on this object afterwards.
        /// </summary>
        public void savetofile()
        {

            // An existing file at the path is deleted first, so SaveAs writes a new file there.
            // File.Exists resolves a relative path such as the default "test" against this
            // process's current directory.
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);
            // With the format argument missing, Word saves in its default format for the document.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The document was just saved, so Close receives the missing SaveChanges argument with
            // no pending edits.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            // Ends the Word process that the constructor started. wordApp and wordDoc are not
            // reset, so they refer to a closed session from here on.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }



        /// <summary>
        /// Closes and quits without calling SaveAs. The unsaved document is discarded without
        /// any prompt.
        /// </summary>
        public void quit()
        {
            // Boxed as an object because both Close and Quit take it by ref.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            // Quit also receives wdDoNotSaveChanges, so any other document open in this Word
            // instance is discarded as well without a prompt.
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }



        #endregion

    }
}
