/*
 * Builds a three-part engagement letter as floating text boxes in a hidden Word document through
 * Office interop, then prints it, saves it or throws it away. The constructor starts Word and adds
 * one blank document, which the instance keeps for its whole life. A caller fills the public text
 * fields and the filename, then calls liantoword. That method splits the two content strings into
 * field arrays, inserts page breaks, and places a stub part on the first page and two full letter
 * parts on the pages reached by GoTo. Afterwards printfile may run, and then savetofile or quit
 * closes the document and ends Word, after which the instance cannot be used again.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    /// <summary>
    /// One instance drives one Word process and one document. Every method works on the wordApp and
    /// wordDoc made in the constructor, and both savetofile and quit call Quit on that process, so
    /// a new letter needs a new instance.
    /// </summary>
    public class AppraiserLetterWriter
    {
        //文件名
        private string FileName;

        /// <summary>
        /// Kept as object because SaveAs takes its file name by ref object. liantoword copies
        /// filename into it, so savetofile saves under the name that was current when liantoword
        /// ran, not the name current at save time.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Word process started in the constructor; it stays hidden and keeps running until
        /// savetofile or quit calls Quit on it.
        /// </summary>
        private Word.ApplicationClass wordApp;
        /// <summary>
        /// The single document that liantoword fills; every text box goes into its Shapes
        /// collection, and savetofile writes it out.
        /// </summary>
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;

        /// <summary>
        /// Boxed GoTo item for the page jumps, since Word's GoTo takes each of its arguments by ref
        /// object.
        /// </summary>
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref wherever a Word method has optional arguments,
        /// so Word treats those arguments as left out and applies its own defaults.
        /// </summary>
        private object Nothing;

        //案件信息
        private string[] pqshcg;
        /// <summary>
        /// Both field arrays are replaced by the split results in liantoword: the stub reads pqshcg
        /// at indexes 0 to 5, and the two letter parts read pqshzw at indexes 0 to 13.
        /// </summary>
        private string[] pqshzw;

        //审批表信息

        public string CaseContent;
        /// <summary>
        /// Like CaseContent, this is read only when liantoword runs. Its split fields fill the body
        /// of parts two and three, and both parts use the same indexes in the same order.
        /// </summary>
        public string BodyContent;
        /// <summary>
        /// Approver, Handler and Issuer appear only on the stub. Each is placed in a 140-point box,
        /// with 10 passed to underline as its width.
        /// </summary>
        public string Approver;//批准人
        public string Handler;//承办人
        /// <summary>
        /// Printed only on the stub, in a 135-point box with width 11; the two letter parts build
        /// their own date from body fields 11 to 13 instead.
        /// </summary>
        public string IssueDate; //填发时间
        public string Issuer; //填发人
        /// <summary>
        /// The only field printed on all three parts, right-aligned under each heading.
        /// </summary>
        public string DocNumber;//文号
        /// <summary>
        /// Starts a hidden Word instance and adds the blank document at once, so from here on every
        /// instance owns a running Word process until savetofile or quit ends it.
        /// </summary>
        public AppraiserLetterWriter()
        {
            // Set first because Documents.Add below passes it by ref for all four of its optional
            // arguments, so the new document is created from Word's default template.
            Nothing = System.Reflection.Missing.Value;
            //初始化Word应用。
            wordApp = new Word.ApplicationClass();
            //设置Word不可见
            wordApp.Visible = false;
            //创建一个Document对象，首先insert一个文档对象
            wordDoc = wordApp.Documents.Add
                (ref Nothing, ref Nothing, ref Nothing, ref Nothing);//增加一个Word文档
            // Sets the default save name through the property; it stays "test" unless the caller
            // assigns filename before calling liantoword.
            filename = "test";
            // Placeholder arrays, so the fields are not null before liantoword replaces them with
            // the split results.
            pqshcg = new string[11];
            pqshzw = new string[18];
            // The signer and date fields start as empty strings rather than null, so each stub
            // value box receives a string even if the caller sets none of them.
            Approver = "";
            Handler = "";
            Issuer = "";
            IssueDate = "";
            DocNumber = "";
        }

        /// <summary>
        /// Plain pass-through to FileName. Setting it after liantoword has run does not change
        /// where savetofile writes, because the name was already copied into strFileName.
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
        /// 文件整体生成
        /// </summary>
        public  void liantoword()
        {
            //写文件格式按照A4纸进行,三联文件
            //生成一个Word文档
            strFileName = filename;
            //生成一个进度条
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check that throws when a control is touched from a
            // thread other than the one that created it. The progress form is created here, handed
            // to pubfun.showjinchengforprint on another thread, and its ProgressValue is set from
            // this thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread so that it keeps going while this thread
            // is blocked in the long series of interop calls below.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            // Started before the try block, so the finally block ends this thread even when
            // splitting or any Word call throws.
            t.Start();
            try
            {
            //分解字符串处理
            pqshcg = pubfun.SplitPipeFields(CaseContent);//案件分解
            pqshzw = pubfun.SplitPipeFields(BodyContent);//正文分解
            // Progress steps are 5, 20, 40, 60, 80 and 100 as the sections are built; they count
            // sections finished, not time spent.
            pubfun.CurrentProgressForm.ProgressValue=5;

            //起草文件
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            // Both side margins are 2 cm; CentimetersToPoints converts that to about 56.7 points,
            // the unit that PageSetup works in.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Single.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Paper size and orientation are set before any box is added, because every box
            // position below is a fixed point offset that assumes a portrait A4 page of about 595
            // by 842 points.
            wordApp.Selection.PageSetup.PaperSize =
               Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation =
                Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            // Boxed because InsertBreak and Collapse take their arguments by ref object.
            object pageBreak = Word.WdBreakType.wdPageBreak;
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            // Each TypeParagraph plus InsertBreak pair adds one more page ahead of the existing
            // text. The later GoTo calls go to these pages, so removing a pair leaves the
            // GoTo with no page to reach.
            wordApp.Application.Selection.TypeParagraph();
            // Collapsing to the end puts the insertion point after the paragraph just typed, so
            // the page break follows that paragraph instead of replacing a selection.
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // Moves back to character 0, the very start of the document, so the second paragraph
            // and break are inserted ahead of the first pair; after the second pair the blank
            // document has three pages.
            wordApp.Application.Selection.SetRange(0, 0);
            wordApp.Application.Selection.TypeParagraph();
            wordApp.Application.Selection.Collapse(ref collapseEnd);
            wordApp.Application.Selection.InsertBreak(ref pageBreak);
            // The selection is left at character 0 again, so the stub boxes added next are placed
            // while the selection is on the first page.
            wordApp.Application.Selection.SetRange(0, 0);

            //添加存根
            Word.Shape tx, tx1;
            // tw is shared by every box in the method, so all text runs horizontally.
            Microsoft.Office.Core.MsoTextOrientation tw;
            tw = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //添加存根外框
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("160"), Single.Parse("100"),
                                        Single.Parse("220"), Single.Parse("620"), ref Nothing);
            // Outer stub frame, spanning x 160 to 380 and y 100 to 720 (100 + 620). Sending it
            // behind text keeps the page-break paragraphs from flowing around it, and every other
            // stub box is placed inside it.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // This frame and the two letter-part frames keep a solid single border and hold no
            // text; the boxes inside them hide their borders.
            tx.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            tx.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //添加存根标题
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("180"), Single.Parse("120"),
                                                        Single.Parse("190"), Single.Parse("30"), ref Nothing);
            // Heading and title boxes run from x 180 to 370 inside the frame, and their text is
            // centred within that span.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // The heading text is fixed in code; only DocNumber and the split fields change from
            // one letter to the next.
            tx.TextFrame.TextRange.Text = "示例市司法机关";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.Font.Bold = 1;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the border leaves only the text, so the stub reads as one framed form rather
            // than a grid of boxes.
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("180"), Single.Parse("150"),
                                                        Single.Parse("190"), Single.Parse("35"), ref Nothing);
            // The title stacks just under the heading: the heading's top of 120 plus its height of
            // 30 gives 150, this box's top.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "聘  请  书";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 18;
            tx.TextFrame.TextRange.Font.Bold = 1;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("180"), Single.Parse("185"),
                                                        Single.Parse("190"), Single.Parse("20"), ref Nothing);
            // Stacks again: 150 plus the title's height of 35 gives 185 for the stub marker.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "（存 根）";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 12;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("165"), Single.Parse("210"),
                                                                      Single.Parse("200"), Single.Parse("20"), ref Nothing);
            // A rule made of hyphens, placed in a 200-wide box at x 165 (the widest box inside the
            // stub), between the heading block and the fields.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "--------------------------------------";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 12;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("180"), Single.Parse("230"),
                                                        Single.Parse("190"), Single.Parse("20"), ref Nothing);
            // DocNumber goes right-aligned at y 230, just below the rule. It is not passed through
            // underline, so it is printed exactly as given.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = DocNumber;
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 12;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("280"),
                                                    Single.Parse("50"), Single.Parse("30"), ref Nothing);
            // Fixed label for the case field. The field itself starts at x 215 on the same row at
            // y 280; this is the first row whose contents depend on input length.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "案由";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The field's height is 33 points times CountChunks(pqshcg[0], 11), and the same 11
            // goes to underline below, so the box height follows the text; if CountChunks returns
            // 2, the box is 66 points high.
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("215"), Single.Parse("280"),
                                                   Single.Parse("160"), Single.Parse("33") * pubfun.CountChunks(pqshcg[0], 11), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // Keeping the same width argument here as in the CountChunks calls keeps this box's
            // height and every later row offset consistent with the text actually placed in it.
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[0], 11);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            // Underline is applied to the whole text range of the box, so any characters underline
            // adds are underlined along with the value.
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Each row below the case field moves down 33 points for every chunk beyond the first:
            // the base 310 plus 33 × (count − 1). With a count of 1 the label is at 310; with 3 it
            // is at 376.
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("310") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1),
                                                    Single.Parse("180"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "犯罪嫌疑人基本情况";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // The suspect-details field is 200 wide and uses width 14. Its top is the case-field
            // shift plus a base of 340, and its height is 33 points per chunk of pqshcg[1].
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("340") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1),
                                                                       Single.Parse("200"), Single.Parse("33") * pubfun.CountChunks(pqshcg[1], 14), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[1], 14);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // From here on, rows add a second shift for pqshcg[1]. For example, a case count of 2
            // and a details count of 3 give 370 + 33 + 66 = 469.
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("370") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1),
                                         Single.Parse("130"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "鉴定内容、目的";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //需要鉴定项目（每行上限5个字）
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("285"), Single.Parse("370") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1),
                                                  Single.Parse("85"), Single.Parse("30"), ref Nothing);
            // pqshcg[2] shares the label's row at x 285, in an 85-wide box with width 5 and a
            // fixed height of 30, so its length feeds into no later offset.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // A width of 5 in an 85-point box at 13-point type is the narrowest field on the stub;
            // anything that does not fit stays inside this fixed-height box.
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[2], 5);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //需要鉴定项目（每行上限14个字）
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("400") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1),
                                          Single.Parse("200"), Single.Parse("33") * pubfun.CountChunks(pqshcg[3], 14), ref Nothing);
            // pqshcg[3] starts one 30-point row lower, at a base of 400, and grows like the other
            // long fields; its CountChunks value with 14 becomes the third shift from the next row
            // on.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[3], 14);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //发往单位
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("430") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1),
                                     Single.Parse("120"), Single.Parse("30"), ref Nothing);
            // The base of 430 now carries three shifts: pqshcg[0] with 11, pqshcg[1] with 14 and
            // pqshcg[3] with 14.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "发往单位及鉴定人";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //发往单位（每行上限5个字）
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("285"), Single.Parse("430") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1),
                                   Single.Parse("85"), Single.Parse("30"), ref Nothing);
            // pqshcg[4] mirrors pqshcg[2]: the same x of 285, box width 85, width argument 5 and
            // fixed height, on the label's row.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[4], 5);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //发往单位及鉴定人（每行上限14个字）
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("460") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1),
                                              Single.Parse("200"), Single.Parse("33") * pubfun.CountChunks(pqshcg[5], 14), ref Nothing);
            // pqshcg[5] is the last field that grows. Its count, again with width 14, is the
            // fourth shift that every signature row adds.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(pqshcg[5], 14);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Set once all of the stub's variable-height rows are in place; the signature rows
            // below all use the same four-term offset.
            pubfun.CurrentProgressForm.ProgressValue = 20;   //进度条
            //批准意见签字
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("490") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                    Single.Parse("75"), Single.Parse("30"), ref Nothing);
            // Signature rows are 30 points apart at bases 490, 520, 550 and 580, each plus the
            // four shifts; when every count is 1 they land exactly on those values.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "批准人";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("225"), Single.Parse("490") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                    + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                                   Single.Parse("140"), Single.Parse("30"), ref Nothing);
            // The approver value box starts at x 225, just right of the 75-wide label that begins
            // at 170, and is 140 wide with width 10 passed to underline.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(Approver, 10);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //承办人签字
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("520") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                     Single.Parse("75"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "承办人";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("225"), Single.Parse("520") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                     + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                                Single.Parse("140"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // Handler uses the same box geometry and width as Approver, one row (30 points) lower.
            tx.TextFrame.TextRange.Text = pubfun.underline(Handler, 10);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //填发人签字
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("550") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                                    + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                     Single.Parse("75"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "填发人";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("225"), Single.Parse("550") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                                  + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                                Single.Parse("140"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // Issuer again uses the approver geometry, at base 550.
            tx.TextFrame.TextRange.Text = pubfun.underline(Issuer, 10);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //填发时间
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("580") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                                  + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                     Single.Parse("80"), Single.Parse("30"), ref Nothing);
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "填发时间";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 14;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("235"), Single.Parse("580") + Single.Parse("33") * (pubfun.CountChunks(pqshcg[0], 11) - 1)
                                                  + Single.Parse("33") * (pubfun.CountChunks(pqshcg[1], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[3], 14) - 1) + Single.Parse("33") * (pubfun.CountChunks(pqshcg[5], 14) - 1),
                                                Single.Parse("135"), Single.Parse("30"), ref Nothing);
            // The date label is 80 wide instead of 75, so its value box starts at 235 and is 135
            // wide, with width 11 passed to underline.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = pubfun.underline(IssueDate, 11);
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 13;
            tx.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //第一联存底
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("230"), Single.Parse("725"),
                                                    Single.Parse("100"), Single.Parse("20"), ref Nothing);
            // The part label sits at a fixed y of 725, below the frame's bottom edge at 720, and
            // does not move with the field shifts.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            // Each part carries its own footer label, so the three printed pages can be told apart
            // once separated.
            tx.TextFrame.TextRange.Text = "第一联统一保存";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 11;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //写下一联文件
            pubfun.CurrentProgressForm.ProgressValue = 40;   //进度条
            //定位页
            location = Word.WdGoToItem.wdGoToPage;
            // GoTo with wdGoToAbsolute goes to the page numbered by count. The 2 here and 3 for
            // the next part select the page for that part.
            object direct = Word.WdGoToDirection.wdGoToAbsolute;
            object count = 2;
            object name = 2;
            // Start of the range that GoTo returns is the character position where the page
            // begins; it is passed to Range as both start and end, which describes an empty range
            // at that point.
            object pagelocation =
                wordApp.Application.Selection.GoTo(ref location, ref direct,
                                  ref count, ref name).Start;
           ((Word._Document)
                wordApp.Application.ActiveDocument).Range(ref pagelocation, ref pagelocation);
            tw = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("100"), Single.Parse("100"),
                                        Single.Parse("400"), Single.Parse("620"), ref Nothing);
            // The second part's frame spans x 100 to 500 and y 100 to 720: the same height as the
            // stub frame but 400 wide. Its inner boxes run from 110 to 490.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            tx1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //添加标题
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("120"),
                                                        Single.Parse("380"), Single.Parse("35"), ref Nothing);
            // The heading here is 18 points, larger than the stub's 14, and its box spans the full
            // inner width of 380.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "示例市司法机关";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 18;
            tx1.TextFrame.TextRange.Font.Bold = 1;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("155"),
                                                        Single.Parse("380"), Single.Parse("40"), ref Nothing);
            // The 24-point title needs a 40-point box; the next box starts at 200, 5 points below
            // this one's bottom edge at 195.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "聘   请   书";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 24;
            tx1.TextFrame.TextRange.Font.Bold = 1;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("200"),
                                                        Single.Parse("380"), Single.Parse("35"), ref Nothing);
            // The copy marker appears only in this part. The third part leaves it out, which is
            // why every row there sits 30 points higher.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "（副  本）";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 18;
            tx1.TextFrame.TextRange.Font.Bold = 1;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("235"),
                                                        Single.Parse("380"), Single.Parse("30"), ref Nothing);
            // A rule of full-width dashes at 18 points fills the 380-wide box under the marker.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "————————————————————————";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 18;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("265"),
                                                        Single.Parse("380"), Single.Parse("25"), ref Nothing);
            // DocNumber is right-aligned as on the stub, here at y 265 under the rule.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = DocNumber;
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 12;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("320"),
                                        Single.Parse("140"), Single.Parse("30"), ref Nothing);
            // Addressee row: pqshzw[0] with width 8, followed by a full-width colon. The colon is
            // added after underline returns, but it still falls inside the underlined range.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[0],8) + "：";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("350"),
                                        Single.Parse("110"), Single.Parse("30"), ref Nothing);
            // The body is assembled from fixed phrase boxes and field boxes placed side by side on
            // 30-point rows. Their x values are kept in step by hand, since no box measures its
            // neighbour.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "   本院承办的";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("215"), Single.Parse("350"),
                                        Single.Parse("275"), Single.Parse("30"), ref Nothing);
            // pqshzw[1] fills the rest of the row: 215 + 275 = 490, the inner right edge.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[1],20);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("380"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // pqshzw[2] gets width 1 and a 30-wide box at the start of the next row; the phrase
            // after it starts at x 135.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[2], 1);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("135"), Single.Parse("380"),
                                        Single.Parse("110"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // Fixed joining phrase between the two field boxes on this row.
            tx1.TextFrame.TextRange.Text = "一案，需要进行";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("240"), Single.Parse("380"),
                                        Single.Parse("250"), Single.Parse("30"), ref Nothing);
            // pqshzw[3] ends the row at 240 + 250 = 490, with width 18.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[3], 18);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Set halfway through the second part.
            pubfun.CurrentProgressForm.ProgressValue = 60;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("410"),
                                                    Single.Parse("65"), Single.Parse("30"), ref Nothing);
            // pqshzw[4] opens the row with width 2 in a 65-wide box; the phrase that follows
            // starts at x 170.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[4], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("410"),
                                                    Single.Parse("320"), Single.Parse("30"), ref Nothing);
            // This sentence continues in the box at y 440, and a number in it is split across the
            // two boxes, so the two texts have to be edited together to keep the wording whole.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "鉴定。根《中华人民共和国刑事诉讼法》第一百一 ";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("440"),
                                        Single.Parse("380"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The second half of the sentence fills the full inner width and leads into the
            // free-text rows below.
            tx1.TextFrame.TextRange.Text = "十九条的规定，特聘请你为本案鉴定人，请鉴定下列内容：";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("470"),
                                                                    Single.Parse("380"), Single.Parse("30"), ref Nothing);
            // The rows for pqshzw[5] and pqshzw[6] are full width: 380 wide, with width 28.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[5], 28);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("500"),
                                                                   Single.Parse("380"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[6], 28);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("530"),
                                                                    Single.Parse("365"), Single.Parse("30"), ref Nothing);
            // pqshzw[7] gets 365 points and width 27, which leaves room for the full-stop box at x
            // 470 on the same row.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[7], 27);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("470"), Single.Parse("530"),
                                        Single.Parse("20"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The full stop sits in its own 20-wide box, so it stays at the row end however long
            // pqshzw[7] is.
            tx1.TextFrame.TextRange.Text = "。";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("560"),
                                                    Single.Parse("45"), Single.Parse("30"), ref Nothing);
            // Deadline row, left to right: a fixed phrase, the year field pqshzw[8] (width 4), the
            // year character, the month field pqshzw[9] (width 2), the month character, the day
            // field pqshzw[10] (width 2), then the closing phrase from x 290. Each box starts
            // where the previous one ends, so the row reads as one sentence.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "请于";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("150"), Single.Parse("560"),
                                        Single.Parse("45"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The year field is 45 wide with width 4; the month and day fields are 30 wide with
            // width 2.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[8], 4);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("190"), Single.Parse("560"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "年";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("215"), Single.Parse("560"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[9], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("240"), Single.Parse("560"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "月";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("265"), Single.Parse("560"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[10], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("290"), Single.Parse("560"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            // The phrase is cut off at the row's right side and continues in the next box at y
            // 590, which ends the sentence.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "日前将书面的鉴定结果送交我";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("590"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "院。";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("260"), Single.Parse("630"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            // The signing date joins pqshzw[11], [12] and [13] with the year, month and day
            // characters, is not underlined, and is centred in a 200-wide box starting at x 260;
            // empty fields leave only those characters.
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text =pqshzw[11]+ "年"+pqshzw[12]+ "月"+pqshzw[13] + "日";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //第二联
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("250"), Single.Parse("725"),
                                                    Single.Parse("100"), Single.Parse("20"), ref Nothing);
            // The part label is at the same fixed y of 725 as the stub's; x 250 with width 100
            // puts its centre at 300, the centre of this part's frame.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "第二联附卷";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 11;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            //定位页

            location = Word.WdGoToItem.wdGoToPage;
            // The second jump reuses the boxed variables. A page number of 3 reaches one page further
            // on than the first jump.
            direct = Word.WdGoToDirection.wdGoToAbsolute;
            count = 3;
            name = 3;
            pagelocation =
                wordApp.Application.Selection.GoTo(ref location, ref direct,
                                  ref count, ref name).Start;
          ((Word._Document)
                wordApp.Application.ActiveDocument).Range(ref pagelocation, ref pagelocation);
            tw = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The third part redraws the same frame and heading geometry as the second; the copy
            // marker is missing and every later row is 30 points higher.
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("100"), Single.Parse("100"),
                                        Single.Parse("400"), Single.Parse("620"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            tx1.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            //添加标题
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("120"),
                                                        Single.Parse("380"), Single.Parse("35"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // Same heading box and 18-point bold text as the second part.
            tx1.TextFrame.TextRange.Text = "示例市司法机关";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 18;
            tx1.TextFrame.TextRange.Font.Bold = 1;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("155"),
                                                        Single.Parse("380"), Single.Parse("40"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "聘   请   书";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 24;
            tx1.TextFrame.TextRange.Font.Bold = 1;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // The rule takes the copy marker's y of 200, so everything below it moves up 30
            // points: DocNumber from 265 to 235, the addressee from 320 to 290, and so on down to
            // the date at 600 instead of 630.
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("200"),
                                                        Single.Parse("380"), Single.Parse("35"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "————————————————————————";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 18;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("235"),
                                                        Single.Parse("380"), Single.Parse("25"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = DocNumber;
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 12;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Set once the third part's heading block is in place.
            pubfun.CurrentProgressForm.ProgressValue = 80;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("290"),
                                        Single.Parse("140"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // Same addressee text as the second part. Both parts read pqshzw with identical
            // indexes and widths, so a change to one part's field mapping has to be copied to the
            // other.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[0], 8) + "：";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("320"),
                                        Single.Parse("110"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "   本院承办的";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("215"), Single.Parse("320"),
                                        Single.Parse("275"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // pqshzw[1] again runs from x 215 to the inner edge at 490, one row higher than in the
            // second part.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[1], 20);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("350"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // Same width 1 and 30-wide box as the second part, at y 350 instead of 380.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[2], 1);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("135"), Single.Parse("350"),
                                        Single.Parse("110"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "一案，需要进行";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("240"), Single.Parse("350"),
                                        Single.Parse("250"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // pqshzw[3] ends the row at 490 with width 18, as in the second part.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[3], 18);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("380"),
                                                    Single.Parse("65"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // pqshzw[4] opens the row at y 380 with width 2.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[4], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("170"), Single.Parse("380"),
                                                    Single.Parse("320"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // As in the second part, this sentence carries on into the box at y 410.
            tx1.TextFrame.TextRange.Text = "鉴定。根《中华人民共和国刑事诉讼法》第一百一 ";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("410"),
                                        Single.Parse("380"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "十九条的规定，特聘请你为本案鉴定人，请鉴定下列内容：";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("440"),
                                                                    Single.Parse("380"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The full-width free-text rows start at 440 here, against 470 in the second part.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[5], 28);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("470"),
                                                                   Single.Parse("380"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[6], 28);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("500"),
                                                                    Single.Parse("365"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // pqshzw[7] again leaves room for the full stop at x 470, now at y 500.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[7], 27);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("470"), Single.Parse("500"),
                                        Single.Parse("20"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "。";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("530"),
                                                    Single.Parse("45"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "请于";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("150"), Single.Parse("530"),
                                        Single.Parse("45"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The deadline row repeats the second part's x positions and widths at y 530.
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[8], 4);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("190"), Single.Parse("530"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "年";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("215"), Single.Parse("530"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[9], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("240"), Single.Parse("530"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "月";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("265"), Single.Parse("530"),
                                        Single.Parse("30"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = pubfun.underline(pqshzw[10], 2);
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 13;
            tx1.TextFrame.TextRange.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("290"), Single.Parse("530"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The sentence ends in the box at y 560 below.
            tx1.TextFrame.TextRange.Text = "日前将书面的鉴定结果送交我";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("110"), Single.Parse("560"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            tx1.TextFrame.TextRange.Text = "院。";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tx1 = wordDoc.Shapes.AddTextbox(tw, Single.Parse("260"), Single.Parse("600"),
                                        Single.Parse("200"), Single.Parse("30"), ref Nothing);
            tx1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx1.Select(ref Nothing);
            // The same joined date as the second part, here at y 600.
            tx1.TextFrame.TextRange.Text = pqshzw[11] + "年" + pqshzw[12] + "月" + pqshzw[13] + "日";
            tx1.TextFrame.TextRange.Font.Name = "宋体";
            tx1.TextFrame.TextRange.Font.Size = 14;
            tx1.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            //第三联
            tx = wordDoc.Shapes.AddTextbox(tw, Single.Parse("220"), Single.Parse("725"),
                                                    Single.Parse("150"), Single.Parse("20"), ref Nothing);
            // This label box is 150 wide from x 220, wider than the other two part labels, for its
            // longer text at 11 points.
            tx.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            tx.Select(ref Nothing);
            tx.TextFrame.TextRange.Text = "第三联送达鉴定人";
            tx.TextFrame.TextRange.Font.Name = "宋体";
            tx.TextFrame.TextRange.Font.Size = 11;
            tx.TextFrame.TextRange.ParagraphFormat.Alignment =
                Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tx.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            // Reached only when every box has been placed; the finally block then stops the
            // progress thread.
            pubfun.CurrentProgressForm.ProgressValue = 100;   //进度条
            }
            finally
            {
                // Runs on success and on failure, so the progress thread ends either way; any
                // exception from the try block still propagates after this.
                t.Abort();
            }
            // Shown on the calling thread, only when the try block finished without an exception.
            MessageBox.Show("文书已生成");
        }

        /// <summary>
        /// Prints the active document, which is wordDoc, through the Word instance. Call it after
        /// liantoword and before savetofile or quit, since both of those end Word.
        /// </summary>
        public void printfile()
        {
            //打印Word文档
            object background = false;
            // With Background false, PrintOut returns only once Word has finished handling the
            // print job; the other 18 arguments are Missing, so Word's defaults apply to them.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes the document under the name captured in liantoword, then closes it and quits
        /// Word, so nothing else can be done with this instance afterwards.
        /// </summary>
        public void savetofile()
        {
            //将WordDoc文档对象的内容保存为DOC文档
            //删除历史记录
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Any existing file of that name was deleted just before, so SaveAs creates it anew.
            // The remaining arguments are Missing, so Word chooses the format and options.
            wordDoc.SaveAs(ref strFileName, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing, ref Nothing,
                                ref Nothing, ref Nothing);
            //关闭WordDoc文档对象
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);

            //关闭Word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes without saving changes, then ends the Word process. Call it instead of
        /// savetofile when the letter is not kept, so no hidden Word instance is left running.
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges discards the boxes added by liantoword without asking. Close with
            // no argument would prompt to save, and a hidden window would not show that prompt.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            // Quit after Close ends the Word process started in the constructor; wordApp and
            // wordDoc cannot be used after this.
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
