// Stand-in for Microsoft Word's automation interface: ranges and formatting. Word cannot run on
// these machines; a range here holds the text of one paragraph, text box or table cell, and
// formatting only stores its value.
namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        private readonly WordDocument document;
        private string text = "";

        /// <summary>A range of the given block's: its own text when it is the block's Range.</summary>
        internal Range(WordDocument document, Block block)
        {
            this.document = document;
            Block = block;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat();
            Borders = new Borders();
        }

        internal Block Block { get; private set; }

        public Borders Borders { get; private set; }
        public Cells Cells { get { return new Cells(); } }
        public Font Font { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public Paragraphs Paragraphs { get { return document.Paragraphs; } }
        public WdUnderline Underline { get; set; }

        /// <summary>The place of the range's block in the document, 0 for none.</summary>
        public int Start { get { return Block == null ? 0 : document.Blocks.IndexOf(Block) + 1; } }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public void InsertAfter(string Text)
        {
            text += Text;
        }

        /// <summary>After a paragraph, a new empty paragraph; inside a cell or text box, a line break.</summary>
        public void InsertParagraphAfter()
        {
            if (Block != null && Block.Range == this)
                document.Insert(Block, Block.Paragraph(document));
            else
                text += "\n";
        }

        public void Select()
        {
            document.Selection.Current = Block;
        }
    }

    public class Font
    {
        public int Bold { get; set; }
        public WdColor Color { get; set; }
        public string Name { get; set; }
        public float Size { get; set; }
        public WdUnderline Underline { get; set; }
    }

    public interface _ParagraphFormat
    {
        Borders Borders { get; }
    }

    public class ParagraphFormat : _ParagraphFormat
    {
        private readonly Borders borders = new Borders();

        public WdParagraphAlignment Alignment { get; set; }
        public Borders Borders { get { return borders; } }
        public float CharacterUnitFirstLineIndent { get; set; }
        public float FirstLineIndent { get; set; }
        public float LineSpacing { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public float SpaceAfter { get; set; }
        public float SpaceBefore { get; set; }
    }

    public class Borders
    {
        private readonly Border border = new Border();

        public WdLineStyle InsideLineStyle { get; set; }
        public WdLineStyle OutsideLineStyle { get; set; }
        public Border this[WdBorderType Index] { get { return border; } }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }
        public bool Visible { get; set; }
    }

    public interface _PageSetup
    {
        WdOrientation Orientation { set; }
        WdPaperSize PaperSize { set; }
    }

    /// <summary>Page size in points follows the paper size and orientation that were set.</summary>
    public class PageSetup : _PageSetup
    {
        public float BottomMargin { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public WdOrientation Orientation { get; set; }
        public WdPaperSize PaperSize { get; set; }

        public float PageHeight { get { return Orientation == WdOrientation.wdOrientLandscape ? Shorter : Longer; } }
        public float PageWidth { get { return Orientation == WdOrientation.wdOrientLandscape ? Longer : Shorter; } }

        private float Shorter { get { return PaperSize == WdPaperSize.wdPaperA3 ? 841.9f : PaperSize == WdPaperSize.wdPaper16K ? 521.6f : 595.3f; } }
        private float Longer { get { return PaperSize == WdPaperSize.wdPaperA3 ? 1190.6f : PaperSize == WdPaperSize.wdPaper16K ? 737f : 841.9f; } }
    }
}
