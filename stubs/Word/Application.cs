// Stand-in for Microsoft Word's automation interface: the application, its window and its
// selection. Word cannot run on these machines; this keeps the documents that src/ builds in
// memory (see Document.cs) and does no drawing.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Document ActiveDocument { get; }
        Window ActiveWindow { get; }
        Application Application { get; }
        float CentimetersToPoints(float Centimeters);
        Documents Documents { get; }
        void PrintOut(ref object a1, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8, ref object a9, ref object a10,
            ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16, ref object a17, ref object a18, ref object a19);
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        Selection Selection { get; }
        bool Visible { set; }
    }

    /// <summary>`new Application()` makes an ApplicationClass, as Word's CoClass does.</summary>
    [ComImport, Guid("5d0c6c2e-8a4f-4c55-9c47-2d7b8e1f3a61"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    /// <summary>Word itself.</summary>
    public class ApplicationClass : Application
    {
        private readonly Documents documents;
        private readonly Window window = new Window();

        public ApplicationClass()
        {
            documents = new Documents(this);
            Selection = new Selection(this);
        }

        /// <summary>
        /// With no document added yet this returns null, where Word raises an error when no
        /// document is open.
        /// </summary>
        public Document ActiveDocument { get { return documents.Active; } }
        public Window ActiveWindow { get { return window; } }
        public Application Application { get { return this; } }
        public Documents Documents { get { return documents; } }
        public Selection Selection { get; private set; }
        public bool Visible { get; set; }

        public float CentimetersToPoints(float Centimeters)
        {
            return Centimeters * 72f / 2.54f;
        }

        /// <summary>Printing writes the active document's text to standard output.</summary>
        public void PrintOut(object a1 = null, object a2 = null, object a3 = null, object a4 = null, object a5 = null, object a6 = null, object a7 = null,
            object a8 = null, object a9 = null, object a10 = null, object a11 = null, object a12 = null, object a13 = null, object a14 = null,
            object a15 = null, object a16 = null, object a17 = null, object a18 = null, object a19 = null)
        {
            Console.Out.Write(((WordDocument)ActiveDocument).ToText());
            Console.Out.Flush();
        }

        /// <summary>
        /// All nineteen arguments are ignored, while Word reads them as print options such as
        /// copies and page range.
        /// </summary>
        public void PrintOut(ref object a1, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8, ref object a9, ref object a10,
            ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16, ref object a17, ref object a18, ref object a19)
        {
            PrintOut();
        }

        public void PrintOut(ref object a1)
        {
            PrintOut();
        }

        public void Quit(object SaveChanges, object OriginalFormat, object RouteDocument)
        {
        }

        /// <summary>
        /// Both Quit overloads do nothing and ignore SaveChanges; Word shuts down and saves or
        /// discards open documents as SaveChanges asks.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        internal Document Active { get; private set; }

        /// <summary>
        /// Template and the other arguments are ignored, so the new document always starts empty;
        /// Word builds it from the template it is given.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Active = new WordDocument(application);
            return Active;
        }
    }

    public class Window
    {
        private readonly Pane pane = new Pane();

        public Pane ActivePane { get { return pane; } }
        public int HorizontalPercentScrolled { get; set; }
        public View View { get { return pane.View; } }
    }

    public class Pane
    {
        private readonly View view = new View();

        public View View { get { return view; } }
    }

    public class View
    {
        public WdSeekView SeekView { get; set; }
    }

    /// <summary>
    /// The selection: the block last selected (a paragraph, table or text box), where TypeParagraph
    /// adds a paragraph and a picture anchored to Selection.Range goes. Moves by page do nothing.
    /// </summary>
    public class Selection
    {
        private readonly Application application;
        private readonly Sections sections = new Sections();

        internal Selection(Application application)
        {
            this.application = application;
        }

        internal Block Current { get; set; }
        private WordDocument Document { get { return (WordDocument)application.ActiveDocument; } }

        public Document ActiveDocument { get { return application.ActiveDocument; } }
        public Cells Cells { get { return new Cells(); } }
        public PageSetup PageSetup { get { return Document.PageSetup; } }
        public ParagraphFormat ParagraphFormat { get { return Document.Format; } }
        public Sections Sections { get { return sections; } }

        public Range Range
        {
            get { return Current != null ? Current.Range : new Range(Document, null); }
        }

        public void Collapse(ref object Direction)
        {
        }

        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            return new Range(Document, null);
        }

        public void InsertBreak(ref object Type)
        {
        }

        public void SetRange(int Start, int End)
        {
        }

        public void TypeParagraph()
        {
            Current = Document.Insert(Current, Block.Paragraph(Document));
        }
    }

    public class Sections
    {
        private readonly Section section = new Section();

        /// <summary>
        /// Every index returns the same section, with no range check; Word raises an error for an
        /// index past the document's sections.
        /// </summary>
        public Section this[int Index] { get { return section; } }
    }

    public class Section
    {
        private readonly HeadersFooters footers = new HeadersFooters();

        public HeadersFooters Footers { get { return footers; } }
    }

    public class HeadersFooters
    {
        private readonly HeaderFooter footer = new HeaderFooter();

        public HeaderFooter this[WdHeaderFooterIndex Index] { get { return footer; } }
    }

    public class HeaderFooter
    {
        private readonly PageNumbers numbers = new PageNumbers();

        public PageNumbers PageNumbers { get { return numbers; } }
    }

    public class PageNumbers
    {
        public WdPageNumberStyle NumberStyle { get; set; }

        public void Add(ref object PageNumberAlignment, ref object FirstPage)
        {
        }
    }
}
