/*
 * Holds an applied price as a whole number together with a memo.
 */
namespace entryDepositSlipCashWholesaler.model
{
    /// <summary>
    /// 店頭の受渡情報（デポジット）
    /// </summary>
    internal class CashWholesalerReceiptPrepaymentViewModel
    {
        public long applyPrice;
        public string memo;
    }
}
