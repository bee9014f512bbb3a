namespace entryDepositSlipCashWholesaler.model
{
    /// <summary>
    /// 入金額登録「区分」情報を格納する。
    /// </summary>
    internal class EntryDepositSlipCashWholesalerConfigModel
    {
        /// <summary>
        /// 実行結果コード
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 実行結果メッセージ
        /// </summary>
        public string message { get; set; }
    }
}
