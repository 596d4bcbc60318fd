/*
 * Builds a one-page Word evaluation form for an arrest-review case by driving Word through COM
 * automation. The constructor opens a visible Word instance with a blank document, and the caller
 * sets the public text fields, score arrays and names. liantoword then writes the title, today's
 * date, a 23-row table and a signature line. It also sums each score array into its last slot and
 * derives three final scores from a base of 100. Afterwards printfile, savetofile or quit finish
 * the job. savetofile saves to the path copied during liantoword, so that call must come before
 * it.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace wordop
{
    //操作word的类
    public class SupervisionReport
    {
        //变量
        private String FileName;                //文件名
        /// <summary>
        /// Held as object because SaveAs takes the name by ref object. It is set only in liantoword
        /// from filename.
        /// </summary>
        private object strFileName;
        private ApplicationClass wordApp;       //Word应用程序变量
        private Document wordDoc;               //Word文档变量
        private Selection MySelection;          //word选定的文件变量,插入点为开始和结束相同的range
        private Range MyRange;                  //word中的range
        private object location;
        /// <summary>
        /// Missing.Value, passed by ref for every optional COM argument the code leaves to Word.
        /// </summary>
        private object Nothing;
        public String CaseNumber, CaseCause, Suspect, ReceivedDate, ReviewConcludedDate,  ArrestApproved, NoArrestApproved, PursuitOrdered,LeadInvestigator, AssistingInvestigator;    //诉号，案由，犯罪嫌疑人，受案日期，审结日期，逮捕，不捕，追捕，主办案件人，辅助办案人
        public int SelfTotalScore, DeptTotalScore, CaseMgmtTotalScore;                    //自评总分，科评总分，案评总分
        public int[] SelfAddScores = new int[7];                 //加分项目得分（0-5），加分项目总分（6）；减分项目得分（0-8），减分项目总分（9）
        public int[] DeptAddScores = new int[7];
        public int[] CaseMgmtAddScores = new int[7];
        /// <summary>
        /// Nine deduction items plus their total in slot 9. Items are positive amounts that are
        /// later subtracted from the base.
        /// </summary>
        public int[] SelfDeductScores = new int[10];
        public int[] DeptDeductScores = new int[10];
        public int[] CaseMgmtDeductScores = new int[10];
        public string SectionChief, SupervisingLeader, CaseCenterOfficer, CaseCenterLeader;      //科长，分管领导，案管中心承办人，案管中心分管领导
        //初始化函数                          
        public SupervisionReport()
        {
            // Word is shown immediately and a blank document opened, so the form can be edited by
            // hand once built.
            Nothing = Missing.Value;
            wordApp = new ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save path unless filename is changed before liantoword. All text fields
            // start empty, so unset values leave blank cells or a bare label in the signature
            // line.
            filename = "test";
            CaseNumber = ""; CaseCause = ""; Suspect = ""; ReceivedDate = ""; ReviewConcludedDate = ""; ArrestApproved = ""; NoArrestApproved=""; PursuitOrdered=""; LeadInvestigator = ""; AssistingInvestigator = "";
            SectionChief = ""; SupervisingLeader = ""; CaseCenterOfficer = ""; CaseCenterLeader = "";
        }
        //属性函数
        public String filename
        {
            get { return FileName; }
            set { FileName = value; }
        }

        //函数
        public void liantoword()     //生成考评督察表文档,且用户可以使用Word编辑器编辑文档
        {
            //删除已存在的文件 
            strFileName = filename;
            //设置文档
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            // Page setup goes through the Selection of the new document. The 2 cm margins are
            // converted to points for PageSetup.
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11;
            //插入标题
            Paragraph biaoti;
            // Each block is appended with Paragraphs.Add. InsertParagraphAfter leaves an empty
            // paragraph after it for the next block.
            biaoti = wordDoc.Paragraphs.Add(ref Nothing);
            biaoti.Range.Text = "侦查监督案件一案一考评督察表";
            biaoti.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            biaoti.Range.Font.Color = WdColor.wdColorBlack;
            biaoti.Range.Font.Name = "方正姚体"; biaoti.Range.Font.Size = 28; biaoti.Range.Font.Bold = 1;
            biaoti.Format.SpaceAfter = 6; biaoti.Range.InsertParagraphAfter();
            //插入日期
            Paragraph rq;
            rq = wordDoc.Paragraphs.Add(ref Nothing);
            DateTime dt = DateTime.Now;
            Range rqtext = rq.Range;
            // Year, month and day of today, without zero padding.
            rqtext.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            rq.Range.Font.Name = "宋体"; rq.Range.Font.Size = 12; rq.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            rq.Range.Font.Bold = 0; rq.Format.SpaceAfter = 0; rq.Range.InsertParagraphAfter();
            //设置表格
            Table biao;
            // The table is placed at the empty last paragraph after the date, 23 rows by 20 equal
            // columns. Cells are 25 points high before the per-row merges reshape each row.
            biao = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 23, 20, ref  Nothing, ref Nothing);
            biao.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            biao.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            biao.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            biao.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            biao.Range.Cells.Height = 25;
            //设置字体
            biao.Range.Font.Name = "仿宋_GB2312";
            //第一行
            biao.Cell(1, 1).Merge(biao.Cell(1, 2));
            biao.Cell(1, 2).Merge(biao.Cell(1, 3));
            biao.Cell(1, 3).Merge(biao.Cell(1, 4));
            biao.Cell(1, 4).Merge(biao.Cell(1, 5));
            biao.Cell(1, 5).Merge(biao.Cell(1, 8));
            biao.Cell(1, 6).Merge(biao.Cell(1, 13));
            biao.Cell(1, 1).Range.Text = "诉号";
            biao.Cell(1, 2).Range.Text = CaseNumber;
            biao.Cell(1, 3).Range.Text = "案由";
            biao.Cell(1, 4).Range.Text = CaseCause;
            biao.Cell(1, 5).Range.Text = "犯罪嫌疑人";
            biao.Cell(1, 6).Range.Text = Suspect;
            //第二行
            biao.Cell(2, 1).Merge(biao.Cell(2, 2));
            biao.Cell(2, 2).Merge(biao.Cell(2, 3));
            biao.Cell(2, 3).Merge(biao.Cell(2, 4));
            biao.Cell(2, 4).Merge(biao.Cell(2, 5));
            biao.Cell(2, 6).Merge(biao.Cell(2, 10));
            biao.Cell(2, 8).Merge(biao.Cell(2, 9));
            biao.Cell(2, 10).Merge(biao.Cell(2, 11));
            // The newline splits each date label over two lines in its two-column cell.
            biao.Cell(2, 1).Range.Text = "受案\n日期";
            biao.Cell(2, 2).Range.Text = ReceivedDate;
            biao.Cell(2, 3).Range.Text = "审结\n日期";
            biao.Cell(2, 4).Range.Text = ReviewConcludedDate;
            biao.Cell(2, 5).Range.Text = "逮捕";
            biao.Cell(2, 6).Range.Text = ArrestApproved;
            biao.Cell(2, 7).Range.Text = "不捕";
            biao.Cell(2, 8).Range.Text = NoArrestApproved;
            biao.Cell(2, 9).Range.Text = "追捕";
            biao.Cell(2, 10).Range.Text =PursuitOrdered;
            //第三行
            biao.Cell(3, 1).Merge(biao.Cell(3, 3));
            biao.Cell(3, 2).Merge(biao.Cell(3, 5));
            biao.Cell(3, 3).Merge(biao.Cell(3, 6));
            biao.Cell(3, 4).Merge(biao.Cell(3, 12));
            biao.Cell(3, 1).Range.Text = "主办案件人";
            biao.Cell(3, 2).Range.Text = LeadInvestigator;
            biao.Cell(3, 3).Range.Text = "辅助办案人";
            biao.Cell(3, 4).Range.Text = AssistingInvestigator;
            //从第四行开始
            for (int i = 4; i <= 23; i++)
            {
                // Rows 4–23 all become four cells: the label over original columns 1–13, then the
                // self, department and case-center scores over 14–15, 16–17 and 18–20. The label
                // merge must come first for the later indexes to hit those columns.
                biao.Cell(i, 1).Merge(biao.Cell(i, 13));
                biao.Cell(i, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                biao.Cell(i, 1).Range.Font.Size = 11;
                // Sets these rows to 23 points, shorter than the 25 given to the whole table.
                biao.Cell(i, 1).Height = 23;
                biao.Cell(i, 2).Merge(biao.Cell(i, 3));
                biao.Cell(i, 3).Merge(biao.Cell(i, 4));
                biao.Cell(i, 4).Merge(biao.Cell(i, 6));
                // Row 4 holds the column headings in the table font. Score cells on rows 5–23 use
                // a bold font for the numbers.
                if (i > 4)
                {
                    biao.Cell(i, 2).Range.Font.Name = "宋体";
                    biao.Cell(i, 2).Range.Font.Bold = 1;
                    biao.Cell(i, 3).Range.Font.Name = "宋体";
                    biao.Cell(i, 3).Range.Font.Bold = 1;
                    biao.Cell(i, 4).Range.Font.Name = "宋体";
                    biao.Cell(i, 4).Range.Font.Bold = 1;
                }
            }
            // Layout: row 4 addition header, 5–10 addition items, 11 addition total, 12 deduction
            // header, 13–21 deduction items, 22 deduction total, 23 final score.
            biao.Cell(4, 1).Range.Text = "加  分  项  目";
            biao.Cell(4, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            biao.Cell(4, 1).Range.Font.Bold = 1;
            biao.Cell(4, 1).Range.Font.Size = 12;
            biao.Cell(12, 1).Range.Text = "减  分  项  目";
            biao.Cell(12, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            biao.Cell(12, 1).Range.Font.Bold = 1;
            biao.Cell(12, 1).Range.Font.Size = 12;
            biao.Cell(4, 2).Range.Text = "自 评";
            biao.Cell(4, 3).Range.Text = "科室评";
            biao.Cell(4, 4).Range.Text = "案管中心评";
            biao.Cell(5, 1).Range.Text = "1、一般案件在1日内审结、复杂案件在3日内审结的加10分";
            biao.Cell(6, 1).Range.Text = "2、改变侦查机关定性被法院采纳的加5分";
            biao.Cell(7, 1).Range.Text = "3、追捕漏犯、立案监督案件法院作出有罪判决的，有一人加10分";
            biao.Cell(8, 1).Range.Text = "4、纠正侦查机关错误立案的加10分";
            biao.Cell(9, 1).Range.Text = "5、发现职务犯罪线索移交自侦部门成案的加20分";
            biao.Cell(10, 1).Range.Text = "6、案件处理受到有关组织、个人表扬肯定有文字记载的加10分";
            biao.Cell(11, 1).Range.Text = "   加分项目得分";
            biao.Cell(13, 1).Range.Text = "1、办案超法定时限减10分";
            biao.Cell(14, 1).Range.Text = "2、逮捕案件法院判决无罪的减100分";
            biao.Cell(15, 1).Range.Text = "3、逮捕案件法院判决改变定性的减10分（主要证据发生变化的除外）";
            biao.Cell(16, 1).Range.Text = "4、有结论证明该追捕未追捕，该立案监督未立案监督的减20分";
            biao.Cell(17, 1).Range.Text = "5、有结论证明不捕案件错误的减20分";
            biao.Cell(18, 1).Range.Text = "6、该提出纠正违法通知书未提出的减5分";
            biao.Cell(19, 1).Range.Text = "7、案卷材料不齐全，文书格式、笔录制作不规范，法律文书内容及文字有误的，每发现一项减2分";
            biao.Cell(20, 1).Range.Text = "8、未按案件流程管理要求及时流转案件或送达文书有一项（次）减2分";
            biao.Cell(21, 1).Range.Text = "9、案件处理不当引发涉检上访的减50分";
            biao.Cell(22, 1).Range.Text = "   减分项目得分（-）";
            biao.Cell(23, 1).Range.Text = "考评得分（基准分+加分项目得分+减分项目得分）";
            //填入数值
            //加分项目总分计算
            for (int i = 0; i < 7; i++)
            {
                // For i < 6 each addition item is added into slot 6. The pass at i = 6 then writes
                // the completed total to row 11, because that slot is reached after all six
                // additions. The total adds onto what slot 6 holds, so it matches the items only
                // while the slot starts at zero.
                if (i < 6)
                {
                    SelfAddScores[6] += SelfAddScores[i];
                    DeptAddScores[6] += DeptAddScores[i];
                    CaseMgmtAddScores[6] += CaseMgmtAddScores[i];
                }
                biao.Cell(5 + i, 2).Range.Text = SelfAddScores[i].ToString();
                biao.Cell(5 + i, 3).Range.Text = DeptAddScores[i].ToString();
                biao.Cell(5 + i, 4).Range.Text = CaseMgmtAddScores[i].ToString();
            }
            //减分项目总分计算
            for (int i = 0; i < 10; i++)
            {
                // Nine deduction items, slots 0–8, go to rows 13–21 and accumulate into slot 9.
                // The last pass writes that total to row 22.
                if (i < 9)
                {
                    SelfDeductScores[9] += SelfDeductScores[i];
                    DeptDeductScores[9] += DeptDeductScores[i];
                    CaseMgmtDeductScores[9] += CaseMgmtDeductScores[i];
                }
                biao.Cell(13 + i, 2).Range.Text = SelfDeductScores[i].ToString();
                biao.Cell(13 + i, 3).Range.Text = DeptDeductScores[i].ToString();
                biao.Cell(13 + i, 4).Range.Text = CaseMgmtDeductScores[i].ToString();
            }
            //考评得分计算
            SelfTotalScore = 100 + SelfAddScores[6] - SelfDeductScores[9];
            DeptTotalScore = 100 + DeptAddScores[6] - DeptDeductScores[9];
            CaseMgmtTotalScore = 100 + CaseMgmtAddScores[6] - CaseMgmtDeductScores[9];
            biao.Cell(23, 2).Range.Text = SelfTotalScore.ToString();
            biao.Cell(23, 3).Range.Text = DeptTotalScore.ToString();
            biao.Cell(23, 4).Range.Text = CaseMgmtTotalScore.ToString();
            //插入各领导签名
            Paragraph qianming;
            // Appended after the table, the signature line joins the four names with fixed labels
            // and is set to 11 points, left-aligned.
            qianming = wordDoc.Paragraphs.Add(ref Nothing);
            Range qiantext = qianming.Range;
            qiantext.Text = " 科长： " + SectionChief + "    分管领导： " + SupervisingLeader + "    案管中心承办人： " + CaseCenterOfficer + "   案管中心分管领导： " + CaseCenterLeader;
            qianming.Range.Select();
            qianming.Range.Font.Size = 11;
            qianming.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        }

        public void printfile()                //打印Word文档
        {
            // false is the Background argument, so Word completes its print handling before
            // returning. Application.PrintOut prints the active document with default options.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                 ref Nothing, ref Nothing, ref Nothing);
        }
        public void savetofile()             //保存Word文档并关闭
        {
            // Deletes any file at the path captured in liantoword, then saves, closes the document
            // and quits Word. The Word instance cannot be used after this.
            if (File.Exists((string)strFileName))
                File.Delete((string)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        public void quit()                  //关闭Word文档
        {
            // Closes without saving, so the built form is discarded, then quits Word.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

    }
}
