/*
 * Each test signs in through AuthClient, acts on the server, and checks up to three things side by
 * side: the returned result model, the token file the client writes (read back by TokenFile), and
 * whether an authenticated deposit call is accepted. Async client calls are wrapped in Task.Run
 * and blocked on with Result, so each assertion sees the finished call. xUnit builds a new
 * instance for every test, so the constructor prepares the token folder before each one and
 * Dispose runs after it. The password tests change server state: tanaka's and kato's passwords are
 * replaced, and ConfirmationCodeOf reads the code the server logs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using common;
using common.model;
using menu.client;
using menu.model;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ログインとメニュー: sign-in through AuthClient as the login form calls it, and the
    /// three common calls, against the stand-in server. Each test ends signed in as the seeded user
    /// the other tests use.
    /// </summary>
    public class AuthTests : IDisposable
    {
        /// <summary>
        /// Taken from TestSession so every sign-in here uses the same company as the shared session
        /// that Dispose restores.
        /// </summary>
        private const string COMP_CODE = TestSession.CompCode;
        private static string SUCCESS => CommonConstants.APP_ERROR_LIST.SUCCESS;

        public AuthTests()
        {
            // ログイン画面と同じく、トークンの保存フォルダを作ってから認証する
            CommonFunctions.CreateDirectory(CommonConstants.TOKEN_FOLDER_PATH);
        }

        /// <summary>
        /// Needed because tests here delete the token file, log out, or leave tanaka, kato or sato
        /// signed in.
        /// </summary>
        public void Dispose()
        {
            TestSession.LogIn();
        }

        #region helpers

        /// <summary>
        /// Task.Run puts the call on a pool thread before blocking on Result, so awaits inside it
        /// do not try to resume on the test's own thread; a thrown error arrives wrapped in
        /// AggregateException.
        /// </summary>
        private static AuthResultModel LogIn(string userName, string password) =>
            Task.Run(() => new AuthClient().AuthenticationForPassword(userName, password, COMP_CODE)).Result;

        /// <summary>The session in the token file (null when there is none).</summary>
        private static CognitoUserSessionModel TokenFile()
        {
            string text = AuthClient.ReadFileInShift_JIS(CommonConstants.TOKEN_PATH);
            return text == "" ? null : JsonConvert.DeserializeObject<CognitoUserSessionModel>(text);
        }

        /// <summary>An authenticated call (DPS_0001_01 through DepositFunctions): its errorCode.</summary>
        private static string AuthenticatedCall() =>
            Task.Run(() => DepositFunctions.GetMgmtFromApi()).Result[0].errorCode;

        /// <summary>The confirmation code the server wrote to its output for the user.</summary>
        private static string ConfirmationCodeOf(string userName)
        {
            // The server keeps writing this log, hence FileShare.ReadWrite. Last picks the newest
            // matching line, so an earlier code for the same user is not returned; with no
            // matching line it throws InvalidOperationException.
            string log = Environment.GetEnvironmentVariable("SERVER_LOG") ?? "/tmp/apiserver.log";
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                string marker = "confirmation code for " + COMP_CODE + "/" + userName + ": ";
                string line = reader.ReadToEnd().Split('\n').Last(l => l.Contains(marker));
                // Takes everything after the marker's ": " and trims it, which also drops a
                // trailing "\r" when the log uses CRLF line ends.
                return line.Substring(line.IndexOf(marker) + marker.Length).Trim();
            }
        }

        #endregion

        [Fact]
        public void LogInWritesTheTokenFileOnlyForTheRightPassword()
        {
            // Starts without a token file, so the File.Exists checks below show only what this
            // test's sign-ins wrote.
            AuthClient.DeleteFile(CommonConstants.TOKEN_PATH);

            var refused = LogIn("yamada", "wrong-password");
            Assert.NotEqual(SUCCESS, refused.errorCode);
            Assert.Equal("会社コード、ユーザー名またはパスワードが正しくありません。", refused.message);
            Assert.Null(refused.userSession);
            Assert.False(File.Exists(CommonConstants.TOKEN_PATH));
            // The token file was deleted and the refused sign-in wrote none, so there is no
            // session at all and the server rejects the call.
            Assert.Equal(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, AuthenticatedCall());

            var signed = LogIn("yamada", "Passw0rd!");
            Assert.Equal(SUCCESS, signed.errorCode);
            var session = TokenFile();
            // 1001 is the seeded user id for yamada; the idToken check ties the file to this
            // sign-in and not to an older one.
            Assert.Equal("1001", session.userId);
            Assert.Equal(signed.userSession.idToken, session.idToken);
            Assert.True(session.HasValidAuthInfo());
            Assert.Equal(SUCCESS, AuthenticatedCall());
        }

        [Fact]
        public void NewPasswordChallengeIsAnsweredAndTheNewPasswordLogsIn()
        {
            AuthClient.DeleteFile(CommonConstants.TOKEN_PATH);
            // Needs tanaka to still have the seeded initial password, that is, a server whose data
            // this test has not yet changed. The challenge counts as SUCCESS but carries no
            // session and writes no file.
            var challenge = LogIn("tanaka", "Shokai001");
            Assert.Equal(SUCCESS, challenge.errorCode);
            Assert.Equal("NEW_PASSWORD_REQUIRED", challenge.challengeName);
            Assert.Null(challenge.userSession);
            Assert.False(File.Exists(CommonConstants.TOKEN_PATH));

            var client = new AuthClient();
            // Reusing the initial password is refused with INVARID. The same sessionId is then
            // sent again, so the test depends on a refused answer leaving the challenge open.
            var same = Task.Run(() => client.RespondToNewPasswordRequiredAsync("tanaka", "Shokai001", challenge.sessionId)).Result;
            Assert.Equal(CommonConstants.APP_ERROR_LIST.INVARID, same.errorCode);

            var answered = Task.Run(() => client.RespondToNewPasswordRequiredAsync("tanaka", "Tanaka2026", challenge.sessionId)).Result;
            Assert.Equal(SUCCESS, answered.errorCode);
            Assert.Equal("1003", TokenFile().userId);
            Assert.Equal(SUCCESS, AuthenticatedCall());

            // The old password no longer works, and the new one signs in directly, with a session
            // and no further challenge.
            Assert.NotEqual(SUCCESS, LogIn("tanaka", "Shokai001").errorCode);
            var again = LogIn("tanaka", "Tanaka2026");
            Assert.NotNull(again.userSession);
            Assert.Null(again.challengeName);
        }

        [Fact]
        public void ForgottenPasswordIsResetWithTheConfirmationCode()
        {
            var client = new AuthClient();
            // Built from the current time, so each run sets kato a password that differs from
            // earlier runs.
            string newPassword = "Kato" + DateTime.Now.ToString("HHmmssfff");
            var forget = new PasswordAuthRequestModel { compCode = COMP_CODE, userName = "kato" };
            var sent = Task.Run(() => client.ForgetPasswordAsync(JsonConvert.SerializeObject(forget))).Result;
            Assert.Equal(SUCCESS, sent.errorCode);
            Assert.Equal("確認コードを送信しました。", sent.message);
            string code = ConfirmationCodeOf("kato");

            // The wrong code is picked so it can never match the real one: a real "000000" is
            // answered with "111111", and any other code with "000000".
            var reset = new PasswordResetRequestModel { compCode = COMP_CODE, userName = "kato", password = newPassword, confirmationCode = code == "000000" ? "111111" : "000000" };
            var wrongCode = Task.Run(() => client.PasswordResetAsync(reset)).Result;
            Assert.Equal(CommonConstants.APP_ERROR_LIST.INVARID, wrongCode.errorCode);

            reset.confirmationCode = code;
            var done = Task.Run(() => client.PasswordResetAsync(reset)).Result;
            Assert.Equal(SUCCESS, done.errorCode);
            Assert.Equal("パスワードを再設定しました。", done.message);

            var signed = LogIn("kato", newPassword);
            Assert.Equal(SUCCESS, signed.errorCode);
            Assert.Equal("1005", TokenFile().userId);

            var unknown = new PasswordAuthRequestModel { compCode = COMP_CODE, userName = "nobody" };
            // A user name with no account gives NOT_FOUND.
            Assert.Equal(CommonConstants.APP_ERROR_LIST.NOT_FOUND, Task.Run(() => client.ForgetPasswordAsync(JsonConvert.SerializeObject(unknown))).Result.errorCode);
        }

        [Fact]
        public void GetUserSessionRefreshesATokenNearItsExpiry()
        {
            // sato のIDトークンは3分で切れる（5分前から期限切れ扱い）
            var signed = LogIn("sato", "Passw0rd!");
            Assert.Equal(SUCCESS, signed.errorCode);
            var before = TokenFile();
            // Right after sign-in the token already counts as invalid, because the 5-minute margin
            // is longer than its 3-minute lifetime.
            Assert.False(before.HasValidAuthInfo());

            var session = Task.Run(() => AuthClient.GetUserSession()).Result;
            Assert.True(session.HasValidAuthInfo());
            Assert.NotEqual(before.idToken, session.idToken);
            // A refresh issues a new idToken but keeps the same refresh token.
            Assert.Equal(before.refreshToken, session.refreshToken);

            var after = TokenFile();
            Assert.Equal(session.idToken, after.idToken);
            // The refreshed session is written back to the file, while the app session expiry
            // stays as it was set at sign-in.
            Assert.Equal(before.appSessionExcepitationTime, after.appSessionExcepitationTime);
            Assert.Equal(SUCCESS, AuthenticatedCall());
        }

        [Fact]
        public void LogoutEndsTheSessionAndLaterCallsAreRefused()
        {
            // The result is not checked; the next assertion shows whether yamada got a session.
            LogIn("yamada", "Passw0rd!");
            Assert.Equal(SUCCESS, AuthenticatedCall());

            var client = new AuthClient();
            var logout = Task.Run(() => client.Logout()).Result;
            Assert.Equal(SUCCESS, logout.errorCode);

            Assert.Equal(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, AuthenticatedCall());
            // Logout ends the session on the server side, so even a second Logout from the same
            // client is rejected as AUTH_FAILURE.
            Assert.Equal(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, Task.Run(() => client.Logout()).Result.errorCode);
        }

        [Fact]
        public async Task CommonCallsReturnWhatTheServerHolds()
        {
            LogIn("yamada", "Passw0rd!");

            // 得意先1001の現場は 1, 2、部門は 1..3
            var fields = await MasterFunctions.GetMastertMaxCode(CommonConstants.MasterTables.mgenb, 1001);
            Assert.Equal(SUCCESS, fields[0].errorCode);
            // maxCode is the highest code in use, so fields 1 and 2 for customer 1001 give 2 and
            // divisions 1 to 3 give 3.
            Assert.Equal(2, fields[0].maxCode);
            var divisions = await MasterFunctions.GetMastertMaxCode(CommonConstants.MasterTables.mbumo);
            Assert.Equal(3, divisions[0].maxCode);

            DepositMgmtModel mgmt = (await DepositFunctions.GetMgmtFromApi())[0];
            Assert.Equal(SUCCESS, mgmt.errorCode);
            Assert.Equal("1", mgmt.compCode);
            Assert.Equal(1, mgmt.depositFieldInput);
            Assert.Equal(1, mgmt.depositCollecterInput);
            Assert.Equal(0, mgmt.depositInputPersonInput);

            // A fresh GUID in the name keeps repeated runs from reading or deleting each other's
            // file.
            string path = Path.Combine(Path.GetTempPath(), "download_" + Guid.NewGuid().ToString("N") + ".pdf");
            ApiResultModel download = await CommonRestMethods.DownloadAsync("お知らせ.pdf", path);
            Assert.Equal(SUCCESS, download.errorCode);
            // ダウンロードは裏で続くので、ファイルが書き終わるまで待つ
            string pdf = "";
            // Polls up to 100 times at 100 ms, about 10 seconds, until the file ends with
            // "%%EOF\n"; an IOException while the file is still being written is ignored and the
            // next round tries again.
            for (int i = 0; i < 100 && !pdf.EndsWith("%%EOF\n"); i++)
            {
                Thread.Sleep(100);
                try { pdf = File.Exists(path) ? File.ReadAllText(path, Encoding.ASCII) : ""; } catch (IOException) { }
            }
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("<304A77E53089305B>", pdf);   // タイトル「お知らせ」
            File.Delete(path);
        }
    }
}
