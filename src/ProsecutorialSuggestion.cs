/*
 * Builds a prosecutorial suggestion document in a hidden Word instance through COM interop. The
 * construct, fill and output cycle matches the other generators. liantoword writes the heading,
 * title, document number, body paragraphs from Content and a closing date, in that order, updating
 * a progress form driven from a second thread. printfile can run before either savetofile or quit;
 * both close the document and quit Word, so the object cannot be used afterwards.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Owns one Word instance and one document; the public fields are read only by liantoword.
    /// </summary>
    public class ProsecutorialSuggestion
    {
        string FileName;
        /// <summary>
        /// Boxed copy of filename made by liantoword for the by-ref SaveAs call. Later changes to
        /// filename do not affect the save.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;
        object location;
        /// <summary>
        /// Missing.Value, passed by reference wherever an optional interop argument should take
        /// Word's default.
        /// </summary>
        object Nothing;
        public string DocumentNumber;
        public string Content;
        public string Date;
        /// <summary>
        /// Starts an invisible Word instance and adds the document at once. All three text fields
        /// default to empty strings, so unset values yield empty paragraphs.
        /// </summary>
        public ProsecutorialSuggestion()      //创建Word文件
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;//创建Word实例  
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建document文件对象，初始化Nothing值
            filename = "检察建议书";
            DocumentNumber = "";
            Content = "";
            Date = "";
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
        /// Appends the full layout to the document; calling it twice would duplicate every
        /// paragraph. It must run before savetofile, because only this method sets strFileName.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off cross-thread checks process-wide, so ProgressValue can be set from this
            // thread while thread t runs the progress routine.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread t = new System.Threading.Thread(pubfun.showjinchengforprint);
            t.Start();
            try {
            // 2 cm margins become about 56.7 points each; the Selection of a new document covers
            // its only section.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//纸张大小
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;


            // Issuing-body heading in 宋体, while the title below uses 黑体; both are 22-point and
            // bold.
            Paragraph wordParagraph = wordDoc.Paragraphs.Add(ref Nothing);
            wordParagraph.Range.Text = "示例机关";
            wordParagraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落的对齐方式
            wordParagraph.Range.Font.Name = "宋体";
            wordParagraph.Range.Font.Size = 22;
            wordParagraph.Range.Font.Bold = 1;
            wordParagraph.Format.SpaceAfter = 5;
            wordParagraph.Range.InsertParagraphAfter();//插入一个段落  


            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph paragraph = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph.Range.Text = "检察建议书";
            paragraph.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;//设置段落的对齐方式
            paragraph.Range.Font.Name = "黑体";
            paragraph.Range.Font.Size = 22;
            paragraph.Range.Font.Bold = 1;
            paragraph.Format.SpaceAfter = 15;
            paragraph.Range.InsertParagraphAfter();//插入一个段落  


            pubfun.CurrentProgressForm.ProgressValue = 20;
            Paragraph paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            // Document-number line, 14-point with a first-line indent of 14 character units.
            paragraph1.Range.Text = DocumentNumber;
            paragraph1.Range.Font.Name = "宋体";
            paragraph1.Range.Font.Bold = 0;
            paragraph1.Range.Font.Size = 14;
            paragraph1.Format.CharacterUnitFirstLineIndent = 14;
            paragraph1.Range.InsertParagraphAfter();
            //详细内容
            pubfun.CurrentProgressForm.ProgressValue = 30;
            // The loop runs pubfun.len times, read after getpara, rather than p.Length. len must
            // not exceed the array's length, or p[i] throws.
            string[] p = pubfun.getpara(Content);
            int hangsu = pubfun.len;
            for (int i = 0; i < hangsu; i++)
            {
                Paragraph paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
                paragraph2.Range.Text = p[i];
                paragraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//设置段落的对齐方式
                paragraph2.Range.Font.Name = "宋体";
                paragraph2.Range.Font.Size = 14;
                paragraph2.Format.SpaceAfter = 0;
                // Two-character first-line indent and zero space after, so body paragraphs sit
                // flush one under another.
                paragraph2.Format.CharacterUnitFirstLineIndent = 2;
                paragraph2.Range.InsertParagraphAfter();
            }
            //结尾
            pubfun.CurrentProgressForm.ProgressValue = 75;
            Paragraph paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph3.Range.Text = Date;
            paragraph3.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//设置段落的对齐方式
            paragraph3.Range.Font.Name = "宋体";
            paragraph3.Range.Font.Size = 14;

            // Date line with an 18.5 character-unit indent; fractional units are accepted.
            paragraph3.Format.CharacterUnitFirstLineIndent = 18.5f;
            paragraph3.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Stops the progress thread once the 100 milestone is set.
            t.Abort();
            } finally {
                // Runs on both the success and exception paths, so the progress thread is stopped
                // even when a Word call throws.
                t.Abort();
            }
        }
        /// <summary>
        /// Prints synchronously because Background is false, and leaves the document open for
        /// savetofile or quit.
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
        /// Requires a prior liantoword call for strFileName. After SaveAs it closes the document
        /// and quits Word, so this must be the last call.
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
        /// Closes the document without saving and without a prompt, then quits Word. Use this in
        /// place of savetofile.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);//关闭文件对象
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭Word应用程序实例  
        }
    }
}
