/*
 * Builds four kinds of Word documents through Word automation, one class per kind of document.
 * Each class starts its own Word instance and one blank document in its constructor, and takes the
 * caller's text through public string fields. liantoword then lays everything out: an A4 portrait
 * page with 2 cm side margins, fixed heading paragraphs, the caller's text, and closing signature
 * or date lines. Afterwards the caller prints with printfile, and then either saves and shuts Word
 * down with savetofile or discards the document with quit; both of those end the Word instance, so
 * they come last. Three of the classes also drive a progress form on a helper thread through
 * shared pubfun members while building.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
namespace wordop
{
    /// <summary>
    /// 补侦提纲 传入项目
    /// Content		string		 = ""			补侦内容
    /// Date		string		 = ""			时间
    /// Unit		string		 = ""			单位
    /// filename	string		 = ""			文件名	补侦提纲
    /// </summary>
    public class InvestigationOutlineDocument
    {
        #region 变量
        /// <summary>
        /// Backing store for filename. It is copied into strFileName only when liantoword runs, so
        /// the name must be set before that call for savetofile to use it.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Object-typed copy of the file name, because Word's SaveAs takes its arguments by ref as
        /// object.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;    //定位
        object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM argument so that Word
        /// applies its own default for that parameter.
        /// </summary>
        object Nothing;
        /// <summary>
        /// Body text, later split by pubfun.getpara and written out as one paragraph per entry.
        /// </summary>
        public string Content;
        public string Date;
        public string Unit;
        #endregion

        #region 自变量设置
        public InvestigationOutlineDocument()
        {
            // Must be set before Documents.Add, which receives it for all four optional arguments
            // (template, new-template flag, document type, visibility).
            Nothing = Missing.Value;
            // Each object gets its own hidden Word application, which stays alive until savetofile
            // or quit calls Quit on it.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            // Every paragraph added later goes into this blank document, and this is the document
            // that is saved or closed at the end.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default name used by savetofile unless the caller changes filename before calling
            // liantoword.
            filename = "补侦提纲";
            Unit = "";
            Content = "";
            Date = "";

        }

        /// <summary>
        /// filename
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }

        }
        #endregion

        #region 生成一个文档
        /// <summary>
        /// 生成文档
        /// </summary>
        public void liantoword()
        {
            // The name is captured here, so any change to filename after this call has no effect
            // on savetofile.
            strFileName = filename;

            // The new form is stored in the static pubfun.CurrentProgressForm, where both the
            // helper thread started below and the ProgressValue updates in this method reach it; a
            // second build started meanwhile would replace it.
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off the Windows Forms check on control access from a foreign thread, so
            // ProgressValue updates made here while th runs the form are not rejected by that
            // check.
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread th = new System.Threading.Thread(pubfun.showjinchengforprint);
            th.Start();
            try {
            // CentimetersToPoints(2) gives about 56.7 points (2 × 28.35), so each side margin is 2
            // cm; the text "2" parses to 2 since it has no separator.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // Page setup goes through the selection, which lies in the document just added,
            // because that document is the active one.
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;

            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // For A4 portrait, the int cast truncates these to 595 and 841 points.
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);

            Paragraph oPara1;
            // Every block follows one pattern: Paragraphs.Add appends a paragraph at the end, its
            // text and format are set, and InsertParagraphAfter adds a paragraph mark so that the
            // next block lands in a paragraph of its own.
            oPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara1.Range.Text = "补侦提纲";
            oPara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Name = "黑体";
            oPara1.Range.Font.Size = 24;
            // Only the title is bold; each paragraph after it sets Bold to 0 itself.
            oPara1.Range.Font.Bold = 2;
            oPara1.Format.SpaceAfter = 15f;
            oPara1.Range.InsertParagraphAfter();
            // Progress values are fixed milestones (10, 20, 75, 85, 100), not measured work; the
            // body loop does not move the bar.
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph workMonthPara;
            workMonthPara = wordDoc.Paragraphs.Add(ref Nothing);
            // An empty Unit still produces a blank line under the title, because the paragraph and
            // its mark are added regardless of the text.
            workMonthPara.Range.Text = Unit;
            workMonthPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft; ;
            workMonthPara.Range.Font.Color = WdColor.wdColorBlack;
            workMonthPara.Range.Font.Name = "宋体";
            workMonthPara.Range.Font.Bold = 0;
            workMonthPara.Range.Font.Size = 14;
            workMonthPara.Format.SpaceAfter = 0f;
            workMonthPara.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // getpara returns the body paragraphs, while the count comes separately from
            // pubfun.len, which is read right after this call so that it describes this result.
            string[] para = pubfun.getpara(Content);
            int pl = pubfun.len;
            // The loop relies on pubfun.len not exceeding para.Length. Each entry becomes a
            // 14-point paragraph indented two characters on its first line; with a count of 0, the
            // signature follows Unit directly.
            for (int i = 0; i < pl; i++)
            {
                Paragraph titlePara;
                titlePara = wordDoc.Paragraphs.Add(ref Nothing);

                titlePara.Range.Text = para[i];
                titlePara.Range.Font.Name = "宋体";
                titlePara.Range.Font.Bold = 0;
                titlePara.Range.Font.Size = 14;
                titlePara.Format.CharacterUnitFirstLineIndent = 2f;
                titlePara.Range.InsertParagraphAfter();

            }


            pubfun.CurrentProgressForm.ProgressValue = 75;
            Paragraph bm;
            bm = wordDoc.Paragraphs.Add(ref Nothing);
            // The fixed signing line is indented 20 characters. At 14 point that is roughly 280
            // points of a text width of about 482 points (595 minus two 56.7-point margins), which
            // places it in the right half of the page.
            bm.Range.Text = "示例机关";
            bm.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            bm.Range.Font.Name = "宋体";
            bm.Range.Font.Size = 14;
            bm.Format.CharacterUnitFirstLineIndent = 20f;
            bm.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 85;
            Paragraph time;
            time = wordDoc.Paragraphs.Add(ref Nothing);
            time.Range.Text = Date;
            time.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            time.Range.Font.Name = "宋体";
            time.Range.Font.Size = 14;
            // The indent is 19 characters, one less than the signature above, so the date starts
            // slightly to its left.
            time.Format.CharacterUnitFirstLineIndent = 19f;
            time.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Abort ends the progress thread once the document is complete; the finally clause
            // aborts it as well, so the thread also stops when a Word call throws partway through.
            th.Abort();
            } finally { th.Abort(); }
        }

        #endregion

        #region 文档打印
        /// <summary>
        /// 文档打印
        /// </summary>
        public void printfile()
        {
            // PrintOut with Background false and the rest Missing prints the active document once,
            // in the foreground, to the default printer with Word's default settings.
            object background = false;
            // Prints the document as built by liantoword, so it must come before savetofile or
            // quit, which close the document and shut Word down.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 保存文档
        /// <summary>
        /// 保存文档
        /// </summary>
        public void savetofile()
        {
            // Saves under the name captured in liantoword, with every other option left to Word.
            // The document is then closed and Word quit, so no method of this object works
            // afterwards.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 关闭文档
        /// <summary>
        /// 关闭文档
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges discards everything that was built; Quit then ends the Word
            // instance started in the constructor.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
    /// <summary>
    /// 补充移送起诉通知  
    /// Content		string		 = ""			补充内容
    /// Date		string		 = ""			时间		
    /// filename	string		 = ""			文件名	补充移送起诉通知书
    /// </summary>
    public class SupplementTransferNoticeDocument
    {
        #region 变量
        private string FileName;
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;    //定位
        object location;
        object Nothing;
        public string Content;
        public string Date;
        #endregion
        #region 自变量设置
        /// <summary>
        /// Same setup as InvestigationOutlineDocument: a hidden Word instance, one blank document
        /// and a default file name, but no Unit field.
        /// </summary>
        public SupplementTransferNoticeDocument()
        {
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "补充移送起诉通知书";
            Content = "";
            Date = "";

        }

        /// <summary>
        /// filename
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }

        }
        #endregion

        #region 生成一个字文档`
        /// <summary>
        /// 生成文档
        /// </summary>
        public void liantoword()
        {
            // Captured here; savetofile uses this value, not the current filename.
            strFileName = filename;

            // Uses the same static progress form slot and helper thread as the outline class, so
            // the update and abort rules there apply here too.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread th = new System.Threading.Thread(pubfun.showjinchengforprint);
            th.Start();
            try {
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;

            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);

            Paragraph oPara1;
            oPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            // Two centered bold 22-point headings, the issuing body and then the notice title; the
            // space after them (14, then 12 points) separates heading, title and body.
            oPara1.Range.Text = "示例省示例机关";
            oPara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Name = "黑体";
            oPara1.Range.Font.Size = 22;
            oPara1.Range.Font.Bold = 1;
            oPara1.Format.SpaceAfter = 14f;
            oPara1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Paragraph z1;
            z1 = wordDoc.Paragraphs.Add(ref Nothing);
            z1.Range.Text = "补充移送起诉通知书";
            z1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            z1.Range.Font.Name = "黑体";
            z1.Range.Font.Size = 22;
            z1.Range.Font.Bold = 1;
            z1.Format.SpaceAfter = 12f;
            z1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            // The count comes from pubfun.len right after getpara, and the loop below relies on it
            // not exceeding para.Length.
            string[] para = pubfun.getpara(Content);
            int pl = pubfun.len;
            for (int i = 0; i < pl; i++)
            {
                Paragraph titlePara;
                titlePara = wordDoc.Paragraphs.Add(ref Nothing);

                titlePara.Range.Text = para[i];
                titlePara.Range.Font.Name = "宋体";
                titlePara.Range.Font.Bold = 0;
                titlePara.Range.Font.Size = 14;
                // Body paragraphs here set left alignment explicitly, so they are not centered
                // like the headings above them.
                titlePara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                titlePara.Format.CharacterUnitFirstLineIndent = 2f;
                titlePara.Range.InsertParagraphAfter();

            }


            // Progress jumps from 20 to 85, because this notice has no signing line between the
            // body and the date.
            pubfun.CurrentProgressForm.ProgressValue = 85;
            Paragraph time;
            time = wordDoc.Paragraphs.Add(ref Nothing);
            time.Range.Text = Date;
            time.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            time.Range.Font.Name = "宋体";
            time.Range.Font.Size = 14;
            // 21 characters at 14 point is about 294 points, which places the date in the right
            // part of the roughly 482-point text width.
            time.Format.CharacterUnitFirstLineIndent = 21f;
            time.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Ends the progress thread; the finally clause repeats the abort for the case where
            // Word throws first.
            th.Abort();
            } finally { th.Abort(); }
        }

        #endregion

        #region 文档打印
        /// <summary>
        /// 文档打印
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Foreground print of the built document; it must precede savetofile or quit.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 保存文档
        /// <summary>
        /// 保存文档
        /// </summary>
        public void savetofile()
        {
            // Saves under the name captured by liantoword, then closes the document and ends Word.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 关闭文档
        /// <summary>
        /// 关闭文档
        /// </summary>
        public void quit()
        {
            // Closes without saving and ends Word; the object is unusable afterwards.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
    /// <summary>
    /// 督察意见书 项目
    /// Content			string		 = ""			内容
    /// Date			string		 = ""			时间
    /// DocumentNumber	string		 = ""			文号
    /// Unit			string		 = ""			单位
    /// filename		string		 = ""			文件名	督察意见书
    /// </summary>
    public class SupervisionOpinionDocument
    {
        #region 变量
        private string FileName;
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;    //定位
        object location;
        object Nothing;
        public string Content;
        public string Date;
        public string DocumentNumber;
        public string Unit;
        #endregion

        #region 自变量设置
        public SupervisionOpinionDocument()
        {
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            // Unlike the other three classes, this one makes Word visible, so the document can be
            // seen while it is built.
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "督察意见书";
            Content = "";
            Date = "";
            DocumentNumber = "";
            Unit = "";

        }

        /// <summary>
        /// filename
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }

        }
        #endregion

        #region 生成一个文档
        /// <summary>
        /// 生成文档
        /// </summary>
        public void liantoword()
        {
            // No progress form or helper thread here; the whole layout runs on the calling thread.
            strFileName = filename;
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;

            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);

            Paragraph oPara1;
            // Centered bold 22-point heading, with only 5 points after it so that the title below
            // sits close.
            oPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara1.Range.Text = "示例机关";
            oPara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Name = "黑体";
            oPara1.Range.Font.Size = 22;
            oPara1.Range.Font.Bold = 1;
            oPara1.Format.SpaceAfter = 5f;
            oPara1.Range.InsertParagraphAfter();

            //发文

            Paragraph z1;
            z1 = wordDoc.Paragraphs.Add(ref Nothing);
            z1.Range.Text = "督察意见书";
            z1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            z1.Range.Font.Name = "黑体";
            z1.Range.Font.Size = 22;
            z1.Range.Font.Bold = 1;
            z1.Format.SpaceAfter = 15f;
            z1.Range.InsertParagraphAfter();

            Paragraph whz;
            whz = wordDoc.Paragraphs.Add(ref Nothing);
            // Leading spaces combined with center alignment push the document number to the right
            // of the page center; an empty DocumentNumber leaves only the spaces.
            whz.Range.Text = "                             " + DocumentNumber;
            whz.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            whz.Range.Font.Name = "宋体";
            whz.Range.Font.Size = 16;
            whz.Range.Font.Bold = 0;
            whz.Format.SpaceAfter = 10f;
            whz.Range.InsertParagraphAfter();


            Paragraph oPara2;
            oPara2 = wordDoc.Paragraphs.Add(ref Nothing);
            // From Unit onward everything uses 18-point type, larger than the 14 point used by the
            // other documents.
            oPara2.Range.Text = Unit;
            oPara2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            oPara2.Range.Font.Color = WdColor.wdColorBlack;
            oPara2.Range.Font.Name = "宋体";
            oPara2.Range.Font.Bold = 0;
            oPara2.Range.Font.Size = 18;
            oPara2.Format.SpaceAfter = 10f;
            oPara2.Range.InsertParagraphAfter();

            Paragraph oPara3;
            oPara3 = wordDoc.Paragraphs.Add(ref Nothing);
            // Content is written as a single paragraph and is not split through pubfun.getpara
            // like in the other classes.
            oPara3.Range.Text = Content;
            oPara3.Range.Font.Name = "宋体";
            oPara3.Range.Font.Bold = 0;
            oPara3.Range.Font.Size = 18;
            oPara3.Format.SpaceAfter = 15f;
            oPara3.Format.CharacterUnitFirstLineIndent = 2;
            oPara3.Range.InsertParagraphAfter();

            Paragraph z4;
            z4 = wordDoc.Paragraphs.Add(ref Nothing);
            // The fixed department line is indented 17 characters; at 18 point that is about 306
            // points, toward the right margin.
            z4.Range.Text = "案件管理中心";
            z4.Range.Font.Name = "宋体";
            z4.Range.Font.Bold = 0;
            z4.Range.Font.Size = 18;
            z4.Format.SpaceAfter = 24f;
            z4.Format.CharacterUnitFirstLineIndent = 17;
            z4.Range.InsertParagraphAfter();

            Paragraph z5;
            z5 = wordDoc.Paragraphs.Add(ref Nothing);
            z5.Range.Text = Date;
            z5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            z5.Range.Font.Name = "宋体";
            z5.Range.Font.Size = 18;
            // 16.5 characters places the date just left of the department line above it.
            z5.Format.CharacterUnitFirstLineIndent = 16.5f;
            z5.Range.InsertParagraphAfter();

        }
        #endregion

        #region 文档打印
        /// <summary>
        /// 文档打印
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Foreground print of the document as built; it must come before savetofile or quit.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 保存文档
        /// <summary>
        /// 保存文档
        /// </summary>
        public void savetofile()
        {
            // Saves under the name captured in liantoword, then closes the document and quits the
            // visible Word window.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion

        #region 关闭文档
        /// <summary>
        /// 关闭文档
        /// </summary>
        public void quit()
        {
            // Discards the document and quits Word; nothing is written to disk.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
    /// <summary>
    /// 通知立案书 传入项  
    /// Content			string		 = ""			内容
    /// Date			string		 = ""			时间		
    /// filename		string		 = ""			文件名	通知立案书
    /// DocumentNumber	string		 = ""			文号
    /// </summary>
    public class tzlas
    {
        #region 变量
        private string FileName;
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;    //定位
        object location;
        object Nothing;

        public string Content;
        public string Date;
        public string DocumentNumber;
        #endregion

        #region 自变量设置
        /// <summary>
        /// Hidden Word instance, one blank document and a default file name, as in the other
        /// hidden-window classes.
        /// </summary>
        public tzlas()
        {
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "通知立案书";
            Content = "";
            Date = "";
            DocumentNumber = "";
        }
        /// <summary>
        /// filename
        /// </summary>
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        #endregion
        #region 生成一个字文档`
        /// <summary>
        /// 生成文档
        /// </summary>
        public void liantoword()
        {
            // The name is captured now, so filename must already be final.
            strFileName = filename;

            // Same static progress form slot and helper thread as the first two classes.
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread th = new System.Threading.Thread(pubfun.showjinchengforprint);
            th.Start();
            try {
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)(wordApp.Selection.PageSetup.PageWidth);
            // Here Content is split before any heading is written, and pubfun.len is only read at
            // the loop, so nothing in between may change it.
            string[] para = pubfun.getpara(Content);
            Paragraph oPara1;
            oPara1 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara1.Range.Text = "示例机关";
            oPara1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oPara1.Range.Font.Name = "黑体";
            oPara1.Range.Font.Size = 22;
            oPara1.Range.Font.Bold = 0;
            oPara1.Format.SpaceAfter = 6f;
            oPara1.Range.InsertParagraphAfter();

            Paragraph oPara2;
            oPara2 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara2.Range.Text = "通 知 立 案 书";
            oPara2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            oPara2.Range.Font.Name = "宋体";
            // Spaced title characters at 34 point, the largest type in this file, in bold.
            oPara2.Range.Font.Size = 34;
            oPara2.Range.Font.Bold = 1;
            oPara2.Format.SpaceAfter = 6f;
            oPara2.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;
            Paragraph oPara3;
            oPara3 = wordDoc.Paragraphs.Add(ref Nothing);
            oPara3.Range.Text = DocumentNumber;
            // The document number is indented 14 characters instead of centered; at 14 point that
            // is about 196 points from the left margin.
            oPara3.Format.CharacterUnitFirstLineIndent = 14f;
            oPara3.Range.Font.Name = "宋体";
            oPara3.Range.Font.Size = 14;
            oPara3.Range.Font.Bold = 0;
            oPara3.Format.SpaceAfter = 15f;
            oPara3.Range.InsertParagraphAfter();
            int len = pubfun.len;
            // Writes one left-aligned 14-point paragraph per entry and relies on len not exceeding
            // para.Length; a len of 0 puts the date right under the number.
            for (int i = 0; i < len; i++)
            {
                Paragraph oPara5;
                oPara5 = wordDoc.Paragraphs.Add(ref Nothing);

                oPara5.Range.Text = para[i];
                oPara5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                oPara5.Range.Font.Name = "宋体";
                oPara5.Range.Font.Size = 14;
                oPara5.Format.CharacterUnitFirstLineIndent = 2f;
                oPara5.Range.InsertParagraphAfter();
            }

            // 85 marks the body as done; only the date remains.
            pubfun.CurrentProgressForm.ProgressValue = 85;
            Paragraph z1;
            z1 = wordDoc.Paragraphs.Add(ref Nothing);
            z1.Range.Text = Date;
            z1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            z1.Range.Font.Name = "宋体";
            z1.Range.Font.Size = 14;
            // 18 characters at 14 point is about 252 points, which starts the date past the middle
            // of the text width.
            z1.Format.CharacterUnitFirstLineIndent = 18f;
            z1.Range.InsertParagraphAfter();

            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Stops the progress thread; the finally clause stops it again when an exception
            // leaves the try block early.
            th.Abort();
            } finally { th.Abort(); }
        }

        #endregion
        #region 文档打印
        /// <summary>
        /// 文档打印
        /// </summary>
        public void printfile()
        {
            object background = false;
            // Prints in the foreground; it must run before savetofile or quit end Word.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
        #region 保存文档
        /// <summary>
        /// 保存文档
        /// </summary>
        public void savetofile()
        {
            // Saves under the captured name, then closes the document and quits Word.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
        #region 关闭文档
        /// <summary>
        /// 关闭文档
        /// </summary>
        public void quit()
        {
            // Closes the document without saving, then quits Word.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        #endregion
    }
}
