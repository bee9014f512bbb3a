namespace common.model
{
    /// <summary>
    /// 訂正時のロック取得の返却値定義（共通用）
    /// </summary>
    class LockModel
    {
        /// 他伝票のﾛｯｸ状態
        public int lockFlag { get; set; }

        /// 重複No "100000"形式
        public string slipNoStr { get; set; }

        /// 重複No 数値型
        public int slipNoInt { get; set; }

        // 取得結果
        public string message { get; set; }
        // エラー番号
        public string errorCode { get; set; }
    }
}
