/*
 * Sends authentication requests (password login, new-password response, token refresh, password
 * reset request and completion, logout) to endpoints built from configuration, and keeps the
 * returned user session in a token file at CommonConstants.TOKEN_PATH. The login, new-password and
 * refresh calls serialize a request model to JSON, post it without authentication, and on success
 * write the returned session to that file. GetUserSession reads the file back and, when its auth
 * info is no longer valid, calls the refresh to get and save a new session. When a post's
 * errorCode is not SUCCESS, each method returns a fresh model carrying only that errorCode and
 * message.
 */
using System;
using System.IO;
using System.Text;
using common;
using System.Threading.Tasks;

using menu.model;
using Newtonsoft.Json;

namespace menu.client
{
    /// <summary>
    /// 認証に関する通信を行うクラスです
    /// </summary>
    class AuthClient
    {
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// ログインを行います
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="compCode"></param>
        /// <returns></returns>
        public async Task<AuthResultModel> AuthenticationForPassword(string userName, string password, string compCode)
        {
            string url = GetAuthURL(common.CommonConstants.API_URLS.AUH_0001_01);

            PasswordAuthRequestModel passwordRequest = new PasswordAuthRequestModel();
            passwordRequest.userName = userName;
            passwordRequest.compCode = compCode;
            passwordRequest.password = password;

            string jsonPasswordRequest = JsonConvert.SerializeObject(passwordRequest);

            // ConfigureAwait(false) means the code after this await does not return to the
            // caller's synchronization context, so nothing below may touch UI controls.
            var result = await CommonRestMethods.UnauthenticatedPostAsync(url, jsonPasswordRequest).ConfigureAwait(false);

            // On failure the body in result.result is not parsed; only errorCode and message are
            // copied into a new AuthResultModel, whose other fields stay at their defaults.
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var authResult = new AuthResultModel();
                authResult.message = result.message;
                authResult.errorCode = result.errorCode;
                return authResult;
            }

            // On success the server's JSON becomes the result as is, including whatever errorCode
            // and message it carries.
            AuthResultModel response = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            // 認証情報を書き出します。
            if (response.userSession != null)
            {
                // The session is re-serialized and written to the token file; a write failure is
                // only logged, so the caller still gets the response.
                OutUserSession(JsonConvert.SerializeObject(response.userSession));
            }

            return response;
        }

        /// <summary>
        /// ファイルの書き出し処理
        /// </summary>
        /// <param name="aUserSession"></param>
        private static void OutUserSession(string aUserSession)
        {
            try
            {
                // File.CreateText creates the file or truncates an existing one, so the file holds
                // only the latest session, as a single line.
                using (StreamWriter writer = File.CreateText(CommonConstants.TOKEN_PATH))
                {
                    writer.WriteLine(aUserSession);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so a failed write is invisible to the caller.
                logger.Error(e.Message);
            }

        }

        /// <summary>
        /// パスワードの変更を求められた際に、再ログインする
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="newPassword"></param>
        /// <param name="sessionId"></param>
        public async Task<AuthResultModel> RespondToNewPasswordRequiredAsync(string userId, string newPassword, string sessionId)
        {
            // 送信パラメータの作成
            var RespondToNewPasswordRequest = new RespondToNewPasswordRequiredRequestModel();
            RespondToNewPasswordRequest.userId = userId;
            RespondToNewPasswordRequest.newPassword = newPassword;
            RespondToNewPasswordRequest.sessionId = sessionId;

            string url = GetAuthURL(common.CommonConstants.API_URLS.AUH_0003_01);
            string jsonNewPasswordsRequest = JsonConvert.SerializeObject(RespondToNewPasswordRequest);
            // Same flow as AuthenticationForPassword: failure copies errorCode and message,
            // success saves any returned session to the token file.
            var result = await CommonRestMethods.UnauthenticatedPostAsync(url, jsonNewPasswordsRequest).ConfigureAwait(false);

            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var authResult = new AuthResultModel();
                authResult.message = result.message;
                authResult.errorCode = result.errorCode;
                return authResult;
            }

            AuthResultModel response = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            if (response.userSession != null)
            {
                OutUserSession(JsonConvert.SerializeObject(response.userSession));
            }

            return response;
        }

