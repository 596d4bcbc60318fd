/*
 * Builds an A4 report in a hidden Word instance. The constructor starts Word with one blank
 * document, and the caller then fills the public string fields. liantoword appends a fixed
 * sequence of formatted paragraphs built from those fields, while a separate thread shows progress
 * through pubfun.CurrentProgressForm. After that, printfile sends the document to the printer, and
 * savetofile or Quit closes the document and ends Word, so one of those two must be the last call
 * on an instance. savetofile uses the name that liantoword captured from filename, so liantoword
 * has to run before saving.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
    public class DetentionExtensionReport2
    {
         /// <summary>
         /// Backing store for the filename property; the constructor sets it to the report title,
         /// so a caller that never assigns filename saves under that title.
         /// </summary>
         private string FileName;
        /// <summary>
        /// Held as object because SaveAs takes its file name by ref object; it is filled only when
        /// liantoword copies filename into it, so it stays null until then.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Microsoft.Office.Interop.Word.Selection MySelection;
        private Microsoft.Office.Interop.Word.Range MyRange;
        private object location;

        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM parameter so that
        /// Word applies its own default for that argument.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Text for the report's paragraphs; liantoword writes each field into its own paragraph,
        /// except Content, which it splits into several body paragraphs.
        /// </summary>
        public string DocumentNumber, Content ,InvestigatorName, LeaderInCharge, ChiefName, ProcuratorComments, LeaderOpinion, ChiefOpinion, SignatureLine1, SignatureLine2, SignatureLine3;
        /// <summary>
        /// Starts a new, hidden Word process for each instance and adds one blank document that all
        /// later calls write to, print or save.
        /// </summary>
        public DetentionExtensionReport2()
        {
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,
                ref Nothing, ref Nothing);
            filename = "延长侦查羁押期限报告";
            // Every text field starts empty so a caller can set only some of them; liantoword
            // still adds a paragraph for each one, so an unset field leaves a blank line and the
            // lines below it keep their place.
            DocumentNumber ="";
            Content ="";
            InvestigatorName ="";
            LeaderInCharge ="";
            ChiefName ="";
            ProcuratorComments = "";
            LeaderOpinion = "";
            ChiefOpinion = "";
            SignatureLine1 = "";
            SignatureLine2 = "";
            SignatureLine3 = "";

        }
        //延长侦查羁押期限报告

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
        /// Appends the whole report to wordDoc in one pass; each paragraph is added at the end of
        /// the document, so a second call on the same instance appends a second copy after the
        /// first.
        /// </summary>
        public void liantoword()
        {
             // The save name is fixed here; assigning filename after this call does not change
             // what savetofile writes.
             strFileName= filename;
            #region 进程和生成word
            // The progress form object goes into the shared pubfun field before the thread starts,
            // so the thread and the ProgressValue updates below work on the same object.
            pubfun.CurrentProgressForm = new showjincheng();

                    // Turns off the Windows Forms cross-thread check for the whole process, so
                    // ProgressValue can be set from this thread while the form runs on newThread.
                    Control.CheckForIllegalCrossThreadCalls = false;

                    Thread newThread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
                    newThread.Start();
                    try
                    {

                    // Each 2 cm margin becomes about 56.7 pt; on A4, which is 21 cm or about 595
                    // pt wide, that leaves 17 cm, about 482 pt, of text width.
                    wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((float.Parse("2")));
                    wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((float.Parse("2")));
                    wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
                    wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                    wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                    // The casts truncate: A4 portrait is about 841.9 by 595.3 pt, which gives 841
                    // and 595.
                    int height = (int)(wordApp.Selection.PageSetup.PageHeight);
                    int length = (int)(wordApp.Selection.PageSetup.PageWidth);


                    // Content is split once, before any paragraph is added; each element of para
                    // becomes one body paragraph in the loop further down.
                    string[] para = pubfun.getpara(Content);

                    // Each block below follows the same steps: add a paragraph at the end, set its
                    // text, then its alignment, font and indent, then call InsertParagraphAfter to
                    // open the next line; the order of the blocks is the order of lines on the
                    // page.
                    Microsoft.Office.Interop.Word.Paragraph Content0 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content0.Range.Text = "示例县人民检察院";
                    Content0.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    Content0.Range.Font.Name = "黑体";
                    Content0.Range.Font.Size = float.Parse("18");
                    Content0.Format.SpaceAfter = 12;
                    Content0.Range.InsertParagraphAfter();

                    // Progress moves in fixed steps (10, 20, 75, 85, 90, 95, 100) after chosen
                    // blocks, not in proportion to the work done.
                    pubfun.CurrentProgressForm.ProgressValue = 10;

                    Microsoft.Office.Interop.Word.Paragraph Content1 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content1.Range.Text = "延长侦查羁押期限报告";
                    Content1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    Content1.Range.Font.Color = WdColor.wdColorBlack;
                    Content1.Range.Font.Name = "黑体";
                    // Any nonzero Bold turns bold on; the next block sets it back to 0 so the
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
                    // The indent is counted in character units of the 12 pt font, so 20 units push
                    // the number about 240 pt to the right, roughly half of the 482 pt text width.
                    Content2.Format.CharacterUnitFirstLineIndent = 20;
                    Content2.Range.InsertParagraphAfter();

                    pubfun.CurrentProgressForm.ProgressValue = 20;


                    // The loop count comes from pubfun.len, not from para.Length, so it relies on
                    // len matching the array getpara returned; a larger len makes para[i] throw
                    // IndexOutOfRangeException, and the finally block below still ends the
                    // progress thread.
                    int len = pubfun.len;
                    for (int i = 0; i < len; i++)
                    {
                        Microsoft.Office.Interop.Word.Paragraph BodyParagraph = wordDoc.Paragraphs.Add(ref Nothing);
                        BodyParagraph.Range.Text = para[i];
                        BodyParagraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        BodyParagraph.Range.Font.Name = "宋体";
                        BodyParagraph.Range.Font.Size = float.Parse("12");
                        // Two character units give each body paragraph a two-character first-line
                        // indent, about 24 pt at 12 pt.
                        BodyParagraph.Format.CharacterUnitFirstLineIndent = 2;
                        BodyParagraph.Range.InsertParagraphAfter();

                    }

                    pubfun.CurrentProgressForm.ProgressValue = 75;
                   

                    pubfun.CurrentProgressForm.ProgressValue = 85;
                    Microsoft.Office.Interop.Word.Paragraph Content5 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content5.Range.Text = "检察长批示：";
                    Content5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content5.Range.Font.Name = "宋体";
                    Content5.Range.Font.Size = float.Parse("12");
                    // A negative value makes a hanging indent, so the label's first line starts
                    // one character to the left of the lines that follow it.
                    Content5.Format.CharacterUnitFirstLineIndent = -1;
                    Content5.Range.InsertParagraphAfter();

                    Microsoft.Office.Interop.Word.Paragraph Content6 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content6.Range.Text = ProcuratorComments;
                    Content6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content6.Range.Font.Name = "宋体";
                    Content6.Range.Font.Size = float.Parse("12");
                    // The opinion text starts one character, about 12 pt, in from the margin,
                    // under its label.
                    Content6.Format.CharacterUnitFirstLineIndent = 1;
                    Content6.Range.InsertParagraphAfter();



                    pubfun.CurrentProgressForm.ProgressValue = 90;
                    Microsoft.Office.Interop.Word.Paragraph Content7 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content7.Range.Text = InvestigatorName;
                    Content7.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content7.Range.Font.Name = "宋体";
                    Content7.Range.Font.Size = float.Parse("12");
                    // At 12 pt, 25 units put the name about 300 pt from the left margin, toward
                    // the right end of the 482 pt line.
                    Content7.Format.CharacterUnitFirstLineIndent = 25;
                    Content7.Range.InsertParagraphAfter();

                    Microsoft.Office.Interop.Word.Paragraph Content9 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content9.Range.Text = SignatureLine1;
                    Content9.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content9.Range.Font.Name = "宋体";
                    Content9.Range.Font.Size = float.Parse("12");
                    // The signature line starts two characters to the left of the name above it
                    // (23 against 25 units), about 276 pt in.
                    Content9.Format.CharacterUnitFirstLineIndent = 23;
                    Content9.Range.InsertParagraphAfter();
                  

                    // From here the pattern of label, opinion, name and signature line repeats for
                    // the leader in charge and then for the chief; the later blocks reuse the
                    // variables Content4, Content8, Content11 and Content14, since each paragraph
                    // is finished before its variable is reassigned.
                    Microsoft.Office.Interop.Word.Paragraph Content4 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content4.Range.Text = "分管领导意见：";
                    Content4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content4.Range.Font.Name = "宋体";
                    Content4.Range.Font.Size = float.Parse("12");
                    Content4.Format.CharacterUnitFirstLineIndent = -1;
                    Content4.Range.InsertParagraphAfter();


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
                    Content11.Format.CharacterUnitFirstLineIndent = 25;
                    Content11.Range.InsertParagraphAfter();
                 

                    Microsoft.Office.Interop.Word.Paragraph Content14 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content14.Range.Text = SignatureLine2;
                    Content14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content14.Range.Font.Name = "宋体";
                    Content14.Range.Font.Size = float.Parse("12");
                    Content14.Format.CharacterUnitFirstLineIndent = 23;
                    Content14.Range.InsertParagraphAfter();



                    Content4 = wordDoc.Paragraphs.Add(ref Nothing);
                    Content4.Range.Text = "局长意见：";
                    Content4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    Content4.Range.Font.Name = "宋体";
                    Content4.Range.Font.Size = float.Parse("12");
                    Content4.Format.CharacterUnitFirstLineIndent = -1;
                    Content4.Range.InsertParagraphAfter();

                    // The bar is set to 95 a second time, so it stays at 95 through the chief's
                    // block until the 100 below.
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
                    // Abort stops the progress thread when generation completes or an exception
                    // above ends it.
                    }
                    finally
                    {
                        newThread.Abort();
                    }
                    #endregion
        }

        /// <summary>
        /// Prints the current document with Word's default printer and options; call it before
        /// savetofile or Quit, because both close the document and end Word.
        /// </summary>
        public void printfile()
        {
            #region 自定义 {打印}
            // With Background set to false, PrintOut waits for Word to finish the print job before
            // returning.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing
               , ref Nothing);

            #endregion
        }


        /// <summary>
        /// Saves under strFileName, closes the document and quits Word, so nothing else can be
        /// called on this instance afterwards.
        /// </summary>
        public void savetofile()
        {
            // With Nothing for every optional argument, Word picks the file format from its own
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing,
       ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Close and Quit run only after SaveAs returns; if SaveAs throws, Word stays open with
            // the document.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Closes the document and quits Word without saving changes, ending this
        /// instance.
        /// </summary>
        public void Quit()
        {
            // Passing wdDoNotSaveChanges to both Close and Quit discards the generated content
            // without Word asking to save it.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
