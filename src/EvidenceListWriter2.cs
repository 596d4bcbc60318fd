/*
 * Builds a handover list of seized items and evidence as a Word document through COM interop. The
 * constructor starts a hidden Word instance with one blank document. Callers then fill the public
 * fields and item arrays, and liantoword writes two heading paragraphs, a bordered table and two
 * text boxes for the signatures and date. While liantoword runs, a second thread shows the
 * progress form held in pubfun.CurrentProgressForm, whose ProgressValue is raised after each step.
 * Afterwards printfile prints, savetofile saves under the name captured by liantoword and quits
 * Word, or CloseAndQuit quits without saving.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;

namespace wordop
{
    public class EvidenceListWriter2
    {
        /// <summary>
        /// Backing field of the filename property; liantoword copies it into strFileName, which is
        /// an object because SaveAs takes the name by ref.
        /// </summary>
        private string FileName;

        private object strFileName;               //word文件名
        private Word.ApplicationClass wordApp;    //Word应用程序变量
        private Word.Document wordDoc;            //Word文档变量
        private Word.Selection MySelection;       //wrod中光标选择区域
        private Word.Range MyRange;               //Word中的文本区域        
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM parameter, so Word
        /// applies its own default for each one.
        /// </summary>
        private object Nothing;

        /// <summary>
        /// Word is started here, so every instance owns a Word process until savetofile or
        /// CloseAndQuit quits it. The signature and date fields start empty so the text-box
        /// concatenations in liantoword produce blanks instead of nulls.
        /// </summary>
        public EvidenceListWriter2()
        {
            Nothing = Missing.Value;              //初始化变量
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "移交赃、证物清单";
            Transferor = "";
            Receiver = "";
            ReceiptYear = "";
            ReceiptMonth = "";
            ReceiptDay = "";
           
        }

        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        public string Transferor;
        public string Receiver;
        public string ReceiptYear;
        public string ReceiptMonth;
        public string ReceiptDay;

        /// <summary>
        /// Thirteen entries, one per data row, written to table rows 2 to 14; a zero in ItemNumbers
        /// leaves that row's number cell empty.
        /// </summary>
        public int[] ItemNumbers = new int[13];
        public string[] ItemNames = new string[13];
        public string[] ItemFeatures = new string[13];
        public string[] ItemQuantities = new string[13];
        public string[] ItemSources = new string[13];

        /// <summary>
        /// The first index is the column (number, name, feature, quantity, source) and the second
        /// is the item, so total[i, j] lands in table cell (j + 2, i + 1).
        /// </summary>
        public string[,] total = new string[5, 13];       
        /// <summary>
        /// Must run before savetofile, because strFileName is only set here.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            // Turned off so the progress form can be updated from this thread while the second
            // thread shows it.
            Control.CheckForIllegalCrossThreadCalls = false;
            
            Thread newthread = new Thread(new ThreadStart(pubfun.showjinchengforprint));
            newthread.Start();
            try {
            // CentimetersToPoints turns the 2 cm margins into points, roughly 56.7 each.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            wordApp.Selection.ParagraphFormat.LineSpacing = (float)11;
            Word.Paragraph paraBJJ = wordDoc.Paragraphs.Add(ref Nothing);      //在文档中添加一段
            paraBJJ.Range.Text = "示例单位";
            paraBJJ.Range.ParagraphFormat.Alignment =  Word.WdParagraphAlignment.wdAlignParagraphCenter;
            paraBJJ.Range.Font.Color = Word.WdColor.wdColorBlack;
            paraBJJ.Range.Font.Name = "黑体";
            paraBJJ.Range.Font.Size = (float)14;
            paraBJJ.Range.Font.Bold = 1;
            paraBJJ.Format.SpaceAfter = (float)6;
            paraBJJ.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 10;




            wordApp.Selection.ParagraphFormat.LineSpacing = (float)11;
            Word.Paragraph p4 = wordDoc.Paragraphs.Add(ref Nothing);
            p4.Range.Text = "移 交 赃 、 证 物 清 单";
            p4.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            p4.Range.Font.Color = Word.WdColor.wdColorBlack;
            p4.Range.Font.Name = "黑体";
            p4.Range.Font.Size = (float)24;
            p4.Range.Font.Bold = 1;
            p4.Format.SpaceAfter = (float)6;
            p4.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 20;


            // An empty 14-point paragraph that serves as the anchor range for the table added
            // below.
            Word.Paragraph p1 = wordDoc.Paragraphs.Add(ref Nothing);
            p1.Range.Text = "";
            p1.Range.Font.Size = (float)14;
            p1.Format.SpaceAfter = (float)0;

            // Creates 16 rows by 14 columns: row 1 for headers, rows 2–14 for the thirteen items,
            // and rows 15–16 for the merge below.
            Word.Table wordTable1 = wordDoc.Tables.Add(p1.Range, 16, 14, ref Nothing, ref Nothing);
            wordTable1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            wordTable1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            wordTable1.Range.ParagraphFormat.Alignment =Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordTable1.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordTable1.Range.Cells.Height = (float)(35);
            wordTable1.Range.Font.Name = "宋体";
            wordTable1.Range.Font.Bold = 0;
            
            // When ItemNumbers[i] is 0, total[0, i] is not assigned and keeps whatever it held,
            // which is null on a new instance, so that number cell stays blank.
            for (int i = 0; i <= 12; i++)
            {
                if (ItemNumbers[i] !=0)
                {
                    total[0, i] = ItemNumbers[i].ToString();
                }
                total[1, i] = ItemNames[i];
                total[2, i] = ItemFeatures[i];
                total[3, i] = ItemQuantities[i];
                total[4, i] = ItemSources[i];
            }
            pubfun.CurrentProgressForm.ProgressValue = 35;






            // Each merge shifts the later cells left, so indices refer to the current layout. For
            // a row of 14 cells: merging 2 with 5 leaves 11, 3 with 6 leaves 8, 4 with 5 leaves 7,
            // and 5 with 7 leaves 5 cells, which matches the five headers.
            for (int i = 1; i <= 14; i++)
            {
                wordTable1.Cell(i, 2).Merge(wordTable1.Cell(i, 5));
                wordTable1.Cell(i, 3).Merge(wordTable1.Cell(i, 6));
                wordTable1.Cell(i, 4).Merge(wordTable1.Cell(i, 5));
                wordTable1.Cell(i, 5).Merge(wordTable1.Cell(i, 7));
            }
            pubfun.CurrentProgressForm.ProgressValue = 55;
            // Rows 15 and 16 are left at 14 cells by the loop, so this merges their whole area
            // into one cell.
            wordTable1.Cell(15, 1).Merge(wordTable1.Cell(16, 14));



            wordTable1.Cell(1, 1).Range.Text = "编号";
            wordTable1.Cell(1, 2).Range.Text = "物 品 名 称";
            wordTable1.Cell(1, 3).Range.Text = "特     征";
            wordTable1.Cell(1, 4).Range.Text = "数  量";
            wordTable1.Cell(1, 5).Range.Text = "来    源";
            for (int i = 0; i <= 12; i++)
            {
                if (ItemNumbers[i] != 0)
                {
                    total[0, i] = ItemNumbers[i].ToString();
                }
                total[1, i] = ItemNames[i];
                total[2, i] = ItemFeatures[i];
                total[3, i] = ItemQuantities[i];
                total[4, i] = ItemSources[i];
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;

            
            // Word cells are 1-based and row 1 holds the headers. For example, total[2, 0], the
            // first item's feature, goes to Cell(2, 3).
            for (int i = 0; i <= 4; i++)
            {
                for (int j = 0; j <= 12; j++)
                {
                    wordTable1.Cell(j + 2, i + 1).Range.Text = total[i, j];
                }
            }
            pubfun.CurrentProgressForm.ProgressValue = 80;

           
            Word.Shape shapeWordTxt;
            Microsoft.Office.Core.MsoTextOrientation msoTxtOrientationHorizontal = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            msoTxtOrientationHorizontal = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            // The signature box is placed at fixed point coordinates near the page bottom and sent
            // behind the text; its border is hidden below.
            shapeWordTxt = wordDoc.Shapes.AddTextbox(msoTxtOrientationHorizontal, 70, 670, 400, 30, ref Nothing);
            shapeWordTxt.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shapeWordTxt.Select(ref Nothing);
            shapeWordTxt.TextFrame.TextRange.Text = "移交人：  "+Transferor;
            shapeWordTxt.TextFrame.TextRange.Font.Name = "宋体";
            shapeWordTxt.TextFrame.TextRange.Font.Size = (float)14;
            shapeWordTxt.TextFrame.TextRange.Font.Bold = 1;
            shapeWordTxt.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shapeWordTxt.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;


            Word.Shape shapeWordTxt2;
            Microsoft.Office.Core.MsoTextOrientation msoTxtOrientationHorizontal2 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;
            msoTxtOrientationHorizontal2 = Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal;

            pubfun.CurrentProgressForm.ProgressValue = 90;
            shapeWordTxt2 = wordDoc.Shapes.AddTextbox(msoTxtOrientationHorizontal2, 70, 700, 400, 30, ref Nothing);
            shapeWordTxt2.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBehindText);
            shapeWordTxt2.Select(ref Nothing);
            // The date parts are joined with fixed spacing, so empty values still leave the year,
            // month and day labels with blank gaps.
            shapeWordTxt2.TextFrame.TextRange.Text = "接收人：  " + Receiver + "                       " + ReceiptYear + "  年 " + ReceiptMonth + "  月  " + ReceiptDay + "  日";
            shapeWordTxt2.TextFrame.TextRange.Font.Name = "宋体";
            shapeWordTxt2.TextFrame.TextRange.Font.Size = (float)14;
            shapeWordTxt2.TextFrame.TextRange.Font.Bold = 1;
            shapeWordTxt2.TextFrame.TextRange.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            shapeWordTxt2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // The progress thread is stopped here, after the document has been filled in or a step threw.
            } finally { newthread.Abort(); }

        }
        /// <summary>
        /// Passing false as the Background argument makes Word print in the foreground, so the call
        /// returns only after Word has finished with the print job.
        /// </summary>
        public void printfile()
        {

            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                         ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Deletes any existing file first so that SaveAs writes a new one, then closes the
        /// document and quits Word; the instance cannot be used afterwards.
        /// </summary>
        public void savetofile()
        {
            

            // The cast expects strFileName to be the string that liantoword copied from filename.
            if (System.IO.File.Exists((string)strFileName) == true)
                System.IO.File.Delete((string)strFileName);  //先判断文件是否存在，如果存在则删除此文件，再建立新的文件
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing, ref Nothing, ref Nothing, 
                           ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                           ref Nothing, ref Nothing, ref Nothing);

            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);//退出
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Closes the document and discards every change made by liantoword, then quits Word; like
        /// savetofile, it ends the Word process started in the constructor.
        /// </summary>
        public void CloseAndQuit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);//退出
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }


    }
}
