/*
 * Builds a one-page A4 Word document through Word COM interop from the public string fields and
 * the Signatories array, then prints it, saves it or discards it. The constructor starts a visible
 * Word instance and creates a blank document, so each object owns one Word process from the moment
 * it is created. Callers fill the fields and call liantoword, which appends every paragraph in a
 * fixed order. They may then call printfile. Either savetofile or CloseDocument ends the session
 * by closing the document and quitting Word, and the object cannot be used after that. savetofile
 * depends on liantoword having already copied filename into strFileName.
 */
using System;
using Word = Microsoft.Office.Interop.Word;

namespace wordop
{
    public class SecurityPlanDocument
    {
        /// <summary>
        /// Backing field for the filename property; the constructor gives it a default value.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Boxed copy of filename taken by liantoword. It is an object because SaveAs takes its
        /// parameters as object by reference.
        /// </summary>
        private object strFileName;
        /// <summary>
        /// The Word process started by the constructor. It stays open until savetofile or
        /// CloseDocument calls Quit.
        /// </summary>
        private Word.ApplicationClass wordApp;
        private Word.Document wordDoc;
        private Word.Selection MySelection;
        private Word.Range MyRange;
        
        
        private object location;
        /// <summary>
        /// Holds Missing.Value. It is passed by ref for every optional interop argument so that
        /// Word uses its own default for each one.
        /// </summary>
        private object Nothing;
        /// <summary>
        /// Text that liantoword places into the document. The constructor sets all of these to
        /// empty except GuardOfficer, which stays null unless assigned. A null in string
        /// concatenation adds nothing.
        /// </summary>
        public string InvestigatedName,CaseHandler,AssistantHandler,DirectorName,DirectorOpinion,DeputyProsecutorName,DeputyProsecutorOpinion,ChiefProsecutorName,ChiefProsecutorOpinion,DepartmentName,GuardOfficer;
        /// <summary>
        /// Four text lines. Index 0 follows the check-time label, and indexes 1 to 3 close the
        /// three approval sections in order. Each element is null until a caller assigns it.
        /// </summary>
        public string[] Signatories = new string[4];
        /// <summary>
        /// Word is launched here, before any field is set, so creating the object already starts a
        /// Word process even if no document is ever generated.
        /// </summary>
        public SecurityPlanDocument()
        {
            Nothing = System.Reflection.Missing.Value;
            wordApp = new Word.ApplicationClass();
            // Keeps the Word window on screen while the document is being built.
            wordApp.Visible = true;
            // Adds a blank document; all four arguments are Missing, so Word applies its defaults.
            wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            filename = "安全预案";
            InvestigatedName = "";
            CaseHandler = "";
            AssistantHandler = "";
            DirectorName = "";
            DirectorOpinion = "";
            DeputyProsecutorName = "";
            DeputyProsecutorOpinion = "";
            ChiefProsecutorName = "";
            ChiefProsecutorOpinion = "";
            DepartmentName = "";
        }

        #region   //填充属性
        /// <summary>
        /// savetofile uses the value captured when liantoword ran, so set this property before
        /// calling liantoword.
        /// </summary>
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

