/*
 * Defines a MultiRow grid template whose layout comes from the designer-generated
 * InitializeComponent, with no behavior of its own.
 */
namespace customerDepositManagement.view
{
    /// <summary>
    /// 前受・預りデータ詳細のテンプレート
    /// </summary>
    /// <remarks>
    /// 1 明細 1 行（No・区分・種別・内容・金額・関連No・メモ）。FrmDetailView が名前で値を入れる。
    /// </remarks>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class MrowDetailViewList : GrapeCity.Win.MultiRow.Template
    {
        public MrowDetailViewList()
        {
            // Builds the template's cells and layout before the template is used.
            InitializeComponent();
        }
    }
}
