namespace receiveRelationNoList.view
{
    /// <summary>
    /// 受注関連No一覧のテンプレート
    /// </summary>
    /// <remarks>
    /// 行のセル名は画面の eMrowColumns と同じ名前にする（名前で値をセットするため）。
    /// 見出し2段目は各列の絞り込みセル（FilteringCellName が同じ列の行セル）。
    /// </remarks>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class MrowReceiveRelationNoList : GrapeCity.Win.MultiRow.Template
    {
        public MrowReceiveRelationNoList()
        {
            InitializeComponent();
        }
    }
}
