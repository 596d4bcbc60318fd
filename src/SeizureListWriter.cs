/*
 * Lays out a one-page form in a new visible Word instance through Office interop. The form has a
 * heading block, a 20 by 13 table whose top twelve rows form a six-column grid with rows 2 to 12
 * left without text, a merged signature area below the grid, and a closing note paragraph. The
 * constructor starts Word and resets the public fields to empty strings. Callers set those fields,
 * call liantoword, optionally printfile, and then either savetofile or CloseDocument, both of
 * which quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

namespace wordop
{
    public class SeizureListWriter
    {
        string FileName;
        object strFileName;

        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;

        object location;
        object Nothing;
        /// <summary>
        /// These plain strings are joined into fixed text. PageNumber and total fill the page-count
        /// line, Year, Month and Day fill the date line, and the three names fill the signature
        /// cell.
        /// </summary>
        public string DocumentNumber, HolderName, WitnessName, SeizingOfficer, Year, Month, Day, PageNumber, total;
        public SeizureListWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // The default name has no folder and no extension. filename must be set before
            // liantoword, which captures it for savetofile.
            filename = "test";
            DocumentNumber = "";
            PageNumber = "";
            total = "";
            HolderName = "";
            WitnessName = "";
            SeizingOfficer = "";
            Year = "";
            Month = "";
            Day = "";


        }
        public string filename
        {
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }
        public void liantoword()
        {

            strFileName = filename;

            // The side margins become 2 cm, about 56.7 points each, and line spacing is 11 points,
            // set the same way as in EvidenceListWriter.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11 * 1;

            wordApp.Selection.ParagraphFormat.LineSpacing = 11;




            Word.Paragraph mypara = wordDoc.Paragraphs.Add(ref Nothing);
            mypara.Range.Font.Color = Word.WdColor.wdColorBlack;
            // Each heading line is written to its own paragraph, so the font and alignment
            // settings apply to that line only.
            mypara.Range.Text="编号：" + DocumentNumber;
            mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            mypara.Range.Font.Name = "宋体";
            mypara.Range.Font.Size = float.Parse("14");
            // A new paragraph is added at the end of the document before each following line.
            mypara.Range.InsertParagraphAfter();
            mypara = wordDoc.Paragraphs.Add(ref Nothing);
            mypara.Range.Text="人民检察院";
            mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mypara.Range.Font.Name = "宋体";
            mypara.Range.Font.Size = float.Parse("20");
            mypara.Range.InsertParagraphAfter();
            mypara = wordDoc.Paragraphs.Add(ref Nothing);
            mypara.Range.Text = "扣押物品、文件清单";
            mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            mypara.Range.Font.Name = "宋体";
            mypara.Range.Font.Size = float.Parse("24");
            mypara.Range.InsertParagraphAfter();
            mypara = wordDoc.Paragraphs.Add(ref Nothing);
            mypara.Range.Text = "第 "+PageNumber+" 页    共"+total+"  页";
            mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            mypara.Range.Font.Name = "仿宋_GB2312";
            mypara.Range.Font.Size = float.Parse("14");

            mypara.Range.InsertParagraphAfter();

            Word.Paragraph mypara1 = wordDoc.Paragraphs.Add(ref Nothing);
            mypara1.Range.Text = "";
            mypara1.Range.Font.Size = float.Parse("12");
            mypara1.Format.SpaceAfter = 0; //设置段落后距，即段后间距
            // The table has 20 rows by 13 columns: row 1 holds headers, rows 2 to 12 are grid
            // rows, and rows 13 to 20 are merged below into one signature cell.
            Word.Table newTable = wordDoc.Tables.Add(mypara1.Range, 20, 13, ref Nothing, ref Nothing);
            newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Range.Cells.Height =21;
            // Cell indexes shift after each merge. On 13 cells, cells 2 to 6 merge into cell 2.
            // New cells 5 to 7 (original 9 to 11) then merge into cell 5, and new cells 6 and 7
            // (original 12 and 13) into cell 6. Each of rows 1 to 12 ends with six cells spanning
            // 1, 5, 1, 1, 3 and 2 original columns.
            for (int r = 1; r <= 12; r++)
            {
                newTable.Cell(r, 2).Merge(newTable.Cell(r, 6));
                newTable.Cell(r, 5).Merge(newTable.Cell(r, 7));
                newTable.Cell(r, 6).Merge(newTable.Cell(r, 7));
                
            }
            // Rows 13 to 20 still have all 13 cells, so this corner-to-corner merge turns the
            // whole block into one cell addressed afterwards as Cell(13, 1).
            newTable.Cell(13, 1).Merge(newTable.Cell(20, 13));
            newTable.Cell(1, 1).Range.Text = "编号";
            newTable.Cell(1, 2).Range.Text = "物品、名称";
            newTable.Cell(1, 3).Range.Text = "数量";
            newTable.Cell(1, 4).Range.Text = "单位";
            newTable.Cell(1, 5).Range.Text = "特 征";
            newTable.Cell(1, 6).Range.Text = "备注";

            newTable.Cell(13, 1).Range.Font.Size = float.Parse("13");
            // Each \n starts a new line inside the cell, and the long run of spaces pushes the
            // date line to the right. An empty Year, Month or Day leaves only spaces before its
            // label.
            newTable.Cell(13, 1).Range.Text="\n被扣押物品、文件持有人："+HolderName+"\n见证人："+WitnessName+"\n扣押人："+SeizingOfficer+"\n\n\n\n                                                  "+Year+"   年"+Month+"    月"+Day+"     日";
            // Top alignment keeps this text at the upper edge of the tall merged cell.
            newTable.Cell(13, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            newTable.Cell(13, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // The note is the last paragraph added, and no paragraph is inserted after it.
            Word.Paragraph mypara2 = wordDoc.Paragraphs.Add(ref Nothing);
            mypara2.Range.Font.Color = Word.WdColor.wdColorBlack;
            mypara2.Range.Text = " 注：本清单一式四份，一份统一保存，一份附卷，一份交被扣押物品、文件持有人，一份交被扣押物品、文件保管人";
            mypara2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            mypara2.Range.Font.Name = "仿宋_GB2312";
            mypara2.Range.Font.Size = float.Parse("14");
            
        }
        

        /// <summary>
        /// With Background false, PrintOut returns only after Word has finished sending the job.
        /// Call this after liantoword and before savetofile or CloseDocument.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// strFileName is set only in liantoword. Any existing file at that path is deleted before
        /// SaveAs, and Word is quit afterwards.
        /// </summary>
        public void savetofile()
        {
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// This is the alternative to savetofile and discards the layout. After either call Word
        /// has quit, so this object can't be reused.
        /// </summary>
        public void CloseDocument()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
