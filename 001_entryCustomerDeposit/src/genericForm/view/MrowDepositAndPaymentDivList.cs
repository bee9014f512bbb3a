namespace genericForm.view
{
    /// <summary>
    /// 入金区分・支払区分一覧のテンプレート
    /// </summary>
    /// <remarks>
    /// 行のセル 0 が区分コード（一覧画面は列 0 を検索して初期選択する）。
    /// 見出しセルの並びがソート指定（sortType）の番号：0 コード、1 名称（フリガナ順）、2 フリガナ。
    /// 粗利反映は選択結果に返すだけの値なので、行の幅の外に置いて表示しない。
    /// </remarks>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class MrowDepositAndPaymentDivList : GrapeCity.Win.MultiRow.Template
    {
        public MrowDepositAndPaymentDivList()
        {
            InitializeComponent();
        }
    }
}
