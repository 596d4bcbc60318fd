/*
 * Builds a one-page Word form from the public string fields, then lets the caller print it, save
 * it or discard it. The constructor starts a hidden Word application and adds an empty document.
 * liantoword sets A4 portrait margins, adds centred and right-aligned heading paragraphs, and
 * builds a 26-by-20 table whose cells are merged into labelled boxes filled from the fields. While
 * it runs, a second thread is started on pubfun.showjinchengforprint, progress is reported through
 * pubfun.CurrentProgressForm, and that thread is aborted when layout ends or fails. Fields and
 * filename must be set before liantoword, which also captures the save name; printfile and
 * savetofile then act on the built document, and savetofile or quit ends the Word session.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.IO;
using System.Threading;

namespace wordop
{
    public class CaseTransferReport
    {


         /// <summary>
         /// Backing store for the filename property; the constructor gives it a bare name with no
         /// folder or extension.
         /// </summary>
         private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes its file name by ref as an object. Only liantoword
        /// assigns it, copying filename at that moment, so a rename made after liantoword does not
        /// change where savetofile writes.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word application this instance owns for its whole life; only savetofile and quit
        /// call Quit on it.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;
        private Microsoft.Office.Interop.Word.Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed by ref for every optional COM argument, so Word applies
        /// that parameter's default.
        /// </summary>
        private object Nothing;
        
        /// <summary>
        /// Report contents. The constructor sets each one to an empty string, so a field left unset
        /// yields a blank cell or paragraph rather than a null. liantoword reads them once, so
        /// later changes are not reflected in the document.
        /// </summary>
        public string UnitName;
        public string DocumentNumber;
        public string TransferringUnit;
        public string TransferDate;
        public string CaseCause;
        public string CaseSummary;
        public string ReportCenterOpinion;
        public string Remarks;

        public string ReceivingUnit;//接收单位
        public string Receiver;//接收人

        /// <summary>
        /// Starting Word here means each instance holds a live, hidden Word session from
        /// construction on, even if liantoword is never called.
        /// </summary>
        public CaseTransferReport()
        {
            Nothing = System.Reflection.Missing.Value;   // null object reference
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass(); // a reference to new application  
            // Kept hidden so building the form does not open a Word window in front of the user.
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing); // add new document and make an reference to active document


            UnitName = "";
            DocumentNumber = "";
            TransferringUnit = "";
            TransferDate = "";
            CaseCause = "";
             CaseSummary = "";
             ReportCenterOpinion = "";
            Remarks = "";

            ReceivingUnit = "";
            Receiver = "";
            

            // Default save name, the title's characters without spacing; assigning filename before
            // liantoword overrides it.
            filename = "初查案件移送表";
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
       /// Writes the form into wordDoc in document order: page setup, heading paragraphs, then the
       /// table anchored to the last added paragraph. Paragraphs.Add appends at the end, so each
       /// call adds another copy of the form to the same document.
       /// </summary>
       public void liantoword()
        {
            // savetofile depends on this step, since it is the only place the save target is set.
            strFileName = filename;

            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms cross-thread check for the whole process, because the
            // progress form is created on this thread while a second thread runs
            // pubfun.showjinchengforprint, and ProgressValue is set from here.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Started before any Word work so progress can appear during layout; the finally block
            // below is what ends it.
            Thread mypr = new Thread(pubfun.showjinchengforprint);
            mypr.Start();
            try
            {


            // float.Parse("2") gives 2, and CentimetersToPoints turns 2 cm into about 56.7 points,
            // the unit PageSetup margins are measured in.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;


            ((_PageSetup)wordApp.Selection.PageSetup).PaperSize = WdPaperSize.wdPaperA4;
            ((_PageSetup)wordApp.Selection.PageSetup).Orientation = WdOrientation.wdOrientPortrait;

            // Progress moves straight from 0 to 20 after page setup; the only other update is 100
            // once the table is done.
            pubfun.CurrentProgressForm.ProgressValue = 20;

            Microsoft.Office.Interop.Word.Paragraph para1;



            // Each Add appends an empty paragraph at the end of the document; text, alignment and
            // font are then set on that paragraph's range alone.
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = this.UnitName;
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Color = WdColor.wdColorBlack;
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = float.Parse("16");
            para1.Range.Font.Bold = 1;
            para1.Format.SpaceAfter = 6;
            // Ends the heading with a paragraph mark so the next Add produces a separate
            // paragraph.
            para1.Range.InsertParagraphAfter();


            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "初  查  案  件  移  送  表";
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


            // This last paragraph only anchors the table. Its 16-point right-aligned settings are
            // overridden for the table by the font size, weight and alignment set on table1.Range
            // below.
            para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Font.Size = float.Parse("16");
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;

            // 26 rows by 20 columns gives a fine grid, so every box below is made by merging a
            // block of it; the two ref Nothing arguments leave table behaviour at Word's defaults.
            Microsoft.Office.Interop.Word.Table table1 = wordDoc.Tables.Add(para1.Range, 26, 20, ref Nothing, ref Nothing);


                // Inside and outside lines are both drawn, so each box formed by merging keeps a
                // visible outline.
                table1.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                table1.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;

                table1.Range.Font.Size = 12;
                table1.Range.Font.Bold = 0;
                table1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;



            //合并x1y1到x2y3的区域
                table1.Cell(1, 1).Merge(table1.Cell(2, 3));
                // The Merge above folds the block from row 1, column 1 to row 2, column 3 (six
                // grid cells) into one box. Word renumbers cells after each merge, so every later
                // Cell(row, col) call is read against the table as already merged. Changing or
                // reordering one merge moves which cells all following calls reach.
                table1.Cell(1, 1).Range.Text = "移送单位";
                table1.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                // Label boxes and value boxes alternate across this band: label, TransferringUnit,
                // label, TransferDate.
                table1.Cell(1, 2).Merge(table1.Cell(2, 11));
                table1.Cell(1, 2).Range.Text = this.TransferringUnit;
                table1.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                table1.Cell(1, 3).Merge(table1.Cell(2, 5));
                table1.Cell(1, 3).Range.Text = "移送时间";
                table1.Cell(1, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                table1.Cell(1, 4).Merge(table1.Cell(2, 7));
                table1.Cell(1, 4).Range.Text = this.TransferDate;
                table1.Cell(1, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                 


                table1.Cell(2, 1).Merge(table1.Cell(3, 3));
                table1.Cell(2, 1).Range.Text = "案    由";
                table1.Cell(2, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                table1.Cell(2, 2).Merge(table1.Cell(3, 18));
                table1.Cell(2, 2).Range.Text =this.CaseCause;
                table1.Cell(2, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;



                // Full-width heading box. Its bottom border is hidden, and the summary box's top
                // border below is hidden too, so the two read as one region with no dividing line.
                table1.Cell(3, 1).Merge(table1.Cell(3, 20));
                table1.Cell(3, 1).Range.Text ="    被举报人及简要案情";
                table1.Cell(3, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                table1.Cell(3, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                table1.Cell(3, 1).Range.Borders[WdBorderType.wdBorderBottom].Visible = false;




                // The largest block holds the free text. Top alignment starts it at the top of the
                // tall cell, and the four spaces prefixed to CaseSummary indent its first line.
                table1.Cell(4, 1).Merge(table1.Cell(16, 20));
                table1.Cell(4, 1).Range.Text = "    "+this.CaseSummary;
                table1.Cell(4, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
                table1.Cell(4, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                table1.Cell(4, 1).Range.Borders[WdBorderType.wdBorderTop].Visible = false;
                

                table1.Cell(5, 1).Merge(table1.Cell(7, 3));
                // The \r\n breaks the label onto two lines inside the cell.
                table1.Cell(5, 1).Range.Text = "举报中心\r\n意    见";
                table1.Cell(5, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


                table1.Cell(5, 2).Merge(table1.Cell(7, 18));
                table1.Cell(5, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                table1.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                table1.Cell(5, 2).Range.Text = "    "+this.ReportCenterOpinion;
                                
                table1.Cell(6, 1).Merge(table1.Cell(8, 3));
                table1.Cell(6, 1).Range.Text = "备    注";
                table1.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;


                table1.Cell(6, 2).Merge(table1.Cell(8, 18));
                table1.Cell(6, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                table1.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                table1.Cell(6, 2).Range.Text = "    "+this.Remarks;



                table1.Cell(7, 1).Merge(table1.Cell(8, 20));
                // Receiving unit and receiver share one left-aligned line, separated by fixed runs
                // of spaces; empty fields leave the labels followed by blank gaps.
                table1.Cell(7, 1).Range.Text = "接收单位（盖章）  " + this.ReceivingUnit + "              接收人  "+this.Receiver;
                table1.Cell(7, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                table1.Cell(7, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
               

               
                 // Set only after the last cell is filled, so 100 is never shown before the table
                 // is complete.
                 pubfun.CurrentProgressForm.ProgressValue=100;


                  }
                  finally
                  {
                      // Runs whether layout succeeds or throws, so the progress thread is ended
                      // either way; an exception still reaches the caller after the abort.
                      mypr.Abort();//关闭线程
                  }
            
            

        }


         /// <summary>
         /// Prints the application's active document, which is wordDoc because it is the only
         /// document this instance adds. Background false makes the call wait for Word to finish
         /// sending the job. Call it after liantoword and before savetofile or quit, since both of
         /// those close Word.
         /// </summary>
         public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
             // Saves under the name taken in liantoword, then closes and quits Word, so this
             // instance cannot be used after this call.
             // Any existing file at the target path is deleted just before the save.
             if (System.IO.File.Exists((string)strFileName))
                 System.IO.File.Delete((string)strFileName);
             wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
              // Closing right after SaveAs leaves no unsaved changes for Word to ask about.
              wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
               wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

         /// <summary>
         /// Discards the document without saving and ends Word. Like savetofile, it leaves wordApp
         /// and wordDoc unusable, so call only one of the two, and only once.
         /// </summary>
         public void quit()
        {
          
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
              wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
