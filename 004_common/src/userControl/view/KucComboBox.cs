/*
 * Drop-down-list combo box with no free typing whose Enter and Shift+Enter move focus forward and
 * back unless the list is open; IsInputKey claims those keys so OnKeyDown receives them. A
 * selection index set out of range clears the selection instead of throwing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace userControl.view
{
    /// <summary>
    /// 一覧から選択するコンボボックス（自由入力なし）
    /// </summary>
    public class KucComboBox : ComboBox
    {
        private readonly List<GrapeCity.Win.Editors.ListColumn> kucCmbColumns = new List<GrapeCity.Win.Editors.ListColumn>();

        public KucComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 選択項目（追加した順が KucSelectedIndex の順）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObjectCollection KucCmbItems
        {
            get { return Items; }
        }

        /// <summary>
        /// 一覧の列（画面のリサイズ時に幅を合わせる）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<GrapeCity.Win.Editors.ListColumn> KucCmbColumns
        {
            get { return kucCmbColumns; }
        }

        /// <summary>
        /// 選択位置（-1 は未選択。範囲外の指定も未選択にする）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int KucSelectedIndex
        {
            get { return SelectedIndex; }
            // Example: with 3 items, 2 selects the third item, while 3 or -5 both clear the
            // selection to -1.
            set { SelectedIndex = (value >= 0 && value < Items.Count) ? value : -1; }
        }

        /// <summary>
        /// Enter で次、Shift+Enter で前のコントロールへ（一覧を開いている時は選択の確定）
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Skipped when a handler already consumed the key or the list is open, so Enter there
            // keeps the combo box's own behaviour.
            if (e.Handled || DroppedDown) return;
            if (e.KeyData == Keys.Return || e.KeyData == (Keys.Shift | Keys.Return))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Falls back to the parent when the control is not on a form; with neither, the
                // key is swallowed without moving focus.
                Control root = (Control)FindForm() ?? Parent;
                if (root != null)
                {
                    // Forward is true only for plain Enter; the search uses tab stops only,
                    // includes nested containers and wraps around.
                    root.SelectNextControl(this, e.KeyData == Keys.Return, true, true, true);
                }
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Return || keyData == (Keys.Shift | Keys.Return))
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }
    }
}
