/*
 * Builds a Word register sheet through COM automation. The constructor starts a hidden Word
 * instance with one blank document and copies the twelve public column arrays into RecordGrid.
 * liantoword then sets up the page, adds two centered headings and a bordered table whose cells
 * are merged into twelve columns, and writes RecordGrid into the rows below the header, while a
 * progress form runs on a second thread. After liantoword, the caller uses printfile, savetofile
 * or CloseAndQuit; the last two close the document and quit Word, so the object can't be used
 * after either one.
 */
using System;
using Word = Microsoft.Office.Interop.Word ;
using Office = Microsoft.Office.Core;
using System.Windows.Forms ;
using System.Drawing ;
using System.Threading ;
using System.IO;
namespace wordop
{
    public class BriberyLeadRegisterForm
    {
        /// <summary>
        /// Backing field for filename; it is read once, when liantoword runs.
        /// </summary>
        private string FileName ;
        /// <summary>
        /// Path passed by ref to SaveAs; only liantoword assigns it, so savetofile needs liantoword
        /// to have run first.
        /// </summary>
        private object strFileName ;
        /// <summary>
        /// Hidden Word instance created by the constructor and shut down only by savetofile or
        /// CloseAndQuit.
        /// </summary>
        private Word.ApplicationClass wordApp ;
        private Word.Document wordDoc ;
        private Word.Selection MySelection ;
        private Word.Range MyRange ;
        private object location ;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional COM argument that should keep
        /// Word's default.
        /// </summary>
        private object Nothing ;
        /// <summary>
        /// Each column array has 11 slots, one per record; index j in these arrays is the second
        /// index of RecordGrid.
        /// </summary>
        public string[] SerialNumbers = new string[11] ;
        public string[] Dates = new string[11] ;
        public string[] TipProviders = new string[11];
        public string[] ProviderUnits = new string[11] ;
        public string[] ContactMethods = new string[11];
        public string[] SubjectNames = new string[11];
        public string[] SubjectUnits = new string[11];
        public string[] SubjectPositions = new string[11] ;
        public string[] DeputyStatus = new string[11] ;
        public string[] SuspectedNatures = new string[11] ;
        public string[] Categories = new string[11] ;
        public string[] ProcessingResults = new string[11] ;
        /// <summary>
        /// First index 0..11 selects the field, in the order the arrays are declared above; second
        /// index 0..10 selects the record.
        /// </summary>
        public string [,] RecordGrid = new string[12,11];
        public BriberyLeadRegisterForm()
        {
            int j;
            // Must be set before Documents.Add, which takes it by ref for its four optional
            // arguments.
            Nothing = System.Reflection.Missing.Value ;
            wordApp = new Word.ApplicationClass() ;
            wordApp.Visible = false ;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing) ;
            // Goes through the property, so the default save path is "test" until the caller
            // changes filename.
            filename = "test" ;
            //生成数据混合
            
            for (j = 0; j < 11; j++)
            {
                // Copies the array elements as they are at construction time; this loop runs
                // nowhere else.
                RecordGrid[0, j] = SerialNumbers[j];
                RecordGrid[1, j] = Dates[j];
                RecordGrid[2, j] = TipProviders[j];
                RecordGrid[3, j] = ProviderUnits[j];
                RecordGrid[4, j] = ContactMethods[j];
                RecordGrid[5, j] = SubjectNames[j];
                RecordGrid[6, j] = SubjectUnits[j];
                RecordGrid[7, j] = SubjectPositions[j];
                RecordGrid[8, j] = DeputyStatus[j];
                RecordGrid[9, j] = SuspectedNatures[j];
                RecordGrid[10, j] = Categories[j];
                RecordGrid[11, j] = ProcessingResults[j];


            }
        } 
        
