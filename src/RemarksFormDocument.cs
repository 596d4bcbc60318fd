/*
 * Builds a one-page A4 portrait form in Word over COM: a bold title, then a 28-row, 5-column table
 * merged down to three labelled reference rows, one large notes cell and two signature lines, all
 * filled from the public string fields. The constructor starts a visible Word instance with a
 * blank document, sets a default save name and empties every field. liantoword copies filename
 * into strFileName and must run before savetofile, which saves to that path, closes the document
 * and quits Word. quit discards the document instead. printfile only works while Word is still
 * open, so it must come before either of those.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class RemarksFormDocument
    {
        private string FileName;
        /// <summary>
        /// Save path held as an object for SaveAs by ref; only liantoword sets it.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for optional COM arguments, so Word uses its
        /// defaults for them.
        /// </summary>
        private object Nothing;
        
        //备考表
        /// <summary>
        /// 案卷目录号
        /// </summary>
        public string CatalogNumber;
        /// <summary>
        /// 卷号
        /// </summary>
        public string VolumeNumber;
        /// <summary>
        /// 页号
        /// </summary>
        public string PageNumber;
        /// <summary>
        /// 说明
        /// </summary>
        public string Notes;
        /// <summary>
        /// 立卷人
        /// </summary>
        public string CompilerName;
        /// <summary>
        /// 时间
        /// </summary>
        public string CompilerDate;
        /// <summary>
        /// 检查人
        /// </summary>
        public string InspectorName;
        /// <summary>
        /// 时间
        /// </summary>
        public string InspectionDate;

        public RemarksFormDocument()
        {
            /// 实例化对象
            Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own Word process, which runs until savetofile or quit calls
            // Quit.
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = true; //因为是后台进行处理，所以这里可以false,不然会弹出Word应用
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //文件路径

            this.filename = "备考表";

            // Empty defaults leave the matching cell or text blank when a field is never set.
            this.CatalogNumber = "";
            this.VolumeNumber ="";
            this.PageNumber ="";
            this.Notes ="";
            this.CompilerName ="";
            this.CompilerDate ="";
            this.InspectorName ="";
            this.InspectionDate ="";
             
        }


        #region 成员方法
        /// <summary>
        /// 文档
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }


        public void liantoword()
        {
            this.strFileName = this.filename;
             
            // 2 cm is about 56.7 points (2 / 2.54 × 72).
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Paper size and orientation are set here rather than taken from Word's default page.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//设置纸张大小为A4
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//设置竖排
            int iHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int iWidth = (int)wordApp.Selection.PageSetup.PageWidth;
            /////////////////////////////////////加入标题
            Paragraph p1 = this.wordDoc.Paragraphs.Add(ref Nothing);
              p1.Range.Text = "备 考 表";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中 
            p1.Range.Font.Name = "黑体";
            p1.Range.Font.Size = 24f;//多大字体  
            p1.Range.Font.Bold = 2;
            // 15 points of space under the title separate it from the table.
            p1.Format.SpaceAfter = 15f;//段后间距
            p1.Range.InsertParagraphAfter();
            /////////////////////////////////////加入表格数据
            Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
            // The table is built on this empty paragraph's range.
            p2.Range.Text = "";
            p2.Range.Font.Size = 12;
            p2.Format.SpaceAfter = 0;
            //创建需要插入的表格对象
            Table table1 = this.wordDoc.Tables.Add(p2.Range, 28, 5, ref Nothing, ref Nothing);
            //设置表格的样式
            table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//<--
            // 设置表格居中
            table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//<--
            table1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;//设置表格垂直居中
            // Each cell gets a row height of 22 points.
            table1.Range.Cells.Height = 22f;//行高
            // Font and bold are set on the whole table range, so every cell starts in 黑体 and not
            // bold.
            table1.Range.Font.Name = "黑体";
            table1.Range.Font.Bold = 0;
            // Joins column 1 of rows 1–3 into one tall label cell that spans the three reference
            // rows.
            table1.Cell(1, 1).Merge(table1.Cell(3, 1));
            
            table1.Cell(1, 1).Range.Text = "与本案卷\n有 直 接\n关系的卷";
            for (int i = 1; i < 4; i++)
            {
                // In each of rows 1–3, joins the next two columns into a label cell. Each row is
                // left with 4 cells: the tall label, this label, and original columns 4 and 5.
                table1.Cell(i, 2).Merge(table1.Cell(i, 3));//合并单元格
            }
            table1.Cell(1, 2).Range.Text = "案卷目录号";
            table1.Cell(2, 2).Range.Text = "卷      号";
            table1.Cell(3, 2).Range.Text = " 所在页号";
            for (int i = 1; i < 4; i++)
            {
                // Runs after the first loop, so column 3 here is original column 4. Joining it
                // with 4 (original 5) gives each of rows 1–3 a single value cell.
                table1.Cell(i, 3).Merge(table1.Cell(i, 4));//合并单元格
            }
            table1.Cell(1, 3).Range.Text = CatalogNumber;
            table1.Cell(2, 3).Range.Text = VolumeNumber;
            table1.Cell(3, 3).Range.Text = PageNumber;

            // Covers all five columns of rows 4–24 with one cell. Because whole rows are merged,
            // the block becomes a single row and later indices count from it. Cell(5,1) to
            // Cell(6,5) is then original rows 25–26, and Cell(6,1) to Cell(7,5) is original rows
            // 27–28, leaving six rows in all.
            table1.Cell(4, 1).Merge(table1.Cell(24, 5));
            // The notes follow a heading line. Top vertical alignment and left alignment make long
            // text start at the cell's top-left, not at the table's centred default.
            table1.Cell(4, 1).Range.Text = "本案卷说明情况 \n"+Notes;
            table1.Cell(4,1).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            table1.Cell(4, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//左对齐
            table1.Cell(5, 1).Merge(table1.Cell(6, 5));
            table1.Cell(5, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//左对齐
            table1.Cell(6, 1).Merge(table1.Cell(7, 5));
            // Fixed runs of spaces push the date away from the name; a longer name moves the date
            // further right, since no widths are measured.
            table1.Cell(5, 1).Range.Text = "   立卷人     " + CompilerName + "                                  "+CompilerDate;
            table1.Cell(6, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//左对齐
            table1.Cell(6, 1).Range.Text = "   检查人     " + InspectorName + "                                  "+InspectionDate;
        }

        ///打印文件
        public void printfile()
        {
            // Background false makes PrintOut return only after printing finishes.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            // Writes to the path liantoword set, then closes the document and quits Word, so the
            // object is spent afterwards.
            this.wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing);

            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        ////关闭推出
        public void quit()
        {
            // Closes without saving, so Word doesn't prompt, then ends the process.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        #endregion
    }
}
