/*
 * Wraps the two REST calls the outstanding balance list screen makes: a GET for the initial
 * division data and a POST of search conditions that returns print data. When the REST helper
 * reports a non-success code, that code and its message are copied into a fresh model instead of
 * deserializing anything. The list call puts error models in a one-element array, so callers can
 * read element 0 on every path.
 */
using common.model;
using NLog;
using outstandingBalanceList.model;
using outstandingBalanceList.view;
using System;
using System.Threading.Tasks;

namespace outstandingBalanceList.func
{
    class OutstandingBalanceListApiFunctions
    {
        /// <summary>
        /// ロガー(共通関数使用)
        /// </summary>
        private static readonly Logger logger = common.CommonFunctions.CreateLogger();

        /// <summary>
        /// 初期表示用データの取得
        /// </summary>
        internal static async Task<OutstandingBalanceListSearchModel> GetInitFromApi()
        {
            //エラーデータ返却用
            OutstandingBalanceListSearchModel errorModel = new OutstandingBalanceListSearchModel();

            ApiResultModel result = await common.CommonRestMethods.GetAsync(
                common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.TELLAREX_0012_01));

            // Only a SUCCESS result has JSON to deserialize; the server sends an array even though
            // one model is used.
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                //JSONデータを初期化モデルに変換
                OutstandingBalanceListSearchModel[] model =
                    Newtonsoft.Json.JsonConvert.DeserializeObject<OutstandingBalanceListSearchModel[]>(result.result);

                //取得件数によって返却要素変更
                if (model != null && model.Length > 0)
                {
                    // Only the first element is used, and a missing errorCode counts as SUCCESS,
                    // which is the value GetInit checks before filling the division.
                    if (model[0].errorCode == null) model[0].errorCode = common.CommonConstants.APP_ERROR_LIST.SUCCESS;
                    return model[0];
                }
                else
                {
                    // A null or empty array yields NOT_FOUND with no message text.
                    errorModel.errorCode = common.CommonConstants.APP_ERROR_LIST.NOT_FOUND;
                    return errorModel;
                }
            }
            else
            {
                // The helper's code and message pass through unchanged, so AUTH_FAILURE reaches
                // the form as is.
                errorModel.errorCode = result.errorCode;
                errorModel.message = result.message;
                return errorModel;
            }
        }

        /// <summary>
        /// 未回収一覧データ取得
        /// </summary>
        internal static async Task<OutstandingBalanceListModel[]> GetOutstandingBalanceList(OutstandingBalanceListModel searchModel)
        {
            // Allocated before the call and used only on error paths, keeping the returned array
            // at least one element long.
            OutstandingBalanceListModel[] errorList = new OutstandingBalanceListModel[1];
            OutstandingBalanceListModel errorModel = new OutstandingBalanceListModel();
            //API URL取得
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.TELLAREX_0012_02);
            //JSONに変換
            string json_data = Newtonsoft.Json.JsonConvert.SerializeObject(searchModel);

            // The body is the JSON of every public property of searchModel, so unset fields such
            // as bytes and errorCode are sent as null.
            var result = await common.CommonRestMethods.PostAsync(url, json_data);
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // On success the array is returned as deserialized; an empty or null array becomes
                // a one-element list carrying NOT_FOUND.
                OutstandingBalanceListModel[] list = Newtonsoft.Json.JsonConvert.DeserializeObject<OutstandingBalanceListModel[]>(result.result);
                // Elements keep the errorCode and message the server put in them; nothing is
                // defaulted here.
                if (list != null && list.Length > 0) return list;
                errorModel.errorCode = common.CommonConstants.APP_ERROR_LIST.NOT_FOUND;
                errorList.SetValue(errorModel, 0);
                return errorList;
            }
            else
            {
                errorModel.errorCode = result.errorCode;
                errorModel.message = result.message;
                errorList.SetValue(errorModel, 0);
                return errorList;
            }
        }

    }
}
