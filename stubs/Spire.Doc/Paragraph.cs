// Stand-in for the Spire.Doc Word library (paragraphs, text ranges and pictures): a small working
// replacement over DocumentFormat.OpenXml, holding only the members that Panda.Spire.Doc and
// Panda.Reporter.Doc call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Spire.Doc.Collections;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using Spire.Doc.Interface;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc.Interface
{
    public interface IParagraph
    {
        string Text { get; set; }
    }
}

namespace Spire.Doc
{
    /// <summary>An item of a paragraph: a text run or a picture.</summary>
    public abstract class ParagraphBase
    {
        public abstract DocumentObjectType DocumentObjectType { get; }
    }
}

namespace Spire.Doc.Fields
{
    /// <summary>A text run of a paragraph.</summary>
    public class TextRange : ParagraphBase
    {
        /// <summary>
        /// This stub's TextRange has no Text or CharacterFormat and is linked to no run, unlike
        /// Spire.Doc's.
        /// </summary>
        internal TextRange() { }
        public override DocumentObjectType DocumentObjectType { get { return DocumentObjectType.TextRange; } }
    }

    /// <summary>A picture in a paragraph; Width and Height are in points.</summary>
    public class DocPicture : ParagraphBase
    {
        private const float EmuPerPoint = 12700f;
        private static int sNextId = 1000;
        private readonly Document mOwner;
        private readonly W.Drawing mDrawing;

        internal DocPicture(Document owner, W.Drawing drawing)
        {
            mOwner = owner;
            mDrawing = drawing;
        }

        public override DocumentObjectType DocumentObjectType { get { return DocumentObjectType.Picture; } }

        public float Width
        {
            get { return Extent.Cx.Value / EmuPerPoint; }
            set { SetSize((long)Math.Round(value * EmuPerPoint), Extent.Cy.Value); }
        }

        public float Height
        {
            get { return Extent.Cy.Value / EmuPerPoint; }
            set { SetSize(Extent.Cx.Value, (long)Math.Round(value * EmuPerPoint)); }
        }

        private DW.Extent Extent { get { return mDrawing.Descendants<DW.Extent>().First(); } }

        private void SetSize(long cx, long cy)
        {
            Extent.Cx = cx;
            Extent.Cy = cy;
            foreach (A.Extents extents in mDrawing.Descendants<A.Extents>())
            {
                extents.Cx = cx;
                extents.Cy = cy;
            }
        }

        /// <summary>Embeds the image in the document in place of the picture, at its own size.</summary>
        public void LoadImage(Image image)
        {
            ImagePart part = mOwner.MainPart.AddImagePart("image/png");
            using (MemoryStream data = new MemoryStream())
            {
                image.Save(data, ImageFormat.Png);
                data.Position = 0;
                part.FeedData(data);
            }
            mDrawing.Descendants<A.Blip>().First().Embed = mOwner.MainPart.GetIdOfPart(part);
            // An image made in memory may report no resolution: it is taken as 96 dpi.
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f;
            float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96f;
            SetSize((long)(image.Width * 72f / dpiX * EmuPerPoint), (long)(image.Height * 72f / dpiY * EmuPerPoint));
        }

