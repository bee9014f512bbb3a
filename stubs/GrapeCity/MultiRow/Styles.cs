// Stands in for the GrapeCity MultiRow component (styles, lines and positions), written from the suite's callers.
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public enum LineStyle { None, Thin, Hair, Solid }
    public enum MultiRowContentAlignment { MiddleLeft, MiddleCenter, MiddleRight }
    public enum MultiRowSelectionMode { None, Cell, CellAndBar }
    /// <summary>Automatic: a click on the header cell sorts by its SortCellName.</summary>
    public enum SortMode { Automatic, NotSortable }
    public enum SplitMode { None }
    public enum ViewMode { Display, Row, ListView, Page }
    public enum ScrollMode { Pixel }
    public enum EditMode { EditOnKeystrokeOrShortcutKey, EditOnDblClick }
    public enum FilterComparisonOperator { Equals }
    public enum CellScope { Row, ColumnHeader, ColumnFooter }
    public enum MultiRowElementStates { Visible }
    [System.Flags] public enum SearchFlags { RawValue = 1, ToEnd = 2 }
    public enum SearchOrder { ColumnFirst, ByRows }

    /// <summary>The code compares SortGlyphDirection (a SortOrder) with SortGlyphDirection.None.</summary>
    public static class SortGlyphDirection
    {
        public const SortOrder None = SortOrder.None;
    }

    /// <summary>Row index and cell index of a cell; Empty is (-1,-1), not (0,0).</summary>
    public struct CellPosition
    {
        public CellPosition(int rowIndex, int cellIndex) { RowIndex = rowIndex; CellIndex = cellIndex; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public bool IsEmpty => RowIndex < 0 || CellIndex < 0;
        public static readonly CellPosition Empty = new CellPosition(-1, -1);
        public static bool operator ==(CellPosition a, CellPosition b) => a.RowIndex == b.RowIndex && a.CellIndex == b.CellIndex;
        public static bool operator !=(CellPosition a, CellPosition b) => !(a == b);
        public override bool Equals(object obj) => obj is CellPosition p && p == this;
        public override int GetHashCode() => RowIndex * 397 ^ CellIndex;
        public override string ToString() => "(" + RowIndex + "," + CellIndex + ")";
    }

    public struct Line
    {
        public Line(LineStyle style, Color color) { Style = style; Color = color; }
        public LineStyle Style { get; }
        public Color Color { get; }
        public static readonly Line Empty = new Line(LineStyle.None, Color.Empty);
        internal bool IsDrawn => Style != LineStyle.None && Color.A != 0;
    }

    /// <summary>Common base of Border and RoundedBorder (the type of CellStyle.Border).</summary>
    public abstract class CellBorder
    {
        internal abstract void Paint(Graphics g, Rectangle r);

        internal static void DrawLine(Graphics g, Line line, int x1, int y1, int x2, int y2)
        {
            if (!line.IsDrawn) return;
            using (var pen = new Pen(line.Color))
            {
                if (line.Style == LineStyle.Hair) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }

    public class Border : CellBorder
    {
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
        /// <summary>Sets all four sides.</summary>
        public Line Outline { get => Top; set { Top = value; Bottom = value; Left = value; Right = value; } }

        internal override void Paint(Graphics g, Rectangle r)
        {
            DrawLine(g, Top, r.Left, r.Top, r.Right - 1, r.Top);
            DrawLine(g, Bottom, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            DrawLine(g, Left, r.Left, r.Top, r.Left, r.Bottom - 1);
            DrawLine(g, Right, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }
    }

    public class RoundedBorder : CellBorder
    {
        public float AllCornerRadius { get; set; }
        public Line Outline { get; set; }

        internal override void Paint(Graphics g, Rectangle r)
        {
            if (!Outline.IsDrawn) return;
            // AllCornerRadius is ignored in this stub, which draws a square-cornered rectangle,
            // unlike MultiRow's RoundedBorder, which rounds the corners by that radius.
            using (var pen = new Pen(Outline.Color)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    /// <summary>
    /// A cell's style. Each row cell holds its own copy, so changing it through a reference
    /// changes only that cell (and repaints the grid).
    /// </summary>
    public class CellStyle
    {
        internal Cell Owner;
        private Color backColor, foreColor, selectionBackColor, selectionForeColor, editingBackColor, disabledBackColor, disabledForeColor;
        private CellBorder border;
        private Font font;
        private string format;
        private object nullValue;
        private Image image;
        private MultiRowContentAlignment imageAlign, textAlign;

        private void Changed() => Owner?.Changed();

        public Color BackColor { get => backColor; set { backColor = value; Changed(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed(); } }
        public Color SelectionBackColor { get => selectionBackColor; set { selectionBackColor = value; Changed(); } }
        public Color SelectionForeColor { get => selectionForeColor; set { selectionForeColor = value; Changed(); } }
        public Color EditingBackColor { get => editingBackColor; set { editingBackColor = value; Changed(); } }
        public Color DisabledBackColor { get => disabledBackColor; set { disabledBackColor = value; Changed(); } }
        public Color DisabledForeColor { get => disabledForeColor; set { disabledForeColor = value; Changed(); } }
        public CellBorder Border { get => border; set { border = value; Changed(); } }
        public Font Font { get => font; set { font = value; Changed(); } }
        public string Format { get => format; set { format = value; Changed(); } }
        public object NullValue { get => nullValue; set { nullValue = value; Changed(); } }
        public Image Image { get => image; set { image = value; Changed(); } }
        public MultiRowContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; Changed(); } }
        public MultiRowContentAlignment TextAlign { get => textAlign; set { textAlign = value; Changed(); } }
        public ImeMode ImeMode { get; set; }
        public Padding Padding { get; set; }

        internal CellStyle Copy()
        {
            var copy = (CellStyle)MemberwiseClone();
            copy.Owner = null;
            return copy;
        }
    }
}
