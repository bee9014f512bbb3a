using common;
using menu.client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Logs the tests in through AuthClient as the menu does, so the token file that every screen
    /// reads is written by the code itself.
    /// </summary>
    internal static class TestSession
    {
        public const string CompCode = "1";
        public const string UserName = "yamada";
        public const string Password = "Passw0rd!";

        /// <summary>Logs in as the seeded user of division 1 (本店).</summary>
        public static void LogIn(string userName = UserName, string password = Password)
        {
            CommonFunctions.CreateDirectory(CommonConstants.TOKEN_FOLDER_PATH);
            var result = new AuthClient().AuthenticationForPassword(userName, password, CompCode).Result;
            Assert.Equal(CommonConstants.APP_ERROR_LIST.SUCCESS, result.errorCode);
            Assert.NotNull(result.userSession);
        }
    }
}
