/*
 * Builds a report requesting resumed investigation in a visible Word instance through COM interop.
 * liantoword first writes one approval block, in which each approver's opinion, name and date are
 * appended in turn, ending with the issuing body. It then writes the title, the right-aligned
 * document number, body paragraphs split from Content, and a handler signature line. Unlike the
 * other generators, it runs on the calling thread with no progress display and no try/finally. As
 * elsewhere, savetofile or quit ends the object's life by closing the document and quitting Word.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;

namespace wordop
{
    /// <summary>
    /// Holds one visible Word instance and one document; approver names, opinions and dates are
    /// plain strings copied into the text by liantoword.
    /// </summary>
    public class ResumeInvestigationReport
    {
        String FileName;
        /// <summary>
        /// Boxed copy of filename set by liantoword for the by-ref SaveAs call.
        /// </summary>
        object strFileName;
        ApplicationClass wordApp;
        Document wordDoc;
        Selection MySelection;
        Range MyRange;
        object location;
        /// <summary>
        /// Missing.Value used for every optional interop argument passed by reference.
        /// </summary>
        object Nothing;
        public string ProsecutorChiefOpinion;//检察长意见
        public string DeputyLeaderOpinion;//分管领导意见
        public string BureauChiefOpinion;//局长意见
        public string Handler;//承办人
        public string HandlerDate;//承办人时间
        public string ProsecutorChiefDate; //检察长意见时间
        public string DeputyLeaderDate; //分管领导时间
        public string BureauChiefDate;//局长时间
        public string ProsecutorChief; //检察长
        public string DeputyLeader;//分管领导
        public string BureauChief;//局长
        /// <summary>
        /// Content and DocumentNumber get no default in the constructor, so callers should set them
        /// before liantoword.
        /// </summary>
        public string Content;
        public string DocumentNumber; 
        /// <summary>
        /// Starts Word with Visible set to true, so the document fills on screen as liantoword adds
        /// paragraphs. All approver and handler fields default to empty strings.
        /// </summary>
        public ResumeInvestigationReport()      //创建Word文件
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = true;//创建Word实例  
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//创建document文件对象，初始化Nothing值
            filename = "提请恢复侦查报告";

            ProsecutorChiefOpinion = "";
            ProsecutorChiefDate = "";
            ProsecutorChief = "";

            DeputyLeaderOpinion = "";
            DeputyLeaderDate = "";
            DeputyLeader = "";

            BureauChiefOpinion = "";
            BureauChiefDate = "";
            BureauChief = "";

            Handler = "";
            HandlerDate = "";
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
        public void liantoword()
        {
            strFileName = filename;
            // These 2 cm margins are overwritten a few lines below. The final margins are 2.8,
            // 2.4, 2.5 and 2.3 cm, about 79.4, 68.0, 70.9 and 65.2 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;//纸张大小
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2.8"));//左边距
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2.4"));//右边距
            wordApp.Selection.PageSetup.TopMargin = wordApp.CentimetersToPoints(float.Parse("2.5"));//上边距
            wordApp.Selection.PageSetup.BottomMargin = wordApp.CentimetersToPoints(float.Parse("2.3"));//下边距
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;

            // The approval block is one paragraph built in stages. Each stage reads the current
            // Range.Text back and reassigns it with the next segment appended, so the segments
            // keep this order: chief prosecutor, deputy leader, bureau chief, then the issuing
            // body.
            Paragraph wordParagraph = wordDoc.Paragraphs.Add(ref Nothing);
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = "检察长批示："+ProsecutorChiefOpinion;
            wordParagraph.Range.Font.Size = 14;
            // Runs of spaces push the name and, on the next step, the date to the right of the
            // opinion text; an empty name or date leaves only the padding.
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                                " + ProsecutorChief;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                             " + ProsecutorChiefDate;
            wordParagraph.Range.Font.Size = 14;


            wordParagraph.Range.Text = wordParagraph.Range.Text + "分管领导意见：" + DeputyLeaderOpinion;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                                " + DeputyLeader;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                             " + DeputyLeaderDate;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "局长意见：" + BureauChiefOpinion;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                                " + BureauChief;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text = wordParagraph.Range.Text + "                                             " + BureauChiefDate;
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.Text =wordParagraph.Range.Text+ "                     示例机关";
                      
            // 段落缩进
            wordParagraph.Format.CharacterUnitFirstLineIndent = float.Parse("2");
            // Font name and size are applied after the last text assignment, so they cover every
            // appended segment.
            wordParagraph.Range.Font.Name = "宋体";
            wordParagraph.Range.Font.Size = 14;
            wordParagraph.Range.InsertParagraphAfter();//插入一个段落

            Paragraph paragraph = wordDoc.Paragraphs.Add(ref Nothing);
            // Leading spaces, rather than alignment, move the 24-point title to the right.
            paragraph.Range.Text = "        提请恢复侦查报告";
            paragraph.Range.Font.Name = "宋体";
            paragraph.Range.Font.Size = 24;
            paragraph.Range.InsertParagraphAfter();//插入一个段落 

            Paragraph paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph1.Range.Text = DocumentNumber;
            paragraph1.Range.Font.Name = "宋体";
            paragraph1.Range.Font.Size = 12;
            paragraph1.Format.SpaceAfter = 18;
            // The document number is right-aligned with 18 points after it, unlike the
            // indent-based placement of the other generators.
            paragraph1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;//设置段落的对齐方式
            paragraph1.Range.InsertParagraphAfter();
            //详细内容
            string[] p = pubfun.getpara(Content);
            // The loop count comes from pubfun.len after getpara, not from p.Length, and must not
            // exceed the array's length.
            int hangsu = pubfun.len;
            for (int i = 0; i < hangsu; i++)
            {
                Paragraph paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
                paragraph2.Range.Text = p[i];
                paragraph2.Range.Font.Name = "宋体";//设置字体
                paragraph2.Range.Font.Bold = 0;//不加粗
                paragraph2.Range.Font.Size = 14;//设置字号 
                paragraph2.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//设置段落的对齐方式
                paragraph2.Format.CharacterUnitFirstLineIndent = float.Parse("2");
                // FirstLineIndent counts points while CharacterUnitFirstLineIndent counts
                // characters; both are set here, and the point value is assigned last.
                paragraph2.Format.FirstLineIndent = float.Parse("2");
                paragraph2.Range.InsertParagraphAfter();
            }
            //承办人
            Paragraph paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);
            // Leading spaces place the handler label toward the right. The date is then appended
            // after reading the text back, the same way as in the approval block.
            paragraph3.Range.Text = "                                      承办人：" + Handler;
            paragraph3.Range.Text = paragraph3.Range.Text + "                                      " + HandlerDate;
            paragraph3.Range.Font.Name = "宋体";
            paragraph3.Range.Font.Size = 14;
            paragraph3.Format.SpaceAfter = 0;
            paragraph3.Range.InsertParagraphAfter();

            
        }
        /// <summary>
        /// Prints synchronously because Background is false, and keeps the document open for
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
        /// Needs strFileName from liantoword, then closes the document and quits the visible Word
        /// window.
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
        /// Closes the document without saving or prompting and quits Word; use this instead of
        /// savetofile.
        /// </summary>
        public void quit()
        {
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);//关闭文件对象
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);//关闭Word应用程序实例  
        }
    }
}
