/*
 * Wraps HTTP calls to the REST server so callers get an ApiResultModel instead of handling
 * exceptions. Each public verb method builds a request with CreateHttpRequestMessage and then goes
 * through one of two paths. AuthenticatedSendAsync fetches the user session and adds its ID token
 * as the Authorization header; UnauthenticatedSendAsync skips that step. Both end in SendAsync,
 * which sets a timeout, logs the request and response, and maps status codes and exceptions to
 * error codes with user messages. DownloadAsync uses a separate WebClient path that sets the same
 * token header and saves the response to a file.
 */
using common.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace common
{
    class CommonRestMethods
    {
        
        private static readonly Logger logger = CommonFunctions.CreateLogger();
        /// <summary>
        /// An invalid or relative url makes new Uri throw inside CreateHttpRequestMessage, which
        /// runs before any try block, so that exception reaches the caller rather than becoming an
        /// ApiResultModel.
        /// </summary>
        public static async Task<ApiResultModel> GetAsync(string url)
        {
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Get, url)).ConfigureAwait(false);
        }
        public static async Task<ApiResultModel> PostAsync(string url, string json)
        {
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Post, url, json)).ConfigureAwait(false);
        }
        public static async Task<ApiResultModel> PutAsync(string url, string json)
        {
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Put, url, json)).ConfigureAwait(false);
        }
        public static async Task<ApiResultModel> DeleteAsync(string url)
        {
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Delete, url)).ConfigureAwait(false);
        }
        /// <summary>
        /// An empty json string attaches no body, so DeleteBodyAsync(url, "") sends the same
        /// request as DeleteAsync(url).
        /// </summary>
        public static async Task<ApiResultModel> DeleteBodyAsync(string url, string json)
        {
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Delete, url, json)).ConfigureAwait(false);
        }

        // 認証なし
        public static async Task<ApiResultModel> UnauthenticatedGetAsync(string url)
        {
            return await UnauthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Get, url)).ConfigureAwait(false);
        }
        public static async Task<ApiResultModel> UnauthenticatedPostAsync(string url, string json)
        {
            return await UnauthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Post, url, json)).ConfigureAwait(false);
        }

        /// <summary>
        /// Unauthenticated calls send no Authorization header and use their own timeout setting.
        /// </summary>
        private static async Task<ApiResultModel> UnauthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            return await SendAsync(requestMessage, true).ConfigureAwait(false);
        }

        /// <summary>
        /// Both session checks return AUTH_FAILURE with the same re-login message before any
        /// network traffic, so the request message is never sent in those cases.
        /// </summary>
        private static async Task<ApiResultModel> AuthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            var cognitoUserSession = await menu.client.AuthClient.GetUserSession().ConfigureAwait(false);
            if (cognitoUserSession.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug("ユーザーセッションが取得できませんでした。");
                return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }
            if (!cognitoUserSession.HasValidAuthInfo())
            {
                logger.Debug("認証情報が不正です。");
                return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }
            // The one-argument AuthenticationHeaderValue puts the raw token in the scheme
            // position, so the header reads "Authorization: <idToken>" with no Bearer prefix, the
            // same form SetAuthenticationHeader uses for WebClient.
            var auth = new AuthenticationHeaderValue(cognitoUserSession.idToken);
            requestMessage.Headers.Authorization = auth;

            return await SendAsync(requestMessage).ConfigureAwait(false);
        }
        private static async Task<ApiResultModel> SendAsync(HttpRequestMessage requestMessage, bool unauthenticatedFlag = false)
        {
            // This is a process-wide setting, and it is assigned again before every request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // A new HttpClient is created and disposed for each request, so the timeout set below
            // applies only to this call.
            using (var httpClient = new HttpClient())
            {
                try
                {
                    if (unauthenticatedFlag)
                    {
                        HttpClientInitializationUnauthenticated(httpClient);
                    }
                    else
                    {
                        HttpClientInitialization(httpClient);
                    }

                    //++++++++++ログ出力
                    string content = string.Empty;

                    // The body is read only for the trace log; requests built without json have
                    // null Content and log an empty string.
                    if (requestMessage.Content != null)
                    {
                        content =await requestMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }

                    CommonFunctions.LogTraceRequstApi(requestMessage.Method,requestMessage.RequestUri.ToString(),content);
                    //----------ログ出力
                    
                    //リクエストの送信
                    var response = await httpClient.SendAsync(requestMessage).ConfigureAwait(false);

                    //ステータスコードが200以外の場合はエラー
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        // Only 200 counts as success; any other status, including 201 or 204,
                        // returns NOT_FOUNDURL with an empty result, and the response body is
                        // neither read nor logged.
                        logger.Error($"木太郎サーバーにアクセスできません。HttpStatusCode:{response.StatusCode}");
                        return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL, "木太郎サーバーにアクセスできません。");
                    }

                    //++++++++++ログ出力
                    string result = string.Empty;
                    // An empty response body still yields SUCCESS with an empty result string,
                    // which callers that deserialize the result receive as is.
                    if (response.Content != null)
                    {
                        result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }

                    CommonFunctions.LogTraceResponseApi(response.RequestMessage.Method, response.RequestMessage.RequestUri.ToString(), result);
                    //----------ログ出力
                    
                    return new ApiResultModel(result, CommonConstants.APP_ERROR_LIST.SUCCESS, string.Empty);
                }
                catch (HttpRequestException httpReqExp)
                {
                    // HttpRequestException covers failures to reach the server, such as connection
                    // or name-resolution errors, and is reported with a network message.
                    logger.Error(httpReqExp, httpReqExp.Message);
                    return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL, "ネットワークに接続できませんでした。接続環境をご確認ください。");
                }
                catch (InvalidOperationException invalidExp)
                {
                    // HttpClient raises InvalidOperationException, for example, when a request
                    // message is sent a second time; it maps to UNEXPECTED with a restart prompt.
                    logger.Error(invalidExp, invalidExp.Message);
                    return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.UNEXPECTED, "通信に失敗したため操作を完了できませんでした。木太郎6を再起動してください。");
                }
                catch (Exception exception)
                {
                    // Any other exception ends up here, including the cancellation exception
                    // HttpClient throws when the timeout elapses, and its raw message becomes the
                    // user-facing text.
                    logger.Error(exception, exception.Message);
                    return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.UNEXPECTED, exception.Message);
                }
            }
        }

        private static HttpRequestMessage CreateHttpRequestMessage(HttpMethod httpMethod, string url, string json = "")
        {
            var result = new HttpRequestMessage(httpMethod,new Uri(url));
            
            if (!string.IsNullOrEmpty(json))
            {
                // StringContent sets the Content-Type header to application/json with a utf-8
                // charset.
                var jsonContent = new StringContent(json, Encoding.UTF8, @"application/json");
                result.Content = jsonContent;
            } 
            return result;
        }
        private static void HttpClientInitialization(HttpClient client)
        {
            // A value of 0 or less keeps HttpClient's default timeout of 100 seconds; a setting of
            // 3, for example, gives a 3-minute timeout.
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES > 0)
            {
                var timeout = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES);
                client.Timeout = timeout;
            }
        }
        private static void HttpClientInitializationUnauthenticated(HttpClient client)
        {
            // Same rule as HttpClientInitialization, but read from the separate unauthenticated
            // setting.
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES > 0)
            {
                var timeout = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES);
                client.Timeout = timeout;
            }
        }

        /// <summary>
        /// Repeats the session checks from AuthenticatedSendAsync but reports failure as false, so
        /// DownloadAsync can pick its own error code.
        /// </summary>
        private static async Task<bool> WebClientInitialization(WebClient client)
        {
            //CognitoAuthでセットしたIDトークンを取得
            var cognitoUserSession = await menu.client.AuthClient.GetUserSession();
            if (cognitoUserSession.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug("ユーザーセッションが取得できませんでした。");
                return false;
            }
            if (!cognitoUserSession.HasValidAuthInfo())
            {
                logger.Debug("認証情報が不正です。");
                return false;
            }
            //WebClientに認証トークンヘッダを追加
            SetAuthenticationHeader(client,cognitoUserSession.idToken);

            return true;
        }
        private static void SetAuthenticationHeader(WebClient client,string setValue)
        {
            // Clearing first removes every header already on the WebClient, so the client carries
            // only the Authorization header afterwards.
            client.Headers.Clear();
            client.Headers.Add("Authorization", setValue);
        }


        /// <summary>
        /// Returns SUCCESS only after the download has finished; a failed transfer returns
        /// UNEXPECTED.
        /// </summary>
        public static async Task<ApiResultModel> DownloadAsync(string fileName, string downloadPath)
        {
            try
            {
                
                var webClient = new WebClient();
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);
                var setResult = await WebClientInitialization(webClient);
                if (setResult == false)
                {
                    // A missing or invalid session returns NOT_FOUND with a token message, not
                    // UNEXPECTED, and no download is attempted.
                    return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.NOT_FOUND, "トークンを取得できませんでした。");
                }
                // The file name is appended after a slash to the URL resolved for PRT_0001_01,
                // with no escaping.
                var getURI = CommonFunctions.GetRestURL(CommonConstants.API_URLS.PRT_0001_01) + "/" + fileName;
                await webClient.DownloadFileTaskAsync(new Uri(getURI), downloadPath);
                return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.SUCCESS, string.Empty);

            }
            catch (Exception exception)
            {
                // Only the message is logged here, without the exception object, whereas SendAsync
                // passes the exception to the logger.
                logger.Error(exception.Message);
                return new ApiResultModel(string.Empty, CommonConstants.APP_ERROR_LIST.UNEXPECTED, exception.Message);
            }
        }
        /// <summary>
        /// Runs when the transfer ends and only writes to the console; callers learn the outcome
        /// from the result of DownloadAsync.
        /// </summary>
        private static void DownloadFileCallback(Object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("File download cancelled.");
                    return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.ToString());
                return;
            }
            Console.Write("成功しました");
            return;
        }

    }
}
