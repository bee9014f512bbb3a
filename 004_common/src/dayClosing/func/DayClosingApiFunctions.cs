/*
 * Calls the day-closing REST endpoints and turns their replies into model arrays. Each method gets
 * a URL from an API key with CommonFunctions.GetRestURL and serializes the request model with
 * Json.NET. It sends the request through CommonRestMethods, using POST everywhere except
 * GetInitFromApi, which uses GET. When the reply's errorCode equals SUCCESS, the body is
 * deserialized into an array. On any other code no exception is raised: the method returns a
 * one-element array whose item holds only errorCode and message, so a caller can tell failure from
 * the first element's errorCode.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace dayClosing.func
{
    /// <summary>
    /// 日付締処理用共通ロジッククラス
    /// </summary>
    class DayClosingApiFunctions
    {
        /// <summary>
        /// APIから日付締確認・締状況を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingModel[]> GetListFromApi(model.DayClosingModel model)
        {
            // DPS_0009_01 is also the key used by GetInitFromApi; here it is called with POST and
            // a body, there with GET and no body.
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.DPS_0009_01);
            // Json.NET default settings write every property, so zero amounts and null strings in
            // the model are sent as well.
            string input = JsonConvert.SerializeObject(model);
            var result = await common.CommonRestMethods.PostAsync(url, input);
            // This is string equality: only an exact match with SUCCESS counts, and any other
            // value, null included, takes the error branch.
            if(result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // A body that is not a JSON array of this model makes DeserializeObject throw;
                // nothing here catches that, so it reaches the caller.
                return JsonConvert.DeserializeObject<dayClosing.model.DayClosingModel[]>(result.result);
            }
            // The error is reported in the result itself: the single model has every amount at
            // zero and date null, so its data fields are not real figures.
            return new dayClosing.model.DayClosingModel[] {
                new dayClosing.model.DayClosingModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }

        /// <summary>
        /// APIから日付締更新を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingModel[]> UpdateCloseFromApi(model.DayClosingModel model)
        {
            // Same request and reply handling as GetListFromApi, against the update key
            // DPS_0009_02.
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.DPS_0009_02);
            string input = JsonConvert.SerializeObject(model);
            var result = await common.CommonRestMethods.PostAsync(url, input);
            if(result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<dayClosing.model.DayClosingModel[]>(result.result);
            }
            return new dayClosing.model.DayClosingModel[] {
                new dayClosing.model.DayClosingModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }
        /// <summary>
        /// APIから日付締PDF出力を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingPrintModel[]> PrintPdf(model.DayClosingModel model)
        {
            // Replies become DayClosingPrintModel items, whose bytes and fileName carry the
            // generated file on success.
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.DPS_0009_03);
            string input = JsonConvert.SerializeObject(model);
            var result = await common.CommonRestMethods.PostAsync(url, input);
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<dayClosing.model.DayClosingPrintModel[]>(result.result);
            }
            // In this error item bytes stays null; FrmPdfViewer shows its no-data message and
            // closes when it is given a null bytesParam.
            return new dayClosing.model.DayClosingPrintModel[] {
                new dayClosing.model.DayClosingPrintModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }
        /// <summary>
        /// APIから日付締状況表示を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingModel[]> GetInitFromApi()
        {
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.DPS_0009_01);
            // No request body is sent, so the endpoint receives no date or flag from this call.
            var result = await common.CommonRestMethods.GetAsync(url);
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<model.DayClosingModel[]>(result.result);
            }
            return new model.DayClosingModel[] {
                new model.DayClosingModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }
        /// <summary>
        /// APIから日付締Excel出力を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingPrintModel[]> PrintExcel(model.DayClosingModel model)
        {
            // Excel output uses the same print model as the PDF call; only the key DPS_0009_04
            // differs.
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.DPS_0009_04);
            string input = JsonConvert.SerializeObject(model);
            var result = await common.CommonRestMethods.PostAsync(url, input);
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<dayClosing.model.DayClosingPrintModel[]>(result.result);
            }
            return new dayClosing.model.DayClosingPrintModel[] {
                new dayClosing.model.DayClosingPrintModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }
        /// <summary>
        /// APIから内訳表PDF出力を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<model.DayClosingPrintModel[]> PrintDetailPdf(model.DayClosingModel model)
        {
            // The breakdown PDF uses key CWL_0010_05 rather than a DPS_0009 key, but sends and
            // returns the same models as PrintPdf.
            string url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.CWL_0010_05);
            string input = JsonConvert.SerializeObject(model);
            var result = await common.CommonRestMethods.PostAsync(url, input);
            if (result.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<dayClosing.model.DayClosingPrintModel[]>(result.result);
            }
            return new dayClosing.model.DayClosingPrintModel[] {
                new dayClosing.model.DayClosingPrintModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                }
            };
        }

        #region メンバ変数
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.Logger logger = common.CommonFunctions.CreateLogger();
        #endregion
    }
}
