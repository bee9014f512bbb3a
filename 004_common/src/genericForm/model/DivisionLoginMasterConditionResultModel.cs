using common;

namespace genericForm.model
{
    /// <summary>
    /// 拠点ログインマスタ条件検索結果モデル
    /// </summary>
    class DivisionLoginMasterConditionResultModel
    {

        /// <summary>
        /// 拠点コード（小）
        /// </summary>
        public int minDivisionCode { get; set; }

        /// <summary>
        /// 拠点名称（小）
        /// </summary>
        public string minDivisionName { get; set; }

        /// <summary>
        /// 拠点コード（大）
        /// </summary>
        public int maxDivisionCode { get; set; }

        /// <summary>
        /// 拠点名称（大）
        /// </summary>
        public string maxDivisionName { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public string errorCode { get; set; }

    }
}
