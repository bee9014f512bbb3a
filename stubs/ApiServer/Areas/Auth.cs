// Stands in for the suite's API server and sign-in service: sign-in (AUH_0001_01 … AUH_0006_01), as menu.client.AuthClient calls it.
namespace ApiServer
{
    /// <summary>サインインの状態：パスワード変更のチャレンジ、パスワード再設定の確認コード</summary>
    public partial class Store
    {
        /// <summary>チャレンジのセッションID → (会社コード, 担当者コード)</summary>
        [System.Text.Json.Serialization.JsonIgnore] public Dictionary<string, (string compCode, string userId)> challenges = new();
        /// <summary>"会社コード/ユーザー名" → 確認コード</summary>
        [System.Text.Json.Serialization.JsonIgnore] public Dictionary<string, string> confirmationCodes = new();
    }

    /// <summary>
    /// Sign-in. The answers are objects (AuthResultModel / ProcessingResultReportModel), not arrays.
    /// </summary>
    public static class Auth
    {
        /// <summary>新しいパスワードを求めるチャレンジの名前</summary>
        public const string NEW_PASSWORD_REQUIRED = "NEW_PASSWORD_REQUIRED";

        public static void Map()
        {
            Api.Map("POST", "AUH_0001_01", Login, Answer.Object, anonymous: true);
            Api.Map("POST", "AUH_0002_01", Refresh, Answer.Object, anonymous: true);
            Api.Map("POST", "AUH_0003_01", RespondToNewPasswordRequired, Answer.Object, anonymous: true);
            Api.Map("POST", "AUH_0004_01", ForgetPassword, Answer.Object, anonymous: true);
            Api.Map("POST", "AUH_0005_01", PasswordReset, Answer.Object, anonymous: true);
            Api.Map("DELETE", "AUH_0006_01", Logout, Answer.Object);
        }

        class LoginRequest { public string compCode; public string userName; public string password; }
        class RefreshRequest { public string userId; public string refreshToken; }
        class NewPasswordRequest { public string userId; public string newPassword; public string sessionId; }
        class ResetRequest { public string compCode; public string userName; public string password; public string confirmationCode; }

        /// <summary>AUH_0001_01: password login (or the new-password challenge)</summary>
        static object Login(Call call)
        {
            var request = call.Body<LoginRequest>() ?? new LoginRequest();
            User user = call.Store.users.FirstOrDefault(u => u.compCode == request.compCode && u.userName == request.userName);
            if (user == null || user.password != request.password)
            {
                return Api.Error(Err.AUTH_FAILURE, "会社コード、ユーザー名またはパスワードが正しくありません。");
            }
            if (user.mustChangePassword)
            {
                string sessionId = Store.NewToken();
                call.Store.challenges[sessionId] = (user.compCode, user.userId);
                return new
                {
                    userSession = (object)null,
                    sessionId,
                    challengeName = NEW_PASSWORD_REQUIRED,
                    challengeParameter = new Dictionary<string, string>(),
                    message = "新しいパスワードを設定してください。",
                    errorCode = Err.SUCCESS,
                };
            }
            return Signed(call.Store, user, user.tokenMinutes > 0 ? user.tokenMinutes : call.Store.idTokenMinutes, true);
        }

