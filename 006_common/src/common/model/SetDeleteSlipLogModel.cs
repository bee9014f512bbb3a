namespace common.model
{
    /// <summary>
    /// 伝票削除の返却値定義（共通用）
    /// </summary>
    class SetDeleteSlipLogModel
    {
        /// Ｎｏ（表示用）
        public string slipNo { get; set; }

        /// 伝票データのID
        public int slipId { get; set; }

        /// エラー番号
        public string errorCode { get; set; }

        /// 取得結果
        public string message { get; set; }
    }
}
