/*
 * Builds an indictment opinion document in a hidden Word instance while a separate thread runs a
 * progress form. The constructor starts Word with one blank document. liantoword sets up the page
 * and writes the headings, the document number, the body paragraphs from pubfun.getpara and a date
 * line. Between these steps it raises pubfun.CurrentProgressForm.ProgressValue from 10 to 100. The
 * print, save and close methods reuse the same Word application and document, so liantoword comes
 * first, and savetofile or CloseAndQuit, which both quit Word, come last.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Threading;
namespace wordop
{
    public class IndictmentOpinion
    {
        private String FileName;
        private Object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
         private object location;

        private Object Nothing;

        public String ReviewOpinion, Department, CaseNumber, Content, Date, LeadHandler,DocumentNumber;
     
        public IndictmentOpinion()
        {
            this.Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Word stays hidden here, so while the document is built the progress form is the only
            // thing shown.
            wordApp.Visible = false;
           
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref Nothing, ref this.Nothing);
            this.filename = "test";
            ReviewOpinion = "";
            Department = "";
            CaseNumber = "";
            Content = "";
            Date = "";
            LeadHandler = "";
            DocumentNumber = "";


        }

        public String filename
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value; //get filename
            }
        }

        public void liantoword()
        {
            this.strFileName = this.filename;
            // The form is stored in pubfun before the thread starts, so this method and
            // pubfun.showjinchengforprint share the instance whose ProgressValue is set below.
            pubfun.CurrentProgressForm = new showjincheng();
            // This turns off the Windows Forms cross-thread check for the whole process, so
            // setting ProgressValue from this thread does not raise InvalidOperationException on a
            // form created by another thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thrad = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            thrad.Start();
            // All Word calls are inside the try block so that the finally clause stops the
            // progress thread even when Word throws.
            try {

            wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//设置选项宽度

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            Word.Paragraph p1, para;

            para = wordDoc.Paragraphs.Add(ref this.Nothing);
            para.Range.Text = "               示例县人民检察院";
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size = 20;
            para.Range.InsertParagraphAfter();
            // The progress values are fixed checkpoints: 10 and 20 after the two headings, 30
            // after the number, 75 after the body and 100 after the date.
            pubfun.CurrentProgressForm.ProgressValue = 10;
            
            para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Text = "                  起诉意见书";
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size = 20;
            para.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            para = wordDoc.Paragraphs.Add(ref Nothing);
            para.Range.Text = DocumentNumber;
            para.Range.Font.Name = "宋体";
            para.Range.Font.Size=14;
            // SpaceAfter is given in points (6 here), and the 18-character first-line indent
            // applies together with the centred alignment set below.
            para.Format.SpaceAfter = 6;
            para.Format.CharacterUnitFirstLineIndent = 18;
            para.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            para.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 30;

            // The loop takes its count from the shared pubfun.len, not from sArray.Length, so the
            // two must agree or indexing throws.
            string[] sArray = pubfun.getpara(this.Content);

            int len = pubfun.len;

            for (int i = 0; i < len; i++)
            {
                Word.Paragraph para0 = wordDoc.Paragraphs.Add(ref Nothing);
                para0.Range.Text = sArray[i];
                para0.Format.CharacterUnitFirstLineIndent = 2;

                para0.Range.Font.Name = "宋体";
                para0.Range.Font.Size = 14;
                // Spacing and left alignment are set explicitly for each body paragraph rather
                // than being left to whatever format Word gives the new paragraph.
                para0.Format.SpaceAfter = 0;
                para0.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

                para0.Range.InsertParagraphAfter();
           
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;

            //添加日期
            p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = Date;
        
            // A 21-character first-line indent moves the date toward the right side of the page,
            // and the 15 points set below add space above it.
            p1.Format.CharacterUnitFirstLineIndent = 21;
         
        
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 14;
            p1.Format.SpaceBefore=15;//段前间距
            p1.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is aborted rather than joined, also when an earlier step throws.
            } finally { thrad.Abort(); }
        }

        public void printfile()
        {
            object background = false;
            // Background false keeps PrintOut from returning while Word is still printing, so a
            // caller can follow it with savetofile.
            wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        public void savetofile()
        {
           // This works only after liantoword has set strFileName; Close and Quit then end the
           // hidden Word process, so this object cannot be used again.
           wordDoc.SaveAs(ref strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
           this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void CloseAndQuit()
        {

            // wdDoNotSaveChanges drops everything liantoword wrote before Word is told to quit.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
    }
}
