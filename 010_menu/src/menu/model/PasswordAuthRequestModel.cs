/*
 * Company code, user name and password for a password sign-in request.
 */
namespace menu.model
{
    class PasswordAuthRequestModel
    {
        public string compCode { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
    }
}
