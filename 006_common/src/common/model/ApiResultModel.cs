namespace common.model
{
    /// <summary>
    /// APIの戻り値の格納用モデル
    /// </summary>
    class ApiResultModel
    {
        // 結果
        public string result { get; }
        // エラーコード
        public string errorCode { get; }
        // エラーメッセージ
        public string message { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="aResult">実行結果</param>
        /// <param name="aErrorCode">エラーコード</param>
        /// <param name="aMessage">エラーメッセージ</param>
        public ApiResultModel(string aResult, string aErrorCode, string aMessage = "")
        {
            // Read-only once built; the message defaults to an empty string when left out.
            result = aResult;
            // Error code as given by the caller, which can be null.
            errorCode = aErrorCode;
            message = aMessage;
        }
    }
}