        #region 公共属性
        public string filename {
            set { 
                FileName = value ;
            }
            get { 
                return FileName ;
            
            }
        }
        #endregion
        //该方法负责连接并构造表格
        public void liantoword()
        {
           
            // Captures the path now, so changing filename after this call does not change where
            // savetofile writes.
            strFileName = filename ;
            
            // The progress form is assigned before the thread starts and is then updated from this
            // thread through ProgressValue.
            pubfun.CurrentProgressForm = new showjincheng() ;
            // This is a static switch, so it turns off the WinForms cross-thread check for every
            // control in the process, not only the progress form.
            Control.CheckForIllegalCrossThreadCalls = false ;
            Thread thread =new Thread (new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            // The finally block stops the progress thread even when a Word call throws; the
            // message box after it is only reached on success.
            try
            {
            
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //以下为正式生成表格的过程，首先设置纸张大小及区域大小
            //设置左页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //右页边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only moves the document window's horizontal scroll position; it does not affect the
            // page layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置纸张大小和模式
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            // LineSpacing is in points and applies at the current selection.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;

            //设置标题位置、颜色及其它
            Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            // Each heading block fills its own paragraph, formats that range, and then adds a
            // paragraph break so the next block starts on a new line.
            para1.Range.Text = "示例单位";
            para1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = Word.WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 20;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 1f;
            para1.Range.InsertParagraphAfter();

            //设置标题位置、颜色及其它
            Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "贪污贿赂案件线索信息登记表（台账）";
            para2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Color = Word.WdColor.wdColorBlack;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 20;
            para2.Range.Font.Bold = 1;
            para2.Format.SpaceAfter = 6f;
            para2.Range.InsertParagraphAfter();

            //下面很现在标题后插入表格
            Word.Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            // The empty paragraph's range becomes the position passed to Tables.Add.
            para3.Range.Text = "";
            para3.Range.Font.Size = 12 ;
            para3.Range.Font.Bold = 0 ;
            para3.Format.SpaceAfter = 0f;
            para3.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 30;

            //加入表格36行28列
            Word.Table tab = wordDoc.Tables.Add(para3.Range, 36, 28, ref Nothing, ref Nothing);
            tab.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tab.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tab.Range.Cells.Height = 16f;
            // Word counts cells in a row after earlier merges, so Cell(1,2) in the next call is
            // the cell just after this merged block, not the original second column.
            tab.Cell(1, 1).Merge(tab.Cell(3, 2));
            tab.Cell(1, 2).Merge(tab.Cell(3, 3));
            tab.Cell(1, 3).Merge(tab.Cell(3, 5));
            tab.Cell(1, 4).Merge(tab.Cell(3, 5));
            tab.Cell(1, 5).Merge(tab.Cell(3, 6));
            tab.Cell(1, 6).Merge(tab.Cell(3, 7));
            tab.Cell(1, 7).Merge(tab.Cell(3, 8));
            tab.Cell(1, 8).Merge(tab.Cell(3, 9));
            tab.Cell(1, 9).Merge(tab.Cell(3, 11));
            tab.Cell(1, 10).Merge(tab.Cell(3, 12));
            tab.Cell(1, 11).Merge(tab.Cell(3, 12));
            tab.Cell(1, 12).Merge(tab.Cell(3, 14));
            // Header labels go into the twelve cells that are left in row 1 after the merges.
            tab.Cell(1, 1).Range.Text = "序号";
            tab.Cell(1, 2).Range.Text = "时间";
            tab.Cell(1, 3).Range.Text = "线索提供人";
            tab.Cell(1, 4).Range.Text = "单位";
            tab.Cell(1, 5).Range.Text = "联系方式";
            tab.Cell(1, 6).Range.Text = "线索对象";
            tab.Cell(1, 7).Range.Text = "单位";
            tab.Cell(1, 8).Range.Text = "职务";
            tab.Cell(1, 9).Range.Text = "人大代表或政协委员";
            tab.Cell(1, 10).Range.Text = "涉嫌\n性质";
            tab.Cell(1, 11).Range.Text = "分类";
            tab.Cell(1, 12).Range.Text = "处理\n结果";
            pubfun.CurrentProgressForm.ProgressValue = 60;

            // Repeats the header's merge pattern for k = 2 to 12, each pass joining cells from row
            // k down to row k+2.
            for( int k=2;k<13;k++)
            {
                tab.Cell(k, 1).Merge(tab.Cell(k+2, 2));
                tab.Cell(k, 2).Merge(tab.Cell(k+2, 3));
                tab.Cell(k, 3).Merge(tab.Cell(k+2, 5));
                tab.Cell(k, 4).Merge(tab.Cell(k+2, 5));
                tab.Cell(k, 5).Merge(tab.Cell(k+2, 6));
                tab.Cell(k, 6).Merge(tab.Cell(k+2, 7));
                tab.Cell(k, 7).Merge(tab.Cell(k+2, 8));
                tab.Cell(k, 8).Merge(tab.Cell(k+2, 9));
                tab.Cell(k, 9).Merge(tab.Cell(k+2, 11));
                tab.Cell(k, 10).Merge(tab.Cell(k+2, 12));
                tab.Cell(k, 11).Merge(tab.Cell(k+2, 12));
                tab.Cell(k, 12).Merge(tab.Cell(k+2, 14));
            }
            pubfun.CurrentProgressForm.ProgressValue = 90;

            //进行数据各行单元格赋值　　
             for (int i = 0; i <12; i++)
             {
                 for (int j = 0; j < 11; j++)
                 {
                    tab.Cell(2+i, 1+j).Range.Text = RecordGrid[i,j];
                 }
             }

             pubfun.CurrentProgressForm.ProgressValue = 100;
            
            }
            finally
            {
                // Runs whether or not the table was built, so the progress thread never outlives
                // this call.
                thread.Abort();
            }
            MessageBox.Show("表格已生成");
        }
        public void printfile()
        {
            // With background false, PrintOut does not return until Word has finished printing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing) ;        
        }
        public void savetofile()
        {
            // Writes to the path captured in liantoword, then closes the document and quits Word,
            // which ends this object's use.
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);//判断如果存在这个文件就删除
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        
        }
        public void CloseAndQuit()
        {
            // Discards the generated document without saving, then shuts down the Word instance.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        
        }
  
    }
}
