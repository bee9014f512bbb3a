/*
 * Password reset request: company code, user name, password and confirmation code, plus message
 * and errorCode for the returned result, which the sign-in request lacks.
 */
namespace menu.model
{
    /// <summary>
    /// パスワードリセットリクエスト
    /// </summary>
    class PasswordResetRequestModel
    {
        public string compCode { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public string confirmationCode { get; set; }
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
