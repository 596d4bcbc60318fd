/*
 * Builds a case scoring sheet as a Word document through Office interop. The constructor starts a
 * visible Word instance with one blank document. Callers then fill the public string fields and
 * score arrays, and liantoword writes a title, the current date, a 24-row table and a signature
 * line. liantoword copies filename into strFileName, so savetofile must run after it to save to
 * that path. savetofile and CloseWord both close the shared document and quit the shared Word
 * instance, so either one ends the object's use; printfile has to come before them.
 */
using System;

using MyWord = Microsoft.Office.Interop.Word;

namespace wordop
{
    public class CaseEvaluationForm
    {
        string FileName;
        /// <summary>
        /// Boxed copy of filename made by liantoword, because SaveAs takes the path as a ref
        /// object; it stays null until liantoword runs.
        /// </summary>
        object strFileName;

        MyWord.ApplicationClass wordApp;
        MyWord.Document wordDoc;
        MyWord.Selection MySelection;
        MyWord.Range MyRange;

        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional interop argument, so Word
        /// uses its own default for each one.
        /// </summary>
        private Object Nothing;

        public string CaseNumber;
        public string CaseCause;
        public string DefendantName;
        public string JudgmentResult;
        public string AcceptDate;
        public string ReturnDate;
        public string ReviewEndDate;
        public string ProsecutedFlag;
        public string NonProsecutionFlag;
        public string SubmittedToCityFlag;
        public string LeadCaseHandler;
        public string AssistingHandler;
     
