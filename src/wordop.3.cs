/*
 * Builds two kinds of formatted legal documents through Word automation, one class per document
 * type. The two classes run the same steps and differ only in their default file name and the
 * fixed title text. Each instance starts its own hidden Word application with one blank document
 * in the constructor. The caller fills the public text fields, calls liantoword to set up the page
 * and append the paragraphs, then calls printfile and finishes with savetofile or quit. During
 * layout a second thread runs pubfun.showjinchengforprint while the method raises
 * pubfun.CurrentProgressForm.ProgressValue through 10, 25 and 100.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
namespace wordop
{
    /// <summary>
    /// Owns one hidden Word instance and one document for its whole life. Both savetofile and quit
    /// close the document and quit Word, so either call ends the instance's use.
    /// </summary>
    public class mxxjcjyshu
    {
        private string FileName;
        /// <summary>
        /// Held as object because SaveAs takes the name by ref object. It is only assigned in
        /// liantoword, so savetofile uses the filename value current at that call, not any later
        /// change.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;//字处理应用程序
        private Word.Document wordDoc; //字处理文档
        private Word.Selection MySelection;//字处理文档选定区域
        private Word.Range MyRange;
        private object location;
        /// <summary>
        /// Set to Missing.Value and passed for every optional by-ref Word argument, so Word applies
        /// its own defaults for them.
        /// </summary>
        private object Nothing;//空缺的引用参数
        public string dwmc;//起诉书单位名称
        public string nr;//起诉的内容
        public string sj;//起诉书时间
        public string wh;//起诉书文号
        public mxxjcjyshu()
        {
            Nothing = System.Reflection.Missing.Value;
            // Each constructed instance launches a separate Word process, which stays alive until
            // savetofile or quit runs.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;//不显示字处理应用程序
            //创建新的字处理文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name; the caller may overwrite it before calling liantoword.
            filename = "民行检察建议书";
            // Starting the fields as empty strings rather than null lets the nr.Trim call and the
            // text writes in liantoword succeed even when the caller never sets them.
            dwmc = "";
            nr = "";
            sj = "";
            wh = "";
        }
        #region 属性
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        #endregion
        #region 连接到打印文档
        public void liantoword()
        {
            // Captures the file name now for the later SaveAs.
            strFileName = filename;
            // The progress form is assigned before the thread starts and before any ProgressValue
            // write below.
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread s1 = new System.Threading.Thread(pubfun.showjinchengforprint);
            s1.Start();
            // The finally block aborts the progress thread even when a Word call throws part way
            // through the layout.
            try {
            //页面设置
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4; ;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//页面设置为纵向
            wordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
            ((Word._ParagraphFormat)wordApp.Selection.ParagraphFormat).Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
            object fieldType = Word.WdFieldType.wdFieldPage;
            wordApp.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
            object objAlignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            object firstPage = true;
            objAlignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            // Adds centered page numbers to the primary footer of section 1. firstPage set to true
            // shows the number on page one as well.
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref objAlignment, ref firstPage);
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            #region 插入起诉书单位名称  
            pubfun.CurrentProgressForm.ProgressValue = 10;
            // Paragraphs.Add appends at the end of the document, so blocks appear in code order:
            // dwmc, the title, wh, each body paragraph, then sj.
            Word.Paragraph dwmcpara = wordDoc.Paragraphs.Add(ref Nothing);
            dwmcpara.Range.Text = this.dwmc;
            dwmcpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dwmcpara.Range.Font.Name = "黑体";
            dwmcpara.Range.Font.Size = 22;
            dwmcpara.Range.Font.Bold = 1;
            dwmcpara.Format.SpaceAfter = 5;
            // Closes the block with a paragraph mark before the next Add starts the following
            // block.
            dwmcpara.Range.InsertParagraphAfter();
            #endregion
            #region 插入"起诉书"标题
            Word.Paragraph title = wordDoc.Paragraphs.Add(ref Nothing);
            // Fixed title text; apart from filename, this is the only content that differs between
            // the two classes.
            title.Range.Text = "检察建议书";
            title.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title.Range.Font.Name = "黑体";
            title.Range.Font.Size = 22;
            title.Range.Font.Bold = 1;
            title.Format.SpaceAfter = 15;
            title.Range.InsertParagraphAfter();
            #endregion
            #region 插入"起诉书"文号
            Word.Paragraph whpara = wordDoc.Paragraphs.Add(ref Nothing);
            whpara.Range.Text = this.wh;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            whpara.Range.Font.Name = "宋体";
            whpara.Range.Font.Size = 12;
            whpara.Range.Font.Bold = 0;
            // The indent is measured in character units, so 19 characters shifts wh well toward
            // the right side of the line.
            whpara.Format.CharacterUnitFirstLineIndent = 19;
            whpara.Format.SpaceAfter = 0;
            whpara.Range.InsertParagraphAfter();
            #endregion
            #region 插入起诉书"事实和理由"
            // getpara splits the trimmed nr into the array, but the loop runs pubfun.len times.
            // That count must not exceed arr.Length, or the indexing throws.
            string[] arr = pubfun.getpara(this.nr.Trim());
            int yanck = pubfun.len;
            int intckm = pubfun.len;
            for (int intxhm = 0; intxhm < intckm; intxhm++)
            {
                Word.Paragraph nrpara = wordDoc.Paragraphs.Add(ref Nothing);
                // Each element is trimmed, so leading spaces cannot stop the 二〇 prefix test below
                // from matching.
                nrpara.Range.Text = arr[intxhm].Trim();
                nrpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                nrpara.Range.Font.Size = 14;
                nrpara.Range.Font.Name = "仿宋_GB2312";
                // Range.Text read back ends with the paragraph mark, which Trim removes before the
                // compare. A line equal to dwmc gets a 21-character indent, a line starting with
                // 二〇 gets 20, and any other line gets 2. For example, with dwmc empty, an empty
                // element trims to "" and takes the 21 branch.
                if (nrpara.Range.Text.Trim() == dwmc)
                {
                    nrpara.Format.CharacterUnitFirstLineIndent = 21;
                }
                else if (nrpara.Range.Text.ToString().Trim().Length >= 2 && nrpara.Range.Text.Substring(0, 2) == "二〇")
                {
                    nrpara.Format.CharacterUnitFirstLineIndent = 20;
                }
                else nrpara.Format.CharacterUnitFirstLineIndent = 2;
                nrpara.Range.InsertParagraphAfter();
            }
            #endregion
            #region 起诉书提起公诉时间
            Word.Paragraph sjpara = wordDoc.Paragraphs.Add(ref Nothing);
            sjpara.Range.Text = this.sj;
            sjpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            sjpara.Range.Font.Name = "仿宋_GB2312";
            sjpara.Range.Font.Size = 14;
            // Uses the same 19-character indent as wh.
            sjpara.Format.CharacterUnitFirstLineIndent = 19;
            sjpara.Range.InsertParagraphAfter();
            // Marks completion before the thread is aborted; the finally block repeats the abort
            // on every exit path.
            pubfun.CurrentProgressForm.ProgressValue = 100;
            s1.Abort();
            #endregion
            } finally { s1.Abort(); }
        }

        #endregion
        #region 打印文档
        public void printfile()
        {
            object background = false;
            // With background set to false, the call waits for Word to finish printing instead of
            // returning while printing continues.
            wordApp.PrintOut(ref background);
        }
        #endregion
        #region 保存 关闭 退出
        public void savetofile()
        {//将word文档另存为文件
            // Saves under strFileName as captured by liantoword. The document is then closed and
            // Word quit with default options, after the content is already on disk.
            wordDoc.SaveAs(ref strFileName);
            //关闭word文档
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //关闭word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        public void quit()
        {
            // Closes without saving, discarding the built layout, then ends the Word process.
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            //关闭word文档
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            //关闭word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        #endregion
    }
    /// <summary>
    /// Follows the same lifecycle and steps as mxxjcjyshu. Only the default filename and the title
    /// string differ.
    /// </summary>
    public class mxxxsfdmsqsshu
    {
        private string FileName;
        /// <summary>
        /// Set only in liantoword, so savetofile before liantoword has no name captured.
        /// </summary>
        private object strFileName;
        private Word.ApplicationClass wordApp;//字处理应用程序
        private Word.Document wordDoc; //字处理文档
        private Word.Selection MySelection;//字处理文档选定区域
        private Word.Range MyRange;
        private object location;
        private object Nothing;//空缺的引用参数
        public string dwmc;//起诉书单位名称
        public string nr;//起诉的内容
        public string sj;//起诉书时间
        public string wh;//起诉书文号
        public mxxxsfdmsqsshu()
        {
            Nothing = System.Reflection.Missing.Value;
            // Starts its own hidden Word process, independent of any other instance.
            wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;//不显示字处理应用程序
            //创建新的字处理文档
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Default save name, which the caller can replace before liantoword.
            filename = "民行刑事附带民事起诉书";
            dwmc = "";
            nr = "";
            sj = "";
            wh = "";
        }
        #region 属性
        public string filename
        {
            get { return FileName; }
            set { FileName = value; }
        }
        #endregion
        #region 连接到打印文档
        /// <summary>
        /// Same page setup and paragraph order as the first class, so a layout change must be made
        /// in both methods to keep the documents alike.
        /// </summary>
        public void liantoword()
        {
            strFileName = filename;
            pubfun.CurrentProgressForm = new showjincheng();
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread s1 = new System.Threading.Thread(pubfun.showjinchengforprint);
            s1.Start();
            // The finally block stops the progress thread on both normal and failing exits.
            try {
            //页面设置
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4; ;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;//页面设置为纵向
            wordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
            ((Word._ParagraphFormat)wordApp.Selection.ParagraphFormat).Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
            object fieldType = Word.WdFieldType.wdFieldPage;
            wordApp.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
            object objAlignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            object firstPage = true;
            objAlignment = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            // Centered full-width page numbers in the section 1 primary footer, including page
            // one.
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref objAlignment, ref firstPage);
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleArabicFullWidth;
            int height = (int)wordApp.Selection.PageSetup.PageHeight;
            int width = (int)wordApp.Selection.PageSetup.PageWidth;
            #region 插入起诉书单位名称  
            pubfun.CurrentProgressForm.ProgressValue = 10;
            Word.Paragraph dwmcpara = wordDoc.Paragraphs.Add(ref Nothing);
            dwmcpara.Range.Text = this.dwmc;
            dwmcpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            dwmcpara.Range.Font.Name = "黑体";
            dwmcpara.Range.Font.Size = 22;
            dwmcpara.Range.Font.Bold = 1;
            dwmcpara.Format.SpaceAfter = 5;
            dwmcpara.Range.InsertParagraphAfter();
            #endregion
            #region 插入"起诉书"标题
            Word.Paragraph title = wordDoc.Paragraphs.Add(ref Nothing);
            // The title text is what tells this document type apart.
            title.Range.Text = "刑事附带民事起诉书";
            title.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title.Range.Font.Name = "黑体";
            title.Range.Font.Size = 22;
            title.Range.Font.Bold = 1;
            title.Format.SpaceAfter = 15;
            title.Range.InsertParagraphAfter();
            #endregion
            #region 插入"起诉书"文号
            Word.Paragraph whpara = wordDoc.Paragraphs.Add(ref Nothing);
            whpara.Range.Text = this.wh;
            pubfun.CurrentProgressForm.ProgressValue = 25;
            whpara.Range.Font.Name = "宋体";
            whpara.Range.Font.Size = 12;
            whpara.Range.Font.Bold = 0;
            whpara.Format.CharacterUnitFirstLineIndent = 19;
            whpara.Format.SpaceAfter = 0;
            whpara.Range.InsertParagraphAfter();
            #endregion
            #region 插入起诉书"事实和理由"
            // The loop count comes from pubfun.len, not arr.Length, so the two must agree.
            string[] arr = pubfun.getpara(this.nr.Trim());
            int yanck = pubfun.len;
            int intckm = pubfun.len;
            for (int intxhm = 0; intxhm < intckm; intxhm++)
            {
                Word.Paragraph nrpara = wordDoc.Paragraphs.Add(ref Nothing);
                nrpara.Range.Text = arr[intxhm].Trim();
                nrpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                nrpara.Range.Font.Size = 14;
                nrpara.Range.Font.Name = "仿宋_GB2312";
                // Same three indent cases as the first class: dwmc gets 21, a 二〇 prefix gets 20,
                // and everything else gets 2.
                if (nrpara.Range.Text.Trim() == dwmc)
                {
                    nrpara.Format.CharacterUnitFirstLineIndent = 21;
                }
                else if (nrpara.Range.Text.ToString().Trim().Length >= 2 && nrpara.Range.Text.Substring(0, 2) == "二〇")
                {
                    nrpara.Format.CharacterUnitFirstLineIndent = 20;
                }
                else nrpara.Format.CharacterUnitFirstLineIndent = 2;
                nrpara.Range.InsertParagraphAfter();
            }
            #endregion
            #region 起诉书提起公诉时间
            Word.Paragraph sjpara = wordDoc.Paragraphs.Add(ref Nothing);
            // sj comes last, after every body paragraph.
            sjpara.Range.Text = this.sj;
            sjpara.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            sjpara.Range.Font.Name = "仿宋_GB2312";
            sjpara.Range.Font.Size = 14;
            sjpara.Format.CharacterUnitFirstLineIndent = 19;
            sjpara.Range.InsertParagraphAfter();
            pubfun.CurrentProgressForm.ProgressValue = 100;
            s1.Abort();
            #endregion
            } finally { s1.Abort(); }
        }

        #endregion
        #region 打印文档
        public void printfile()
        {
            object background = false;
            // Waits for printing to finish before returning.
            wordApp.PrintOut(ref background);
        }
        #endregion
        #region 保存 关闭 退出
        public void savetofile()
        {//将word文档另存为文件
            // Saving then closing means the document closes without a save prompt.
            wordDoc.SaveAs(ref strFileName);
            //关闭word文档
            wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            //关闭word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        public void quit()
        {
            //关闭word文档
            object doNotSave = Word.WdSaveOptions.wdDoNotSaveChanges;
            // wdDoNotSaveChanges drops every paragraph added by liantoword.
            wordDoc.Close(ref doNotSave, ref Nothing, ref Nothing);
            //关闭word应用程序
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        #endregion
    }
}
