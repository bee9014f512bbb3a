using System;
using System.Linq;

namespace menu.model
{
    /// <summary>
    /// Token and expiry data for the current login, with message and errorCode for a failed call.
    /// </summary>
    class CognitoUserSessionModel
    {
        /// <summary>
        /// ユーザーID。
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// Id トークン。
        /// </summary>
        public string idToken { get; set; }

        /// <summary>
        /// アクセス トークン。
        /// </summary>
        public string accessToken { get; set; }
        /// <summary>
        /// リフレッシュ トークン。
        /// </summary>
        public string refreshToken { get; set; }
        /// <summary>
        /// Id トークンの有効期限。
        /// </summary>
        public DateTime? idTokenExpirationTime { get; set; }

        /// <summary>
        /// 発行日時。
        /// </summary>
        public DateTime? issuedTime { get; set; }

        /// <summary>
        /// アプリセッション有効期限。
        /// </summary>
        public DateTime? appSessionExcepitationTime { get; set; }

        public string message { get; set; }
        public string errorCode { get; set; }

        /// <summary>
        /// 有効なIdTokenを保有しているか否かを参照する。
        /// </summary>
        /// <returns>有効なIdTokenを保有しているか否か。</returns>
        public Boolean HasValidAuthInfo()
        {
            // IdTokenの有効性
            if (!this.idToken?.Trim().Any() ?? true)
                return false;

            // IdTokenの有効期限
            int limitTime = -5;

            // A null expiry compares as earlier than the current time, so the check fails and the
            // token counts as invalid.
            if (DateTime.Now.CompareTo(this.idTokenExpirationTime?.AddMinutes(limitTime)) >= 0)
                return false;

            return true;
        }

        /// <summary>
        /// リフレッシュの為に必要な情報を保有しているか否かを参照する。
        /// </summary>
        /// <returns>リフレッシュの為に必要な情報を保有しているか否か。</returns>
        public Boolean HasValidInfoToRefreshAuth()
        {
            // リフレッシュ トークンの有無
            if (!this.refreshToken?.Trim().Any() ?? true)
                return false;

            // ユーザ名の有無
            if (!this.userId?.Trim().Any() ?? true)
                return false;

            // セッション有効期限切れ確認
            if (DateTime.Now.CompareTo(this.appSessionExcepitationTime) >= 0)
                return false;

            return true;
        }
    }
}
