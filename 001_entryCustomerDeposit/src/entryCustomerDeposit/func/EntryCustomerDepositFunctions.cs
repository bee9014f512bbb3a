/*
 * Supports entry of customer deposits and refunds. One helper turns displayed amounts such as
 * "1,200円" into numbers. A set of validators each return an error message, or an empty string when
 * the input passes. API wrappers call REST endpoints for initial settings, balances, deposit
 * records, registration, refunds, updates, print data and lock release. Each wrapper follows the
 * same path: build the URL from GetRestURL plus any path segments, send it through
 * CommonRestMethods, return a new model carrying the API's errorCode and message on failure, and
 * otherwise deserialize the JSON array and return its first element. Parsing failures are logged
 * through one shared static logger and reported as UNEXPECTED, so response and parsing problems
 * reach callers through errorCode; the validators share no state and can run in any order.
 */
using System;
using System.Threading.Tasks;
using NLog;
using Newtonsoft.Json;

using common;
using common.model;
using static common.CommonConstants;
using entryCustomerDeposit.model;

namespace entryCustomerDeposit.func
{
    /// <summary>
    /// 預り金入力共通関数クラス
    /// </summary>
    class EntryCustomerDepositCommonFunctions
    {
        /// <summary>
        /// 金額部分切り出し
        /// </summary>
        /// <param name="price">金額</param>
        /// <returns>切り出した金額</returns>
        internal static long ExtractPrice(string price)
        {
            // Strips every "円" and "," from the displayed text and hands the rest to ChkLongVal,
            // so "-3,000円" is passed on as "-3000"; price must not be null, because calling
            // Replace on null throws NullReferenceException.
            return CommonFunctions.ChkLongVal(price.Replace("円", "").Replace(",", ""));
        }
    }

    /// <summary>
    /// 預り金入力バリデーションチェッククラス
    /// </summary>
    class EntryCustomerDepositValidateFunctions
    {
        /// <summary>
        /// 入金日当日以前ではないかチェック
        /// </summary>
        /// <param name="customerDepositDate">入金日</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsDateOverToday(DateTime? customerDepositDate)
        {
            // Compares against the current date and time, not just the date, so a date-only value
            // for today (midnight) passes while a time later today fails; a null date makes the
            // lifted comparison false and is treated as valid.
            if (customerDepositDate > DateTime.Now)
            {
                return "未来の日付を入力することはできません。";
            }
            // An empty string is the pass value returned by every validator in this class.
            return "";
        }

