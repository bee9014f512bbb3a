/*
 * Talks to the authentication API and keeps the signed-in user's session in a token file. Each
 * request builds its URL with GetAuthURL, and a failed call becomes a result object carrying only
 * the error code and message. Sign-in, first-login password change and token refresh save any
 * returned session as JSON to the token file; GetUserSession reads that file back, returns the
 * session while HasValidAuthInfo holds, and otherwise refreshes it, which writes the file again.
 * The awaits use ConfigureAwait(false), so code after them may run off the UI thread.
 */
using common.model;
using menu.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using common;
using System.Runtime.Serialization.Json;
using System.IO.Compression;
using System.Security.Permissions;
using static common.CommonConstants;

namespace menu.client {
    class AuthClient {
        private static readonly Logger logger = CommonFunctions.CreateLogger();
        /// <summary>
        /// Returns an error-only result when the call fails; otherwise it returns the deserialised
        /// result after saving its session, if one came back.
        /// </summary>
        public async Task<AuthResultModel> AuthenticationForPassword(string userName, string password, string compCode) {
            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0001_01);
            var requestBodyRaw = JsonConvert.SerializeObject(new PasswordAuthRequestModel() {
                userName = userName,
                compCode = compCode,
                password = password
            });

             // Continuations here run without the caller's context, so the file write below may
             // happen on a thread-pool thread.
             var result = await CommonRestMethods.UnauthenticatedPostAsync(url, requestBodyRaw).ConfigureAwait(false);
            if (result.errorCode  != common.CommonConstants.APP_ERROR_LIST.SUCCESS) {
                return new AuthResultModel() { message = result.message, errorCode = result.errorCode };
            }
            // The response's result field holds the AuthResultModel as JSON.
            var resultModel = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            // Without a session in the response, the token file is left as it was.
            if (resultModel.userSession != null) {
                OutUserSession(JsonConvert.SerializeObject(resultModel.userSession));
            }
            return resultModel;

        }

        /// <summary>
        /// File.CreateText creates or truncates the token file, so the latest session replaces the
        /// old one; a failure is only logged, so the calling method still returns its result even
        /// when the session was not stored.
        /// </summary>
        private static void OutUserSession(string aUserSession)
        {
            try {
                using (StreamWriter w = File.CreateText(common.CommonConstants.TOKEN_PATH)) {
                    w.WriteLine(aUserSession);
                }
            } catch (Exception e) {
                logger.Error(e.Message);
            }
        }

        /// <summary>
        /// 初回認証時用のパスワードを変更するメソッドです。
        /// 認証にパスワードを使うもの以外は使わないでください。
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public async Task<AuthResultModel> RespondToNewPasswordRequiredAsync(
            string userId, string newPassword, string sessionId) {
            var requestBody = new RespondToNewPasswordRequiredRequestModel() {
                userId = userId,
                newPassword = newPassword,
                sessionId = sessionId
            };
            // The request body carries sessionId exactly as the caller supplied it.
            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0003_01);
            var requestBodyRaw = JsonConvert.SerializeObject(requestBody);
            var result = await CommonRestMethods.UnauthenticatedPostAsync(url, requestBodyRaw).ConfigureAwait(false);

