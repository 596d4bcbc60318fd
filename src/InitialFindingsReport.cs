/*
 * Builds a fixed-layout Word report through Office automation. The constructor starts a hidden
 * Word instance with a blank document. liantoword then appends a letterhead line, a title, the
 * body paragraphs split out of Content, and three label/opinion/signature/date blocks. printfile
 * sends the result to the printer and savetofile writes it to disk. While liantoword works, a
 * second thread runs pubfun.showjinchengforprint, and liantoword pushes percentages into
 * pubfun.CurrentProgressForm. The Word instance and its document sit in instance fields shared by
 * every method, so one object serves one report until savetofile or Quit ends Word.
 */
using System;
using Microsoft.Office.Interop;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace wordop
{
    /// <summary>
    /// Call order: set the public text fields (and filename if needed), then call liantoword, then
    /// optionally printfile, then exactly one of savetofile or Quit, since both close the document
    /// and quit Word.
    /// </summary>
    public class InitialFindingsReport
    {
        //保存文件名
        private string FileName;

        /// <summary>
        /// Held as object because SaveAs takes the file name by ref object; only liantoword assigns
        /// it, so savetofile depends on liantoword having run first.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// Handle to the Word instance started in the constructor; it has to be ended through
        /// savetofile or Quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass wordApp;

        /// <summary>
        /// The single document that every generated paragraph is appended to.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document wordDoc;
        
        private Microsoft.Office.Interop.Word.Selection MySelection;

        private Microsoft.Office.Interop.Word.Range MyRange;

        private object location;
        //定义一个空变量
        private object Nothing;

        /// <summary>
        /// Caller-supplied report text, set before liantoword runs; Content becomes the body, and
        /// ChiefApprovalText, the opinions, the signatures and the dates each fill one paragraph of
        /// the approval blocks.
        /// </summary>
        public string DocumentNumber, Content, ChiefSignature, DeputyLeaderSignature, DirectorSignature, ChiefApprovalText, DeputyLeaderOpinion, DirectorOpinion, ChiefDate, DeputyDate, DirectorDate;

        /// <summary>
        /// Starting Word here means each instance holds a live Word session from construction until
        /// savetofile or Quit.
        /// </summary>
        public InitialFindingsReport()
        {
            Nothing   = System.Reflection.Missing.Value; 
            this.wordApp =new Microsoft.Office.Interop.Word.ApplicationClass();//启动word
			this.wordApp.Visible=false;//设置word不可见
            this.wordDoc=wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建一个新文档
            filename = "初查结论报告";
            // Every text field starts as an empty string, so a field the caller never sets still
            // produces its paragraph, just without text.
            DocumentNumber = Content = ChiefSignature = DeputyLeaderSignature = DirectorSignature = ChiefApprovalText = DeputyLeaderOpinion = DirectorOpinion = ChiefDate = DeputyDate = DirectorDate = "";      
        }
	//存储文书文件名
        public string filename
        {  get  {   return FileName;  }
            set  { 	this.FileName=value; }
        }

           //输出到word文档
        public void liantoword()
        {
            // The name is copied for savetofile at this point, so changing filename after
            // liantoword starts has no effect on the save.
            strFileName=filename;
            // The form is assigned before the thread starts, so it already exists when
            // pubfun.showjinchengforprint begins running.
            pubfun.CurrentProgressForm=new showjincheng();//实例化进度窗口
            // Turns off the WinForms check that raises InvalidOperationException when a control is
            // touched from a thread other than its creator, because the progress form is used both
            // here and from th.
            Control.CheckForIllegalCrossThreadCalls = false;//设置多线程属性,多线程实现进度条
            Thread th = new Thread(new ThreadStart(pubfun.showjinchengforprint));//创建一个新线程
            th.Start();
            // The finally stops th whether the layout completes or a Word call throws.
            try {
            // CentimetersToPoints turns 2 cm into about 56.7 points (2 × 28.35) for each side
            // margin.
            wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints((float.Parse("2")));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            // 16K paper in portrait orientation applies to the whole section.
            wordApp.Selection.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaper16K;//wdPaper16K号纸
			wordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;//wdOrientPortrait纵向wdOrientLandscape横向
            int xx = (int)(wordApp.Selection.PageSetup.PageHeight);
            int ww = (int)this.wordApp.Selection.PageSetup.PageWidth;
                   
            // Content is split into body paragraphs before any text is written; the loop below
            // reads them back by index.
            string[] nrlist = pubfun.getpara(Content);
            // Paragraphs.Add with a missing range appends an empty paragraph at the end of the
            // document, and its Range then takes the text and formatting.
            Microsoft.Office.Interop.Word.Paragraph newParagraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            newParagraph1.Range.Text ="山阴县人民检察院";
            newParagraph1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newParagraph1.Range.Font.Name = "黑体";
            newParagraph1.Range.Font.Size = 18;
			newParagraph1.Format.SpaceAfter = 12;//段后间距
            // Ends the paragraph so that the next appended paragraph starts on its own line.
            newParagraph1.Range.InsertParagraphAfter();
            // Progress moves in fixed steps: 10 after the letterhead, 20 after the title, 75 and
            // 85 after the body, then 90, 95 and 100 through the approval blocks.
            pubfun.CurrentProgressForm.ProgressValue = 10;//设置进度条

            Microsoft.Office.Interop.Word.Paragraph newParagraph = wordDoc.Paragraphs.Add(ref Nothing);
            newParagraph.Range.Text = "初查结论报告";
            newParagraph.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            newParagraph.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            newParagraph.Range.Font.Name = "黑体";
            newParagraph.Range.Font.Bold = 2;
            newParagraph.Range.Font.Size = 22;
            newParagraph.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;//设置进度条

            // The loop count comes from pubfun.len rather than from nrlist itself, so it must not
            // exceed nrlist.Length or nrlist[i] throws IndexOutOfRangeException; a value of zero
            // writes no body paragraphs.
            int c = (pubfun.len);
          
            for (int i = 0; i < c; i++)
            {
                Microsoft.Office.Interop.Word.Paragraph newParagraph2 = wordDoc.Paragraphs.Add(ref Nothing);
                newParagraph2.Range.Text = nrlist[i];
                newParagraph2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newParagraph2.Range.Font.Name = "宋体";
                newParagraph2.Range.Font.Size = 14;
				// Setting Bold to 0 explicitly keeps the body text from picking up the title's
				// bold.
				newParagraph2.Range.Font.Bold = 0;
                newParagraph2.Format.CharacterUnitFirstLineIndent = 2;
                newParagraph2.Range.InsertParagraphAfter();
            }
 
                pubfun.CurrentProgressForm.ProgressValue = 75;//设置进度条
             
           pubfun.CurrentProgressForm.ProgressValue = 85;//设置进度条
           // Each approval block follows the same four-paragraph pattern: a label with a
           // one-character hanging indent (-1), the opinion indented one character, the signature
           // pushed right by 25 characters and the date by 23.
           Microsoft.Office.Interop.Word.Paragraph newParagraph7 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph7.Range.Text = "检察长批示：";
           newParagraph7.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph7.Range.Font.Name = "宋体";
           newParagraph7.Range.Font.Size = 14;
           newParagraph7.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph7.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph6 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph6.Range.Text = ChiefApprovalText;
          newParagraph6.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph6.Range.Font.Name = "宋体";
           newParagraph6.Range.Font.Size = 14;
           newParagraph6.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph6.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 90;//设置进度条
          Microsoft.Office.Interop.Word.Paragraph newParagraph8 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph8.Range.Text = ChiefSignature;
           newParagraph8.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph8.Range.Font.Name = "宋体";
           newParagraph8.Range.Font.Size = 14;
           newParagraph8.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph8.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph15 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph15.Range.Text = ChiefDate;
          newParagraph15.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph15.Range.Font.Name = "宋体";
           newParagraph15.Range.Font.Size = 14;
           // An indent of 23 against the signature's 25 starts the date two characters further
           // left than the signature.
           newParagraph15.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph15.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph16 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph16.Range.Text = "分管领导意见：";
          newParagraph16.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph16.Range.Font.Name = "宋体";
           newParagraph16.Range.Font.Size = 14;
           newParagraph16.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph16.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 95;//设置进度条
          Microsoft.Office.Interop.Word.Paragraph newParagraph17 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph17.Range.Text = DeputyLeaderOpinion;
          newParagraph17.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph17.Range.Font.Name = "宋体";
           newParagraph17.Range.Font.Size = 14;
           newParagraph17.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph17.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph18 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph18.Range.Text = DeputyLeaderSignature;
          newParagraph18.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph18.Range.Font.Name = "宋体";
           newParagraph18.Range.Font.Size = 14;
           newParagraph18.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph18.Range.InsertParagraphAfter();
          Microsoft.Office.Interop.Word.Paragraph newParagraph19 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph19.Range.Text = DeputyDate;
          newParagraph19.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph19.Range.Font.Name = "宋体";
           newParagraph19.Range.Font.Size = 14;
           newParagraph19.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph19.Range.InsertParagraphAfter();
          // The paragraph variables are reused for the director block; the deputy paragraphs
          // already in the document stay, because each Add appends a new paragraph.
          newParagraph16 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph16.Range.Text = "局长意见：";
          newParagraph16.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph16.Range.Font.Name = "宋体";
           newParagraph16.Range.Font.Size = 14;
           newParagraph16.Format.CharacterUnitFirstLineIndent = -1;
           newParagraph16.Range.InsertParagraphAfter();
           pubfun.CurrentProgressForm.ProgressValue = 95;//设置进度条
          newParagraph17 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph17.Range.Text = DirectorOpinion;
          newParagraph17.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph17.Range.Font.Name = "宋体";
           newParagraph17.Range.Font.Size = 14;
           newParagraph17.Format.CharacterUnitFirstLineIndent = 1;
           newParagraph17.Range.InsertParagraphAfter();
          newParagraph18 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph18.Range.Text =DirectorSignature;
          newParagraph18.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph18.Range.Font.Name = "宋体";
           newParagraph18.Range.Font.Size = 14;
           newParagraph18.Format.CharacterUnitFirstLineIndent = 25;
           newParagraph18.Range.InsertParagraphAfter();
          newParagraph19 = wordDoc.Paragraphs.Add(ref Nothing);
           newParagraph19.Range.Text = DirectorDate;
          newParagraph19.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
           newParagraph19.Range.Font.Name = "宋体";
           newParagraph19.Range.Font.Size = 14;
           newParagraph19.Format.CharacterUnitFirstLineIndent = 23;
           newParagraph19.Range.InsertParagraphAfter();
           // Last milestone; the finally below then aborts th.
           pubfun.CurrentProgressForm.ProgressValue = 100;//设置进度条
            } finally { th.Abort(); }//关闭线程
        }
       //打印word文档
        public void printfile()
        {
            // With Background false, PrintOut does not return until Word has finished printing, so
            // closing Word afterwards does not cut the job short.
            object background = false;
            // Every other PrintOut option is left missing, so the active document prints with
            // Word's defaults for range, copies and printer.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                            ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        //保存到文件
        public void savetofile()
        {
            // Saves under the name copied in liantoword; the remaining SaveAs options, including
            // the file format, stay at Word's defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing);
            // Closing the document and quitting Word ends this object's session, so no method may
            // use wordDoc or wordApp afterwards.
            wordDoc.Close(ref this.Nothing, ref this.Nothing, ref this.Nothing);
            wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }

        //关闭文件
        public void Quit()
        {
            // wdDoNotSaveChanges drops the generated report without a save prompt.
            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref this.Nothing, ref this.Nothing);
            // Releases the hidden Word instance started in the constructor.
            wordApp.Quit(ref this.Nothing, ref this.Nothing, ref this.Nothing);
        }
               
    }
}
