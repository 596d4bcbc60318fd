// Stand-in for Microsoft Word's automation interface: the document. Word cannot run on these
// machines; here a document is an ordered list of blocks (paragraphs, tables, text boxes,
// pictures) holding every text written to it, and SaveAs writes that text as UTF-8.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public interface _Document
    {
        Application Application { get; }
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        void Close(object SaveChanges, object OriginalFormat, object RouteDocument);
        Range Content { get; }
        InlineShapes InlineShapes { get; }
        Paragraphs Paragraphs { get; }
        Range Range(ref object Start, ref object End);
        void SaveAs(ref object FileName);
        void SaveAs(ref object FileName, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8,
            ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16);
        void SaveAs(object FileName, object a2, object a3, object a4, object a5, object a6, object a7, object a8,
            object a9, object a10, object a11, object a12, object a13, object a14, object a15, object a16);
        Shapes Shapes { get; }
        Tables Tables { get; }
    }

    public interface Document : _Document
    {
    }

    internal class WordDocument : Document
    {
        internal readonly List<Block> Blocks = new List<Block>();
        internal readonly PageSetup PageSetup = new PageSetup();
        internal readonly ParagraphFormat Format = new ParagraphFormat();
        private readonly Application application;

        internal WordDocument(Application application)
        {
            this.application = application;
            Paragraphs = new Paragraphs(this);
            Tables = new Tables(this);
            Shapes = new Shapes(this);
            InlineShapes = new InlineShapes(this);
        }

        public Application Application { get { return application; } }
        public Range Content { get { return new Range(this, null); } }
        public InlineShapes InlineShapes { get; private set; }
        public Paragraphs Paragraphs { get; private set; }
        public Shapes Shapes { get; private set; }
        public Tables Tables { get; private set; }
        internal Selection Selection { get { return application.Selection; } }

        /// <summary>
        /// Both Close overloads do nothing and ignore SaveChanges; Word closes the document, saving
        /// or discarding changes as asked.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }

        public void Close(object SaveChanges, object OriginalFormat, object RouteDocument)
        {
        }

        /// <summary>
        /// Start and End are ignored and the range belongs to no block, so its Start is 0 and its
        /// text starts empty; Word returns the characters between the two positions.
        /// </summary>
        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, null);
        }

        public void SaveAs(ref object FileName)
        {
            // The file is plain UTF-8 text without a byte order mark whatever its extension, and
            // the other SaveAs arguments are ignored; Word writes a Word document in the format
            // asked for.
            File.WriteAllText((string)FileName, ToText(), new UTF8Encoding(false));
        }

        public void SaveAs(ref object FileName, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8,
            ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16)
        {
            SaveAs(ref FileName);
        }

        public void SaveAs(object FileName, object a2, object a3, object a4, object a5, object a6, object a7, object a8,
            object a9, object a10, object a11, object a12, object a13, object a14, object a15, object a16)
        {
            SaveAs(ref FileName);
        }

        /// <summary>Puts a block after the given one, or at the end when that is not in the body.</summary>
        internal Block Insert(Block after, Block block)
        {
            int at = after == null ? -1 : Blocks.IndexOf(after);
            Blocks.Insert(at < 0 ? Blocks.Count : at + 1, block);
            return block;
        }

        /// <summary>One line a paragraph, a table row (cells split by tabs) or a text box.</summary>
        internal string ToText()
        {
            var text = new StringBuilder();
            foreach (Block block in Blocks)
            {
                if (block.Table != null)
                    foreach (List<Cell> row in block.Table.Grid)
                        text.Append(string.Join("\t", row.Select(c => c.Range.Text))).Append('\n');
                else if (block.Picture != null)
                    text.Append("[picture: ").Append(block.Picture).Append("]\n");
                else
                    text.Append(block.Range.Text).Append('\n');
            }
            return text.ToString();
        }
    }

    /// <summary>A paragraph or text box (its Range holds the text), a table, or a picture.</summary>
    internal class Block
    {
        internal Range Range;
        internal Table Table;
        internal string Picture;
        internal bool TextBox;

        internal static Block Paragraph(WordDocument document)
        {
            var block = new Block();
            block.Range = new Range(document, block);
            return block;
        }
    }

    public class Paragraphs
    {
        private readonly WordDocument document;

        internal Paragraphs(WordDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Range is ignored and the paragraph always goes at the end of the document; Word adds it
        /// before the given range.
        /// </summary>
        public Paragraph Add(ref object Range)
        {
            return new Paragraph(document.Insert(null, Block.Paragraph(document)));
        }

        /// <summary>The last paragraph of the body: text boxes, tables and pictures aside.</summary>
        public Paragraph Last
        {
            // On a document with no paragraph yet, Last throws InvalidOperationException from
            // Enumerable.Last; a Word document always has at least one paragraph.
            get { return new Paragraph(document.Blocks.Last(b => b.Range != null && !b.TextBox)); }
        }
    }

    public class Paragraph
    {
        private readonly Block block;

        internal Paragraph(Block block)
        {
            this.block = block;
        }

        /// <summary>
        /// Alignment lives on this wrapper only, and Add and Last make a new wrapper on each call,
        /// so a value set here is not seen again; in Word it aligns the paragraph.
        /// </summary>
        public WdParagraphAlignment Alignment { get; set; }
        public ParagraphFormat Format { get { return block.Range.ParagraphFormat; } }
        public Range Range { get { return block.Range; } }
    }

    public class Tables
    {
        private readonly WordDocument document;

        internal Tables(WordDocument document)
        {
            this.document = document;
        }

        /// <summary>The table goes after the block that holds the range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var block = new Block();
            block.Table = new Table(document, block, NumRows, NumColumns);
            document.Insert(Range.Block, block);
            return block.Table;
        }
    }

    /// <summary>
    /// A plain grid of cells. Cell(r, c) grows it when asked for a cell past its size; Merge and
    /// Split leave it as it is, so a cell keeps its row and column whatever was merged before.
    /// </summary>
    public class Table
    {
        internal readonly List<List<Cell>> Grid = new List<List<Cell>>();
        private readonly WordDocument document;
        private readonly Block block;
        private readonly Borders borders = new Borders();

        internal Table(WordDocument document, Block block, int rows, int columns)
        {
            this.document = document;
            this.block = block;
            Range = new Range(document, block);
            if (rows > 0 && columns > 0)
                Cell(rows, columns);
        }

        public Borders Borders { get { return borders; } }
        public Range Range { get; private set; }

        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Column < 1)
                throw new ArgumentOutOfRangeException(Row < 1 ? "Row" : "Column", "The requested member of the collection does not exist.");
            while (Grid.Count < Row)
                Grid.Add(new List<Cell>());
            foreach (List<Cell> row in Grid)
                while (row.Count < Math.Max(Column, Grid[0].Count))
                    row.Add(new Cell(document, block));
            return Grid[Row - 1][Column - 1];
        }
    }

    public class Cell
    {
        private readonly Block block;
        private readonly WordDocument document;
        private readonly Borders borders = new Borders();

        internal Cell(WordDocument document, Block block)
        {
            this.document = document;
            this.block = block;
            Range = new Range(document, block);
        }

        public Borders Borders { get { return borders; } }
        public float BottomPadding { get; set; }
        public float Height { get; set; }
        public float LeftPadding { get; set; }
        public Range Range { get; private set; }
        public float RightPadding { get; set; }
        public float TopPadding { get; set; }
        public WdCellVerticalAlignment VerticalAlignment { get; set; }
        public float Width { get; set; }

        public void Merge(Cell MergeTo)
        {
        }

        public void Select()
        {
            document.Selection.Current = block;
        }

        public void Split(ref object NumRows, ref object NumColumns)
        {
        }
    }

    public class Cells
    {
        public float Height { get; set; }
        public WdCellVerticalAlignment VerticalAlignment { get; set; }
    }

    public class Shapes
    {
        private readonly WordDocument document;

        internal Shapes(WordDocument document)
        {
            this.document = document;
        }

        public Shape AddTextbox(Microsoft.Office.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return AddTextbox(Orientation, Left, Top, Width, Height);
        }

        /// <summary>A text box is a block of its own at the end of the document.</summary>
        public Shape AddTextbox(Microsoft.Office.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            Block block = Block.Paragraph(document);
            block.TextBox = true;
            return new Shape(document, document.Insert(null, block));
        }
    }

    public class Shape
    {
        private readonly WordDocument document;
        private readonly Block block;
        private readonly LineFormat line = new LineFormat();

        internal Shape(WordDocument document, Block block)
        {
            this.document = document;
            this.block = block;
            TextFrame = new TextFrame(block.Range);
        }

        public LineFormat Line { get { return line; } }
        public TextFrame TextFrame { get; private set; }

        public void Select(ref object Replace)
        {
            document.Selection.Current = block;
        }

        public void ZOrder(Microsoft.Office.Core.MsoZOrderCmd ZOrderCmd)
        {
        }
    }

    public class TextFrame
    {
        internal TextFrame(Range range)
        {
            TextRange = range;
        }

        public Range TextRange { get; private set; }
    }

    public class LineFormat
    {
        public Microsoft.Office.Core.MsoLineDashStyle DashStyle { get; set; }
        public Microsoft.Office.Core.MsoLineStyle Style { get; set; }
        public Microsoft.Office.Core.MsoTriState Visible { get; set; }
    }

    public class InlineShapes
    {
        private readonly WordDocument document;

        internal InlineShapes(WordDocument document)
        {
            this.document = document;
        }

        /// <summary>The picture is recorded by its path, after the block that holds the anchor.</summary>
        public void AddPicture(string FileName, object LinkToFile, object SaveWithDocument, object Range)
        {
            // The file is never opened and LinkToFile and SaveWithDocument are ignored, so a
            // missing picture still succeeds, where Word raises an error.
            var anchor = Range as Range;
            document.Insert(anchor == null ? null : anchor.Block, new Block { Picture = FileName });
        }

        public void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            AddPicture(FileName, LinkToFile, SaveWithDocument, Range);
        }
    }
}
