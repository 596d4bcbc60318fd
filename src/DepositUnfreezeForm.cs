/*
 * Fills in a one-page approval form in Word through COM automation. The constructor starts a
 * hidden Word instance with a blank document and sets most text fields to empty strings.
 * liantoword adds two centered headings and a right-aligned document-number line. It then builds a
 * 14 by 24 table whose cells are merged and split into label and value pairs filled from the
 * public fields, and places four borderless text boxes for the handler and the three date values.
 * A progress form runs on a second thread during this work. Callers set the fields and filename,
 * call liantoword, and then call printfile, savetofile or CloseAndQuit; the last two end the Word
 * session.
 */
using System;
using Word = Microsoft.Office.Interop.Word ;
using System.Windows.Forms ;
using System.Drawing ;
using System.Threading ;
using System.IO;
namespace wordop
{
    public class DepositUnfreezeForm
    {
        /// <summary>
        /// Backing field for filename; liantoword copies it into strFileName.
        /// </summary>
        private string FileName ;
        /// <summary>
        /// Save path passed by ref to SaveAs; only liantoword assigns it.
        /// </summary>
        private object strFileName ;
        /// <summary>
        /// Hidden Word instance owned by this object; savetofile and CloseAndQuit quit it.
        /// </summary>
        private Word.ApplicationClass wordApp ;
        private Word.Document wordDoc ;
        private Word.Selection MySelection ;
        private Word.Range MyRange ;
        private object location ;
        /// <summary>
        /// Holds Missing.Value, passed by ref wherever an optional COM argument keeps Word's
        /// default.
        /// </summary>
        private object Nothing ;
        public string CaseCause ;//案由
        public string DocumentNumber; //文号 
        public string FilingDate;//立案时间
        public string FreezeDate;//冻结时间
        public string SuspectName;//犯罪嫌疑人
        public string Gender;//性别
        public string Ethnicity;//民族
        public string Age;//年龄
        public string WorkUnitAndPosition;//工作单位及职务
        public string jckyly;//解除冻结理由及需解冻的存款、汇款情况
        public string LeaderOpinion;//局（处、科）长意见
        public string ProsecutorInstruction;//检察长批示
        public string HandlerName;//承办人
        /// <summary>
        /// The constructor does not initialise these three, so they stay null until the caller
        /// assigns them.
        /// </summary>
        public string SignerOne, SignerTwo, SignerThree;//日期，分三处
        public DepositUnfreezeForm()
        {
            // Must be set before Documents.Add, which receives it by ref.
            Nothing = System.Reflection.Missing.Value ;
            wordApp = new Word.ApplicationClass() ;
            wordApp.Visible = false ;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing) ;
            // Default save path, set through the property.
            filename = "test" ;
            // These empty strings mean a field the caller never sets is written to its cell as
            // empty text.
            DocumentNumber = "";
            CaseCause="";        
            FilingDate = "";
            FreezeDate = "";
            SuspectName = "";
            Gender = "";
            Age = "";
            Ethnicity = "";
            WorkUnitAndPosition = "";
            jckyly = "";
            LeaderOpinion = "";
            ProsecutorInstruction = "";
            HandlerName = "";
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
            // Captures the path now, so later changes to filename do not affect savetofile.
            strFileName = filename ;

