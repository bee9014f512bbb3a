/*
 * Helper methods for GcMultiRow grids that read and write cell values, move the current cell, set
 * cell and header colors and fonts, bound date cells, re-apply a sort and stripe visible rows.
 * Reads and writes treat the current cell specially: GetCellValue and the index-based SetCellValue
 * go through EditedFormattedValue or EditingControl, so uncommitted input is read or replaced,
 * while the other getters and setters work on committed values. The value and color setters return
 * early for a row at or beyond Rows.Count and log exceptions instead of throwing, while the font
 * and header methods have neither guard. SetValidator builds on SetCellColorForBackColor, and
 * SortBySortedCell relies on GetSortedIndex to find the sorted column.
 */
using common;
using common.model;
using GrapeCity.Win.MultiRow;
using System;
using System.Linq;

namespace common
{
    /// <summary>
    /// マルチローを操作するファンクションクラスです。
    /// </summary>
    /// <remarks>
    /// このクラスにマルチローを操作するファンクションを実装しています。
    /// </remarks>
    internal class MultirowFunctions
    {
        /// <summary>
        /// Static, so every instance of this class logs through one logger.
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// セルの値を取得します。(トリム化)
        /// </summary>
        /// <remarks>
        /// セルの値を取得し前後のタブ文字を除去して返却する。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        /// <returns>セルのデータ</returns>
        public string GetCellValue(GcMultiRow multiRow, int row, int cell)
        {
            // Stays empty when the cell value is null, so callers never receive null.
            string cellValue = "";

            //編集中のセルに関しては編集中の内容を取得する。
            if (row == multiRow.CurrentCellPosition.RowIndex)
            {
                // For the current cell, EditedFormattedValue is read, which includes text typed
                // but not yet committed. Other cells in the same row fall through to GetValue.
                if (cell == multiRow.CurrentCellPosition.CellIndex)
                {
                    if (multiRow.CurrentCell.EditedFormattedValue != null)
                    {
                        // Trim('\t') removes only tab characters at either end and keeps spaces;
                        // for example "\tABC \t" becomes "ABC ".
                        cellValue = multiRow.CurrentCell.EditedFormattedValue.ToString().Trim('\t');
                    }
                }
                else
                {
                    if (multiRow.GetValue(row, cell) != null)
                    {
                        cellValue = multiRow.GetValue(row, cell).ToString().Trim('\t');
                    }
                }
            }
            else
            {
                // Any cell outside the current row always yields its committed value.
                if (multiRow.GetValue(row, cell) != null)
                {
                    cellValue = multiRow.GetValue(row, cell).ToString().Trim('\t');
                }
            }

            return cellValue;
        }

        /// <summary>
        /// セルの値を取得します。
        /// </summary>
        /// <remarks>
        /// 確定済みのセルの値を取得して返却する。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        /// <returns>セルのデータ</returns>
        public string GetCommitCellValue(GcMultiRow multiRow, int row, int cell)
        {
            // Unlike GetCellValue, the value is neither trimmed nor read from the editor, so text
            // still being typed in the current cell is not seen.
            string cellValue = "";

            //確定済みの値を取得
            if (multiRow.GetValue(row, cell) != null)
            {
                cellValue = multiRow.GetValue(row, cell).ToString();
            }

            return cellValue;
        }

        /// <summary>
        /// セルの値を取得します。
        /// </summary>
        /// <remarks>
        /// 確定済みのセルの値を取得して返却する。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="colName">セル名</param>
        /// <returns>セルのデータ</returns>
        public string GetCommitCellValue(GcMultiRow multiRow, int row, string colName)
        {
            // Same as the index-based overload, but the cell is addressed by name.
            string cellValue = "";

            //確定済みの値を取得
            if (multiRow.GetValue(row, colName) != null)
            {
                cellValue = multiRow.GetValue(row, colName).ToString();
            }

            return cellValue;
        }

