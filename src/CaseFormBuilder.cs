/*
 * Fills a hidden Word document with one 84-by-20 table laid out as a civil and administrative case
 * filing approval form, then prints, saves or discards it. The constructor starts Word and creates
 * the blank document. Callers then set the public text fields and call liantoword, which builds
 * the table while a progress form runs on a second thread. After that, printfile can print. Either
 * savetofile or CloseAndQuit ends the session: each closes the document and quits Word, so it must
 * be the last call on an instance, and savetofile also needs liantoword to have run first.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    /// <summary>
    /// Each instance owns one Word application and one document for its whole life; nothing here
    /// reopens them once they have been closed.
    /// </summary>
    public class CaseFormBuilder
    {
        string FileName;
        /// <summary>
        /// Object copy of the file name handed by ref to SaveAs; it is assigned only in liantoword,
        /// so it stays null until that method runs.
        /// </summary>
        object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;      
        object location;
        /// <summary>
        /// Holds Missing.Value so that optional COM parameters passed by ref take Word's defaults.
        /// </summary>
        object Nothing;

        //书写区
        public string CompanyName;
        public string DocumentNumber;
        public string CaseSource;
        public string CaseCause;
        public string FinalCourt;
        public string FinalJudgmentNumber;
        public string BriefFacts;
        public string HandlerOpinion;
        public string HandlerDate;
        public string DeptHeadOpinion;
        public string DeptHeadDate;
        public string LeaderOpinion;
        public string LeaderDate;
        /// <summary>
        /// Up to 12 appellant names. liantoword reads them in order and stops at the first null
        /// slot, so names must be packed from index 0.
        /// </summary>
        public string[] Appellants = new string[12];
        public string Handler;
        public string DeptHead;
        public string ChargeLeader;
        /// <summary>
        /// Starts a hidden Word instance and adds a blank document at once, so a Word process
        /// exists from construction until savetofile or CloseAndQuit. Handler, DeptHead,
        /// ChargeLeader and the Appellants slots are left null; string concatenation in liantoword
        /// turns a null into empty text.
        /// </summary>
        public CaseFormBuilder()
        {
            Nothing = System.Reflection.Missing.Value;

            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            CompanyName = "";
            DocumentNumber = "";
            CaseSource = "";
            CaseCause = "";
            FinalCourt = "";
            FinalJudgmentNumber = "";
            BriefFacts = "";
            HandlerOpinion = "";
            HandlerDate = "";
            DeptHeadOpinion = "";
            DeptHeadDate = "";
            LeaderOpinion = "";
            LeaderDate = "";
            // The default output name has no folder or extension; it reaches SaveAs only after
            // liantoword copies it into strFileName.
            filename = "民事行政案件立案审批表";

        }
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
        /// Writes every form field into wordDoc by adding a paragraph, placing the table on it and
        /// merging blocks of the grid into labelled sections. Each call adds another paragraph and
        /// table to the same document.
        /// </summary>
        public void liantoword()
        {
            // savetofile reads this snapshot, so a change to filename after this point is not used
            // unless liantoword runs again.
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            // The progress display runs on its own thread while this thread drives Word; the
            // thread reads pubfun.CurrentProgressForm, which is assigned just above.
            Thread newThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            newThread.Start();
            try
            {

            // 2 cm converts to about 56.7 points (2 × 28.35), the unit that PageSetup margins use.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));//页面的左边距 以厘米为单位
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));//页面的右边距
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//横向页面位
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            pubfun.CurrentProgressForm.ProgressValue = 20;


            // The 16-point right alignment set here is overridden by the table-wide font and
            // centred alignment applied after Tables.Add.
            Word.Paragraph para7 = wordDoc.Paragraphs.Add(ref Nothing);
            para7.Range.Font.Size = 16;
            para7.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
            //插入表格  
            Word.Table myTable = wordDoc.Tables.Add(para7.Range, 84, 20, ref Nothing, ref Nothing);
            myTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            myTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            myTable.Range.Font.Size = 12;
            myTable.Range.Font.Bold = 0;
            myTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

           

            // Each Cell(r, c) call below addresses the table as already reshaped by every earlier
            // merge. Inserting, removing or reordering a merge changes which block the later calls
            // hit. This first block becomes the title cell, with the company name above the form
            // title.
            myTable.Cell(1,1).Merge(myTable.Cell(6,20));
            myTable.Cell(1, 1).Range.Text = CompanyName + "\r\n" + "民事行政案件立案审批表";    // 写入单位名称
            myTable.Cell(1, 1).Range.Font.Bold = 2;
            myTable.Cell(1, 1).Range.Font.Size = 18;
            myTable.Cell(1, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            myTable.Cell(2, 1).Merge(myTable.Cell(2, 20));
            // Hiding this top border visually joins the document-number row to the title block
            // above it.
            myTable.Cell(2, 1).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            // Leading spaces push the document number rightward inside the centred cell, and the
            // trailing line break adds an empty line under it.
            myTable.Cell(2, 1).Range.Text = "                                     " + DocumentNumber + "\r\n";    // 写入文号
            
            myTable.Cell(3, 1).Merge(myTable.Cell(4, 4));
            myTable.Cell(3, 1).Range.Text = "申诉人";

            myTable.Cell(3, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            myTable.Cell(3, 2).Merge(myTable.Cell(4, 17));
            myTable.Cell(3, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            // Example: Appellants {"A","B",null,"C"} yields "A B ". "C" is dropped because the
            // loop breaks at the null, and the result keeps a trailing space.
            string strssr="";
            for (int k = 0; k < Appellants.Length; k++)
            {
                if (Appellants[k] != null)
                {
                    strssr = strssr + Appellants[k]+" ";
                }
                else
                    break;
            }
            myTable.Cell(3, 2).Range.Text = strssr;    // 写入申诉人

            myTable.Cell(4, 1).Merge(myTable.Cell(8, 3));
            myTable.Cell(4, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // \r\n splits the label over two lines, and the inner spaces make the two-character
            // words match the width of the longer labels.
            myTable.Cell(4, 1).Range.Text = "案  件\r\n来  源";

            myTable.Cell(4, 2).Merge(myTable.Cell(8, 6));
            myTable.Cell(4, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(4, 2).Range.Text = CaseSource;

            myTable.Cell(4, 3).Merge(myTable.Cell(8, 5));
            myTable.Cell(4, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(4, 3).Range.Text = "案  由";

            myTable.Cell(4, 4).Merge(myTable.Cell(8, 12));
            myTable.Cell(4, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(4, 4).Range.Text = CaseCause;    // 写入案由

            myTable.Cell(5, 1).Merge(myTable.Cell(9, 3));
            myTable.Cell(5, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(5, 1).Range.Text = "终  审\r\n法  院";

            myTable.Cell(5, 2).Merge(myTable.Cell(9, 6));
            myTable.Cell(5, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(5, 2).Range.Text = FinalCourt;

            myTable.Cell(5, 3).Merge(myTable.Cell(9, 5));
            myTable.Cell(5, 3).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(5, 3).Range.Text = "终审裁判\r\n文号";

            myTable.Cell(5, 4).Merge(myTable.Cell(9, 12));
            myTable.Cell(5, 4).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(5, 4).Range.Text = FinalJudgmentNumber;    // 写入终审裁判文号

            myTable.Cell(6, 1).Merge(myTable.Cell(7, 20));
            myTable.Cell(6, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(6, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(6, 1).Range.Text = "简要案情：";
            // With its bottom border hidden, the heading reads as the top line of the brief-facts
            // box below it.
            myTable.Cell(6, 1).Range.Borders[Word.WdBorderType.wdBorderBottom].Visible = false;

            myTable.Cell(7, 1).Merge(myTable.Cell(28, 20));
            myTable.Cell(7, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(7, 1).Range.Text = BriefFacts;    // 写入简要案情

            // This block is merged and left empty, giving blank writing space below the brief
            // facts.
            myTable.Cell(8, 1).Merge(myTable.Cell(21, 20));
            myTable.Cell(8, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(8, 1).Range.Text = "";
                  
            myTable.Cell(9, 1).Merge(myTable.Cell(18, 4));
            myTable.Cell(9, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(9, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Putting one character per paragraph stacks the label vertically in the narrow left
            // column.
            myTable.Cell(9, 1).Range.Text = "承\r\n办\r\n人\r\n意\r\n见";

            myTable.Cell(9, 2).Merge(myTable.Cell(16,17));
            myTable.Cell(9, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(9, 2).Range.Text = HandlerOpinion;    // 写入承办人意见

            myTable.Cell(10, 2).Merge(myTable.Cell(10, 17));
            myTable.Cell(10, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(10, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(10, 2).Range.Borders[Word.WdBorderType.wdBorderBottom].Visible = false;
            // Leading spaces shift the name right of centre. With the top and bottom borders
            // hidden, the opinion, name and date rows read as one box.
            myTable.Cell(10, 2).Range.Text = "                                " + Handler;

            myTable.Cell(11, 2).Merge(myTable.Cell(11, 17));
            myTable.Cell(11, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(11, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(11, 2).Range.Text = "                                " + HandlerDate;

            myTable.Cell(12, 1).Merge(myTable.Cell(20, 4));
            myTable.Cell(12, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(12, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(12, 1).Range.Text = "部门负责人意见";

            myTable.Cell(12, 2).Merge(myTable.Cell(18, 17));
            myTable.Cell(12, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(12, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(12, 2).Range.Text = DeptHeadOpinion;    // 写入部门负责人意见

            myTable.Cell(13, 2).Merge(myTable.Cell(13, 17));
            myTable.Cell(13, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(13, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(13, 2).Range.Borders[Word.WdBorderType.wdBorderBottom].Visible = false;
            // Uses the same padding and hidden borders as the handler's name row, so the
            // department-head section matches it.
            myTable.Cell(13, 2).Range.Text = "                                " + DeptHead;

            myTable.Cell(14, 2).Merge(myTable.Cell(14, 17));
            myTable.Cell(14, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(14, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(14, 2).Range.Text = "                                " + DeptHeadDate;

            myTable.Cell(15, 1).Merge(myTable.Cell(22, 4));
            myTable.Cell(15, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(15, 1).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(15, 1).Range.Text = "院领导批示";

            myTable.Cell(15, 2).Merge(myTable.Cell(20, 17));
            myTable.Cell(15, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            myTable.Cell(15, 2).VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            myTable.Cell(15,2).Range.Text = LeaderOpinion;    // 写入院领导批示

            myTable.Cell(16, 2).Merge(myTable.Cell(16, 17));
            myTable.Cell(16, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(16, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(16, 2).Range.Borders[Word.WdBorderType.wdBorderBottom].Visible = false;
            // Follows the same name-row pattern for the leader's section; a null ChargeLeader
            // leaves just the spaces.
            myTable.Cell(16, 2).Range.Text = "                                " + ChargeLeader;

            myTable.Cell(17, 2).Merge(myTable.Cell(17, 17));
            myTable.Cell(17, 2).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            myTable.Cell(17, 2).Range.Borders[Word.WdBorderType.wdBorderTop].Visible = false;
            myTable.Cell(17, 2).Range.Text = "                                " + LeaderDate;
            // Progress reaches 100 only after the last cell is written; an exception anywhere
            // above skips this line.
            pubfun.CurrentProgressForm.ProgressValue = 100 ;
            }
            finally
            {
                // Runs whether the build finishes or throws, so an exception from Word still ends
                // the progress thread.
                newThread.Abort();
            }
            
        }
        /// <summary>
        /// Background printing is off, so the call waits for Word to finish the print job. It must
        /// come before savetofile or CloseAndQuit, since both quit Word.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Any existing file at strFileName is removed first, so SaveAs never meets a file of
            // that name. strFileName must already have been set by liantoword.
            if (System.IO.File.Exists((string)strFileName) == true) System.IO.File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Closing and quitting here ends the Word session, so no further call on this instance
            // can reach Word.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Discards the document without saving and shuts down the Word
        /// instance; use this instead of savetofile, not after it.
        /// </summary>
        public void CloseAndQuit()
        {
            // wdDoNotSaveChanges is passed to both Close and Quit, so Word discards the document
            // rather than keeping its changes.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
