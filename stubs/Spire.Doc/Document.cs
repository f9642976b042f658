// Stand-in for the Spire.Doc Word library (Document, Section, SectionCollection): a small working
// replacement over DocumentFormat.OpenXml that reads and writes .docx content, holding only the
// members that Panda.Spire.Doc and Panda.Reporter.Doc call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Spire.Doc.Collections;
using Spire.Doc.Documents;
using Spire.Doc.Tables;
using A = DocumentFormat.OpenXml.Drawing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc
{
    /// <summary>
    /// A Word document held in memory. Its body is split into sections (Word ends each one with its
    /// section properties); saving writes the sections back in order.
    /// </summary>
    public class Document : IDisposable
    {
        private WordprocessingDocument mPackage;
        private readonly SectionCollection mSections;

        public Document()
        {
            mSections = new SectionCollection(this);
        }

        internal MainDocumentPart MainPart { get { return mPackage.MainDocumentPart; } }

        public SectionCollection Sections { get { return mSections; } }

        public Section LastSection { get { return mSections.Count == 0 ? null : mSections[mSections.Count - 1]; } }

        /// <summary>Reads a .docx file; other content throws.</summary>
        public void LoadFromFile(string fileName)
        {
            Close();
            MemoryStream stream = new MemoryStream();
            byte[] bytes = File.ReadAllBytes(fileName);
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            WordprocessingDocument package = WordprocessingDocument.Open(stream, true);
            if (package.MainDocumentPart == null || package.MainDocumentPart.Document == null || package.MainDocumentPart.Document.Body == null)
            {
                package.Dispose();
                throw new InvalidDataException(fileName + " holds no Word document body");
            }
            mPackage = package;

            Section current = new Section(this, new W.Body(), null);
            foreach (OpenXmlElement child in package.MainDocumentPart.Document.Body.ChildElements)
            {
                if (child is W.SectionProperties)
                {
                    current.Properties = (W.SectionProperties)child.CloneNode(true);
                    continue;
                }
                OpenXmlElement copy = child.CloneNode(true);
                current.Body.AppendChild(copy);
                W.Paragraph paragraph = copy as W.Paragraph;
                if (paragraph != null && paragraph.ParagraphProperties != null && paragraph.ParagraphProperties.SectionProperties != null)
                {
                    W.SectionProperties properties = paragraph.ParagraphProperties.SectionProperties;
                    properties.Remove();
                    current.Properties = properties;
                    mSections.Add(current);
                    current = new Section(this, new W.Body(), null);
                }
            }
            if (current.Body.HasChildren || current.Properties != null || mSections.Count == 0) mSections.Add(current);
        }

        /// <summary>Writes .docx content, whatever the file's extension.</summary>
        public void SaveToFile(string fileName)
        {
            if (mPackage == null) throw new InvalidOperationException("No document is loaded.");
            W.Body body = MainPart.Document.Body;
            body.RemoveAllChildren();
            for (int i = 0; i < mSections.Count; i++)
            {
                Section section = mSections[i];
                OpenXmlElement last = null;
                foreach (OpenXmlElement child in section.Body.ChildElements)
                {
                    last = body.AppendChild(child.CloneNode(true));
                }
                if (section.Properties == null) continue;
                W.SectionProperties properties = (W.SectionProperties)section.Properties.CloneNode(true);
                if (i == mSections.Count - 1)
                {
                    body.AppendChild(properties);
                    continue;
                }
                W.Paragraph paragraph = last as W.Paragraph;
                if (paragraph == null) paragraph = body.AppendChild(new W.Paragraph());
                if (paragraph.ParagraphProperties == null) paragraph.ParagraphProperties = new W.ParagraphProperties();
                paragraph.ParagraphProperties.SectionProperties = properties;
            }
            MainPart.Document.Save();
            mPackage.Clone(fileName).Dispose();
        }

        /// <summary>
        /// Replaces every occurrence of the tag in the body and its table cells, also where Word split
        /// it across runs, and returns how many were replaced. A whole word is one that no ASCII letter,
        /// digit or underscore touches.
        /// </summary>
        public int Replace(string matchString, string newValue, bool caseSensitive, bool wholeWord)
        {
            if (string.IsNullOrEmpty(matchString)) return 0;
            int count = 0;
            foreach (Section section in mSections)
            {
                foreach (W.Paragraph paragraph in section.Body.Descendants<W.Paragraph>().ToList())
                {
                    count += Paragraph.Replace(paragraph, matchString, newValue ?? "", caseSensitive, wholeWord);
                }
            }
            return count;
        }

        public void Close()
        {
            if (mPackage != null) mPackage.Dispose();
            mPackage = null;
            mSections.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// One section: its paragraphs and tables in document order, and its section properties.
    /// </summary>
    public class Section
    {
        internal Section(Document owner, W.Body body, W.SectionProperties properties)
        {
            Owner = owner;
            Body = body;
            Properties = properties;
        }

        internal Document Owner { get; set; }
        /// <summary>Holds the section's blocks, apart from the document's own body.</summary>
        internal W.Body Body { get; private set; }
        internal W.SectionProperties Properties { get; set; }

        public ParagraphCollection Paragraphs { get { return new ParagraphCollection(Owner, Body); } }

        public TableCollection Tables { get { return new TableCollection(Owner, Body); } }

        public Paragraph AddParagraph()
        {
            return new Paragraph(Owner, Body.AppendChild(new W.Paragraph()));
        }

        /// <summary>Appends an empty table with single borders.</summary>
        public Table AddTable()
        {
            W.TableProperties properties = new W.TableProperties(
                new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto },
                new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 }));
            return new Table(Owner, Body.AppendChild(new W.Table(properties, new W.TableGrid())));
        }

        /// <summary>A copy of the section's paragraphs, tables and properties.</summary>
        public Section Clone()
        {
            return new Section(Owner, (W.Body)Body.CloneNode(true),
                Properties == null ? null : (W.SectionProperties)Properties.CloneNode(true));
        }

        /// <summary>
        /// Moves a section copied from another document into this one: its pictures are copied into
        /// this document, and its header and footer links, which name the other document's parts, are
        /// dropped.
        /// </summary>
        internal void MoveTo(Document target)
        {
            if (Owner == target) return;
            foreach (A.Blip blip in Body.Descendants<A.Blip>())
            {
                if (blip.Embed == null || Owner == null) continue;
                ImagePart source = Owner.MainPart.GetPartById(blip.Embed.Value) as ImagePart;
                if (source == null) continue;
                ImagePart copy = target.MainPart.AddImagePart(source.ContentType);
                using (Stream data = source.GetStream()) copy.FeedData(data);
                blip.Embed = target.MainPart.GetIdOfPart(copy);
            }
            if (Properties != null)
            {
                foreach (OpenXmlElement reference in Properties.Elements<W.HeaderReference>().Cast<OpenXmlElement>()
                    .Concat(Properties.Elements<W.FooterReference>()).ToList())
                {
                    reference.Remove();
                }
            }
            Owner = target;
        }
    }
}

