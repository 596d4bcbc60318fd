/*
 * Builds a Word inspection-opinion document through COM automation and then prints it, saves it or
 * discards it. The constructor starts a hidden Word instance with one blank document, and the
 * caller fills the public text fields before calling liantoword. That method appends each section
 * as its own formatted paragraph while a separate thread shows a progress form. Afterwards
 * printfile can print, and savetofile or CloseDocument ends the session. Both of those close the
 * document and quit Word, so either one must be the last call.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Security.Cryptography;

using System.Threading;
namespace wordop
{
    public class InspectionOpinionWriter
    {
        string FileName;
        /// <summary>
        /// Save path as an object, so it can be passed by ref to SaveAs. It is copied from filename
        /// only inside liantoword, so savetofile needs liantoword to run first, and a later change
        /// to filename does not change where the file is saved.
        /// </summary>
        object strFileName;

        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        object location;
        /// <summary>
        /// Holds Missing.Value, which is passed by ref for every optional COM argument so Word uses
        /// its own default for it.
        /// </summary>
        object Nothing;
        //===============

        public string DocumentNumber;
        public string Content;
        public string Handler;
        public string DeptHead;
        public string ChiefProcurator ;
        public string DeptOpinion;
        public string ChiefOpinion;
        /// <summary>
        /// Dates under the three signatures, in this order: handler, department head and chief. The
        /// constructor does not fill the elements, so any element the caller leaves unset stays
        /// null.
        /// </summary>
        public string[] SignDates = new string [3];
        #region 构造
        public InspectionOpinionWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // Each instance owns its own Word process. It stays open until savetofile or
            // CloseDocument calls Quit.
            wordApp = new ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);


            // Default save name, assigned through the property. The caller can replace it before
            // liantoword copies it into strFileName.
            filename = "审查意见书";
            DocumentNumber = "";
            Content = "";
            DeptHead = "";
            ChiefProcurator = "";
            DeptOpinion = "";
            ChiefOpinion = "";
            Handler = "";

        }
        #endregion
        public string filename
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }

        }
        /// <summary>
        /// Appends every section in a fixed top-to-bottom order. Each block follows the same
        /// pattern: Paragraphs.Add opens a paragraph at the end, its text and format are set, and
        /// InsertParagraphAfter adds a break so the next Add starts a new paragraph instead of
        /// overwriting this one.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turns off WinForms cross-thread checks so the progress form, which runs on thread t,
            // can be updated from this thread through ProgressValue.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread t = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            // The progress thread starts before the try block, and the finally block aborts it
            // whether the build ends normally or with an exception.
            t.Start();
            try {

            // double.Parse("2") yields 2.0, so both side margins are 2 cm, which is about 56.7
            // points after CentimetersToPoints.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints((float)(double.Parse("2")));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints((float)(double.Parse("2")));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            int len = (int)wordApp.Selection.PageSetup.PageHeight;
            int x = (int)wordApp.Selection.PageSetup.PageWidth;
            #region 标题
            Paragraph para1 = wordDoc.Paragraphs.Add(ref Nothing);
            para1.Range.Text = "示例单位";
            para1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para1.Range.Font.Name = "黑体";
            para1.Range.Font.Size = 22f;
            para1.Format.SpaceAfter = 12f;
            para1.Range.InsertParagraphAfter();


            #endregion
            #region 单位


            Paragraph para2 = wordDoc.Paragraphs.Add(ref Nothing);
            para2.Range.Text = "职务犯罪案件同级侦查监督部门审查意见书";
            para2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            para2.Range.Font.Color = WdColor.wdColorBlack;
            para2.Range.Font.Name = "黑体";
            para2.Range.Font.Bold = 2;
            para2.Range.Font.Size = 22f;
            para2.Range.InsertParagraphAfter();

            #endregion
            // Progress moves through 20, 70, 80, 90 and 100 at fixed points in the build, not in
            // proportion to the work done.
            pubfun.CurrentProgressForm.ProgressValue = 20;
            #region 文号
            Paragraph para3 = wordDoc.Paragraphs.Add(ref Nothing);
            para3.Range.Text = DocumentNumber;
            para3.Range.Font.Name = "楷体_GB2312";
            para3.Range.Font.Bold = 0;
            para3.Range.Font.Size = 16f;
            para3.Format.SpaceAfter = 12f;
            // CharacterUnitFirstLineIndent counts in character widths, so a value of 17 pushes the
            // document number well to the right.
            para3.Format.CharacterUnitFirstLineIndent = 17;
            para3.Range.InsertParagraphAfter();
            #endregion

            #region 告知

            // The loop count is read from pubfun.len after getpara runs, not from paras.Length, so
            // the two must agree or paras[i] will go out of range.
            string[] paras = pubfun.getpara(Content);
            int len1 = pubfun.len;
            for (int i = 0; i < len1; i++)
            {
                Paragraph para4 = wordDoc.Paragraphs.Add(ref Nothing);
                para4.Range.Text = paras[i];
                para4.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                para4.Range.Font.Name = "仿宋_GB2312";
                para4.Range.Font.Size = 16f;
                // A two-character first-line indent for each body paragraph; the opinion
                // paragraphs below use 4.
                para4.Format.CharacterUnitFirstLineIndent = 2;
                para4.Range.InsertParagraphAfter();
            }

            #endregion
            pubfun.CurrentProgressForm.ProgressValue = 70;
            #region 承办人

            Paragraph para5 = wordDoc.Paragraphs.Add(ref Nothing);
            para5.Range.Text = "承办人："+Handler;
            para5.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para5.Range.Font.Name = "仿宋_GB2312";
            para5.Range.Font.Size = 16f;
            // The signature and date lines use an indent of 17 to 20 characters so they sit toward
            // the right margin. Each date uses 18 so that it lines up under its signature line at
            // 17.
            para5.Format.CharacterUnitFirstLineIndent = 20;
            para5.Range.InsertParagraphAfter();

            Paragraph para6 = wordDoc.Paragraphs.Add(ref Nothing);
            // The handler's date. An empty string still creates an empty paragraph at this
            // position.
            para6.Range.Text = SignDates[0];
            para6.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para6.Range.Font.Name = "仿宋_GB2312";
            para6.Range.Font.Size = 16f;
            para6.Format.CharacterUnitFirstLineIndent = 20;
            para6.Range.InsertParagraphAfter();


            Paragraph para9 = wordDoc.Paragraphs.Add(ref Nothing);
            para9.Range.Text = "部门负责人意见：";
            para9.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para9.Range.Font.Name = "仿宋_GB2312";
            para9.Range.Font.Size = 16f;
            para9.Format.CharacterUnitFirstLineIndent = 2;
            para9.Range.InsertParagraphAfter();


            Paragraph para10 = wordDoc.Paragraphs.Add(ref Nothing);
            para10.Range.Text = DeptOpinion;
            para10.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para10.Range.Font.Name = "仿宋_GB2312";
            para10.Range.Font.Size = 16f;
            para10.Format.CharacterUnitFirstLineIndent = 4;
            para10.Range.InsertParagraphAfter();


            pubfun.CurrentProgressForm.ProgressValue = 80;
            Paragraph para11 = wordDoc.Paragraphs.Add(ref Nothing);
            // The label and the department head's name go in the same paragraph, so an empty
            // DeptHead still prints the label.
            para11.Range.Text = "部门负责人签字："+ DeptHead;
            para11.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para11.Range.Font.Name = "仿宋_GB2312";
            para11.Range.Font.Size = 16f;
            para11.Format.CharacterUnitFirstLineIndent = 17;
            para11.Range.InsertParagraphAfter();


            Paragraph para12 = wordDoc.Paragraphs.Add(ref Nothing);
            para12.Range.Text = SignDates[1];
            para12.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para12.Range.Font.Name = "仿宋_GB2312";
            para12.Range.Font.Size = 16f;
            para12.Format.CharacterUnitFirstLineIndent = 18;
            para12.Range.InsertParagraphAfter();


            pubfun.CurrentProgressForm.ProgressValue = 90;
            Paragraph para13 = wordDoc.Paragraphs.Add(ref Nothing);
            para13.Range.Text = "分管领导意见：";
            para13.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para13.Range.Font.Name = "仿宋_GB2312";
            para13.Range.Font.Size = 16f;
            para13.Format.CharacterUnitFirstLineIndent = 2;
            para13.Range.InsertParagraphAfter();


            Paragraph para14 = wordDoc.Paragraphs.Add(ref Nothing);
            para14.Range.Text = ChiefOpinion;
            para14.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para14.Range.Font.Name = "仿宋_GB2312";
            para14.Range.Font.Size = 16f;
            para14.Format.CharacterUnitFirstLineIndent = 4;
            para14.Range.InsertParagraphAfter();


            Paragraph para15 = wordDoc.Paragraphs.Add(ref Nothing);
            // This chief block repeats the department block above with the same indents: 2 for the
            // label, 4 for the opinion, 17 for the signature and 18 for the date.
            para15.Range.Text = "分管领导签字："+ChiefProcurator; ;
            para15.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para15.Range.Font.Name = "仿宋_GB2312";
            para15.Range.Font.Size = 16f;
            para15.Format.CharacterUnitFirstLineIndent = 17;
            para15.Range.InsertParagraphAfter();


            Paragraph para16 = wordDoc.Paragraphs.Add(ref Nothing);
            para16.Range.Text = SignDates[2];
            para16.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            para16.Range.Font.Name = "仿宋_GB2312";
            para16.Range.Font.Size = 16f;
            para16.Format.CharacterUnitFirstLineIndent = 18;
            para16.Range.InsertParagraphAfter();


            pubfun.CurrentProgressForm.ProgressValue = 100;
            } finally { t.Abort(); }
            #endregion
        }
        public void printfile()
        {
            object background = false;
            // The first argument, background = false, asks Word to print in the foreground, so the
            // call returns only after printing. This method does not close Word, so savetofile or
            // CloseDocument must still be called after it.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
    ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()
        {
            // Every other SaveAs option is Missing.Value, so Word picks the file format and
            // chooses the folder for a name without a path.
            wordDoc.SaveAs(ref strFileName,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
       ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing,
     ref Nothing);
            // Closes the document and quits Word after saving. The wordApp and wordDoc references
            // cannot be used after this call.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void CloseDocument()
        {
            // wdDoNotSaveChanges is passed to both Close and Quit, so Word ends without showing a
            // save prompt and drops the generated content.
            object doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            wordApp.Quit(ref doNotSave, ref Nothing, ref Nothing);
        }
    }
}
