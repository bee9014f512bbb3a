/*
 * Plain data holder for a user's identity, company, credentials, email and login division, with
 * message and errorCode fields for reporting an error alongside the data.
 */
namespace menu.model
{
    /// <summary>
    /// ユーザー情報
    /// </summary>
    class UserModel
    {
        public string userId { get; set; }
        public string compCode { get; set; }
        public string personCode { get; set; }
        public string password { get; set; }
        public string userName { get; set; }
        public string email { get; set; }
        public int loginDivisionCode { get; set; }

        /// <summary>
        /// ログイン拠点名
        /// </summary>
        public string loginDivisionName { get; set; }

        public string message { get; set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public string errorCode { get; set; }
    }
}