        /// <summary>
        /// Indices 0 to 6 hold the seven plus-item scores written to rows 5 to 11, and index 7
        /// becomes their subtotal in row 12. liantoword adds indices 0 to 6 onto whatever index 7
        /// already holds, so index 7 is the subtotal only when it starts at zero.
        /// </summary>
        public int[] SelfPlusScores = new int[8];
        public int[] DeptPlusScores = new int[8];
        public int[] CaseMgmtPlusScores = new int[8];
        /// <summary>
        /// Indices 0 to 8 hold the nine minus-item scores for rows 14 to 22, and index 9 receives
        /// their sum for row 23 in the same additive way. The values are entered as positive
        /// numbers and subtracted later.
        /// </summary>
        public int[] SelfMinusScores = new int[10];
        public int[] DeptMinusScores = new int[10];
        public int[] CaseMgmtMinusScores = new int[10];
        /// <summary>
        /// Set by liantoword as 100 plus the plus subtotal minus the minus subtotal, one for each
        /// of the three score columns.
        /// </summary>
        public int SelfTotalScore;
        public int DeptTotalScore;
        public int CaseMgmtTotalScore;
        public string DirectorName;
        public string DeputyLeaderName;
        public string CaseMgmtHandler;
        public string CaseMgmtDeputyLeader;
        /// <summary>
        /// Word starts and shows itself as soon as the object is built, before any content exists.
        /// Every text field starts as an empty string, so fields the caller never sets come out as
        /// empty cells or blanks in the signature line.
        /// </summary>
        public CaseEvaluationForm()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new MyWord.ApplicationClass();
            wordApp.Visible = true;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);//新建个文件
            filename = "test";//默认文件路径
            CaseNumber = "";
            CaseCause = "";
            DefendantName = "";
            JudgmentResult = "";
            AcceptDate = "";
            ReturnDate = "";
            ReviewEndDate = "";
            ProsecutedFlag = "";
            NonProsecutionFlag = "";
            SubmittedToCityFlag = "";
            LeadCaseHandler = "";
            AssistingHandler = "";
            DirectorName = "";
            DeputyLeaderName = "";
            CaseMgmtHandler = "";
            CaseMgmtDeputyLeader = "";
        }
        /// <summary>
        /// Read only by liantoword, so changing it after liantoword has run does not change where
        /// savetofile writes.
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
        public void liantoword()
        {
            strFileName = filename;
            // CentimetersToPoints turns the 2 cm margin into points, about 56.7.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = MyWord.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = MyWord.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;
            // Paragraphs.Add appends at the end of the document. InsertParagraphAfter leaves an
            // empty paragraph, so the date and later the table start on their own line.
            MyWord.Paragraph paragraph1 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph1.Range.Text ="公诉监督案件一案一考评督察表";
            paragraph1.Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphCenter;
            paragraph1.Range.Font.Color = MyWord.WdColor.wdColorBlack;
            paragraph1.Range.Font.Name = "方正姚体";
            paragraph1.Range.Font.Size =21f;
            paragraph1.Range.Font.Bold = 1;
            paragraph1.Format.SpaceAfter = 6f;
            paragraph1.Range.InsertParagraphAfter();
            MyWord.Paragraph paragraph2 = wordDoc.Paragraphs.Add(ref Nothing);
            DateTime d = DateTime.Now;
            // Built from separate parts without zero padding, so the third day of a month prints
            // as 3, not 03.
            paragraph2.Range.Text =d.Year.ToString()+"年" +d.Month.ToString()+"月" +d.Day.ToString()+ "日";
            paragraph2.Range.Font.Name = "宋体";
            paragraph2.Range.Font.Size =12f;
            paragraph2.Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphRight;
            paragraph2.Range.Font.Bold = 0;
            paragraph2.Format.SpaceAfter = 0f;
            paragraph2.Range.InsertParagraphAfter();
            
            // The table is anchored at the last paragraph and starts as a 24 by 20 grid. Each row
            // is then merged down to the number of cells it needs.
            MyWord.Table t1 = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 24, 20, ref Nothing, ref Nothing);
            t1.Borders.OutsideLineStyle = MyWord.WdLineStyle.wdLineStyleSingle;
            t1.Borders.InsideLineStyle = MyWord.WdLineStyle.wdLineStyleSingle;
            t1.Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphCenter;
            t1.Range.Cells.VerticalAlignment = MyWord.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            t1.Range.Cells.Height = 25.0F;
            t1.Range.Font.Name = "仿宋_GB2312";
           
            // Each Merge renumbers the cells to its right, so every index refers to the row as it
            // stands after the previous merges. Row 1 goes from 20 to 19, 18, 17, 12, 11 and
            // finally 8 cells, which matches the eight texts written below.
            t1.Cell(1, 2).Merge(t1.Cell(1, 3));
            t1.Cell(1, 4).Merge(t1.Cell(1, 5));
            t1.Cell(1, 5).Merge(t1.Cell(1, 6));
            t1.Cell(1, 6).Merge(t1.Cell(1, 11));
            t1.Cell(1, 7).Merge(t1.Cell(1, 8));
            t1.Cell(1, 8).Merge(t1.Cell(1, 11));
            t1.Cell(1, 1).Range.Text = "诉号";
            t1.Cell(1, 2).Range.Text =CaseNumber;
            t1.Cell(1, 3).Range.Text ="案由";
            t1.Cell(1, 4).Range.Text = CaseCause;
            t1.Cell(1, 5).Range.Text = "犯罪嫌疑人";
            t1.Cell(1, 6).Range.Text =DefendantName;
            t1.Cell(1, 7).Range.Text ="判决\n结果";
            t1.Cell(1, 8).Range.Text=JudgmentResult;

            // The whole row becomes one cell, and splitting it gives 12 equal cells for six label
            // and value pairs.
            t1.Cell(2, 1).Merge(t1.Cell(2,20));
            object numRows = 1;
            object numColumns = 12;
            t1.Cell(2, 1).Split(ref numRows, ref numColumns);
            t1.Cell(2, 1).Range.Text = "受案\n日期";
            t1.Cell(2, 2).Range.Text = AcceptDate;
            t1.Cell(2, 3).Range.Text = "退侦\n日期";
            t1.Cell(2, 4).Range.Text =ReturnDate;
            t1.Cell(2, 5).Range.Text = "审结日期";
            t1.Cell(2, 6).Range.Text = ReviewEndDate;
            t1.Cell(2, 7).Range.Text = "提起公诉";
            t1.Cell(2, 8).Range.Text =ProsecutedFlag;
            t1.Cell(2, 9).Range.Text = "不予起诉";
            t1.Cell(2, 10).Range.Text = NonProsecutionFlag;
            t1.Cell(2, 11).Range.Text ="报送市院";
            t1.Cell(2, 12).Range.Text =SubmittedToCityFlag;

            // Same renumbering: 20 cells become 18, 15, 12 and then 4, giving two label and value
            // pairs.
            t1.Cell(3, 1).Merge(t1.Cell(3, 3));
            t1.Cell(3, 2).Merge(t1.Cell(3,5));
            t1.Cell(3, 3).Merge(t1.Cell(3, 6));
            t1.Cell(3, 4).Merge(t1.Cell(3, 12));
            t1.Cell(3, 1).Range.Text = "主办案件人";
            t1.Cell(3, 2).Range.Text =LeadCaseHandler;
            t1.Cell(3, 3).Range.Text = "辅助办案人";
            t1.Cell(3, 4).Range.Text = AssistingHandler;

            // Rows 4 to 24 each end with four cells: 20 cells minus 12, then 1, 1 and 2 more give
            // a wide text cell and three score columns. Row 4 is left out of the bold score font
            // because it carries the column headings.
            for (int i = 4; i <= 24; i++)
            {
                t1.Cell(i, 1).Merge(t1.Cell(i,13));
                t1.Cell(i, 1).Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphLeft;
                t1.Cell(i, 1).Range.Font.Size = 11f;
                t1.Cell(i, 1).Height = 15f;
                t1.Cell(i, 2).Merge(t1.Cell(i,3));
                t1.Cell(i, 3).Merge(t1.Cell(i,4));
                t1.Cell(i, 4).Merge(t1.Cell(i,6));
                if (i > 4)
               {
                    t1.Cell(i, 2).Range.Font.Name = "宋体";
                    t1.Cell(i, 2).Range.Font.Bold = 1;
                    t1.Cell(i, 3).Range.Font.Name = "宋体";
                    t1.Cell(i, 3).Range.Font.Bold = 1;
                    t1.Cell(i, 4).Range.Font.Name = "宋体";
                    t1.Cell(i, 4).Range.Font.Bold = 1;
                }
            }
            // Rows 4 and 13 are section headings in the wide first cell. Row 13's score cells stay
            // empty because the minus loop starts at row 14.
            t1.Cell(4, 1).Range.Text = "加  分  项  目";
            t1.Cell(4, 1).Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphCenter;
            t1.Cell(4, 1).Range.Font.Bold = 1;
            t1.Cell(4, 1).Range.Font.Size = 12;
            t1.Cell(13, 1).Range.Text = "减  分  项  目";
            t1.Cell(13, 1).Range.ParagraphFormat.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphCenter;
            t1.Cell(13, 1).Range.Font.Bold = 1;
            t1.Cell(13, 1).Range.Font.Size = 12;
            t1.Cell(4, 2).Range.Text = "自 评";
            t1.Cell(4, 3).Range.Text = "科室评";
            t1.Cell(4, 4).Range.Text = "案管中心评";
            t1.Cell(5, 1).Range.Text = "1、简易程序案件在5日内审结、普通程序案件在10内日审结、疑难案件在15日内审结移送法院或报送市院的加10分";
            t1.Cell(6, 1).Range.Text = "2、追加侦查机关认定犯罪事实或者追诉遗漏犯罪嫌疑人被法院采纳的加10分";
            t1.Cell(7, 1).Range.Text ="3、改变侦查机关定性被法院采纳的加5分" ;
            t1.Cell(8, 1).Range.Text = "4、改变侦查机关对罪数、数额认定或量刑情节认定被法院采纳的加5分";
            t1.Cell(9, 1).Range.Text = "5、提起抗诉成功的加20分，提请抗诉成功的加10分";
            t1.Cell(10, 1).Range.Text = "6、发现职务犯罪线索移交自侦部门成案的加20分" ;
            t1.Cell(11, 1).Range.Text = "7、案件处理受到有关组织、个人表扬肯定有文字记载的加10分";
            t1.Cell(12, 1).Range.Text = "加分项目得分";
            t1.Cell(14, 1).Range.Text = "1、审查起诉环节有一环节超法定时限减10分";
            t1.Cell(15, 1).Range.Text = "2、法院判决改变公诉认定事实案件。具体包括：①法院判决否定公诉认定事实犯罪数额的②法院判决删减公诉认定同一罪名事实犯罪次数的，各减5分" ;
            t1.Cell(16, 1).Range.Text ="3、法院判决改变公诉定性案件。具体包括：①法院改变公诉罪名认定的②法院改变公诉罪数认定的，各减5分";
            t1.Cell(17, 1).Range.Text ="4、法院改变公诉认定量刑情节案件。具体包括：①法院判决增加认定被告人法定从重、从轻、减轻、免除情节的②法院判决否定公诉认定被告人法定从重、从轻、减轻、免除情节的，各减5分";
            t1.Cell(18, 1).Range.Text = "5、法院判无罪的减100分，撤回起诉的（不包括调节性撤案）减10分";
            t1.Cell(19, 1).Range.Text = "6、有结论证明①该提出纠正违法通知书未提出的减5分②该追诉漏罪漏犯未追诉的减10分③该抗未抗的减20分";
            t1.Cell(20, 1).Range.Text ="7、案卷材料不齐全，文书格式、笔录制作不规范，法律文书内容文字有误的，每发现一项减2分" ;
            t1.Cell(21, 1).Range.Text = "8、未按案件流程管理要求及时流转案件或送达文书有一项（次）减2分。" ;
            t1.Cell(22, 1).Range.Text = "9、案件处理不当引发涉检上访的减50分" ;
            t1.Cell(23, 1).Range.Text = "减分项目得分（-）";
            t1.Cell(24, 1).Range.Text = "考评得分（基准分+加分项目得分+减分项目得分）";

            // Indices 0 to 6 are summed into index 7 while each index is written to row 5 plus i,
            // so i equal to 7 puts the subtotal in row 12. For example, self scores of 10 and 5
            // with the rest zero make index 7 equal to 15.
            for (int i = 0; i < 8; i++)
            {
                if (i < 7)
                {
                    SelfPlusScores[7] = SelfPlusScores[7] + SelfPlusScores[i];
                    DeptPlusScores[7] = DeptPlusScores[7] + DeptPlusScores[i];
                    CaseMgmtPlusScores[7] = CaseMgmtPlusScores[7] + CaseMgmtPlusScores[i];
                }
                t1.Cell(5 + i , 2).Range.Text = SelfPlusScores[i].ToString();
                t1.Cell(5+i , 3).Range.Text = DeptPlusScores[i].ToString();
                t1.Cell(5 +i, 4).Range.Text = CaseMgmtPlusScores[i].ToString();
            }
            // Same pattern over ten entries: rows 14 to 22 get items 0 to 8, and row 23 gets the
            // subtotal in index 9.
            for (int i = 0; i < 10; i++)
            {
                if (i < 9)
                {
                    SelfMinusScores[9] = SelfMinusScores[9] + SelfMinusScores[i];
                    DeptMinusScores[9] = DeptMinusScores[9] + DeptMinusScores[i];
                    CaseMgmtMinusScores[9] = CaseMgmtMinusScores[9] + CaseMgmtMinusScores[i];
                }
                t1.Cell(14 + i , 2).Range.Text = SelfMinusScores[i].ToString();
                t1.Cell(14 + i, 3).Range.Text =DeptMinusScores[i].ToString();
                t1.Cell(14 +i, 4).Range.Text = CaseMgmtMinusScores[i].ToString();
            }
            // Example: a plus subtotal of 15 and a minus subtotal of 10 give 100 + 15 - 10 = 105.
            SelfTotalScore=100+SelfPlusScores[7]-SelfMinusScores[9];
            DeptTotalScore = 100 + DeptPlusScores[7] - DeptMinusScores[9];
            CaseMgmtTotalScore = 100 + CaseMgmtPlusScores[7] - CaseMgmtMinusScores[9];
            t1.Cell(24, 2).Range.Text = SelfTotalScore.ToString();
            t1.Cell(24, 3).Range.Text =DeptTotalScore.ToString();
            t1.Cell(24, 4).Range.Text =CaseMgmtTotalScore.ToString();
            // Appended after the table as the signature line. Select moves Word's selection onto
            // it.
            MyWord.Paragraph paragraph3 = wordDoc.Paragraphs.Add(ref Nothing);
            paragraph3.Range.Text = " 科长： " + DirectorName + "    分管领导： " + DeputyLeaderName + "    案管中心承办人： " + CaseMgmtHandler + "   案管中心分管领导： " + CaseMgmtDeputyLeader;
            paragraph3.Range.Select();
            paragraph3.Range.Font.Size = 11f;
            paragraph3.Alignment = MyWord.WdParagraphAlignment.wdAlignParagraphLeft;
           
        }

        /// <summary>
        /// Prints the active document with Word's default settings. Passing false for Background
        /// makes Word print in the foreground instead of queuing the job in the background.
        /// </summary>
        public void printfile()//打印文件
        {
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Depends on liantoword having set strFileName. Any existing file at that path is deleted
        /// before SaveAs writes the document. Afterwards the document is closed and Word quits, so
        /// no other method can be used on this object.
        /// </summary>
        public void savetofile()
        {
            if (System.IO.File.Exists(((String)strFileName)))
            {
                System.IO.File.Delete(((String)strFileName));
            }
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes without a path, discarding unsaved changes, and Word quits afterwards.
        /// </summary>
        public void CloseWord()
        {
            // The save option is passed as a boxed enum by ref, as the interop Close signature
            // requires.
            object saveChanges = MyWord.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


    }

}
