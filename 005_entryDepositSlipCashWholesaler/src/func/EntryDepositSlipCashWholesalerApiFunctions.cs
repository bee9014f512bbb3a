/*
 * Wraps the REST calls for a cash-sale settlement screen: loading its config, loading, registering
 * and updating payment data, releasing a lock, fetching receipt data and reading one
 * deposit-method division. Each method builds its URL from an endpoint constant through
 * CommonFunctions.GetRestURL and appends the sales number, and in the two-argument overloads the
 * order number, as path segments. It then sends a GET, POST or PUT through CommonRestMethods. Any
 * errorCode other than SUCCESS is copied into a fresh model with its message. On success the body
 * is read as a JSON array and its first element is returned. Callers find out about failure by
 * checking errorCode on the returned model.
 */
using common;
using common.model;
using entryDepositSlip.model;
using entryDepositSlipCashWholesaler.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.Threading.Tasks;

namespace entryDepositSlipCashWholesaler.func
{
    /// <summary>
    /// 入金額登録処理のAPI呼び出し
    /// </summary>
    class EntryDepositSlipCashWholesalerApiFunctions
    {
        /// <summary>
        /// Shared by every method in the class; only failures while parsing a response are logged
        /// here, and errors reported by the server pass straight back to the caller without a log
        /// entry.
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 設定取得
        /// </summary>
        internal static async Task<EntryDepositSlipCashWholesalerConfigModel> GetConfig()
        {
            // The config endpoint takes no path segments, so the request goes to the bare base URL
            // for that constant.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_01));
            // A non-success code stops the method before any parsing, and the caller gets a model
            // whose only set fields are errorCode and message.
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerConfigModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerConfigModel viewModel = new EntryDepositSlipCashWholesalerConfigModel();
            try
            {
                // The body is expected to be a JSON array, and only its first element is kept, so
                // extra elements are dropped. An empty array fails at the index, and a body of
                // JSON null fails when indexed; both land in the catch below.
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerConfigModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the caller only sees UNEXPECTED and a
                // fixed message that names the step.
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerConfigModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "設定取得")
                };
            }
            // On success this is the deserialized element itself; the blank instance created
            // before the try is replaced and never returned.
            return viewModel;
        }

        /// <summary>
        /// 店頭売り情報を取得し返す
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> GetSalesPaymentInfo(string salesNo)
        {
            // The sales number is appended as it is, without encoding, so salesNo 123 gives the
            // base URL followed by /123.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                // Same first-element rule as GetConfig; the server's array is reduced to one
                // model.
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                // Each method uses its own step name in this message, so the user can tell which
                // call failed even though the code is the same UNEXPECTED.
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "店頭売り情報取得")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 店頭売り情報を取得し返す
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="receiveNo">受注伝票番号</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> GetSalesPaymentInfo(string salesNo, string receiveNo)
        {
            // Uses the same endpoint constant as the one-argument overload with the order number
            // added as a second segment; for salesNo 123 and receiveNo 45 the URL ends in /123/45.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo + "/" + receiveNo);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "残金支払情報取得")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 精算情報を登録
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> RegisterPayment(string salesNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // The URL has the same shape as GetSalesPaymentInfo(salesNo), and the operation is
            // chosen by the HTTP method rather than by the path.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo;
            // The whole form model is serialized, including its errorCode, message and depositDate
            // properties, so whatever those hold at call time is sent in the body.
            string model = JsonConvert.SerializeObject(formModel);
            // POST is used for a new registration, and the reply is parsed like a GET reply: an
            // array whose first element becomes the returned model.
            ApiResultModel result = await CommonRestMethods.PostAsync(url, model);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "精算情報登録")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 残金支払情報を登録
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="receiveNo">受注伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> RegisterPayment(string salesNo, string receiveNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // Two-segment form of the registration URL; the sales and order numbers are appended
            // in that order.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo + "/" + receiveNo;
            string model = JsonConvert.SerializeObject(formModel);
            ApiResultModel result = await CommonRestMethods.PostAsync(url, model);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "残金支払情報登録")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 精算情報を更新
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> UpdatePayment(string salesNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // Update sends PUT to the same URL that RegisterPayment POSTs to. Choosing between
            // registering and updating is up to the caller.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo;
            string model = JsonConvert.SerializeObject(formModel);
            // A failed PUT returns only the server's code and message; the form model passed in is
            // not changed here.
            ApiResultModel result = await CommonRestMethods.PutAsync(url, model);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "精算情報更新")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 残金支払情報を登録更新
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="receiveNo">受注伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> UpdatePayment(string salesNo, string receiveNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // Same URL shape as the two-argument registration, sent with PUT instead of POST.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_02) + "/" + salesNo + "/" + receiveNo;
            string model = JsonConvert.SerializeObject(formModel);
            ApiResultModel result = await CommonRestMethods.PutAsync(url, model);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "残金支払情報更新")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// ロック解除
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="receiveNo">受注伝票番号</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> Unlock(string salesNo, string receiveNo)
        {
            // The lock release is a GET on a separate endpoint keyed by both numbers, and its
            // reply is parsed into the same view model as the payment calls.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_03) + "/" + salesNo + "/" + receiveNo);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            // 取得した結果をモデルにセットする
            EntryDepositSlipCashWholesalerViewModel viewModel = new EntryDepositSlipCashWholesalerViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "ロック解除")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 領収書情報を取得し印刷する
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        internal static async Task<PrintModel> PrintReceipt(string salesNo)
        {
            // Only fetches the receipt data into a PrintModel from its own endpoint; no printing
            // happens in this method.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0003_01) + "/" + salesNo);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            PrintModel viewModel = new PrintModel();
            try
            {
                // 取得した結果をモデルにセットする
                viewModel = JsonConvert.DeserializeObject<PrintModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new PrintModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "領収書発行")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 領収書情報を取得し印刷する
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="receiveNo">受注伝票番号</param>
        internal static async Task<PrintModel> PrintReceipt(string salesNo, string receiveNo)
        {
            // The two-argument form adds the order number, and on a parse failure the message
            // names a different step from the one-argument form.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0003_01) + "/" + salesNo + "/" + receiveNo);
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel
                {
                    errorCode = result.errorCode,
                    message = result.message
                };
            }
            PrintModel viewModel = new PrintModel();
            try
            {
                // 取得した結果をモデルにセットする
                viewModel = JsonConvert.DeserializeObject<PrintModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new PrintModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "残金の領収書発行")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 入金方法区分の情報を取得する
        /// </summary>
        internal static EntryDepositSlipDepositDivModel GetDivInfo(int divCode)
        {
            // The division code is turned into a path segment with ToString, so divCode 3 gives
            // the base URL followed by /3.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.FMS_0018_01) + "/" + divCode.ToString();
            // RunSync blocks the calling thread until the GET completes, which makes this the only
            // synchronous method here; a UI thread calling it waits for the request.
            var result = genericForm.AsyncHelper.RunSync(() => CommonRestMethods.GetAsync(url));
            EntryDepositSlipDepositDivModel divInfo = new EntryDepositSlipDepositDivModel();
            // The same success check as the async methods, written with Equals, fills the instance
            // created above instead of building a new one.
            if (!result.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                divInfo.errorCode = result.errorCode;
                divInfo.message = result.message;
                return divInfo;
            }
            try
            {
                // 取得した結果をモデルにセットする
                divInfo = JsonConvert.DeserializeObject<EntryDepositSlipDepositDivModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                // When parsing throws, the assignment inside the try never happens, so divInfo is
                // still the blank instance from above and only its error fields are filled in.
                logger.Error(ex, ex.Message);
                divInfo.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                divInfo.message = string.Format("{0}でエラーが発生しました。", "区分情報取得");
                return divInfo;
            }
            return divInfo;
        }
    }
}
