namespace outstandingBalanceList.model
{
    /// <summary>
    /// 未回収一覧初期化モデル
    /// TELLAREX-012
    /// </summary>
    class OutstandingBalanceListSearchModel
    {
        /// <summary>
        /// 部門コード
        /// </summary>
        public int divisionCode { get; set; }
        /// <summary>
        /// 部門名
        /// </summary>
        public string divisionName { get; set; }
        /// <summary>
        /// 共通返却メッセージ
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 共通返却エラーコード
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 未回収一覧初期化モデル
        /// </summary>
        public OutstandingBalanceListSearchModel()
        {
        }

        /// <summary>
        /// モデルコピー
        /// </summary>
        /// <param name="initModel"></param>
        public OutstandingBalanceListSearchModel(OutstandingBalanceListSearchModel initModel)
        {
            // Only divisionCode is copied; divisionName, message and errorCode stay null in the
            // copy.
            divisionCode = initModel.divisionCode;
        }
    }
}
