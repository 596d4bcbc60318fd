/*
 * Builds a Word form from the public string fields: a marking line, centred headings, a
 * right-aligned number line and a table of labelled boxes. It then prints, saves or discards the
 * form. The constructor opens a hidden Word application with a blank document and sets every field
 * to an empty string. liantoword sets A4 portrait margins, writes the four heading paragraphs, and
 * merges a 25-by-20 table into label and value boxes filled from the fields. Progress goes through
 * pubfun.CurrentProgressForm while a helper thread runs pubfun.showjinchengforprint; that thread
 * is aborted in a finally block once layout ends. Fields and filename are to be set before
 * liantoword, printfile may follow, and savetofile or quit closes Word, after which the instance
 * can no longer be used.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.IO;
using System.Threading;

namespace wordop
{
    public class InvestigationStatusReport
    {
        /// <summary>
        /// Backing store for filename; it starts as a bare name with no folder or extension.
        /// </summary>
        private string FileName;
        /// <summary>
        /// An object because SaveAs takes the name by ref as object. liantoword copies filename
        /// into it, so renaming after liantoword does not affect savetofile, and before liantoword
        /// it is still null.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// Word application owned by this instance; it keeps running until savetofile or quit calls
        /// Quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref wherever a COM parameter is optional, so Word
        /// uses that parameter's default.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Form contents, each set to an empty string by the constructor so an unset field gives a
        /// blank box rather than a null. liantoword reads them once, so assign them all before
        /// calling it.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string Informant;
        public string InformantAddress;
        public string AcceptDate;
        public string SuspectName;
        public string SuspectAddress;
        public string CaseType;
        public string InvestigationDetails;
        public string HandlerOpinion;
        public string SectionChiefOpinion;
        public string ProsecutorApproval;


       public string Remarks;
        /// <summary>
        /// Word is launched here, so an instance carries a hidden Word session from construction
        /// on, whether or not a form is ever built.
        /// </summary>
        public InvestigationStatusReport()
        {
            Nothing = System.Reflection.Missing.Value;   // null object reference
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass(); // a reference to new application  
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing); // add new document and make an reference to active document


             UnitName = "";
            DocumentNumber = "";
            Informant="";
            InformantAddress="";
            AcceptDate="";
         SuspectName="";
            SuspectAddress="";
            CaseType="";

           InvestigationDetails="";
           HandlerOpinion="";
            SectionChiefOpinion="";
            ProsecutorApproval="";

            Remarks="";

            // Default save name; setting filename before liantoword replaces it.
            filename = "初查情况呈报表";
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


        
       /// <summary>
       /// Lays the whole form into wordDoc in one pass: page setup, four paragraphs, then the
       /// merged table. Paragraphs and the table are appended to the end of the document, so
       /// calling it again adds a second copy of the form.
       /// </summary>
       public void liantoword()
        {
            // The only assignment of the save target; savetofile relies on it.
            strFileName = filename;

            pubfun.CurrentProgressForm = new showjincheng();
            // Disables the WinForms cross-thread check process-wide, since ProgressValue is set
            // from this thread while pubfun.showjinchengforprint runs on another.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread mypr = new Thread(pubfun.showjinchengforprint);
            // The thread starts before any Word calls so progress can show throughout layout; the
            // finally block after the try is what stops it.
            mypr.Start();
            try {

             
            // CentimetersToPoints converts 2 cm to about 56.7 points, the unit the margin
            // properties use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
        

            ((_PageSetup)wordApp.Selection.PageSetup).PaperSize = WdPaperSize.wdPaperA4;
            ((_PageSetup)wordApp.Selection.PageSetup).Orientation = WdOrientation.wdOrientPortrait;

            // Only two progress values are ever set: 20 here, after page setup, and 100 once the
            // table is filled.
            pubfun.CurrentProgressForm.ProgressValue=20;

            Microsoft.Office.Interop.Word.Paragraph para1;

                 // The first paragraph is a left-aligned, 14-point marking line, unlike the
                 // centred 16-point headings that follow.
                 para1 = wordDoc.Paragraphs.Add(ref Nothing);
                 para1.Range.Text ="机密★长期";
                 para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                 para1.Range.Font.Color = WdColor.wdColorBlack;
                 para1.Range.Font.Name = "宋体";
                 para1.Range.Font.Size = float.Parse("14");
                 para1.Range.Font.Bold = 1;
                 para1.Format.SpaceAfter = 6;
                 // The closing paragraph mark keeps the next Add from running into this line.
                 para1.Range.InsertParagraphAfter();

                 para1 = wordDoc.Paragraphs.Add(ref Nothing);
                 para1.Range.Text =this.UnitName;
                 para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                 para1.Range.Font.Color = WdColor.wdColorBlack;
                 para1.Range.Font.Name = "宋体";
                 para1.Range.Font.Size = float.Parse("16");
                 para1.Range.Font.Bold = 1;
                 para1.Format.SpaceAfter = 6;
                 para1.Range.InsertParagraphAfter();


                 para1 = wordDoc.Paragraphs.Add(ref Nothing);
                 para1.Range.Text = "初  查  情  况  呈  报  表";
                 para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                 para1.Range.Font.Color = WdColor.wdColorBlack;
                 para1.Range.Font.Name = "宋体";
                 para1.Range.Font.Size = float.Parse("16");
                 para1.Range.Font.Bold = 1;
                 para1.Format.SpaceAfter = 6;
                 para1.Range.InsertParagraphAfter();

                wordApp.Selection.ParagraphFormat.LineSpacing = 1;
               
                 para1 = wordDoc.Paragraphs.Add(ref Nothing);
                 para1.Range.Text = this.DocumentNumber;
                 para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                 para1.Range.Font.Color = WdColor.wdColorBlack;
                 para1.Range.Font.Name = "宋体";
                 para1.Range.Font.Size = float.Parse("12");
                 para1.Range.Font.Bold = 1;
                 para1.Format.SpaceAfter = 6;
                 para1.Range.InsertParagraphAfter();


                // Anchor paragraph for the table. Its 16-point right alignment is replaced inside
                // the table by the 12-point, non-bold, centred settings applied to table1.Range.
                para1 = wordDoc.Paragraphs.Add(ref Nothing);
                para1.Range.Font.Size = float.Parse("16");
                para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
               
                // A 25-row, 20-column grid from which every box is formed by merging blocks; none
                // of the boxes is a single grid cell.
                Microsoft.Office.Interop.Word.Table table1 = wordDoc.Tables.Add(para1.Range, 25, 20, ref Nothing, ref Nothing);

               
                    // Drawing inside and outside lines keeps an outline around each merged box.
                    table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                    table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

                    table1.Range.Font.Size = 12;
                    table1.Range.Font.Bold = 0;
                    table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

              
            //合并x1y1到x2y3的区域
                    table1.Cell(1, 1).Merge(table1.Cell(2, 3));
                    // The Merge above joins the block from row 1, column 1 to row 2, column 3, six
                    // grid cells, into the first label box. Word renumbers cells after every
                    // merge, so each following Cell(row, col) is resolved against the already
                    // merged table; editing or reordering one merge changes which cells every
                    // later call targets.
                    table1.Cell(1, 1).Range.Text = "举报人";
                    table1.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    // Label and value boxes alternate across this band: label, Informant, label,
                    // InformantAddress, label, AcceptDate.
                    table1.Cell(1, 2).Merge(table1.Cell(2, 4));
                    table1.Cell(1, 2).Range.Text = this.Informant;
                    table1.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(1, 3).Merge(table1.Cell(2, 5));
                    table1.Cell(1, 3).Range.Text = "住址或单位";
                    table1.Cell(1, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(1, 4).Merge(table1.Cell(2, 7));
                    table1.Cell(1, 4).Range.Text = this.InformantAddress;
                    table1.Cell(1, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    // The end index 7 repeats the one used just above, but after that merge index
                    // 7 in the second row names a cell further right, so the two calls join
                    // different blocks.
                    table1.Cell(1, 5).Merge(table1.Cell(2, 7));
                    table1.Cell(1, 5).Range.Text = "受理时间";
                    table1.Cell(1, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(1, 6).Merge(table1.Cell(2, 9));
                    table1.Cell(1, 6).Range.Text = this.AcceptDate;
                    table1.Cell(1, 6).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                  
                    
                    // The second band mirrors the first, pairing labels with SuspectName,
                    // SuspectAddress and CaseType.
                    table1.Cell(2, 1).Merge(table1.Cell(3, 3));
                    table1.Cell(2, 1).Range.Text = "被举报人";
                    table1.Cell(2, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(2, 2).Merge(table1.Cell(3, 4));
                    table1.Cell(2, 2).Range.Text = this.SuspectName;
                    table1.Cell(2, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(2, 3).Merge(table1.Cell(3, 5));
                    table1.Cell(2, 3).Range.Text = "住址或单位";
                    table1.Cell(2, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(2, 4).Merge(table1.Cell(3, 7));
                    table1.Cell(2, 4).Range.Text = this.SuspectAddress;
                    table1.Cell(2, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(2, 5).Merge(table1.Cell(3, 7));
                    table1.Cell(2, 5).Range.Text = "案件性质";
                    table1.Cell(2, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(2, 6).Merge(table1.Cell(3, 9));
                    table1.Cell(2, 6).Range.Text = this.CaseType;
                    table1.Cell(2, 6).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(3, 1).Merge(table1.Cell(12, 3));
                    // One character per line, so the label reads vertically down the tall box
                    // beside the findings.
                    table1.Cell(3, 1).Range.Text = "初\r\n查\r\n情\r\n况";
                    table1.Cell(3, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    // The large findings block: left-aligned, top-aligned so text starts at the
                    // top, and indented by the four spaces prefixed to InvestigationDetails.
                    table1.Cell(3, 2).Merge(table1.Cell(12, 18));
                    table1.Cell(3, 2).Range.Text = "    " + this.InvestigationDetails;
                     table1.Cell(3, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                     table1.Cell(3, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
                     


                    table1.Cell(4, 1).Merge(table1.Cell(6, 3));
                    // The \r\n splits the label over two lines to fit the narrow label column.
                    table1.Cell(4, 1).Range.Text = "承办人\r\n意  见";
                    table1.Cell(4, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(4, 2).Merge(table1.Cell(6, 18));
                    table1.Cell(4, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table1.Cell(4, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    table1.Cell(4, 2).Range.Text = "    " + this.HandlerOpinion;
               

                    // The opinion, approval and remarks boxes repeat one pattern: a narrow centred
                    // label beside a wide left-aligned value box whose text is indented by four
                    // spaces.
                    table1.Cell(5, 1).Merge(table1.Cell(7, 3));
                    table1.Cell(5, 1).Range.Text = "科  长\r\n意  见";
                    table1.Cell(5, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(5, 2).Merge(table1.Cell(7, 18));
                    table1.Cell(5, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table1.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    table1.Cell(5, 2).Range.Text = "    " + this.SectionChiefOpinion;
                    
                    table1.Cell(6, 1).Merge(table1.Cell(8, 3));
                    table1.Cell(6, 1).Range.Text = "检察长\r\n批  示";
                    table1.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(6, 2).Merge(table1.Cell(8, 18));
                    table1.Cell(6, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table1.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    table1.Cell(6, 2).Range.Text = "    " + this.ProsecutorApproval;
                    
                    table1.Cell(7, 1).Merge(table1.Cell(8, 3));
                    table1.Cell(7, 1).Range.Text = "备  注";
                    table1.Cell(7, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                    table1.Cell(7, 2).Merge(table1.Cell(8, 18));
                    table1.Cell(7, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    table1.Cell(7, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    table1.Cell(7, 2).Range.Text = "    " + this.Remarks;


                 // Reached only if every step succeeded. The finally after it aborts the progress
                 // thread in either case, and any exception then continues to the caller.
                 pubfun.CurrentProgressForm.ProgressValue=100;


            } finally { mypr.Abort(); }//关闭线程
            
            

        }


         /// <summary>
         /// Prints the active document, which is wordDoc as this instance adds no other. Background
         /// false makes PrintOut wait until Word has finished sending the job. Call it after
         /// liantoword and before savetofile or quit, which close Word.
         /// </summary>
         public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Saves under the name captured by liantoword, first deleting any file already at that
        /// path, then closes the document and quits Word. The instance cannot be used afterwards,
        /// and before liantoword the save name is still null.
        /// </summary>
        public void savetofile()
        {
             if (System.IO.File.Exists((string)strFileName))
                 System.IO.File.Delete((string)strFileName);
             wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
              // Closing straight after SaveAs leaves no pending changes for Word to prompt about.
              wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
               wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

         /// <summary>
         /// Ends the session without keeping the built form. Use it instead of savetofile, not
         /// after it, since both close the document and quit Word.
         /// </summary>
         public void quit()
        {
          
            // Closes without saving, so a changed document is discarded rather than prompting.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
              // wdDoNotSaveChanges is passed to Quit as well, so any other document open in this
              // Word session is also closed without a prompt.
              wordApp.Quit(ref saveChanges, ref Nothing, ref Nothing);
        }
    }
}