        /// <summary>
        /// トークンの更新を行います。
        /// </summary>
        /// <returns></returns>
        public static async Task<AuthResultModel> ReflashTokenAuth(string refreshToken, string userId, DateTime? appSessionExcepitationTime)
        {
            string url = GetAuthURL(common.CommonConstants.API_URLS.AUH_0002_01);

            RefreshTokenAuthRequestModel reflashRequest = new RefreshTokenAuthRequestModel();
            reflashRequest.refreshToken = refreshToken;
            reflashRequest.userId = userId;

            string jsonReflashRequest = JsonConvert.SerializeObject(reflashRequest);

            var result = await CommonRestMethods.UnauthenticatedPostAsync(url, jsonReflashRequest).ConfigureAwait(false);

            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var authResult = new AuthResultModel();
                authResult.message = result.message;
                authResult.errorCode = result.errorCode;
                return authResult;
            }

            AuthResultModel response = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            // 認証情報を書き出します。
            if (response.userSession != null)
            {
                // The caller's appSessionExcepitationTime overwrites the value in the response
                // before saving, so the app-session expiry in the token file is kept across
                // refreshes.
                response.userSession.appSessionExcepitationTime = appSessionExcepitationTime;
                OutUserSession(JsonConvert.SerializeObject(response.userSession));
            }

