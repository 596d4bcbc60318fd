/*
 * Builds a Word approval form for a preliminary inquiry into a report by driving a hidden Word
 * instance through COM. Callers fill the public text fields, call liantoword to set up the page
 * and headings and to merge a 25-by-20 grid into labelled blocks, optionally call printfile, and
 * then end with savetofile or CloseAndQuit. Both ending methods close the document and quit Word.
 * During layout a second thread drives the progress form in pubfun.CurrentProgressForm, and the
 * finally block aborts that thread once layout ends, whether it succeeds or not.
 */
namespace wordop
{
    public class InquiryReportDocument
    {
        private string FileName;

        /// <summary>
        /// Object copy of filename set by liantoword and passed by reference to SaveAs; savetofile
        /// reads this copy, not the property.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// A hidden Word process owned by this instance from construction until savetofile or
        /// CloseAndQuit calls Quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

        private Microsoft.Office.Interop.Word.Document wordDoc;

        private Microsoft.Office.Interop.Word.Selection MySelection;

        private Microsoft.Office.Interop.Word.Range MyRange;

        private object location;

        /// <summary>
        /// Missing.Value, passed in every optional COM argument slot so Word uses its defaults.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Text placed into the heading and the table cells; each one starts as an empty string,
        /// which leaves its cell blank.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string Reporter;
        public string ReporterAddress;
        public string AcceptanceDate;
        public string ReportedPerson;
        public string ReportedPersonAddress;
        public string CaseNature;
        public string ReportContent;
        public string HandlerOpinion;
        public string SectionChiefOpinion;
        public string ProsecutorApproval;

