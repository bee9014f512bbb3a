/*
 * Carries a company code, user name, password and confirmation code for a password reset, plus
 * message and errorCode fields for its outcome.
 */
namespace menu.model
{
    class PasswordResetRequestModel
    {
        public string compCode { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public string confirmationCode { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }

        public PasswordResetRequestModel()
        {
        }

    }
}
