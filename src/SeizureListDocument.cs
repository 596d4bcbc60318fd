/*
 * Builds a Word form over COM that lists seized items. It has four heading lines, then a 20-row,
 * 13-column table reduced to a 12-row, six-column item grid above one large signature cell, then a
 * closing note paragraph. Only the grid's header row is written. The public name and date fields
 * go into the signature cell. The constructor starts a visible Word instance with a blank document
 * and empty fields, and liantoword copies filename into strFileName for savetofile. savetofile or
 * quit ends the Word process, so printfile must come first.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class SeizureListDocument
    {
        private string FileName;
        /// <summary>
        /// Save path as an object for SaveAs by ref; only liantoword sets it.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref for optional COM arguments so Word applies its defaults.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// 被扣押物品、文件持有人
        /// </summary>
        public string HolderName;

        /// <summary>
        /// 见证人
        /// </summary>
        public string WitnessName;

        /// <summary>
        /// 扣押人
        /// </summary>
        public string SeizerName;

        /// <summary>
        /// 年
        /// </summary>
        public string Year;
        /// <summary>
        /// 月
        /// </summary>
        public string Month;
        /// <summary>
        /// 日
        /// </summary>
        public string Day;

        public SeizureListDocument()
        {
            /// 实例化对象
            Nothing = System.Reflection.Missing.Value;
            // Each instance runs its own Word process until savetofile or quit calls Quit.
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = true; //因为是后台进行处理，所以这里可以false,不然会弹出Word应用
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //文件路径

            this.filename = "test";

            // Empty defaults leave the signature text with labels but no values when a field is
            // not set.
            this.HolderName = "";
            this.WitnessName = "";
            this.SeizerName = "";

            this.Year = "";
            this.Month = "";
            this.Day = "";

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
            //设置行距
            this.wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
             

            //加入标题
            Paragraph p1 = this.wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Font.Color = WdColor.wdColorBlack; //字体颜色黑色
            // Each heading line is written into its own paragraph, so the font and alignment set
            // after a line apply to that line only.
            p1.Range.Text = "编号：";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;//右对齐 
            p1.Range.Font.Name = "仿宋_GB2312";
            p1.Range.Font.Size = 14f;//多大字体               
            p1.Range.InsertParagraphAfter();
            // InsertParagraphAfter adds an empty paragraph at the end. Pointing p1 at
            // Paragraphs.Last makes the next Text and format calls act on that new paragraph, not
            // on the one just written.
            p1 = this.wordDoc.Paragraphs.Last;
            p1.Range.Text = "示例县检察机关";

            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中 
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 20f;//多大字体
            p1.Range.InsertParagraphAfter();
            p1 = this.wordDoc.Paragraphs.Last;
            p1.Range.Text = "扣押物品、文件清单";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中 
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 24f;//多大字体
            p1.Range.InsertParagraphAfter();
            p1 = this.wordDoc.Paragraphs.Last;
            // The page number gaps are written as spaces; no page count is computed.
            p1.Range.Text = "第   页   共   页              ";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;//右对齐 
            p1.Range.Font.Name = "仿宋_GB2312";
            p1.Range.Font.Size = 14f;//多大字体                
            p1.Range.InsertParagraphAfter();

            /////////////////////////////////////加入表格数据
           Paragraph  p2 = wordDoc.Paragraphs.Add(ref Nothing);
            // The table is built on this empty paragraph's range.
            p2.Range.Text = "";
            p2.Range.Font.Size = 12;
            p2.Format.SpaceAfter = 0;
            //创建需要插入的表格对象
            Table table1 = this.wordDoc.Tables.Add(p2.Range, 20, 13, ref Nothing, ref Nothing);
            //设置表格的样式
            table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
              table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//<--
              // 设置表格居中
              table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//<--
              //设置表格垂直居中
              table1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
              // Each cell gets a row height of 21 points.
              table1.Range.Cells.Height = 21f;//行高
              //合并单元格
              for (int rw = 1; rw <= 12; rw++)
              {
                      // Column numbers shift after each merge. Joining 2–6 leaves 9 cells. Cells
                      // 5–7 are then original 9–11, leaving 7. Cells 6–7 are then original 12–13,
                      // so rows 1–12 each end with 6 cells, matching the six headers.
                      table1.Cell(rw, 2).Merge(table1.Cell(rw, 6));
                      table1.Cell(rw, 5).Merge(table1.Cell(rw, 7));
                      table1.Cell(rw, 6).Merge(table1.Cell(rw, 7));
              }
             // Rows 13–20 were never merged, so all their 13 columns join into one block for the
             // signature text.
             table1.Cell(13, 1).Merge(table1.Cell(20, 13));


            ////////////表格头
               
            table1.Cell(1, 1).Range.Text = "编号";
            // Only row 1 gets text; rows 2–12 stay empty.
            table1.Cell(1, 2).Range.Text = "物品、名称";
            table1.Cell(1, 3).Range.Text = "数量";
            table1.Cell(1, 4).Range.Text = "单位";
            table1.Cell(1, 5).Range.Text = "特 征";
            table1.Cell(1, 6).Range.Text = "备注";

            // Range of the merged block. Its text uses \n breaks: holder, witness and seizer each
            // follow their label, then come five blank lines, then a date line padded with spaces
            // where each year, month and day value follows its label.
            Range range = table1.Cell(13, 1).Range;//第13行，第1列
            range.Text = "\n被扣押物品、文件持有人："+this.HolderName+
                "\n见证人："+WitnessName+
                "\n扣押人："+
                this.SeizerName+ 
                "\n\n\n\n\n                                                           年"+this.Year +
                "    月"+this.Month+
                "     日"+this.Day;
            //垂直对齐:Top
            table1.Cell(13, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
            //单元格内容横向对齐：左对齐
           table1.Cell(13, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            
            // Paragraphs.Add appends at the document end, so this note lands below the table.
            Paragraph p3 = this.wordDoc.Paragraphs.Add(ref Nothing);
            p3.Range.Font.Color = WdColor.wdColorBlack; //字体颜色黑色
            p3.Range.Text = " 注：本清单一式四份，一份统一保存，一份附卷，一份交被扣押物品、文件持有人，一份交被扣押物品、文件保管人";
            p3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//左对齐 
            p3.Range.Font.Name = "仿宋_GB2312";
            p3.Range.Font.Size = 14f;
        }

        ///打印文件
        public void printfile()
        {
            object background = false;
            // Background false makes PrintOut return only after printing finishes.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            // Removes any file already at the path before SaveAs; needs the strFileName that
            // liantoword set.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            this.wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing);

            // Closes the document and ends Word, so the object can't be used again.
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