        /// <summary>
        /// 預り締日以前の日付ではないかチェック
        /// 未締の場合は預り開始日以前ではないかチェック
        /// </summary>
        /// <param name="customerDepositDate">預り金日</param>
        /// <param name="monthlyClosedDate">預り金締日</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsDateOrLessMonthlyClosedDate(DateTime? customerDepositDate, DateTime monthlyClosedDate)
        {
            // The test is inclusive, so a deposit dated on the monthly closing date itself is
            // rejected; a null deposit date compares false and passes.
            if (customerDepositDate <= monthlyClosedDate)
            {
                // The message names the first allowed day, the closing date plus one, so a closing
                // date on the 31st yields the 1st of the next month, formatted as yyyy/MM/dd.
                return monthlyClosedDate.AddDays(1).ToString("yyyy/MM/dd") + "以降の日付を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 締日以前の日付ではないかチェック
        /// </summary>
        /// <param name="customerDepositDate">預り金日</param>
        /// <param name="closedDate">締日</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsDateOrLessClosedDate(DateTime? customerDepositDate, DateTime? closedDate)
        {
            // With no closing date there is nothing to compare against, so any deposit date
            // passes.
            if (closedDate is null)
            {
                return "";
            }

            // The cast exists only to reach AddDays and cannot throw here, because null already
            // returned above.
            DateTime typedClosedDate = (DateTime)closedDate;
            // Same inclusive rule as the monthly check: a deposit dated on the closing date is
            // rejected, and a null deposit date compares false and passes.
            if (customerDepositDate <= closedDate)
            {
                return typedClosedDate.AddDays(1).ToString("yyyy/MM/dd") + "以降の日付を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 得意先ブランクチェック
        /// </summary>
        /// <param name="clientCode">得意先コード</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsClientEmpty(string clientCode)
        {
            // Blankness is judged by the integer ChkIntVal returns, so any code that yields 0,
            // including code 0 itself, is reported as missing.
            if (CommonFunctions.ChkIntVal(clientCode) == 0)
            {
                return "得意先を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 部門ブランクチェック
        /// </summary>
        /// <param name="divisionCode">部門コード</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsDivisionEmpty(string divisionCode)
        {
            // Same integer-zero rule as the client check.
            if (CommonFunctions.ChkIntVal(divisionCode) == 0)

            {
                return "部門を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 入金区分ブランクチェック
        /// </summary>
        /// <param name="depositDivCode">入金区分コード</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsDepositDivEmpty(string depositDivCode)
        {
            // Unlike the client and division checks, this tests only for null or empty text, so a
            // whitespace-only or non-numeric code passes here.
            if(string.IsNullOrEmpty(depositDivCode))
            {
                return "入金区分を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 金額ゼロチェック
        /// </summary>
        /// <param name="customerDepositPrice">預り金額</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsCustomerDepositPriceZero(decimal customerDepositPrice)
        {
            // Only exactly zero fails; negative amounts pass this check.
            if (customerDepositPrice == 0)
            {
                return "金額を入力してください。";
            }
            return "";
        }

        /// <summary>
        /// 現在預り残高より大きい額の返金チェック
        /// </summary>
        /// <param name="totalPrice">現在預り残高</param>
        /// <returns>エラーメッセージ</returns>
        internal static string IsTotalPriceMinus(string totalPrice)
        {
            // The balance arrives as displayed text: "-500円" becomes -500 through ExtractPrice and
            // fails, while a balance of exactly 0 passes, so a refund of the whole balance is
            // accepted.
            if (EntryCustomerDepositCommonFunctions.ExtractPrice(totalPrice) < 0)
            {
                return "預り残高を超える返金はできません。";
            }
            return "";
        }
    }

    /// <summary>
    /// プロジェクト用API通信関数クラス
    /// </summary>
    class EntryCustomerDepositApiFunctions
    {
        /// <summary>
        /// ロガー生成
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 入力画面の初期値（設定と表示部門）を取得するAPIをリクエストする
        /// </summary>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositInitModel> GetInit()
        {
            // Takes no parameters; the response is deserialized into a model exposing configModel
            // and initialValueModel.
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0004_02)
            );
            // A failed request returns a fresh model carrying the API's errorCode and message, in
            // which configModel and initialValueModel are null, so callers must check errorCode
            // first.
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositInitModel() { errorCode = result.errorCode, message = result.message };
            }

            // This default never reaches the caller: the try either replaces it with the first
            // array element or the catch returns a new error model.
            EntryCustomerDepositInitModel initModel = new EntryCustomerDepositInitModel();
            try
            {
                // An empty array throws IndexOutOfRangeException and a JSON null makes the indexer
                // throw NullReferenceException; both, like malformed JSON, end in the catch below.
                initModel = JsonConvert.DeserializeObject<EntryCustomerDepositInitModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                // The exception is logged and turned into an UNEXPECTED result whose message names
                // the operation, so no parsing exception escapes to the caller.
                logger.Error(e, e.Message);
                return new EntryCustomerDepositInitModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "設定取得") };
            }
            return initModel;
        }

        /// <summary>
        /// 得意先部門コードに対する預かり金残高を取得するAPIをリクエストする
        /// </summary>
        /// <param name="clientCode">得意先コード</param>
        /// <param name="divisionCode">部門コード</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositClientModel> GetCustomerDepositBalance(int clientCode, int divisionCode)
        {
            // The client and division codes become path segments in that order; client 120 and
            // division 3 give the base URL followed by "/120/3".
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0004_06) + "/" + clientCode.ToString() + "/" + divisionCode.ToString()
            );
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositClientModel() { errorCode = result.errorCode, message = result.message };
            }

            EntryCustomerDepositClientModel viewModel = new EntryCustomerDepositClientModel();
            try
            {
                // Same first-element rule as GetInit; divisionModel takes whatever the JSON
                // supplies, or keeps its pre-filled empty instance when the key is absent.
                viewModel = JsonConvert.DeserializeObject<EntryCustomerDepositClientModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new EntryCustomerDepositClientModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "得意先預り残高取得") };
            }
            return viewModel;
        }

