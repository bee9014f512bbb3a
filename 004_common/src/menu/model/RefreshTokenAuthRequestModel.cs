/*
 * Refresh request: the app's userId and the refresh token.
 */
namespace menu.model
{
    /// <summary>
    /// リフレッシュトークン認証リクエスト
    /// </summary>
    class RefreshTokenAuthRequestModel
    {
        public string userId { get; set; }
        public string refreshToken { get; set; }
    }
}
