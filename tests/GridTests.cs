/*
 * Exercises the MultiRow grid through MultirowFunctions2 over the card master list template. Each
 * test builds a fresh grid with NewGrid, wraps it in its own MultirowFunctions2, fills five rows
 * with Fill and reads back the visible rows with Column. The eCell and eHeader enums name cells
 * and headers by their ToString text, and eCell's order also serves as a column index, so its
 * first members must follow the template's columns. The tests cover value round trips, numeric
 * sorting with header glyphs, a collapse that survives a row reset, filtering with row striping,
 * and search.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cardMaster.view;
using common;
using GrapeCity.Win.MultiRow;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The MultiRow grid stand-in, driven through the project's MultirowFunctions2 over
    /// the card master list template.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// ToString of each member is the cell name the grid is asked for, and the test on
        /// collapsing reads mrowrName by its ordinal (1) as a column index; mrowrNone names no cell
        /// of the template and is used to show that writes to an unknown name do not throw.
        /// </summary>
        private enum eCell { mrowrCode, mrowrName, mrowrSettledMethodNum, mrowrBtnDetails, mrowrNone }

        /// <summary>
        /// Header cell names for SetSortGlyphDirection; the sort test expects mrowcCode to be the
        /// first header cell, over the code column.
        /// </summary>
        private enum eHeader { mrowcCode, mrowcName }

        /// <summary>
        /// Parallel to Names: row i gets Codes[i] and Names[i]. The codes are chosen so a numeric
        /// sort differs from a text sort: descending as numbers gives 100,30,12,7,4, as text it
        /// would give 7,4,30,12,100.
        /// </summary>
        private static readonly int[] Codes = { 30, 4, 12, 100, 7 };
        private static readonly string[] Names = { "VISA", "JCB", "Suica", "AMEX", "Nanaco" };

        /// <summary>A grid on the card master template, optionally with a filter cell on the settle method.</summary>
        private static GcMultiRow NewGrid(bool withFilter = false)
        {
            var template = new MrowCardMasterList();
            if (withFilter)
            {
                // The filter cell sits in the second header section and compares the settle method
                // cell for equality, so typing "1" keeps only the rows whose method value is 1.
                template.ColumnHeaders[1].Cells.Add(new FilteringTextBoxCell
                {
                    Name = "mrowfMethod",
                    FilteringCellName = eCell.mrowrSettledMethodNum.ToString(),
                    FilterComparisonOperator = FilterComparisonOperator.Equals,
                    Location = new Point(0, 0),
                    Size = new Size(50, 21),
                });
            }
            return new GcMultiRow { Template = template };
        }

        /// <summary>
        /// RowCount is set first so rows 0 to 4 exist before any value is written; i % 2 gives
        /// methods 0,1,0,1,0, so rows 1 and 3 (codes 4 and 100) are the only ones with method 1.
        /// </summary>
        private static void Fill(GcMultiRow grid, MultirowFunctions2 functions)
        {
            grid.RowCount = Codes.Length;
            for (int i = 0; i < Codes.Length; i++)
            {
                functions.SetCellValue(i, eCell.mrowrCode, Codes[i]);
                functions.SetCellValue(i, eCell.mrowrName, Names[i]);
                functions.SetCellValue(i, eCell.mrowrSettledMethodNum, i % 2);
            }
        }

        /// <summary>
        /// Only visible rows, in display order, so filtered-out rows drop from the string and a
        /// sort shows directly.
        /// </summary>
        private static string Column(GcMultiRow grid, MultirowFunctions2 functions, eCell cell) =>
            string.Join(",", grid.Rows.Cast<Row>().Where(r => r.Visible).Select(r => functions.GetCellCommitValue(r.Index, cell)));

        [Fact]
        public void RowsFilledByCellNameGiveTheCommittedValuesBack()
        {
            var grid = NewGrid();
            var functions = new MultirowFunctions2(grid);
            Fill(grid, functions);

            Assert.Equal("30,4,12,100,7", Column(grid, functions, eCell.mrowrCode));
            // Read by name, the stored value comes back as the int 100, not as text.
            Assert.Equal(100, grid.GetValue(3, eCell.mrowrCode.ToString()));
            Assert.Equal("AMEX", functions.GetCellValue(3, eCell.mrowrName));
            // every row carries the template's caption; unknown names and rows give "" without throwing
            Assert.Equal("修正,修正,修正,修正,修正", Column(grid, functions, eCell.mrowrBtnDetails));
            // Neither API throws on a name the template lacks, and row 9, past the five rows,
            // reads as "".
            functions.SetCellValue(0, eCell.mrowrNone, "x");
            grid.SetValue(0, "mrowrNone", "x");
            Assert.Equal("", functions.GetCellCommitValue(9, eCell.mrowrCode));
            // a blank refill drops the old values
            grid.RowCount = 0;
            grid.RowCount = 2;
            Assert.Equal("", functions.GetCellCommitValue(0, eCell.mrowrCode));
        }

        [Fact]
        public void SortingOrdersIntsNumericallyAndFollowsTheHeaderGlyph()
        {
            var grid = NewGrid();
            var functions = new MultirowFunctions2(grid);
            Fill(grid, functions);
            int sorted = 0;
            grid.Sorted += (s, e) => sorted++;

            // Sorted counts sort events; one sort must raise it exactly once, and the code header
            // shows the descending glyph.
            grid.Sort(eCell.mrowrCode.ToString(), SortOrder.Descending);
            Assert.Equal("100,30,12,7,4", Column(grid, functions, eCell.mrowrCode));
            Assert.Equal(SortOrder.Descending, ((ColumnHeaderCell)grid.ColumnHeaders[0].Cells[0]).SortGlyphDirection);
            Assert.Equal(1, sorted);

            // the project re-sorts by the header that shows a glyph, in the grid's last direction
            functions.SetSortGlyphDirection(eHeader.mrowcCode, SortOrder.None);
            functions.SetSortGlyphDirection(eHeader.mrowcName, SortOrder.Ascending);
            // With the code glyph cleared and the name glyph set, the re-sort uses the name
            // column; the expected names are in descending order, the grid's last direction, not
            // the Ascending set on the glyph.
            functions.SortColumHeaderBySortedCell();
            Assert.Equal("VISA,Suica,Nanaco,JCB,AMEX", Column(grid, functions, eCell.mrowrName));
        }

        [Fact]
        public void CollapsedColumnStaysCollapsedAfterTheRowsAreReset()
        {
            var grid = NewGrid();
            var functions = new MultirowFunctions2(grid);

            // Collapsing works on the column definition, so it needs no rows and RowCount stays 0.
            functions.CollapseColumn(eCell.mrowrName);
            Assert.Equal(0, grid.RowCount);
            Assert.True(grid.Columns[eCell.mrowrName.ToString()].IsCollapsed);

            Fill(grid, functions);
            grid.RowCount = 0;
            // After emptying and regrowing to nine rows the name column is still collapsed, here
            // looked up by index 1, while the code column is not.
            grid.RowCount = 9;
            Assert.True(grid.Columns[(int)eCell.mrowrName].IsCollapsed);
            Assert.False(grid.Columns[eCell.mrowrCode.ToString()].IsCollapsed);
        }

        [Fact]
        public void FilterHidesRowsUntilFiltersAreCleared()
        {
            var grid = NewGrid(withFilter: true);
            var functions = new MultirowFunctions2(grid);
            Fill(grid, functions);

            // Setting the filter value filters at once: rows 1 and 3 stay, so codes 4,100; row 0
            // is hidden and the first visible row is 1.
            grid.ColumnHeaders[1].Cells["mrowfMethod"].Value = "1";
            Assert.Equal("4,100", Column(grid, functions, eCell.mrowrCode));
            Assert.False(grid.Rows[0].Visible);
            Assert.Equal(1, grid.Rows.GetFirstRow(MultiRowElementStates.Visible));
            // the stripes skip the hidden rows
            functions.SetRowColorStripe();
            // Stripes count visible rows only: row 1 is the first visible one (White), row 3 the
            // second (WhiteSmoke), though row 2 lies between them.
            Assert.Equal(Color.White, grid.Rows[1].BackColor);
            Assert.Equal(Color.WhiteSmoke, grid.Rows[3].BackColor);

            grid.ClearAllFilters();
            Assert.Equal("30,4,12,100,7", Column(grid, functions, eCell.mrowrCode));
        }

        [Fact]
        public void SearchFindsTheFirstRowAndReportsEmptyWhenMissing()
        {
            var grid = NewGrid();
            var functions = new MultirowFunctions2(grid);
            Fill(grid, functions);
            // One row past the last, so the search range covers every row.
            var end = new CellPosition(grid.RowCount, 0);

            // A value in the first cell comes back as (0,0); "100" is found in row 3 of the code
            // column; a missing value returns CellPosition.Empty.
            Assert.Equal(new CellPosition(0, 0), grid.Search("30", new CellPosition(0, 0), end, SearchFlags.RawValue, SearchOrder.ColumnFirst));
            Assert.Equal(new CellPosition(3, 0), grid.Search("100", new CellPosition(0, 0), end, SearchFlags.ToEnd, SearchOrder.ByRows));
            Assert.Equal(CellPosition.Empty, grid.Search("999", new CellPosition(0, 0), end, SearchFlags.RawValue, SearchOrder.ColumnFirst));
            // A hit in the very first cell must not equal Empty, or the miss check above could not
            // tell the two apart.
            Assert.NotEqual(CellPosition.Empty, new CellPosition(0, 0));
        }
    }
}