        /// <summary>
        /// 預り金Noに対する預り金データを取得するAPIをリクエストする
        /// </summary>
        /// <param name="customerDepositNo">預り金No</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositViewModel> GetCustomerDeposit(int customerDepositNo)
        {
            // The deposit number is the only path segment.
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0004_01) + "/" + customerDepositNo.ToString()
            );
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositViewModel() { errorCode = result.errorCode, message = result.message };
            }

            EntryCustomerDepositViewModel viewModel = new EntryCustomerDepositViewModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<EntryCustomerDepositViewModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new EntryCustomerDepositViewModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り金取得") };
            }
            return viewModel;
        }

        /// <summary>
        /// 預り金情報を登録するAPIをリクエストする
        /// </summary>
        /// <param name="viewModel">預り金データ</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositViewModel> RegisterDeposit(EntryCustomerDepositViewModel viewModel)
        {
            // RegisterDeposit and UpdateDeposit share this URL and differ only in the HTTP verb:
            // POST here, PUT there.
            string url = CommonFunctions.GetRestURL(API_URLS.CWL_0004_03);
            // The whole view model is sent, including its message and errorCode fields.
            string body = JsonConvert.SerializeObject(viewModel);
            ApiResultModel result = await CommonRestMethods.PostAsync(url, body);
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositViewModel() { errorCode = result.errorCode, message = result.message };
            }

            EntryCustomerDepositViewModel newModel = new EntryCustomerDepositViewModel();
            try
            {
                // The caller receives the model the API returns, not the object it passed in,
                // which serialization leaves unchanged.
                newModel = JsonConvert.DeserializeObject<EntryCustomerDepositViewModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new EntryCustomerDepositViewModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り金登録") };
            }
            return newModel;
        }

        /// <summary>
        /// 返金情報を登録するAPIをリクエストする
        /// </summary>
        /// <param name="viewModel">預り金データ</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositViewModel> RegisterRefund(EntryCustomerDepositViewModel viewModel)
        {
            // Refunds use their own endpoint but send the same view model shape as deposits.
            string url = CommonFunctions.GetRestURL(API_URLS.CWL_0004_04);
            string body = JsonConvert.SerializeObject(viewModel);
            ApiResultModel result = await CommonRestMethods.PostAsync(url, body);
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositViewModel() { errorCode = result.errorCode, message = result.message };
            }

            EntryCustomerDepositViewModel newModel = new EntryCustomerDepositViewModel();
            try
            {
                newModel = JsonConvert.DeserializeObject<EntryCustomerDepositViewModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new EntryCustomerDepositViewModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "返金登録") };
            }
            return newModel;
        }

        /// <summary>
        /// 預り金情報を更新するAPIをリクエストする
        /// </summary>
        /// <param name="viewModel">預り金データ</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<EntryCustomerDepositViewModel> UpdateDeposit(EntryCustomerDepositViewModel viewModel)
        {
            string url = CommonFunctions.GetRestURL(API_URLS.CWL_0004_03);
            string body = JsonConvert.SerializeObject(viewModel);
            // PUT against the same URL that RegisterDeposit posts to; the body and response
            // handling are identical.
            ApiResultModel result = await CommonRestMethods.PutAsync(url, body);
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new EntryCustomerDepositViewModel() { errorCode = result.errorCode, message = result.message };
            }

            EntryCustomerDepositViewModel newModel = new EntryCustomerDepositViewModel();
            try
            {
                newModel = JsonConvert.DeserializeObject<EntryCustomerDepositViewModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new EntryCustomerDepositViewModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り金更新") };
            }
            return newModel;
        }

        /// <summary>
        /// 預り書印刷データを取得するAPIをリクエストする
        /// </summary>
        /// <param name="customerDepositNo">預り金No</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<PrintModel> PrintReceipt(int customerDepositNo)
        {
            // This only fetches the print data for the receipt; nothing here renders or prints it.
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0005_02) + "/" + customerDepositNo.ToString()
            );
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel() { errorCode = result.errorCode, message = result.message };
            }

            PrintModel viewModel = new PrintModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<PrintModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new PrintModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り書印刷") };
            }
            return viewModel;
        }

        /// <summary>
        /// 預り返金受領書印刷データを取得するAPIをリクエストする
        /// </summary>
        /// <param name="customerDepositNo">預り金No</param>
        /// <returns>預り金入力用モデル</returns>
        internal static async Task<PrintModel> PrintRefund(int customerDepositNo)
        {
            // Same as PrintReceipt but against the refund receipt endpoint, with its own error
            // message.
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0005_03) + "/" + customerDepositNo.ToString()
            );
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new PrintModel() { errorCode = result.errorCode, message = result.message };
            }

            PrintModel viewModel = new PrintModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<PrintModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new PrintModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り返金受領書印刷") };
            }
            return viewModel;
        }

        /// <summary>
        /// ロック解放を行うAPIをリクエストする
        /// </summary>
        /// <param name="customerDepositNo">預り金No</param>
        /// <returns>ロックモデル</returns>
        internal static async Task<LockModel> Unlock(int customerDepositNo)
        {
            // Lock release is requested with a GET carrying the deposit number, and the response
            // is parsed into a LockModel like the other results.
            ApiResultModel result = await CommonRestMethods.GetAsync(
                CommonFunctions.GetRestURL(API_URLS.CWL_0004_05) + "/" + customerDepositNo.ToString()
            );
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new LockModel() { errorCode = result.errorCode, message = result.message };
            }

            LockModel viewModel = new LockModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<LockModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new LockModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り金ロック解除") };
            }
            return viewModel;
        }

        /// <summary>
        /// ロック解放を行うAPIをリクエストする
        /// </summary>
        /// <param name="customerDepositNo">預り金No</param>
        /// <returns>ロックモデル</returns>
        internal static LockModel UnlockSync(int customerDepositNo)
        {
            string url = CommonFunctions.GetRestURL(API_URLS.CWL_0004_05) + "/" + customerDepositNo.ToString();
            // RunSync blocks the calling thread until GetAsync finishes, so this variant can be
            // called from code that cannot await; otherwise it matches Unlock step for step.
            ApiResultModel result = genericForm.AsyncHelper.RunSync(() => CommonRestMethods.GetAsync(url));
            if (result.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                return new LockModel() { errorCode = result.errorCode, message = result.message };
            }

            LockModel viewModel = new LockModel();
            try
            {
                viewModel = JsonConvert.DeserializeObject<LockModel[]>(result.result)[0];
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return new LockModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = string.Format("{0}でエラーが発生しました。", "預り金ロック解除") };
            }
            return viewModel;
        }
    }
}