        internal static W.Drawing NewInlineDrawing()
        {
            int id = ++sNextId;
            return new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = 0, Cy = 0 },
                    new DW.DocProperties { Id = (uint)id, Name = "Picture " + id },
                    new A.Graphic(new A.GraphicData(
                        new DocumentFormat.OpenXml.Drawing.Pictures.Picture(
                            new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(
                                new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties { Id = 0U, Name = "image" + id + ".png" },
                                new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()),
                            new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(new A.Blip(), new A.Stretch(new A.FillRectangle())),
                            new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(
                                new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = 0, Cy = 0 }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}

namespace Spire.Doc.Documents
{
    /// <summary>
    /// Only two kinds exist in this stub; Spire.Doc's DocumentObjectType also has others, such as
    /// Paragraph and Table.
    /// </summary>
    public enum DocumentObjectType { TextRange, Picture }

    /// <summary>
    /// There is no Justify or Distribute value here, unlike Spire.Doc, so the getter reads
    /// justified paragraphs as Left and the setter cannot justify.
    /// </summary>
    public enum HorizontalAlignment { Left, Center, Right }

    public class ParagraphFormat
    {
        private readonly W.Paragraph mElement;
        internal ParagraphFormat(W.Paragraph element) { mElement = element; }

        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                W.Justification justification = mElement.ParagraphProperties == null ? null : mElement.ParagraphProperties.Justification;
                if (justification == null || justification.Val == null) return HorizontalAlignment.Left;
                if (justification.Val.Value == W.JustificationValues.Center) return HorizontalAlignment.Center;
                if (justification.Val.Value == W.JustificationValues.Right) return HorizontalAlignment.Right;
                return HorizontalAlignment.Left;
            }
            set
            {
                if (mElement.ParagraphProperties == null) mElement.ParagraphProperties = new W.ParagraphProperties();
                mElement.ParagraphProperties.Justification = new W.Justification
                {
                    Val = value == HorizontalAlignment.Center ? W.JustificationValues.Center
                        : value == HorizontalAlignment.Right ? W.JustificationValues.Right : W.JustificationValues.Left
                };
            }
        }
    }

    public class Paragraph : IParagraph
    {
        private readonly Document mOwner;
        private readonly W.Paragraph mElement;

        internal Paragraph(Document owner, W.Paragraph element)
        {
            mOwner = owner;
            mElement = element;
        }

        /// <summary>
        /// The paragraph's text. Setting it leaves one run holding the new text, with the formatting
        /// of the first run.
        /// </summary>
        public string Text
        {
            get { return string.Concat(mElement.Descendants<W.Text>().Select(t => t.Text)); }
            set
            {
                W.Run first = mElement.Descendants<W.Run>().FirstOrDefault();
                OpenXmlElement properties = first == null || first.RunProperties == null ? null : first.RunProperties.CloneNode(true);
                foreach (W.Run run in mElement.Descendants<W.Run>().ToList()) run.Remove();
                W.Run replacement = NewTextRun(value);
                if (properties != null) replacement.PrependChild(properties);
                mElement.AppendChild(replacement);
            }
        }

        public ParagraphFormat Format { get { return new ParagraphFormat(mElement); } }

        /// <summary>The text runs and pictures, in order.</summary>
        public List<ParagraphBase> Items
        {
            get
            {
                List<ParagraphBase> items = new List<ParagraphBase>();
                foreach (W.Run run in mElement.Descendants<W.Run>())
                {
                    List<W.Drawing> drawings = run.Descendants<W.Drawing>().ToList();
                    if (drawings.Count == 0) items.Add(new TextRange());
                    foreach (W.Drawing drawing in drawings) items.Add(new DocPicture(mOwner, drawing));
                }
                return items;
            }
        }

        public TextRange AppendText(string text)
        {
            mElement.AppendChild(NewTextRun(text));
            return new TextRange();
        }

        public DocPicture AppendPicture(Image image)
        {
            W.Drawing drawing = DocPicture.NewInlineDrawing();
            mElement.AppendChild(new W.Run(drawing));
            DocPicture picture = new DocPicture(mOwner, drawing);
            picture.LoadImage(image);
            return picture;
        }

        private static W.Run NewTextRun(string text)
        {
            return new W.Run(new W.Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
        }

        /// <summary>
        /// Replaces the tag in one paragraph, where it may run across several text elements: the
        /// value goes into the element where the tag starts, and the tag's other characters are
        /// removed from the elements that follow.
        /// </summary>
        internal static int Replace(W.Paragraph paragraph, string tag, string value, bool caseSensitive, bool wholeWord)
        {
            List<W.Text> texts = paragraph.Descendants<W.Text>().ToList();
            string all = string.Concat(texts.Select(t => t.Text));
            StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            List<int> starts = new List<int>();
            int index = all.IndexOf(tag, 0, comparison);
            while (index >= 0)
            {
                if (!wholeWord || (!IsWordChar(all, index - 1) && !IsWordChar(all, index + tag.Length)))
                {
                    starts.Add(index);
                    index += tag.Length;
                }
                else index++;
                index = index < all.Length ? all.IndexOf(tag, index, comparison) : -1;
            }
            for (int k = starts.Count - 1; k >= 0; k--)
            {
                int offset = 0;
                int remaining = tag.Length;
                bool placed = false;
                foreach (W.Text text in texts)
                {
                    int length = text.Text.Length;
                    int local = placed ? 0 : starts[k] - offset;
                    offset += length;
                    if (remaining == 0) break;
                    if (local < 0 || local >= length) continue;
                    int taken = Math.Min(remaining, length - local);
                    text.Text = text.Text.Substring(0, local) + (placed ? "" : value) + text.Text.Substring(local + taken);
                    text.Space = SpaceProcessingModeValues.Preserve;
                    remaining -= taken;
                    placed = true;
                }
            }
            return starts.Count;
        }

        private static bool IsWordChar(string text, int index)
        {
            if (index < 0 || index >= text.Length) return false;
            char c = text[index];
            return c == '_' || (c < 128 && char.IsLetterOrDigit(c));
        }
    }

    public class ParagraphCollection : ElementCollection<W.Paragraph, Paragraph>
    {
        internal ParagraphCollection(Document owner, OpenXmlElement container) : base(owner, container) { }

        internal override Paragraph Wrap(W.Paragraph element) { return new Paragraph(Owner, element); }

        public void Clear()
        {
            foreach (W.Paragraph paragraph in Container.Elements<W.Paragraph>().ToList()) paragraph.Remove();
        }
    }
}
