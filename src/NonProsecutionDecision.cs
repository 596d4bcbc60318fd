/*
 * Builds a non-prosecution document in a hidden Word instance through COM interop. The constructor
 * starts Word and adds one blank document, and the caller then sets the public text fields.
 * liantoword appends styled paragraphs in a fixed top-to-bottom order while a progress form is
 * driven from a second thread. The caller may then print with printfile, and must finish with
 * either savetofile or quit. Both of those close the document and quit Word, so no further calls
 * on the object should follow. Every optional COM argument is passed by reference as the
 * Missing.Value held in Nothing.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;
namespace wordop
{
    /// <summary>
    /// Owns one Word application and one document for its whole lifetime. The public fields are
    /// read only when liantoword runs, so they must be set before that call.
    /// </summary>
    public class NonProsecutionDecision
    {
        string FileName;
        /// <summary>
        /// Boxed copy of filename, taken at the start of liantoword because SaveAs needs an object
        /// passed by ref. Changing filename after liantoword does not change the saved name.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value so that every optional interop parameter can be passed by reference
        /// and take Word's default.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Body text; pubfun.getpara turns it into the array of body paragraph strings.
        /// </summary>
        public string Content;
        public string Date;
        public string DocumentNumber;
        public string Prosecutor;
        /// <summary>
        /// Starts Word invisibly and adds the document at once, so the Word process lives from
        /// construction until savetofile or quit runs. Fields start empty, so an unset field yields
        /// an empty paragraph, and the prosecutor line still shows its label.
        /// </summary>
        public NonProsecutionDecision()      //创建Word文件
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;//创建Word实例  
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建document文件对象，初始化Nothing值
            filename = "不起诉书";
            Content = "";
            Date = "";
            DocumentNumber = "";
            Prosecutor = "";
        }
        /// <summary>
        /// Name handed to SaveAs through strFileName; the default set in the constructor has no
        /// folder or extension.
        /// </summary>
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
        /// Appends the whole layout and must run once before printfile or savetofile; a second call
        /// would append everything again below the first copy. Each block follows the same steps:
        /// Paragraphs.Add, set the text, apply formatting, then InsertParagraphAfter to close it
        /// before the next block is added.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms cross-thread checks process-wide, so this thread can set
            // ProgressValue on the form created above while thread t runs
            // pubfun.showjinchengforprint.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Progress display runs on its own thread so this method can keep driving Word. The
            // finally block aborts that thread whether building succeeds or throws.
            System.Threading.Thread t = new System.Threading.Thread(pubfun.showjinchengforprint);
            t.Start();
            try {
            // Page setup is applied through the Selection, which in a fresh document sits in its
            // only section. Each 2 cm margin converts to about 56.7 points (2 × 28.35).
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//纸张大小
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // Reads the A4 size back as whole points, truncated: about 841.9 by 595.3 becomes 841
            // by 595.
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
             
            // Issuing-body heading: centred, bold, 22-point, with SpaceAfter given in points.
            Paragraph wordParagraph = wordDoc.Paragraphs.Add(ref Nothing);
            wordParagraph.Range.Text = "示例机关";
            wordParagraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落的对齐方式
            wordParagraph.Range.Font.Name = "黑体";
            wordParagraph.Range.Font.Size = 22;
            wordParagraph.Range.Font.Bold = 1;
            wordParagraph.Format.SpaceAfter = 5;
            wordParagraph.Range.InsertParagraphAfter();//插入一个段落  


            // Progress values are fixed milestones reached after each block, not measured work.
            // The jump from 30 to 75 covers the whole body loop, however many paragraphs it
            // writes.
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph paragraph = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph.Range.Text = "不起诉书";
            paragraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落的对齐方式
            paragraph.Range.Font.Name = "黑体";
            paragraph.Range.Font.Size = 22;
            paragraph.Range.Font.Bold = 1;
            paragraph.Format.SpaceAfter = 15;
            paragraph.Range.InsertParagraphAfter();//插入一个段落  


            pubfun.CurrentProgressForm.ProgressValue = 20;
            Paragraph paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph1.Range.Text = DocumentNumber;
            paragraph1.Range.Font.Name = "宋体";
            paragraph1.Range.Font.Size = 12;
            paragraph1.Range.Font.Bold = 0;
            // 12-point document-number line; its first line is indented by 19 character units.
            paragraph1.Format.SpaceAfter = 12;

            paragraph1.Format.CharacterUnitFirstLineIndent = 19;

            paragraph1.Range.InsertParagraphAfter();
            //详细内容
            pubfun.CurrentProgressForm.ProgressValue = 30;
            // The loop bound is pubfun.len, read after getpara returns, not p.Length. It must not
            // exceed the length of p, or p[i] throws; the finally block then still aborts the
            // progress thread.
            string[] p = pubfun.getpara(Content);
            int hangsu = pubfun.len;
            for (int i = 0; i < hangsu; i++)
            {
                Paragraph paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
                paragraph2.Range.Text = p[i];
                paragraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//设置段落的对齐方式
                paragraph2.Range.Font.Name = "宋体";
                paragraph2.Range.Font.Bold = 0;
                paragraph2.Range.Font.Size = 14;
                paragraph2.Format.SpaceAfter = 0;
                // Body paragraphs use left alignment, 14-point type, a two-character first-line
                // indent and no space after, so the body reads as continuous text.
                paragraph2.Format.CharacterUnitFirstLineIndent = 2;
                paragraph2.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;
            Paragraph paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);//结尾
            paragraph3.Range.Text = "此致";
            paragraph3.Range.Font.Name = "宋体";
            paragraph3.Range.Font.Bold = 0;
            paragraph3.Range.Font.Size = 14;
            paragraph3.Format.SpaceAfter = 15;
            // Character units may be fractional. At 4.5, the salutation sits between the body
            // indent of 2 and the signature indent of 21.
            paragraph3.Format.CharacterUnitFirstLineIndent = 4.5f;
            paragraph3.Range.InsertParagraphAfter();
            //结尾
            Paragraph paragraph4 = wordDoc.Paragraphs.Add(ref Nothing);//结尾
            paragraph4.Range.Text = "示例受文单位";
            paragraph4.Range.Font.Name = "宋体";
            paragraph4.Range.Font.Bold = 0;
            paragraph4.Range.Font.Size = 14;
            paragraph4.Format.SpaceAfter = 15;
            paragraph4.Format.CharacterUnitFirstLineIndent = 2;//段落首行缩进2字符
            // Recipient line, indented like the body paragraphs.
            paragraph4.Range.InsertParagraphAfter();

            
            //检察员
            pubfun.CurrentProgressForm.ProgressValue = 85;
            Paragraph paragraph5 = wordDoc.Paragraphs.Add(ref Nothing);
            // The label is always written, so an empty Prosecutor leaves just the label.
            paragraph5.Range.Text = "检察员：" + Prosecutor;
            paragraph5.Range.Font.Name = "宋体";
            paragraph5.Range.Font.Bold = 0;
            paragraph5.Range.Font.Size = 14;
            paragraph5.Format.SpaceAfter = 24;
            paragraph5.Format.CharacterUnitFirstLineIndent = 21;
            paragraph5.Range.InsertParagraphAfter();
            //时间
            Paragraph paragraph6 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph6.Range.Text = Date;
            paragraph6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//设置段落的对齐方式
            paragraph6.Range.Font.Name = "宋体";
            paragraph6.Range.Font.Size = 14;
            // Same 21-unit indent as the prosecutor line, so the date lines up under it.
            paragraph6.Format.CharacterUnitFirstLineIndent = 21;
            paragraph6.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { t.Abort(); }
        }
        /// <summary>
        /// Prints the active document with Background set to false, so PrintOut returns only after
        /// Word finishes spooling. The document stays open, so savetofile or quit is still required
        /// afterwards.
        /// </summary>
        public void printfile()
        {

            object background = false;
            wordApp.PrintOut(ref background, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                   ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
              ref Nothing, ref Nothing,
               ref Nothing, ref Nothing, ref Nothing
                 );
        }
        /// <summary>
        /// Saves under strFileName, which only liantoword sets, so this must follow that call. It
        /// then closes the document and quits Word, which ends this object's usable life.
        /// </summary>
        public void savetofile()
        {
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
           ref Nothing, ref Nothing, ref Nothing);   //word另存为文件
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);//关闭文件对象
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭Word应用程序实例 
        }

        /// <summary>
        /// Discards the document with wdDoNotSaveChanges, so nothing is written and no prompt
        /// appears, then quits the hidden Word instance. Call this instead of savetofile, not after
        /// it.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);//关闭文件对象
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭Word应用程序实例  
        }
    }
}
