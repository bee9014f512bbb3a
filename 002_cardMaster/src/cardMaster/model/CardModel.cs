namespace cardMaster.model
{
    /// <summary>
    /// カードマスタモデル
    /// </summary>
    class CardModel
    {
        /// <summary>
        /// カードコード
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// カード名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 決済方式（0:カード 1:電子マネー）
        /// </summary>
        public int settledMethodType { get; set; }

        /// <summary>
        /// 料率
        /// </summary>
        public string percent { get; set; }

        /// <summary>
        /// 集計区分コード
        /// </summary>
        public int totalingDivCode { get; set; }

        /// <summary>
        /// 集計区分名称
        /// </summary>
        public string totalingDivName { get; set; }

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
