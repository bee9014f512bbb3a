namespace dayClosing.model
{
    /// <summary>
    /// 日締確認・締処理API 引数用モデル
    /// </summary>
    class DayClosingPrintModel
    {
        /// <summary>
        /// (戻り)エラー内容
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// (戻り)エラーコード
        /// </summary>
        public string errorCode { get; set; }
        /// <summary>
        /// PDFファイル内容
        /// </summary>
        public byte[] bytes { get; set; }
        /// <summary>
        /// PDFファイル名
        /// </summary>
        public string fileName { get; set; }
    }
}