            return response;
        }

        /// <summary>
        /// トークンの取得
        /// </summary>
        /// <returns></returns>
        public static async Task<CognitoUserSessionModel> GetUserSession()
        {
            // ファイルの読み込み
            string result = ReadFileInShift_JIS(CommonConstants.TOKEN_PATH);

            // ReadFileInShift_JIS returns an empty string when the file is missing, empty, or
            // fails to read, so each of these cases ends here with an UNEXPECTED error session.
            if (result.Equals(""))
            {
                var session = new CognitoUserSessionModel();
                session.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                session.message = "別のプロセスで使用されています";
                return session;
            }

            try
            {
                CognitoUserSessionModel session = JsonConvert.DeserializeObject<CognitoUserSessionModel>(result);

                // JSON such as the literal null deserializes to null instead of throwing, hence
                // this separate check.
                if (session == null)
                {
                    var errSession = new CognitoUserSessionModel();
                    errSession.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                    errSession.message = "認証情報が取得できませんでした。";
                    return errSession;
                }

                if (session.HasValidAuthInfo())
                {
                    return session;
                }
                else
                {
                    // トークンの期限切れのため、トークンの更新を行う
                    var authData = await ReflashTokenAuth(session.refreshToken, session.userId, session.appSessionExcepitationTime).ConfigureAwait(false);

                    if(authData.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS
                        && authData.userSession != null)
                    {
                        return authData.userSession;
                    }
                    else
                    {
                        var errSession = new CognitoUserSessionModel();
                        errSession.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                        errSession.message = "認証情報が取得できませんでした。";
                        return errSession;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from parsing, validation or refresh is logged and turned into the
                // same UNEXPECTED error session the other failure branches return.
                logger.Error(e, e.Message);
                var errSession = new CognitoUserSessionModel();
                errSession.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                errSession.message = "認証情報が取得できませんでした。";
                return errSession;
            }
        }

        /// <summary>
        /// ファイルの内容を指定したエンコードで読み込みます
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        private static string ReadFile(string filePath, Encoding encoding)
        {
            string data = "";

            if (File.Exists(filePath))
            {
                // A file that exists but cannot be read throws here; ReadFileInShift_JIS catches
                // that and falls back to an empty string.
                data = File.ReadAllText(filePath, encoding);
            }
            else
            {
                logger.Trace("存在しないパスが指定されました。");
            }

            return data;
        }

        /// <summary>
        /// ファイルの読み込みを行います。
        /// </summary>
        /// <param name="filePath"></param>
        public static string ReadFileInShift_JIS(string filePath)
        {
            string data = "";

            try
            {
                // Encoding.GetEncoding throws where the Shift_JIS code page is not available; that
                // also lands in the catch below and yields an empty string.
                data = ReadFile(filePath, Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                data = "";
            }

            return data;
        }

        /// <summary>
        /// パスワード再発行の要求を送信します
        /// </summary>
        /// <param name="jsonParam"></param>
        public async Task<ProcessingResultReportModel> ForgetPasswordAsync(string jsonParam)
        {
            // jsonParam is posted unchanged; the caller builds the request JSON.
            string aFirstPostUrl = GetAuthURL(common.CommonConstants.API_URLS.AUH_0004_01);

            // WebAPI接続処理を実行
            var result = await CommonRestMethods.UnauthenticatedPostAsync(aFirstPostUrl, jsonParam).ConfigureAwait(false);

            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var response = new ProcessingResultReportModel();
                response.message = result.message;
                response.errorCode = result.errorCode;
                return response;
            }

            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(result.result);
        }

        /// <summary>
        /// パスワード再発行後のユーザー情報での認証処理
        /// </summary>
        /// <param name="passwordResetRequest"></param>
        public async Task<ProcessingResultReportModel> PasswordResetAsync(PasswordResetRequestModel passwordResetRequest)
        {
            string aFirstPostUrl = GetAuthURL(common.CommonConstants.API_URLS.AUH_0005_01);

            string jsonpasswordResetRequest = JsonConvert.SerializeObject(passwordResetRequest);

            // WebAPI接続処理を実行
            var result = await CommonRestMethods.UnauthenticatedPostAsync(aFirstPostUrl, jsonpasswordResetRequest).ConfigureAwait(false);

            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var response = new ProcessingResultReportModel();
                response.message = result.message;
                response.errorCode = result.errorCode;
                return response;
            }

            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(result.result);
        }

        /// <summary>
        /// ログアウトを行います。
        /// </summary>
        public async Task<ProcessingResultReportModel> Logout()
        {
            // WebAPI接続処理を実行
            var result = await CommonRestMethods.DeleteAsync(GetAuthURL(common.CommonConstants.API_URLS.AUH_0006_01)).ConfigureAwait(false);

            // This method leaves the token file in place; removing it takes a separate DeleteFile
            // call.
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                var response = new ProcessingResultReportModel();
                response.message = result.message;
                response.errorCode = result.errorCode;
                return response;
            }

            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(result.result);
        }

        /// <summary>
        /// settingから認証URLを生成します。
        /// </summary>
        /// <param name="ApiPath"></param>
        /// <returns></returns>
        private static string GetAuthURL(string[] ApiPath)
        {
            string tempUrl;
            string authDomain = CommonConstants.COMMON_CONFIG.AUTH_DOMAIN;
            // Number of leading ApiPath elements that jar mode leaves out of the URL.
            int apiPathNameLength = 1;

            switch (CommonConstants.COMMON_CONFIG.AUTH_MODE)
            {
                case "jar":
                    // Example with ApiPath {"a", "b", "c"} and domain D: jar gives D/b/c, skipping
                    // the first element; war gives D/a/b/c. Jar mode needs at least one element,
                    // since a count of -1 makes String.Join throw ArgumentOutOfRangeException.
                    tempUrl = authDomain + @"/" + String.Join("/", ApiPath, apiPathNameLength, ApiPath.Length - apiPathNameLength);
                    break;
                case "war":
                    tempUrl = authDomain + @"/" + String.Join("/", ApiPath);
                    break;
                default:
                    // An unknown AUTH_MODE does not throw here; callers receive the literal
                    // "error" as the URL.
                    tempUrl = "error";
                    break;
            }

            return tempUrl;
        }

        /// <summary>
        /// ファイルの削除を行います
        /// </summary>
        /// <param name="filePath"></param>
        public static void DeleteFile(string filePath)
        {
            // A missing file is only logged at Trace level; only IOException from the delete is
            // caught, so other exceptions such as UnauthorizedAccessException reach the caller.
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (IOException e)
                {
                    logger.Error(e, e.Message);
                }
            }
            else
            {
                logger.Trace("指定されたファイルは扱えません。path:" + filePath);
            }
        }
    }
}