            if (result.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS) {
                return new AuthResultModel() { message = result.message, errorCode = result.errorCode };
            }
            var resultModel = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            if (resultModel.userSession != null) {
                OutUserSession(JsonConvert.SerializeObject(resultModel.userSession));
            }
            return resultModel;
        }
        /// <summary>
        /// Static so that GetUserSession can refresh the session without an AuthClient instance.
        /// </summary>
        public static async Task<AuthResultModel> ReflashTokenAuth(string refreshToken, string userId, DateTime? appSessionExcepitationTime) {

            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0002_01);
            var requestBodyRaw = JsonConvert.SerializeObject(new RefreshTokenAuthRequestModel() {
                refreshToken = refreshToken,
                userId = userId
            });
            var result = await CommonRestMethods.UnauthenticatedPostAsync(url, requestBodyRaw).ConfigureAwait(false);
            if (result.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS) {
                return new AuthResultModel() { message = result.message, errorCode = result.errorCode };
            }
            var resultModel = JsonConvert.DeserializeObject<AuthResultModel>(result.result);

            // アプリの期限が切れる時間はリフレッシュトークンが更新されても更新しないようにする
            if (resultModel.userSession != null) {
                // The value passed in, possibly null, replaces whatever the server returned before
                // the session is written.
                resultModel.userSession.appSessionExcepitationTime = appSessionExcepitationTime;
                OutUserSession(JsonConvert.SerializeObject(resultModel.userSession));
            }

            return resultModel;
        }

        /// <summary>
        /// JSONファイルからセッション情報を取得するメソッドです。
        /// もしセッション情報がない場合は、新たに取得をします。
        /// </summary>
        public static async Task<CognitoUserSessionModel> GetUserSession() {
            // Returns an empty string for a missing file or any read error, and both cases lead to
            // the "別のプロセスで使用されています" result below.
            var userSessionRaw = ReadFileInShift_JIS(
                common.CommonConstants.TOKEN_PATH);

            // ファイルがロックされている場合のエラー分の"UNEXPECTED"
            if (userSessionRaw.Equals("")) {
                return new CognitoUserSessionModel() {
                    errorCode = APP_ERROR_LIST.UNEXPECTED,
                    message = "別のプロセスで使用されています"
                };
            }
            // A JSON literal null or blank content deserialises to null and is handled just below.
            try {
                // Jsonファイル情報の取得
                var userSession = JsonConvert.DeserializeObject<CognitoUserSessionModel>(userSessionRaw);
                // 例外
                if (userSession == null) {
                    return new CognitoUserSessionModel() {
                        errorCode = APP_ERROR_LIST.UNEXPECTED,
                        message = "認証情報が取得できませんでした。"
                    };
                }
                // 認証情報の取得完了
                if (userSession.HasValidAuthInfo()) {
                    return userSession;
                }
                // 認証情報の更新
                var authResult = await ReflashTokenAuth(
                    userSession.refreshToken,
                    userSession.userId,
                    userSession.appSessionExcepitationTime).ConfigureAwait(false);
                // A successful refresh has already written the new session to the token file
                // inside ReflashTokenAuth.
                if (authResult.errorCode == APP_ERROR_LIST.SUCCESS &&
                    authResult.userSession != null) {
                    return authResult.userSession;
                }
                // The refresh's own error code and message are dropped and replaced by this
                // generic one.
                return new CognitoUserSessionModel() {
                    errorCode = APP_ERROR_LIST.UNEXPECTED,
                    message = "認証情報が取得できませんでした。"
                };
            } catch (Exception ex) {
                // Covers malformed JSON as well as exceptions thrown during the refresh call.
                logger.Error(ex, ex.Message);
                return new CognitoUserSessionModel() {
                    errorCode = APP_ERROR_LIST.UNEXPECTED,
                    message = "認証情報が取得できませんでした。"
                };
            }
        }

        /// <summary>
        /// A missing file gives an empty string with a trace log; read errors are not caught here
        /// and reach the caller.
        /// </summary>
        private static string ReadFile(string filePath, Encoding encoding) {
            string fileStr = "";
            if (File.Exists(filePath)) {
                fileStr = File.ReadAllText(filePath, encoding);
            } else
            {
                logger.Trace("存在しないパスが指定されました。");
            }
            return fileStr;
        }


        public static string ReadFileInShift_JIS(string filePath) {
            string fileStr = "";
            try {
                // Any exception, including one from reading the file, is logged and turned into an
                // empty string.
                fileStr = ReadFile(filePath, Encoding.GetEncoding("Shift_JIS"));
            } catch (Exception ex) {
                logger.Error(ex.Message);
                fileStr = "";
            }
            return fileStr;
        }

        /// <summary>
        /// jsonParam is sent as it is, without any serialisation here.
        /// </summary>
        public async Task<ProcessingResultReportModel> ForgetPasswordAsync(string jsonParam) 
                                                            {
            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0004_01);
            var jsonResult = await CommonRestMethods.UnauthenticatedPostAsync(url, jsonParam).ConfigureAwait(false);
            if (jsonResult.errorCode !=  APP_ERROR_LIST.SUCCESS) {
                return new ProcessingResultReportModel() { message = jsonResult.message, errorCode = jsonResult.errorCode };
            }
            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(jsonResult.result); 
        }

        public async Task<ProcessingResultReportModel> PasswordResetAsync(PasswordResetRequestModel passwordResetRequest) {
            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0005_01);
            var requestBodyRaw = JsonConvert.SerializeObject(passwordResetRequest);
            var jsonResult = await CommonRestMethods.UnauthenticatedPostAsync(url,  requestBodyRaw).ConfigureAwait(false);
            if (jsonResult.errorCode != APP_ERROR_LIST.SUCCESS) {
                return new ProcessingResultReportModel() { message = jsonResult.message, errorCode = jsonResult.errorCode };
            }

            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(jsonResult.result);

        }

        public async Task<ProcessingResultReportModel> Logout() {
            var url = GetAuthURL(CommonConstants.API_URLS.AUH_0006_01);
            // Unlike the other requests, this one goes through CommonRestMethods.DeleteAsync
            // instead of the unauthenticated post; the token file is not touched.
            var result = await CommonRestMethods.DeleteAsync(url).ConfigureAwait(false);
            if (result.errorCode != APP_ERROR_LIST.SUCCESS) {
                return new ProcessingResultReportModel() { message = result.message, errorCode = result.errorCode };
            }
            return JsonConvert.DeserializeObject<ProcessingResultReportModel>(result.result);
        }

        /// <summary>
        /// Builds the URL from AUTH_DOMAIN and the path segments; for segments {"a","b","c"}, "jar"
        /// gives AUTH_DOMAIN + "/b/c", "war" gives AUTH_DOMAIN + "/a/b/c", and any other mode gives
        /// the literal "error".
        /// </summary>
        private static string GetAuthURL(string[] ApiPath) {

            string url;
            string mydomain = CommonConstants.COMMON_CONFIG.AUTH_DOMAIN;
            int index = 1;
            switch (CommonConstants.COMMON_CONFIG.AUTH_MODE) {
                case "jar":
                    // Joins ApiPath.Length-1 segments starting at index 1, so the first segment is
                    // skipped.
                    url = mydomain + "/" + String.Join("/", ApiPath, index, ApiPath.Length - index);
                    break;
                case "war":
                    url = mydomain + "/" + String.Join("/", ApiPath);
                    break;
                default:
                    url = "error";
                    break;
            }

            return url;
        }

        /// <summary>
        /// Only an IOException from File.Delete is caught and logged; a missing file is logged at
        /// trace level.
        /// </summary>
        public static void DeleteFile(string filePath) {
            // ファイルが存在するかどうかをチェック
            if (File.Exists(filePath)) {
                // ファイルを削除
                try {
                    File.Delete(filePath);
                } catch (IOException e) {
                    logger.Error(e, e.Message);
                }
            }else
            {
                logger.Trace("指定されたファイルは扱えません。path:" + filePath);
            }
        }


    }
}
