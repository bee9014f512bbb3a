/*
 * Wraps HttpClient calls to a REST API so that every public method returns an ApiResultModel
 * holding the body, an error code and a user message, rather than throwing for HTTP errors. The
 * Get, Post, Put and Delete methods build an HttpRequestMessage through CreateHttpRequestMessage
 * and pass it either to AuthenticatedSendAsync or to UnauthenticatedSendAsync.
 * AuthenticatedSendAsync fetches the user session and sets its idToken as the Authorization
 * header, while UnauthenticatedSendAsync skips that step. Both end in SendAsync, which picks a
 * timeout by a flag, trace-logs request and response bodies, and maps a non-200 status or an
 * exception to an error code. DownloadAsync takes a separate path through WebClient:
 * WebClientInitialization sets the token header before the file is written to disk. The only
 * shared state is the static logger and the process-wide ServicePointManager protocol setting.
 */
using common.model;
using menu;
using menu.client;
using menu.model;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace common
{
    /// <summary>
    /// 共通処理用のRest-API通信メソッドを定義したクラスです。
    /// </summary>
    /// <remarks>
    /// このクラスは各フォーム共通の認証ヘッダー付与、エラーハンドリングを行う処理を提供します。
    /// </remarks>
    internal class CommonRestMethods {
        /// <summary>ログ情報を出力するためのロガーです。</summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// HTTP Get通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP Get通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> GetAsync(string url)
        {
            // The request message is built before the session is checked, so an authentication
            // failure returns AUTH_FAILURE without any network call. A malformed or relative url
            // throws inside CreateHttpRequestMessage, outside SendAsync's catch blocks, so the
            // caller sees that exception when it awaits this task rather than getting an
            // ApiResultModel.
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Get, url)).ConfigureAwait(false);
        }

        /// <summary>
        /// HTTP POST通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP POST通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <param name="json">接続先に送信するJSON情報</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> PostAsync(string url, string json)
        {
            // A null or empty json sends the POST with no body, because CreateHttpRequestMessage
            // attaches content only for a non-empty string.
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Post, url, json)).ConfigureAwait(false);
        }

        /// <summary>
        /// HTTP PUT通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP PUT通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <param name="json">接続先に送信するJSON情報</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> PutAsync(string url, string json)
        {
            // Same body rule as PostAsync: an empty json gives a PUT with no Content-Type and no
            // body.
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Put, url, json)).ConfigureAwait(false);
        }

        /// <summary>
        /// HTTP DELETE通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP DELETE通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> DeleteAsync(string url)
        {
            // Sends no body; DeleteBodyAsync is the variant that attaches JSON to a DELETE.
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Delete, url)).ConfigureAwait(false);
        }

        /// <summary>
        /// HTTP DELETE通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP DELETE通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <param name="json">接続先に送信するJSON情報</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> DeleteBodyAsync(string url, string json)
        {
            // HttpRequestMessage accepts content for any method, so the JSON is attached to the
            // DELETE exactly as it is for a POST.
            return await AuthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Delete, url, json)).ConfigureAwait(false);
        }

        /// <summary>
        /// 非ログイン状態のHTTP Get通信を行います。
        /// </summary>
        /// <remarks>
        /// 非ログイン状態のHTTP Get通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> UnauthenticatedGetAsync(string url)
        {
            // Skips the session lookup entirely, so it can be used before login; the timeout comes
            // from the unauthenticated setting.
            return await UnauthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Get, url)).ConfigureAwait(false);
        }

        /// <summary>
        /// 非ログイン状態のHTTP POST通信を行います。
        /// </summary>
        /// <remarks>
        /// 非ログイン状態のHTTP POST通信を行い結果を返却します。
        /// </remarks>
        /// <param name="url">接続先URL</param>
        /// <param name="json">接続先に送信するJSON情報</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> UnauthenticatedPostAsync(string url, string json)
        {
            return await UnauthenticatedSendAsync(CreateHttpRequestMessage(HttpMethod.Post, url, json)).ConfigureAwait(false);
        }

        /// <summary>
        /// 非ログイン状態のHTTP通信を行います。
        /// </summary>
        /// <remarks>
        /// 非ログイン状態のHTTP通信を行い結果を返却します。
        /// </remarks>
        /// <param name="requestMessage">リクエストメッセージ</param>
        /// <returns>レスポンスメッセージ</returns>
        private static async Task<ApiResultModel> UnauthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            // Passing true makes SendAsync apply HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES, and
            // the request goes out with no Authorization header.
            return await SendAsync(requestMessage, true).ConfigureAwait(false);
        }

        /// <summary>
        /// 認証ヘッダーを付与しHTTP通信を行います。
        /// </summary>
        /// <remarks>
        /// 認証ヘッダーを付与しHTTP通信を行い結果を返却します。
        /// </remarks>
        /// <param name="requestMessage">リクエストメッセージ</param>
        /// <returns>レスポンスメッセージ</returns>
        private static async Task<ApiResultModel> AuthenticatedSendAsync(HttpRequestMessage requestMessage)
        {
            // The session is fetched on every call and nothing is cached in this class, so each
            // authenticated request reflects AuthClient's state at that moment.
            CognitoUserSessionModel session = await AuthClient.GetUserSession().ConfigureAwait(false);
            // Two separate checks: a non-SUCCESS error code means no session was obtained, while a
            // SUCCESS session can still lack valid auth info. Both return the same AUTH_FAILURE
            // result with an empty body, so callers need only one branch.
            if (session.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug("ユーザーセッションが取得できませんでした。");
                return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }
            if (session.HasValidAuthInfo() == false)
            {
                logger.Debug("認証情報が不正です。");
                return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
            }

            // AuthenticationHeaderValue with one argument uses the token as the scheme, so the
            // header carries the raw idToken with no "Bearer" prefix, the same form
            // SetAuthenticationHeader writes for downloads.
            requestMessage.Headers.Authorization = new AuthenticationHeaderValue(session.idToken);
            return await SendAsync(requestMessage, false).ConfigureAwait(false);
        }

        /// <summary>
        /// HTTP通信を行います。
        /// </summary>
        /// <remarks>
        /// HTTP通信を行い結果を返却します。
        /// </remarks>
        /// <param name="requestMessage">リクエストメッセージ</param>
        /// <param name="unauthenticatedFlag">非ログインフラグ</param>
        /// <returns>レスポンスメッセージ</returns>
        private static async Task<ApiResultModel> SendAsync(HttpRequestMessage requestMessage, bool unauthenticatedFlag = false)
        {
            //セキュリティプロトコルをTLS1.2に設定
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // A new HttpClient is created and disposed for each request, so the timeout set below
            // applies only to this call.
            using (var httpClient = new HttpClient())
            {
                try
                {
                    // HTTPクライアントの初期化を行います。
                    if (unauthenticatedFlag)
                    {
                        // If the configured minutes are zero or negative, the client keeps
                        // HttpClient's default timeout of 100 seconds.
                        HttpClientInitializationUnauthenticated(httpClient);
                    }
                    else
                    {
                        HttpClientInitialization(httpClient);
                    }

                    string debugRequestContent = "";
                    // Content is null for GET and for calls with an empty json, which leaves an
                    // empty string in the trace. StringContent can be read again, so reading it
                    // here does not stop it from being sent.
                    if (requestMessage.Content != null)
                    {
                        debugRequestContent = await requestMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    // RequestUri is never null here, because CreateHttpRequestMessage always
                    // passes a Uri to the constructor.
                    CommonFunctions.LogTraceRequstApi(requestMessage.Method, requestMessage.RequestUri.ToString(), debugRequestContent);

                    //接続先URLにHTTP通信を行いレスポンスを取得する。
                    var response = await httpClient.SendAsync(requestMessage).ConfigureAwait(false);
                    // Only 200 counts as success. A 201, a 204 or any other status returns
                    // NOT_FOUNDURL with a server-unreachable message, and the response body is
                    // discarded.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        logger.Error("木太郎サーバーにアクセスできません。HttpStatusCode:{0}", response.StatusCode);
                        return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL, "木太郎サーバーにアクセスできません。");
                    }

                    string debugResponseContent = "";
                    // For a 200 response this string becomes the result payload; if Content is
                    // null, the payload is an empty string.
                    if (response.Content != null) { 
                        debugResponseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    CommonFunctions.LogTraceResponseApi(response.RequestMessage.Method, response.RequestMessage.RequestUri.ToString(), debugResponseContent);

                    //レスポンスの内容を呼び出し元へ返却する。
                    return new ApiResultModel(debugResponseContent, CommonConstants.APP_ERROR_LIST.SUCCESS, "");
                }
                catch (HttpRequestException ex)
                {
                    // HttpRequestException covers connection and name-resolution failures, so it
                    // is reported to the user as a network problem.
                    logger.Error(ex, ex.Message);
                    return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL,
                        "ネットワークに接続できませんでした。接続環境をご確認ください。");
                }
                catch (InvalidOperationException ex)
                {
                    // HttpClient throws InvalidOperationException, for example, when the same
                    // request message is sent twice; the user is asked to restart instead of
                    // retrying.
                    logger.Error(ex, ex.Message);
                    return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                        "通信に失敗したため操作を完了できませんでした。木太郎6を再起動してください。");
                }
                catch (Exception ex)
                {
                    // Every other exception, including the TaskCanceledException raised when the
                    // timeout elapses, is returned as UNEXPECTED with the raw exception message as
                    // the user message.
                    logger.Error(ex, ex.Message);
                    return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED, ex.Message);
                }
            }
        }

        /// <summary>
        /// HTTPリクエストメッセージを作成します。
        /// </summary>
        /// <remarks>
        /// HTTPリクエストメッセージを作成して返却します。
        /// </remarks>
        /// <param name="httpMethod">HTTPメソッドの種類</param>
        /// <param name="url">接続先URL</param>
        /// <param name="json">送信する情報が格納されたJsonテキスト</param>
        /// <returns>HTTPリクエストメッセージ</returns>
        private static HttpRequestMessage CreateHttpRequestMessage(HttpMethod httpMethod, string url, string json = "")
        {
            // new Uri(url) needs an absolute URI and throws on null or malformed input.
            var httpRequestMessage = new HttpRequestMessage(httpMethod, new Uri(url));
            // The empty default means no body; a json made only of whitespace is not empty, so it
            // is still sent as content.
            if (!string.IsNullOrEmpty(json))
            {
                // The Content-Type header becomes application/json with charset utf-8.
                HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");
                httpRequestMessage.Content = content;
            }

            return httpRequestMessage;
        }

        /// <summary>
        /// HttpClientの初期化を行います
        /// </summary>
        /// <remarks>
        /// 通信タイムアウト時間を設定します。
        /// </remarks>
        /// <param name="client">HTTPクライアントインスタンス</param>
        private static void HttpClientInitialization(HttpClient client)
        {
            // Example: a setting of 3 gives a three-minute timeout, while 0 leaves the default
            // untouched.
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES > 0)
            {
                TimeSpan timeSpan = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_WAIT_MINUTES);
                client.Timeout = timeSpan;
            }
        }

        /// <summary>
        /// HttpClientの初期化を行います
        /// </summary>
        /// <remarks>
        /// 非ログイン状態のHTTP通信用の通信タイムアウト時間を設定します。
        /// </remarks>
        /// <param name="client">HTTPクライアントインスタンス</param>
        private static void HttpClientInitializationUnauthenticated(HttpClient client)
        {
            // Same rule as HttpClientInitialization, but it reads the separate setting for calls
            // made before login.
            if (CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES > 0)
            {
                TimeSpan timeSpan = TimeSpan.FromMinutes(CommonConstants.COMMON_CONFIG.HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES);
                client.Timeout = timeSpan;
            }
        }

        /// <summary>
        /// WebClientの初期化を行います
        /// </summary>
        /// <remarks>
        /// 認証情報を取得しWebClientインスタンスに認証情報を設定します。
        /// </remarks>
        /// <param name="client">WEBクライアントインスタンス</param>
        private static async Task<bool> WebClientInitialization(WebClient client)
        {
            // ユーザーセッション情報の取得を行います。
            CognitoUserSessionModel session = await AuthClient.GetUserSession();
            // Repeats the checks in AuthenticatedSendAsync but reports failure as false, which
            // DownloadAsync turns into NOT_FOUND. The session await has no ConfigureAwait(false),
            // so the continuation resumes on the caller's context.
            if (session.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Debug("ユーザーセッションが取得できませんでした。");
                return false;
            }

            // ユーザーセッション情報の認証を行います。
            if (session.HasValidAuthInfo() == false)
            {
                logger.Debug("認証情報が不正です。");
                return false;
            }

            // The header is set only after both session checks pass.
            SetAuthenticationHeader(client, session.idToken);
            return true;
        }

        /// <summary>
        /// WEBクライアントインスタンスに認証情報を設定します。
        /// </summary>
        /// <remarks>
        /// WEBクライアントインスタンスに認証情報を設定します。
        /// </remarks>
        /// <param name="client">WEBクライアントインスタンス</param>
        /// <param name="setValue">認証値</param>
        private static void SetAuthenticationHeader(WebClient client, string setValue)
        {
            // Clearing first drops any headers already on the client, so only the Authorization
            // header remains; the token is sent raw, as in AuthenticatedSendAsync.
            client.Headers.Clear();
            client.Headers.Add("Authorization", setValue);
        }

        /// <summary>
        /// HTTP通信を行い結果ファイルを取得
        /// </summary>
        /// <param name="fileName">帳票ファイル名</param>
        /// <param name="downloadPath">ダウンロードパス</param>
        /// <returns>レスポンスメッセージ</returns>
        public static async Task<ApiResultModel> DownloadAsync(string fileName, string downloadPath)
        {
            // Every exception inside the try, from the session lookup to a failed transfer,
            // becomes UNEXPECTED with the exception message.
            try
            {
                // The WebClient is never disposed here.
                WebClient client = new WebClient();
                // DownloadFileTaskAsync also raises DownloadFileCompleted, so DownloadFileCallback
                // writes to the console alongside the awaited result.
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);
                // The URL is built and the download started only after the headers are in place; a
                // false result skips the transfer entirely.
                if (await WebClientInitialization(client))
                {
                    // 接続先URLを作成
                    string restURL = CommonFunctions.GetRestURL(CommonConstants.API_URLS.PRT_0001_01) + "/" + fileName;

                    // GETでダウンロード
                    await client.DownloadFileTaskAsync(new System.Uri(restURL), downloadPath);

                    // Reaching this line means DownloadFileTaskAsync finished without throwing; a
                    // failed or cancelled transfer surfaces as an exception caught below.
                    return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.SUCCESS, "");
                }
                else
                {
                    // A session failure maps to NOT_FOUND here, not to AUTH_FAILURE as in the HTTP
                    // methods.
                    return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.NOT_FOUND, "トークンを取得できませんでした。");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return new ApiResultModel("", CommonConstants.APP_ERROR_LIST.UNEXPECTED, ex.Message);
            }
        }

        /// <summary>
        /// 帳票ダウンロード用コールバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DownloadFileCallback(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled is checked before Error. This callback only writes to the console and has
            // no effect on DownloadAsync's return value.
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
        }
    }
}
