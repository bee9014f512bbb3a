namespace common
{
    /// <summary>
    /// マスタ最大値取得の返却値定義（共通用）
    /// </summary>
    class MasterMaxCodeModel
    {
        /// マスタテーブル番号
        public int masterTableNum { get; set; }

        /// 最大値
        public int maxCode { get; set; }

        /// 得意先最大値
        public int clientCode { get; set; }

        /// 仕入先最大値
        public int vendorCode { get; set; }

        // 取得結果
        public string message { get; set; }
        // エラー番号
        public string errorCode { get; set; }
    }
}
