// Stands in for the GrapeCity table layout container (GrapeCity.Win.Containers), written from the suite's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.Common;

namespace GrapeCity.Win.Containers
{
    /// <summary>罫線の種類</summary>
    public enum LineStyle { Thin }

    /// <summary>罫線</summary>
    public class Line
    {
        public Line(LineStyle style, Color color)
        {
            this.Style = style;
            this.Color = color;
        }

        public LineStyle Style { get; }
        public Color Color { get; }
    }

    /// <summary>セルの四辺の罫線</summary>
    public class Border
    {
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
    }

    /// <summary>セルの位置（列, 行）</summary>
    public struct CellPosition
    {
        public CellPosition(int column, int row)
        {
            this.Column = column;
            this.Row = row;
        }

        public int Column { get; }
        public int Row { get; }
    }

    /// <summary>セルの装飾と結合</summary>
    public class CellInfo
    {
        public CellInfo(CellPosition position, Color backColor, Border border, PatternEffect patternEffect, GradientEffect gradientEffect, Image backgroundImage, ImageLayout backgroundImageLayout, Bevel bevel)
            : this(position, 1, 1, backColor, border, patternEffect, gradientEffect, backgroundImage, backgroundImageLayout, bevel)
        {
        }

        /// <summary>
        /// This stub drops the pattern, gradient, background image, image layout and bevel
        /// arguments, so only the back colour, border and spans take effect. GrapeCity's table
        /// layout container uses these arguments to decorate the cell.
        /// </summary>
        public CellInfo(CellPosition position, int columnSpan, int rowSpan, Color backColor, Border border, PatternEffect patternEffect, GradientEffect gradientEffect, Image backgroundImage, ImageLayout backgroundImageLayout, Bevel bevel)
        {
            this.Position = position;
            this.ColumnSpan = columnSpan;
            this.RowSpan = rowSpan;
            this.BackColor = backColor;
            this.Border = border;
        }

        public CellPosition Position { get; }
        public int ColumnSpan { get; }
        public int RowSpan { get; }
        public Color BackColor { get; }
        public Border Border { get; }
    }

    /// <summary>列（幅は割合 %）</summary>
    public class TableColumn
    {
        public float Width { get; set; }
    }

    /// <summary>行（高さは割合 %）</summary>
    public class TableRow
    {
        public float Height { get; set; }
    }

    /// <summary>
    /// 表レイアウトのコンテナ。EndInit で列幅・行高（%）とセル結合を TableLayoutPanel に反映し、
    /// CellInfo の背景色と罫線を描く。
    /// </summary>
    public class GcTableLayoutContainer : TableLayoutPanel, ISupportInitialize
    {
        public List<TableColumn> Columns { get; } = new List<TableColumn>();
        public List<TableRow> Rows { get; } = new List<TableRow>();
        public List<CellInfo> CellInfos { get; } = new List<CellInfo>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            this.ColumnCount = this.Columns.Count;
            this.ColumnStyles.Clear();
            foreach (TableColumn column in this.Columns)
            {
                this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, column.Width));
            }
            this.RowCount = this.Rows.Count;
            this.RowStyles.Clear();
            foreach (TableRow row in this.Rows)
            {
                this.RowStyles.Add(new RowStyle(SizeType.Percent, row.Height));
            }
            foreach (CellInfo info in this.CellInfos)
            {
                foreach (Control control in this.Controls)
                {
                    if (this.GetColumn(control) == info.Position.Column && this.GetRow(control) == info.Position.Row)
                    {
                        this.SetColumnSpan(control, info.ColumnSpan);
                        this.SetRowSpan(control, info.RowSpan);
                    }
                }
            }
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int[] widths = this.GetColumnWidths();
            int[] heights = this.GetRowHeights();
            foreach (CellInfo info in this.CellInfos)
            {
                Rectangle rect = CellBounds(widths, heights, info);
                if (rect.IsEmpty)
                {
                    continue;
                }
                if (!info.BackColor.IsEmpty)
                {
                    using (var brush = new SolidBrush(info.BackColor))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                }
                if (info.Border == null)
                {
                    continue;
                }
                DrawLine(e.Graphics, info.Border.Top, rect.Left, rect.Top, rect.Right - 1, rect.Top);
                DrawLine(e.Graphics, info.Border.Bottom, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                DrawLine(e.Graphics, info.Border.Left, rect.Left, rect.Top, rect.Left, rect.Bottom - 1);
                DrawLine(e.Graphics, info.Border.Right, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
            }
        }

        private static Rectangle CellBounds(int[] widths, int[] heights, CellInfo info)
        {
            CellPosition p = info.Position;
            if (p.Column + info.ColumnSpan > widths.Length || p.Row + info.RowSpan > heights.Length)
            {
                return Rectangle.Empty;
            }
            int x = 0, y = 0, w = 0, h = 0;
            for (int i = 0; i < p.Column + info.ColumnSpan; i++)
            {
                if (i < p.Column) { x += widths[i]; } else { w += widths[i]; }
            }
            for (int i = 0; i < p.Row + info.RowSpan; i++)
            {
                if (i < p.Row) { y += heights[i]; } else { h += heights[i]; }
            }
            return new Rectangle(x, y, w, h);
        }

        private static void DrawLine(Graphics g, Line line, int x1, int y1, int x2, int y2)
        {
            if (line == null)
            {
                return;
            }
            using (var pen = new Pen(line.Color))
            {
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }
}
