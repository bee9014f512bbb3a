/*
 * Pairs a user ID with a refresh token for a refresh request.
 */
namespace menu.model
{
    class RefreshTokenAuthRequestModel
    {
        public string userId { get; set; }
        public string refreshToken { get; set; }
    }
}
