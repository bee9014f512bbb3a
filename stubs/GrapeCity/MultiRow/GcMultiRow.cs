// Stands in for the GrapeCity MultiRow component (the grid control), written from the suite's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>
    /// A grid whose rows, headers and footers are copies of a Template's sections. It paints the
    /// cells itself at their template locations and edits with a hosted TextBox.
    /// </summary>
    public class GcMultiRow : Control, ISupportInitialize
    {
        private Template template;
        internal readonly List<Row> RowList = new List<Row>();
        internal readonly HashSet<int> CollapsedCells = new HashSet<int>();
        private readonly VScrollBar vBar = new VScrollBar { Dock = DockStyle.Right, Visible = false, TabStop = false };
        private readonly HScrollBar hBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, TabStop = false };
        /// <summary>
        /// In this stub, every editable cell is edited in this one plain TextBox, date cells
        /// included. MultiRow hosts an editing control that depends on the cell type, for example a
        /// date editor for a date cell.
        /// </summary>
        private TextBox editor;
        private Cell editingCell;
        private CellPosition current = CellPosition.Empty;
        private Cell hoverCell;
        private float zoomFactor = 1f;
        private int scrollX, scrollY;
        private bool initializing, updatingBars;

        public GcMultiRow()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            vBar.ValueChanged += (s, e) => { if (!updatingBars) { EndEdit(true); scrollY = vBar.Value; Invalidate(); } };
            hBar.ValueChanged += (s, e) => { if (!updatingBars) { EndEdit(true); scrollX = hBar.Value; Invalidate(); } };
            Controls.Add(vBar);
            Controls.Add(hBar);
            Template = new Template();
        }

        #region Properties

        /// <summary>Setting it rebuilds headers, footers and rows (values kept by name when RestoreValue).</summary>
        public Template Template
        {
            get => template;
            set
            {
                EndEdit(false);
                var kept = RowList.Select(r =>
                {
                    var values = new Dictionary<string, object>();
                    foreach (var cell in r.Cells) values[cell.Name ?? ""] = cell.Value;
                    return values;
                }).ToList();
                template = value ?? new Template();
                CollapsedCells.Clear();
                ColumnHeaders.Clear();
                ColumnHeaders.AddRange(template.ColumnHeaders.Select(h => (ColumnHeaderSection)h.CopyFor(this)));
                ColumnFooters.Clear();
                ColumnFooters.AddRange(template.ColumnFooters.Select(f => (ColumnFooterSection)f.CopyFor(this)));
                RowList.Clear();
                foreach (var values in kept)
                {
                    var row = NewRow();
                    if (RestoreValue)
                    {
                        foreach (var cell in row.Cells)
                        {
                            if (cell.Name != null && values.TryGetValue(cell.Name, out var v)) cell.Value = v;
                        }
                    }
                    RowList.Add(row);
                }
                current = CellPosition.Empty;
                OnRowsChanged();
            }
        }

        public int RowCount
        {
            get => RowList.Count;
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
                EndEdit(false);
                if (value < RowList.Count) RowList.RemoveRange(value, RowList.Count - value);
                while (RowList.Count < value) RowList.Add(NewRow());
                OnRowsChanged();
            }
        }

        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public SectionCollection<ColumnHeaderSection> ColumnHeaders { get; } = new SectionCollection<ColumnHeaderSection>();
        public SectionCollection<ColumnFooterSection> ColumnFooters { get; } = new SectionCollection<ColumnFooterSection>();
        public SelectedRowCollection SelectedRows { get; } = new SelectedRowCollection();

        /// <summary>The cell at CurrentCellPosition; null when there is none (no rows).</summary>
        public Cell CurrentCell => current.IsEmpty || current.RowIndex >= RowList.Count ? null : RowList[current.RowIndex].Cells[current.CellIndex];

        public CellPosition CurrentCellPosition
        {
            get => current;
            set
            {
                if (!value.IsEmpty && (value.RowIndex >= RowList.Count || value.CellIndex >= template.Row.Cells.Count))
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                EndEdit(true);
                current = value;
                if (!value.IsEmpty) ScrollIntoView(RowList[value.RowIndex], value.CellIndex);
                Invalidate();
            }
        }

        /// <summary>The row shown at the top; setting it scrolls. Empty when no row is shown.</summary>
        public CellPosition FirstDisplayedCellPosition
        {
            get
            {
                var visible = VisibleRows();
                if (visible.Count == 0) return CellPosition.Empty;
                int k = Math.Min(visible.Count - 1, scrollY / RowHeight);
                return new CellPosition(visible[k].Index, 0);
            }
            set
            {
                if (value.IsEmpty) return;
                if (value.RowIndex >= RowList.Count) throw new ArgumentOutOfRangeException(nameof(value));
                int k = VisibleRows().IndexOf(RowList[value.RowIndex]);
                if (k >= 0) SetScroll(scrollX, k * RowHeight);
            }
        }

        /// <summary>The TextBox editing the current cell, or null when nothing is edited.</summary>
        public Control EditingControl => editingCell == null ? null : editor;

        /// <summary>The direction of the last Sort.</summary>
        public SortOrder SortOrder { get; private set; }

        /// <summary>Scales the painting (and the editor) of the whole grid.</summary>
        public float ZoomFactor
        {
            get => zoomFactor;
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException(nameof(value));
                EndEdit(true);
                zoomFactor = value;
                OnLayoutChanged();
            }
        }

        public bool RestoreValue { get; set; }
        public bool HideSelection { get; set; }
        public EditMode EditMode { get; set; }
        public ViewMode ViewMode { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;

        // Appearance and user-action switches the designers set; stored only.
        public bool MultiSelect { get; set; }
        public bool AllowMouseWheelAutoScrolling { get; set; }
        /// <summary>
        /// In this stub, AllowUserToAddRows never shows a new-row line at the bottom. MultiRow
        /// shows that line when the property is true, and the user can add a row there.
        /// </summary>
        public bool AllowUserToAddRows { get; set; }
        public bool AllowUserToAutoFitColumns { get; set; }
        /// <summary>
        /// In this stub, no key removes rows, whatever AllowUserToDeleteRows says. MultiRow lets
        /// the user delete the selected rows when it is true.
        /// </summary>
        public bool AllowUserToDeleteRows { get; set; }
        /// <summary>
        /// In this stub, dragging a cell border resizes nothing. MultiRow lets the user resize
        /// cells by dragging when AllowUserToResize is true.
        /// </summary>
        public bool AllowUserToResize { get; set; }
        public bool AllowUserToReverseSelect { get; set; }
        public bool AllowUserToShiftSelect { get; set; }
        public bool AllowUserToTouchResize { get; set; }
        /// <summary>
        /// OnPaint never draws a border around the grid for this value. MultiRow draws the
        /// control's border in the chosen style.
        /// </summary>
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }
        /// <summary>
        /// Only the Font of this style is read, as a fallback in CellFont. Its colours, alignment
        /// and other settings never reach the header cells, while MultiRow applies the whole style
        /// to them.
        /// </summary>
        public CellStyle ColumnHeadersDefaultCellStyle { get; set; }
        /// <summary>
        /// This line is never drawn; PaintCell marks the current cell only with a selection back
        /// colour. MultiRow draws the line around the current cell.
        /// </summary>
        public Line CurrentCellBorderLine { get; set; }
        public Color SingleBorderColor { get; set; }
        /// <summary>
        /// In this stub the view is never split, whatever SplitMode says. MultiRow lets the user
        /// split the grid into separately scrolled panes.
        /// </summary>
        public SplitMode SplitMode { get; set; }
        /// <summary>
        /// In this stub, vertical scrolling always works in pixels through scrollY, with the wheel
        /// moving three row heights, whatever VerticalScrollMode holds. MultiRow uses this setting
        /// to choose how the vertical scroll steps.
        /// </summary>
        public ScrollMode VerticalScrollMode { get; set; }

        #endregion

        #region Events

        public event EventHandler<CellEventArgs> CellDoubleClick;
        public event EventHandler<CellEventArgs> CellContentClick;
        public event EventHandler<CellEventArgs> CellContentButtonClick;
        public event EventHandler<CellEventArgs> CellMouseEnter;
        public event EventHandler<CellEventArgs> CellMouseLeave;
        public event EventHandler<CellEditedFormattedValueChangedEventArgs> CellEditedFormattedValueChanged;
        public event EventHandler Sorted;

        #endregion

        #region Values, sorting, filtering, search

        public object GetValue(int rowIndex, int cellIndex) => RowList[rowIndex].Cells[cellIndex].Value;

        public object GetValue(int rowIndex, string cellName) => RowList[rowIndex].Cells[cellName]?.Value;

        public void SetValue(int rowIndex, int cellIndex, object value) => RowList[rowIndex].Cells[cellIndex].Value = value;

        /// <summary>A name that is not in the template is ignored.</summary>
        public void SetValue(int rowIndex, string cellName, object value)
        {
            var cell = RowList[rowIndex].Cells[cellName];
            if (cell != null) cell.Value = value;
        }

        /// <summary>
        /// Orders the rows by the values of the named cell (numbers numerically), shows the glyph on
        /// the header cells sorting by that name and raises Sorted. A name not in the row does nothing.
        /// </summary>
        public void Sort(string cellName, SortOrder order)
        {
            EndEdit(true);
            int index = template.Row.Cells.IndexOf(cellName);
            if (index < 0) return;
            if (order != SortOrder.None)
            {
                int sign = order == SortOrder.Descending ? -1 : 1;
                var keyed = RowList.Select((row, i) => new KeyValuePair<Row, int>(row, i)).ToList();
                keyed.Sort((a, b) =>
                {
                    int c = CompareValues(a.Key.Cells[index].Value, b.Key.Cells[index].Value) * sign;
                    return c != 0 ? c : a.Value.CompareTo(b.Value);
                });
                RowList.Clear();
                RowList.AddRange(keyed.Select(x => x.Key));
            }
            SortOrder = order;
            foreach (var header in ColumnHeaders.SelectMany(h => h.Cells).OfType<ColumnHeaderCell>())
            {
                header.SortGlyphDirection = header.SortCellName == cellName ? order : SortOrder.None;
            }
            OnRowsChanged();
            Sorted?.Invoke(this, EventArgs.Empty);
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (IsNumber(a) && IsNumber(b))
            {
                return a is double || a is float || b is double || b is float
                    ? Convert.ToDouble(a).CompareTo(Convert.ToDouble(b))
                    : Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            }
            if (a.GetType() == b.GetType() && a is IComparable comparable) return comparable.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object o) =>
            o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;

        /// <summary>Empties every filtering cell and shows every row.</summary>
        public void ClearAllFilters()
        {
            if (editingCell is FilteringTextBoxCell) EndEdit(false);
            foreach (var filter in ColumnHeaders.SelectMany(h => h.Cells).OfType<FilteringTextBoxCell>())
            {
                filter.Value = null;
            }
            ApplyFilters();
        }

        /// <summary>Hides the rows whose FilteringCellName value differs from a filtering cell's text.</summary>
        private void ApplyFilters()
        {
            var filters = ColumnHeaders.SelectMany(h => h.Cells).OfType<FilteringTextBoxCell>()
                .Select(f => new { f.FilteringCellName, Text = IsEditing(f) ? editor.Text : f.Value?.ToString() })
                .Where(f => !string.IsNullOrEmpty(f.Text) && !string.IsNullOrEmpty(f.FilteringCellName))
                .ToList();
            foreach (var row in RowList)
            {
                row.FilteredOut = filters.Any(f => (row.Cells[f.FilteringCellName]?.Value?.ToString() ?? "") != f.Text);
            }
            OnRowsChanged();
        }

        /// <summary>
        /// Looks for a cell whose text equals <paramref name="text"/> between two positions (the end
        /// row may be one past the last row). Returns Empty when none is found.
        /// </summary>
        public CellPosition Search(string text, CellPosition start, CellPosition end, SearchFlags flags, SearchOrder order)
        {
            if (RowList.Count == 0 || template.Row.Cells.Count == 0) return CellPosition.Empty;
            int r0 = Math.Max(0, start.RowIndex), r1 = Math.Min(end.RowIndex, RowList.Count - 1);
            int c0 = Math.Max(0, start.CellIndex), c1 = Math.Min(Math.Max(end.CellIndex, c0), template.Row.Cells.Count - 1);
            bool raw = (flags & SearchFlags.RawValue) != 0;
            bool Match(int r, int c)
            {
                var cell = RowList[r].Cells[c];
                return RowList[r].Visible && (raw ? cell.Value?.ToString() ?? "" : cell.FormattedText) == text;
            }
            if (order == SearchOrder.ColumnFirst)
            {
                for (int c = c0; c <= c1; c++)
                    for (int r = r0; r <= r1; r++)
                        if (Match(r, c)) return new CellPosition(r, c);
            }
            else
            {
                for (int r = r0; r <= r1; r++)
                    for (int c = c0; c <= c1; c++)
                        if (Match(r, c)) return new CellPosition(r, c);
            }
            return CellPosition.Empty;
        }

        #endregion

        #region Rows and navigation

        private Row NewRow()
        {
            var row = (Row)template.Row.CopyFor(this);
            row.FilteredOut = false;
            return row;
        }

        internal void RemoveRow(int index)
        {
            EndEdit(false);
            RowList.RemoveAt(index);
            OnRowsChanged();
        }

        /// <summary>Renumbers the rows, keeps the current cell on a row and repaints.</summary>
        internal void OnRowsChanged()
        {
            for (int i = 0; i < RowList.Count; i++) RowList[i].Index = i;
            if (RowList.Count == 0)
            {
                current = CellPosition.Empty;
            }
            else if (current.IsEmpty || current.RowIndex >= RowList.Count || current.CellIndex >= template.Row.Cells.Count)
            {
                int row = Math.Max(0, Math.Min(current.RowIndex, RowList.Count - 1));
                var cells = NavigableCells(RowList[row]);
                current = template.Row.Cells.Count == 0 ? CellPosition.Empty : new CellPosition(row, cells.Count > 0 ? cells[0] : 0);
            }
            OnLayoutChanged();
        }

        internal void OnLayoutChanged()
        {
            if (initializing) return;
            UpdateScrollBars();
            Invalidate();
        }

        internal void OnCellValueChanged(Cell cell)
        {
            if (cell is FilteringTextBoxCell && !(cell.Owner is Row)) ApplyFilters();
            Invalidate();
        }

        private List<Row> VisibleRows() => RowList.Where(r => r.Visible).ToList();

        /// <summary>Cell indexes the current cell can move to in a row, in tab order.</summary>
        private List<int> NavigableCells(Row row) =>
            row.Cells.Where(c => c.Visible && c.Enabled && c.Selectable && c.Width > 0 && c.Height > 0 && !IsCollapsed(c))
                .OrderBy(c => c.TabIndex).ThenBy(c => c.CellIndex).Select(c => c.CellIndex).ToList();

        private List<Row> SelectableRows() => RowList.Where(r => r.Visible && r.Selectable).ToList();

        /// <summary>The next (+1) or previous (-1) cell; across rows when <paramref name="wrap"/>.</summary>
        internal CellPosition NextCell(int step, bool wrap)
        {
            var rows = SelectableRows();
            if (rows.Count == 0) return CellPosition.Empty;
            if (current.IsEmpty)
            {
                var first = step > 0 ? rows[0] : rows[rows.Count - 1];
                var firstCells = NavigableCells(first);
                return firstCells.Count == 0 ? CellPosition.Empty : new CellPosition(first.Index, step > 0 ? firstCells[0] : firstCells[firstCells.Count - 1]);
            }
            var row = RowList[current.RowIndex];
            var cells = NavigableCells(row);
            int k = cells.IndexOf(current.CellIndex) + step;
            if (k >= 0 && k < cells.Count && cells.IndexOf(current.CellIndex) >= 0) return new CellPosition(row.Index, cells[k]);
            if (cells.IndexOf(current.CellIndex) < 0 && cells.Count > 0 && step > 0) return new CellPosition(row.Index, cells[0]);
            if (!wrap) return CellPosition.Empty;
            int r = rows.IndexOf(row) + step;
            while (r >= 0 && r < rows.Count)
            {
                var next = NavigableCells(rows[r]);
                if (next.Count > 0) return new CellPosition(rows[r].Index, step > 0 ? next[0] : next[next.Count - 1]);
                r += step;
            }
            return CellPosition.Empty;
        }

        /// <summary>The next/previous row, or the last/first row when <paramref name="toEnd"/>, keeping the cell.</summary>
        internal CellPosition NextRow(int step, bool toEnd)
        {
            var rows = SelectableRows();
            if (rows.Count == 0 || template.Row.Cells.Count == 0) return CellPosition.Empty;
            int cell = current.IsEmpty ? 0 : current.CellIndex;
            if (toEnd) return new CellPosition((step > 0 ? rows[rows.Count - 1] : rows[0]).Index, cell);
            if (current.IsEmpty) return new CellPosition(rows[0].Index, cell);
            int k = step > 0 ? rows.FindIndex(r => r.Index > current.RowIndex) : rows.FindLastIndex(r => r.Index < current.RowIndex);
            return k < 0 ? CellPosition.Empty : new CellPosition(rows[k].Index, cell);
        }

        internal void FocusNextControl(bool forward)
        {
            EndEdit(true);
            Parent?.SelectNextControl(this, forward, true, true, true);
        }

        #endregion

        #region Layout

        private int RowHeight => Math.Max(1, SectionHeight(template.Row));

        private static int SectionHeight(Section s) => s.Height > 0 ? s.Height : s.Cells.Select(c => c.Top + c.Height).DefaultIfEmpty(0).Max();

        private int HeadersHeight => ColumnHeaders.Sum(h => SectionHeight(h));

        private int FootersHeight => ColumnFooters.Sum(f => SectionHeight(f));

        /// <summary>Cells from this x on are outside the section (e.g. value holders placed beyond it).</summary>
        private int SectionLimit(Section s)
        {
            int width = Math.Max(s.Width, template.Width);
            return width > 0 ? width : int.MaxValue;
        }

        private static readonly List<KeyValuePair<int, int>> NoSpans = new List<KeyValuePair<int, int>>();

        /// <summary>Collapsed spans of the template row, merged and ordered.</summary>
        private List<KeyValuePair<int, int>> CollapsedSpans()
        {
            if (CollapsedCells.Count == 0) return NoSpans;
            var spans = CollapsedCells.Where(i => i < template.Row.Cells.Count)
                .Select(i => template.Row.Cells[i]).Where(c => c.Width > 0)
                .Select(c => new KeyValuePair<int, int>(c.Left, c.Left + c.Width)).OrderBy(p => p.Key).ToList();
            var merged = new List<KeyValuePair<int, int>>();
            foreach (var span in spans)
            {
                if (merged.Count > 0 && span.Key <= merged[merged.Count - 1].Value)
                {
                    var last = merged[merged.Count - 1];
                    merged[merged.Count - 1] = new KeyValuePair<int, int>(last.Key, Math.Max(last.Value, span.Value));
                }
                else
                {
                    merged.Add(span);
                }
            }
            return merged;
        }

        /// <summary>A template x shifted left by the collapsed spans before it.</summary>
        private int MapX(int x)
        {
            int shift = 0;
            foreach (var span in CollapsedSpans())
            {
                if (x > span.Key) shift += Math.Min(x, span.Value) - span.Key;
            }
            return x - shift;
        }

        private bool IsCollapsed(Cell c) => c.Width > 0 && CollapsedSpans().Any(s => s.Key <= c.Left && c.Left + c.Width <= s.Value);

        /// <summary>The cell's rectangle inside its section after collapsing; empty when it is not shown.</summary>
        private Rectangle CellBounds(Cell c, Section s)
        {
            if (!c.Visible || c.Width <= 0 || c.Height <= 0 || c.Left >= SectionLimit(s) || IsCollapsed(c)) return Rectangle.Empty;
            int left = MapX(c.Left);
            return new Rectangle(left, c.Top, MapX(c.Left + c.Width) - left, c.Height);
        }

        private int ContentWidth =>
            ColumnHeaders.Cast<Section>().Concat(ColumnFooters).Concat(new[] { template.Row })
                .Select(s => s.Cells.Select(c => CellBounds(c, s).Right).DefaultIfEmpty(0).Max()).DefaultIfEmpty(0).Max();

        private Size ViewSize => new Size(
            (int)((ClientSize.Width - (vBar.Visible ? vBar.Width : 0)) / zoomFactor),
            (int)((ClientSize.Height - (hBar.Visible ? hBar.Height : 0)) / zoomFactor));

        private int RowsAreaHeight => Math.Max(0, ViewSize.Height - HeadersHeight - FootersHeight);

        private void UpdateScrollBars()
        {
            if (updatingBars) return;
            updatingBars = true;
            try
            {
                int contentHeight = VisibleRows().Count * RowHeight;
                for (int pass = 0; pass < 2; pass++)
                {
                    vBar.Visible = (ScrollBars & ScrollBars.Vertical) != 0 && contentHeight > RowsAreaHeight;
                    hBar.Visible = (ScrollBars & ScrollBars.Horizontal) != 0 && ContentWidth > ViewSize.Width;
                }
                SetBar(vBar, contentHeight, RowsAreaHeight, RowHeight);
                SetBar(hBar, ContentWidth, ViewSize.Width, 20);
            }
            finally
            {
                updatingBars = false;
            }
            SetScroll(scrollX, scrollY);
        }

        private void SetBar(ScrollBar bar, int content, int view, int step)
        {
            bar.Minimum = 0;
            bar.Maximum = Math.Max(0, content - 1);
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = step;
        }

        private void SetScroll(int x, int y)
        {
            int maxY = Math.Max(0, VisibleRows().Count * RowHeight - RowsAreaHeight);
            int maxX = Math.Max(0, ContentWidth - ViewSize.Width);
            scrollY = Math.Max(0, Math.Min(y, maxY));
            scrollX = Math.Max(0, Math.Min(x, maxX));
            updatingBars = true;
            try
            {
                if (vBar.Visible) vBar.Value = Math.Min(scrollY, vBar.Maximum);
                if (hBar.Visible) hBar.Value = Math.Min(scrollX, hBar.Maximum);
            }
            finally
            {
                updatingBars = false;
            }
            Invalidate();
        }

        private void ScrollIntoView(Row row, int cellIndex)
        {
            int k = VisibleRows().IndexOf(row);
            if (k < 0) return;
            int top = k * RowHeight, y = scrollY, x = scrollX;
            if (top < y) y = top;
            else if (top + RowHeight > y + RowsAreaHeight) y = top + RowHeight - RowsAreaHeight;
            var r = CellBounds(row.Cells[cellIndex], row);
            if (!r.IsEmpty && r.Left < x) x = r.Left;
            else if (!r.IsEmpty && r.Right > x + ViewSize.Width) x = Math.Min(r.Left, r.Right - ViewSize.Width);
            SetScroll(x, y);
        }

        /// <summary>Each shown section with its top in unscaled view coordinates.</summary>
        private IEnumerable<KeyValuePair<Section, int>> ShownSections()
        {
            var view = ViewSize;
            int rowsTop = HeadersHeight, rowHeight = RowHeight;
            var visible = VisibleRows();
            for (int k = scrollY / rowHeight; k < visible.Count; k++)
            {
                int y = rowsTop + k * rowHeight - scrollY;
                if (y >= rowsTop + RowsAreaHeight) break;
                yield return new KeyValuePair<Section, int>(visible[k], y);
            }
            int top = 0;
            foreach (var header in ColumnHeaders)
            {
                yield return new KeyValuePair<Section, int>(header, top);
                top += SectionHeight(header);
            }
            top = view.Height - FootersHeight;
            foreach (var footer in ColumnFooters)
            {
                yield return new KeyValuePair<Section, int>(footer, top);
                top += SectionHeight(footer);
            }
        }

        /// <summary>The cell under a client point, with its section; the last painted cell wins.</summary>
        private KeyValuePair<Section, Cell> HitTest(Point p)
        {
            int x = (int)(p.X / zoomFactor) + scrollX, y = (int)(p.Y / zoomFactor);
            if (p.X >= ClientSize.Width - (vBar.Visible ? vBar.Width : 0) || p.Y >= ClientSize.Height - (hBar.Visible ? hBar.Height : 0))
            {
                return default;
            }
            foreach (var shown in ShownSections().Reverse())
            {
                var s = shown.Key;
                if (y < shown.Value || y >= shown.Value + (s is Row ? RowHeight : SectionHeight(s))) continue;
                foreach (var cell in s.Cells.Reverse())
                {
                    if (CellBounds(cell, s).Contains(x, y - shown.Value)) return new KeyValuePair<Section, Cell>(s, cell);
                }
                return new KeyValuePair<Section, Cell>(s, null);
            }
            return default;
        }

        /// <summary>The cell's rectangle in client (scaled) coordinates.</summary>
        private Rectangle ClientBounds(Section s, Cell c)
        {
            foreach (var shown in ShownSections())
            {
                if (shown.Key != s) continue;
                var r = CellBounds(c, s);
                return Rectangle.Round(new RectangleF((r.X - scrollX) * zoomFactor, (r.Y + shown.Value) * zoomFactor, r.Width * zoomFactor, r.Height * zoomFactor));
            }
            return Rectangle.Empty;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            EndEdit(true);
            UpdateScrollBars();
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.ScaleTransform(zoomFactor, zoomFactor);
            var view = ViewSize;
            foreach (var shown in ShownSections())
            {
                var s = shown.Key;
                int height = s is Row ? RowHeight : SectionHeight(s);
                var back = s.BackColor.IsEmpty ? BackColor : s.BackColor;
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, 0, shown.Value, view.Width, height);
                foreach (var cell in s.Cells)
                {
                    var r = CellBounds(cell, s);
                    if (r.IsEmpty) continue;
                    r.Offset(-scrollX, shown.Value);
                    if (r.Right < 0 || r.Left > view.Width) continue;
                    PaintCell(g, s, cell, r);
                }
            }
        }

        private void PaintCell(Graphics g, Section s, Cell cell, Rectangle r)
        {
            var style = cell.Style ?? new CellStyle();
            bool isCurrent = s is Row row && row.Index == current.RowIndex && cell.CellIndex == current.CellIndex && (!HideSelection || ContainsFocus);
            bool disabled = !cell.Enabled || !Enabled;
            Color back = style.BackColor;
            if (back.IsEmpty && cell is ButtonCell) back = SystemColors.Control;
            if (back.IsEmpty && cell is FilteringTextBoxCell) back = SystemColors.Window;
            if (disabled && !style.DisabledBackColor.IsEmpty) back = style.DisabledBackColor;
            if (isCurrent) back = style.SelectionBackColor.IsEmpty ? Color.FromArgb(204, 228, 247) : style.SelectionBackColor;
            if (!back.IsEmpty && back.A > 0)
            {
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, r);
            }
            if (cell is ButtonCell)
            {
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
            }
            if (style.Image != null)
            {
                var image = style.Image;
                int ix = style.ImageAlign == MultiRowContentAlignment.MiddleRight ? r.Right - image.Width - style.Padding.Right
                    : style.ImageAlign == MultiRowContentAlignment.MiddleCenter ? r.Left + (r.Width - image.Width) / 2 : r.Left + style.Padding.Left;
                g.DrawImage(image, ix, r.Top + (r.Height - image.Height) / 2, image.Width, image.Height);
            }
            if (!IsEditing(cell))
            {
                Color fore = style.ForeColor.IsEmpty ? ForeColor : style.ForeColor;
                if (isCurrent && !style.SelectionForeColor.IsEmpty) fore = style.SelectionForeColor;
                if (disabled) fore = style.DisabledForeColor.IsEmpty ? SystemColors.GrayText : style.DisabledForeColor;
                var text = new Rectangle(r.Left + 2 + style.Padding.Left, r.Top + style.Padding.Top,
                    r.Width - 4 - style.Padding.Horizontal, r.Height - style.Padding.Vertical);
                if (cell is ColumnHeaderCell header && header.SortGlyphDirection != SortOrder.None)
                {
                    PaintGlyph(g, header.SortGlyphDirection, new Rectangle(r.Right - 12, r.Top, 10, r.Height));
                    text.Width -= 12;
                }
                var align = cell is ButtonCell && style.TextAlign == MultiRowContentAlignment.MiddleLeft ? MultiRowContentAlignment.MiddleCenter : style.TextAlign;
                using (var brush = new SolidBrush(fore))
                using (var format = new StringFormat(StringFormatFlags.NoWrap)
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = align == MultiRowContentAlignment.MiddleRight ? StringAlignment.Far
                        : align == MultiRowContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near,
                    Trimming = StringTrimming.None,
                })
                {
                    g.DrawString(cell.FormattedText, CellFont(s, cell), brush, text, format);
                }
            }
            if (style.Border != null) style.Border.Paint(g, r);
            else if (cell is FilteringTextBoxCell) g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        private static void PaintGlyph(Graphics g, SortOrder order, Rectangle r)
        {
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            var points = order == SortOrder.Ascending
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
            g.FillPolygon(Brushes.DimGray, points);
        }

        private Font CellFont(Section s, Cell cell) =>
            cell.Style?.Font
            ?? (s as ColumnHeaderSection)?.DefaultHeaderCellStyle?.Font
            ?? (s is ColumnHeaderSection ? ColumnHeadersDefaultCellStyle?.Font : null)
            ?? Font;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        #region Editing

        internal bool IsEditing(Cell cell) => cell != null && editingCell == cell;

        private bool CanEdit(Section s, Cell c) =>
            c != null && c.IsEditable && !c.ReadOnly && !s.ReadOnly && c.Enabled && c.Selectable && s.Selectable && Enabled && !CellBounds(c, s).IsEmpty;

        private void BeginEdit(Section s, Cell c, string text = null)
        {
            if (!CanEdit(s, c)) return;
            EndEdit(true);
            if (editor == null)
            {
                editor = new CellEditor { BorderStyle = System.Windows.Forms.BorderStyle.None, Visible = false, Multiline = false };
                editor.TextChanged += Editor_TextChanged;
                editor.KeyDown += Editor_KeyDown;
                editor.Leave += (sender, e) => EndEdit(true);
                Controls.Add(editor);
            }
            var style = c.Style ?? new CellStyle();
            var font = CellFont(s, c);
            editor.Text = text ?? c.EditText;
            editingCell = c;
            editor.Font = new Font(font.FontFamily, font.Size * zoomFactor, font.Style, font.Unit);
            editor.TextAlign = style.TextAlign == MultiRowContentAlignment.MiddleRight ? HorizontalAlignment.Right
                : style.TextAlign == MultiRowContentAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            editor.MaxLength = c is FilteringTextBoxCell f && f.MaxLength > 0 ? f.MaxLength : 32767;
            editor.BackColor = style.EditingBackColor.IsEmpty ? SystemColors.Window : style.EditingBackColor;
            editor.ImeMode = style.ImeMode;
            var bounds = ClientBounds(s, c);
            bounds.Inflate(-2, 0);
            editor.Bounds = new Rectangle(bounds.X, bounds.Y + Math.Max(0, (bounds.Height - editor.PreferredHeight) / 2), bounds.Width, Math.Min(bounds.Height, editor.PreferredHeight));
            editor.Visible = true;
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
            Invalidate();
        }

        /// <summary>Ends editing; the text becomes the cell's Value when <paramref name="commit"/>.</summary>
        private void EndEdit(bool commit)
        {
            if (editingCell == null) return;
            var cell = editingCell;
            editingCell = null;
            bool hadFocus = editor.Focused;
            editor.Visible = false;
            if (commit)
            {
                cell.Value = cell.ParseEditText(editor.Text);
            }
            else if (cell is FilteringTextBoxCell)
            {
                ApplyFilters();
            }
            if (hadFocus) Focus();
            Invalidate();
        }

        /// <summary>Keeps Enter and Escape for the cell instead of the form's accept/cancel buttons.</summary>
        private sealed class CellEditor : TextBox
        {
            protected override bool IsInputKey(Keys keyData) =>
                (keyData & Keys.KeyCode) == Keys.Enter || (keyData & Keys.KeyCode) == Keys.Escape || base.IsInputKey(keyData);
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (editingCell == null) return;
            var s = editingCell.Owner;
            CellEditedFormattedValueChanged?.Invoke(this, new CellEditedFormattedValueChangedEventArgs(
                s is Row row ? row.Index : SectionIndex(s), editingCell.CellIndex, editingCell.Name, ScopeOf(s)));
            if (editingCell is FilteringTextBoxCell) ApplyFilters();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                EndEdit(e.KeyCode == Keys.Enter);
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        #endregion

        #region Mouse and keyboard

        private static CellScope ScopeOf(Section s) =>
            s is Row ? CellScope.Row : s is ColumnFooterSection ? CellScope.ColumnFooter : CellScope.ColumnHeader;

        private int SectionIndex(Section s) =>
            s is ColumnHeaderSection h ? ColumnHeaders.IndexOf(h) : s is ColumnFooterSection f ? ColumnFooters.IndexOf(f) : ((Row)s).Index;

        private CellEventArgs ArgsOf(Section s, Cell c) => new CellEventArgs(SectionIndex(s), c.CellIndex, c.Name, ScopeOf(s));

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Focused && !ContainsFocus) Focus();
            var hit = HitTest(e.Location);
            if (hit.Value == null || e.Button != MouseButtons.Left) return;
            if (hit.Key is Row row && row.Selectable && hit.Value.Selectable && hit.Value.Enabled)
            {
                CurrentCellPosition = new CellPosition(row.Index, hit.Value.CellIndex);
            }
            else if (hit.Value is FilteringTextBoxCell)
            {
                BeginEdit(hit.Key, hit.Value);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.Location);
            if (hit.Value == null || e.Button != MouseButtons.Left || !hit.Value.Enabled) return;
            var args = ArgsOf(hit.Key, hit.Value);
            if (hit.Value is ColumnHeaderCell header && header.SortMode == SortMode.Automatic && template.Row.Cells.IndexOf(header.SortCellName) >= 0)
            {
                Sort(header.SortCellName, header.SortGlyphDirection == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
            }
            if (hit.Value is ButtonCell) CellContentButtonClick?.Invoke(this, args);
            CellContentClick?.Invoke(this, args);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var hit = HitTest(e.Location);
            if (hit.Value == null || e.Button != MouseButtons.Left) return;
            CellDoubleClick?.Invoke(this, ArgsOf(hit.Key, hit.Value));
            if (EditMode == EditMode.EditOnDblClick && hit.Key is Row) BeginEdit(hit.Key, hit.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hit = HitTest(e.Location);
            if (hit.Value == hoverCell) return;
            if (hoverCell?.Owner != null && hoverCell.Owner.Grid == this) CellMouseLeave?.Invoke(this, ArgsOf(hoverCell.Owner, hoverCell));
            hoverCell = hit.Value;
            if (hoverCell != null) CellMouseEnter?.Invoke(this, ArgsOf(hit.Key, hoverCell));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverCell?.Owner != null && hoverCell.Owner.Grid == this) CellMouseLeave?.Invoke(this, ArgsOf(hoverCell.Owner, hoverCell));
            hoverCell = null;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            EndEdit(true);
            SetScroll(scrollX, scrollY - Math.Sign(e.Delta) * 3 * RowHeight);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Enter:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>Raises KeyDown first (Enter included); arrows and F2 act unless a handler took the key.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            switch (e.KeyData)
            {
                case Keys.Up: SelectionActions.MoveToPreviousRow.Execute(this); break;
                case Keys.Down: SelectionActions.MoveToNextRow.Execute(this); break;
                case Keys.Left: SelectionActions.MoveLeft.Execute(this); break;
                case Keys.Right: SelectionActions.MoveRight.Execute(this); break;
                case Keys.Home: SelectionActions.MoveToFirstRow.Execute(this); break;
                case Keys.End: SelectionActions.MoveToLastRow.Execute(this); break;
                case Keys.PageDown: SetScroll(scrollX, scrollY + RowsAreaHeight); break;
                case Keys.PageUp: SetScroll(scrollX, scrollY - RowsAreaHeight); break;
                case Keys.F2: if (CurrentCell != null) BeginEdit(RowList[current.RowIndex], CurrentCell); break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || EditMode != EditMode.EditOnKeystrokeOrShortcutKey || CurrentCell == null) return;
            var row = RowList[current.RowIndex];
            if (!CanEdit(row, CurrentCell)) return;
            BeginEdit(row, CurrentCell, e.KeyChar.ToString());
            e.Handled = true;
        }

        #endregion

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            OnLayoutChanged();
        }
    }
}
