using System.Collections.Generic;

namespace menu.model
{
    /// <summary>
    /// 認証結果レスポンス
    /// </summary>
    class AuthResultModel
    {
        /// <summary>
        /// 認証OKだった場合に設定されるセッション情報
        /// </summary>
        public CognitoUserSessionModel userSession { get; set; }
        /// <summary>
        /// execStep=2の場合に設定されるOTP入力用のID
        /// </summary>
        public string sessionId { get; set; }
        /// <summary>
        /// execStep=2の場合に設定されるチャレンジの種別
        /// </summary>
        public string challengeName { get; set; }
        /// <summary>
        /// execStep=2の場合に設定されるチャレンジのパラメーター（OTPがSMSの場合に宛先のマスキング電話番号とか）
        /// </summary>
        public IDictionary<string, string> challengeParameter { get; set; }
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
