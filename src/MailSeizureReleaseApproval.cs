/*
 * Builds a one-page approval form for releasing seized mail in a hidden Word instance, then prints
 * it, saves it or discards it. The constructor starts Word and creates a blank document.
 * liantoword writes the heading paragraphs, the document number, and a bordered table made by
 * merging and splitting a 14 by 24 grid, then places four borderless text boxes for the handler
 * and the dates, all from the public string fields. Meanwhile a separate thread shows progress
 * through pubfun.CurrentProgressForm, which liantoword raises stage by stage. Call liantoword
 * before savetofile, because it sets the save path, and make savetofile or quit the final call,
 * because each closes the document and quits Word.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.IO;
namespace wordop
{
    /// <summary>
    /// 解除扣押邮件审批表
    /// </summary>
    public class MailSeizureReleaseApproval
    {
        #region 字段

        /// <summary>
        /// Backing field of filename, which the constructor sets to "test".
        /// </summary>
        private string FileName;
        /// <summary>
        /// Save path used by savetofile. It is copied from filename only when liantoword runs, so a
        /// later change to filename does not affect the save.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// The Word process and document belong to this object until savetofile or quit ends them.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private Microsoft.Office.Interop.Word.Document wordDoc;    //创建Word文档
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed by reference for every omitted optional COM argument, so
        /// Word uses its defaults.
        /// </summary>
        private object Nothing;
 		
        /// <summary>
        /// Values copied into the form. Assign them before liantoword, which reads each field once
        /// as it builds the document.
        /// </summary>
        public string DocumentNumber;
        public string CaseCause;
        public string FilingDate;
        /// <summary>
        /// SeizureDate fills the extra third pair in table row 1, beside the filing date.
        /// </summary>
        public string SeizureDate;
        public string SuspectName;
        public string Gender;
        public string Age;
        public string Ethnicity;
        public string EmployerAndPosition;
        /// <summary>
        /// jckyly supplies the text for the cell next to the release-reason label.
        /// </summary>
        public string jckyly;
        public string DirectorOpinion;
        public string ProsecutorInstruction;
        public string Handler;
        
        /// <summary>
        /// The three dates fill text boxes placed at tops 420, 580 and 700 points.
        /// </summary>
        public string ApprovalDate1;
        public string ApprovalDate2;
        public string ApprovalDate3;


        #endregion

        #region 方法

        /// <summary>
        /// Opens a hidden Word process with one blank document. Every text field is initialised to
        /// "", so an unset value still yields an empty cell or box.
        /// </summary>
        public MailSeizureReleaseApproval()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);		//该对象取的是Normal模板
            filename = "test";
            DocumentNumber = "";
            CaseCause="";
            FilingDate="";
            SeizureDate="";
            SuspectName="";
            Gender="";
            Age="";
            Ethnicity="";
            EmployerAndPosition="";
            jckyly="";
            DirectorOpinion="";
            ProsecutorInstruction="";
            Handler="";
            
            ApprovalDate1="";
            ApprovalDate2="";
            ApprovalDate3="";
        }
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            strFileName = filename;
            // The form is created here and published through pubfun, so the progress thread
            // started below can display it.
            pubfun.CurrentProgressForm = new showjincheng();                    //分配实体
            // Disables the WinForms check that restricts control access to the creating thread.
            // This lets this thread and the progress thread both use the form.
            Control.CheckForIllegalCrossThreadCalls = false;   //启用控件多线程
            Thread thrde = new Thread(new ThreadStart(pubfun.showjinchengforprint));    //创建进度线程
            //启动线程
            thrde.Start();
            try {


            // The progress value climbs through 5, 25, 45, 65, 85 and 100 between building stages.
            pubfun.CurrentProgressForm.ProgressValue = 5;
            // Margins are converted to points: 2 cm × about 28.35 is about 56.7 points on each
            // side.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));            //设置左边距2厘米
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));           //设置右边距2厘米
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;            //设置纸型为A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;   //设置文档纸张方向为纵向 
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//设置行距为11磅 
            
            
			//文档=先增加文档
            Microsoft.Office.Interop.Word.Paragraph p = wordDoc.Paragraphs.Add(ref Nothing); //插入段落

            // Paragraphs.Add appends at the document's end. Writing the text and then calling
            // InsertParagraphAfter leaves an empty paragraph, so the next Add begins on a new
            // line.
            p.Range.Text = "示例市检察机关";
            p.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;    //设置段落对齐方式
            p.Range.Font.Color = WdColor.wdColorBlack;  //设置段落颜色
            p.Range.Font.Name = "宋体";
            p.Range.Font.Size = 20;
            p.Range.Font.Bold = 1;   //粗体
            p.Format.SpaceAfter = (float)1;//设置段后间距为1磅
            p.Range.InsertParagraphAfter();


            // The title follows the same pattern, here at 20 points, the same size as the heading,
            // with 6 points of space after it.
            Microsoft.Office.Interop.Word.Paragraph n = wordDoc.Paragraphs.Add(ref Nothing); //插入段落
            n.Range.Text ="解除扣押邮件审批表";
            n.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;    //设置段落对齐方式
            n.Range.Font.Color = WdColor.wdColorBlack;  //设置段落颜色
            n.Range.Font.Name = "宋体";
            n.Range.Font.Size = 20;
            n.Range.Font.Bold = 1;   //粗体
            n.Format.SpaceAfter = (float)6;//设置段后间距为6磅
            n.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 25;

            Microsoft.Office.Interop.Word.Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing); //插入段落
            // Right-aligned, 12-point, not bold. An empty DocumentNumber still produces an empty
            // line.
            p3.Range.Text = DocumentNumber;
            //段落文字
            p3.Range.Font.Size = 12;
            //段落文字右对齐
            p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            //段落文字不加粗
            p3.Range.Font.Bold = 0;

            p3.Format.SpaceAfter = (float)0; //段后为0
            // The empty paragraph left here becomes the last one, and Tables.Add below places the
            // table there through Paragraphs.Last.Range.
            p3.Range.InsertParagraphAfter(); //换行（光标落到表格后面）

            // The 24 columns are a fine grid. The merges below decide how wide each visible cell
            // is.
            Microsoft.Office.Interop.Word.Table newTable = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 14, 24, ref Nothing, ref Nothing); //创建14行24列的表格
            //设置表外边格线样式
            newTable.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            //设置表里边格线样式
            newTable.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            newTable.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置表格居中
            newTable.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // All cells are set to 40 points high before any merging.
            newTable.Range.Cells.Height = (float)40;
            //表头

            newTable.Cell(1, 1).Merge(newTable.Cell(1, 6));
            // Each Merge renumbers the cells that follow, so each index is counted on the row as
            // it stands at that moment. In row 1, the merge above (1..6) leaves 19 cells. Then
            // 2..5 takes original columns 7–10, 3..5 takes 11–13, 4..7 takes 14–17, 5..7 takes
            // 18–20 and 6..9 takes 21–24. That leaves 6 cells, 6, 4, 3, 4, 3 and 4 columns wide,
            // for the three label and value pairs.
            newTable.Cell(1, 2).Merge(newTable.Cell(1, 5));
            newTable.Cell(1, 3).Merge(newTable.Cell(1, 5));
            newTable.Cell(1, 4).Merge(newTable.Cell(1, 7));
            newTable.Cell(1, 5).Merge(newTable.Cell(1, 7));
            newTable.Cell(1, 6).Merge(newTable.Cell(1, 9));

            pubfun.CurrentProgressForm.ProgressValue = 45;

            newTable.Cell(1, 1).Range.Text = "案由";
            newTable.Cell(1, 2).Range.Text = CaseCause;
            newTable.Cell(1, 3).Range.Text = "立案时间";
            newTable.Cell(1, 4).Range.Text = FilingDate;
            newTable.Cell(1, 5).Range.Text = "扣押时间";
            newTable.Cell(1, 6).Range.Text = SeizureDate;

            // After these merges row 2 has 4 cells, 6, 5, 3 and 10 original columns wide.
            // Splitting cell 2 in two gives 5 cells, with the wide last cell now at index 5.
            // Splitting that one into 4 gives the 8 cells filled below.
            newTable.Cell(2, 1).Merge(newTable.Cell(2, 6));
            newTable.Cell(2, 2).Merge(newTable.Cell(2, 6));
            newTable.Cell(2, 3).Merge(newTable.Cell(2, 5));
            newTable.Cell(2, 4).Merge(newTable.Cell(2, 13));
            
            object count = 1, column = 2;
            newTable.Cell(2, 2).Split(ref count, ref column);

            object count1 = 1, column1 = 4;
            newTable.Cell(2, 5).Split(ref count1, ref column1);

            newTable.Cell(2, 1).Range.Text ="犯罪嫌疑人";
            newTable.Cell(2, 2).Range.Text = SuspectName;
            newTable.Cell(2, 3).Range.Text = "性别";
            newTable.Cell(2, 4).Range.Text = Gender;
            newTable.Cell(2, 5).Range.Text = "年龄";
            newTable.Cell(2, 6).Range.Text = Age;
            newTable.Cell(2, 7).Range.Text = "民族";
            newTable.Cell(2, 8).Range.Text = Ethnicity;

            // Row 3 ends as 2 cells: a label over original columns 1–6 and a value cell across the
            // other 18.
            newTable.Cell(3, 1).Merge(newTable.Cell(3, 6));
            newTable.Cell(3, 2).Merge(newTable.Cell(3, 19));
            newTable.Cell(3, 1).Range.Text = "工作单位及职务";
            newTable.Cell(3, 2).Range.Text = EmployerAndPosition;
            // Free-text cells are set to left and top alignment, overriding the centring applied
            // to the whole table.
            newTable.Cell(3, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(3, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 65;
            // These merges span several rows to make tall cells for the reason and the opinions.
            // Each call uses coordinates in the table as already reshaped by the merges before it.
            newTable.Cell(4, 1).Merge(newTable.Cell(7, 6));
            newTable.Cell(4, 2).Merge(newTable.Cell(7, 19));
            // The line breaks push the short label down and keep it on separate lines within the
            // tall cell.
            newTable.Cell(4, 1).Range.Text = "\n\n\n\n解除扣押的理由";
            newTable.Cell(4, 2).Range.Text = jckyly;
            newTable.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(4, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Progress reaches 85 before the director and prosecutor rows are built.
            pubfun.CurrentProgressForm.ProgressValue = 85;
            newTable.Cell(5, 1).Merge(newTable.Cell(8, 6));
            newTable.Cell(5, 2).Merge(newTable.Cell(8, 19));
            newTable.Cell(5, 1).Range.Text = "\n\n\n\n局（处、科）长\n意  见";
            newTable.Cell(5, 2).Range.Text = DirectorOpinion;
            newTable.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(5, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;

            newTable.Cell(6, 1).Merge(newTable.Cell(8, 6));
            newTable.Cell(6, 2).Merge(newTable.Cell(8, 19));
            newTable.Cell(6, 1).Range.Text = "\n\n\n检察长批示";
            newTable.Cell(6, 2).Range.Text = ProsecutorInstruction;
            newTable.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(6, 2).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            
            Microsoft.Office.Interop.Word.Shape txt1;
            Microsoft.Office.Interop.Word.Shape txt2;
            Microsoft.Office.Interop.Word.Shape txt3;
            Microsoft.Office.Interop.Word.Shape txt4;
            MsoTextOrientation type = new MsoTextOrientation();
            type = MsoTextOrientation.msoTextOrientationHorizontal;

            // AddTextbox takes left, top, width and height in points. Each box is at left 380 and
            // 160 wide, at a fixed spot rather than in the text flow.
            txt1 = wordDoc.Shapes.AddTextbox(type, 380, 400, 160, 25, ref Nothing);

            // Sent behind the text, with its outline hidden further down, only the box's string
            // shows.
            txt1.ZOrder(MsoZOrderCmd.msoSendBehindText);
            // Select makes the box Word's current selection; its text is set through TextFrame,
            // not through the selection.
            txt1.Select(ref Nothing);
            // The label is always printed, followed by Handler, even when Handler is empty.
            txt1.TextFrame.TextRange.Text = "承办人：" + Handler;
            txt1.TextFrame.TextRange.Font.Name = "宋体";
            txt1.TextFrame.TextRange.Font.Size = 12F;
            txt1.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txt1.Line.Visible = MsoTriState.msoFalse;

            // This box repeats the setup above at 30 points high, holding ApprovalDate1 20 points
            // below the handler line.
            txt4 = wordDoc.Shapes.AddTextbox(type, 380, 420, 160, 30, ref Nothing);
            txt4.ZOrder(MsoZOrderCmd.msoSendBehindText);
            txt4.Select(ref Nothing);
            txt4.TextFrame.TextRange.Text =ApprovalDate1;
            txt4.TextFrame.TextRange.Font.Name = "宋体";
            txt4.TextFrame.TextRange.Font.Size = 12F;
            txt4.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txt4.Line.Visible = MsoTriState.msoFalse;

            // ApprovalDate2 sits at top 580.
            txt2 = wordDoc.Shapes.AddTextbox(type, 380, 580, 160, 25, ref Nothing);
            txt2.ZOrder(MsoZOrderCmd.msoSendBehindText);
            txt2.Select(ref Nothing);
            txt2.TextFrame.TextRange.Text = ApprovalDate2;
            txt2.TextFrame.TextRange.Font.Name = "宋体";
            txt2.TextFrame.TextRange.Font.Size = 12F;
            txt2.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txt2.Line.Visible = MsoTriState.msoFalse;

            // ApprovalDate3 sits at top 700, the lowest box.
            txt3 = wordDoc.Shapes.AddTextbox(type, 380, 700, 160, 25, ref Nothing);
            txt3.ZOrder(MsoZOrderCmd.msoSendBehindText);
            txt3.Select(ref Nothing);
            txt3.TextFrame.TextRange.Text = ApprovalDate3;
            txt3.TextFrame.TextRange.Font.Name = "宋体";
            txt3.TextFrame.TextRange.Font.Size = 12F;
            txt3.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            txt3.Line.Visible = MsoTriState.msoFalse;



            pubfun.CurrentProgressForm.ProgressValue =100;
            // Abort is the only way the progress thread is stopped here; it also runs when an
            // earlier step throws.
            } finally { thrde.Abort(); }  //关闭进度线程
            // This is reached only on success. When a step throws, the finally block stops the
            // progress thread, and the exception skips this message.
            MessageBox.Show("表格已生成");
        }


        //打印文件
        public void printfile()
        {
            // Background false makes PrintOut finish the print job before returning. It prints
            // Word's active document, which is wordDoc, the only document opened here.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //从内存中保存到文件
        public void savetofile()
        {
            // An existing file at the path is removed first, so SaveAs always creates the file
            // anew. The path comes from the copy liantoword made of filename.
            if (System.IO.File.Exists((string)strFileName)) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Once the document is closed and Word has quit, wordDoc and wordApp no longer refer
            // to live objects, so printfile and quit must not follow.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        //退出
        public void quit()
        {
            // The document is closed without saving, so unsaved changes are discarded.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            // This ends the session as savetofile does, but without writing any file to disk.
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        #endregion

    }
}
