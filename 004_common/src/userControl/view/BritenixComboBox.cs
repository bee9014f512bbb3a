/*
 * Combo box subclass that exposes its column list under a second property name; both names return
 * the same list object, so changes made through either are shared.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace userControl.view
{
    /// <summary>
    /// 旧形式のコンボボックス（画面のリサイズ処理が列幅を合わせる対象）
    /// </summary>
    public class BritenixComboBox : KucComboBox
    {
        /// <summary>
        /// 一覧の列（KucCmbColumns と同じ）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<GrapeCity.Win.Editors.ListColumn> BritenixCmbColumns
        {
            get { return KucCmbColumns; }
        }
    }
}
