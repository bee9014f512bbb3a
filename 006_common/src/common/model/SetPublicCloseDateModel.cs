namespace common.model
{
    /// <summary>
    /// 共通の取引締日取得の返却値定義（共通用）
    /// </summary>
    class SetPublicCloseDateModel
    {
        /// 共通取引締日
        public string closeDate { get; set; }

        /// 月
        public int mon { get; set; }

        /// 年月日
        public string yearlyYear { get; set; }

        /// 月
        public string yearlyMon { get; set; }

        /// 日
        public string yearlyDay { get; set; }

        /// 月次更新月
        public string workCurMonth { get; set; }

        /// 連携絞め日
        public string workCloseDay { get; set; }

        // エラー番号
        public string errorCode { get; set; }

        // 取得結果
        public string message { get; set; }
    }
}