        /// <summary>
        /// セルの値を上書きします。
        /// </summary>
        /// <remarks>
        /// セルの値を上書きします。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        /// <param name="value">設定値</param>
        public void SetCellValue(GcMultiRow multiRow, int row, int cell, object value)
        {
            // A row past the end is ignored silently; a negative row passes this check, and any
            // exception it causes is caught and logged below.
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                //編集中のセルであれば EditControlに値を設定
                if (row == multiRow.CurrentCellPosition.RowIndex)
                {
                    if (cell == multiRow.CurrentCellPosition.CellIndex)
                    {
                        // While the current cell has an open editor, writing EditingControl.Text
                        // replaces the text shown in that editor rather than the committed value.
                        if (multiRow.EditingControl != null)
                        {
                            // null becomes an empty string because the editor takes text, and
                            // calling ToString on null would throw.
                            if (value == null) { value = ""; }
                            multiRow.EditingControl.Text = value.ToString();
                        }
                        else
                        {
                            // With no open editor, the value is written to the cell directly even
                            // though it is the current cell.
                            multiRow.SetValue(row, cell, value);
                        }
                    }
                    else
                    {
                        multiRow.SetValue(row, cell, value);
                    }
                }
                else
                {
                    //指定箇所に値を設定
                    multiRow.SetValue(row, cell, value);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so callers get no signal that the write did
                // not happen.
                logger.Error(ex.Message);
            }
        }


