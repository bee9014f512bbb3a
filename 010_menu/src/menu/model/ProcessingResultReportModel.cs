namespace menu.model
{
    /// <summary>
    /// 処理結果のメッセージを受け渡すためのモデルクラスです。
    /// </summary>
    class ProcessingResultReportModel
    {
        /// <summary>
        /// 受渡メッセージ内容の格納先クラス。
        /// </summary>
        public ProcessingResultReportModel()
        {
        }

        /// <summary>
        /// メッセージの格納先用変数。
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// エラーコードの格納先用変数。
        /// </summary>
        public string errorCode { get; set; }
    }
}
