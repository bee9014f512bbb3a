namespace common.model
{
    /// <summary>
    /// 入金企業運用取得の返却値定義（共通用）
    /// </summary>
    class DepositMgmtModel
    {
        /// 会社コード
        public string compCode { get; set; }

        /// 入金現場名入力
        public int depositFieldInput { get; set; }

        /// 入金集金者入力
        public int depositCollecterInput { get; set; }

        /// 入金集金者入力
        public int depositInputPersonInput { get; set; }

        /// 入金明細毎非課税入力
        public int depositDetailTaxExemptInput { get; set; }

        // エラー番号
        public string errorCode { get; set; }

        // 取得結果
        public string message { get; set; }
    }
}
