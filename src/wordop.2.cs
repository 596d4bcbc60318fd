/*
 * Builds three formal documents through Word COM automation: an indictment made of paragraphs, and
 * a service receipt and a detention-transfer certificate, each laid out as a table with merged
 * cells. Each writer's constructor starts its own Word instance and adds a blank document, so each
 * object owns one Word process. Callers fill the public fields and call liantoword to build the
 * page. They can then call printfile, and end with savetofile (save, close, quit) or quit (close
 * unsaved, quit). The indictment and transfer writers run a progress form on a second thread,
 * which liantoword updates at each stage and stops.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using Core = Microsoft.Office.Core;

namespace wordop
{
    //起诉书类
    #region
    public class IndictmentWriter
    {
        /// <summary>
        /// Backing field for the filename property. liantoword copies it into strFileName, so
        /// savetofile uses the name as it stood at the last liantoword call.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Declared as object because SaveAs takes its path by ref object. It is assigned only in
        /// liantoword, so liantoword has to run before savetofile.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value and is passed by ref for every optional COM argument, so Word falls
        /// back to its own default for each one.
        /// </summary>
        private object Nothing;
        public string Content;//正文内容
        public string Facts;//事实
        public string DocumentNumber;//文号
        public string ProsecutorName; //检察员
        /// <summary>
        /// Running estimate of body lines. The first body loop of liantoword raises it, and the
        /// second loop reads it to size the spacing. It starts at 0 when the object is built, and
        /// liantoword does not reset it.
        /// </summary>
        public int count = 0;//正文行数统计

        /// <summary>
        /// Starts a hidden Word instance with one blank document and sets empty defaults for the
        /// text fields, so liantoword can run even when the caller sets nothing.
        /// </summary>
        public IndictmentWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            // This Word process belongs to the writer, and only savetofile and quit call Quit on
            // it.
            this.wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            this.wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //设置起诉书属性
            this.filename = "起诉书";
            this.Content = "";
            this.Facts = "";
            this.DocumentNumber = "";
            
            this.ProsecutorName = "";
        }
        /// <summary>
        /// The name is read only when liantoword copies it, so changes made after liantoword do not
        /// reach savetofile.
        /// </summary>
        public string filename
        {
            set { FileName = value; }
            get { return FileName; }
        }
        /// <summary>
        /// Sets the page layout and footer page number, writes the court and title headings and the
        /// document number, and then writes the body from Content. The progress form is advanced
        /// from 10 to 100 along the way.
        /// </summary>
        public void liantoword()
        {
            this.strFileName = this.filename;
            // The form is stored in pubfun.CurrentProgressForm before the thread starts, and this
            // method sets its ProgressValue at each stage.
            pubfun.CurrentProgressForm = new showjincheng();
            // This static switch turns off cross-thread checks for every WinForms control in the
            // process. That lets this thread set ProgressValue on a form the progress thread
            // shows.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            Thread progressThread = new Thread(pubfun.showjinchengforprint);
            progressThread.Start();
            try {
            //设置默认页边距
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            // 2 cm converts to about 56.7 points, because Word page measures are in points.
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;  //控制水平缩放
                                                                       //设置默认纸张大小
            this.wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;  //设置为A4纸
            this.wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;  //设置纸张的显示方向为纵向
            // With the view moved into the footer, the next statement clears the bottom border of
            // the selected paragraph there.
            this.wordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
            this.wordApp.Selection.ParagraphFormat.Borders[
               Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
            //设置默认页码
            object pagenumberfield = Word.WdFieldType.wdFieldPage;
            //先指定一个“域类型”的对象，“域类型”的名称为“page”
            this.wordApp.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;

            //插入页眉页脚
            object pagealignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            //指定页码显示的对齐
            object firstpagenumbershow = true;
            //是否在首页显示页码    
            pagealignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            // Sections[1].Footers targets the first section's primary footer even though the view
            // now sits in the header. Passing true for the first-page flag numbers page 1 as well.
            this.wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(
                 ref pagealignment, ref firstpagenumbershow);
            //页码格式   
            this.wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            //页码格式必须在插入后才能设置，否则无效
            int pageHeight = (int)this.wordApp.Selection.PageSetup.PageHeight;
            // Page width and height are truncated to whole points.
            int pageWidth = (int)this.wordApp.Selection.PageSetup.PageWidth;


            //插入文字        
            pubfun.CurrentProgressForm.ProgressValue = 10;
            //标题
            Word.Paragraph par = this.wordDoc.Paragraphs.Add(ref Nothing);
            // Each Paragraphs.Add with a missing range appends at the end of the document. The
            // text and format are set on that new paragraph, and InsertParagraphAfter closes it so
            // the next Add starts a fresh one.
            par.Range.Text = "某某县人民检察院";
            par.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            par.Range.Font.Name = "黑体";
            par.Range.Font.Size = 22;
            par.Range.Font.Bold = 1;
            // SpaceAfter is in points, so the first heading gets 5 points and the second gets 15.
            par.Format.SpaceAfter = 5;
            par.Range.InsertParagraphAfter();

            Word.Paragraph par1 = this.wordDoc.Paragraphs.Add(ref Nothing);
            par1.Range.Text = "起诉书";
            par1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            par1.Range.Font.Name = "黑体";
            par1.Range.Font.Size = 22;
            par1.Range.Font.Bold = 1;
            par1.Format.SpaceAfter = 15;
            par1.Range.InsertParagraphAfter();
            //标序号
            Word.Paragraph par2 = this.wordDoc.Paragraphs.Add(ref Nothing);
            // The document number goes on its own paragraph. An empty DocumentNumber still leaves
            // a blank line with this spacing.
            par2.Range.Text = DocumentNumber;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            par2.Range.Font.Name = "宋体";
            par2.Range.Font.Size = 12;
            par2.Range.Font.Bold = 0;
            // A first-line indent of 19 character units pushes the number far to the right on a
            // 14-point body width.
            par2.Format.CharacterUnitFirstLineIndent = (Single)19;
            par2.Format.SpaceAfter = 15;
            par2.Range.InsertParagraphAfter();
            //--------------------正文
            string[] sstr2 = pubfun.getpara(Content);
            int len2 = pubfun.len;
            int number = 0;
            // The last three entries from getpara are held back for the second loop, which adds
            // spacing above them. The length comes from pubfun.len rather than sstr2.Length, so
            // the two have to agree. If len2 is below 3, this loop does nothing and the second
            // loop writes every entry.
            for (int i = 0; i < len2 - 3; i++)
            {
                Word.Paragraph par9 = this.wordDoc.Paragraphs.Add(ref Nothing);
                par9.Range.Text = sstr2[i].Trim();
                // Estimates the lines this paragraph uses on the page, at 33 characters per line.
                number = sstr2[i].Trim().Length;
                // Short or empty paragraphs count as one line, since number 0 also passes this
                // test.
                if (number <= 33)
                    count++;
                else
                {
                    // For example, 70 characters gives 2 full lines with 4 left over, so count
                    // grows by 3. Exactly 66 characters gives 2 with no remainder, so count grows
                    // by 2.
                    int fullLines = number / 33;
                    if ((number % 33) == 0)
                    {
                        count = count + fullLines;
                    }
                    else
                    {
                        count = count + fullLines + 1;
                    }
                }
                par9.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;   //左对齐
                par9.Range.Font.Name = "宋体";
                par9.Range.Font.Bold = 0;
                par9.Range.Font.Size = 14;

                par9.Format.SpaceAfter = 0;

                // Range.Text read back from Word includes the paragraph mark, which is why the
                // comparisons trim it first.
                if (par9.Range.Text.Trim() == "此致")
                {
                    // The closing salutation is spread out with spaces and indented 6 characters.
                    par9.Range.Text = "此    致";
                    par9.Format.CharacterUnitFirstLineIndent = (Single)6;
                }
                else
                {
                    // The addressee court line gets a 5-character indent.
                    if (par9.Range.Text.Trim() == "某某县人民法院")
                    {
                        par9.Format.CharacterUnitFirstLineIndent = (Single)5;
                    }
                    else
                    {
                        // The length test keeps Substring from running past a short text. The
                        // Substring is taken on the untrimmed text, which still carries the
                        // paragraph mark.
                        if (par9.Range.Text.ToString().Trim().Length >= 4 && par9.Range.Text.ToString().Substring(0, 4) == "检察员：")
                        {
                            // The prosecutor signature line is pushed 21 characters to the right.
                            par9.Format.CharacterUnitFirstLineIndent = (Single)21;
                        }
                        else
                        {
                            // Lines that begin with 二〇, as a year written in Chinese numerals
                            // does, get a 20-character indent.
                            if (par9.Range.Text.ToString().Trim().Length >= 2 && par9.Range.Text.Substring(0, 2) == "二〇")
                            {
                                par9.Format.CharacterUnitFirstLineIndent = (Single)20;
                            }
                            else
                            {
                                // Every other body paragraph gets the normal 2-character
                                // first-line indent.
                                par9.Format.CharacterUnitFirstLineIndent = (Single)2;
                            }
                        }
                    }
                }
                par9.Range.InsertParagraphAfter();
            }
            // Only the held-back closing entries remain after this point.
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // Writes the final three entries (or all of them if fewer), up to index len2-1. These
            // are the only paragraphs given SpaceBefore from the line estimate.
            for (int i = Math.Max(0, len2 - 3); i <= len2 - 1; i++)
            {
                Word.Paragraph par9 = this.wordDoc.Paragraphs.Add(ref Nothing);
                par9.Range.Text = sstr2[i].Trim();
                // The spacing is 22 minus count modulo 22, so it lies between 1 and 22 points. For
                // example, count 30 gives 30 % 22 = 8, so the spacing is 14. Count 44 gives 0, so
                // the spacing is 22. Each of these paragraphs gets the same value, because count
                // is not changed in this loop.
                par9.Format.SpaceBefore = (Single)(22 - (this.count % 22));
                par9.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;   //左对齐
                par9.Range.Font.Name = "宋体";
                par9.Range.Font.Bold = 0;
                par9.Range.Font.Size = 14;
                // These closing paragraphs all use the plain 2-character indent. None of the
                // special cases from the first loop apply here.
                par9.Format.CharacterUnitFirstLineIndent = (Single)2;
                par9.Range.InsertParagraphAfter();
            }
            pubfun.CurrentProgressForm.ProgressValue = 100;
            // Abort ends the progress thread once the value reaches 100. If an exception is thrown
            // earlier in this method, the finally below ends the thread.
            progressThread.Abort();

            } finally { progressThread.Abort(); }
        }
        /// <summary>
        /// Prints the active document of this Word instance in the foreground, with Word's defaults
        /// for every other optional argument.
        /// </summary>
        public void printfile()
        {
            //打印
            object background = false;
            // Because it runs in the foreground, the call returns only after Word has handled the
            // print job, so savetofile or quit can follow it directly.
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Saves the document under strFileName, closes it and quits Word. After this call the
        /// document and the Word instance are gone, so no other method of this writer should be
        /// called.
        /// </summary>
        public void savetofile()
        {
            //文件保存（必须要退出文档，不然发生错误）
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
            // The document has just been saved, so Close runs with its default save option.
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits the Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
    #endregion





    //送达回执类
    #region
    public class ServiceReceiptWriter
    {
        /// <summary>
        /// Backing field for filename. liantoword copies it into strFileName for savetofile.
        /// </summary>
        private string FileName;
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Holds Missing.Value for every optional COM argument.
        /// </summary>
        private object Nothing;

        public string Recipient;//收件人
        public string CaseCause;//案由
        public string ServingUnit;//送达单位
        public string ServingAddress;//送达地址
        public string DocumentTitle;//文件名称
        public string Remarks;//备注
        public string Issuer;//签发人
        public string Server;//送达人
        /// <summary>
        /// Holds five entries, and liantoword replaces the array with the result of splitting
        /// DocumentTitle. Rows 5 to 9 of the table read indices 0 to 4, so a split with fewer than
        /// five entries throws IndexOutOfRangeException.
        /// </summary>
        public string[] ServedDocuments;//wordtable中1-5单元格用于输出
        /// <summary>
        /// Unlike the other two writers, this one starts Word visible. It also runs no progress
        /// thread.
        /// </summary>
        public ServiceReceiptWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            // Word is shown here, so the user can watch the receipt being built.
            wordApp.Visible = true;
            this.wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //设置送达回执属性
            this.filename = "送达回执";
            this.Recipient = "";
            this.CaseCause = "";
            this.ServingUnit = "";
            this.ServingAddress = "";
            this.DocumentTitle = "";
            this.Remarks = "";
            this.Issuer = "";
            this.Server = "";
            this.ServedDocuments = new string[5];


        }
        public string filename
        {
            set { FileName = value; }
            get { return FileName; }
        }
        /// <summary>
        /// Writes two heading paragraphs and then builds the receipt as a 19-by-21 table. Merges
        /// reshape the table into label and value cells, and the fields are written into them.
        /// </summary>
        public void liantoword()
        {
            this.strFileName = filename;
            // Replaces the five-slot array, so the cell writes below depend on how many entries
            // this split returns.
            ServedDocuments = pubfun.SplitPipeFields(DocumentTitle);

            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;  //控制水平缩放
            this.wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;  //设置为A4纸
            this.wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;  //设置纸张的显示方向为纵向
            // Sets a line spacing of 11 points on the selection before any content is added.
            this.wordApp.Selection.ParagraphFormat.LineSpacing = (Single)11;
            //标题
            Word.Paragraph par = this.wordDoc.Paragraphs.Add(ref Nothing);
            // The trailing space is part of the heading text.
            par.Range.Text = "某某县人民检察院 ";
            par.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            par.Range.Font.Color = Word.WdColor.wdColorBlack;
            par.Range.Font.Name = "宋体";
            par.Range.Font.Size = 16;
            par.Range.Font.Bold = 1;
            par.Format.SpaceBefore = 35;
            par.Format.SpaceAfter = 6;
            par.Range.InsertParagraphAfter();

            Word.Paragraph par1 = this.wordDoc.Paragraphs.Add(ref Nothing);
            par1.Range.Text = "送    达    回    执";
            par1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            par1.Range.Font.Color = Word.WdColor.wdColorBlack;
            par1.Range.Font.Name = "黑体";
            par1.Range.Font.Size = 24;
            par1.Range.Font.Bold = 1;
            par1.Format.SpaceBefore = 0;
            par1.Format.SpaceAfter = 6;
            par1.Range.InsertParagraphAfter();
            // This empty paragraph is the range the table is inserted at.
            Word.Paragraph par2 = this.wordDoc.Paragraphs.Add(ref Nothing);
            par2.Range.Text = "";
            par2.Range.Font.Size = 11;
            par2.Format.SpaceAfter = 0;
            //下面是插入表格部分，需要把标题都写完
            Word.Table oTable = this.wordDoc.Tables.Add(par2.Range, 19, 21, ref Nothing, ref Nothing);
            oTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle; //表格外框的线设置      
            oTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle; //表格内框线设置  

            //设置表格中文字的对齐方式为居中
            oTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; //表格内文居中  
            oTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            oTable.Range.Cells.Height = (Single)29;
            oTable.Range.Font.Name = "宋体";      //表格内容字体  
            oTable.Range.Font.Bold = 0;//不加粗
            //以下操作把送达回执要覆盖的表格部分做出来
            for (int i = 1; i < 4; i++)
            {
                // Merge joins the rectangle between two cells, and Word renumbers cells after each
                // merge. Later calls therefore count cells as they stand at that moment. Row 1
                // shows this. Merging 1 to 4 leaves 18 cells. Merging 2 to 7 leaves 13. Merging 3
                // to 7 leaves 9. Merging 4 to 9 leaves 4 cells, spanning 4, 6, 5 and 6 of the
                // original columns.
                oTable.Cell(i, 1).Merge(oTable.Cell(i, 4));
            }
            oTable.Cell(1, 2).Merge(oTable.Cell(1, 7));
            oTable.Cell(1, 3).Merge(oTable.Cell(1, 7));
            oTable.Cell(1, 4).Merge(oTable.Cell(1, 9));
            // Rows 2 and 3 end with two cells: a 4-column label and a 17-column value.
            oTable.Cell(2, 2).Merge(oTable.Cell(2, 18));
            oTable.Cell(3, 2).Merge(oTable.Cell(3, 18));
            // Each call names a cell in the next row, so it merges a two-row block. The row and
            // column numbers are those left by the merges before it.
            for (int i = 4; i < 10; i++)
            {
                oTable.Cell(i, 1).Merge(oTable.Cell(i + 1, 5));
                oTable.Cell(i, 2).Merge(oTable.Cell(i + 1, 6));
                oTable.Cell(i, 3).Merge(oTable.Cell(i + 1, 7));
                oTable.Cell(i, 4).Merge(oTable.Cell(i + 1, 9));
            }
            // Joins a block spanning three rows into the remarks label, and a wider block into the
            // remarks value.
            oTable.Cell(10, 1).Merge(oTable.Cell(12, 4));
            oTable.Cell(10, 2).Merge(oTable.Cell(12, 18));
            // Row 11 is split like row 1, so that signer and server each get a label cell and a
            // value cell.
            oTable.Cell(11, 1).Merge(oTable.Cell(11, 4));
            oTable.Cell(11, 2).Merge(oTable.Cell(11, 7));
            oTable.Cell(11, 3).Merge(oTable.Cell(11, 7));
            oTable.Cell(11, 4).Merge(oTable.Cell(11, 9));

            // In row 1, cells 1 and 3 are labels and cells 2 and 4 are values. This matches the
            // four cells left by the row-1 merges.
            oTable.Cell(1, 1).Range.Text = "收件人";
            oTable.Cell(1, 2).Range.Text = this.Recipient;
            oTable.Cell(1, 3).Range.Text = "案  由";
            oTable.Cell(1, 4).Range.Text = this.CaseCause;
            oTable.Cell(2, 1).Range.Text = "送达单位";
            oTable.Cell(2, 2).Range.Text = this.ServingUnit;
            oTable.Cell(3, 1).Range.Text = "送达地址";
            oTable.Cell(3, 2).Range.Text = this.ServingAddress;
            oTable.Cell(4, 1).Range.Text = "文件名称";
            oTable.Cell(4, 2).Range.Text = "收到时间";
            oTable.Cell(4, 3).Range.Text = "收件人签\n名或盖章";
            oTable.Cell(4, 4).Range.Text = "不能送达理由";
            // The first five split entries fill the document-name column of rows 5 to 9.
            oTable.Cell(5, 1).Range.Text = this.ServedDocuments[0];
            oTable.Cell(6, 1).Range.Text = this.ServedDocuments[1];
            oTable.Cell(7, 1).Range.Text = this.ServedDocuments[2];
            oTable.Cell(8, 1).Range.Text = this.ServedDocuments[3];
            oTable.Cell(9, 1).Range.Text = this.ServedDocuments[4];
            for (int i = 5; i < 10; i++)
            {
                // Each served-document row gets a blank year, month, day and hour form to be
                // filled in by hand.
                oTable.Cell(i, 2).Range.Text = "年    月\n日    时";
            }
            oTable.Cell(10, 1).Range.Text = "备\n\n\n注";
            oTable.Cell(10, 2).Range.Text = this.Remarks;
            oTable.Cell(11, 1).Range.Text = "签发人";
            oTable.Cell(11, 2).Range.Text = Issuer;
            oTable.Cell(11, 3).Range.Text = "送达人";
            oTable.Cell(11, 4).Range.Text = Server;

        }
        /// <summary>
        /// Prints the document in the foreground, with Word's defaults for every other optional
        /// argument.
        /// </summary>
        public void printfile()
        {
            //打印
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Saves the document under the name copied in liantoword, then closes it and quits Word.
        /// No other method should be called afterwards.
        /// </summary>
        public void savetofile()
        {
            //文件保存（必须要退出文档，不然发生错误）
            // Removes any existing file at the target path before saving. This keeps SaveAs from
            // running into a file already present.
            if (File.Exists((System.String)strFileName)) File.Delete((System.String)strFileName);
            wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
            // The document has just been saved, so Close runs with its default save option.
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits this writer's Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
    #endregion



    //提押证类
    #region
    public class DetentionTransferWriter
    {
        /// <summary>
        /// Backing field for filename. liantoword copies it into strFileName for savetofile.
        /// </summary>
        private string FileName;
        private object strFileName;
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        private object location;
        private object Nothing;
        /// <summary>
        /// Allocated with ten slots, but liantoword replaces it with the split of tynr. The letter
        /// text reads indices 0 to 6, so that split needs at least seven entries.
        /// </summary>
        public string[] TransferDocuments;//提押内容拆分后用于输出
        public string Date;//日期
        public string SuspectName;//wordtable中取出姓名、性别、出生年月
        public string SuspectGender;
        public string BirthDate;
        /// <summary>
        /// Source text for TransferDocuments. It has no default, and the constructor does not set
        /// it.
        /// </summary>
        public string tynr;//提押内容
        /// <summary>
        /// Starts a hidden Word instance with a blank document and sets the default name and an
        /// empty Date. The suspect fields and tynr stay null until the caller sets them.
        /// </summary>
        public DetentionTransferWriter()
        {
            Nothing = System.Reflection.Missing.Value;
            this.wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            this.wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            //设置提押证属性
            this.filename = "test";
            this.TransferDocuments = new string[10];
            this.Date = "";


        }
        public string filename
        {
            set { FileName = value; }
            get { return FileName; }
        }
        /// <summary>
        /// Builds the certificate as a 19-by-8 table. Two floating text boxes carry the headings. A
        /// large merged cell holds the letter text, and a grid below it holds the suspect details
        /// and the hand-off record. The progress form is advanced from 15 to 100.
        /// </summary>
        public void liantoword()
        {
            this.strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            Thread progressThread = new Thread(pubfun.showjinchengforprint);
            progressThread.Start();
            try {
            // The split runs first, so an error in tynr shows up before any layout work is done.
            this.TransferDocuments = pubfun.SplitPipeFields(this.tynr);
            pubfun.CurrentProgressForm.ProgressValue = 15;
            this.wordApp.Selection.PageSetup.LeftMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            this.wordApp.Selection.PageSetup.RightMargin = this.wordApp.CentimetersToPoints(System.Single.Parse("2"));
            this.wordApp.ActiveWindow.HorizontalPercentScrolled = 11;  //控制水平缩放
            this.wordApp.Selection.ParagraphFormat.LineSpacing = (Single)11;

            Word.Paragraph par0 = this.wordDoc.Paragraphs.Add(ref Nothing);
            par0.Range.Font.Color = Word.WdColor.wdColorBlack;
            par0.Range.Text = "";
            // The table is inserted at the empty paragraph added just above.
            Word.Table oTable = this.wordDoc.Tables.Add(par0.Range, 19, 8, ref Nothing, ref Nothing);

            oTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle; //表格外框的线设置      
            oTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle; //表格内框线设置  
                                                                                 //设置表格中文字的对齐方式为居中
            oTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter; //表格内文居中  
            oTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Every cell starts 35 points high, before any merge.
            oTable.Range.Cells.Height = (Single)35;
            //合并三个大的竖格
            oTable.Cell(1, 1).Merge(oTable.Cell(3, 8));
            Word.Shape shape;
            //文本方向  
            Core.MsoTextOrientation textOrientation = Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //横排方式插入文本框  
            textOrientation = Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //插入文本框  
            shape = this.wordDoc.Shapes.AddTextbox(textOrientation, 225, 80, 160, 40, ref Nothing);
            // Sending the box behind the text keeps it from pushing the table's text aside.
            shape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            //选中该文本框  
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "某某县人民检察院";
            shape.TextFrame.TextRange.Font.Name = "黑体";
            shape.TextFrame.TextRange.Font.Size = 14;
            shape.TextFrame.TextRange.Font.Bold = 1;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment =
            Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Hides the box border, so only its text shows.
            shape.Line.Visible = Core.MsoTriState.msoFalse;
            textOrientation = Core.MsoTextOrientation.msoTextOrientationHorizontal;
            //插入文本框  
            shape = this.wordDoc.Shapes.AddTextbox(textOrientation, 165, 130, 260, 120, ref Nothing);
            shape.ZOrder(Core.MsoZOrderCmd.msoSendBehindText);
            //选中该文本框 
            shape.Select(ref Nothing);
            shape.TextFrame.TextRange.Text = "提    押    证";
            shape.TextFrame.TextRange.Font.Name = "黑体";
            shape.TextFrame.TextRange.Font.Size = 28;
            shape.TextFrame.TextRange.Font.Bold = 2;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment =
            Word.WdParagraphAlignment.wdAlignParagraphCenter;
            shape.Line.Visible = Core.MsoTriState.msoFalse;
            pubfun.CurrentProgressForm.ProgressValue = 30;
            //合并下面内容总表格
            oTable.Cell(2, 1).Merge(oTable.Cell(9, 8));
            oTable.Cell(2, 1).Range.Font.Name = "宋体";
            oTable.Cell(2, 1).Range.Font.Size = 18;
            oTable.Cell(2, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            Word.Range rng = oTable.Cell(2, 1).Range;
            // Builds the number line, the request sentence, the salutation, the detention-house
            // line and the date as one text with embedded newlines. Leading spaces stand in for
            // indents. TransferDocuments must have at least seven entries here.
            rng.Text = "                           " + this.TransferDocuments[0] + "检" + this.TransferDocuments[1] + "押[ " +
                this.TransferDocuments[2] + " ] " + this.TransferDocuments[3] + " 号" +
                "\n\n    兹有本院  " + this.TransferDocuments[4] + "  等 " + this.TransferDocuments[5] + " 人，前来提押犯罪嫌疑人一名，请接洽。" +
                "\n           此致\n\n    " + this.TransferDocuments[6] + " 看守所\n                                 " + this.Date;
            // These four loops pair adjacent cells. Take a row that starts with eight cells. The
            // first loop joins 1 and 2, leaving 7. The second joins the old 3 and 4, leaving 6. In
            // rows 4 and later, the next two loops join the old 5 and 6, then the old 7 and 8,
            // leaving 4 cells.
            for (int i = 3; i <= 10; i++)
            {
                oTable.Cell(i, 1).Merge(oTable.Cell(i, 2));
            }
            for (int i = 3; i <= 10; i++)
            {
                oTable.Cell(i, 2).Merge(oTable.Cell(i, 3));
            }
            for (int i = 4; i <= 10; i++)
            {
                oTable.Cell(i, 3).Merge(oTable.Cell(i, 4));
            }
            for (int i = 4; i <= 10; i++)
            {
                oTable.Cell(i, 4).Merge(oTable.Cell(i, 5));
            }
            pubfun.CurrentProgressForm.ProgressValue = 75;
            // Row 3 keeps six cells, so it holds three label and value pairs: name, gender and
            // birth date.
            oTable.Cell(3, 1).Range.Font.Size = 12;
            oTable.Cell(3, 1).Range.Text = "犯罪嫌疑人";
            oTable.Cell(3, 2).Range.Font.Size = 12;
            oTable.Cell(3, 2).Range.Text = this.SuspectName;
            oTable.Cell(3, 3).Range.Font.Size = 12;
            oTable.Cell(3, 3).Range.Text = "性别";
            oTable.Cell(3, 4).Range.Font.Size = 12;
            oTable.Cell(3, 4).Range.Text = this.SuspectGender;
            oTable.Cell(3, 5).Range.Font.Size = 12;
            oTable.Cell(3, 5).Range.Text = "出生年月";
            oTable.Cell(3, 6).Range.Text = this.BirthDate;
            // Rows 4 and below have four cells each, with labels written into cells 1 and 3.
            oTable.Cell(4, 1).Range.Font.Size = 12;
            oTable.Cell(4, 1).Range.Text = "案    号";
            oTable.Cell(4, 3).Range.Font.Size = 12;
            oTable.Cell(4, 3).Range.Text = "监   号";
            oTable.Cell(5, 1).Range.Font.Size = 12;
            oTable.Cell(5, 1).Range.Text = "提解日期";
            oTable.Cell(5, 2).Range.Font.Size = 12;
            oTable.Cell(5, 2).Range.Text = "检察人员签名\n或者盖章";
            oTable.Cell(5, 3).Range.Font.Size = 12;
            oTable.Cell(5, 3).Range.Text = "还押日期";
            oTable.Cell(5, 4).Range.Font.Size = 12;
            oTable.Cell(5, 4).Range.Text = " 监管人员签名\n或者盖章";
            pubfun.CurrentProgressForm.ProgressValue = 85;
            // Rows 6 to 10 get blank month, day, hour and minute forms under the pick-up and
            // return date columns.
            for (int i = 6; i <= 10; i++)
            {
                oTable.Cell(i, 1).Range.Font.Size = 12;
                oTable.Cell(i, 1).Range.Text = "月    日\n时    分";
                oTable.Cell(i, 3).Range.Font.Size = 12;
                oTable.Cell(i, 3).Range.Text = "月    日\n时    分";
            }

            pubfun.CurrentProgressForm.ProgressValue = 100;
            progressThread.Abort();

            } finally { progressThread.Abort(); }
        }
        /// <summary>
        /// Prints the document in the foreground, with Word's defaults for every other optional
        /// argument.
        /// </summary>
        public void printfile()
        {
            //打印
            object background = false;
            wordApp.PrintOut(ref background, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Saves under the name copied in liantoword, then closes the document and quits Word. No
        /// other method should be called afterwards.
        /// </summary>
        public void savetofile()
        {
            //文件保存（必须要退出文档，不然发生错误）
            // Deletes any stale output file before the document is saved.
            if (File.Exists((System.String)strFileName)) File.Delete((System.String)strFileName);
            this.wordDoc.SaveAs(ref strFileName, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// Discards the document without saving and quits this writer's Word instance.
        /// </summary>
        public void quit()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            this.wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }
    }
    #endregion

}
