namespace menu.model
{
    /// <summary>
    /// ボタンごとの処理結果のレポート
    /// </summary>
    class ProcessingResultReportModel
    {
        /// <summary>
        /// (戻り)エラー内容
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// (戻り)エラーコード
        /// </summary>
        public string errorCode { get; set; }
    }
}
