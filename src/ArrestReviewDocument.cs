/*
 * Builds a one-page Word registration form for an arrest-review case through Word automation,
 * filling a 27-row by 20-column table that is merged into labelled cells from the public fields.
 * The constructor starts a hidden Word instance with one blank document. Callers then set the
 * fields and filename, call liantoword to lay out the page, and finish with printfile, savetofile
 * or quit. liantoword copies filename into strFileName, which savetofile reads, so liantoword must
 * run first. While the page is built, a second thread runs a progress form, and liantoword raises
 * its value step by step through the shared pubfun.CurrentProgressForm.
 */
using System;
using System.Windows.Forms;
using System.Reflection; 
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Threading;

namespace wordop
{
    public class ArrestReviewDocument
    {
        //这里需要对Word的各项参数进行定义
        private string FileName ;
        /// <summary>
        /// Object copy of filename set by liantoword; SaveAs takes the path by ref as an object,
        /// and savetofile casts it back to string for the existence check.
        /// </summary>
        private object strFileName;
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;//Word Application 
        private Microsoft.Office.Interop.Word.Document wordDoc;//Word Document 
        private Microsoft.Office.Interop.Word.Selection MySelection;//Document'sSelection
        private Microsoft.Office.Interop.Word.Range MyRange;//使用Range控制内容
        private object location;//位置
        /// <summary>
        /// Holds Missing.Value and is passed by ref for each optional Word COM parameter, so Word
        /// uses its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Paired by index with SuspectNames, so entry i of both goes on the same suspect line;
        /// both have 12 slots to match the fixed bound of the loop in liantoword.
        /// </summary>
        public string[] ApprovalNumbers = new string[12];
        public string[] SuspectNames = new string[12];
        public string ReferralNumber;
        public string CaseCause;
        public string CaseStartTime;
        public string CaseEndTime;
        public string Handler;
        /// <summary>
        /// The four verdict lists are sized to 10 by the constructor; liantoword walks each list's
        /// full length and skips null slots.
        /// </summary>
        public string[] ApprovedSuspects;
        public string[] RejectedSuspects;
        public string[] ChasingSuspects;
        public string[] SupervisionSuspects;
        public string CaseSummary;
        public string Remarks;

