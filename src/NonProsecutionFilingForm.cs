/*
 * Builds a two-table review form in a hidden Word instance, then prints it, saves it or throws it
 * away. The constructor starts Word and opens one blank document. Callers fill Suspects and the
 * name and date fields, then call liantoword, which lays out the page, the two headings and both
 * tables from those values. While liantoword runs, a second thread runs
 * pubfun.showjinchengforprint, and liantoword raises ProgressValue after groups of cells.
 * savetofile and quit close the document and end Word, so only printfile can come before them.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.IO;
using System.Data.OleDb;

namespace wordop
{ 
    public class NonProsecutionFilingForm
    {

      /// <summary>
      /// Backing field for filename; the constructor sets it to the form's title, a bare name with
      /// no folder, and savetofile later uses it as the save path.
      /// </summary>
      string FileName;
      /// <summary>
      /// Object-typed copy of filename taken at the start of liantoword, because SaveAs takes the
      /// file name by ref object.
      /// </summary>
      object strFileName;
      Word._Application wordApp;
      Word._Document wordDoc;
      Word.Selection MySelection;
      Word.Range MyRange;
      object location;
      /// <summary>
      /// Passed by ref for every optional interop argument, so Word uses its own default for each
      /// one.
      /// </summary>
      object Nothing = System.Reflection.Missing.Value;
      /// <summary>
      /// Values in table order; liantoword reads indexes 0 to 13 into the first table's value cells
      /// and 14 to 17 into the four opinion texts of the second, leaving the rest unread.
      /// </summary>
      public string[] Suspects = new string[25];
      /// <summary>
      /// Each person/date pair is joined with two spaces into the signature strip under the
      /// matching opinion block.
      /// </summary>
      public string Handler;
      public string HandlerDate;
      public string SectionChief;
      public string SectionChiefDate;
      public string DeputyChief;
      public string DeputyChiefDate;
      public string ChiefProsecutor;
      public string ChiefProsecutorDate;
      /// <summary>
      /// Every other member works on the single hidden Word process and blank document created
      /// here.
      /// </summary>
      public NonProsecutionFilingForm()
        {
            wordApp = new Word.Application();
            wordApp.Visible = false;
            wordDoc = (Word.Document)wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "不起诉案件备案审查表";
        }

      /// <summary>
      /// A new value only affects savetofile if it is set before liantoword, since that is when it
      /// is copied into strFileName.
      /// </summary>
      public string filename
      {
          get { return this.FileName; }
          set { this.FileName = value; }

      }

      /// <summary>
      /// Builds the whole form in order: page setup, two heading paragraphs, then table1 and
      /// table2, each laid over an empty paragraph appended just before it. Cells are merged first
      /// and filled afterwards, and every index depends on the merges already made.
      /// </summary>
      public void liantoword()
      {
          strFileName = filename;

          pubfun.CurrentProgressForm = new showjincheng();
          // Turns off the WinForms cross-thread check for the whole process, so ProgressValue can
          // be set from this thread while t1 runs pubfun.showjinchengforprint.
          System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
          System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
          t1.Start();
          // The finally block aborts the progress thread whether the layout finishes or a Word
          // call throws; an exception still reaches the caller.
          try {
          
          #region 以下代码为生成word文档代码
          // Margins are given in centimetres and converted to points, so 2 cm becomes about 56.7
          // pt.
          wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//左边距
          wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//右边距          
          wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
          wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;//纸张大小A4
          wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//纸张方向为纵向
          wordApp.Selection.ParagraphFormat.LineSpacing = float.Parse("11");//行距
          object line = 1;
          object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
          wordApp.Application.Selection.TypeParagraph();
          wordApp.Application.Selection.Collapse(ref collapseEnd);
          wordApp.Application.Selection.InsertBreak(ref line);       
          // Puts the selection back at the start of the document before the paragraphs are added.
          wordApp.Application.Selection.SetRange(0, 0);
          
          // Paragraphs.Add without a range appends at the end of the document, and
          // InsertParagraphAfter leaves a fresh paragraph for the next Add, so the headings don't
          // overwrite each other.
          Word.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
          p1.Range.Text = "示例县检察机关 ";
          p1.Range.ParagraphFormat.Alignment
          = Word.WdParagraphAlignment.wdAlignParagraphCenter;
          p1.Range.Font.Color = Word.WdColor.wdColorBlack;
          p1.Range.Font.Name = "宋体";
          p1.Range.Font.Size = float.Parse("16");
          p1.Range.Font.Bold = 0;          
          p1.Format.SpaceAfter = float.Parse("6");
          p1.Range.InsertParagraphAfter();
          Word.Paragraph p2 = wordDoc.Paragraphs.Add(ref Nothing);
          p2.Range.Text = "不起诉案件备案审查表";
          p2.Range.ParagraphFormat.Alignment
          = Word.WdParagraphAlignment.wdAlignParagraphCenter;
          p2.Range.Font.Color = Word.WdColor.wdColorBlack;
          p2.Range.Font.Name = "宋体";
          p2.Range.Font.Size = float.Parse("22");
          p2.Range.Font.Bold = 1;
          p2.Format.SpaceBefore = 0;
          p2.Range.InsertParagraphAfter();
          // Progress rises in fixed steps from 15 to 95; the steps mark stages of the layout, not
          // measured work.
          pubfun.CurrentProgressForm.ProgressValue = 15;

          Word.Paragraph p25 = wordDoc.Paragraphs.Add(ref Nothing);
          p25.Range.Text = "";
          p25.Range.Font.Size = float.Parse("12");          
          
          p25.Format.SpaceAfter = 0;//设置段落行后间距
          // The table replaces p25's empty paragraph and starts as a 17 by 10 grid before any
          // merges.
          Word.Table table1 = wordDoc.Tables.Add(p25.Range, 17, 10, ref Nothing, ref Nothing);
          table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
          table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
          table1.Range.ParagraphFormat.Alignment
          = Word.WdParagraphAlignment.wdAlignParagraphCenter;
          table1.Range.Cells.VerticalAlignment
          = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
          table1.Range.Cells.Height = float.Parse("35");
          table1.Range.Font.Name = "宋体";
          table1.Range.Font.Bold = 0;       
          
          

            // Each merge cuts the cell count of its row, so later column indexes refer to the
            // merged layout. In row 1, merging cells 1 and 2 leaves 9 cells, and the original
            // column 3 becomes Cell(1,2). The next merge joins original columns 3 and 4, which
            // leaves 8 cells, and labels and values then alternate in cells 3 to 8.
            table1.Cell(1, 1).Merge(table1.Cell(1, 2));
            table1.Cell(1, 1).Range.Text = "被不起诉人\n姓      名";
            table1.Cell(1, 2).Merge(table1.Cell(1, 3));
            table1.Cell(1, 2).Range.Text = Suspects[0];
            table1.Cell(1, 3).Range.Text = "年 龄";
            table1.Cell(1, 4).Range.Text = Suspects[1];
            table1.Cell(1, 5).Range.Text = "性 别";
            table1.Cell(1, 6).Range.Text = Suspects[2];
            table1.Cell(1, 7).Range.Text = "民 族";
            table1.Cell(1, 8).Range.Text = Suspects[3];
            pubfun.CurrentProgressForm.ProgressValue = 20;
            table1.Cell(2, 1).Merge(table1.Cell(2, 2));
            table1.Cell(2, 1).Range.Text = "案      由";
            table1.Cell(2, 2).Merge(table1.Cell(2, 3));
            table1.Cell(2, 2).Range.Text = Suspects[4];
            table1.Cell(2, 3).Range.Text = "籍 贯";
            // After this merge row 2 has 4 cells: label, value, label, and one wide value covering
            // the last five columns.
            table1.Cell(2, 4).Merge(table1.Cell(2, 8));
            table1.Cell(2, 4).Range.Text = Suspects[5];
            table1.Cell(3, 1).Merge(table1.Cell(3, 2));
            table1.Cell(3, 1).Range.Text = "文 化 程 度";
            table1.Cell(3, 2).Merge(table1.Cell(3, 3));
            table1.Cell(3, 2).Range.Text = Suspects[6];
            table1.Cell(3, 3).Range.Text = "住 址";
            table1.Cell(3, 4).Merge(table1.Cell(3, 8));
            table1.Cell(3, 4).Range.Text = Suspects[7];
            pubfun.CurrentProgressForm.ProgressValue = 30;
            table1.Cell(4, 1).Merge(table1.Cell(4, 2));
            table1.Cell(4, 1).Range.Text = "职业或单位";
            // Row 4 ends with 4 cells: original columns 1–2, 3–5, 6–7 and 8–10 in turn. Row 5 is
            // split the same way.
            table1.Cell(4, 2).Merge(table1.Cell(4, 4));
            table1.Cell(4, 2).Range.Text = Suspects[8];
            table1.Cell(4, 3).Merge(table1.Cell(4, 4));
            table1.Cell(4, 3).Range.Text = "强制措施";
            table1.Cell(4, 4).Merge(table1.Cell(4, 6));
            table1.Cell(4, 4).Range.Text = Suspects[9];
            table1.Cell(5, 1).Merge(table1.Cell(5, 2));
            table1.Cell(5, 1).Range.Text = "移送起诉\n机    关";
            table1.Cell(5, 2).Merge(table1.Cell(5, 4));
            table1.Cell(5, 2).Range.Text = Suspects[10];
            table1.Cell(5, 3).Merge(table1.Cell(5, 4));
            table1.Cell(5, 3).Range.Text = "移送起诉\n时    间";
            table1.Cell(5, 4).Merge(table1.Cell(5, 6));
            table1.Cell(5, 4).Range.Text = Suspects[11];
            pubfun.CurrentProgressForm.ProgressValue = 40;
            // These merges span several rows to build a tall label block and a tall text block for
            // the long fact text. The next block is addressed at row 7, not row 13, so these
            // addresses depend on how Word numbers cells after the merge before it, and changing
            // one merge shifts every later address.
            table1.Cell(6, 1).Merge(table1.Cell(12, 2));
            table1.Cell(6, 2).Merge(table1.Cell(12, 9));
            table1.Cell(6, 1).Range.Text = "审查认定\n犯罪事实";
            table1.Cell(6, 2).Range.Text = Suspects[12];
            // Long free text is left-aligned, overriding the centring set for the whole table.
            table1.Cell(6, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table1.Cell(7, 1).Merge(table1.Cell(11, 2));
            table1.Cell(7, 2).Merge(table1.Cell(11, 9));
            table1.Cell(7, 1).Range.Text = "不起诉理由";
            table1.Cell(7, 2).Range.Text = Suspects[13];
            table1.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            pubfun.CurrentProgressForm.ProgressValue = 60;
          Word.Paragraph p26 = wordDoc.Paragraphs.Add(ref Nothing);
          p26.Range.Text = "";
          p26.Range.Font.Size = float.Parse("12");
          p26.Format.SpaceBefore = 0;//设置段落行前间距
          p26.Range.InsertParagraphAfter();
          // Second grid for the four sign-off blocks and one blank block; its rows are shorter
          // than table1's (29.5 pt against 35).
          Word.Table table2 = wordDoc.Tables.Add(p26.Range, 22, 10, ref Nothing, ref Nothing);
          table2.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
          table2.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
          table2.Range.ParagraphFormat.Alignment
          = Word.WdParagraphAlignment.wdAlignParagraphCenter;
          table2.Range.Cells.VerticalAlignment
          = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
          table2.Range.Cells.Height = float.Parse("29.5");
          table2.Range.Font.Name = "宋体";
          table2.Range.Font.Bold = 0;
            // Each block follows one pattern: a label merged down the left side, a large opinion
            // cell, and a one-row signature strip below it.
            table2.Cell(1, 1).Merge(table2.Cell(6, 2));
            table2.Cell(1, 2).Merge(table2.Cell(5, 9));
            table2.Cell(2, 2).Merge(table2.Cell(2, 9));
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // Hiding the strip's top border joins it visually to the opinion cell above, so the
            // signature reads as the bottom of one box.
            table2.Cell(2, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible=false;
            table2.Cell(2, 2).Range.Text = Handler + "  " + HandlerDate;
            // The indent, counted in character widths, pushes the name and date about 13
            // characters to the right inside the strip.
            table2.Cell(2, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;
            table2.Cell(1, 1).Range.Text = "承办人意见";
            table2.Cell(1, 2).Range.Text = Suspects[14];
            table2.Cell(1, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table2.Cell(3, 1).Merge(table2.Cell(6, 2));
            table2.Cell(3, 2).Merge(table2.Cell(5, 9));
            table2.Cell(4, 2).Merge(table2.Cell(4, 9));
            table2.Cell(3, 1).Range.Text = "公诉部门意见";
            table2.Cell(3, 2).Range.Text = Suspects[15];
            table2.Cell(3, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table2.Cell(4, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            table2.Cell(4, 2).Range.Text = SectionChief + "  " + SectionChiefDate;
            table2.Cell(4, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;
            pubfun.CurrentProgressForm.ProgressValue = 85;
            // This block starts at row 5 rather than further down because of how the earlier
            // rectangular merges left the rows numbered.
            table2.Cell(5, 1).Merge(table2.Cell(8, 2));
            table2.Cell(5, 2).Merge(table2.Cell(7, 9));
            table2.Cell(6, 2).Merge(table2.Cell(6, 9));
            table2.Cell(5, 1).Range.Text = "分管检察长\n意     见";
            table2.Cell(5, 2).Range.Text = Suspects[16];
            table2.Cell(5, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table2.Cell(6, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            table2.Cell(6, 2).Range.Text = DeputyChief + "  " + DeputyChiefDate;
            table2.Cell(6, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;
            table2.Cell(7, 1).Merge(table2.Cell(10, 2));
            table2.Cell(7, 2).Merge(table2.Cell(9, 9));
            table2.Cell(8, 2).Merge(table2.Cell(8, 9));
            table2.Cell(7, 1).Range.Text = "检委委员会及\n检察长意见";
            table2.Cell(7, 2).Range.Text = Suspects[17];
            table2.Cell(8, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            table2.Cell(7, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            table2.Cell(8, 2).Range.Text = ChiefProsecutor + "  " + ChiefProsecutorDate;
            table2.Cell(8, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 13;

            
            pubfun.CurrentProgressForm.ProgressValue = 95;
            table2.Cell(9, 1).Merge(table2.Cell(12, 2));
            table2.Cell(9, 2).Merge(table2.Cell(11, 9));
            table2.Cell(10, 2).Merge(table2.Cell(10, 9));
            table2.Cell(9, 1).Range.Text = "上级人民检察\n院意见";
            // The upper-level block takes no field value; it gets only a blank date line to be
            // filled in by hand, indented 14 characters.
            table2.Cell(10, 2).Range.Text = "     年    月    日";
            table2.Cell(10, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 14;
          
            table2.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
     


          #endregion

            pubfun.CurrentProgressForm.ProgressValue = 95;
          } finally { t1.Abort(); }
          

      }

      /// <summary>
      /// Background is false, so the call waits until Word has spooled the job; the document stays
      /// open, so savetofile or quit can still follow.
      /// </summary>
      public void printfile()
      {
          object background = false;
          wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
      }
      public void savetofile()
      {

          // strFileName is cast to string, so it must hold the string that liantoword copied from
          // filename.
          if (System.IO.File.Exists((string)strFileName))
              System.IO.File.Delete((string)strFileName);//判断是否有相同文件，如果有就删除重名的
          wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
          // Close and Quit end the document and the Word process; after this no member of the
          // object can use wordDoc or wordApp again.
          wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
          wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
      }

      /// <summary>
      /// Closes without saving changes and ends Word, for use when the form is not kept.
      /// </summary>
      public void quit()
      {
          // The same no-save option is passed to Quit as well, so Word ends without saving this
          // document or any other one open in the instance.
          object saveOption = Word.WdSaveOptions.wdDoNotSaveChanges;
          wordDoc.Close(ref saveOption, ref Nothing, ref Nothing);
          wordApp.Quit(ref saveOption, ref Nothing, ref Nothing);
      }

    }
}