        /// <summary>
        /// Word is started and a blank document is added here, so each new instance holds a Word
        /// process until an ending method runs.
        /// </summary>
        public InquiryReportDocument()
        {
            Nothing = System.Reflection.Missing.Value;

            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible = false;

            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            
            UnitName = "";
            DocumentNumber = "";
            Reporter = "";
            ReporterAddress = "";
            AcceptanceDate = "";
            ReportedPerson = "";
            ReportedPersonAddress = "";
            CaseNature = "";
            ReportContent = "";
            HandlerOpinion = "";
            SectionChiefOpinion = "";
            ProsecutorApproval = "";
            
            // A bare default name with no folder or extension; set a full path before liantoword
            // to control where the file is saved.
            filename = "举报初查呈批表";
        }

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        
        /// <summary>
        /// The steps run in a fixed order: page setup, a marking line, the unit name, the title and
        /// the document number, and then the table, whose cell indexes rely on each earlier merge.
        /// </summary>
        public void liantoword()
        {
            // strFileName is assigned only here, so savetofile needs this method to have run
            // first.
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the cross-thread check for every WinForms control so the progress thread
            // can touch the progress form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Started before the Word calls; the finally block aborts it even if a Word call
            // throws.
            System.Threading.Thread TheThread = new System.Threading.Thread(new System.Threading.ThreadStart(pubfun.showjinchengforprint));
            TheThread.Start();
            try
            {

            // 2 cm is about 56.7 points once converted for the margins.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
            //设置进度条
            pubfun.CurrentProgressForm.ProgressValue = 20;
            
            // A fixed marking line, left-aligned at 14 pt, placed above the centred headings.
            Microsoft.Office.Interop.Word.Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "机密★长期";
            para1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            para1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 14;
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6;
            para1.Range.InsertParagraphAfter();

            // UnitName forms its own centred 16 pt heading line.
            Microsoft.Office.Interop.Word.Paragraph para5 = wordDoc.Paragraphs.Add(ref Nothing);
            para5.Range.Text = UnitName;
            para5.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para5.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para5.Range.Font.Name = "宋体";
            para5.Range.Font.Size = 16;
            para5.Range.Font.Bold = 1;
            para5.Format.SpaceAfter = 6;
            para5.Range.InsertParagraphAfter();

            Microsoft.Office.Interop.Word.Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "举  报  初  查  呈  批  表";
            para2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            para2.Range.Font.Name = "宋体";
            para2.Range.Font.Size = 16;
            para2.Range.Font.Bold = 1;
            para2.Format.SpaceAfter = 6;
            para2.Range.InsertParagraphAfter();

            // Line spacing is applied through the selection just before the document number is
            // added.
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

            // An empty paragraph whose range the table is inserted into.
            Microsoft.Office.Interop.Word.Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
            para4.Range.Font.Size = 16;
            para4.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            // A plain grid of 25 rows by 20 columns, shaped entirely by the merges below.
            Microsoft.Office.Interop.Word.Table newTable = wordDoc.Tables.Add(para4.Range, 25, 20, ref Nothing, ref Nothing);
            newTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//设置边框
            newTable.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            newTable.Range.Font.Size = 12;
            newTable.Range.Font.Bold = 0;
            newTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                 
            // Each header block spans two rows, and cell indexes shift after every merge. Cells
            // 1–3 take old columns 1–3, new 2–4 are old 4–6, new 3–5 are old 7–9, new 4–7 are old
            // 10–13, new 5–7 are old 14–16 and new 6–9 are old 17–20. That gives six cells 3, 3,
            // 3, 4, 3 and 4 columns wide.
            newTable.Cell(1, 1).Merge(newTable.Cell(2, 3));
            newTable.Cell(1, 1).Range.Text = "举报人";
            newTable.Cell(1, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 2).Merge(newTable.Cell(2, 4));
            newTable.Cell(1, 2).Range.Text = Reporter;
            newTable.Cell(1, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 3).Merge(newTable.Cell(2, 5));
            newTable.Cell(1, 3).Range.Text = "住址或单位";
            newTable.Cell(1, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 4).Merge(newTable.Cell(2, 7));
            newTable.Cell(1, 4).Range.Text = ReporterAddress;
            newTable.Cell(1, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 5).Merge(newTable.Cell(2, 7));
            newTable.Cell(1, 5).Range.Text = "受理时间";
            newTable.Cell(1, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(1, 6).Merge(newTable.Cell(2, 9));
            newTable.Cell(1, 6).Range.Text = AcceptanceDate;
            newTable.Cell(1, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Row 2 here means original rows 3–4, because rows 1–2 became a single row once every
            // cell in them was merged; the same six-cell split is reused.
            newTable.Cell(2, 1).Merge(newTable.Cell(3, 3));
            newTable.Cell(2, 1).Range.Text = "被举报人";
            newTable.Cell(2, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 2).Merge(newTable.Cell(3, 4));
            newTable.Cell(2, 2).Range.Text = ReportedPerson;
            newTable.Cell(2, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 3).Merge(newTable.Cell(3, 5));
            newTable.Cell(2, 3).Range.Text = "住址或单位";
            newTable.Cell(2, 3).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 4).Merge(newTable.Cell(3, 7));
            newTable.Cell(2, 4).Range.Text = ReportedPersonAddress;
            newTable.Cell(2, 4).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 5).Merge(newTable.Cell(3, 7));
            newTable.Cell(2, 5).Range.Text = "案件性质";
            newTable.Cell(2, 5).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(2, 6).Merge(newTable.Cell(3, 9));
            newTable.Cell(2, 6).Range.Text = CaseNature;
            newTable.Cell(2, 6).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Counted the same way, rows 3 to 14 are the original rows 5 to 16. The label has one
            // character per line, and the content cell starts with four spaces of indent.
            newTable.Cell(3, 1).Merge(newTable.Cell(14, 3));
            newTable.Cell(3, 1).Range.Text = "举\r\n报\r\n内\r\n容\r\n摘\r\n要";
            newTable.Cell(3, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(3, 2).Merge(newTable.Cell(14, 18));
            newTable.Cell(3, 2).Range.Text = "    " + ReportContent;
            newTable.Cell(3, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(3, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

            // Rows 4–6 follow the 12-row block, which is now one row, so they are original rows
            // 17–19. The next two blocks are 20–22 and 23–25, which uses all 25 rows.
            newTable.Cell(4, 1).Merge(newTable.Cell(6, 3));
            newTable.Cell(4, 1).Range.Text = "承办人\r\n意  见";
            newTable.Cell(4, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(4, 2).Merge(newTable.Cell(6, 18));
            // The opinion cells here are centred vertically, whereas the content summary cell
            // above is top-aligned.
            newTable.Cell(4, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(4, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(4, 2).Range.Text = "    " + HandlerOpinion;

            // Same label and value pattern as the handler block, one three-row band lower.
            newTable.Cell(5, 1).Merge(newTable.Cell(7, 3));
            newTable.Cell(5, 1).Range.Text = "处  长\r\n意  见";
            newTable.Cell(5, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(5, 2).Merge(newTable.Cell(7, 18));
            newTable.Cell(5, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(5, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(5, 2).Range.Text = "    " + SectionChiefOpinion;

            // The last band, taking the table's final three original rows.
            newTable.Cell(6, 1).Merge(newTable.Cell(8, 3));
            newTable.Cell(6, 1).Range.Text = "检察长\r\n批  示";
            newTable.Cell(6, 1).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(6, 2).Merge(newTable.Cell(8, 18));
            newTable.Cell(6, 2).VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            newTable.Cell(6, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newTable.Cell(6, 2).Range.Text = "    " + ProsecutorApproval;

            //进度条
            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Aborts the progress thread whether or not the layout finished.
                TheThread.Abort();
            }
        }

        /// <summary>
        /// Prints the document built in this instance; call it before savetofile or CloseAndQuit,
        /// since both quit Word.
        /// </summary>
        public void printfile()
        {
            // With background printing off, PrintOut returns once Word has spooled the job.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                               ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Writes the document to the path captured by liantoword, then closes it and quits Word,
        /// so the instance is finished after this call.
        /// </summary>
        public void savetofile()
        {
            // An existing file at the path is removed before SaveAs writes the new one.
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
        /// Closes without saving and quits Word, for callers that only print or that drop the form.
        /// </summary>
        public void CloseAndQuit()
        {
            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