        /// <summary>
        /// セルの値を上書きします。
        /// </summary>
        /// <remarks>
        /// セルの値を上書きします。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="colName">セル名</param>
        /// <param name="value">設定値</param>
        public void SetCellValue(GcMultiRow multiRow, int row, string colName, object value)
        {
            // The name-based write skips the editor handling, so a cell being edited receives the
            // value only through SetValue.
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                multiRow.SetValue(row, colName, value);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// カレントセルを指定した箇所に移動させます。
        /// </summary>
        /// <remarks>
        /// カレントセルを指定した箇所に移動させます。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        public void SetCurrentCell(GcMultiRow multiRow, int row, int cell)
        {
            // In ListView mode the method returns before anything is checked, leaving the current
            // cell where it was.
            if (multiRow.ViewMode == ViewMode.ListView) 
            { 
                return; 
            }

            try
            {
                // A hidden or disabled cell is skipped silently; out-of-range indices throw inside
                // the try and are logged.
                if (multiRow.Rows[row].Cells[cell].Visible && multiRow.Rows[row].Cells[cell].Enabled)
                {
                    multiRow.CurrentCellPosition = new CellPosition(row, cell);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 検証結果を色に反映させます。
        /// </summary>
        /// <remarks>
        /// 検証結果を色に反映させます。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        /// <param name="msg">設定値</param>
        /// <param name="itemAutoCode">検索なし対象の項目</param>
        public void SetValidator(GcMultiRow multiRow, int row, int cell, string msg, int itemAutoCode)
        {
            //最終行でコードが空白の場合かつ検索なし有の場合は、エラーは無しにする
            if ((row == multiRow.Rows.Count - 1) && itemAutoCode == CommonConstants.CODE_NULL)
            {
                // Returns before msg is examined, so on this path a null msg causes no error.
                SetCellColorForBackColor(multiRow, row, cell, SlipConstants.OK_BACK_COLOR);
                return;
            }

            // An empty msg means valid and gives the OK color; any other text, even whitespace,
            // gives the NG color. A null msg throws here, because Equals is called on it.
            if (msg.Equals(""))
            {
                SetCellColorForBackColor(multiRow, row, cell, SlipConstants.OK_BACK_COLOR);
            }
            else
            {
                SetCellColorForBackColor(multiRow, row, cell, SlipConstants.NG_BACK_COLOR);
            }
        }

        /// <summary>
        /// セルの背景色を設定します
        /// </summary>
        /// <remarks>
        /// セルの背景色の設定を行います。
        /// </remarks>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">行</param>
        /// <param name="cell">セル</param>
        /// <param name="color">設定するカラー</param>
        public void SetCellColorForBackColor(GcMultiRow multiRow, int row, int cell, System.Drawing.Color color)
        {
            // Shared guard of the color setters: a row at or past Rows.Count returns unchanged,
            // and a bad cell index throws and is logged.
            if (row >= multiRow.Rows.Count) { return; }

            try
            {

                multiRow.Rows[row].Cells[cell].Style.BackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 対象行の対象セルの選択時背景色を変更する(マルチロー)
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">対象行</param>
        /// <param name="cell">対象セル</param>
        /// <param name="color">設定カラー</param>
        public void SetCellColorForSelectionBackColor(GcMultiRow multiRow, int row, int cell, System.Drawing.Color color)
        {
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                // SelectionBackColor is the style property for a selected cell and is separate
                // from BackColor.
                multiRow.Rows[row].Cells[cell].Style.SelectionBackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 対象行の編集中対象セルのカラーを変更する(マルチロー)
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">対象行</param>
        /// <param name="cell">対象セル</param>
        /// <param name="color">設定カラー</param>
        public void SetCellColorForEditingBackColor(GcMultiRow multiRow, int row, int cell, System.Drawing.Color color)
        {
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                // EditingBackColor is the style property for the cell while it is in edit mode.
                multiRow.Rows[row].Cells[cell].Style.EditingBackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 対象行の対象セルの文字色を変更する(マルチロー)
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">対象行</param>
        /// <param name="cell">対象セル</param>
        /// <param name="color">設定カラー</param>
        public void SetCellColorForForeColor(GcMultiRow multiRow, int row, int cell, System.Drawing.Color color)
        {
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                // Same guard and logging as the other color setters.
                multiRow.Rows[row].Cells[cell].Style.ForeColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 対象行の対象セルの無効時文字色を変更する(マルチロー)
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="row">対象行</param>
        /// <param name="cell">対象セル</param>
        /// <param name="color">設定カラー</param>
        public void SetCellColorForDisabledForeColor(GcMultiRow multiRow, int row, int cell, System.Drawing.Color color)
        {
            if (row >= multiRow.Rows.Count) { return; }

            try
            {
                // Same guard and logging as the other color setters.
                multiRow.Rows[row].Cells[cell].Style.DisabledForeColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 対象ヘッダーの対象セルのフォントを太字にする
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="headerRows">対象ヘッダー</param>
        /// <param name="cell">対象セル</param>
        /// <param name="font">元のフォント</param>
        internal void SetSelectHeaderBold(GcMultiRow multiRow, int headerRows, int cell, System.Drawing.Font font)
        {
            // There is no bounds check and no catch, so invalid header or cell indices throw to
            // the caller. The new Font copies the given font with exactly the Bold style, so other
            // style flags such as Italic are dropped.
            multiRow.ColumnHeaders[headerRows].Cells[cell].Style.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// 対象ヘッダーの対象セルのフォントを標準にする
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="headerRows">対象ヘッダー</param>
        /// <param name="cell">対象セル</param>
        /// <param name="font">元のフォント</param>
        internal void SetSelectHeaderNoBold(GcMultiRow multiRow, int headerRows, int cell, System.Drawing.Font font)
        {
            // Regular replaces every style flag of the given font.
            multiRow.ColumnHeaders[headerRows].Cells[cell].Style.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// 対象ヘッダーの列挙型で指定された全セルのフォントを標準にする
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="enumHeaders">ヘッダーセルの列挙型</param>
        /// <param name="headerRows">対象ヘッダー</param>
        /// <param name="font">元のフォント</param>
        internal void SetSelectHeaderAllNoBold(GcMultiRow multiRow, Type enumHeaders, int headerRows, System.Drawing.Font font)
        {
            // A type that is not an enum returns without changing anything.
            if (!enumHeaders.IsEnum)
            {
                return;
            }

            // Each enum value is cast to int and used as a cell index, so the enum's values must
            // match the header cell positions; for example, a value of 3 resets Cells[3].
            foreach (var val in Enum.GetValues(enumHeaders))
            {
                multiRow.ColumnHeaders[headerRows].Cells[(int)val].Style.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Regular);
            }
        }

        /// <summary>
        /// 対象行の対象セルのフォントを太字にする
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="cell">対象セル</param>
        /// <param name="row">対象行</param>
        /// <param name="font">元のフォント</param>
        internal void SetCellBold(GcMultiRow multiRow, int cell, int row, System.Drawing.Font font)
        {
            // The arguments come in the order cell, row, the reverse of SetCellValue, and there is
            // no bounds guard.
            multiRow.Rows[row].Cells[cell].Style.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// 対象行の対象セルのフォントを標準にする
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="cell">対象セル</param>
        /// <param name="row">対象行</param>
        /// <param name="font">元のフォント</param>
        internal void SetCellNoBold(GcMultiRow multiRow, int cell, int row, System.Drawing.Font font)
        {
            // The same argument order and the same lack of a guard as SetCellBold.
            multiRow.Rows[row].Cells[cell].Style.Font = new System.Drawing.Font(font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// 日付入力可能カラムの範囲フォーマット指定
        /// </summary>
        /// <param name="multiRow">マルチローのインスタンス</param>
        /// <param name="cell">セル</param>
        /// <param name="row">行</param>
        /// <param name="minDate">指定Format</param>
        /// <param name="maxDate">指定Format</param>
        internal void SetCellDateFormat(GcMultiRow multiRow, int cell, int row, string minDate, string maxDate)
        {
            try
            {
                // Only GcDateTimeCell cells get bounds; other cell types are left as they are.
                if (multiRow.Rows[row].Cells[cell] is GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell)
                {
                    GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell dtCell = (GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell)multiRow.Rows[row].Cells[cell];
                    // A minDate that does not parse, including null or empty, falls back to
                    // 1899/12/30, and a maxDate that does not parse falls back to 9999/12/31.
                    // TryParse uses the current culture.
                    dtCell.MinDate = DateTime.TryParse(minDate, out

                    DateTime minResult) ? minResult : DateTime.Parse("1899/12/30");
                    dtCell.MaxDate = DateTime.TryParse(maxDate, out

                    DateTime maxResult) ? maxResult : DateTime.Parse("9999/12/31");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// ソートされた行でソート実行
        /// </summary>
        internal void SortBySortedCell(GcMultiRow multiRow, int colHeaderIndex)
        {
            try
            {
                // Reads the sort state from the column header section at colHeaderIndex; an
                // invalid index throws and is logged.
                string sortCellName = GetSortedIndex(multiRow.ColumnHeaders[colHeaderIndex].Cells);

                // ソートされているときだけ実行する
                if (!string.IsNullOrEmpty(sortCellName))
                {
                    // Filters are cleared before sorting, so re-applying the sort also removes any
                    // active filter.
                    multiRow.ClearAllFilters();
                    // The grid's current SortOrder is reused, so the existing direction is applied
                    // again to the current rows.
                    multiRow.Sort(sortCellName, multiRow.SortOrder);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// ソートされているセルの名称を取得
        /// </summary>
        internal string GetSortedIndex(CellCollection cells)
        {
            string retSortCellName = "";

            foreach (var cell in cells)
            {
                // The test is an exact type match, so a subclass of ColumnHeaderCell does not
                // count. Cells are scanned in order: the first sorted header cell wins, and the
                // first cell that is not a ColumnHeaderCell ends the scan with an empty result.
                // Example: for [unsorted header, label, sorted header] the result is "", because
                // the label stops the loop before the sorted header is reached.
                if (cell.GetType() == typeof(ColumnHeaderCell))
                {
                    ColumnHeaderCell column = (ColumnHeaderCell)cell;

                    // ソートされてないならスルーする
                    if (column.SortGlyphDirection == SortGlyphDirection.None)
                    {
                        continue;
                    }

                    // 見つかったら設定する
                    retSortCellName = column.SortCellName;
                    break;
                }

                // 列ヘッダーセル以外を見ているならブレーク
                retSortCellName = "";
                break;
            }

            return retSortCellName;
        }

        /// <summary>
        /// 表示行の背景色を1行おきに交互に設定
        /// </summary>
        internal void SetLineBorderColor(GrapeCity.Win.MultiRow.GcMultiRow multiRow)
        {
            // Starting at -1 makes the first visible row's index 0, so that row gets White.
            int visIndex = -1; //表示されている行を 0 から基準にしたindex値

            // Hidden rows neither advance the counter nor change color, so the stripes alternate
            // across visible rows only. Example: for rows 0 to 3 with row 1 hidden, the colors are
            // White, unchanged, WhiteSmoke, White.
            for (int i = 0; i < multiRow.RowCount; i++)
            {
                //表示行だったら
                if (multiRow.Rows[i].Visible == true)
                {
                    visIndex++;

                    //visIndexが奇数だったら特定色を設定する
                    if (visIndex % 2 == 1)
                    {
                        multiRow.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    else
                    {
                        multiRow.Rows[i].BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }
    }
}
