/*
 * Produces a criminal appeal registration form as a Word document through Word's COM interop,
 * using a hidden Word instance that the constructor starts with one blank document. Callers fill
 * the public string fields and then call liantoword. It sets up an A4 portrait page, writes the
 * unit name and title paragraphs, and builds a 26-by-20 table whose merged cells hold fixed labels
 * beside those field values. liantoword also copies filename into strFileName, so savetofile has
 * to run after it. printfile, savetofile and Quit all act on that one document, and savetofile and
 * Quit both close it and quit Word, so either call ends the object's use.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word; 
using Microsoft.Office.Core;
//刑事申诉处理登记表
namespace wordop
{
    public class AppealRegistrationDocument
    {
        private string FileName;     
        /// <summary>
        /// Read and written only through this property. liantoword copies its current value into
        /// strFileName, and savetofile saves to that copy.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        // Word的类
        private object strFileName;
        /// <summary>
        /// Created in the constructor, which starts a Word process. That process ends only when
        /// savetofile or Quit calls Quit on it.
        /// </summary>
        private ApplicationClass wordApp;  // Word应用程序变量
        private Document wordDoc;        // Word文档变量
        private Selection MySelection;
        private Range MyRange; // Word.Range for the document.        

        private object location;//文档文件位置
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM parameter left at Word's
        /// default. It must be a variable because interop methods take these parameters as ref
        /// object.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Every value field below is written into a table cell by liantoword. The constructor sets
        /// each one to an empty string, so an unset field gives an empty cell rather than a null.
        /// </summary>
        public string UnitName;//单位名称
        public string AcceptanceTime;//受理时间
        public string CaseNature;//案件性质
        public string CaseSource;//案件来源
        public string Appellant;//申诉人
        public string Gender;//性别
        public string Age;//年龄
        public string Address;//住址
        public string WorkUnit;//工作单位
        public string OriginalHandlingUnit;//原处理单位
        public string OriginalHandlingTime;//原处理时间
        public string OriginalHandlingResult;//原处理结果
        public string AppealSummary;//申诉内容摘要
        public string HandlerOpinion;//承办人意见
        public string HandlerDate;//承办人时间
        public string SectionChiefOpinion;//科长意见
        public string SectionChiefDate;//科长时间
        public string ProcuratorInstruction;//检察长批示
        public string ProcuratorDate;//检察长时间
        public string HandlingResult;//处理结果
        
        public AppealRegistrationDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            // Visible is false, so Word shows no window or dialog while the form is built. Quit
            // therefore passes wdDoNotSaveChanges rather than relying on a save prompt.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;

            // With every argument Missing, Word adds a new blank document based on its default
            // template. All later layout goes into this one document.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            UnitName = "";//单位名称
            AcceptanceTime = "";//受理时间
            CaseNature = "";//案件性质
            CaseSource = "";//案件来源
            Appellant = "";//申诉人
            Gender = "";//性别
            Age = "";//年龄
            Address = "";//住址
            WorkUnit = "";//工作单位
            OriginalHandlingUnit = "";//原处理单位
            OriginalHandlingTime = "";//原处理时间
            OriginalHandlingResult = "";//原处理结果
            AppealSummary = "";//申诉内容摘要
            HandlerOpinion = "";//承办人意见
            HandlerDate = "";//承办人时间
            SectionChiefOpinion = "";//科长意见
            SectionChiefDate = "";//科长时间
            ProcuratorInstruction = "";//检察长批示
            ProcuratorDate = "";//检察长时间
            HandlingResult = "";//处理结果
            // The default has no folder or extension, so Word and File.Exists in savetofile decide
            // where it resolves.
            filename = "刑事申诉处理登记表";
        }
       
        //生成登记表文档
        public void liantoword()
        {
            // A ref object copy of the name for SaveAs.
            strFileName = this.filename;
            // A new showjincheng is stored in pubfun.CurrentProgressForm before the thread starts,
            // so the code run by that thread and the ProgressValue updates below use the same
            // instance.
            pubfun.CurrentProgressForm = new showjincheng();                        
            
            // Switches off the Windows Forms check that throws when a control is used from a
            // thread other than the one that created it. The form is created on this thread and
            // used from the thread started next.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls=false;
            System.Threading.Thread Thr = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            Thr.Start();
            // The try covers all layout, so the finally aborts the thread both after a normal
            // finish and when a Word call throws.
            try
            {
            // The file name is captured here, so savetofile writes to the name that was current
            // when the form was built. A later change to filename is not used for saving.
            //各数值为厘米，标尺是磅。左边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(Int64.Parse("2"));
            //右边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(Int64.Parse("2"));            
            //设置水平滚动位置
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置纸张大小
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            //设置纸张方向为纵向
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            // The progress value goes to 20 once page setup is done and to 100 after the last cell
            // is filled.
            pubfun.CurrentProgressForm.ProgressValue = 20;
           
            // Paragraphs.Add with Missing appends a paragraph at the end of the document. Its text
            // is set first, so the font and alignment that follow apply to that text.
            Microsoft.Office.Interop.Word.Paragraph objParagraphdwmc = wordDoc.Paragraphs.Add(ref Nothing);
            objParagraphdwmc.Range.Text = UnitName;
            objParagraphdwmc.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objParagraphdwmc.Range.Font.Color = WdColor.wdColorBlack;    // 黑色字体
            objParagraphdwmc.Range.Font.Name = "宋体";
            objParagraphdwmc.Range.Font.Size = 16;
            objParagraphdwmc.Range.Font.Bold = 1;
            objParagraphdwmc.Format.SpaceAfter = 6; // 段后间距为6磅
            objParagraphdwmc.Range.InsertParagraphAfter(); // 以上设定作用于这个新段落。
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;//设置行间距11

            //现在插入几个段落 
            Microsoft.Office.Interop.Word.Paragraph objParagraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            // The title is set in 18 pt bold, larger than the 16 pt unit name above it.
            objParagraph1.Range.Text = "刑 事 申 诉 处 理 登 记 表";
            objParagraph1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objParagraph1.Range.Font.Color = WdColor.wdColorBlack;    // 黑色字体
            objParagraph1.Range.Font.Name = "宋体";
            objParagraph1.Range.Font.Size = 18;
            objParagraph1.Range.Font.Bold = 1;
            objParagraph1.Format.SpaceAfter = 0; // 段后间距为0磅
            objParagraph1.Range.InsertParagraphAfter(); // 以上设定作用于这个新段落。
            wordApp.Selection.ParagraphFormat.LineSpacing = 1;//设置行间距1

            // An empty right-aligned 12 pt paragraph that only adds spacing between the title and
            // the table.
            Microsoft.Office.Interop.Word.Paragraph objParagraphzz = wordDoc.Paragraphs.Add(ref Nothing);
            objParagraphzz.Range.Text = "";
            objParagraphzz.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            objParagraphzz.Range.Font.Color = WdColor.wdColorBlack;    // 黑色字体
            objParagraphzz.Range.Font.Name = "宋体";
            objParagraphzz.Range.Font.Size = 12;
            objParagraphzz.Range.Font.Bold = 1;
            objParagraphzz.Format.SpaceAfter = 6; // 段后间距为6磅
            objParagraphzz.Range.InsertParagraphAfter(); // 以上设定作用于这个新段落。

            Microsoft.Office.Interop.Word.Paragraph objParagraph2 = wordDoc.Paragraphs.Add(ref Nothing);
            objParagraph2.Range.Font.Size = 16;
            objParagraph2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            // Tables.Add puts a 26-row, 20-column grid of equal cells at the new paragraph's
            // range. Every Cell(row, column) call below addresses this grid.
            Microsoft.Office.Interop.Word.Table objTable = wordDoc.Tables.Add(objParagraph2.Range, 26, 20, ref Nothing, ref Nothing);
            objTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            objTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            // Sets the whole table to 12 pt, not bold and centred, so it does not take the 16 pt
            // of its anchor paragraph or the bold of the headings. Individual value cells override
            // the alignment later.
            objTable.Range.Font.Size = 12;
            objTable.Range.Font.Bold = 0;
            objTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // In Word, merging cells in a row renumbers the cells after them. Row 1 starts with 20
            // cells: merging 1 to 3 leaves 18, so the Cell(1, 2) and Cell(1, 4) on the next merge
            // are original columns 4 and 6. Each merge in a row must therefore run in this order.
            objTable.Cell(1, 1).Merge(objTable.Cell(1, 3));
            objTable.Cell(1, 1).Range.Text ="受理时间";
            objTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(1, 2).Merge(objTable.Cell(1, 4));
            objTable.Cell(1, 2).Range.Text = AcceptanceTime;
            objTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(1, 3).Merge(objTable.Cell(1, 5));
            objTable.Cell(1, 3).Range.Text = "案件性质";            
            objTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Traced through the renumbering, rows 1, 2 and 4 become six cells over original
            // columns 1-3, 4-6, 7-9, 10-13, 14-16 and 17-20. So Cell(1, 4) here, merged to the
            // current index 7, covers original columns 10 to 13.
            objTable.Cell(1, 4).Merge(objTable.Cell(1, 7));
            objTable.Cell(1, 4).Range.Text = CaseNature;
            objTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(1, 5).Merge(objTable.Cell(1, 7));
            objTable.Cell(1, 5).Range.Text = "案件来源";
            objTable.Cell(1, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(1, 6).Merge(objTable.Cell(1, 9));
            objTable.Cell(1, 6).Range.Text = CaseSource;
            objTable.Cell(1, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(2, 1).Merge(objTable.Cell(2, 3));
            objTable.Cell(2, 1).Range.Text = "申 诉 人";
            objTable.Cell(2, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(2, 2).Merge(objTable.Cell(2, 4));
            objTable.Cell(2, 2).Range.Text = Appellant;
            // The appellant value is set left and top aligned rather than the table's centred
            // default.
            objTable.Cell(2, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            objTable.Cell(2, 3).Merge(objTable.Cell(2, 5));
            objTable.Cell(2, 3).Range.Text = "性    别";
            objTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(2, 4).Merge(objTable.Cell(2, 7));
            objTable.Cell(2, 4).Range.Text = Gender;
            objTable.Cell(2, 4).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            objTable.Cell(2, 5).Merge(objTable.Cell(2, 7));
            objTable.Cell(2, 5).Range.Text = "年    龄";
            objTable.Cell(2, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(2, 6).Merge(objTable.Cell(2, 9));
            objTable.Cell(2, 6).Range.Text = Age;
            objTable.Cell(2, 6).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            objTable.Cell(2, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            objTable.Cell(3, 1).Merge(objTable.Cell(3, 3));
            objTable.Cell(3, 1).Range.Text = "住    址";
            objTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(3, 2).Merge(objTable.Cell(3, 4));
            objTable.Cell(3, 2).Range.Text = Address;
            objTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(3, 3).Merge(objTable.Cell(3, 5));
            objTable.Cell(3, 3).Range.Text = "工作单位";
            objTable.Cell(3, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // After three merges, row 3 holds cells 1 to 3 and then original columns 10 to 20 as
            // cells 4 to 14. Merging 4 through 14 gives the work unit value one wide cell over
            // columns 10 to 20, so row 3 has four cells.
            objTable.Cell(3, 4).Merge(objTable.Cell(3, 14));
            objTable.Cell(3, 4).Range.Text = WorkUnit;
            objTable.Cell(3, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 1).Merge(objTable.Cell(4, 3));
            objTable.Cell(4, 1).Range.Text = "原处理单位";
            objTable.Cell(4, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 2).Merge(objTable.Cell(4, 4));
            objTable.Cell(4, 2).Range.Text = OriginalHandlingUnit;
            objTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 3).Merge(objTable.Cell(4, 5));
            objTable.Cell(4, 3).Range.Text = "原处理时间";
            objTable.Cell(4, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 4).Merge(objTable.Cell(4, 7));
            objTable.Cell(4, 4).Range.Text = OriginalHandlingTime;
            objTable.Cell(4, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 5).Merge(objTable.Cell(4, 7));
            objTable.Cell(4, 5).Range.Text = "原处理结果";
            objTable.Cell(4, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(4, 6).Merge(objTable.Cell(4, 9));
            objTable.Cell(4, 6).Range.Text = OriginalHandlingResult;
            objTable.Cell(4, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // This vertical merge covers rows 5 to 14 and uses the cell numbering left by the row
            // merges above. Rows 6 to 14 are addressed below with the same renumbered indices. The
            // opinion blocks that follow depend on this merge running first.
            objTable.Cell(5, 1).Merge(objTable.Cell(14, 2));
            // Each character of the label is separated by a paragraph break, so the label reads
            // vertically down the tall merged cell.
            objTable.Cell(5, 1).Range.Text = "申\r\n诉\r\n内\r\n容\r\n摘\r\n要";
            objTable.Cell(5, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(5, 2).Merge(objTable.Cell(14, 19));
            objTable.Cell(5, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(5, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // The four leading spaces indent the first line of the summary text. The opinion and
            // result cells below use the same prefix.
            objTable.Cell(5, 2).Range.Text = "    " + AppealSummary;
            
            // Each opinion block below is a label cell on the left plus a text cell whose bottom
            // border is hidden. That cell sits above a right-aligned date cell whose top border is
            // hidden, so opinion and date read as one box.
            objTable.Cell(6, 1).Merge(objTable.Cell(8, 3));
            objTable.Cell(6, 1).Range.Text = "承办人意见";
            objTable.Cell(6, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(6, 2).Merge(objTable.Cell(7, 18));
            objTable.Cell(6, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(6, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // Hiding this cell's bottom border, together with the top border of Cell(7, 2) below,
            // removes the line between the opinion text and its date.
            objTable.Cell(6, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            objTable.Cell(6, 2).Range.Text = "    " + HandlerOpinion;
            

            objTable.Cell(7, 2).Merge(objTable.Cell(7, 18));            
            objTable.Cell(7, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(7, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            objTable.Cell(7, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            // The date is right aligned, so its four leading spaces do not move it from the right
            // edge.
            objTable.Cell(7, 2).Range.Text = "    " + HandlerDate;

            objTable.Cell(8, 1).Merge(objTable.Cell(10, 3));
            objTable.Cell(8, 1).Range.Text = "科长意见";
            objTable.Cell(8, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(8, 2).Merge(objTable.Cell(9, 18));
            objTable.Cell(8, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(8, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objTable.Cell(8, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            objTable.Cell(8, 2).Range.Text = "    " + SectionChiefOpinion;
            

            objTable.Cell(9, 2).Merge(objTable.Cell(9, 18));
            objTable.Cell(9, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(9, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            objTable.Cell(9, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            objTable.Cell(9, 2).Range.Text = "    " + SectionChiefDate;
                        
            objTable.Cell(10, 1).Merge(objTable.Cell(12, 3));
            objTable.Cell(10, 1).Range.Text = "检察长批示";
            objTable.Cell(10, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(10, 2).Merge(objTable.Cell(11, 18));
            objTable.Cell(10, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(10, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objTable.Cell(10, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Visible = false;
            objTable.Cell(10, 2).Range.Text = "    " + ProcuratorInstruction;

            objTable.Cell(11, 2).Merge(objTable.Cell(11, 18));
            objTable.Cell(11, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(11, 2).Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Visible = false;
            objTable.Cell(11, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            objTable.Cell(11, 2).Range.Text = "    " + ProcuratorDate;

            objTable.Cell(12, 1).Merge(objTable.Cell(14, 3));
            objTable.Cell(12, 1).Range.Text = "处理结果";
            objTable.Cell(12, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            objTable.Cell(12, 2).Merge(objTable.Cell(14, 18));
            objTable.Cell(12, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            objTable.Cell(12, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            objTable.Cell(12, 2).Range.Text = "    " + HandlingResult;
            // Reached only when every cell has been written without an exception.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Runs whether or not layout threw, so the thread started above never outlives
                // this call.
                Thr.Abort();
            }
           
        }        
        //打印word
        public void printfile()
        {
            // Passing false as the Background argument makes PrintOut wait until Word has finished
            // printing before it returns.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
             ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        //保存到文件
        public void savetofile()
        {
            // Any existing file at the captured name is deleted first, before SaveAs writes the
            // document under that name.
            if (System.IO.File.Exists((string)strFileName) == true)
                System.IO.File.Delete((string)strFileName);
            // Every other SaveAs argument is Missing, so Word picks the format and options itself.
            wordDoc.SaveAs(ref strFileName,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Closing right after a save leaves no unsaved changes, so Missing for SaveChanges
            // causes no prompt. Word is then quit, and wordApp and wordDoc cannot be used again.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void Quit()
        {
            // wdDoNotSaveChanges discards the built form without asking, since the hidden Word
            // instance could not show a save prompt. Use this path when the document is not saved.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        
    }
}
