/*
 * Fetches the initial data and the searched list for the order-related number screen from REST
 * endpoints and passes both responses through ToModels. A failed call becomes a single-element
 * array carrying the server's error code and message, so callers check element 0's errorCode
 * before using the rows.
 */
using common;
using common.model;
using Newtonsoft.Json;
using NLog;
using receiveRelationNoList.model;
using System.Threading.Tasks;

namespace receiveRelationNoList.func
{
    /// <summary>
    /// 受注関連No一覧のAPI呼び出し。
    /// 失敗時もエラーコードとメッセージを持つ一件の配列を返すので、呼び出し側は常に要素0を読める。
    /// </summary>
    class ReceiveRelationNoListApiFunctions
    {
        /// <summary>
        /// ロガー(共通関数使用)
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 初期表示用データ(ログイン部門)の取得
        /// </summary>
        internal static async Task<ReceiveRelationNoListModel[]> GetInitFromApi()
        {
            ApiResultModel responseFromApi =
                await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0012_01));

            return ToModels(responseFromApi);
        }

        /// <summary>
        /// 受注関連No一覧の取得
        /// </summary>
        internal static async Task<ReceiveRelationNoListModel[]> GetListFromApi(ReceiveRelationNoListModel searchModel)
        {
            // API連携
            string requestURL = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0012_02);
            // The search model is serialized whole, so its result fields go out as well, as nulls
            // unless they have been set.
            string jsonRequest = JsonConvert.SerializeObject(searchModel);

            ApiResultModel responseFromApi = await CommonRestMethods.PostAsync(requestURL, jsonRequest);

            return ToModels(responseFromApi);
        }

        /// <summary>
        /// APIの結果をモデル配列にする
        /// </summary>
        private static ReceiveRelationNoListModel[] ToModels(ApiResultModel responseFromApi)
        {
            // Only the SUCCESS code leads to deserializing; any other code, including an unknown
            // one, takes the error path.
            if (responseFromApi.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // 結果をオブジェクト化
                return JsonConvert.DeserializeObject<ReceiveRelationNoListModel[]>(responseFromApi.result);
            }

            // APIからのResponse内情報（エラーコード、メッセージ）をそのまま格納する
            logger.Info("エラーコード:" + responseFromApi.errorCode);
            ReceiveRelationNoListModel[] errorList = new ReceiveRelationNoListModel[1];
            // Only errorCode and message are filled; every row field stays null.
            errorList[0] = new ReceiveRelationNoListModel()
            {
                errorCode = responseFromApi.errorCode,
                message = responseFromApi.message
            };
            return errorList;
        }
    }
}
