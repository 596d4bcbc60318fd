/*
 * Builds a request document in a visible Word instance through COM automation. The constructor
 * starts Word with one blank document, and callers then fill the public text fields and filename.
 * liantoword writes the page layout, the headings, the body paragraphs and the handler line.
 * printfile, savetofile and CloseAndQuit then act on that same document. All methods share the
 * Word application and document fields, so liantoword must run before printing or saving, and
 * savetofile or CloseAndQuit must come last because both quit Word.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using Microsoft.Office.Core;
using System.Windows.Forms;
namespace wordop
{
    public class ArrestRequest
    {
        private String FileName;
        private Object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;

        private Object Nothing;

        /// <summary>
        /// The constructor sets every one of these to an empty string, so any field a caller leaves
        /// unset adds nothing to the text it is joined into.
        /// </summary>
        public String Department, SuspectName,CaseNumber,Content,DocumentNumber,HandlerName,HandlerSignDate;

        public ArrestRequest()
        {
            // Missing.Value is passed by ref for each optional COM argument so that Word applies
            // its own default for that parameter.
            this.Nothing = System.Reflection.Missing.Value;
            // Each instance starts its own Word process, which keeps running until savetofile or
            // CloseAndQuit calls Quit.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = true;
            this.wordDoc = this.wordApp.Documents.Add(ref this.Nothing, ref this.Nothing, ref Nothing, ref this.Nothing);
            // This is only the default save name; callers replace it through filename before
            // liantoword copies it for the save.
            this.filename = "test";
            Department = "";
            SuspectName = "";
            CaseNumber = "";
            Content = "";
            DocumentNumber = "";
            HandlerName = "";
            HandlerSignDate = "";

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
            // strFileName is assigned only here, so savetofile uses the name as it was when this
            // method ran, and a later change to filename is not saved.
            this.strFileName = this.filename;
            // CentimetersToPoints converts the centimetre value to points, the unit PageSetup
            // margins use: 2 cm becomes about 56.7 points (2 × 28.35).
            wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(float.Parse("2"));

            wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(float.Parse("2"));
            // This setting scrolls only the window view and does not change the document content
            // that is saved or printed.
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;//设置选项宽度

            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;

            // Paragraphs.Add with a missing range appends at the end of the document, so
            // paragraphs appear in the same order as these calls.
            Microsoft.Office.Interop.Word.Paragraph  para1 = wordDoc.Paragraphs.Add(ref this.Nothing);
            para1.Range.Text = "               示例县人民检察院";
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 20;
            para1.Range.InsertParagraphAfter();      
            
          
            para1 = wordDoc.Paragraphs.Add(ref this.Nothing);
            
            para1.Range.Text = "                  报请逮捕书";
            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 20;
            para1.Range.InsertParagraphAfter();

            // This empty 12-point paragraph separates the two headings from the document number
            // line.
            Word.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "";
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 12;

            p1.Range.InsertParagraphAfter();
            p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "                                         " + this.DocumentNumber;
            p1.Range.Font.Name = "宋体";
            p1.Range.Font.Size = 12;
         
            p1.Range.InsertParagraphAfter();

            // pubfun.getpara splits Content, and the loop below takes its count from the shared
            // pubfun.len, so that count must not exceed the length of sArray or indexing throws.
            string[] sArray = pubfun.getpara(this.Content);

            int len = pubfun.len;

            for (int i = 0; i < len; i++)
            {
                Microsoft.Office.Interop.Word.Paragraph para0 = wordDoc.Paragraphs.Add(ref this.Nothing);
                para0.Range.Text = sArray[i];
                
                para0.Range.Font.Name = "宋体";
                para0.Range.Font.Bold = 0;
                para0.Range.Font.Size = 14;
                // Each body paragraph gets a two-character first-line indent, while the header
                // lines are placed by leading spaces instead.
                para0.Format.CharacterUnitFirstLineIndent = 2;
                para0.Range.InsertParagraphAfter();
            }
            

            para1 = wordDoc.Paragraphs.Add(ref this.Nothing);
            // The handler name and the sign date share one paragraph: the next line reads the text
            // back and appends the padded date and a line break.
            para1.Range.Text = "                                        " + "承办人：" + HandlerName;

            para1.Range.Text = para1.Range.Text + "                                       " + HandlerSignDate + "\n";

            para1.Range.Font.Name = "宋体";
            para1.Range.Font.Size = 12;
            para1.Range.InsertParagraphAfter();
        }

        public void printfile()
        {
            // With Background set to false, PrintOut does not return while Word is still printing.
            object background = false;
            wordApp.PrintOut(ref background, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        public void savetofile()
        {
            // After saving, the document is closed and Word quits, so no other method of this
            // object can be called afterward.
            wordDoc.SaveAs(ref strFileName, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
        public void CloseAndQuit()
        {

            // Ends the Word session without saving changes.
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            this.wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
    }
}
