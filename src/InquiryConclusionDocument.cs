/*
 * Builds a Word approval form for closing a preliminary inquiry by driving a hidden Word instance
 * through COM. Callers fill the public text fields and call liantoword to lay out the page, the
 * headings and a 26-by-20 cell grid that is merged into labelled blocks. After that they may call
 * printfile, and they end with either savetofile or CloseAndQuit, each of which closes the
 * document and quits Word. While the layout runs, a second thread drives a progress form held in
 * pubfun.CurrentProgressForm, and that thread is aborted when the layout finishes or throws.
 */
namespace wordop
{
    public class InquiryConclusionDocument
    {
        private string FileName;

        /// <summary>
        /// Object copy of filename that liantoword takes and savetofile hands to SaveAs by
        /// reference, so a later change to filename does not change where the file is saved.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// One Word process per instance, started by the constructor and kept alive until
        /// savetofile or CloseAndQuit calls Quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

        private Microsoft.Office.Interop.Word.Document wordDoc;

        private Microsoft.Office.Interop.Word.Selection MySelection;

        private Microsoft.Office.Interop.Word.Range MyRange;

        private object location;

        /// <summary>
        /// Holds Missing.Value and is passed for every optional COM argument, so Word uses its own
        /// default for each of them.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Text written into the title and the table; the constructor sets each one to an empty
        /// string, which leaves the matching cell blank.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string Appellant;
        public string ContactInfo;
        public string Defendant;
        public string UnitAddress;
        public string CaseCause;
        public string AcceptanceDate;
        public string ConclusionContent;
        public string HandlerOpinion;
        public string DepartmentOpinion;
        public string ProsecutorApproval;

