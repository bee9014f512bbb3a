/*
 * Holds the Cognito tokens and timing for the signed-in session and answers two checks from its
 * own properties alone: whether the ID token can still be sent, and whether a refresh is still
 * allowed. Both checks compare against local DateTime.Now, and DateTime comparison ignores Kind,
 * so the stored times have to be local for the results to be right.
 */
using System;

namespace menu.model
{
    /// <summary>
    /// Cognito認証の情報
    /// </summary>
    class CognitoUserSessionModel
    {
        /// <summary>
        /// 認証はCognitoだけで完結するのでユーザープール上のユーザー名「ではない」
        /// 認証後に取得した最新のテナントAPIから取得する各テーブルの担当者コードなど。
        /// セッション情報の中に一時的に保持しておくもの。
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// IDトークン
        /// </summary>
        public string idToken { get; set; }
        /// <summary>
        /// アクセストークン
        /// </summary>
        public string accessToken { get; set; }
        /// <summary>
        /// リフレッシュトークン
        /// </summary>
        public string refreshToken { get; set; }
        /// <summary>
        /// IDトークンの有効期限
        /// </summary>
        public DateTime? idTokenExpirationTime { get; set; }
        /// <summary>
        /// 発行時刻
        /// </summary>
        public DateTime? issuedTime { get; set; }
        /// <summary>
        /// アプリケーションのセッションの有効期限。
        /// issuedTimeではなく、最後に自動/手動でトークンを更新してから一定期間立ったら「放置していたユーザーが入ってきた」と判定するため
        /// appSessionExcepitationTimeはidTokenExpirationTimeと更新と都度独自に計算して更新する必要がある
        /// </summary>
        public DateTime? appSessionExcepitationTime { get; set; }
        /// <summary>
        /// (戻り)エラー内容
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// (戻り)エラーコード
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 現在のCognitoUserSessionModel（要は自分自身）が持つ認証情報が保持された状態かのチェックを行う。
        /// </summary>
        /// <returns>テナントAPIを呼ぶ際の引数で指定する認証情報付きヘッダーが保持されていればTrue、不足があればFalse</returns>
        public bool HasValidAuthInfo()
        {
            // IDトークンが無ければFalse
            if (string.IsNullOrWhiteSpace(this.idToken))
            {
                return false;
            }

            // IDトークンの有効期限の5分前を期限切れと見立てる。
            var MinutesBeforeIdTokenExpiration = -5;
            var now = System.DateTime.Now;
            // A null expiry gives a null cutoff; otherwise, for example, an expiry of 10:00 gives
            // a cutoff of 09:55.
            DateTime? judgeToken = this.idTokenExpirationTime?.AddMinutes(MinutesBeforeIdTokenExpiration);
            // A null judgeToken boxes to null and CompareTo(null) is positive, so a missing expiry
            // counts as expired; with a cutoff of 09:55, the time 09:54 gives true and 09:55 gives
            // false.
            return now.CompareTo(judgeToken) < 0;
        }

        /// <summary>
        /// リフレッシュトークンとAppSession有効期限による再認証可否チェック
        /// このインスタンスが持つプロパティからのみチェックする
        /// </summary>
        /// <returns></returns>
        public bool HasValidInfoToRefreshAuth()
        {
            if (string.IsNullOrWhiteSpace(this.refreshToken))
            {
                return false;
            }
            // A refresh needs the app's userId as well as the refresh token, the same pair
            // RefreshTokenAuthRequestModel carries.
            if (string.IsNullOrWhiteSpace(this.userId))
            {
                return false;
            }
            // A null appSessionExcepitationTime also makes CompareTo positive, so the refresh is
            // refused.
            return DateTime.Now.CompareTo(this.appSessionExcepitationTime) < 0;
        }
    }
}