        /// <summary>AUH_0002_01: new id token for a live refresh token</summary>
        static object Refresh(Call call)
        {
            var request = call.Body<RefreshRequest>() ?? new RefreshRequest();
            Session session = call.Store.sessions.FirstOrDefault(s =>
                s.refreshToken == request.refreshToken && s.userId == request.userId && DateTime.Now < s.refreshTokenExpirationTime);
            if (string.IsNullOrEmpty(request.refreshToken) || session == null)
            {
                return Api.Error(Err.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }
            session.idToken = Store.NewToken();
            session.accessToken = Store.NewToken();
            session.issuedTime = DateTime.Now;
            session.idTokenExpirationTime = session.issuedTime.AddMinutes(call.Store.idTokenMinutes);
            return new { userSession = SessionModel(session, null), message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>AUH_0003_01: the new password of the challenge; signs in</summary>
        static object RespondToNewPasswordRequired(Call call)
        {
            var request = call.Body<NewPasswordRequest>() ?? new NewPasswordRequest();
            if (request.sessionId == null || !call.Store.challenges.TryGetValue(request.sessionId, out var who))
            {
                return Api.Error(Err.AUTH_FAILURE, "パスワード変更の有効期限が切れました。\nログインし直してください");
            }
            User user = call.Store.UserOf(who.compCode, who.userId);
            if (string.IsNullOrWhiteSpace(request.newPassword) || request.newPassword == user.password)
            {
                return Api.Error(Err.INVARID, "新しいパスワードには現在と異なるパスワードを入力してください。");
            }
            call.Store.challenges.Remove(request.sessionId);
            user.password = request.newPassword;
            user.mustChangePassword = false;
            return Signed(call.Store, user, user.tokenMinutes > 0 ? user.tokenMinutes : call.Store.idTokenMinutes, true);
        }

        /// <summary>AUH_0004_01: sends the confirmation code (to the server's own output)</summary>
        static object ForgetPassword(Call call)
        {
            var request = call.Body<LoginRequest>() ?? new LoginRequest();
            User user = call.Store.users.FirstOrDefault(u => u.compCode == request.compCode && u.userName == request.userName);
            if (user == null)
            {
                return Api.Error(Err.NOT_FOUND, "入力されたユーザーは登録されていません。");
            }
            string code = Random.Shared.Next(0, 1000000).ToString("D6");
            call.Store.confirmationCodes[user.compCode + "/" + user.userName] = code;
            Console.WriteLine($"AUH_0004_01: confirmation code for {user.compCode}/{user.userName}: {code}");
            return new { message = "確認コードを送信しました。", errorCode = Err.SUCCESS };
        }

        /// <summary>AUH_0005_01: new password with the confirmation code</summary>
        static object PasswordReset(Call call)
        {
            var request = call.Body<ResetRequest>() ?? new ResetRequest();
            string name = request.compCode + "/" + request.userName;
            User user = call.Store.users.FirstOrDefault(u => u.compCode == request.compCode && u.userName == request.userName);
            if (user == null || !call.Store.confirmationCodes.TryGetValue(name, out string code) || code != request.confirmationCode)
            {
                return Api.Error(Err.INVARID, "確認コードが正しくありません。");
            }
            if (string.IsNullOrWhiteSpace(request.password))
            {
                return Api.Error(Err.INVARID, "新しいパスワードを入力してください。");
            }
            call.Store.confirmationCodes.Remove(name);
            user.password = request.password;
            user.mustChangePassword = false;
            return new { message = "パスワードを再設定しました。", errorCode = Err.SUCCESS };
        }

        /// <summary>AUH_0006_01: ends the session of the token</summary>
        static object Logout(Call call)
        {
            call.Store.sessions.Remove(call.Session);
            return new { message = "ログアウトしました。", errorCode = Err.SUCCESS };
        }

        /// <summary>A new session of the user: the AuthResultModel with userSession</summary>
        static object Signed(Store store, User user, int idTokenMinutes, bool withAppSession)
        {
            DateTime now = DateTime.Now;
            var session = new Session
            {
                compCode = user.compCode,
                userId = user.userId,
                idToken = Store.NewToken(),
                accessToken = Store.NewToken(),
                refreshToken = Store.NewToken(32),
                issuedTime = now,
                idTokenExpirationTime = now.AddMinutes(idTokenMinutes),
                refreshTokenExpirationTime = now.AddHours(store.refreshTokenHours),
            };
            store.sessions.Add(session);
            return new
            {
                userSession = SessionModel(session, withAppSession ? now.AddHours(store.appSessionHours) : null),
                message = "",
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>CognitoUserSessionModel: times in local time without a zone</summary>
        static object SessionModel(Session session, DateTime? appSessionExcepitationTime) => new
        {
            session.userId,
            session.idToken,
            session.accessToken,
            session.refreshToken,
            idTokenExpirationTime = session.idTokenExpirationTime,
            issuedTime = session.issuedTime,
            appSessionExcepitationTime,
            message = "",
            errorCode = Err.SUCCESS,
        };
    }
}
