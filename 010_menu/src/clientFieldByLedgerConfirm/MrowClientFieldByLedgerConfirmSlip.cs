using GrapeCity.Win.MultiRow;

namespace clientFieldByLedgerConfirm
{
    /// <summary>
    /// 伝票部分のテンプレート。詳細画面はグリッドに割り当てず、セルも使わない。
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class MrowClientFieldByLedgerConfirmSlip : Template
    {
    }
}
