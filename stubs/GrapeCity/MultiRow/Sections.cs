// Stands in for the GrapeCity MultiRow component (sections, template, rows, columns, actions), written from the suite's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>A band of freely placed cells: the template row, a row of the grid, a header or a footer.</summary>
    public abstract class Section
    {
        internal GcMultiRow Grid;
        private CellCollection cells;
        private Color backColor;

        protected Section()
        {
            cells = new CellCollection(this);
        }

        public CellCollection Cells => cells;
        public int Height { get; set; }
        public int Width { get; set; }
        public string Name { get; set; }
        public Color BackColor { get => backColor; set { backColor = value; Grid?.Invalidate(); } }
        public bool ReadOnly { get; set; }
        public bool Selectable { get; set; } = true;

        /// <summary>A copy of the section whose cells are clones, owned by <paramref name="grid"/>.</summary>
        internal Section CopyFor(GcMultiRow grid)
        {
            var copy = (Section)MemberwiseClone();
            copy.Grid = null;
            copy.cells = new CellCollection(copy);
            foreach (var cell in cells) copy.cells.Add((Cell)cell.Clone());
            copy.Grid = grid;
            return copy;
        }
    }

    public class Row : Section
    {
        private bool visible = true;
        internal bool FilteredOut;

        public int Index { get; internal set; } = -1;
        /// <summary>False when hidden by code or by a filter.</summary>
        public bool Visible { get => visible && !FilteredOut; set { visible = value; Grid?.OnRowsChanged(); } }
    }

    public class ColumnHeaderSection : Section
    {
        public ColumnHeaderSection()
        {
            ReadOnly = true;
            Selectable = false;
        }

        public CellStyle DefaultHeaderCellStyle { get; set; }
    }

    public class ColumnFooterSection : Section
    {
        public ColumnFooterSection()
        {
            ReadOnly = true;
            Selectable = false;
        }
    }

    public class SectionCollection<T> : List<T> where T : Section { }

    /// <summary>The layout every row, header and footer of a grid is built from.</summary>
    public class Template : Component
    {
        public Row Row { get; } = new Row();
        public SectionCollection<ColumnHeaderSection> ColumnHeaders { get; } = new SectionCollection<ColumnHeaderSection>();
        public SectionCollection<ColumnFooterSection> ColumnFooters { get; } = new SectionCollection<ColumnFooterSection>();
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly GcMultiRow grid;

        internal RowCollection(GcMultiRow grid)
        {
            this.grid = grid;
        }

        public Row this[int index] => grid.RowList[index];
        public int Count => grid.RowList.Count;
        public void Add() => Add(1);
        public void Add(int count) => grid.RowCount = grid.RowCount + count;
        public void RemoveAt(int index) => grid.RemoveRow(index);
        public void Clear() => grid.RowCount = 0;

        /// <summary>Index of the first visible row, or -1.</summary>
        public int GetFirstRow(MultiRowElementStates states) => grid.RowList.FindIndex(r => r.Visible);

        public IEnumerator<Row> GetEnumerator() => grid.RowList.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The horizontal span of one template row cell.</summary>
    public class Column
    {
        private readonly GcMultiRow grid;
        private readonly int cellIndex;

        internal Column(GcMultiRow grid, int cellIndex)
        {
            this.grid = grid;
            this.cellIndex = cellIndex;
        }

        public bool IsCollapsed => grid.CollapsedCells.Contains(cellIndex);

        /// <summary>Hides the span in rows, headers and footers until the template changes.</summary>
        public void Collapse()
        {
            grid.CollapsedCells.Add(cellIndex);
            grid.OnLayoutChanged();
        }
    }

    public class ColumnCollection
    {
        private readonly GcMultiRow grid;

        internal ColumnCollection(GcMultiRow grid)
        {
            this.grid = grid;
        }

        public Column this[int index]
        {
            get
            {
                if (index < 0 || index >= grid.Template.Row.Cells.Count) throw new ArgumentOutOfRangeException(nameof(index));
                return new Column(grid, index);
            }
        }

        public Column this[string name]
        {
            get
            {
                int index = grid.Template.Row.Cells.IndexOf(name);
                if (index < 0) throw new ArgumentException("No cell named " + name, nameof(name));
                return new Column(grid, index);
            }
        }
    }

    /// <summary>Rows selected as a whole; this grid selects cells only.</summary>
    public class SelectedRowCollection
    {
        /// <summary>
        /// Count is fixed at zero in this stub, whereas MultiRow's selected row collection counts
        /// the rows that are actually selected.
        /// </summary>
        public int Count => 0;
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(int rowIndex, int cellIndex, string cellName, CellScope scope)
        {
            RowIndex = rowIndex;
            CellIndex = cellIndex;
            CellName = cellName;
            Scope = scope;
        }

        /// <summary>The row index, or the section index for a header/footer cell.</summary>
        public int RowIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; }
    }

    public class CellEditedFormattedValueChangedEventArgs : CellEventArgs
    {
        public CellEditedFormattedValueChangedEventArgs(int rowIndex, int cellIndex, string cellName, CellScope scope)
            : base(rowIndex, cellIndex, cellName, scope) { }
    }

    /// <summary>A move of the current cell; CanExecute is false where there is nowhere to go.</summary>
    public class SelectionAction
    {
        private readonly Func<GcMultiRow, CellPosition> target;
        private readonly int thenControl;

        internal SelectionAction(Func<GcMultiRow, CellPosition> target, int thenControl = 0)
        {
            this.target = target;
            this.thenControl = thenControl;
        }

        public void Execute(GcMultiRow target)
        {
            var position = this.target(target);
            if (!position.IsEmpty)
            {
                target.CurrentCellPosition = position;
            }
            else if (thenControl != 0)
            {
                target.FocusNextControl(thenControl > 0);
            }
        }

        public bool CanExecute(GcMultiRow target) => thenControl != 0 || !this.target(target).IsEmpty;
    }

    public static class SelectionActions
    {
        public static readonly SelectionAction MoveToNextCell = new SelectionAction(g => g.NextCell(+1, true));
        public static readonly SelectionAction MoveToNextCellThenControl = new SelectionAction(g => g.NextCell(+1, true), +1);
        public static readonly SelectionAction MoveToPreviousCell = new SelectionAction(g => g.NextCell(-1, true));
        public static readonly SelectionAction MoveToPreviousCellThenControl = new SelectionAction(g => g.NextCell(-1, true), -1);
        public static readonly SelectionAction MoveRight = new SelectionAction(g => g.NextCell(+1, false));
        public static readonly SelectionAction MoveLeft = new SelectionAction(g => g.NextCell(-1, false));
        public static readonly SelectionAction MoveToNextRow = new SelectionAction(g => g.NextRow(+1, false));
        public static readonly SelectionAction MoveToPreviousRow = new SelectionAction(g => g.NextRow(-1, false));
        public static readonly SelectionAction MoveToFirstRow = new SelectionAction(g => g.NextRow(-1, true));
        public static readonly SelectionAction MoveToLastRow = new SelectionAction(g => g.NextRow(+1, true));
    }
}
