namespace outstandingBalanceList.model
{
    /// <summary>
    /// 未回収一覧表　検索条件
    /// TELLAREX-012
    /// </summary>
    class OutstandingBalanceListModel
    {
        /// <summary>
        /// 会社コード
        /// </summary>
        public string compCode { get; set; }
        /// <summary>
        /// 月範囲(FROM)
        /// </summary>
        public string monthFrom { get; set; }
        /// <summary>
        /// 月範囲(TO)
        /// </summary>
        public string monthTo { get; set; }
        /// <summary>
        /// byte化された印刷データ
        /// </summary>
        public byte[] bytes { get; set; }
        /// <summary>
        /// 会社略称
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// 部門コード
        /// </summary>
        public int divisionCode { get; set; }
        /// <summary>
        /// 未回収一覧表検索条件モデル
        /// </summary>
        public OutstandingBalanceListModel()
        {
        }

        /// <summary>
        /// 共通返却メッセージ
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 共通返却エラーコード
        /// </summary>
        public string errorCode { get; set; }
    }
}
