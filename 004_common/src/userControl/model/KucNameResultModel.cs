namespace userControl.model
{
    /// <summary>
    /// コードから名称を取得した結果
    /// </summary>
    internal class KucNameResultModel
    {
        /// <summary>
        /// コードが登録されている
        /// </summary>
        public bool found { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 取得結果（エラー時のメッセージとエラー番号）
        /// </summary>
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
