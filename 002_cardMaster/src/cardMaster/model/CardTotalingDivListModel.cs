namespace cardMaster.model
{
    /// <summary>
    /// カードマスタ集計区分一覧モデル
    /// </summary>
    class CardTotalingDivListModel
    {
        /// <summary>
        /// 集計区分コード
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 集計区分名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public string errorCode { get; set; }
    }
}
