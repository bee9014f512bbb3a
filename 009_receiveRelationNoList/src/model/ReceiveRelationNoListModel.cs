namespace receiveRelationNoList.model
{
    /// <summary>
    /// 受注関連No一覧　検索条件・初期化・一覧行
    /// 同じ型で検索条件を送り、初期化データと一覧行を受け取る。
    /// </summary>
    class ReceiveRelationNoListModel
    {
        #region 検索条件
        /// <summary>
        /// 仕上納品日(FROM)
        /// </summary>
        public string dateFrom { get; set; }
        /// <summary>
        /// 仕上納品日(TO)
        /// </summary>
        public string dateTo { get; set; }
        /// <summary>
        /// 得意先コード(FROM)
        /// </summary>
        public int clientCodeFrom { get; set; }
        /// <summary>
        /// 得意先コード(TO)
        /// </summary>
        public int clientCodeTo { get; set; }
        /// <summary>
        /// 受注部門コード(FROM)。初期化では利用者の部門
        /// </summary>
        public int divisionCodeFrom { get; set; }
        /// <summary>
        /// 受注部門コード(TO)
        /// </summary>
        public int divisionCodeTo { get; set; }
        /// <summary>
        /// 受注No
        /// </summary>
        public string receiveNoSearch { get; set; }
        #endregion

        #region 取得項目
        /// <summary>
        /// 部門名(初期化)
        /// </summary>
        public string divisionName { get; set; }
        /// <summary>
        /// 日付
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 得意先コード
        /// </summary>
        public string clientCode { get; set; }
        /// <summary>
        /// 得意先名
        /// </summary>
        public string clientName { get; set; }
        /// <summary>
        /// 受注No
        /// </summary>
        public string receiveNo { get; set; }
        /// <summary>
        /// 見積No
        /// </summary>
        public string quoteNo { get; set; }
        /// <summary>
        /// 前受No
        /// </summary>
        public string advanceReceivedNo { get; set; }
        /// <summary>
        /// 振込依頼No
        /// </summary>
        public string transferAmountNo { get; set; }
        /// <summary>
        /// 仕入No
        /// </summary>
        public string purchaseNo { get; set; }
        /// <summary>
        /// 売上No
        /// </summary>
        public string salesNo { get; set; }
        /// <summary>
        /// 入金No
        /// </summary>
        public string depositNo { get; set; }
        #endregion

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
