namespace common
{
    /// <summary>
    /// 名称情報取得の返却値定義（共通用）
    /// </summary>
    class GetNameModel
    {
        /// <summary>
        /// Result of a name lookup by code, with status fields in message and errorCode.
        /// </summary>
        public string compCode { get; set; }        // 会社コード
        public string code { get; set; }        // コード
        public string name { get; set; }        // 名称
        public string shortName { get; set; }   // 略称
        public string ruby { get; set; }        // ルビ

        /// <summary>
        /// Status of the lookup; check errorCode before trusting the name fields.
        /// </summary>
        public string message { get; set; }     // 取得結果
        public string errorCode { get; set; }   // エラー番号
    }
}
