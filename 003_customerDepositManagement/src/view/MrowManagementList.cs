namespace customerDepositManagement.view
{
    /// <summary>
    /// 前受・預り金管理のテンプレート
    /// </summary>
    /// <remarks>
    /// 1 得意先 6 段（前受金・預り金・合計 × 入金・出金）。繰越と残高は 2 段ずつ。
    /// 日別の 6 セルと見出し mrowcDay は非表示のひな形で、MrowManagementListFunctions が
    /// 月の日数分を複製して右端（x 520 から 80 幅ずつ）に並べる。
    /// 部門・年月（mrowrDivisionCode/Name、mrowrDate）は詳細画面に渡すための非表示セル。
    /// </remarks>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class MrowManagementList : GrapeCity.Win.MultiRow.Template
    {
        public MrowManagementList()
        {
            InitializeComponent();
        }
    }
}
