/*
 * Wraps the REST calls for the refund side of a cash-sale settlement. It loads, registers (POST)
 * and updates (PUT) refund data on one endpoint, and fetches refund-receipt data from another.
 * Every call takes only the sales number as a single path segment; unlike the non-refund class
 * there are no overloads with an order number. Each call returns the same view or print model,
 * with failure reported through errorCode and message. A parsed reply is the first element of a
 * JSON array.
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
    class EntryDepositSlipCashWholesalerRefundApiFunctions
    {
        /// <summary>
        /// Used only when a response cannot be parsed; server-reported errors are returned without
        /// being logged.
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 店頭売り返金情報を取得し返す
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> GetSalesPaymentInfo(string salesNo)
        {
            // The refund endpoint is kept apart from the sales-payment one, and salesNo 123 gives
            // its base URL followed by /123.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_04) + "/" + salesNo);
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
                // Only the first element of the returned array is kept; an empty array or JSON
                // null throws here and is turned into UNEXPECTED.
                viewModel = JsonConvert.DeserializeObject<EntryDepositSlipCashWholesalerViewModel[]>(result.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return new EntryDepositSlipCashWholesalerViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "店頭売り返金情報取得")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 精算返金情報を登録
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> RegisterPayment(string salesNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // Same URL as the refund GET, so the HTTP method alone tells fetching apart from
            // registering.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_04) + "/" + salesNo;
            string model = JsonConvert.SerializeObject(formModel);
            // The entire form model, error fields included, is posted as the JSON body.
            ApiResultModel result = await CommonRestMethods.PostAsync(url, model);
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
                    message = string.Format("{0}でエラーが発生しました。", "精算返金情報登録")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 精算返金情報を更新
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        /// <param name="formModel">モデル</param>
        internal static async Task<EntryDepositSlipCashWholesalerViewModel> UpdatePayment(string salesNo, EntryDepositSlipCashWholesalerViewModel formModel)
        {
            // Update uses the same URL as registration, sent with PUT; the caller decides which of
            // the two applies.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_04) + "/" + salesNo;
            string model = JsonConvert.SerializeObject(formModel);
            // On a non-success code the method returns right away with the server's code and
            // message, and nothing is parsed.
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
                    message = string.Format("{0}でエラーが発生しました。", "精算返金情報更新")
                };
            }
            return viewModel;
        }

        /// <summary>
        /// 返金受領書情報を取得し印刷する
        /// </summary>
        /// <param name="salesNo">売上伝票番号</param>
        internal static async Task<PrintModel> PrintRefund(string salesNo)
        {
            // Refund-receipt data comes from its own endpoint and is returned as a PrintModel; no
            // printing happens in this method.
            ApiResultModel result = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0003_02) + "/" + salesNo);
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
                // The exception is logged in full, and the caller gets UNEXPECTED with a message
                // naming the refund-receipt step.
                logger.Error(ex, ex.Message);
                return new PrintModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "返金受領書発行")
                };
            }
            return viewModel;
        }
    }
}