            pubfun.CurrentProgressForm = new showjincheng() ;
            // Static switch that disables the WinForms cross-thread check for every control in the
            // process.
            Control.CheckForIllegalCrossThreadCalls = false ;
            Thread thread =new Thread (new ThreadStart(pubfun.showjinchengforprint));
            thread.Start();
            // The finally block stops the progress thread even if a Word call throws; the message
            // box is only shown on success.
            try
            {
            
            pubfun.CurrentProgressForm.ProgressValue = 5;
            //以下为正式生成表格的过程，首先设置纸张大小及区域大小
            //设置左页边距
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            //右页边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Affects only the window's scroll position, not the printed layout.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置纸张大小和模式
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;

            //设置标题位置、颜色及其它
            Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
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
            para2.Range.Text = "解除冻结犯罪嫌疑人存款、汇款审批表";
            para2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Color = Word.WdColor.wdColorBlack;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 20;
            para2.Range.Font.Bold = 1;
            para2.Format.SpaceAfter = 6f;
            para2.Range.InsertParagraphAfter();

            //下面很现在标题后插入表格
            Word.Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            // The document number fills its own right-aligned paragraph, and that paragraph's
            // range is then given to Tables.Add as the table position.
            para3.Range.Text = DocumentNumber;
            para3.Range.Font.Size = 12 ;
            para3.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            para3.Range.Font.Bold = 0 ;
            para3.Format.SpaceAfter = 0f;
            para3.Range.InsertParagraphAfter();

            //加入表格14行24列
            Word.Table tab = wordDoc.Tables.Add(para3.Range, 14, 24, ref Nothing, ref Nothing);
            tab.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            tab.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tab.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tab.Range.Cells.Height = 40f;
            // Word renumbers a row's cells after each merge, so these six calls join original
            // columns 1-6, 7-11, 12-14, 15-17, 18-20 and 21-24. That leaves six cells, filled
            // below as three label and value pairs.
            tab.Cell(1, 1).Merge(tab.Cell(1, 6));
            tab.Cell(1, 2).Merge(tab.Cell(1, 6));
            tab.Cell(1, 3).Merge(tab.Cell(1, 5));
            tab.Cell(1, 4).Merge(tab.Cell(1, 6));
            tab.Cell(1, 5).Merge(tab.Cell(1, 7));
            tab.Cell(1, 6).Merge(tab.Cell(1, 9));
            pubfun.CurrentProgressForm.ProgressValue = 20;

            tab.Cell(1, 1).Range.Text = "案由";
            tab.Cell(1, 2).Range.Text = CaseCause;
            tab.Cell(1, 3).Range.Text = "立案时间";
            tab.Cell(1, 4).Range.Text = FilingDate;
            tab.Cell(1, 5).Range.Text = "冻结时间";
            tab.Cell(1, 6).Range.Text = FreezeDate;


            //将第2行按几处横向合并
            tab.Cell(2, 1).Merge(tab.Cell(2, 6));
            tab.Cell(2, 2).Merge(tab.Cell(2, 6));
            tab.Cell(2, 3).Merge(tab.Cell(2, 5));
            tab.Cell(2, 4).Merge(tab.Cell(2, 13));
            //分割第2行的第二个合并格到2个平均的格子中　 
            object rows1 = 1;
            object columns1 = 2;
            // Splitting cell 2 into two makes five cells, so the former fourth block is now
            // Cell(2,5). Splitting that into four gives the eight cells written below.
            tab.Cell(2, 2).Split(ref rows1, ref columns1);
            //分割第2行的第五个合并格到4个平均的格子中　　
            object rows2 = 1;
            object columns2 = 4;
            tab.Cell(2, 5).Split(ref rows2, ref columns2);

            //进行第2行的各个单元格赋值　

            tab.Cell(2, 1).Range.Text = "犯罪嫌疑人";
            tab.Cell(2, 2).Range.Text = SuspectName;
            tab.Cell(2, 3).Range.Text = "性别";
            tab.Cell(2, 4).Range.Text = Gender;
            tab.Cell(2, 5).Range.Text = "年龄";
            tab.Cell(2, 6).Range.Text = Age;
            tab.Cell(2, 7).Range.Text = "民族";
            tab.Cell(2, 8).Range.Text = Ethnicity;

            //将第3行按两处横向合并　　
            tab.Cell(3, 1).Merge(tab.Cell(3, 6));
            tab.Cell(3, 2).Merge(tab.Cell(3, 19));
            tab.Cell(3, 1).Range.Text = "工作单位及职务";
            tab.Cell(3, 2).Range.Text = WorkUnitAndPosition;
            // Value cells are switched to left and top alignment so longer text starts at the
            // top-left corner instead of the table-wide center.
            tab.Cell(3, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(3, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            pubfun.CurrentProgressForm.ProgressValue = 40;

            //将其余各行按几处合并　　
            tab.Cell(4, 1).Merge(tab.Cell(7, 6));
            tab.Cell(4, 2).Merge(tab.Cell(7, 19));
            // The leading line breaks add blank lines above the label, pushing it down inside the
            // tall merged cell.
            tab.Cell(4, 1).Range.Text = "\n\n\n解除扣押的理由及\n需解冻的存款、\n汇款情况";
            tab.Cell(4, 2).Range.Text = jckyly;
            tab.Cell(4, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(4, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            tab.Cell(5, 1).Merge(tab.Cell(8, 6));
            tab.Cell(5, 2).Merge(tab.Cell(8, 19));
            tab.Cell(5, 1).Range.Text = "\n\n\n\n局（处、科）长\n意  见";
            tab.Cell(5, 2).Range.Text = LeaderOpinion;
            tab.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(5, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            tab.Cell(6, 1).Merge(tab.Cell(8, 6));
            tab.Cell(6, 2).Merge(tab.Cell(8, 19));
            tab.Cell(6, 1).Range.Text = "\n\n\n检察长批示";
            tab.Cell(6, 2).Range.Text = ProsecutorInstruction;
            tab.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(6, 2).Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

           //在此再加入其它信息　　
            Word.Shape sr1, sr2,sr3,sr4;
            //横排
            Microsoft.Office.Core.MsoTextOrientation vertical = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // Text box sizes and positions are given in points; all four boxes use left 380 and
            // width 160 and differ only in their top offsets of 400, 420, 580 and 700.
            sr1 = wordDoc.Shapes.AddTextbox(vertical, 380, 400, 160, 25, ref Nothing);　
            // Sending the box behind the text keeps it from pushing the table's contents aside.
            sr1.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sr1.Select(ref Nothing);
            sr1.TextFrame.TextRange.Text="承办人：" + HandlerName;
            sr1.TextFrame.TextRange.Font.Name = "宋体";
            sr1.TextFrame.TextRange.Font.Size = 12;
            sr1.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hiding the outline makes only the text visible, not a box frame.
            sr1.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 60;
           

            // Placed 20 points below the handler box; it shows SignerOne as it is, with no label.
            sr4 = wordDoc.Shapes.AddTextbox(vertical, 380, 420, 160, 30, ref Nothing);
            sr4.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sr4.Select(ref Nothing);
            sr4.TextFrame.TextRange.Text = SignerOne;
            sr4.TextFrame.TextRange.Font.Name = "宋体";
            sr4.TextFrame.TextRange.Font.Size = 12;
            sr4.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            sr4.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
           

            // SignerTwo sits at top 580, lower on the page than the handler and SignerOne boxes.
            sr2 = wordDoc.Shapes.AddTextbox(vertical, 380, 580, 160, 25, ref Nothing);　
            sr2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sr2.Select(ref Nothing);
            sr2.TextFrame.TextRange.Text = SignerTwo;
            sr2.TextFrame.TextRange.Font.Name = "宋体";
            sr2.TextFrame.TextRange.Font.Size = 12;
            sr2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            sr2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 80;
            
            // SignerThree is the lowest box, at top 700.
            sr3 = wordDoc.Shapes.AddTextbox(vertical, 380, 700, 160, 25, ref Nothing);　
            sr3.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            sr3.Select(ref Nothing);
            sr3.TextFrame.TextRange.Text = SignerThree;
            sr3.TextFrame.TextRange.Font.Name = "宋体";
            sr3.TextFrame.TextRange.Font.Size = 12;
            sr3.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            sr3.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            
            }
            finally
            {
                // Runs whether or not the form was built, so the progress thread is stopped before
                // this method returns.
                thread.Abort();
            }
            MessageBox.Show("表格已生成");
        }
        public void printfile()
        {
            // With background false, PrintOut waits until Word has finished printing before it
            // returns.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing) ;        
        }
        public void savetofile()
        {
            // Any existing file at the target path is deleted just before the save.
            if (File.Exists((string)strFileName)) File.Delete((string)strFileName);//判断如果存在这个文件就删除
            // Saves to the path captured in liantoword, then closes the document and quits Word;
            // the object can't be reused afterwards.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                                             ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        
        }
        public void CloseAndQuit()
        {
            // Closes without saving the generated form and then shuts down the Word instance.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        
        }
  
    }
}