        /// <summary>
        /// Word starts and the document is created here, so each instance holds a Word process
        /// until savetofile or quit ends it.
        /// </summary>
        public ArrestReviewDocument()
        {
            //标识参数
            Nothing = System.Reflection.Missing.Value;
            //创建对象
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            //创建文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name used when the caller does not assign filename before liantoword.
            filename = "test";
            // Text fields start empty rather than null, so any field left unset gives a blank
            // cell.
            ReferralNumber="";
            CaseCause="";
            CaseStartTime="";
            CaseEndTime="";
            Handler="";
            CaseSummary="";
            Remarks="";
            ApprovedSuspects = new string[10];
            RejectedSuspects=new string[10];
            ChasingSuspects = new string[10];
            SupervisionSuspects = new string[10];
        }
        //设置记录视图的文件名
        public string filename
        {
            set
            {
                FileName = value;
            }
            get
            {
                return FileName;
            }
        }
        /// <summary>
        /// Appends everything at the end of the document in this order: page setup, title, table,
        /// then a date line. The finally block stops the progress thread whether the layout
        /// finishes or throws, and any exception still reaches the caller.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the WinForms cross-thread check for the whole process, so the progress
            // form's controls can be touched from threads other than the one that created them.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread tt = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            tt.Start();
            try
            {
            // 2 cm converts to about 56.7 points, the unit PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//设置纸张为纵向
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;

            //添加题目
            Paragraph par01= wordDoc .Paragraphs.Add(ref Nothing);
            par01.Range.Text = "审查逮捕案件登记表";
            par01.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            par01.Range.Font.Color = WdColor.wdColorBlack;
            par01.Range.Font.Name = "宋体";
            par01.Range.Font.Size = 20;
            par01.Range.Font.Bold = 1;
            par01.Format.SpaceAfter = 6;
            // Ends the title paragraph, so the next Paragraphs.Add starts a separate paragraph
            // below it.
            par01.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue =20;
            //添加内容
            Paragraph par02 = wordDoc.Paragraphs.Add(ref Nothing);
            par02.Range.Font.Size = 12;
            par02.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            // The 27 by 20 grid is carved into the form by the merges below. Each Cell(row, col)
            // call addresses the table as it stands after all earlier merges, so reordering any
            // merge changes which cells later calls hit.
            Table tb = wordDoc.Tables.Add(par02.Range, 27, 20, ref Nothing, ref Nothing);
            tb.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;//设置表格的边框
            tb.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//设置表格的边框
            tb.Range.Font.Size = 12;//设置表格内字体大小
            tb.Range.Font.Bold = 0;
            tb.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Within a row, a merge leaves one cell and renumbers the cells to its right. Merging
            // columns 1–3 leaves 18 cells, so Cell(1,2) is then old column 4. The five merges end
            // with cells spanning columns 1–3, 4–6, 7–15, 16–18 and 19–20.
            tb.Cell(1, 1).Merge(tb.Cell(1, 3));
            tb.Cell(1, 2).Merge(tb.Cell(1, 4));
            tb.Cell(1, 3).Merge(tb.Cell(1, 11));
            tb.Cell(1, 4).Merge(tb.Cell(1, 6));
            tb.Cell(1, 5).Merge(tb.Cell(1, 6));
            tb.Cell(1, 1).Range.Text = "报捕文号";
            tb.Cell(1, 1).Range.Font.Bold = 2;
            tb.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(1, 2).Range.Text = "案由";
            tb.Cell(1, 2).Range.Font.Bold = 2;
            tb.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(1, 3).Range.Text = "犯罪嫌疑人";
            tb.Cell(1, 3).Range.Font.Bold = 2;
            tb.Cell(1, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(1, 4).Range.Text = "办案起\n止时间";
            tb.Cell(1, 4).Range.Font.Bold = 2;
            tb.Cell(1, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(1, 5).Range.Text = "承办人";
            tb.Cell(1, 5).Range.Font.Bold = 2;
            tb.Cell(1, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            pubfun.CurrentProgressForm.ProgressValue = 45;
            // These merges span rows 2–4, giving each heading a value cell three rows high. Rows
            // fully covered by a merge no longer count, so the Cell(3, …) calls below land on the
            // fifth row of the original grid.
            tb.Cell(2, 1).Merge(tb.Cell(4, 3));
            tb.Cell(2, 2).Merge(tb.Cell(4, 4));
            tb.Cell(2, 3).Merge(tb.Cell(4, 11));
            tb.Cell(2, 4).Merge(tb.Cell(4, 6));
            tb.Cell(2, 5).Merge(tb.Cell(4, 6));
            tb.Cell(2, 1).Range.Text = ReferralNumber;
            tb.Cell(2, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(2, 2).Range.Text = CaseCause;
            tb.Cell(2, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The loop bound is fixed at 12, not the array length, so a replacement array must
            // have at least 12 slots. A slot is written when either its name or its number is set.
            // C# treats a null operand of + as empty, so a number without a name gives " 123".
            // Slot 0 overwrites the cell, later slots append to the text read back from it, and an
            // all-null slot is skipped without ending the loop.
            for (int i = 0; i < 12; i++)
            {
                if (SuspectNames[i] != null||ApprovalNumbers[i]!=null)
                {
                    if (i == 0)
                    {
                        tb.Cell(2,3).Range.Text = SuspectNames[0]+" "+ApprovalNumbers[0];
                       
                    }
                    else
                    {
                        tb.Cell(2, 3).Range.Text = tb.Cell(2, 3).Range.Text + SuspectNames[i] +" "+ApprovalNumbers[i];
                    }
                    
                }
            }
            tb.Cell(2, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(2, 4).Range.Text = CaseStartTime+"至"+CaseEndTime;
            tb.Cell(2, 5).Range.Text = Handler;
            tb.Cell(2, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(2, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            pubfun.CurrentProgressForm.ProgressValue = 65;
            // Rows 3–6 form the review-result block: a label two columns wide spanning four rows,
            // a heading row cut into cells of 4, 6, 4 and 4 columns, and the three rows below
            // merged into one value cell per heading.
            tb.Cell(3, 1).Merge(tb.Cell(6, 2));
            tb.Cell(3, 2).Merge(tb.Cell(3, 5));
            tb.Cell(3, 3).Merge(tb.Cell(3, 8));
            tb.Cell(3, 4).Merge(tb.Cell(3, 7));
            tb.Cell(3, 5).Merge(tb.Cell(3, 8));
            tb.Cell(4, 2).Merge(tb.Cell(6, 5));
            tb.Cell(4, 3).Merge(tb.Cell(6, 8));
            tb.Cell(4, 4).Merge(tb.Cell(6, 7));
            tb.Cell(4, 5).Merge(tb.Cell(6, 8));
            pubfun.CurrentProgressForm.ProgressValue = 75;
            int i2 = 0;
            int i3 = 0;
            int i4 = 0;
            int i5 = 0;
            // Each verdict list fills the row-4 cell under its heading. Entries are joined with no
            // separator and null slots are skipped. Slot 0 replaces the cell text and later slots
            // append to it; if slot 0 is null, later entries append to the cell's existing text.
            for(i2=0;i2<ApprovedSuspects.Length;i2++)
            {
                if (ApprovedSuspects[i2] != null)
                {
                    if (i2 == 0)
                    {
                        tb.Cell(4, 2).Range.Text = ApprovedSuspects[i2];
                    }
                    else
                    {
                        tb.Cell(4, 2).Range.Text +=ApprovedSuspects[i2]; 
                    }
                }
                
            }
            for (i3 = 0; i3 < RejectedSuspects.Length; i3++)
            {
                if (RejectedSuspects[i3] != null)
                {
                    if (i3 == 0)
                    {
                        tb.Cell(4, 3).Range.Text = RejectedSuspects[i3];
                    }
                    else
                    {
                        tb.Cell(4, 3).Range.Text +=RejectedSuspects[i3];
                    }
                }
                
            }
            for (i4 = 0; i4 < ChasingSuspects.Length; i4++)
            {
                if (ChasingSuspects[i4] != null)
                {
                    if (i4 == 0)
                    {
                        tb.Cell(4, 4).Range.Text = ChasingSuspects[i4];
                    }
                    else
                    {
                        tb.Cell(4, 4).Range.Text +=ChasingSuspects[i4];
                    }
 
                }
            }
            for (i5 = 0; i5 < SupervisionSuspects.Length; i5++)
            {
                if (SupervisionSuspects[i5] != null)
                {
                    if (i5 == 0)
                    {
                        tb.Cell(4, 5).Range.Text = SupervisionSuspects[i5];
                    }
                    else
                    {
                        tb.Cell(4, 5).Range.Text +=SupervisionSuspects[i5];
                    }
 
                }
                
            }
            tb.Cell(4, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(4, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(4, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(4, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
           
            // The headings go into row 3 after the lists fill row 4, so this order does not change
            // the values.
            tb.Cell(3, 2).Range.Text = "批捕";
            tb.Cell(3, 2).Range.Font.Bold = 2;
            tb.Cell(3, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(3, 3).Range.Text = "不批捕";
            tb.Cell(3, 3).Range.Font.Bold = 2;
            tb.Cell(3, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(3, 4).Range.Text = "追捕";
            tb.Cell(3, 4).Range.Font.Bold = 2;
            tb.Cell(3, 4).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(3, 5).Range.Text = "立案监督";
            tb.Cell(3, 5).Range.Font.Bold = 2;
            tb.Cell(3, 5).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // One character per line, so the label reads vertically in the narrow merged column.
            tb.Cell(3, 1).Range.Text = "审\n查\n结\n果";
            tb.Cell(3, 1).Range.Font.Bold = 2;
            tb.Cell(3, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The next 14 remaining rows become the summary block, with a label 3 columns wide and
            // the other 17 columns for text.
            tb.Cell(5, 1).Merge(tb.Cell(18, 3));
            tb.Cell(5, 2).Merge(tb.Cell(18, 18));
            tb.Cell(5, 1).Range.Text = "\n简\n\n要\n\n案\n\n情\n";
            tb.Cell(5, 1).Range.Font.Bold =2;
            tb.Cell(5, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(5, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // The piece count comes from the static pubfun.len rather than cx.Length, so the two
            // must agree, and cx needs at least one element for cx[0]. The first piece gets a
            // four-space lead, and each later piece is appended followed by four spaces; with a
            // single piece the loop does nothing.
            string[] cx = pubfun.getpara(CaseSummary);
            int cxnum = pubfun.len;
            tb.Cell(5, 2).Range.Text = "    " + cx[0];
            for (int icx = 1; icx < cxnum; icx++)
            {
                tb.Cell(5, 2).Range.Text = tb.Cell(5, 2).Range.Text + cx[icx] + "    ";
            }
            pubfun.CurrentProgressForm.ProgressValue = 85;
            // The last five rows become the remarks block, with the same 3/17 column split.
            tb.Cell(6, 1).Merge(tb.Cell(10, 3));
            tb.Cell(6, 2).Merge(tb.Cell(10, 18));
            tb.Cell(6, 1).Range.Text = "\n备\n注";
            tb.Cell(6, 1).Range.Font.Bold = 2;
            tb.Cell(6, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            tb.Cell(6, 2).Range.Text = Remarks;
            tb.Cell(6, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
            tb.Cell(6, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            // Added after the table, so the date prints below the form; the parts are not
            // zero-padded, so month 3 prints as 3.
            Paragraph par =wordDoc .Paragraphs.Add(ref Nothing);
            par.Range.Font.Size = 12;
            DateTime dt = System.DateTime.Now;
            par.Range.Text = dt.Year.ToString() +"年"+ dt.Month.ToString() +"月"+ dt.Day.ToString() + "日";
            par.Range.Select();
            par .Range.Font.Bold = 2;
            par.Alignment = WdParagraphAlignment.wdAlignParagraphRight;

            pubfun.CurrentProgressForm.ProgressValue = 100;
            }
            finally
            {
                // Stops the progress thread on success and on failure alike.
                tt.Abort();
            }
        }

        /// <summary>
        /// Prints the active document with Background false, so Word prints in the foreground;
        /// savetofile and quit both end the Word instance, so call this before them.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Replaces any file already at the path, saves in Word's default format, then closes the
        /// document and quits Word, so this object cannot be used again afterwards.
        /// </summary>
        public void savetofile()
        {
            //如果文件已经存在则删除
            if (File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);//将文件另存为
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits Word; like savetofile, this ends the
        /// instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
}
