/*
 * Builds a one-page Word approval form for changing a coercive measure in a hidden Word instance:
 * titles, a right-aligned topic line, a 26 by 25 grid merged into labelled cells, and four text
 * boxes below for the handler and signatures. The constructor starts Word and opens a blank
 * document, the caller fills the public strings and filename, then liantoword writes them into the
 * document. After that, printfile can print it, and either savetofile or quit ends the instance by
 * closing the document and quitting Word. While liantoword runs, a second thread is started for
 * the shared progress form, and the build steps report 5 to 100 to it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Threading;
using Word = Microsoft.Office.Interop.Word;

using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;

namespace wordop
{
    /// <summary>
    ///  变更强制措施审批表
    /// </summary>
    public class CoerciveMeasureForm
    {

        //各个变量定义
        private string FileName;
        /// <summary>
        /// Boxed copy of filename taken at the start of liantoword, because SaveAs takes the path
        /// as a by-ref object; savetofile reads it, so liantoword must run before saving.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// One hidden Word process per form object, created in the constructor and left running
        /// until savetofile or quit calls Quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;

        /// <summary>
        /// Holds Missing.Value, passed by ref for every optional COM argument so Word applies its
        /// own default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Form values are copied into the document only when liantoword runs; changing them
        /// afterwards has no effect on the built document.
        /// </summary>
        public string Topic;
        public string CaseCause;
        public string FilingTime;
        public string Suspect;
        public string SuspectGender;
        public string SuspectAge;
        public string SuspectEthnicity;
        public string NativePlace;
        public string EducationLevel;
        public string PoliticalStatus;
        public string WorkUnitAndPost;
        public string CoerciveMeasureTakenWhen;
        public string RevocationReason;
        public string DirectorOpinion;
        public string ProcuratorApproval;
        public string Handler;
        public string Signature1;
        public string Signature2;
        public string Signature3;
               
        /// <summary>
        /// 构造函数
        /// </summary>
        public CoerciveMeasureForm()
        {
            //初始化数据
            Nothing = System.Reflection.Missing.Value;
            // Starts a new Word application here, so each constructed form costs a Word process
            // even if nothing is later built.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            // With all arguments missing, a blank document is added on the default template; it
            // becomes the active document that the Selection and PrintOut calls work on.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default path used when the caller does not assign filename before liantoword.
            filename = "test";
            Topic = "";
            CaseCause = "";
            FilingTime = "";
            Suspect = "";
            SuspectGender = "";
            SuspectAge = "";
            SuspectEthnicity = "";
            NativePlace = "";
            EducationLevel = "";
            PoliticalStatus = "";
            WorkUnitAndPost = "";
            CoerciveMeasureTakenWhen = "";
            RevocationReason = "";
            DirectorOpinion = "";
            ProcuratorApproval = "";
            Handler = "";
            Signature1 = "";
            Signature2 = "";
            Signature3 = "";

        }

        /// <summary>
        /// Plain wrapper over FileName; it is read once at the start of liantoword, so setting it
        /// later does not change where savetofile writes.
        /// </summary>
        public string filename {

            get {
                return FileName;
            }
            set {
                FileName = value;
            }
        }
                
        /// <summary>
        /// 在内存中生成word文件
        /// </summary>
        public void liantoword()
        {
            // Captures the path now, so savetofile uses the name in force when the form was built.
            strFileName = filename;
            // A fresh progress form is published through the shared pubfun slot before the thread
            // that reads it is started.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms cross-thread check process-wide, so setting
            // ProgressValue here, on a form handled by the other thread, does not raise
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread jsThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            jsThread.Start();
            // The build runs inside try so that the finally block stops the progress thread even
            // when a Word call throws.
            try
            {

            //生成word文档
            pubfun.CurrentProgressForm.ProgressValue = 5;

            // CentimetersToPoints converts 2 cm to about 56.7 points, the unit PageSetup margins
            // use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2")); //左边距2
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2")); //右边距2

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;  //设置水平滚动条的位置


            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;  //页面为A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait; //纵向打印

            // Line spacing of 11 points is set on the selection while the document is still empty,
            // so the paragraphs added next start from it.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;  //设置行间距


            // Paragraphs.Add appends a new paragraph at the end of the document; its Range is then
            // overwritten with the title text and formatted.
            Microsoft.Office.Interop.Word.Paragraph mPara = wordDoc.Paragraphs.Add(ref Nothing);

            mPara.Range.Text = "示例机关";              //title

            mPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            mPara.Range.Font.Color = WdColor.wdColorBlack;
            mPara.Range.Font.Name = "宋体";
            mPara.Range.Font.Size = 18;
            mPara.Range.Font.Bold = 1;
            // Only 1 point after the first title, against 6 after the second, keeps the two title
            // lines close together.
            mPara.Format.SpaceAfter = 1;    //以磅为单位设置段后间距

            //============================插入段落
            //将当前段落结束标记移到文档尾后
            mPara.Range.InsertParagraphAfter();

            Microsoft.Office.Interop.Word.Paragraph mPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            mPara1.Range.Text = "变更强制措施审批表";             //title
            mPara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            mPara1.Range.Font.Color = WdColor.wdColorBlack;
            mPara1.Range.Font.Name = "宋体";
            mPara1.Range.Font.Size = 18;
            mPara1.Range.Font.Bold = 1;
            mPara1.Format.SpaceAfter = 6;   //以磅为单位设置段后间距
            //=============================插入段落
            //将当前段落结束标记移到文档尾后
            mPara1.Range.InsertParagraphAfter();

            // Progress values rise in steps of 20 after the 5 at the start: 25, 45, 65, 85, then
            // 100 at the end.
            pubfun.CurrentProgressForm.ProgressValue = 25;

            Microsoft.Office.Interop.Word.Paragraph mPara2 = wordDoc.Paragraphs.Add(ref Nothing);

            mPara2.Range.Text = Topic;
            mPara2.Range.Font.Size = 11;
            mPara2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;//靠右对齐
            mPara2.Range.Font.Bold = 0;
            mPara2.Format.SpaceAfter = 0f;    //以磅为单位设置段后间距
            mPara2.Range.InsertParagraphAfter();

            // The table goes at the last paragraph's range, directly after the topic line; its
            // fine 26 by 25 grid is merged below into cells of varied widths.
            Microsoft.Office.Interop.Word.Table m_table = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 26, 25, ref Nothing, ref Nothing);
            m_table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            m_table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

            // Center alignment is the table-wide default; the large free-text cells are switched
            // back to left and top alignment after they are filled.
            m_table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //设置垂直居中
            m_table.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            //表格高度
            m_table.Range.Cells.Height = 20;

            // After each merge, the cells to its right are renumbered. Row 1 goes 25 to 21, 13, 11
            // and then 4 cells, with spans of 5, 9, 3 and 8 original columns for the case cause
            // and filing time pairs.
            m_table.Cell(1, 1).Merge(m_table.Cell(1, 5));
            m_table.Cell(1, 2).Merge(m_table.Cell(1, 10));
            m_table.Cell(1, 3).Merge(m_table.Cell(1, 5));
            m_table.Cell(1, 4).Merge(m_table.Cell(1, 11));
            m_table.Cell(1, 1).Range.Text = "案 由";
            m_table.Cell(1, 2).Range.Text = CaseCause;
            m_table.Cell(1, 3).Range.Text = "立案时间";
            m_table.Cell(1, 4).Range.Text = FilingTime;

            pubfun.CurrentProgressForm.ProgressValue = 45;
            // The same renumbering leaves row 2 with 8 cells spanning 5, 3, 2, 3, 2, 4, 2 and 4
            // columns, four label and value pairs adding up to 25.
            m_table.Cell(2, 1).Merge(m_table.Cell(2, 5));
            m_table.Cell(2, 2).Merge(m_table.Cell(2, 4));
            m_table.Cell(2, 3).Merge(m_table.Cell(2, 4));
            m_table.Cell(2, 4).Merge(m_table.Cell(2, 6));
            m_table.Cell(2, 5).Merge(m_table.Cell(2, 6));
            m_table.Cell(2, 6).Merge(m_table.Cell(2, 9));            
            m_table.Cell(2, 7).Merge(m_table.Cell(2, 8));
            m_table.Cell(2, 8).Merge(m_table.Cell(2, 11));
            m_table.Cell(2, 1).Range.Text = "犯罪嫌疑人";
            m_table.Cell(2, 2).Range.Text = Suspect;
            m_table.Cell(2, 3).Range.Text = "性别";
            m_table.Cell(2, 4).Range.Text = SuspectGender;
            m_table.Cell(2, 5).Range.Text = "年龄";
            m_table.Cell(2, 6).Range.Text = SuspectAge;
            m_table.Cell(2, 7).Range.Text = "民族";
            m_table.Cell(2, 8).Range.Text = SuspectEthnicity;

            // These merges join rectangles across two rows, and every later row and column number
            // refers to the table as earlier merges left it, so changing the order of merges
            // changes which cells are hit.
            m_table.Cell(3, 1).Merge(m_table.Cell(4, 5));
            m_table.Cell(3, 2).Merge(m_table.Cell(4, 9));
            m_table.Cell(3, 3).Merge(m_table.Cell(4, 4));
            m_table.Cell(3, 4).Merge(m_table.Cell(4, 7));
            m_table.Cell(3, 5).Merge(m_table.Cell(4, 6));
            m_table.Cell(3, 6).Merge(m_table.Cell(4, 9));
            m_table.Cell(3, 1).Range.Text = "籍 贯";
            m_table.Cell(3, 2).Range.Text = NativePlace;
            // The line break puts the label on two lines so it fits its narrow cell.
            m_table.Cell(3, 3).Range.Text = "文化\n程度";
            m_table.Cell(3, 4).Range.Text = EducationLevel;
            m_table.Cell(3, 5).Range.Text = "政治面貌";
            m_table.Cell(3, 6).Range.Text = PoliticalStatus;            

            m_table.Cell(4, 1).Merge(m_table.Cell(4, 5));
            // The value cell is stretched across the rest of the row, so long work-unit text gets
            // one wide box.
            m_table.Cell(4, 2).Merge(m_table.Cell(4, 21));

            m_table.Cell(4, 1).Range.Text = "工作单位及职务";
            m_table.Cell(4, 2).Range.Text = WorkUnitAndPost;
            // Left and top alignment override the table-wide centering, so multi-line text reads
            // from the top-left corner.
            m_table.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(4, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 65;
            m_table.Cell(5, 1).Merge(m_table.Cell(6, 5));
            m_table.Cell(5, 2).Merge(m_table.Cell(6, 21));

            m_table.Cell(5, 1).Range.Text = "何时采取\n何种强制措施";
            m_table.Cell(5, 2).Range.Text = CoerciveMeasureTakenWhen;
            m_table.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(5, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // Spanning rows 6 to 16 makes one tall box for the longest free-text answer.
            m_table.Cell(6, 1).Merge(m_table.Cell(16, 5));
            m_table.Cell(6, 2).Merge(m_table.Cell(16, 21));

            // One character per line turns the label into a vertical column down the narrow left
            // cell.
            m_table.Cell(6, 1).Range.Text = "撤\n销\n、\n变\n更\n的\n理\n由\n及\n变\n更\n的\n强\n制\n措\n施\n种\n类";
            m_table.Cell(6, 2).Range.Text = RevocationReason;
            m_table.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(6, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            m_table.Cell(7, 1).Merge(m_table.Cell(10, 5));
            m_table.Cell(7, 2).Merge(m_table.Cell(10, 21));

            // The leading line break moves the label text down inside its cell.
            m_table.Cell(7, 1).Range.Text = "\n局（处、科）\n长意见";
            m_table.Cell(7, 2).Range.Text = DirectorOpinion;
            m_table.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(7, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            m_table.Cell(8, 1).Merge(m_table.Cell(11, 5));
            m_table.Cell(8, 2).Merge(m_table.Cell(11, 21));

            m_table.Cell(8, 1).Range.Text = "\n\n检察长批示";
            m_table.Cell(8, 2).Range.Text = ProcuratorApproval;
            m_table.Cell(8, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            m_table.Cell(8, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            pubfun.CurrentProgressForm.ProgressValue = 85;

            Microsoft.Office.Interop.Word.Shape oTestShape;
            Microsoft.Office.Interop.Word.Shape oTestShape1;
            Microsoft.Office.Interop.Word.Shape oTestShape2;
            Microsoft.Office.Interop.Word.Shape oTestShape3;

            //增加文本框

            MsoTextOrientation oTexto = new MsoTextOrientation();
            oTexto = MsoTextOrientation.msoTextOrientationHorizontal;
            // AddTextbox takes left, top, width and height in points; this box is 160 by 25 points
            // with its left edge at 380.
            oTestShape = wordDoc.Shapes.AddTextbox(oTexto, (float)380.0, (float)540.0, (float)(160.0), (float)(25.0), ref Nothing);
            // Sending the box behind text keeps it from pushing the table content aside where the
            // two overlap.
            oTestShape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oTestShape.Select(ref Nothing);
            // The label prefix is always written, so an empty Handler leaves only the label.
            oTestShape.TextFrame.TextRange.Text = "承办人：" + Handler;
            oTestShape.TextFrame.TextRange.Font.Name = "宋体";
            oTestShape.TextFrame.TextRange.Font.Size = 12;
            oTestShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline leaves just the text, with no box border on the printed form.
            oTestShape.Line.Visible = MsoTriState.msoFalse;

            // Placed 20 points below the handler box and 5 points taller, at 30.
            oTestShape3 = wordDoc.Shapes.AddTextbox(oTexto, (float)380.0, (float)560.0, (float)(160.0), (float)(30.0), ref Nothing);
            oTestShape3.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oTestShape3.Select(ref Nothing);
            oTestShape3.TextFrame.TextRange.Text = Signature1;
            oTestShape3.TextFrame.TextRange.Font.Name = "宋体";
            oTestShape3.TextFrame.TextRange.Font.Size = 12;
            oTestShape3.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oTestShape3.Line.Visible = MsoTriState.msoFalse;

            // A 90-point gap from the previous box's top leaves space for a handwritten signature.
            oTestShape1 = wordDoc.Shapes.AddTextbox(oTexto, (float)380.0, (float)(650.0), (float)(160.0), (float)(25.0), ref Nothing);
            oTestShape1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oTestShape1.Select(ref Nothing);
            oTestShape1.TextFrame.TextRange.Text = Signature2;
            oTestShape1.TextFrame.TextRange.Font.Name = "宋体";
            oTestShape1.TextFrame.TextRange.Font.Size = 12;
            oTestShape1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oTestShape1.Line.Visible = MsoTriState.msoFalse;

            // 80 points below the previous box; all four boxes share the same left edge and width.
            oTestShape2 = wordDoc.Shapes.AddTextbox(oTexto, (float)380.0, (float)(730.0), (float)(160.0), (float)(25.0), ref Nothing);
            oTestShape2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            oTestShape2.Select(ref Nothing);
            oTestShape2.TextFrame.TextRange.Text = Signature3;
            oTestShape2.TextFrame.TextRange.Font.Name = "宋体";
            oTestShape2.TextFrame.TextRange.Font.Size = 12;
            oTestShape2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oTestShape2.Line.Visible = MsoTriState.msoFalse;
            
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stops the progress thread on both success and failure, so the progress display
                // does not outlive the build.
                jsThread.Abort();
            }
            // Reached only when the build finished, because an exception from the try block passes
            // through the finally and skips this message.
            MessageBox.Show("表格已生成");
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void printfile()
        {
            // With background printing set to false, PrintOut returns only after Word has finished
            // handing the job to the printer.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void savetofile()
        {
            // Saving closes the document and quits Word, so after this call the object cannot
            // print, save again or quit.
            //如果存在则删除
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            // The file was deleted above, so SaveAs creates a new file; with the format argument
            // missing, Word uses its default format.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // The document was just saved, so closing with default arguments has no unsaved
            // changes to deal with.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void quit()
        {
            // Closes with the save-changes argument set to not save, so unsaved changes are
            // discarded.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            // Either this or savetofile ends the instance. Both close wordDoc and quit Word, so
            // only one of them can be called per object.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
