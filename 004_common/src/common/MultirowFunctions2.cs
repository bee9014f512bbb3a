/*
 * Wraps one GcMultiRow grid so that callers can address its cells by enum members instead of
 * numeric cell indexes. The constructor builds name-to-CellIndex dictionaries from the template's
 * row, its column header sections and, when present, its column footer sections, and the enum's
 * ToString() is looked up in them. Most members first pass the row index and cell name through the
 * IsBad* helpers, which log an error and make the member return early with an empty string, false,
 * null or no action. Header and footer members act only on the one header or footer section chosen
 * at construction. The rest of the class sets values, styles, borders, flags, sort glyphs and
 * stripes, moves the focus, and runs a simple quick search that moves the current cell. The
 * dictionaries are filled once, so they keep the template's layout as it was when the object was
 * created.
 */
using GrapeCity.Win.MultiRow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace common
{
    class MultirowFunctions2
    {
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        internal enum eLinePosition
        {
            top,
            right,
            bottom,
            left
        }

        /// <summary>
        /// Chooses which CellStyle back-colour property SetCellBackColor writes. Normal has no case
        /// of its own and reaches the default branch, which sets BackColor.
        /// </summary>
        internal enum eBackColorTarget
        {
            Normal,
            Selection,
            Editing,
            Disabled,
        }

        /// <summary>
        /// Chooses which CellStyle fore-colour property SetCellForeColor writes. Normal goes
        /// through the default branch to ForeColor.
        /// </summary>
        internal enum eForeColorTarget
        {
            Normal,
            Disabled,
            Selection,
        }

        private readonly GrapeCity.Win.MultiRow.GcMultiRow multiRow;

        /// <summary>
        /// Position in colDicList and in multiRow.ColumnHeaders of the header section that every
        /// header member acts on. The one-argument constructor sets it to 0.
        /// </summary>
        readonly int columnHeaderRowIndex;

        /// <summary>
        /// Position of the footer section used by the footer members. Only the three-argument
        /// constructor sets it, so with the other constructors it keeps the default 0.
        /// </summary>
        readonly int columnFooterRowIndex;

        /// <summary>
        /// Maps each template row cell's Name to its CellIndex. Dictionary.Add throws on a repeated
        /// key, so two row cells with the same name make the constructor throw.
        /// </summary>
        private Dictionary<string, int> rowDic = new Dictionary<string, int>();
        /// <summary>
        /// Holds one dictionary per column header section, in the order of Template.ColumnHeaders,
        /// so that a list position matches columnHeaderRowIndex. colFooterDicList does the same for
        /// footer sections and stays empty when the template has none.
        /// </summary>
        private List<Dictionary<string, int>> colDicList = new List<Dictionary<string, int>>();
        private List<Dictionary<string, int>> colFooterDicList = new List<Dictionary<string, int>>();

        /// <summary>
        /// Uses header section 0 and does not check it. The header members index colDicList[0]
        /// directly, so they need the template to have at least one column header section.
        /// </summary>
        internal MultirowFunctions2(GrapeCity.Win.MultiRow.GcMultiRow target)
        {
            multiRow = target;
            columnHeaderRowIndex = 0;

            SetMultirowRowDic();
            SetMultirowColumnDic();

            if (multiRow.Template.ColumnFooters.Count > 0)
            {
                SetMultiroColumnwFotterDic();
            }
        }

        /// <summary>
        /// The dictionaries are built before IsBadHeaderRow runs, because that check compares the
        /// index against colDicList.Count. With an index past the last header section, the
        /// constructor throws after logging the error.
        /// </summary>
        internal MultirowFunctions2(GrapeCity.Win.MultiRow.GcMultiRow target, int columnHeaderRowIndex)
        {
            multiRow = target;
            this.columnHeaderRowIndex = columnHeaderRowIndex;

            SetMultirowRowDic();
            SetMultirowColumnDic();

            if (multiRow.Template.ColumnFooters.Count > 0)
            {
                SetMultiroColumnwFotterDic();
            }

            if (IsBadHeaderRow())
            {
                throw new ArgumentException("存在しない列ヘッダーインデックスが指定されました。");
            }
        }

        /// <summary>
        /// Builds the footer dictionaries even when the template has no footers. In that case
        /// colFooterDicList is empty and IsBadFooterRow rejects any index, so this constructor
        /// throws for grids without footers.
        /// </summary>
        internal MultirowFunctions2(GrapeCity.Win.MultiRow.GcMultiRow target, int columnHeaderRowIndex, int columnFooterRowIndex)
        {
            multiRow = target;
            this.columnHeaderRowIndex = columnHeaderRowIndex;
            this.columnFooterRowIndex = columnFooterRowIndex;

            SetMultirowRowDic();
            SetMultirowColumnDic();
            SetMultiroColumnwFotterDic();

            if (IsBadHeaderRow())
            {
                throw new ArgumentException("存在しない列ヘッダーインデックスが指定されました。");
            }

            if (IsBadFooterRow())
            {
                throw new ArgumentException("存在しない列フッターインデックスが指定されました。");
            }
        }

        /// <summary>
        /// Reads the cells of the template row. All rows share this template, so one name-to-index
        /// map serves every row index.
        /// </summary>
        private void SetMultirowRowDic()
        {
            Section rowSection = multiRow.Template.Row;
            foreach (Cell cell in rowSection.Cells)
            {
                rowDic.Add(cell.Name, cell.CellIndex);
            }
        }

        private void SetMultirowColumnDic()
        {
            foreach (ColumnHeaderSection columnHeaderSection in multiRow.Template.ColumnHeaders)
            {
                Dictionary<string, int> colDic = new Dictionary<string, int>();
                foreach (Cell cell in columnHeaderSection.Cells)
                {
                    colDic.Add(cell.Name, cell.CellIndex);
                }
                colDicList.Add(colDic);
            }
        }

        private void SetMultiroColumnwFotterDic()
        {
            foreach (ColumnFooterSection columnFooterSection in multiRow.Template.ColumnFooters)
            {
                Dictionary<string, int> colDic = new Dictionary<string, int>();
                foreach (Cell cell in columnFooterSection.Cells)
                {
                    colDic.Add(cell.Name, cell.CellIndex);
                }
                colFooterDicList.Add(colDic);
            }
        }

        /// <summary>
        /// カレント行セルのValueを取得
        /// </summary>
        /// <param name="cell"></param>
        /// <returns>Dic.Value</returns>
        internal string GetCellValue(Enum cell)
        {
            // Reads from the row of the current cell. This requires a current cell to exist,
            // because CurrentCell.RowIndex is read without a null check.
            return GetCellValue(multiRow.CurrentCell.RowIndex, cell);
        }

        /// <summary>
        /// Rowセルのインデックス値を使用してValueを取得
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <returns>Dic.Value</returns>
        internal string GetCellValue(int rowIndex, Enum cell)
        {
            string rtnValue = "";

            if (IsBadRowIndex(rowIndex))
            {
                return rtnValue;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return rtnValue;
            }

            

            // When the target is the cell under the cursor, the method reads EditedFormattedValue.
            // That value holds the text being typed, which has not yet been committed to the
            // cell's Value.
            if (rowIndex == multiRow.CurrentCellPosition.RowIndex &&
                cellIndex == multiRow.CurrentCellPosition.CellIndex)
            {
                if (multiRow.CurrentCell.EditedFormattedValue != null)
                {
                    // Trim('\t') strips only leading and trailing tab characters. For example,
                    // "\t12 \t" becomes "12 ", and the space is kept.
                    rtnValue = multiRow.CurrentCell.EditedFormattedValue.ToString().Trim('\t');
                }
            }
            else
            {
                // Every other cell is read through GetValue. A null value leaves the result as the
                // empty string, so an empty cell and a bad index return the same value.
                if (multiRow.GetValue(rowIndex, cellIndex) != null)
                {
                    rtnValue = multiRow.GetValue(rowIndex, cellIndex).ToString().Trim('\t');
                }
            }
            return rtnValue;
        }

        /// <summary>
        /// Rowセルのインデックス値を使用してValueを取得
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <returns>Dic.Value</returns>
        internal string GetCellCommitValue(int rowIndex, Enum cell)
        {
            // Unlike GetCellValue, this always reads the committed value, even for the cell being
            // edited, and it returns ToString() without trimming tabs.
            string rtnValue = "";

            if (IsBadRowIndex(rowIndex))
            {
                return rtnValue;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return rtnValue;
            }

            if (multiRow.GetValue(rowIndex, cellIndex) != null)
            {
                rtnValue = multiRow.GetValue(rowIndex, cellIndex).ToString();
            }

            return rtnValue;
        }

        /// <summary>
        /// 行カラムインデックス値を使用で、値を書き込む
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        internal void SetCellValue(int rowIndex, Enum cell, object value)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // When the target is the current cell and an editor is open, the method writes the
                // editor's Text so that the active editor shows the new value. A null value
                // becomes "" there, because ToString() is called on it.
                if (rowIndex == multiRow.CurrentCellPosition.RowIndex &&
                    cellIndex == multiRow.CurrentCellPosition.CellIndex)
                {
                    if (multiRow.EditingControl != null)
                    {
                        if (value == null)
                        {
                            value = "";
                        }
                        multiRow.EditingControl.Text = value.ToString();
                    }
                    else
                    {
                        // When the current cell is not in edit mode, or when the target is any
                        // other cell, the value is written through SetValue unchanged, and null is
                        // passed as null.
                        multiRow.SetValue(rowIndex, cellIndex, value);
                    }
                }
                else
                {
                    multiRow.SetValue(rowIndex, cellIndex, value);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The caller cannot tell a failed write from
                // a successful one.
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 選択できる場合はフォーカスさせる
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        internal void FocusCell(int rowIndex, Enum cell, bool focusAny = false)
        {
            // Focus is never moved while ViewMode is Row or while the grid is disabled. Those
            // checks run before the index checks, so bad arguments are not logged in those states.
            if (multiRow.ViewMode == ViewMode.Row)
            {
                return;
            }

            if (!multiRow.Enabled)
            {
                return;
            }

            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // The requested cell is focused only when it is both Visible and Enabled.
                if (multiRow.Rows[rowIndex].Cells[cellIndex].Visible && multiRow.Rows[rowIndex].Cells[cellIndex].Enabled)
                {
                    multiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(rowIndex, cellIndex);
                }
                else if (focusAny)
                {
                    // The loop does not break, so the last visible and enabled cell in the row
                    // wins. For example, if cells 1 and 3 qualify, the focus ends on cell 3.
                    // CurrentCellPosition is assigned once for each qualifying cell.
                    foreach (Cell selectedCell in multiRow.Rows[rowIndex].Cells)
                    {
                        if (selectedCell.Visible && selectedCell.Enabled)
                        {
                            multiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(rowIndex, selectedCell.CellIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// セルを次のセルへ移動する
        /// </summary>
        /// <param name="thenControl">Trueで、最右到達時は、次コントロールへ</param>
        internal void MoveFocusCellToNext(bool thenControl = false)
        {
            if (thenControl)
            {
                // This uses the grid's built-in selection actions. With thenControl set, leaving
                // the last cell passes the focus to the next control instead of staying in the
                // grid.
                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCellThenControl.Execute(multiRow);
            }
            else
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(multiRow);
            }
        }

        /// <summary>
        /// セルを前のセルへ移動する
        /// </summary>
        /// <param name="thenControl">Trueで、先頭位置到達時は、前コントロールへ</param>
        internal void MoveFocusCellToPrevious(bool thenControl = false)
        {
            if (thenControl)
            {
                // This mirrors MoveFocusCellToNext. With thenControl set, moving back from the
                // first cell leaves the grid for the previous control.
                GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousCellThenControl.Execute(multiRow);
            }
            else
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousCell.Execute(multiRow);
            }

        }

        /// <summary>
        /// Rowセルのインデックス値を使用して背景色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="targetStyle"></param>
        /// <param name="color"></param>
        internal void SetCellBackColor(int rowIndex, Enum cell, eBackColorTarget targetStyle, Color color)
        {
            // An index at or past Rows.Count returns here without logging. IsBadRowIndex then
            // rejects negative indexes and logs them.
            if (rowIndex >= multiRow.Rows.Count)
            {
                return;
            }

            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // CellStyle is obtained once and then one of its colour properties is changed.
                // Only the property picked by targetStyle is altered, and the others keep their
                // values.
                CellStyle rowCellStyle = multiRow.Rows[rowIndex].Cells[cellIndex].Style;
                switch (targetStyle)
                {
                    case eBackColorTarget.Selection:
                        rowCellStyle.SelectionBackColor = color;
                        break;
                    case eBackColorTarget.Editing:
                        rowCellStyle.EditingBackColor = color;
                        break;
                    case eBackColorTarget.Disabled:
                        rowCellStyle.DisabledBackColor = color;
                        break;
                    default:
                        rowCellStyle.BackColor = color;
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 指定なし時の背景色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="color"></param>
        [Obsolete("SetCellBackColor()を使用してください。")]
        internal void SetCellColorForBackColor(int rowIndex, Enum cell, Color color)
        {
            // This is the obsolete form of SetCellBackColor with Normal. It keeps the same silent
            // early return for indexes past the end.
            if (rowIndex >= multiRow.Rows.Count)
            {
                return;
            }

            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                multiRow.Rows[rowIndex].Cells[cellIndex].Style.BackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// フォーカス選択時の背景色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="color"></param>
        [Obsolete("SetCellBackColor()を使用してください。")]
        internal void SetCellColorForSelectionBackColor(int rowIndex, Enum cell, Color color)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // This is the obsolete form of SetCellBackColor with Selection. It has no silent
                // range check, so an index past the end is logged by IsBadRowIndex.
                multiRow.Rows[rowIndex].Cells[cellIndex].Style.SelectionBackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 編集中の背景色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="color"></param>
        [Obsolete("SetCellBackColor()を使用してください。")]
        internal void SetCellColorForEditingBackColor(int rowIndex, Enum cell, Color color)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // This is the obsolete form of SetCellBackColor with Editing.
                multiRow.Rows[rowIndex].Cells[cellIndex].Style.EditingBackColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// セルの文字色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="targetStyle"></param>
        /// <param name="color"></param>
        internal void SetCellForeColor(int rowIndex, Enum cell, eForeColorTarget targetStyle, Color color)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // Disabled and Selection have their own cases. Normal, and any other value, sets
                // the plain ForeColor.
                CellStyle rowCellStyle = multiRow.Rows[rowIndex].Cells[cellIndex].Style;
                switch (targetStyle)
                {
                    case eForeColorTarget.Disabled:
                        rowCellStyle.DisabledForeColor = color;
                        break;
                    case eForeColorTarget.Selection:
                        rowCellStyle.SelectionForeColor = color;
                        break;
                    default:
                        rowCellStyle.ForeColor = color;
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 指定なし時の文字色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="color"></param>
        [Obsolete("SetCellForeColor()を使用してください。")]
        internal void SetCellColorForForeColor(int rowIndex, Enum cell, Color color)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // This is the obsolete form of SetCellForeColor with Normal.
                multiRow.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 無効時の文字色を指定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="color"></param>
        [Obsolete("SetCellForeColor()を使用してください。")]
        internal void SetCellColorForDisabledForeColor(int rowIndex, Enum cell, Color color)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            try
            {
                // This is the obsolete form of SetCellForeColor with Disabled.
                multiRow.Rows[rowIndex].Cells[cellIndex].Style.DisabledForeColor = color;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// セルの文字を太くする
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="isBold"></param>
        internal void ToggleCellBold(int rowIndex, Enum cell, bool isBold)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // The new font is built from the grid's Font rather than the cell's current font. A
            // family or size set on the cell's style is therefore replaced by the grid's, with
            // only the style changed.
            FontStyle style = isBold ? FontStyle.Bold : FontStyle.Regular;
            // Unlike the other style setters, this is not wrapped in try/catch, so an exception
            // from the style reaches the caller.
            multiRow.Rows[rowIndex].Cells[cellIndex].Style.Font = new Font(multiRow.Font, style);
        }

        [Obsolete("ToggleCellBold()を使用すること")]
        internal void SetCellBold(int rowIndex, Enum cell)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // Unlike ToggleCellBold, this starts from the font already on the cell's style, so
            // that font's family and size are kept and only the style changes to Bold.
            Font currentFont = multiRow.Rows[rowIndex].Cells[cellIndex].Style.Font;
            multiRow.Rows[rowIndex].Cells[cellIndex].Style.Font = new Font(currentFont, FontStyle.Bold);
        }

        [Obsolete("ToggleCellBold()を使用すること")]
        internal void SetCellNoBold(int rowIndex, Enum cell)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // Like SetCellBold, this derives the font from the cell's current style font, setting
            // it to Regular.
            Font currentFont = multiRow.Rows[rowIndex].Cells[cellIndex].Style.Font;
            multiRow.Rows[rowIndex].Cells[cellIndex].Style.Font = new Font(currentFont, FontStyle.Regular);
        }

        /// <summary>
        /// 日付
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        internal void SetCellDateFormat(int rowIndex, Enum cell, string minDate, string maxDate)
        {
            try
            {
                // The index checks run inside the try, so any exception from them or from the date
                // assignments is logged with the full exception object rather than rethrown.
                if (IsBadRowIndex(rowIndex))
                {
                    return;
                }
                if (IsBadCellName(cell, out int cellIndex))
                {
                    return;
                }

                // Only GcDateTimeCell cells are affected. A cell of any other type is skipped
                // without logging.
                if (GetCell(rowIndex, cellIndex) is GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell column)
                {
                    // A minDate or maxDate string that DateTime.TryParse cannot read, including
                    // null, falls back to the fixed lower or upper bound passed through
                    // CommonFunctions.ChkDateVal.
                    column.MinDate = DateTime.TryParse(minDate, out DateTime result) ? result : CommonFunctions.ChkDateVal("1899/12/30");
                    column.MaxDate = DateTime.TryParse(maxDate, out DateTime result2) ? result2 : CommonFunctions.ChkDateVal("9999/12/31");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// セルの罫線を設定する
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <param name="mainColor"></param>
        /// <param name="mainLineStyle"></param>
        /// <param name="subColor"></param>
        /// <param name="subLineStyle"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <param name="left"></param>
        internal void SetCellBorder(int rowIndex, Enum cell, Color mainColor, LineStyle mainLineStyle, Color? subColor = null, LineStyle? subLineStyle = null, bool top = false, bool right = false, bool bottom = false, bool left = false)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // When no subColor is given, the sub line reuses mainColor, but that only matters when
            // subLineStyle is also given.
            Color _subColor;
            if (!subColor.HasValue)
            {
                _subColor = mainColor;
            }
            else
            {
                _subColor = subColor.Value;
            }

            Line mainLine = new Line(mainLineStyle, mainColor);
            // Without subLineStyle, the sides not selected get Line.Empty whatever subColor holds.
            // For example, top=true and bottom=true with no sub style give main lines on top and
            // bottom and no lines on left and right.
            Line subLine = !subLineStyle.HasValue ? Line.Empty : new Line(subLineStyle.Value, _subColor);

            // A new Border replaces the cell's whole border. Sides set earlier by other code are
            // not kept, and every side ends as either mainLine or subLine.
            Border _border = new Border();
            if (top)
            {
                _border.Top = mainLine;
            }
            if (right)
            {
                _border.Right = mainLine;
            }
            if (bottom)
            {
                _border.Bottom = mainLine;
            }
            if (left)
            {
                _border.Left = mainLine;
            }

            if (!top)
            {
                _border.Top = subLine;
            }
            if (!right)
            {
                _border.Right = subLine;
            }
            if (!bottom)
            {
                _border.Bottom = subLine;
            }
            if (!left)
            {
                _border.Left = subLine;
            }

            multiRow.Rows[rowIndex].Cells[cellIndex].Style.Border = _border;
        }

        /// <summary>
        /// セルが有効ならはいを返す
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        internal bool IsCellEnabled(int rowIndex, Enum cell)
        {
            // False covers a bad index or name as well as a disabled cell, so callers cannot tell
            // the two apart from the result.
            if (IsBadRowIndex(rowIndex))
            {
                return false;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return false;
            }

            return multiRow.Rows[rowIndex].Cells[cellIndex].Enabled;
        }

        /// <summary>
        /// セルを有効にする
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        internal void ToggleCellEnabled(int rowIndex, Enum cell, bool isEnabled)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // Only the Enabled flag of this row's cell changes; other rows are untouched. Styles
            // for the disabled state come from the Disabled colour properties set elsewhere.
            multiRow.Rows[rowIndex].Cells[cellIndex].Enabled = isEnabled;
        }

        /// <summary>
        /// セルが選択できたらはいを返す
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        internal bool IsCellSelectable(int rowIndex, Enum cell)
        {
            // As with IsCellEnabled, false is also the result for invalid arguments.
            if (IsBadRowIndex(rowIndex))
            {
                return false;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return false;
            }

            return multiRow.Rows[rowIndex].Cells[cellIndex].Selectable;
        }

        /// <summary>
        /// 指定セルは、選択可能とする
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        internal void ToggleCellSelectable(int rowIndex, Enum cell, bool isSelectable)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // Selectable is set per row cell. FocusCell does not check it and looks only at
            // Visible and Enabled.
            multiRow.Rows[rowIndex].Cells[cellIndex].Selectable = isSelectable;
        }

        /// <summary>
        /// セルが表示中ならはいを返す
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        /// <returns></returns>
        internal bool IsCellVisible(int rowIndex, Enum cell)
        {
            // False is also returned for a bad row index or an unknown cell name.
            if (IsBadRowIndex(rowIndex))
            {
                return false;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return false;
            }

            return multiRow.Rows[rowIndex].Cells[cellIndex].Visible;
        }

        /// <summary>
        /// 指定セルは、表示する
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cell"></param>
        internal void ToggleCellVisible(int rowIndex, Enum cell, bool isVisible)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // Hiding a cell here does not restripe rows or move the current cell.
            multiRow.Rows[rowIndex].Cells[cellIndex].Visible = isVisible;
        }

        /// <summary>
        /// Returns null when validation fails, so callers must check for null before use.
        /// </summary>
        internal Cell GetCell(int rowIndex, Enum cell)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return null;
            }
            if (IsBadCellName(cell, out int cellIndex))
            {
                return null;
            }

            return multiRow.Rows[rowIndex].Cells[cellIndex];
        }

        /// <summary>
        /// The private overload skips all validation and is used only after the public checks have
        /// passed, as in SetCellDateFormat.
        /// </summary>
        private Cell GetCell(int rowIndex, int cellIndex)
        {
            return multiRow.Rows[rowIndex].Cells[cellIndex];
        }

        
        /// <summary>
        /// 列を1行に折り畳む(カラム折りたたみ)
        /// </summary>
        /// <param name="cells"></param>
        internal void CollapseColumns(List<Enum> cells)
        {
            // Each cell is collapsed separately. An unknown name is logged and skipped, and the
            // rest are still processed.
            foreach (Enum cell in cells)
            {
                CollapseColumn(cell);
            }
        }

        /// <summary>
        /// MultirowFunctions2.CollapseColumn(Misc.eCell.header_rank);
        /// サイズを戻すには
        /// this.multiRow.Columns[(int)Misc.eCell.header_rank].Expand();
        /// を呼ぶ
        /// </summary>
        /// <param name="cell"></param>
        internal void CollapseColumn(Enum cell)
        {
            // The row-cell CellIndex from rowDic is used as the index into multiRow.Columns.
            if (IsBadCellName(cell, out int cellIndex))
            {
                return;
            }

            // When the grid has no rows, a temporary row is added before the column is collapsed
            // and removed afterwards, so the row count ends where it started.
            bool addRow = false;
            if (multiRow.RowCount == 0)
            {
                addRow = true;
            }

            if (addRow)
            {
                multiRow.Rows.Add();
            }

            // Collapse is called only for a column that is not already collapsed, so repeated
            // calls make no further change.
            if (!multiRow.Columns[cellIndex].IsCollapsed)
            {
                multiRow.Columns[cellIndex].Collapse();
            }

            if (addRow)
            {
                // The temporary row is the grid's only row, so RemoveAt(0) removes exactly that
                // row.
                multiRow.Rows.RemoveAt(0);
            }
        }

        /// <summary>
        /// 文字を太くする
        /// </summary>
        /// <param name="headerCell"></param>
        /// <param name="isBold"></param>
        internal void ToggleColumnHeaderBold(Enum headerCell, bool isBold)
        {
            // Header names are looked up in the dictionary of the header section chosen at
            // construction, not in rowDic.
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return;
            }

            SetColumHeaderBold(headerCellIndex, isBold);

        }

        /// <summary>
        /// Resets every header cell of the chosen section to a regular font.
        /// </summary>
        internal void ClearAllColumnHeaderBold()
        {
            // The loop uses 0 to Count-1 as cell indexes. This matches the section when its
            // CellIndex values run from 0 upward without gaps.
            for (int i = 0; i < colDicList[this.columnHeaderRowIndex].Count; i++)
            {
                SetColumHeaderBold(i, false);
            }
        }

        private void SetColumHeaderBold(int headerCellIndex, bool isBold)
        {
            FontStyle style = isBold ? FontStyle.Bold : FontStyle.Regular;
            // As with ToggleCellBold, the font comes from the grid's Font, so any font family or
            // size set on the header cell is replaced.
            multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex].Style.Font = new Font(multiRow.Font, style);
        }

        /// <summary>
        /// Re-applies the sort shown by the header glyphs, using the SortCellName of the first
        /// header cell that has a glyph.
        /// </summary>
        internal void SortColumHeaderBySortedCell()
        {
            try
            {
                string sortCellIndex = GetSortedIndex(multiRow.ColumnHeaders[columnHeaderRowIndex].Cells);
                // When no header shows a glyph, the name is empty and neither filters nor sort
                // order change.
                if (!string.IsNullOrEmpty(sortCellIndex))
                {
                    // Filters are cleared before sorting. The sort uses the grid's current
                    // SortOrder, not the glyph direction found on the header.
                    multiRow.ClearAllFilters();
                    multiRow.Sort(sortCellIndex, multiRow.SortOrder);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Returns the SortCellName of the first ColumnHeaderCell with a sort glyph. Unsorted
        /// ColumnHeaderCells and cells of any other type are skipped. Returns "" when no header
        /// shows a glyph.
        /// </summary>
        private string GetSortedIndex(CellCollection cells)
        {
            string ret = "";
            foreach (Cell cell in cells)
            {
                // The exact-type comparison skips cells of any other type, including types derived
                // from ColumnHeaderCell.
                if (cell.GetType() == typeof(ColumnHeaderCell))
                {
                    ColumnHeaderCell headerCell = (ColumnHeaderCell)cell;
                    if (headerCell.SortGlyphDirection == SortOrder.None)
                    {
                        // ソートがされていないセルについてはContinueする
                        continue;
                    }
                    ret = headerCell.SortCellName;
                    break;
                }
                ret = "";
                continue;
            }
            return ret;
        }

        /// <summary>
        /// Like GetSortedIndex, this skips non-ColumnHeaderCell cells and keeps scanning. It
        /// returns the glyph direction of the first sorted header cell, or None when no header
        /// shows a glyph.
        /// </summary>
        private SortOrder GetSortOrder()
        {
            foreach (Cell cell in multiRow.ColumnHeaders[columnHeaderRowIndex].Cells)
            {
                if (cell.GetType() == typeof(ColumnHeaderCell))
                {
                    ColumnHeaderCell headerCell = (ColumnHeaderCell)cell;
                    if (headerCell.SortGlyphDirection != SortOrder.None)
                    {
                        return headerCell.SortGlyphDirection;
                    }
                }
            }
            return SortOrder.None;
        }

        internal void SetSortGlyphDirection(Enum headerCell, SortOrder sortOrder)
        {
            // The header cell is cast to ColumnHeaderCell outside any try, so a named header cell
            // of another type throws InvalidCastException to the caller.
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return;
            }

            ((ColumnHeaderCell)multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex]).SortGlyphDirection = sortOrder;
        }

        /// <summary>
        /// ヘッダセルが表示中ならはいを返す
        /// </summary>
        /// <param name="headerCell"></param>
        /// <returns></returns>
        internal bool IsColumnHeaderVisible(Enum headerCell)
        {
            // Returns false both for an unknown header name and for a hidden header cell.
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return false;
            }

            return multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex].Visible;
        }

        /// <summary>
        /// 指定ColumnHeaderセルは、表示非表示を切り替える。
        /// </summary>
        /// <param name="headerCell"></param>
        /// <param name="isVisible"></param>
        internal void ToggleColumnHeaderVisible(Enum headerCell, bool isVisible)
        {
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return;
            }

            multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex].Visible = isVisible;
        }

        /// <summary>
        /// 指定ColumnHeaderセルは、有効無効を切り替える。
        /// </summary>
        /// <param name="headerCell"></param>
        /// <param name="isEnabled"></param>
        internal void ToggleColumnHeaderEnabled(Enum headerCell, bool isEnabled)
        {
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return;
            }

            multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex].Enabled = isEnabled;
        }

        /// <summary>
        /// Writes to Value of the header cell in the chosen section. The header text shown comes
        /// from that value.
        /// </summary>
        internal void SetColumnHeaderValue(Enum headerCell, string value)
        {
            if (IsBadHeaderCellName(headerCell, out int headerCellIndex))
            {
                return;
            }

            multiRow.ColumnHeaders[columnHeaderRowIndex].Cells[headerCellIndex].Value = value;
        }

        internal void SetColumnFooterValue(Enum footerCell, object value)
        {
            // IsBadFooterCellName indexes colFooterDicList directly. When the template has no
            // footers, the list is empty and that lookup throws instead of returning true.
            if (IsBadFooterCellName(footerCell, out int footerCellIndex))
            {
                return;
            }

            // Unlike SetColumnHeaderValue, this accepts any object, so numbers such as totals can
            // be stored without converting them.
            multiRow.ColumnFooters[columnFooterRowIndex].Cells[footerCellIndex].Value = value;
        }

        /// <summary>
        /// 指定ColumnFooterセルは、表示非表示を切り替える。
        /// </summary>
        /// <param name="footerCell"></param>
        /// <param name="isVisible"></param>
        internal void ToggleColumnFooterVisible(Enum footerCell, bool isVisible)
        {
            if (IsBadFooterCellName(footerCell, out int footerCellIndex))
            {
                return;
            }

            multiRow.ColumnFooters[columnFooterRowIndex].Cells[footerCellIndex].Visible = isVisible;
        }

        /// <summary>
        /// 偶数行//greyにする
        /// </summary>
        internal void SetRowColorStripe()
        {
            // Starts at -1 so the first visible row counts as 0 and gets White. The second visible
            // row gets WhiteSmoke, and so on.
            int visibleCount = -1;
            foreach (Row row in multiRow.Rows)
            {
                // Hidden rows are skipped and keep their colour, so the stripes alternate across
                // visible rows only. For example, rows that are visible, hidden and visible become
                // White, unchanged and WhiteSmoke.
                if (row.Visible)
                {
                    visibleCount++;
                    if (visibleCount % 2 == 1)
                    {
                        row.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        row.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// 行表示設定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="isVisible"></param>
        internal void ToggleRowVisible(int rowIndex, bool isVisible)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }

            // Changing visibility does not restripe. Call SetRowColorStripe afterwards to keep the
            // stripes alternating.
            multiRow.Rows[rowIndex].Visible = isVisible;
        }

        /// <summary>
        /// 選択可能行に設定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="isSelectable"></param>
        internal void ToggleRowSelectable(int rowIndex, bool isSelectable)
        {
            if (IsBadRowIndex(rowIndex))
            {
                return;
            }

            // Only the row's Selectable flag is changed; the Selectable flags of its cells are
            // left as they are.
            multiRow.Rows[rowIndex].Selectable = isSelectable;
        }

        internal void ClearRows()
        {
            // Removes every row. The name dictionaries come from the template, so they stay valid.
            multiRow.Rows.Clear();
        }

        /// <summary>
        /// 行を次へ移動
        /// </summary>
        internal void MoveFocusRowToNext()
        {
            // When the grid cannot move down and can still move right, the focus wraps to the
            // first row and then steps to the next cell. Navigation thus runs down a column before
            // moving across.
            if (GrapeCity.Win.MultiRow.SelectionActions.MoveToNextRow.CanExecute(multiRow))
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextRow.Execute(multiRow);
            }
            else if (GrapeCity.Win.MultiRow.SelectionActions.MoveRight.CanExecute(multiRow))
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToFirstRow.Execute(multiRow);
                MoveFocusCellToNext();
            }
            else
            {
                // When neither a move down nor a move right is possible, the move falls back to
                // MoveToNextCell without leaving the grid.
                MoveFocusCellToNext();
            }
        }

        /// <summary>
        /// 行を前へ移動
        /// </summary>
        internal void MoveFocusRowToPrevious()
        {
            // This mirrors MoveFocusRowToNext. From the top row, if a move left is possible, it
            // jumps to the last row and steps back one cell.
            if (GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousRow.CanExecute(multiRow))
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousRow.Execute(multiRow);
            }
            else if (GrapeCity.Win.MultiRow.SelectionActions.MoveLeft.CanExecute(multiRow))
            {
                GrapeCity.Win.MultiRow.SelectionActions.MoveToLastRow.Execute(multiRow);
                MoveFocusCellToPrevious();
            }
            else
            {
                MoveFocusCellToPrevious();
            }
        }

        /// <summary>
        /// 行が選択されているかを確認する
        /// </summary>
        /// <returns></returns>
        internal bool IsRowSelected()
        {
            // Counts only whole selected rows. A selected cell alone does not make this true.
            return multiRow.SelectedRows.Count > 0;
        }

        /// <summary>
        /// 行を追加
        /// </summary>
        /// <param name="rowIndex"></param>
        internal void AddRow(int rowIndex = 0)
        {
            // Passing 0, or using the default, calls the parameterless Add. Any other value is
            // passed on to Rows.Add(int).
            if (rowIndex == 0)
            {
                multiRow.Rows.Add();
            }
            else
            {
                multiRow.Rows.Add(rowIndex);
            }
        }

        /// <summary>
        /// 数値で簡易検索を実施
        /// 検索キーよりも多い、または、完全一致する行に、フォーカスを移動させる
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="searchWord"></param>
        /// <param name="checkExactMatch"></param>
        internal void QuickSearchByNumber(Enum cell, string searchWord, bool checkExactMatch = false)
        {
            if (string.IsNullOrEmpty(searchWord))
            {
                return;
            }

            // The search word and each cell value are converted with CommonFunctions.ChkIntVal, so
            // both sides are compared as integers.
            int searchNumber = CommonFunctions.ChkIntVal(searchWord);
            // The glyph direction of the first sorted header decides the comparison. Ascending
            // looks for the first value >= the search number, and Descending or None looks for the
            // first value <= it.
            SortOrder sortOrder = GetSortOrder();

            // 指定よりも多い行、または、ぴったり合う行インデックスを探す。
            int findIndex = -1;
            foreach (Row row in multiRow.Rows)
            {
                // GetCellValue is used, so the current cell contributes its uncommitted edited
                // text.
                int cellValue = CommonFunctions.ChkIntVal(GetCellValue(row.Index, cell));
                if (sortOrder == SortOrder.Ascending)
                {
                    // Example with ascending values 10, 20, 30 and search 15: row 0 fails, row 1
                    // passes with 20 >= 15, and the loop stops at row 1.
                    if (cellValue >= searchNumber)
                    {
                        findIndex = row.Index;
                        break;
                    }
                }
                else
                {
                    // Example with descending values 30, 20, 10 and search 15: the first value <=
                    // 15 is 10, so row 2 is chosen.
                    if (cellValue <= searchNumber)
                    {
                        findIndex = row.Index;
                        break;
                    }
                }
            }

            //完全にあう行を探す。
            if (checkExactMatch)
            {
                // With checkExactMatch, the first row whose converted value equals the search
                // number replaces the result from the loop above. When there is no exact match,
                // the earlier result stays.
                int exactIndex = (multiRow.Rows.Cast<Row>().Select((row, index) => new { row, index }).FirstOrDefault(x => CommonFunctions.ChkIntVal(GetCellValue(x.row.Index, cell)) == searchNumber)?.index) ?? -1;
                if (exactIndex != -1)
                {
                    findIndex = exactIndex;
                }
            }

            // When no row qualifies, the last row is used. On an empty grid this gives -1, which
            // FocusCell rejects and logs.
            if (findIndex == -1)
            {
                findIndex = multiRow.Rows.Count - 1;
            }
            // focusAny is true, so when the searched cell is hidden or disabled in that row,
            // another visible and enabled cell of the row is focused.
            FocusCell(findIndex, cell, true);
        }

        /// <summary>
        /// 文字で簡易検索を実施
        /// 検索ワードよりも後のレコードに、フォーカスを移動させる
        /// 検索ワードに完全一致する行が存在してもいてもいなくても、関係なくフォーカス移動する。
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="searchWord"></param>
        internal void QuickSearchByString(Enum cell, string searchWord)
        {
            if (string.IsNullOrEmpty(searchWord))
            {
                return;
            }

            // This follows the same direction rule as QuickSearchByNumber, but compares text, and
            // it has no exact-match step.
            SortOrder sortOrder = GetSortOrder();
            int findIndex = -1;

            foreach (Row row in multiRow.Rows)
            {
                string cellValue = GetCellValue(row.Index, cell);
                if (sortOrder == SortOrder.Ascending)
                {
                    // The comparison is culture-aware and ignores case. Example with ascending
                    // "apple", "banana", "cherry" and search "B": "banana" compares >= "B", so row
                    // 1 is chosen.
                    if (string.Compare(cellValue, searchWord, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        findIndex = row.Index;
                        break;
                    }
                }
                else
                {
                    if (string.Compare(cellValue, searchWord, StringComparison.CurrentCultureIgnoreCase) <= 0)
                    {
                        findIndex = row.Index;
                        break;
                    }
                }
            }

            // When nothing qualifies, the last row is chosen; an empty grid gives -1 and the focus
            // call logs it and returns.
            if (findIndex == -1)
            {
                findIndex = multiRow.Rows.Count - 1;
            }
            FocusCell(findIndex, cell, true);
        }

        private bool IsBadRowIndex(int rowIndex)
        {
            // A valid row index runs from 0 to Rows.Count - 1. Each failure is logged before
            // returning true, so callers only check the result.
            if (rowIndex < 0 || rowIndex >= multiRow.Rows.Count)
            {
                logger.Error(GetErrorMessage($"存在しない行インデックス[{rowIndex}]"));
                return true;
            }
            return false;
        }

        private bool IsBadCellName(Enum cell, out int cellIndex)
        {
            // The lookup key is the enum's ToString(), which is the member name for a defined
            // value. That name has to match a template row cell's Name exactly.
            if (!rowDic.TryGetValue(cell.ToString(), out cellIndex))
            {
                logger.Error(GetErrorMessage("存在しないセル名[" + cell.ToString() + "]"));
                return true;
            }
            return false;
        }

        private bool IsBadHeaderRow()
        {
            if (colDicList == null)
            {
                logger.Error(GetErrorMessage("列ヘッダ無し"));
                return true;
            }
            // This range check against the number of header dictionaries built from the template
            // is what the constructors rely on to reject a bad header index.
            if (columnHeaderRowIndex < 0 || columnHeaderRowIndex >= colDicList.Count)
            {
                logger.Error(GetErrorMessage($"存在しない列ヘッダー行インデックス[{columnHeaderRowIndex}]"));
                return true;
            }

            return false;
        }

        private bool IsBadHeaderCellName(Enum headerCell, out int headerCellIndex)
        {
            // Looks up the name only in the dictionary of the chosen header section. A name that
            // exists only in another header section counts as unknown.
            if (!((Dictionary<string, int>)colDicList[columnHeaderRowIndex]).TryGetValue(headerCell.ToString(), out headerCellIndex))
            {
                logger.Error(GetErrorMessage("存在しないヘッダーセル名[" + headerCell.ToString() + "]"));
                return true;
            }
            return false;
        }

        private bool IsBadFooterRow()
        {
            if (colFooterDicList == null)
            {
                logger.Error(GetErrorMessage("列フッター無し"));
                return true;
            }
            // With an empty colFooterDicList, as when the template has no footers, any index fails
            // this check.
            if (columnFooterRowIndex < 0 || columnFooterRowIndex >= colFooterDicList.Count)
            {
                logger.Error(GetErrorMessage($"存在しない列フッター行インデックス[{columnFooterRowIndex}]"));
                return true;
            }

            return false;
        }

        private bool IsBadFooterCellName(Enum footerCell, out int footerCellIndex)
        {
            // Uses the footer section chosen at construction, in the same way that header lookups
            // use their section.
            if (!((Dictionary<string, int>)colFooterDicList[columnFooterRowIndex]).TryGetValue(footerCell.ToString(), out footerCellIndex))
            {
                logger.Error(GetErrorMessage("存在しないフッターセル名[" + footerCell.ToString() + "]"));
                return true;
            }
            return false;
        }

        private string GetErrorMessage(string message)
        {
            // Uses the runtime type's name, so messages name a derived class when one is used.
            return "ERROR:" + GetType().Name + " " + message;
        }
    }
}
