// Stand-in for the Spire.Doc Word library (tables, rows and cells): a small working replacement
// over DocumentFormat.OpenXml, holding only the members that Panda.Spire.Doc and
// Panda.Reporter.Doc call.
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using Spire.Doc.Collections;
using Spire.Doc.Documents;
using Spire.Doc.Interface;
using Spire.Doc.Tables;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc.Interface
{
    public interface ITable
    {
        RowCollection Rows { get; }
        TableRow AddRow(bool copyFormat, bool autoPopulateCells);
        void ApplyVerticalMerge(int columnIndex, int startRowIndex, int endRowIndex);
    }
}

namespace Spire.Doc.Tables
{
    public class Table : ITable
    {
        private readonly Document mOwner;
        private readonly W.Table mElement;

        internal Table(Document owner, W.Table element)
        {
            mOwner = owner;
            mElement = element;
        }

        internal W.Table Element { get { return mElement; } }

        public RowCollection Rows { get { return new RowCollection(mOwner, mElement); } }

        /// <summary>Appends a row with as many cells as the last row, each holding an empty paragraph.</summary>
        public TableRow AddRow(bool copyFormat, bool autoPopulateCells)
        {
            W.TableRow last = mElement.Elements<W.TableRow>().LastOrDefault();
            W.TableRow row = new W.TableRow();
            if (copyFormat && last != null && last.TableRowProperties != null)
                row.TableRowProperties = (W.TableRowProperties)last.TableRowProperties.CloneNode(true);
            if (autoPopulateCells && last != null)
            {
                foreach (W.TableCell lastCell in last.Elements<W.TableCell>())
                {
                    W.TableCell cell = new W.TableCell();
                    if (copyFormat && lastCell.TableCellProperties != null)
                    {
                        cell.TableCellProperties = (W.TableCellProperties)lastCell.TableCellProperties.CloneNode(true);
                        cell.TableCellProperties.VerticalMerge = null;
                    }
                    cell.AppendChild(new W.Paragraph());
                    row.AppendChild(cell);
                }
            }
            return new TableRow(mOwner, mElement.AppendChild(row));
        }

        /// <summary>
        /// Merges the column's cells from startRowIndex to endRowIndex into one: the first keeps its
        /// content, the others are emptied and continue it.
        /// </summary>
        public void ApplyVerticalMerge(int columnIndex, int startRowIndex, int endRowIndex)
        {
            for (int row = startRowIndex; row <= endRowIndex && startRowIndex < endRowIndex; row++)
            {
                W.TableCell cell = Rows[row].Cells[columnIndex].Element;
                if (cell.TableCellProperties == null) cell.TableCellProperties = new W.TableCellProperties();
                cell.TableCellProperties.VerticalMerge = new W.VerticalMerge
                {
                    Val = row == startRowIndex ? W.MergedCellValues.Restart : W.MergedCellValues.Continue
                };
                if (row == startRowIndex) continue;
                foreach (W.Paragraph paragraph in cell.Elements<W.Paragraph>().ToList()) paragraph.Remove();
                cell.AppendChild(new W.Paragraph());
            }
        }
    }

    public class TableCollection : ElementCollection<W.Table, Table>
    {
        internal TableCollection(Document owner, OpenXmlElement container) : base(owner, container) { }

        internal override Table Wrap(W.Table element) { return new Table(Owner, element); }

        /// <summary>Puts the table before the table at the index, or last when there is none.</summary>
        public void Insert(int index, ITable table)
        {
            InsertElement(index, ((Table)table).Element);
        }
    }

    public class RowCollection : ElementCollection<W.TableRow, TableRow>
    {
        internal RowCollection(Document owner, W.Table table) : base(owner, table) { }

        internal override TableRow Wrap(W.TableRow element) { return new TableRow(Owner, element); }

        public void Add(TableRow row)
        {
            if (row.Element.Parent != null) row.Element.Remove();
            Container.AppendChild(row.Element);
        }

        /// <summary>Puts the row at the index, moving it there when it already stands in a table.</summary>
        public void Insert(int index, TableRow row)
        {
            InsertElement(index, row.Element);
        }
    }

    public class CellCollection : ElementCollection<W.TableCell, TableCell>
    {
        internal CellCollection(Document owner, W.TableRow row) : base(owner, row) { }

        internal override TableCell Wrap(W.TableCell element) { return new TableCell(Owner, element); }
    }
}

namespace Spire.Doc
{
    /// <summary>A table row; Height is in points.</summary>
    public class TableRow
    {
        private readonly Document mOwner;

        internal TableRow(Document owner, W.TableRow element)
        {
            mOwner = owner;
            Element = element;
        }

        internal W.TableRow Element { get; private set; }

        public CellCollection Cells { get { return new CellCollection(mOwner, Element); } }

        public float Height
        {
            get
            {
                W.TableRowHeight height = Element.TableRowProperties == null ? null : Element.TableRowProperties.GetFirstChild<W.TableRowHeight>();
                return height == null || height.Val == null ? 0f : height.Val.Value / 20f;
            }
            set
            {
                if (Element.TableRowProperties == null) Element.TableRowProperties = new W.TableRowProperties();
                foreach (W.TableRowHeight old in Element.TableRowProperties.Elements<W.TableRowHeight>().ToList()) old.Remove();
                Element.TableRowProperties.AppendChild(new W.TableRowHeight { Val = (uint)Math.Round(value * 20) });
            }
        }

        /// <summary>A deep copy that stands in no table yet.</summary>
        public TableRow Clone()
        {
            return new TableRow(mOwner, (W.TableRow)Element.CloneNode(true));
        }
    }

    /// <summary>A table cell; Width is in points.</summary>
    public class TableCell
    {
        private readonly Document mOwner;

        internal TableCell(Document owner, W.TableCell element)
        {
            mOwner = owner;
            Element = element;
        }

        internal W.TableCell Element { get; private set; }

        public ParagraphCollection Paragraphs { get { return new ParagraphCollection(mOwner, Element); } }

        public Paragraph AddParagraph()
        {
            return new Paragraph(mOwner, Element.AppendChild(new W.Paragraph()));
        }

        public float Width
        {
            get
            {
                W.TableCellWidth width = Element.TableCellProperties == null ? null : Element.TableCellProperties.TableCellWidth;
                if (width == null || width.Type == null || width.Type.Value != W.TableWidthUnitValues.Dxa || width.Width == null) return 0f;
                return float.Parse(width.Width.Value, System.Globalization.CultureInfo.InvariantCulture) / 20f;
            }
            set
            {
                if (Element.TableCellProperties == null) Element.TableCellProperties = new W.TableCellProperties();
                Element.TableCellProperties.TableCellWidth = new W.TableCellWidth
                {
                    Width = ((int)Math.Round(value * 20)).ToString(System.Globalization.CultureInfo.InvariantCulture),
                    Type = W.TableWidthUnitValues.Dxa
                };
            }
        }
    }
}
