/*
 * Request body for password sign-in: company code, user name and password, with no result fields.
 */
namespace menu.model
{
    /// <summary>
    /// パスワード認証リクエスト
    /// </summary>
    class PasswordAuthRequestModel
    {
        public string compCode { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
    }
}