        //生成word
        public void liantoword()
        {
            // The name is copied here, so changing filename after this call does not change the
            // name savetofile uses.
            this.strFileName = this.filename;
            // Sets the left and right margins to 2 cm each. CentimetersToPoints converts this to
            // about 56.7 points.
            wordApp.Selection.PageSetup.LeftMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.Selection.PageSetup.RightMargin = wordApp.CentimetersToPoints(float.Parse("2"));
            wordApp.ActiveWindow.HorizontalPercentScrolled = 11;
            wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
            wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
            int pageHeight = (int)wordApp.Selection.PageSetup.PageHeight;
            int pageWidth = (int)wordApp.Selection.PageSetup.PageWidth;
                Word.Paragraph objpar;



                // Every block follows the same pattern. Paragraphs.Add with a missing range
                // appends a paragraph at the end of the document, its Range receives text and
                // formatting, and InsertParagraphAfter adds a mark so the next Add starts a fresh
                // paragraph. The document reads in the order the blocks run, so reordering them
                // reorders the output.
                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // The title is DepartmentName followed by a fixed heading, centred, in 18 pt 黑体.
                // An empty DepartmentName leaves only the fixed heading.
                objpar.Range.Text = DepartmentName+"案件初查安全防范预案";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                objpar.Range.Font.Name = "黑体";
                objpar.Range.Font.Size = 18;
                objpar.Format.SpaceAfter = 25;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // A fixed label followed by InvestigatedName in 14 pt 宋体. SpaceAfter is measured
                // in points.
                objpar.Range.Text = "被初查对象：     " + InvestigatedName;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Color = Word.WdColor.wdColorBlack;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.SpaceAfter =23;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // If Signatories[0] was never assigned, the null concatenates as nothing and only
                // the label is printed.
                objpar.Range.Text = "初查时间：    " + Signatories[0];
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Bold = 0;
                objpar.Range.Font.Size = 14;
                objpar.Format.SpaceAfter = 23;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // The sentence weaves CaseHandler, AssistantHandler and GuardOfficer into fixed
                // text. An empty field leaves only the spaces around its slot.
                Word.Range rang = objpar.Range;
                rang.Text = "1、案件主办人  " + CaseHandler + "  是安全防范的第一责任人。协办人  " + AssistantHandler + "  和具体负责看管工作的司法警察是安全防范工作的直接责任人，" + GuardOfficer + "局长对安全防范工作负有领导、监督、检查、组织、保障责任。";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                // CharacterUnitFirstLineIndent is measured in character widths, so 2 indents the
                // first line by two characters.
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // Clauses 2 to 4 are fixed text and contain no field values.
                objpar.Range.Text = "2、认真执行在检察院警务区询（讯）问制度。涉案当事人到检察院后，主办人应立即询问涉案当事人的身体状况、精神状况，若身体状况不适合询（讯）问，应及时向局长、分管检察长报告。如果没有条件在检察院警务区询问，应当事先向局长、分管检察长请示，经同意后，选择在合适地点的一楼以下询问，同时采取严格的安全措施。";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = "3、保证询（讯）问时检察人员不少于二人。对涉案当事人询问结束后，案件主办人请示局长决定，立即责令其离开，如果有必要，应通知其单位或家属领回，或派人将其送回。对被查对象的询（讯）问结束，符合拘留、逮捕条件并有拘留、逮捕必要的，应当依法及时办理拘留、逮捕手续，并立即通知公安机关执行；对于不采取拘留、逮捕强制措施的，应当通知其单位或家属领回，或派人将其送回。";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = "4、注意及时发现办案中存在的不安全隐患，及时整改并采取防范措施。根据初查进度及案情发展需要，对安全防范预案及时进行调整，重大事项及时请示报告。对发生的安全事故立即组织有关人员采取积极有效补救措施并及时报告。";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                // The last clause gets 16 pt of space after it, which separates the rules from the
                // approval sections.
                objpar.Format.SpaceAfter = 16;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = "局长意见：";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // The opinion is assigned directly rather than concatenated, so it depends on the
                // constructor's empty default when the caller leaves it unset.
                objpar.Range.Text = DirectorOpinion;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 4;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = DirectorName;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 21;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // Signatories[1] closes the first section; the next two sections end with
                // Signatories[2] and Signatories[3].
                objpar.Range.Text = Signatories[1];
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 20;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // The second section uses the DeputyProsecutor fields.
                objpar.Range.Text = "分管检察长意见：";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = DeputyProsecutorOpinion;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 4;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = DeputyProsecutorName;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 21;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = Signatories[2];
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 20;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                // The third section uses the ChiefProsecutor fields, and its Signatories[3] line
                // is the last paragraph added.
                objpar.Range.Text = "检察长意见：";
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 2;
                objpar.Format.SpaceAfter =0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = ChiefProsecutorOpinion;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 4;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = ChiefProsecutorName;
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 21;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();

                objpar = this.wordDoc.Paragraphs.Add(ref Nothing);
                objpar.Range.Text = Signatories[3];
                objpar.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                objpar.Range.Font.Name = "宋体";
                objpar.Range.Font.Size = 14;
                objpar.Format.CharacterUnitFirstLineIndent = 20;
                objpar.Format.SpaceAfter = 0;
                objpar.Range.InsertParagraphAfter();
        }

        /// <summary>
        /// Prints wordApp's active document with Word's defaults for every option except
        /// Background. Background is false, so the call waits for Word to finish handling the print
        /// job before returning. Call this after liantoword; it neither saves nor closes anything.
        /// </summary>
        public void printfile()
        {
            object background = false;
            wordApp.PrintOut(
                ref background,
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
         ref Nothing,
         ref Nothing,
         ref Nothing,
         ref Nothing
         );

        }

        /// <summary>
        /// Saves under strFileName using Word's default format and options, then closes the
        /// document and quits Word, which leaves the object finished. Only liantoword sets
        /// strFileName, so liantoword must run first.
        /// </summary>
        public void savetofile()
        {
            this.wordDoc.SaveAs(ref strFileName,
                ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing, ref Nothing, ref Nothing,
                ref Nothing);
            this.wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// The alternative ending to savetofile. It discards the document through
        /// wdDoNotSaveChanges and quits Word, which also leaves the object unusable.
        /// </summary>
        public void CloseDocument()
        {
            object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            this.wordDoc.Close(ref saveChanges, ref Nothing, ref Nothing);
            wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
        }

        #endregion
    }
}
