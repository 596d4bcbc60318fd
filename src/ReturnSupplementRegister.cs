/*
 * Builds a landscape A4 Word document through Office interop that holds a title and a nine-column
 * register table with ten data rows, then prints, saves or discards it. The constructor starts a
 * visible Word instance with a blank document and copies the nine public arrays into total.
 * liantoword lays out the page and table, merges any array entries set since then into total, and
 * writes total into the cells. Call liantoword before printfile, and finish with savetofile or
 * CloseAndQuit, which both close the document and quit Word.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    public class ReturnSupplementRegister
    {
        string FileName;
        /// <summary>
        /// Boxed copy of filename, set only in liantoword and passed by ref to SaveAs; it is null
        /// until liantoword runs.
        /// </summary>
        object strFileName;
        //定义操作对象；
        //设置操作对象变量名；
        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value so that every optional COM argument passed by ref takes Word's
        /// default.
        /// </summary>
        object Nothing;
        //通过用户界面，将用户输入的数据直接复制到此类中；
        public int[] SerialNumbers = new int[10];
        public string[] CaseCauses = new string[10];
        public string[] Suspects = new string[10];
        public string[] ReturnTimes = new string[10];
        public string[] EscortOfficers = new string[10];
        public string[] Receivers = new string[10];
        public string[] ReceiveTimes = new string[10];
        public string[] FileVolumeCounts = new string[10];
        public string[] Remarks = new string[10];
        /// <summary>
        /// Rows of total are the nine table columns in order and columns of total are the ten data
        /// rows. The table is written from total, into which liantoword first takes each entry set
        /// in the separate arrays above.
        /// </summary>
        public string[,] total = new string[9, 10];
        public ReturnSupplementRegister()
        {
            Nothing = Missing.Value;
            // This object owns this Word instance and its one document until savetofile or
            // CloseAndQuit quits it.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);
            filename = "退回补充侦查案件登记表";
            // Runs once, at construction, while the arrays are still empty, so total starts as "0"
            // for each serial number and null elsewhere; liantoword takes in what the arrays hold then.
            for (int i = 0; i < 10; i++)
            {
                total[0, i] = SerialNumbers[i].ToString();
                total[1, i] = CaseCauses[i];
                total[2, i] = Suspects[i];
                total[3, i] = ReturnTimes[i];
                total[4, i] = EscortOfficers[i];
                total[5, i] = Receivers[i];
                total[6, i] = ReceiveTimes[i];
                total[7, i] = FileVolumeCounts[i];
                total[8, i] = Remarks[i];
            }
        }


        /// <summary>
        /// liantoword reads this property once into strFileName, so renaming after liantoword does
        /// not change where savetofile writes.
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public void liantoword()
        {
            strFileName = filename;
            //设定页面格式；
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            //宽度设定；
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientLandscape;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            //设定一级标题

            Word.Paragraph newparagraph0 = wordDoc.Paragraphs.Add(ref Nothing);
            newparagraph0.Range.Text = "退 回 补 充 侦 查 案 件 登 记 表";
            //设定对齐格式；
            newparagraph0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //设定字体格式；
            newparagraph0.Range.Font.Color = Word.WdColor.wdColorBlack;
            newparagraph0.Range.Font.Name = "黑体";
            newparagraph0.Range.Font.Size = 24;
            newparagraph0.Range.Font.Bold = 1;
            newparagraph0.Format.SpaceAfter = 6;
            newparagraph0.Range.InsertParagraphAfter();

            //设定正文格式，关于输入格式可以调整此格式；
            Word.Paragraph newparagraph = wordDoc.Paragraphs.Add(ref Nothing);
            newparagraph.Range.Text = "";
            //设定字体格式；
            newparagraph.Range.Font.Size = 12;
            newparagraph.Format.SpaceAfter = 0;

            //建立表格；

            Word.Table newTable =
                wordDoc.Tables.Add(newparagraph.Range, 11, 27, ref Nothing, ref Nothing);
            //设定画线；
            newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            // The table just added has 11 rows, one header and ten data rows, over 27 equal
            // columns that the merges below group into nine.
            newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            //设定对其格式；
            newTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Range.Cells.Height = 35;
            //设定字体和格式；
            newTable.Range.Font.Name = "黑体";
            newTable.Range.Font.Bold = 0;
            //合并单元格；
            for (int i = 1; i < 12; i++)
            {
                // Merge indexes count the row's cells after earlier merges: 27 cells go to 25, 22,
                // 20, 18, 15, 13, 12 and 9. The nine cells span 1, 3, 4, 3, 3, 4, 3, 2 and 4
                // original columns, one per header below.
                newTable.Cell(i, 2).Merge(newTable.Cell(i, 4));
                newTable.Cell(i, 3).Merge(newTable.Cell(i, 6));
                newTable.Cell(i, 4).Merge(newTable.Cell(i, 6));
                newTable.Cell(i, 5).Merge(newTable.Cell(i, 7));
                newTable.Cell(i, 6).Merge(newTable.Cell(i, 9));
                newTable.Cell(i, 7).Merge(newTable.Cell(i, 9));
                newTable.Cell(i, 8).Merge(newTable.Cell(i, 9));
                newTable.Cell(i, 9).Merge(newTable.Cell(i, 12));
            }

            // These nine labels must keep the same order as total's rows and the columns array
            // below, since position i feeds table column i + 1.
            newTable.Cell(1, 1).Range.Text = "序号";
            newTable.Cell(1, 2).Range.Text = "案   由";
            newTable.Cell(1, 3).Range.Text = "犯 罪 嫌 疑 人";
            newTable.Cell(1, 4).Range.Text = "退 侦 时 间";
            newTable.Cell(1, 5).Range.Text = "移送案件\n法    警";
            newTable.Cell(1, 6).Range.Text = "接 收 人";
            newTable.Cell(1, 7).Range.Text = "接 收 时 间";
            newTable.Cell(1, 8).Range.Text = "卷宗\n册数";
            newTable.Cell(1, 9).Range.Text = "备    注";
            //从字符串数组中获取相关的数据，在表格中写入信息；
            // An array entry set after construction (a serial number other than 0, a text other
            // than null) replaces that of total; one left unset keeps what total holds.
            string[][] columns = { Array.ConvertAll(SerialNumbers, n => n == 0 ? null : n.ToString()), CaseCauses,
                Suspects, ReturnTimes, EscortOfficers, Receivers, ReceiveTimes, FileVolumeCounts, Remarks };
            // For example, if SerialNumbers[2] is set to 3 after construction, columns[0][2] is
            // "3", so total[0, 2] and cell (4, 1) both become "3". Left at 0, the entry maps to
            // null and the cell shows total's "0"; a serial number of 0 can never be written from
            // the array.
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 10; j++)
                    newTable.Cell(j + 2, i + 1).Range.Text = total[i, j] = columns[i][j] ?? total[i, j];
        }

        /// <summary>
        /// Prints the active document in the foreground, so the call waits while Word prints.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // An existing file at that name is deleted before SaveAs writes the new one.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
            // Closing and quitting ends this instance's Word session; no method can use wordApp or
            // wordDoc afterwards.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseAndQuit()
        {
            // The document is closed unsaved, then Word quits.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }



    }
}
