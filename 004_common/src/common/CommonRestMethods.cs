/*
 * Sends REST calls to the server and wraps every outcome in an ApiResultModel, so callers get an
 * error code and message instead of an exception. Each public verb method builds an
 * HttpRequestMessage with CreateHttpRequestMessage. Authenticated calls then get a user session
 * from AuthClient and put its idToken into the Authorization header. Unauthenticated calls skip
 * that step. Both paths end in SendAsync, which creates a fresh HttpClient per call, applies the
 * matching timeout, logs the request and response bodies and maps status codes and exceptions to
 * error codes. File downloads use a WebClient that passes the same session checks through
 * WebClientInitialization.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using menu.client;

namespace common
{
    /// <summary>
    /// HttpClientを処理するメソッド集のクラス
    /// </summary>
    class CommonRestMethods
    {
        #region GET

        /// <summary>
        /// Returns the response body as the result's first value. Most failures come back as result
        /// codes, but a null or malformed url throws from new Uri in CreateHttpRequestMessage,
        /// before any catch block is reached.
        /// </summary>
        public static async Task<common.model.ApiResultModel> GetAsync(String url)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
            common.model.ApiResultModel apiResult = await AuthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        /// <summary>
        /// If json is null or empty, the request is sent with no body at all.
        /// </summary>
        public static async Task<common.model.ApiResultModel> PostAsync(String url, String json)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Post, url, json);
            common.model.ApiResultModel apiResult = await AuthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        public static async Task<common.model.ApiResultModel> PutAsync(String url, String json)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Put, url, json);
            common.model.ApiResultModel apiResult = await AuthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        public static async Task<common.model.ApiResultModel> DeleteAsync(String url)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Delete, url);
            common.model.ApiResultModel apiResult = await AuthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        /// <summary>
        /// With an empty json this sends exactly the same request as DeleteAsync, because
        /// CreateHttpRequestMessage skips the content.
        /// </summary>
        public static async Task<common.model.ApiResultModel> DeleteBodyAsync(String url, String json)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Delete, url, json);
            common.model.ApiResultModel apiResult = await AuthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        #endregion

        #region 非認証系のメソッド

        /// <summary>
        /// Sends no Authorization header and does not look up a session. It uses the
        /// unauthenticated timeout setting instead of the authenticated one.
        /// </summary>
        public static async Task<common.model.ApiResultModel> UnauthenticatedGetAsync(String url)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
            common.model.ApiResultModel apiResult = await UnauthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        public static async Task<common.model.ApiResultModel> UnauthenticatedPostAsync(String url, String json)
        {
            HttpRequestMessage requestMessage = CreateHttpRequestMessage(System.Net.Http.HttpMethod.Post, url, json);
            common.model.ApiResultModel apiResult = await UnauthenticatedSendAsync(requestMessage).ConfigureAwait(false);
            return apiResult;
        }

        private static async Task<common.model.ApiResultModel> UnauthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            common.model.ApiResultModel apiResult = await SendAsync(requestMessage, true).ConfigureAwait(false);
            return apiResult;
        }

        #endregion
        
        #region 認証系のメソッド

        /// <summary>
        /// Gets a session before every request. AuthenticationHeaderValue is built from the token
        /// alone, so the header carries the raw idToken with no scheme word such as Bearer.
        /// </summary>
        private static async Task<common.model.ApiResultModel> AuthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            // ユーザーセッション取得
            menu.model.CognitoUserSessionModel userSession = await AuthClient.GetUserSession().ConfigureAwait(false);
            // A failed session lookup and invalid auth info both return AUTH_FAILURE with an empty
            // body and the same message, so a caller cannot tell the two cases apart.
            if (userSession.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug($"ユーザーセッションが取得できませんでした。");
                return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }

            // 認証情報の検証
            if (!userSession.HasValidAuthInfo())
            {
                logger.Debug($"認証情報が不正です。");
                return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }

            // ヘッダに設定
            requestMessage.Headers.Authorization = new AuthenticationHeaderValue(userSession.idToken);

            // 認証系
            common.model.ApiResultModel apiResult = await SendAsync(requestMessage, false).ConfigureAwait(false);
            return apiResult;
        }

        #endregion
        
        #region 送信系のメソッド

        /// <summary>
        /// The flag only selects which timeout setting is applied. Authentication headers, if any,
        /// are already on requestMessage.
        /// </summary>
        private static async Task<common.model.ApiResultModel> SendAsync(HttpRequestMessage requestMessage, bool unauthenticatedFlag = false)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so assigning it here also sets
            // TLS 1.2 for any other connection in the process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // Because each call gets its own client, which is disposed when the using block ends,
            // a timeout set below affects only this one request.
            using (var httpClient = new HttpClient())
            {
                try
                {
                    // HttpClientの初期化
                    if (unauthenticatedFlag)
                    {
                        HttpClientInitializationUnauthenticated(httpClient);
                    }
                    else
                    {
                        HttpClientInitialization(httpClient);
                    }

                    // log
                    String requestContent = "";
                    // Content is null for GET and DELETE requests built without json, and the
                    // request is then logged with an empty body.
                    if (requestMessage.Content != null)
                    {
                        requestContent = await requestMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    CommonFunctions.LogTraceRequstApi(requestMessage.Method, requestMessage.RequestUri.ToString(), requestContent);

                    HttpResponseMessage response = await httpClient.SendAsync(requestMessage).ConfigureAwait(false);

                    // Only 200 counts as success. Any other code, including other 2xx codes,
                    // returns NOT_FOUNDURL and discards the response body.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        logger.Error($"木太郎サーバーにアクセスできません。HttpStatusCode:{response.StatusCode}");
                        return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL, "木太郎サーバーにアクセスできません。");
                    }

                    // log
                    String responseContent = "";
                    if (response.Content != null)
                    {
                        responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    CommonFunctions.LogTraceResponseApi(response.RequestMessage.Method, response.RequestMessage.RequestUri.ToString(), responseContent);

                    // The body is returned as an unparsed string, and deserialising it is left to
                    // the caller.
                    common.model.ApiResultModel apiResult = new common.model.ApiResultModel(responseContent, CommonConstants.APP_ERROR_LIST.SUCCESS, "");
                    return apiResult;
                }
                catch (HttpRequestException ex)
                {
                    // Covers failures to reach the server, such as connection or DNS errors.
                    logger.Error(ex, ex.Message);
                    return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL, "ネットワークに接続できませんでした。接続環境をご確認ください。");
                }
                catch (InvalidOperationException ex)
                {
                    // HttpClient raises this exception, for example, when the same
                    // HttpRequestMessage instance is sent a second time.
                    logger.Error(ex, ex.Message);
                    return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED, "通信に失敗したため操作を完了できませんでした。木太郎6を再起動してください。");
                }
                catch (Exception ex)
                {
                    // A timeout arrives as a TaskCanceledException and lands here, so the
                    // exception's own message is passed back as the user-facing text.
                    logger.Error(ex, ex.Message);
                    return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED, ex.Message);
                }
            }
        }

        #endregion
        #region サブメソッド
        /// <summary>
        /// HttpRequestMessageの生成
        /// </summary>
        /// <param name="httpMethod">HttpMethod</param>
        /// <param name="url">url</param>
        /// <param name="json">Content</param>
        /// <returns></returns>
        private static HttpRequestMessage CreateHttpRequestMessage(System.Net.Http.HttpMethod httpMethod, String url, String json = "")
        {
            // Uri(string) requires an absolute URL, so a relative path throws UriFormatException
            // here.
            HttpRequestMessage request = new HttpRequestMessage(httpMethod, new Uri(url));

            if (!String.IsNullOrEmpty(json))
            {
                System.Net.Http.HttpContent httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                request.Content = httpContent;
            }

            return request;
        }

        /// <summary>
        /// HttpClientの初期化
        /// </summary>
        /// <param name="client">HttpClientインスタンス</param>
        private static void HttpClientInitialization(HttpClient client)
        {
            // HttpClient タイムアウト時間設定
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES > 0)
            {
                // For example, a setting of 3 gives a 3-minute timeout. A value of 0 or less
                // leaves HttpClient's default timeout of 100 seconds in place.
                TimeSpan timeout = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES);
                client.Timeout = timeout;
            }
        }

        /// <summary>
        /// HttpClientの初期化(非認証系)
        /// </summary>
        /// <param name="client">HttpClientインスタンス</param>
        private static void HttpClientInitializationUnauthenticated(HttpClient client)
        {
            // HttpClient タイムアウト時間設定
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES > 0)
            {
                // Applies the same rule as HttpClientInitialization, but reads the separate
                // unauthenticated setting.
                TimeSpan timeout = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES);
                client.Timeout = timeout;
            }
        }

        /// <summary>
        /// Makes the same two session checks as AuthenticatedSendAsync, but reports only success or
        /// failure as a bool, so the reason for a failure goes only to the debug log.
        /// </summary>
        private static async Task<bool> WebClientInitialization(WebClient client)
        {
            // ユーザーセッション取得
            menu.model.CognitoUserSessionModel userSession = await AuthClient.GetUserSession();
            if (userSession.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug($"ユーザーセッションが取得できませんでした。");
                return false;
            }

            // 認証情報の検証
            if (!userSession.HasValidAuthInfo())
            {
                logger.Debug($"認証情報が不正です。");
                return false;
            }

            // ヘッダに設定
            SetAuthenticationHeader(client, userSession.idToken);
            return true;
        }

        /// <summary>
        /// WebClientにHeadersを追加する
        /// </summary>
        /// <param name="client"></param>
        /// <param name="setValue"></param>
        private static void SetAuthenticationHeader(WebClient client, String setValue)
        {
            // Clearing first removes every header already on the client, so after this call
            // Authorization is the only one present.
            client.Headers.Clear();
            // As in the HttpClient path, the raw token is sent with no scheme prefix.
            client.Headers.Add("Authorization", setValue);
        }
        #endregion

        #region バイナリProgress
        /// <summary>
        /// A SUCCESS result means the download has completed. A cancellation or error during the
        /// transfer is returned as an UNEXPECTED result and is also reported by DownloadFileCallback.
        /// </summary>
        public static async Task<common.model.ApiResultModel> DownloadAsync(string fileName, string downloadPath)
        {
            try
            {
                // The handler is attached before the transfer starts, so it sees this download's
                // completion.
                WebClient webClient = new WebClient();
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);

                // This await has no ConfigureAwait(false), so DownloadFileTaskAsync starts on the
                // caller's context. WebClient then raises DownloadFileCompleted through that
                // context.
                bool isInit = await WebClientInitialization(webClient);
                if (isInit == true)
                {
                    var rootUrl = CommonFunctions.GetRestURL(CommonConstants.API_URLS.PRT_0001_01);
                    // For example, a fileName of report.pdf becomes the PRT_0001_01 root URL
                    // followed by /report.pdf, and the file is saved to downloadPath.
                    var sourceUrl = rootUrl + "/" + fileName;
                    // The transfer is awaited, so a failure or cancellation reaches the catch
                    // block below and is returned in the ApiResultModel.
                    await webClient.DownloadFileTaskAsync(new Uri(sourceUrl), downloadPath);
                    return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.SUCCESS, "");
                }
                else
                {
                    // A missing token gives NOT_FOUND here, whereas the HttpClient path reports
                    // the same situation as AUTH_FAILURE.
                    return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUND, "トークンを取得できませんでした。");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, without the exception object, so no stack trace is
                // recorded.
                logger.Error(ex.Message);
                return new common.model.ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED, ex.Message);
            }
        }

        /// <summary>
        /// Writes only to the console, not to the logger, and has no effect on the ApiResultModel
        /// that DownloadAsync returns.
        /// </summary>
        private static void DownloadFileCallback(object sender, AsyncCompletedEventArgs e)
        {
            // Cancellation is checked first, so a cancelled download prints only the cancellation
            // line even if Error is also set.
            if (e.Cancelled)
            {
                Console.WriteLine("File download cancelled.");
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.ToString());
            }
            else
            {
                Console.Write("成功しました");
            }
        }
        #endregion

        /// <summary>ロガー</summary>
        private readonly static NLog.Logger logger = CommonFunctions.CreateLogger();
    }
}
