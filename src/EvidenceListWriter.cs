/*
 * Builds a multi-page Word document through Office interop, with one six-column table of items per
 * page. The constructor starts a visible Word instance with one empty document. Callers then fill
 * the public case fields and the six per-item arrays and call liantoword. liantoword copies those
 * arrays into the total grid, which every table is filled from, while a second thread started
 * through pubfun shows progress. printfile may follow. savetofile or CloseDocument must come last,
 * since both quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Builds the evidence catalogue in a new visible Word instance: a title block and one 9-item
    /// table, plus one more page and table for each further 9 items of pubfun.row.
    /// </summary>
    public class EvidenceListWriter
    {
        string FileName;
        /// <summary>
        /// Holds filename as an object, because SaveAs takes its path by ref object. It is assigned
        /// only at the start of liantoword, so savetofile does not see later changes to filename.
        /// </summary>
        object strFileName;

        Word.ApplicationClass wordApp;
        Word.Document wordDoc;
        Word.Selection MySelection;
        Word.Range MyRange;

        object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional interop argument, so Word
        /// applies its own default for each one.
        /// </summary>
        object Nothing;
        public string CaseNumber, CaseCause, DefendantName, ProsecutorOffice;
        /// <summary>
        /// These are parallel arrays indexed by item, so entry i of each array describes the same
        /// item. Their length is fixed from pubfun.row when the object is created, while liantoword
        /// loops to the value pubfun.row has at call time, so that value must not grow in between.
        /// </summary>
        public string[] SerialNumbers = new string[pubfun.row], EvidenceKinds = new string[pubfun.row], EvidenceNames = new string[pubfun.row], Quantities = new string[pubfun.row], Units = new string[pubfun.row], Remarks = new string[pubfun.row];
        /// <summary>
        /// The first index picks the field, in the order SerialNumbers, EvidenceKinds,
        /// EvidenceNames, Quantities, Units, Remarks, which is also table column 1 to 6. The second
        /// index picks the item.
        /// </summary>
        public string[,] total = new string[6, pubfun.row];
        /// <summary>
        /// Word is started and made visible as soon as the object is created, so every later layout
        /// step happens in a shown window. The four case fields start as empty strings, so a caller
        /// who sets none of them still gets the fixed label text with nothing after it.
        /// </summary>
        public EvidenceListWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "提起公诉案件证据目录";
            CaseNumber = "";
            CaseCause = "";
            DefendantName = "";
            ProsecutorOffice = "";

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

            // The path is captured here and savetofile reads only this copy, so this method must
            // run before savetofile.
            strFileName = filename;

            // The progress form is created before th starts. It is updated below through
            // pubfun.CurrentProgressForm, to 60 and then to 100.
            pubfun.CurrentProgressForm = new showjincheng();
            // This setting is process-wide. It turns off the cross-thread access check for every
            // WinForms control in the application and stays off after this method returns.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread th = new System.Threading.Thread(pubfun.showjinchengforprint);
            th.Start();
            try {

            // Both side margins become 2 cm, which CentimetersToPoints turns into about 56.7
            // points. They are set through the selection's PageSetup, which in a new document
            // covers its single section.
            wordApp.Selection.PageSetup.LeftMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = (float)wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11 * 1;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            // Line spacing is given in points.
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;


            // Transposes the parallel arrays into total. For example, with 3 items total[2, 1]
            // becomes EvidenceNames[1].
            for (int i = 0; i < pubfun.row; i++)
            {
                total[0, i] = SerialNumbers[i];
                total[1, i] = EvidenceKinds[i];
                total[2, i] = EvidenceNames[i];
                total[3, i] = Quantities[i];
                total[4, i] = Units[i];
                total[5, i] = Remarks[i];

            }

            // Progress is set to 60 once the data is copied and stays there while all pages are
            // built. It reaches 100 only after the last table is filled.
            pubfun.CurrentProgressForm.ProgressValue = 60;
            int pagecount = 0;
            // The first table always starts at item 0. The offset 9 * (pagecount - 1) gives 0 here,
            // 9 on page 2, 18 on page 3 and so on.
            pagecount = 1;
            {
                // This empty paragraph has 180 points of space before it, which pushes the first
                // table that far down the page. The title text boxes added below are placed at
                // absolute positions and do not move this paragraph.
                Word.Paragraph ccc = wordDoc.Paragraphs.Add(ref Nothing);
                ccc.Range.Text = "";
                ccc.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ccc.Range.Font.Size = float.Parse("11");
                ccc.Format.SpaceBefore = float.Parse("180");
                ccc.Range.InsertParagraphAfter();


                // The range of this paragraph is the place where Tables.Add puts the first table.
                Word.Paragraph mypara = wordDoc.Paragraphs.Add(ref Nothing);
                mypara.Range.Text = "";
                mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mypara.Range.Font.Size = float.Parse("11");
                mypara.Format.SpaceBefore = float.Parse("0");
                mypara.Range.InsertParagraphAfter();
                mypara.Format.SpaceAfter = 0; //设置段落后距，即段后间距

                // The table has 10 rows by 13 columns: one header row plus 9 item rows. This is
                // why each page holds at most 9 items and why every offset steps by 9.
                Word.Table newTable = wordDoc.Tables.Add(mypara.Range, 10, 13, ref Nothing, ref Nothing);
                newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                newTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                newTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                newTable.Range.Cells.Height = 35;
                newTable.Range.Font.Name = "宋体";
                newTable.Range.Font.Bold = 0;
                // Word renumbers a row's cells after each merge, so each call uses indexes left by
                // the previous merge. On 13 cells, cells 2 to 4 merge into cell 2. New cells 3 to
                // 5 (original 5 to 7) then merge into cell 3, new cells 4 to 6 (original 8 to 10)
                // into cell 4, and new cells 6 and 7 (original 12 and 13) into cell 6. Each row
                // ends with six cells spanning 1, 3, 3, 3, 1 and 2 original columns.
                for (int r = 1; r < 11; r++)
                {
                    newTable.Cell(r, 2).Merge(newTable.Cell(r, 4));
                    newTable.Cell(r, 3).Merge(newTable.Cell(r, 5));
                    newTable.Cell(r, 4).Merge(newTable.Cell(r, 6));
                    newTable.Cell(r, 6).Merge(newTable.Cell(r, 7));

                }
                // Row 1 gets the header labels. Rows 2 to 10 receive item data in the loop further
                // down.
                newTable.Cell(1, 1).Range.Text = "序号";
                newTable.Cell(1, 2).Range.Text = "种    类";
                newTable.Cell(1, 3).Range.Text = "名    称";
                newTable.Cell(1, 4).Range.Text = "数    量";
                newTable.Cell(1, 5).Range.Text = "单位";
                newTable.Cell(1, 6).Range.Text = "备    注";

                Word.Shape mse;

                // Each text box below is a floating shape placed by absolute left, top, width and
                // height in points. Each one is set in front of text and has its outline hidden.
                Office.MsoTextOrientation xx = Office.MsoTextOrientation.msoTextOrientationHorizontal;
                xx = Office.MsoTextOrientation.msoTextOrientationHorizontal;
                // This first box is 220 by 620 points and receives no text, only a hidden solid
                // outline.
                mse = wordDoc.Shapes.AddTextbox(xx, 160, 100, 220, 620, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                mse.Line.DashStyle = Office.MsoLineDashStyle.msoLineSolid;
                mse.Line.Style = Office.MsoLineStyle.msoLineSingle;
                mse.Line.Visible = Office.MsoTriState.msoFalse;

                // On the first page the title lines are text boxes at fixed positions. Each
                // continuation page in the while loop writes the same lines as ordinary paragraphs
                // instead.
                mse = wordDoc.Shapes.AddTextbox(xx, 220, 140, 150, 30, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                // With an empty ProsecutorOffice only the fixed suffix appears.
                mse.TextFrame.TextRange.Text = ProsecutorOffice + "人民检察院";
                mse.TextFrame.TextRange.Font.Name = "宋体";
                mse.TextFrame.TextRange.Font.Size = 16;
                mse.TextFrame.TextRange.Font.Bold = 1;

                mse.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mse.Line.Visible = Office.MsoTriState.msoFalse;

                mse = wordDoc.Shapes.AddTextbox(xx, 150, 170, 290, 35, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                mse.TextFrame.TextRange.Text = "提起公诉案件证据目录";
                mse.TextFrame.TextRange.Font.Name = "宋体";
                mse.TextFrame.TextRange.Font.Size = 24;
                mse.TextFrame.TextRange.Font.Bold = 1;

                mse.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mse.Line.Visible = Office.MsoTriState.msoFalse;
                mse = wordDoc.Shapes.AddTextbox(xx, 240, 205, 190, 20, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                mse.TextFrame.TextRange.Text = CaseNumber;
                mse.TextFrame.TextRange.Font.Name = "宋体";
                mse.TextFrame.TextRange.Font.Size = 12;
                mse.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mse.Line.Visible = Office.MsoTriState.msoFalse;

                mse = wordDoc.Shapes.AddTextbox(xx, 190, 225, 200, 20, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                // The label and the value share one box, separated by spaces, and are
                // left-aligned, unlike the centred boxes above.
                mse.TextFrame.TextRange.Text = "案          由  " + CaseCause;
                mse.TextFrame.TextRange.Font.Name = "宋体";
                mse.TextFrame.TextRange.Font.Size = 12;
                mse.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mse.Line.Visible = Office.MsoTriState.msoFalse;

                mse = wordDoc.Shapes.AddTextbox(xx, 190, 245, 190, 20, ref Nothing);
                mse.ZOrder(Office.MsoZOrderCmd.msoBringInFrontOfText);
                mse.Select(ref Nothing);
                mse.TextFrame.TextRange.Text = "被    告    人  " + DefendantName;
                mse.TextFrame.TextRange.Font.Name = "宋体";
                mse.TextFrame.TextRange.Font.Size = 12;
                mse.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mse.Line.Visible = Office.MsoTriState.msoFalse;

                // i picks the field and the table column, and j picks the item row. The guard
                // leaves rows empty once items run out, so with 5 items rows 7 to 10 stay blank.
                // With 0 items only the header row is filled.
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        if (j + 9 * (pagecount - 1) < pubfun.row)
                        {
                            newTable.Cell(j + 2, i + 1).Range.Text = total[i, j + 9 * (pagecount - 1)];
                        }
                    }
                }


            }

            // One more page is built for each further 9 items: with 10 to 18 items one, with 19 to
            // 27 two, and so on. With 9 or fewer, no second table is added.
            while (pubfun.row > 9 * pagecount)
            {
                //另起一个页面。

                pagecount++;

                // Each continuation block starts with an empty bold paragraph that has 150 points
                // of space before it. The heading lines that the first page drew as text boxes
                // follow it as paragraphs.
                Word.Paragraph mypara = wordDoc.Paragraphs.Add(ref Nothing);
                mypara.Range.Text = "";
                mypara.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara.Range.Font.Name = "宋体";
                mypara.Range.Font.Size = float.Parse("16");
                mypara.Range.Font.Bold = 1;
                mypara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mypara.Format.SpaceBefore = float.Parse("150");
                mypara.Format.SpaceAfter = 0;
                mypara.Range.InsertParagraphAfter();


                Word.Paragraph mypara1 = wordDoc.Paragraphs.Add(ref Nothing);

                mypara1.Range.Text = ProsecutorOffice + "人民检察院 ";
                mypara1.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara1.Range.Font.Name = "宋体";
                mypara1.Range.Font.Size = float.Parse("16");
                mypara1.Range.Font.Bold = 1;
                mypara1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mypara1.Format.SpaceBefore = float.Parse("20");
                mypara1.Format.SpaceAfter = float.Parse("6");
                mypara1.Range.InsertParagraphAfter();
                Word.Paragraph mypara2 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara2.Range.Text = "提起公诉案件证据目录";
                mypara2.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara2.Range.Font.Name = "宋体";
                mypara2.Range.Font.Size = float.Parse("24");
                mypara2.Range.Font.Bold = 1;
                mypara2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mypara2.Format.SpaceBefore = float.Parse("0");
                mypara2.Format.SpaceAfter = float.Parse("6");
                mypara2.Range.InsertParagraphAfter();

                Word.Paragraph mypara3 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara3.Range.Text = CaseNumber;
                mypara3.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mypara3.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara3.Range.Font.Name = "宋体";
                mypara3.Range.Font.Size = float.Parse("12");
                mypara3.Range.Font.Bold = 0;
                // CharacterUnitFirstLineIndent is measured in characters, so CaseNumber is
                // indented by 21 characters and the next two lines by 15.
                mypara3.Range.ParagraphFormat.CharacterUnitFirstLineIndent = float.Parse("21");
                mypara3.Format.SpaceBefore = float.Parse("0");
                mypara3.Format.SpaceAfter = float.Parse("6");
                mypara3.Range.InsertParagraphAfter();


                Word.Paragraph mypara4 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara4.Range.Font.Name = "宋体";
                mypara4.Range.Text = "案          由  " + CaseCause;
                mypara4.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mypara4.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara4.Format.CharacterUnitFirstLineIndent = float.Parse("15");
                mypara4.Range.Font.Size = float.Parse("12");
                mypara4.Range.Font.Bold = 0;
                mypara4.Format.SpaceBefore = float.Parse("0");
                mypara4.Format.SpaceAfter = float.Parse("6");
                mypara4.Range.InsertParagraphAfter();


                Word.Paragraph mypara5 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara5.Range.Font.Name = "宋体";
                mypara5.Range.Text = "被    告    人  " + DefendantName;
                mypara5.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mypara5.Range.Font.Color = Word.WdColor.wdColorBlack;
                mypara5.Format.CharacterUnitFirstLineIndent = float.Parse("15");
                mypara5.Range.Font.Size = float.Parse("12");
                mypara5.Range.Font.Bold = 0;
                mypara5.Format.SpaceBefore = float.Parse("0");
                // This line has 10 points after it, while the heading lines above have 6.
                mypara5.Format.SpaceAfter = float.Parse("10");
                mypara5.Range.InsertParagraphAfter();

                // Unlike the other paragraphs, this one gets no paragraph inserted after it before
                // Tables.Add uses its range for the table.
                Word.Paragraph mypara6 = wordDoc.Paragraphs.Add(ref Nothing);
                mypara6.Range.Text = "";
                mypara6.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mypara6.Range.Font.Size = float.Parse("11");
                mypara6.Format.SpaceAfter = 0;

                // The table repeats the first table's 10 by 13 size, merges, borders and headers,
                // so every page shows at most 9 items in the same six columns.
                Word.Table newTable2 = wordDoc.Tables.Add(mypara6.Range, 10, 13, ref Nothing, ref Nothing);
                newTable2.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                newTable2.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                newTable2.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                newTable2.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                newTable2.Range.Cells.Height = 35;
                newTable2.Range.Font.Name = "宋体";
                newTable2.Range.Font.Bold = 0;
                for (int r = 1; r < 11; r++)
                {
                    newTable2.Cell(r, 2).Merge(newTable2.Cell(r, 4));
                    newTable2.Cell(r, 3).Merge(newTable2.Cell(r, 5));
                    newTable2.Cell(r, 4).Merge(newTable2.Cell(r, 6));
                    newTable2.Cell(r, 6).Merge(newTable2.Cell(r, 7));

                }
                newTable2.Cell(1, 1).Range.Text = "序号";
                newTable2.Cell(1, 2).Range.Text = "种    类";
                newTable2.Cell(1, 3).Range.Text = "名    称";
                newTable2.Cell(1, 4).Range.Text = "数    量";
                newTable2.Cell(1, 5).Range.Text = "单位";
                newTable2.Cell(1, 6).Range.Text = "备    注";

                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        // Row j holds item 9 * (pagecount - 1) + j. For example, with 12 items,
                        // page 2 puts items 9 to 11 into rows 2 to 4.
                        if (j + 9 * (pagecount - 1) < pubfun.row)
                        {
                            newTable2.Cell(j + 2, i + 1).Range.Text = total[i, j + 9 * (pagecount - 1)];
                        }
                    }
                }

            }


            // This line is reached only if every page was built. An exception skips it and goes
            // straight to the finally block.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped with Abort, also when an earlier step throws.
            } finally { th.Abort(); }


        }

        public void printfile()
        {
            // With Background false, PrintOut returns only after Word has finished sending the
            // job. This must run before savetofile or CloseDocument, which quit Word.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Any file at the captured path is deleted first. The document is then saved there,
            // closed, and Word is quit, so wordApp and wordDoc can't be used again afterwards.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Closes without saving, so unsaved changes are discarded. Word is then quit.
        /// </summary>
        public void CloseDocument()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
