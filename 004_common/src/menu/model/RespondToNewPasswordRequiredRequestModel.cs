namespace menu.model
{
    /// <summary>
    /// パスワードの変更を求められた時に、新しいパスワードを送信するモデルクラスです
    /// </summary>
    class RespondToNewPasswordRequiredRequestModel
    {
        /// <summary>
        /// UserID
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 新しいパスワード
        /// </summary>
        public string newPassword { get; set; }

        /// <summary>
        /// SessionID
        /// </summary>
        public string sessionId { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// ErrorMessage
        /// </summary>
        public string errorMessage { get; set; }

    }
}
