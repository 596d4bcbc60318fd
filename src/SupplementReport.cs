/*
 * Produces a supplementary investigation report the same way. The constructor starts a hidden Word
 * instance with one document, and the caller fills the public text fields. liantoword then appends
 * the heading, title, document number and body split from Content, followed by label, opinion,
 * name and signature blocks for the leader in charge and then the chief, while a separate thread
 * shows progress. printfile, then savetofile or Quit, finish the instance; savetofile relies on
 * the name liantoword copied from filename.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace wordop
{
    public class SupplementReport
    {
        /// <summary>
        /// Backing store for filename, set in the constructor to the report title and used as the
        /// default save name.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed object so it can be passed by ref to SaveAs; it is null until liantoword copies
        /// filename into it.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;

        /// <summary>
        /// Set to Missing.Value and passed for each optional COM argument so that Word uses its
        /// default.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Caller-supplied text; these fields start empty, and liantoword adds a paragraph for each
        /// one it writes even when the field is empty.
        /// </summary>
        public string DocumentNumber, Content, InvestigatorName, LeaderInCharge, ChiefName,ProcuratorComments,LeaderOpinion,ChiefOpinion,SignatureLine1,SignatureLine2,SignatureLine3;
        /// <summary>
        /// Each instance owns its own hidden Word process and a single blank document.
        /// </summary>
        public SupplementReport()
        {
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);
            filename = "补充侦查报告";
            DocumentNumber ="";
            Content ="";
            InvestigatorName ="";
            LeaderInCharge ="";
            ChiefName ="";
            ProcuratorComments="";
            LeaderOpinion="";
            ChiefOpinion="";
            SignatureLine1="";
            SignatureLine2="";
            SignatureLine3="";
            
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
        /// Appends the report in one pass to the end of wordDoc; calling it again on the same
        /// instance appends another copy.
        /// </summary>
        public void liantoword()
        {
            
             // Captures the save name now, so later changes to filename are not seen by
             // savetofile.
             strFileName= filename;
            #region 进程和生成word
            // Stored in the shared pubfun field before the thread starts, so both threads refer to
            // the same form object.
            pubfun.CurrentProgressForm = new showjincheng();

                    // Disables the Windows Forms cross-thread check process-wide so this thread
                    // can set ProgressValue on a form running on newThread.
                    Control.CheckForIllegalCrossThreadCalls = false;

                    Thread newThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
                    newThread.Start();
                    try
                    {

                    // Two 2 cm margins, about 56.7 pt each, leave about 482 pt of the roughly 595
                    // pt A4 width for text.
                    wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((float.Parse("2")));
                    wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((float.Parse("2")));
                    wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
                    wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                    wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                    // Truncated to whole points: about 841 by 595 for A4 portrait.
                    int height = (int)(wordApp.Selection.PageSetup.PageHeight);
                    int length = (int)(wordApp.Selection.PageSetup.PageWidth);


                    // The body text is split before any paragraph is added; one paragraph is made
                    // per element.
                    string[] para = pubfun.getpara(Content);

                    // Every block adds a paragraph at the end, sets text and format, then inserts
                    // a paragraph mark so the next block starts on a new line.
                    Microsoft.Office.Interop.Word.Paragraph Content0 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content0.Range.Text = "示例县人民检察院";
                    Content0.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    Content0.Range.Font.Name = "黑体";
                    Content0.Range.Font.Size = float.Parse("18");
                    Content0.Format.SpaceAfter = 12;
                    Content0.Range.InsertParagraphAfter();

                    pubfun.CurrentProgressForm.ProgressValue = 10;

                    Microsoft.Office.Interop.Word.Paragraph Content1 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content1.Range.Text = "补充侦查报告";
                    Content1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    Content1.Range.Font.Color = WdColor.wdColorBlack;
                    Content1.Range.Font.Name = "黑体";
                    // A nonzero Bold makes the title bold; the next block sets Bold to 0 so the
                    // document number is not bold.
                    Content1.Range.Font.Bold = 2;
                    Content1.Range.Font.Size = float.Parse("22");
                    Content1.Range.InsertParagraphAfter();



                    Microsoft.Office.Interop.Word.Paragraph Content2 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content2.Range.Text = DocumentNumber;
                    Content2.Range.Font.Name = "宋体";
                    Content2.Range.Font.Bold = 0;
                    Content2.Range.Font.Size = float.Parse("12");
                    Content2.Format.SpaceAfter = 12;
                    // At 12 pt, 20 character units shift the number about 240 pt to the right.
                    Content2.Format.CharacterUnitFirstLineIndent = 20;
                    Content2.Range.InsertParagraphAfter();

                    pubfun.CurrentProgressForm.ProgressValue = 20;


                    // The loop count comes from pubfun.len, so para must hold at least that many
                    // elements or para[i] throws, and the finally block below still ends the
                    // progress thread.
                    int len = pubfun.len;
                    for (int i = 0; i < len; i++)
                    {
                        Microsoft.Office.Interop.Word.Paragraph BodyParagraph = wordDoc.Paragraphs.Add(ref Nothing);
                        BodyParagraph.Range.Text = para[i];
                        BodyParagraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        BodyParagraph.Range.Font.Name = "宋体";
                        BodyParagraph.Range.Font.Size = float.Parse("12");
                        // A two-character first-line indent, about 24 pt at 12 pt.
                        BodyParagraph.Format.CharacterUnitFirstLineIndent = 2;
                        BodyParagraph.Range.InsertParagraphAfter();

                    }

                    // After the body the bar goes to 75 and straight on to 85, then to 95 before
                    // the leader's opinion.
                    pubfun.CurrentProgressForm.ProgressValue = 75;
                   

                    pubfun.CurrentProgressForm.ProgressValue = 85;
                    Microsoft.Office.Interop.Word.Paragraph Content5 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content5.Range.Text = "分管领导意见：";
                    Content5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content5.Range.Font.Name = "宋体";
                    Content5.Range.Font.Size = float.Parse("12");
                    // A hanging indent of one character pulls the label's first line one character
                    // to the left of its following lines.
                    Content5.Format.CharacterUnitFirstLineIndent = -1;
                    Content5.Range.InsertParagraphAfter();

                    pubfun.CurrentProgressForm.ProgressValue = 95;
                    
                    Microsoft.Office.Interop.Word.Paragraph Content8 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content8.Range.Text = LeaderOpinion;
                    Content8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content8.Range.Font.Name = "宋体";
                    Content8.Range.Font.Size = float.Parse("12");
                    Content8.Format.CharacterUnitFirstLineIndent = 1;
                    Content8.Range.InsertParagraphAfter();


                    Microsoft.Office.Interop.Word.Paragraph Content11 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content11.Range.Text = LeaderInCharge;
                    Content11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content11.Range.Font.Name = "宋体";
                    Content11.Range.Font.Size = float.Parse("12");
                    // At 12 pt, 25 character units place the name about 300 pt in; the signature
                    // line below uses 23 units, two characters further left.
                    Content11.Format.CharacterUnitFirstLineIndent = 25;
                    Content11.Range.InsertParagraphAfter();
                 

                    Microsoft.Office.Interop.Word.Paragraph Content14 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content14.Range.Text = SignatureLine2;
                    Content14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content14.Range.Font.Name = "宋体";
                    Content14.Range.Font.Size = float.Parse("12");
                    Content14.Format.CharacterUnitFirstLineIndent = 23;
                    Content14.Range.InsertParagraphAfter();



                    // Content5, Content8, Content11 and Content14 are reused for the chief's
                    // block, since each earlier paragraph is already complete.
                    Content5 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content5.Range.Text = "局长意见：";
                    Content5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content5.Range.Font.Name = "宋体";
                    Content5.Range.Font.Size = float.Parse("12");
                    Content5.Format.CharacterUnitFirstLineIndent = -1;
                    Content5.Range.InsertParagraphAfter();

                    // This sets 95 a second time, so the bar holds at 95 until the final 100.
                    pubfun.CurrentProgressForm.ProgressValue = 95;

                    Content8 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content8.Range.Text = ChiefOpinion;
                    Content8.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content8.Range.Font.Name = "宋体";
                    Content8.Range.Font.Size = float.Parse("12");
                    Content8.Format.CharacterUnitFirstLineIndent = 1;
                    Content8.Range.InsertParagraphAfter();


                    Content11 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content11.Range.Text = ChiefName;
                    Content11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content11.Range.Font.Name = "宋体";
                    Content11.Range.Font.Size = float.Parse("12");
                    Content11.Format.CharacterUnitFirstLineIndent = 25;
                    Content11.Range.InsertParagraphAfter();


                    Content14 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content14.Range.Text = SignatureLine3;
                    Content14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content14.Range.Font.Name = "宋体";
                    Content14.Range.Font.Size = float.Parse("12");
                    Content14.Format.CharacterUnitFirstLineIndent = 23;
                    Content14.Range.InsertParagraphAfter();


                    pubfun.CurrentProgressForm.ProgressValue = 100;
                    // Abort ends the progress thread abruptly, whether or not a step above throws.
                    }
                    finally
                    {
                    newThread.Abort();
                    }

                    #endregion
        }

        /// <summary>
        /// Prints with Word's defaults; it must run before savetofile or Quit, which close the
        /// document and end Word.
        /// </summary>
        public void printfile()
        {
            #region 自定义 {打印}
            // With Background set to false, the call returns only after Word has finished
            // printing.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing);

            #endregion
        }


        /// <summary>
        /// Saves under the name captured by liantoword, then closes the document and quits Word, so
        /// the instance cannot be used afterwards.
        /// </summary>
        public void savetofile()
        {
            // If SaveAs throws, the Close and Quit calls below are skipped and Word remains open.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Closes without saving changes and quits Word, ending this instance.
        /// </summary>
        public void Quit()
        {
            // wdDoNotSaveChanges discards the document and exits Word without a save prompt.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }

        
    }
}
