/*
 * Generates a case registration form in Microsoft Word through COM interop. The constructor starts
 * a visible Word instance with a blank document and empties every text field, and the public
 * fields then supply the text. liantoword writes a title, a header line, a merged 38-by-20 table
 * and a date paragraph. After that, printfile prints the document, and either savetofile or quit
 * ends the session by closing the document and quitting Word. filename has to be set before
 * liantoword, because that method copies it into the path savetofile uses.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace wordop
{
    public class wordapp
    {
        /// <summary>
        /// wordapp保存文件时的文件名
        /// </summary>
        private string FileName;
        /// <summary>
        /// Typed as object because SaveAs takes the path by ref object; it stays null until
        /// liantoword copies filename into it.
        /// </summary>
        private object strFileName;

        /// <summary>
        /// 对象所需变量
        /// </summary>
        private ApplicationClass wordApp;
        private Document wordDoc;
        private Selection MySelection;
        private Range MyRange;
        /// <summary>
        /// Holds Missing.Value and is passed by ref wherever an optional Word parameter should take
        /// Word's default.
        /// </summary>
        private object Nothing;
        private object location;
        /// <summary>
        /// Each of these fields is written to one fixed table cell or to the header line. The
        /// constructor empties them all, so any left unset produce blank cells instead of null
        /// text.
        /// </summary>
        public string Department, lawh, CaseSource, CaseCause, AcceptDate, FilingDate, ClosingDate, SuspectName, SuspectGender, SuspectAge, IsNpcDelegate, WorkUnit, ReportedMeasure, DetentionMeasure, ArrestMeasure, BailMeasure, SurveillanceMeasure, lase, ClosedAmount, SeizureStatus, ProcessingResult, zbar, CaseSummary, Remarks;

        /// <summary>
        /// 构造函数,初始化
        /// </summary>
        public wordapp()
        {
            // Word starts as soon as an instance is created, so each wordapp holds its own
            // application object and document until savetofile or quit closes them.
            Nothing = System.Reflection.Missing.Value;
            //启动应用程序
            wordApp = new ApplicationClass();
            wordApp.Visible = true;
            //建立文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing,ref Nothing, ref Nothing);

            // Default save path, used if filename is not changed before liantoword.
            filename = "test";
            Department = "";
            lawh = "";
            CaseSource = "";
            CaseCause = "";
            FilingDate = "";
            AcceptDate = "";
            ClosingDate = "";
            SuspectName = "";
            SuspectGender = "";
            SuspectAge = "";
            IsNpcDelegate = "";
            WorkUnit = "";
            ReportedMeasure = "";
            DetentionMeasure = "";
            ArrestMeasure = "";
            BailMeasure = "";
            SurveillanceMeasure = "";
            lase = "";
            ClosedAmount = "";
            SeizureStatus = "";
            ProcessingResult = "";
            zbar = "";
            CaseSummary = "";
            Remarks = "";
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
        /// word生成接口
        /// </summary>
        public void liantoword()
        {
        
            // The path is captured here, so changing filename after this call does not change
            // where savetofile writes.
            strFileName = filename;
            


            // Two-centimetre margins, converted to points (about 56.7).
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11; 
            wordApp.Selection.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            
            wordApp.Selection.ParagraphFormat.LineSpacing = 11f;

            object oMissing = System.Reflection.Missing.Value;

            // Paragraphs.Add with a missing range appends a paragraph at the end of the document.
            // Assigning Range.Text replaces that paragraph's text, and InsertParagraphAfter leaves
            // an empty paragraph behind for the next Add.
            Paragraph parsub = wordDoc.Paragraphs.Add(ref oMissing);

            parsub.Range.Text = "自侦案件立案登记表";
            parsub.Range.ParagraphFormat.Alignment=WdParagraphAlignment.wdAlignParagraphCenter;

            parsub.Range.Font.Color = WdColor.wdColorBlack;
            parsub.Range.Font.Name = "宋体";
            parsub.Range.Font.Size = 28;
            parsub.Range.Font.Bold = 1;//设置为粗体


            parsub.Format.SpaceAfter = 6f;

            parsub.Range.InsertParagraphAfter();

            // The new paragraph follows the title, so size, bold, alignment and spacing are reset
            // explicitly; without these lines the header would carry the title's 28-point bold
            // formatting.
            Paragraph parsub1 = wordDoc.Paragraphs.Add(ref oMissing);
            parsub1.Range.Text = "部门：" + Department + "                    立案文号：" + lawh;
            parsub1.Range.Font.Size = 12;
            parsub1.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            parsub1.Range.Font.Bold = 0;
            parsub1.Format.SpaceAfter = 0f;
            parsub1.Range.InsertParagraphAfter();

            // The 38x20 table is placed at the end of the document, after the header paragraph. Each Merge renumbers the
            // cells to its right, which is why every later Cell(r,c) index depends on all the
            // merges before it. Keep the merge order and the text assignments in step.
            Table tab = wordDoc.Tables.Add(wordDoc.Paragraphs.Last.Range, 38, 20, ref oMissing, ref oMissing);
            // Centring applies to the whole table; the summary and remarks cells switch back to
            // left alignment further down.
            tab.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            tab.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            tab.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            // Worked trace for row 1: merging cells 1-3 leaves original column 4 as cell 2. Cell 2
            // then takes columns 4-5, cell 3 columns 6-10, cell 4 columns 11-15 and cell 5 columns
            // 16-20, so the five headings span 3, 2, 5, 5 and 5 of the 20 columns.
            tab.Cell(1,1).Merge(tab.Cell(1,3));
            tab.Cell(1,2).Merge(tab.Cell(1,3));
            tab.Cell(1,3).Merge(tab.Cell(1,7));
            tab.Cell(1,4).Merge(tab.Cell(1,8));
            tab.Cell(1,5).Merge(tab.Cell(1,9));
            tab.Cell(1,1).Range.Text ="案件来源";
            tab.Cell(1,2).Range.Text ="案由";
            tab.Cell(1,3).Range.Text ="受理时间";
            tab.Cell(1,4).Range.Text ="立案时间";
            tab.Cell(1,5).Range.Text ="侦结时间";
            
            // Unlike row 1, these merges end in row 3, so each joined cell is a block spanning two
            // rows as well as several columns.
            tab.Cell(2,1).Merge(tab.Cell(3,3));
            tab.Cell(2,2).Merge(tab.Cell(3,3));
            tab.Cell(2,3).Merge(tab.Cell(3,7));
            tab.Cell(2,4).Merge(tab.Cell(3,8));
            tab.Cell(2,5).Merge(tab.Cell(3,9));
            tab.Cell(2,1).Range.Text = CaseSource;
            tab.Cell(2,2).Range.Text = CaseCause;
            tab.Cell(2,3).Range.Text = AcceptDate;
            tab.Cell(2,4).Range.Text = FilingDate;
            tab.Cell(2,5).Range.Text = ClosingDate;
            
            tab.Cell(3,1).Merge(tab.Cell(11,3));
            tab.Cell(3,2).Merge(tab.Cell(4,4));
            tab.Cell(3,3).Merge(tab.Cell(4,3));
            tab.Cell(3,4).Merge(tab.Cell(4,8));
            tab.Cell(3,5).Merge(tab.Cell(4,6));
            tab.Cell(3,6).Merge(tab.Cell(4,11));
            // Line breaks imitate vertical layout in narrow cells: "性\n\n别" stacks the two
            // characters with a blank line between them.
            tab.Cell(3,2).Range.Text = "\n姓名";
            tab.Cell(3,3).Range.Text = "性\n\n别";
            tab.Cell(3,4).Range.Text = "\n出生年月";
            tab.Cell(3,5).Range.Text = "是否人大代表或政协委员";
            tab.Cell(3,1).Range.Text = "犯罪嫌疑人\n基本情况";

            // Vertical centring is applied through Word's Selection, so this moves the selection
            // into the table, where it stays until the next Select.
            tab.Cell(3, 1).Select();
            wordApp.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tab.Cell(3,6).Range.Text = "\n工作单位及职务";
            
            tab.Cell(4,2).Merge(tab.Cell(10,4));
            tab.Cell(4,3).Merge(tab.Cell(10,3));
            tab.Cell(4,4).Merge(tab.Cell(10,8));
            tab.Cell(4,5).Merge(tab.Cell(10,6));
            tab.Cell(4,6).Merge(tab.Cell(10,11));
            tab.Cell(4,2).Range.Text = SuspectName;
            tab.Cell(4,3).Range.Text = SuspectGender;
            tab.Cell(4,4).Range.Text = SuspectAge;
            tab.Cell(4,5).Range.Text = IsNpcDelegate;
            tab.Cell(4,6).Range.Text = WorkUnit;

            tab.Cell(5, 1).Merge(tab.Cell(6,3));

            tab.Cell(5, 2).Merge(tab.Cell(5, 4));
            tab.Cell(5, 3).Merge(tab.Cell(5, 5));
            tab.Cell(5, 4).Merge(tab.Cell(5, 6));
            tab.Cell(5, 5).Merge(tab.Cell(5, 7));
            tab.Cell(5, 6).Merge(tab.Cell(5, 10));

            tab.Cell(6, 2).Merge(tab.Cell(6, 4));
            tab.Cell(6, 3).Merge(tab.Cell(6, 5));
            tab.Cell(6, 4).Merge(tab.Cell(6, 6));
            tab.Cell(6, 5).Merge(tab.Cell(6, 7));
            tab.Cell(6, 6).Merge(tab.Cell(6, 10));


            tab.Cell(5,1).Range.Text = "强制措施";

            tab.Cell(5, 1).Select();
            wordApp.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            tab.Cell(5,2).Range.Text = "据传";
            tab.Cell(5,3).Range.Text = "拘留";
            tab.Cell(5,4).Range.Text = "逮捕";
            tab.Cell(5,5).Range.Text = "取保候审";
            tab.Cell(5,6).Range.Text = "监视居所";
            tab.Cell(6,2).Range.Text = ReportedMeasure;
            tab.Cell(6,3).Range.Text = DetentionMeasure;
            tab.Cell(6,4).Range.Text = ArrestMeasure;
            tab.Cell(6,5).Range.Text = BailMeasure;
            tab.Cell(6,6).Range.Text = SurveillanceMeasure;
            tab.Cell(7,1).Merge(tab.Cell(7,5));
            tab.Cell(7,2).Merge(tab.Cell(7,6));
            tab.Cell(7,3).Merge(tab.Cell(7,7));
            tab.Cell(7,4).Merge(tab.Cell(7,8));
            tab.Cell(7,1).Range.Text = "立案数额（损失）";
            tab.Cell(7,2).Range.Text = "侦结数额";
            tab.Cell(7,3).Range.Text = "扣押情况";
            tab.Cell(7,4).Range.Text = "处理结果";
            tab.Cell(8,1).Merge(tab.Cell(8,5));
            tab.Cell(8,2).Merge(tab.Cell(8,6));
            tab.Cell(8,3).Merge(tab.Cell(8,7));
            tab.Cell(8,4).Merge(tab.Cell(8,8));
            tab.Cell(8,1).Range.Text = lase;
            tab.Cell(8,2).Range.Text = ClosedAmount;
            tab.Cell(8,3).Range.Text = SeizureStatus;
            tab.Cell(8,4).Range.Text = ProcessingResult;
            tab.Cell(9,1).Merge(tab.Cell(9,5));
            tab.Cell(9,2).Merge(tab.Cell(9,6));
            tab.Cell(9,3).Merge(tab.Cell(9,7));
            tab.Cell(9,4).Merge(tab.Cell(9,8));
            tab.Cell(9,1).Range.Text = "主办案件人";
            tab.Cell(9,2).Range.Text = zbar;
            tab.Cell(10,1).Merge(tab.Cell(22,3));
            tab.Cell(10,2).Merge(tab.Cell(22,18));
            tab.Cell(10,1).Range.Text = "\n\n简\n要\n案\n情\n\n";
            // The summary cell overrides the table-wide centring with left alignment and a
            // first-line indent of two character units.
            tab.Cell(10,2).Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(10, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent =2;
            tab.Cell(10,2).Range.Text = CaseSummary;
        
            //设置单元格中的“向左对齐”属性
          
            tab.Cell(11,2).Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(11,2).Range.ParagraphFormat.CharacterUnitFirstLineIndent =2;
            tab.Cell(11,1).Merge(tab.Cell(18,3));
            tab.Cell(11,2).Merge(tab.Cell(20,18));
            tab.Cell(11,1).Range.Text = "\n\n备\n\n注";
            // Alignment and indent are applied again after the two merges above, since each merge
            // can change which cell Cell(11,2) addresses.
            tab.Cell(11,2).Range.ParagraphFormat.Alignment =WdParagraphAlignment.wdAlignParagraphLeft;
            tab.Cell(11, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent =2;
            tab.Cell(11,2).Range.Text = Remarks;   
        
            // Appended after the table. The date is written as year年month月day日 from the current
            // clock without zero padding, unlike getdtstring's dotted form.
            Paragraph pardata = wordDoc.Paragraphs.Add(ref oMissing);
            DateTime dt = System.DateTime.Now;
            pardata.Range.Text = dt.Year.ToString() + "年" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日";
            // Select moves Word's selection to the date line; right alignment is then set on the
            // paragraph itself.
            pardata.Range.Select();
            pardata.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
        
            pardata.Range.InsertParagraphAfter();
        
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public void printfile()
        {
            // Background false makes PrintOut wait until Word finishes spooling the job before it
            // returns. Every other argument is Missing, so Word's print defaults apply.
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        
        }

        /// <summary>
        /// 保存到文件
        /// </summary>
        public void savetofile()
        {
            // This saves to the path captured in liantoword, then closes the document and quits
            // Word, so the object cannot be used again afterward.
            // An existing file at the path is deleted before the new one is saved.
            if(System.IO.File.Exists((string)strFileName))
                System.IO.File.Delete((string)strFileName);
            // Only the path is given; the format and every other save option are left to Word's
            // defaults.
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

            // Close runs after SaveAs has written the document, so Word has no unsaved changes to
            // ask about before Quit.
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }

        /// <summary>
        /// 关闭退出
        /// </summary>
        public void quit()
        {
            // wdDoNotSaveChanges closes the document and discards its contents without a prompt.
            // Closing it before Quit leaves Word no open document to ask about.
            object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }



    
    }
}
