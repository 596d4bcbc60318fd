/*
 * Builds a blank two-part review form in Word over COM. First comes an 8-row, 9-column table whose
 * first two rows carry headers, two of them split into sub-columns. A centred note line follows.
 * Last comes a 6-row table of opinion rows, each with a vertical label and one wide cell. Only
 * header and label text is written into the tables. The constructor starts a visible Word instance
 * with a blank document and empties the public fields, and liantoword copies filename into
 * strFileName for savetofile. savetofile and quit each close the document and quit Word, so
 * printfile has to run before them.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class wordbgr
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
        //被告人信息
        /// <summary>
        /// 被告人
        /// </summary>
        public string DefendantName;
        /// <summary>
        /// 起诉罪名
        /// </summary>
        public string IndictmentCharge;
        /// <summary>
        /// 判处罪名
        /// </summary>
        public string VerdictCharge;
        /// <summary>
        /// 判处一审
        /// </summary>
        public string FirstTrialVerdict;
        /// <summary>
        /// 判处二审
        /// </summary>
        public string SecondTrialVerdict;
        /// <summary>
        /// 刑种刑期
        /// </summary>
        public string SentenceTerm;
        /// <summary>
        /// 是否错误一审
        /// </summary>
        public string FirstTrialErrorStatus;
        /// <summary>
        /// 是否错误二审
        /// </summary>
        public string SecondTrialErrorStatus;
        /// <summary>
        /// 是否错误
        /// </summary>
        public string ErrorFlag;

        public wordbgr()
        {
            /// 实例化对象
            Nothing = System.Reflection.Missing.Value;
            // Each instance runs its own Word process until savetofile or quit calls Quit.
            this.wordApp = new ApplicationClass();
            this.wordApp.Visible = true; //因为是后台进行处理，所以这里可以false,不然会弹出Word应用
            this.wordDoc = this.wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //文件路径

            this.filename = "test";

            this.DefendantName = "";//被告人
            this.IndictmentCharge = "";//起诉罪名
            this.VerdictCharge ="";//判处罪名
            this.FirstTrialVerdict ="";//判处一审
            this.SecondTrialVerdict ="";//判处二审
            this.SentenceTerm ="";//刑种刑期
            this.FirstTrialErrorStatus ="";//是否错误一审
            this.SecondTrialErrorStatus ="";//是否错误二审
            this.ErrorFlag="";//是否错误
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


            /////////////////////////////////////加入表格数据
           Paragraph  p2 = wordDoc.Paragraphs.Add(ref Nothing);
            p2.Range.Text = "";
            p2.Range.Font.Size = 12;
            // The first table is built on this empty paragraph's range, so it comes first in the
            // document.
            p2.Format.SpaceAfter = 0;
            //创建需要插入的表格对象
            Table table1 = this.wordDoc.Tables.Add(p2.Range, 8, 9, ref Nothing, ref Nothing);
            //设置表格的样式
            table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
              table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//<--
              // 设置表格居中
              table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//<--
              //设置表格垂直居中
              table1.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
              // Each row is 80 points high, much taller than the 21–22 used in the other forms
              // here.
              table1.Range.Cells.Height = 80f;//行高
              //合并单元格
              for (int rw = 1; rw <= 8; rw++)
              {
                      // Joining 2–3 leaves 8 cells. Cells 7–8 are then original columns 8–9, so
                      // each row ends with 7 cells: original 1, 2–3, 4, 5, 6, 7 and 8–9.
                      table1.Cell(rw, 2).Merge(table1.Cell(rw, 3));
                      table1.Cell(rw, 7).Merge(table1.Cell(rw, 8));
              }
              // Row 1 only. Cells 3–4 become original 4–5, then cells 4–5 become original 6–7,
              // leaving row 1 with 5 cells while rows 2–8 keep 7.
              table1.Cell(1, 3).Merge(table1.Cell(1, 4));
              table1.Cell(1, 4).Merge(table1.Cell(1, 5));
              // Split takes its counts as objects by ref; 2 and 2 mean two rows by two columns.
              object splitNumRows = 2;
              object splitNumColumns = 2;
              // The two splits, followed by the two merges after them that rejoin the top halves,
              // give the header cells written at (1,3) and (1,5) one top label above two halves
              // that are labelled in row 2.
              table1.Cell(1, 3).Split(ref splitNumRows, ref splitNumColumns);//拆分为两栏
              table1.Cell(1, 6).Split(ref splitNumRows, ref splitNumColumns);
              table1.Cell(1, 3).Merge(table1.Cell(1, 4));
              table1.Cell(1, 5).Merge(table1.Cell(1, 6));


            ////////////表格头
               
            table1.Cell(1, 1).Range.Text = "被告人";
            // Row 1 carries the main headers; the column indices follow the merges and splits
            // above.
            table1.Cell(1, 2).Range.Text = "起诉罪名";
            table1.Cell(1, 3).Range.Text = "判处罪名";
            table1.Cell(1, 4).Range.Text = "刑种刑期";
            table1.Cell(1, 5).Range.Text = "是否错误";
            // These labels fill the lower halves left by the splits.
            table1.Cell(2, 3).Range.Text = "一审";
            table1.Cell(2, 4).Range.Text = "二审";
            table1.Cell(2, 5).Range.Text = "一审";
            table1.Cell(2, 6).Range.Text = "二审";
            

           //加入标题
            Paragraph p1 = this.wordDoc.Paragraphs.Add(ref Nothing);
            // Added after the first table is filled, so this note paragraph sits between the two
            // tables.
            p1.Range.Font.Color = WdColor.wdColorBlack; //字体颜色黑色
            p1.Range.Text = "（本页内容可以续值）";
            p1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//居中 
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 15f;//多大字体
            // Adds a paragraph mark so the second table does not start inside the note line.
            p1.Range.InsertParagraphAfter();


            /////////////////////////////////////加入表格数据
            Paragraph p3 = wordDoc.Paragraphs.Add(ref Nothing);
            // The second table is built on this empty paragraph's range, after the note.
            p3.Range.Text = "";
            p3.Range.Font.Size = 12;
            p3.Format.SpaceAfter = 0;
            //创建需要插入的表格对象
            Table table11 = this.wordDoc.Tables.Add(p3.Range, 6, 8, ref Nothing, ref Nothing);
            //设置表格的样式
            table11.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table11.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//<--
            // 设置表格居中
            table11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//<--
            //设置表格垂直居中
            table11.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Each opinion row is 95 points high.
            table11.Range.Cells.Height = 95f;//行高
            //合并单元格
            for (int rw = 1; rw <= 6; rw++)
            {
                // Each row keeps column 1 as its label and joins columns 2–8 into one wide cell,
                // leaving 2 cells per row.
                table11.Cell(rw, 2).Merge(table11.Cell(rw, 8));
            }

            ////////////表格头
            table11.Cell(1, 1).Range.Text = "公诉人或二审检察员意见";
            // The \n breaks stack the label characters vertically in the narrow first column; row
            // 1's label stays on one line.
            table11.Cell(2, 1).Range.Text = "审\n查\n员\n意\n见";
            table11.Cell(3, 1).Range.Text = "起\n诉\n部\n门\n意\n见";
            table11.Cell(4, 1).Range.Text = "检\n察\n长\n批\n示";
            table11.Cell(5, 1).Range.Text = "检\n委\n会\n及\n检\n察\n长\n意\n见";
            table11.Cell(6, 1).Range.Text = "上\n级\n检\n察\n院\n意\n见";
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
            // Any file already at the path is deleted before saving.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Saves to the path that liantoword copied from filename, then closes and quits, so
            // nothing else can be called afterwards.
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
