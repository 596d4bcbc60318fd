/*
 * Builds a Word document over COM that holds a centred title above a bordered 22-row grid, fills
 * the three-row header, and writes one record from the public string fields into row 4; it can
 * then print, save or discard the document. The constructor starts a visible Word instance, opens
 * a blank document and empties every field, so the fields can be set in any order before
 * liantoword runs. liantoword must run before savetofile, because it copies filename into
 * strFileName, the path that savetofile hands to SaveAs. Both savetofile and quit close the
 * document and quit Word, so printfile has to be called before either of them.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class FileIndexDocument
    {
        private string FileName;
        /// <summary>
        /// Save path held as an object, since SaveAs takes it by ref; only liantoword sets it.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional COM argument, so Word uses
        /// its own default for it.
        /// </summary>
        private object Nothing;
        
        //卷内目录
        /// <summary>
        /// 顺序号
        /// </summary>
        public string SequenceNo;
        /// <summary>
        /// 文号
        /// </summary>
        public string DocumentNo;
        /// <summary>
        /// 责任者
        /// </summary>
        public string Author;
        /// <summary>
        /// 卷内目录
        /// </summary>
        public string ContentsTitle;
        /// <summary>
        /// 日期
        /// </summary>
        public string Date;
        /// <summary>
        /// 页号
        /// </summary>
        public string PageNo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark;

        public FileIndexDocument()
        {
            /// 实例化对象
            Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own Word process, which keeps running until savetofile or
            // quit calls Quit.
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = true; //因为是后台进行处理，所以这里可以false,不然会弹出Word应用
            // New blank document that all later drawing writes into.
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //文件路径
            
            this.filename = "test";

            // Empty defaults leave a field's cell in row 4 blank when the caller never sets it.
            this.SequenceNo = "";
            this.DocumentNo = "";
            this.Author = "";
            this.ContentsTitle = "";
            this.Date = "";
            this.PageNo = "";
            this.Remark = "";
            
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

            // 2 cm converts to about 56.7 points (2 / 2.54 × 72), the unit PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Only scrolls the visible window and changes nothing in the saved file.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //设置行距
            this.wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
           
            
            //加入标题
            Paragraph p1 = this.wordDoc.Paragraphs.Add(ref Nothing);
            
             p1.Range.Font.Color = WdColor.wdColorBlack; //字体颜色黑色
            p1.Range.Text += "卷 内 目 录";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中 
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 20f;//多大字体
            // Adds a paragraph mark after the title, so later content begins on its own line.
            p1.Range.InsertParagraphAfter();

            /////////////////////////////////////加入表格数据
           Paragraph  p2 = wordDoc.Paragraphs.Add(ref Nothing);
            // The table is built on this empty paragraph's range, and Tables.Add turns that range
            // into the 22 × 15 grid.
            p2.Range.Text = "";
            p2.Range.Font.Size = 12;
            p2.Format.SpaceAfter = 0;
            //创建需要插入的表格对象
            Table table1 = this.wordDoc.Tables.Add(p2.Range, 22, 15, ref Nothing, ref Nothing);
            //设置表格的样式
            table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
              table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//<--
              // 设置表格居中
              table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//<--
              //设置表格垂直居中
              table1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
              table1.Range.Cells.Height = 21f;//行高
              //合并单元格
              for (int rw = 1; rw <= 22; rw++)
              {
                          // Each merge shifts the column numbers, so every index counts the cells
                          // left after the previous merge. Joining 2–3 leaves 14 cells. Cells 3–5
                          // are then original columns 4–6, leaving 12. Cells 4–9 are then original
                          // 7–12, so each row ends with 7 cells, one under each header below.
                          table1.Cell(rw, 2).Merge(table1.Cell(rw, 3));
                          table1.Cell(rw, 3).Merge(table1.Cell(rw, 5));
                          table1.Cell(rw, 4).Merge(table1.Cell(rw, 9));
              }
              for (int rw = 1; rw <= 7; rw++)
              {
                  // Runs after the horizontal merges, so columns 1–7 line up in rows 1–3. Each
                  // column's top three cells become one tall header cell, which is why data starts
                  // in row 4.
                  table1.Cell(1, rw).Merge(table1.Cell(3, rw));
              }

                ////////////表格头
              table1.Cell(1, 1).Range.Text = "顺\n序\n号";
            // The \n breaks stack short labels vertically to fit the narrow merged columns.
            table1.Cell(1, 2).Range.Text = "文\n号";
            table1.Cell(1, 3).Range.Text = "责任者";
            table1.Cell(1, 4).Range.Text = "卷内    目录\n文件（材料）名称";
            table1.Cell(1, 5).Range.Text = "日\n期";
            table1.Cell(1, 6).Range.Text = "页\n号";
            table1.Cell(1, 7).Range.Text = "备\n注";
            // Only one record is written, into row 4; rows 5–22 stay empty.
            table1.Cell(4, 1).Range.Text = SequenceNo;
            table1.Cell(4, 2).Range.Text = DocumentNo;
            table1.Cell(4, 3).Range.Text = Author;
            table1.Cell(4, 4).Range.Text = ContentsTitle;
            table1.Cell(4, 5).Range.Text = Date;
            table1.Cell(4, 6).Range.Text = PageNo;
            table1.Cell(4, 7).Range.Text = Remark;
            
        }

        ///打印文件
        public void printfile()
        {
            // Background false makes PrintOut wait until Word has finished printing before it
            // returns. Every other argument is Missing, so the active document prints with Word's
            // defaults.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存文件
        public void savetofile()
        {
            // Removes any file already at the path before SaveAs writes it; the cast needs the
            // strFileName that liantoword set.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            this.wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                      ref Nothing, ref Nothing);

            // Closes the document and ends the Word process, so this object can't print or save
            // again afterwards.
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        ////关闭推出
        public void quit()
        {
            // Closes without saving, so Word doesn't prompt, then ends the process.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        #endregion
    }
}