        /// <summary>
        /// Starts Word and adds a blank document straight away, so even an instance that is never
        /// filled holds a Word process until an ending method is called.
        /// </summary>
        public InquiryConclusionDocument()
        {
            Nothing = System.Reflection.Missing.Value;

            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;

            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            
            UnitName = "";
            DocumentNumber = "";
            Appellant = "";
            ContactInfo = "";
            Defendant = "";
            UnitAddress = "";
            CaseCause = "";
            AcceptanceDate = "";
            ConclusionContent = "";
            HandlerOpinion = "";
            DepartmentOpinion = "";
            ProsecutorApproval = "";
            
            // The default is a bare name with no folder or extension, so set a full path before
            // liantoword if the file must go to a known place.
            filename = "初查终结审批表";
        }

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        
        /// <summary>
        /// Lays out the whole form in order: page setup, two title lines, the document number, and
        /// then the table, whose merge indexes depend on the exact order of the calls below.
        /// </summary>
        public void liantoword()
        {
            // This is the only place strFileName is set, so liantoword must run before savetofile.
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // The static setting turns off the WinForms cross-thread check for all controls, which
            // lets the progress thread update a form it did not create.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The progress thread starts before any Word work, and the finally block aborts it
            // whether the layout completes or throws.
            System.Threading.Thread TheThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            TheThread.Start();
            try {

            // CentimetersToPoints turns 2 cm into about 56.7 points for the left and right
            // margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 20;
            
            // Each heading is appended at the end of the document, so the paragraphs appear in the
            // order they are created here.
            Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "某省" + UnitName + "举报中心";
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 16;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6;
            para1.Range.InsertParagraphAfter();

            
            Microsoft.Office.Interop.Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "初查终结审批表";
            para2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 16;
            para2.Range.Font.Bold = 1;
            para2.Format.SpaceAfter = 6;
            para2.Range.InsertParagraphAfter();

            // Line spacing is set on the selection, not on a paragraph object, before the
            // document-number paragraph is added.
            wordApp.Selection.ParagraphFormat.LineSpacing = (float)(1);
            Microsoft.Office.Interop.Word.Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            para3.Range.Text = DocumentNumber;
            para3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            para3.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para3.Range.Font.Name = "宋体";
            para3.Range.Font.Size = 12;
            para3.Range.Font.Bold = 1;
            para3.Format.SpaceAfter = 6;
            para3.Range.InsertParagraphAfter();

            // An empty paragraph that acts only as the anchor range for the table; its right
            // alignment and size are set before the table takes over its range.
            Microsoft.Office.Interop.Word.Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
            para4.Range.Font.Size = 16;
            para4.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            // Starts as a plain 26-row, 20-column grid; every label and value below is built by
            // merging runs of these cells.
            Microsoft.Office.Interop.Word.Table newTable = wordDoc.Tables.Add(para4.Range, 26, 20, ref Nothing, ref Nothing);

            newTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//设置边框
            newTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            newTable.Range.Font.Size = 12;
            newTable.Range.Font.Bold = 0;
            newTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                 
            // Word renumbers a row's cells after each merge, so each index counts from the cells
            // left over. In row 1, cells 1–3 become cell 1, and old columns 4–10 become new cells
            // 2–8, which are merged into cell 2. Then old 11–13 become new 3–5 and old 14–20
            // become new 4–10. The row ends with four cells spanning 3, 7, 3 and 7 columns.
            newTable.Cell(1, 1).Merge(newTable.Cell(1, 3));
            newTable.Cell(1, 1).Range.Text = "申诉人";
            newTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 2).Merge(newTable.Cell(1, 8));
            newTable.Cell(1, 2).Range.Text = Appellant;
            newTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 3).Merge(newTable.Cell(1, 5));
            newTable.Cell(1, 3).Range.Text = "联系方式";
            newTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 4).Merge(newTable.Cell(1, 10));
            newTable.Cell(1, 4).Range.Text = ContactInfo;
            newTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Rows 2 and 3 use the same four-cell split of 3, 7, 3 and 7 columns as row 1.
            newTable.Cell(2, 1).Merge(newTable.Cell(2, 3));
            newTable.Cell(2, 1).Range.Text = "被告人";
            newTable.Cell(2, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 2).Merge(newTable.Cell(2, 8));
            newTable.Cell(2, 2).Range.Text = Defendant;
            newTable.Cell(2, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 3).Merge(newTable.Cell(2, 5));
            newTable.Cell(2, 3).Range.Text = "单位或住址";
            newTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 4).Merge(newTable.Cell(2, 10));        
            newTable.Cell(2, 4).Range.Text = UnitAddress;
            newTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            newTable.Cell(3, 1).Merge(newTable.Cell(3, 3));
            newTable.Cell(3, 1).Range.Text = "案  由";
            newTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(3, 2).Merge(newTable.Cell(3, 8));
            newTable.Cell(3, 2).Range.Text = CaseCause;
            newTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(3, 3).Merge(newTable.Cell(3, 5));
            newTable.Cell(3, 3).Range.Text = "受理日期";
            newTable.Cell(3, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(3, 4).Merge(newTable.Cell(3, 10));
            newTable.Cell(3, 4).Range.Text = AcceptanceDate;
            newTable.Cell(3, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    
            // Covers table rows 4 to 17 and columns 1 to 3; the label is split by line breaks so
            // that one character sits on each line.
            newTable.Cell(4, 1).Merge(newTable.Cell(17, 3));
            newTable.Cell(4, 1).Range.Text = "结\r\n案\r\n报\r\n告\r\n的\r\n内\r\n容";
            newTable.Cell(4, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Column 18 of row 17 is old column 20 once columns 1–3 have become one cell, so this
            // takes the rest of rows 4–17 and leaves the block as two tall cells; the four leading
            // spaces indent the first line.
            newTable.Cell(4, 2).Merge(newTable.Cell(17, 18));
            newTable.Cell(4, 2).Range.Text = "    " + ConclusionContent;
            newTable.Cell(4, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // The indexes here count on rows 4–17 having become a single row, so rows 5–7 are the
            // three rows after that block, originally 18–20. The same shift makes rows 6–8 and 7–9
            // below the original rows 21–23 and 24–26, which uses all 26 rows.
            newTable.Cell(5, 1).Merge(newTable.Cell(7, 3));
            newTable.Cell(5, 1).Range.Text = "承办人\r\n意  见";
            newTable.Cell(5, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(5, 2).Merge(newTable.Cell(7, 18));
            newTable.Cell(5, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            newTable.Cell(5, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(5, 2).Range.Text = "    " + HandlerOpinion;

            // Same two-cell pattern as the handler block, one three-row band lower.
            newTable.Cell(6, 1).Merge(newTable.Cell(8, 3));
            newTable.Cell(6, 1).Range.Text = "部  门\r\n负责人\r\n意  见";
            newTable.Cell(6, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(6, 2).Merge(newTable.Cell(8, 18));
            newTable.Cell(6, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            newTable.Cell(6, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(6, 2).Range.Text = "    " + DepartmentOpinion;

            // The last three-row band; its value cell is top-aligned like the other opinion cells.
            newTable.Cell(7, 1).Merge(newTable.Cell(9, 3));
            newTable.Cell(7, 1).Range.Text = "检察长\r\n批  示";
            newTable.Cell(7, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(7, 2).Merge(newTable.Cell(9, 18));
            newTable.Cell(7, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            newTable.Cell(7, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(7, 2).Range.Text = "    " + ProsecutorApproval;

            //进度条
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { TheThread.Abort(); }
        }

        /// <summary>
        /// Prints the active document of this Word instance, which is the one built here; it must
        /// come before savetofile or CloseAndQuit, which quit Word.
        /// </summary>
        public void printfile()
        {
            // Background printing is turned off, so PrintOut returns only after Word has spooled
            // the job.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves to the path taken by liantoword and then closes the document and quits Word, so
        /// the instance cannot be used after this call.
        /// </summary>
        public void savetofile()
        {
            // Any existing file at that path is deleted first, so SaveAs writes a fresh file.
            if (System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, 
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// Ends the instance without saving; use it instead of savetofile when the layout should be
        /// thrown away.
        /// </summary>
        public void CloseAndQuit()
        {
            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
