/*
 * Generates a fixed-layout Word report by driving a hidden Word instance through Office
 * automation. The constructor opens Word and a blank document. liantoword appends a letterhead, a
 * title, a DocumentNumber line, the body paragraphs split out of Content, and the chief, deputy
 * and director approval blocks, all in 12-point text. A side thread runs
 * pubfun.showjinchengforprint, while liantoword reports milestones through
 * pubfun.CurrentProgressForm. printfile, savetofile and Quit all act on the same wordApp and
 * wordDoc fields, so one instance produces one report, and either savetofile or Quit ends the
 * session.
 */
using System;
using Microsoft.Office.Interop;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
   /// <summary>
   /// Expected sequence: fill the public fields, call liantoword, optionally call printfile, and
   /// finish with savetofile or Quit; both of those close the document and quit Word.
   /// </summary>
   public class RecalcDetentionReport
    {
        //保存文件名
        private string FileName;

        /// <summary>
        /// Object-typed because SaveAs receives the file name by ref object; it is set only inside
        /// liantoword, so savetofile assumes that liantoword ran first.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// Word instance created by the constructor; it stays running until savetofile or Quit
        /// calls Quit on it.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

        /// <summary>
        /// The single document that receives every generated paragraph.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        
        private Microsoft.Office.Interop.Word.Selection MySelection;

        private Microsoft.Office.Interop.Word.Range MyRange;

        private object location;
        //定义一个空变量
        private object Nothing;

        /// <summary>
        /// Text supplied by the caller before liantoword: DocumentNumber goes under the title,
        /// Content is split into the body, and the remaining fields fill the approval-block
        /// paragraphs one each.
        /// </summary>
        public string DocumentNumber, Content, ChiefSignature, DeputyLeaderSignature, DirectorSignature, ChiefApprovalText, DeputyLeaderOpinion, DirectorOpinion, ChiefDate, DeputyDate, DirectorDate;

        /// <summary>
        /// Each instance owns a live hidden Word session from here until savetofile or Quit.
        /// </summary>
        public RecalcDetentionReport()
        {
            Nothing   = System.Reflection.Missing.Value; 
            this.wordApp =new Microsoft.Office.Interop.Word.ApplicationClass();//启动word
			this.wordApp.Visible=false;//设置word不可见
            this.wordDoc=wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建一个新文档
            filename = "重新计算侦查羁押期限报告" ;
            // Every field defaults to an empty string, so any field left unset still yields an
            // empty paragraph in its place.
            DocumentNumber = Content = ChiefSignature = DeputyLeaderSignature = DirectorSignature = ChiefApprovalText = DeputyLeaderOpinion = DirectorOpinion = ChiefDate = DeputyDate = DirectorDate = "";
        }

        /// <summary>
        /// Default save name set by the constructor; overwrite it before liantoword, because
        /// liantoword copies it into strFileName.
        /// </summary>
        public string filename
        {  get  {   return FileName;  }
            set  { 	this.FileName=value; }
        }

           //输出到word文档
        public void liantoword()
        {
            // Captures the save name now; later changes to filename are ignored by savetofile.
            strFileName=filename;
            // Creating the form before starting th guarantees it exists when
            // pubfun.showjinchengforprint starts.
            pubfun.CurrentProgressForm=new showjincheng();//实例化进度窗口
            // Disables the WinForms cross-thread check, which would otherwise raise
            // InvalidOperationException when the progress form is used from a thread other than
            // the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;//设置多线程属性
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));//创建一个新线程
            th.Start();
            // Everything that drives Word sits inside try so that the finally can abort th even if
            // automation throws.
            try {
            // 2 cm converts to roughly 56.7 points (2 × 28.35) for the left and right margins.
            wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // The page is 16K paper in portrait orientation.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaper16K;//wdPaper16K号纸
			wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;//wdOrientPortrait纵向wdOrientLandscape横向
            int pageHeight = (int)(wordApp.Selection.PageSetup.PageHeight);
            int pageWidth = (int)this.wordApp.Selection.PageSetup.PageWidth;
                   
            // The body paragraphs are obtained up front; the loop below indexes into this array.
            string[] nrlist = pubfun.getpara(Content);
            // A Paragraphs.Add call with a missing range places a new empty paragraph at the
            // document's end, ready for text and formatting.
            Microsoft.Office.Interop.Word.Paragraph newParagraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            newParagraph1.Range.Text ="山阴县人民检察院";
            newParagraph1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newParagraph1.Range.Font.Name = "黑体";
            newParagraph1.Range.Font.Size = 18;
			// 12 points of space after the letterhead separates it from the title.
			newParagraph1.Format.SpaceAfter = 12;//段后间距
            // The trailing paragraph mark keeps the next paragraph from joining this line.
            newParagraph1.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;//设置进度条


            Microsoft.Office.Interop.Word.Paragraph newParagraph = wordDoc.Paragraphs.Add(ref Nothing);
            newParagraph.Range.Text = "重新计算侦查羁押期限报告";
            newParagraph.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newParagraph.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            newParagraph.Range.Font.Name = "黑体";
            newParagraph.Range.Font.Bold = 2;
            newParagraph.Range.Font.Size = 22;
            newParagraph.Range.InsertParagraphAfter();

           

            // The DocumentNumber line sits between the title and the body in 12-point non-bold
            // text, indented 20 characters, with 12 points of space after it.
            Microsoft.Office.Interop.Word.Paragraph newParagraph5 = wordDoc.Paragraphs.Add(ref Nothing);
            newParagraph5.Range.Text = DocumentNumber;
            newParagraph5.Range.Font.Name = "宋体";
            newParagraph5.Range.Font.Bold = 0;
            newParagraph5.Range.Font.Size = 12;
            newParagraph5.Format.SpaceAfter = 12;
            newParagraph5.Format.CharacterUnitFirstLineIndent = 20;
            newParagraph5.Range.InsertParagraphAfter();


            // Progress milestones: 10 after the letterhead, 20 after the number line, 75 and 85
            // once the body is done, then 90, 95 and 100 across the approval blocks.
            pubfun.CurrentProgressForm.ProgressValue = 20;//设置进度条
            // The count is read from pubfun.len and not from nrlist, so it must be no greater than
            // nrlist.Length or nrlist[i] throws IndexOutOfRangeException; a count of zero leaves
            // the body empty.
            int c = (pubfun.len);
          
            for (int i = 0; i < c; i++)
            {
                Microsoft.Office.Interop.Word.Paragraph newParagraph2 = wordDoc.Paragraphs.Add(ref Nothing);
                newParagraph2.Range.Text = nrlist[i];
                newParagraph2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newParagraph2.Range.Font.Name = "宋体";
                newParagraph2.Range.Font.Size = 12;
                // Each body paragraph's first line is indented by two characters.
                newParagraph2.Format.CharacterUnitFirstLineIndent = 2;
                newParagraph2.Range.InsertParagraphAfter();
            }
 
                pubfun.CurrentProgressForm.ProgressValue = 75;//设置进度条
             
           pubfun.CurrentProgressForm.ProgressValue = 85;//设置进度条
           // The three approval blocks repeat one layout: a label with a one-character hanging
           // indent (-1), the opinion indented one character, the signature at 25 characters and
           // the date at 23, so the date starts two characters left of the signature.
           Microsoft.Office.Interop.Word.Paragraph newParagraph7 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph7.Range.Text = "检察长批示：";
           newParagraph7.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph7.Range.Font.Name = "宋体";
           newParagraph7.Range.Font.Size = 12;
           newParagraph7.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph7.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph6 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph6.Range.Text = ChiefApprovalText;
          newParagraph6.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph6.Range.Font.Name = "宋体";
           newParagraph6.Range.Font.Size = 12;
           newParagraph6.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph6.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 90;//设置进度条
          Microsoft.Office.Interop.Word.Paragraph newParagraph8 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph8.Range.Text = ChiefSignature;
           newParagraph8.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph8.Range.Font.Name = "宋体";
           newParagraph8.Range.Font.Size = 12;
           newParagraph8.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph8.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph15 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph15.Range.Text = ChiefDate;
          newParagraph15.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph15.Range.Font.Name = "宋体";
           newParagraph15.Range.Font.Size = 12;
           newParagraph15.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph15.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph16 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph16.Range.Text = "分管领导意见：";
          newParagraph16.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph16.Range.Font.Name = "宋体";
           newParagraph16.Range.Font.Size = 12;
           newParagraph16.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph16.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 95;//设置进度条
          Microsoft.Office.Interop.Word.Paragraph newParagraph17 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph17.Range.Text = DeputyLeaderOpinion;
          newParagraph17.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph17.Range.Font.Name = "宋体";
           newParagraph17.Range.Font.Size = 12;
           newParagraph17.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph17.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph18 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph18.Range.Text = DeputyLeaderSignature;
          newParagraph18.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph18.Range.Font.Name = "宋体";
           newParagraph18.Range.Font.Size = 12;
           newParagraph18.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph18.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph19 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph19.Range.Text = DeputyDate;
          newParagraph19.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph19.Range.Font.Name = "宋体";
           newParagraph19.Range.Font.Size = 12;
           newParagraph19.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph19.Range.InsertParagraphAfter();
          // Reusing these variables for the director block is safe, because each Add appended a
          // fresh paragraph and the deputy paragraphs remain in the document.
          newParagraph16 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph16.Range.Text = "局长意见：";
          newParagraph16.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph16.Range.Font.Name = "宋体";
           newParagraph16.Range.Font.Size = 12;
           newParagraph16.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph16.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 95;//设置进度条
          newParagraph17 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph17.Range.Text =DirectorOpinion;
          newParagraph17.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph17.Range.Font.Name = "宋体";
           newParagraph17.Range.Font.Size = 12;
           newParagraph17.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph17.Range.InsertParagraphAfter();
          newParagraph18 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph18.Range.Text =DirectorSignature;
          newParagraph18.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph18.Range.Font.Name = "宋体";
           newParagraph18.Range.Font.Size = 12;
           newParagraph18.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph18.Range.InsertParagraphAfter();
          newParagraph19 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph19.Range.Text = DirectorDate;
          newParagraph19.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph19.Range.Font.Name = "宋体";
           newParagraph19.Range.Font.Size = 12;
           newParagraph19.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph19.Range.InsertParagraphAfter();
           // Final milestone before the thread is stopped.
           pubfun.CurrentProgressForm.ProgressValue = 100;//设置进度条
            th.Abort();//关闭线程
            } finally {
                // Runs on every exit path, including a Word call that throws before the abort at
                // the end of the try.
                th.Abort();
            }
        }
       //打印word文档
        public void printfile()
        {
            // Background false makes PrintOut block until Word has finished printing, so the
            // document can be closed safely right after.
            object background = false;
            // With every other argument missing, Word prints the active document using its default
            // range, copy count and printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存为文件
        public void savetofile()
        {
            // Uses the name captured by liantoword and leaves format and the other SaveAs options
            // at Word's defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
            // After this close and quit, wordDoc and wordApp must not be used again by any method.
            wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        //关闭文件
        public void Quit()
        {
            // Closing discards unsaved changes without prompting before the process ends.
            object doNotSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref doNotSave, ref this.Nothing, ref this.Nothing);
            // Passing the same option to Application.Quit keeps Word from asking about any
            // document still open in this instance.
            wordApp.Quit(ref doNotSave, ref this.Nothing, ref this.Nothing);
        }
               
    }
}