namespace Spire.Doc.Collections
{
    /// <summary>The wrappers of a container's child elements of one kind, in document order.</summary>
    public abstract class ElementCollection<TElement, TItem> : IEnumerable<TItem> where TElement : OpenXmlElement
    {
        internal ElementCollection(Document owner, OpenXmlElement container)
        {
            Owner = owner;
            Container = container;
        }

        internal Document Owner { get; private set; }
        internal OpenXmlElement Container { get; private set; }
        internal abstract TItem Wrap(TElement element);

        public int Count { get { return Container.Elements<TElement>().Count(); } }

        public TItem this[int index] { get { return Wrap(Container.Elements<TElement>().ElementAt(index)); } }

        public IEnumerator<TItem> GetEnumerator() { return Container.Elements<TElement>().ToList().Select(Wrap).GetEnumerator(); }

        /// <summary>
        /// Puts the element before the one of its kind at the index, or last when there is none,
        /// moving it there when it already stands somewhere.
        /// </summary>
        internal void InsertElement(int index, TElement element)
        {
            if (element.Parent != null) element.Remove();
            TElement before = Container.Elements<TElement>().ElementAtOrDefault(index);
            if (before == null) Container.AppendChild(element);
            else Container.InsertBefore(element, before);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly Document mOwner;
        private readonly List<Section> mList = new List<Section>();

        internal SectionCollection(Document owner) { mOwner = owner; }

        public int Count { get { return mList.Count; } }

        public Section this[int index] { get { return mList[index]; } }

        /// <summary>Appends a section, also one cloned from another document.</summary>
        public void Add(Section section)
        {
            section.MoveTo(mOwner);
            mList.Add(section);
        }

        public void RemoveAt(int index) { mList.RemoveAt(index); }

        internal void Clear() { mList.Clear(); }

        public IEnumerator<Section> GetEnumerator() { return mList.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
