/*
 * Wraps each REST call behind the prepayment entry screen and turns the reply into a typed model.
 * Each method builds a URL from CommonFunctions.GetRestURL with an API_URLS constant plus optional
 * path segments. It then sends the request through CommonRestMethods as a GET, a POST with a JSON
 * body, or a DELETE with a JSON body. A non-SUCCESS errorCode is copied with its message into a
 * fresh model and returned. Otherwise res.result is parsed as a JSON array and its first element
 * is returned, and a parse failure is logged and reported as UNEXPECTED, so callers test errorCode
 * on the returned model instead of catching exceptions.
 */
using common;
using common.model;
using entryDepositSlip.model;
using entryPrepayment.model;
using genericForm;
using Newtonsoft.Json;
using NLog;
using System;
using System.Threading.Tasks;

namespace entryPrepayment.func
{
    /// <summary>
    /// 前受金登録 API関連 処理実装クラス
    /// </summary>
    class EntryPrepaymentApiFunctions
    {
        #region 初期化処理

        /// <summary>
        /// ロガー取得
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 前受金登録画面の設定情報を取得する
        /// </summary>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentConfigModel> GetConfig()
        {
            //DB検索
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0002_01)
                );

            // The server reports failure through errorCode rather than an exception. On failure
            // only errorCode and message are filled and every other field keeps its default, so
            // callers must test errorCode before reading any data.
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentConfigModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            // This instance is always replaced, either by the parsed element or by the error model
            // returned from the catch.
            EntryPrepaymentConfigModel model = new EntryPrepaymentConfigModel();
            try
            {
                // The payload arrives as a JSON array even for a single record, and only element 0
                // is taken. An empty array makes [0] throw, which lands in the catch below; extra
                // elements are ignored.
                model = JsonConvert.DeserializeObject<EntryPrepaymentConfigModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                // Only the log keeps the exception detail; the caller sees a generic message that
                // names the operation.
                logger.Error(ex, ex.Message);
                return new EntryPrepaymentConfigModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "設定取得")
                };
            }

            return model;
        }

        /// <summary>
        /// 前受金情報取得
        /// </summary>
        /// <param name="prepaymentNo"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> GetPrepaymentInfo(int prepaymentNo)
        {

            // The prepayment number is appended as a path segment. RegisterPayment (POST) and
            // DeletePrepayment (DELETE with a body) use the same CWL_0007_01 base, so the HTTP
            // verb selects the operation.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_01)
                + "/" + prepaymentNo.ToString()
                );
            // Same error pass-through as GetConfig: the server's code and message are returned
            // unchanged.
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                // Yields one prepayment record. If the server answers SUCCESS with an empty array,
                // the caller gets UNEXPECTED rather than a distinct not-found code.
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //取得失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受金情報取得")
                };
            }

            return model;
        }

        /// <summary>
        /// 受発注番号から受注情報取得
        /// </summary>
        /// <param name="receiveNo"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> GetReceiveInfo(string receiveNo)
        {

            // receiveNo is a string and is appended as given; it is not URL-encoded here.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_02)
                + "/" + receiveNo
                );
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                // The same view model type is reused for the order lookup, so any property the
                // server does not send stays at its default after deserialization.
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //取得失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "受注情報取得")
                };
            }

            return model;
        }
        /// <summary>
        /// 支払い登録
        /// </summary>
        /// <param name="formModel"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> RegisterPayment(EntryPrepaymentViewModel formModel)
        {

            // Registration posts to the same base URL that GetPrepaymentInfo reads with GET.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_01);


            // Every public property of the view model is serialized with Newtonsoft's default
            // settings, so the property names form the JSON contract with the server.
            string json = JsonConvert.SerializeObject(formModel);

            ApiResultModel res = await CommonRestMethods.PostAsync(url, json);
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                // The response is read the same way as a lookup, so the returned model, not
                // formModel, carries the server's result.
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //登録失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受金登録")
                };
            }
            return model;
        }

        /// <summary>
        /// 支払い返金
        /// </summary>
        /// <param name="formModel"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> RefundPayment(EntryPrepaymentViewModel formModel)
        {
            // Refund has its own endpoint, CWL_0007_03, but otherwise posts the serialized model
            // just like RegisterPayment.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_03);


            string json = JsonConvert.SerializeObject(formModel);

            ApiResultModel res = await CommonRestMethods.PostAsync(url, json);
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //登録失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受返金")
                };
            }
            return model;
        }

        /// <summary>
        /// 前受削除
        /// </summary>
        /// <param name="formModel"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> DeletePrepayment(EntryPrepaymentViewModel formModel)
        {
            // Deletion reuses the CWL_0007_01 base through DeleteBodyAsync, so the record is
            // identified by the serialized model in the body, not by a path segment.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_01);


            string json = JsonConvert.SerializeObject(formModel);

            ApiResultModel res = await CommonRestMethods.DeleteBodyAsync(url, json);
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                // A delete also expects a JSON array back. An empty array here makes the method
                // report UNEXPECTED even though the HTTP call itself succeeded.
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //登録失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受削除")
                };
            }
            return model;
        }

        /// <summary>
        /// 区分コードから区分情報を取得する
        /// </summary>
        /// <param name="divCode"></param>
        /// <returns></returns>
        internal static EntryDepositSlipDepositDivModel GetDivInfo(int divCode)
        {
            // divCode becomes a path segment; for example, divCode 3 yields the base URL followed
            // by "/3".
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.FMS_0018_01) + "/" + divCode.ToString();

            // Unlike the other methods, this one is synchronous. AsyncHelper.RunSync waits for the
            // GET to finish and returns its ApiResultModel directly, so non-async code can call
            // it.
            ApiResultModel res = AsyncHelper.RunSync(
                () => CommonRestMethods.GetAsync(url));

            // Unlike the other methods, a single instance carries both outcomes here: it is either
            // replaced by parsed data or has the error written onto it.
            EntryDepositSlipDepositDivModel model= new EntryDepositSlipDepositDivModel();

            if (!res.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                model.errorCode = res.errorCode;
                model.message = res.message;
                return model;
            }
            else
            {
                try
                {
                    // On success the pre-built model is discarded in favour of element 0 of the
                    // array.
                    model = JsonConvert.DeserializeObject<EntryDepositSlipDepositDivModel[]>(res.result)[0];
                }
                catch (Exception ex)
                {
                    // If deserialization throws, the assignment never happened, so the error
                    // fields are set on the empty model created above.
                    logger.Error(ex, ex.Message);

                    //検索失敗
                    model.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
                    model.message = string.Format("{0}でエラーが発生しました。", "区分情報取得");
                }
            }

            // Single exit for all three outcomes: server error, parsed data, or failed parse.
            return model;
        }

        /// <summary>
        /// 前受ロック解除
        /// </summary>
        /// <param name="prepaymentNo"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> UnlockPrepayment(int prepaymentNo, int receiveNo)
        {

            // The path is base + "/prepayment/{prepaymentNo}/{receiveNo}"; for example, 12 and 345
            // give "/prepayment/12/345". Here receiveNo is an int, while GetReceiveInfo takes it
            // as a string.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_04)
                + @"/prepayment/" + prepaymentNo.ToString()
                + @"/" + receiveNo.ToString()
                );
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //取得失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "ロック解除")
                };
            }

            return model;
        }
        /// <summary>
        /// 前受ロック解除（受注のみ）
        /// </summary>
        /// <param name="receiveNo"></param>
        /// <returns></returns>
        internal static async Task<EntryPrepaymentViewModel> UnlockReceive(int receiveNo)
        {

            // Same base and verb as UnlockPrepayment but with "/receive/{receiveNo}". Its failure
            // message is identical to UnlockPrepayment's, so only the log tells the two apart.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0007_04)
                + @"/receive/" + receiveNo.ToString()
                );
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new EntryPrepaymentViewModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            EntryPrepaymentViewModel model = new EntryPrepaymentViewModel();
            try
            {
                model = JsonConvert.DeserializeObject<EntryPrepaymentViewModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //取得失敗
                return new EntryPrepaymentViewModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "ロック解除")
                };
            }

            return model;
        }

        /// <summary>
        /// 領収書印刷
        /// </summary>
        /// <param name="prepaymentNo"></param>
        /// <returns></returns>
        internal static async Task<PrintModel> PrintReceipt(int prepaymentNo)
        {
            // Printing here is a GET that returns a PrintModel; this method itself produces no
            // printed output.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0008_01)
                + @"/" + prepaymentNo.ToString()
                );
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            PrintModel model = new PrintModel();
            try
            {
                model = JsonConvert.DeserializeObject<PrintModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //登録失敗
                return new PrintModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受金領収書印刷")
                };
            }
            return model;
        }

        /// <summary>
        /// 返金領収書印刷
        /// </summary>
        /// <param name="prepaymentNo"></param>
        /// <returns></returns>
        internal static async Task<PrintModel> PrintRefund(int prepaymentNo)
        {
            // Same flow as PrintReceipt but against CWL_0008_02, with its own failure message for
            // refund receipts.
            ApiResultModel res = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0008_02)
                + @"/" + prepaymentNo.ToString()
                );
            if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel
                {
                    errorCode = res.errorCode,
                    message = res.message
                };
            }

            PrintModel model = new PrintModel();
            try
            {
                model = JsonConvert.DeserializeObject<PrintModel[]>(res.result)[0];
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                //登録失敗
                return new PrintModel
                {
                    errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED,
                    message = string.Format("{0}でエラーが発生しました。", "前受金返金領収書印刷")
                };
            }
            return model;
        }
        #endregion
    }
}
