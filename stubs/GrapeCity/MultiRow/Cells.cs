// Stands in for the GrapeCity MultiRow component (cells and cell collections), written from the suite's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>
    /// A cell placed by Location/Size inside a row or a header/footer section. CellIndex is its
    /// position in the section's Cells (insertion order), set as soon as it is added.
    /// </summary>
    public abstract class Cell : ICloneable
    {
        internal Section Owner;
        private object value;
        private bool visible = true, enabled = true;
        private CellStyle style;

        protected Cell()
        {
            Style = new CellStyle();
        }

        internal void Changed() => Owner?.Grid?.Invalidate();

        public string Name { get; set; }
        public int CellIndex { get; internal set; } = -1;
        /// <summary>The index of the row that holds the cell; -1 in a template or header/footer.</summary>
        public int RowIndex => Owner is Row row ? row.Index : -1;
        public object Value
        {
            get => value;
            set { this.value = value; Owner?.Grid?.OnCellValueChanged(this); }
        }
        /// <summary>The editor's uncommitted text while the cell is edited, else the formatted value.</summary>
        public object EditedFormattedValue => Owner?.Grid != null && Owner.Grid.IsEditing(this) ? Owner.Grid.EditingControl.Text : FormattedText;
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Selectable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
        public int TabIndex { get; set; }
        public CellStyle Style
        {
            get => style;
            set { style = value; if (style != null) style.Owner = this; Changed(); }
        }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public int Left => Location.X;
        public int Top => Location.Y;

        /// <summary>A copy with its own Style, outside any section.</summary>
        public virtual object Clone()
        {
            var copy = (Cell)MemberwiseClone();
            copy.Owner = null;
            copy.CellIndex = -1;
            copy.style = null;
            copy.Style = style?.Copy();
            return copy;
        }

        /// <summary>Value text as displayed: Style.Format applied, Style.NullValue for no value.</summary>
        internal virtual string FormattedText
        {
            get
            {
                if (value == null || value is DBNull) return style?.NullValue?.ToString() ?? "";
                if (value is IFormattable f && !string.IsNullOrEmpty(style?.Format)) return f.ToString(style.Format, null);
                return value.ToString();
            }
        }

        internal virtual string EditText => value?.ToString() ?? "";

        internal virtual object ParseEditText(string text) => text;

        internal virtual bool IsEditable => false;
    }

    public class TextBoxCell : Cell
    {
        internal override bool IsEditable => true;
    }

    public class LabelCell : Cell { }

    public class ImageCell : Cell { }

    public class ButtonCell : Cell
    {
        public FlatStyle FlatStyle { get; set; }
    }

    /// <summary>A header cell whose text filters rows on the row cell FilteringCellName.</summary>
    public class FilteringTextBoxCell : Cell
    {
        public object CustomComparisonOperator { get; set; }
        public FilterComparisonOperator FilterComparisonOperator { get; set; }
        public string FilteringCellName { get; set; }
        public int MaxLength { get; set; }
        internal override bool IsEditable => true;
    }

    public class ColumnHeaderCell : Cell
    {
        private SortOrder sortGlyphDirection;
        public string FilterCellName { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public MultiRowSelectionMode SelectionMode { get; set; }
        public string SortCellName { get; set; }
        public SortOrder SortGlyphDirection { get => sortGlyphDirection; set { sortGlyphDirection = value; Changed(); } }
        public SortMode SortMode { get; set; }
    }

    public class CellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> list = new List<Cell>();
        private readonly Section owner;

        internal CellCollection(Section owner)
        {
            this.owner = owner;
        }

        public int Count => list.Count;
        public Cell this[int index] => list[index];
        /// <summary>null when no cell has that name.</summary>
        public Cell this[string name] { get { int i = IndexOf(name); return i < 0 ? null : list[i]; } }

        internal int IndexOf(string name) => list.FindIndex(c => c.Name == name);

        public void Add(Cell cell)
        {
            cell.Owner = owner;
            cell.CellIndex = list.Count;
            list.Add(cell);
            owner.Grid?.OnLayoutChanged();
        }

        public void AddRange(Cell[] cells)
        {
            foreach (var cell in cells) Add(cell);
        }

        public IEnumerator<Cell> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace GrapeCity.Win.MultiRow.InputMan
{
    /// <summary>A date cell; edited text is read back as a DateTime between MinDate and MaxDate.</summary>
    public class GcDateTimeCell : Cell
    {
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;

        internal override bool IsEditable => true;

        internal override string FormattedText =>
            Value is DateTime d && string.IsNullOrEmpty(Style?.Format) ? d.ToString("yyyy/MM/dd") : base.FormattedText;

        internal override string EditText => Value is DateTime d ? d.ToString("yyyy/MM/dd") : base.EditText;

        internal override object ParseEditText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            if (!DateTime.TryParse(text, out var d)) return Value;
            return d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
        }
    }
}
