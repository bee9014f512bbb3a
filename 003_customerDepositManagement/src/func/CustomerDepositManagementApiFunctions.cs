/*
 * Fetches customer deposit data from the REST API and turns each reply into an array of model
 * objects. All three methods follow the same path: call the shared GET or POST helper, compare
 * errorCode with SUCCESS, and deserialize the result string with Json.NET only on success. A
 * failure comes back as a one-element array whose model carries only errorCode and message, so the
 * return type is the same for success and failure. The failure can be reported by the API or
 * thrown during deserialization. GetYear sends no body, and the other two post their whole request
 * model as JSON.
 */
using customerDepositManagement.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.Threading.Tasks;
using static common.CommonConstants;
using static common.CommonFunctions;
using static common.CommonRestMethods;

namespace customerDepositManagement.func
{
    class CustomerDepositManagementApiFunctions
    {
        /// <summary>
        /// Used only when deserialization throws. Errors that the API itself reports are passed
        /// back without being logged here.
        /// </summary>
        static readonly Logger logger = CreateLogger();

        internal static async Task<CustomerDepositManagementConfigModel[]> GetYear()
        {
            common.model.ApiResultModel apiResult = await GetAsync(GetRestURL(API_URLS.CWL_0009_03));

            CustomerDepositManagementConfigModel[] result;

            if (!apiResult.errorCode.Equals(APP_ERROR_LIST.SUCCESS))
            {
                // The API's own code and message are copied unchanged into the single error
                // element.
                result = new[] { new CustomerDepositManagementConfigModel() { errorCode = apiResult.errorCode, message = apiResult.message } };
            }
            else
            {
                try
                {
                    // The payload must be a JSON array. A single object or malformed text throws
                    // and is handled below. A JSON null payload yields a null array rather than an
                    // error element.
                    result = JsonConvert.DeserializeObject<CustomerDepositManagementConfigModel[]>(apiResult.result);
                }
                catch (Exception e)
                {
                    logger.Error(e, e.Message);
                    // The exception text goes only to the log, and the caller sees UNEXPECTED with
                    // a fixed message.
                    result = new[] { new CustomerDepositManagementConfigModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = "設定の取得に失敗しました。" } };
                }
            }

            return result;
        }

        internal static async Task<CustomerDepositManagementModel[]> GetCustomerDepositManagementList(CustomerDepositManagementModel setModel)
        {
            string url = GetRestURL(API_URLS.CWL_0009_01);
            CustomerDepositManagementModel[] result;

            // Every property of setModel is serialized, including message and errorCode, so the
            // request body mirrors the model as the caller filled it.
            string json = JsonConvert.SerializeObject(setModel);
            common.model.ApiResultModel apiResult = await PostAsync(url, json);

            if (!apiResult.errorCode.Equals(APP_ERROR_LIST.SUCCESS))
            {
                result = new[] { new CustomerDepositManagementModel() { errorCode = apiResult.errorCode, message = apiResult.message } };
            }
            else
            {
                try
                {
                    result = JsonConvert.DeserializeObject<CustomerDepositManagementModel[]>(apiResult.result);
                }
                catch (Exception e)
                {
                    logger.Error(e, e.Message);
                    result = new[] { new CustomerDepositManagementModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = "前受・預りデータの取得に失敗しました。" } };
                }
            }

            return result;
        }

        internal static async Task<CustomerDepositManagementDetailModel[]> GetDetail(CustomerDepositManagementDetailModel setModel)
        {
            string url = GetRestURL(API_URLS.CWL_0009_02);
            CustomerDepositManagementDetailModel[] result;

            string json = JsonConvert.SerializeObject(setModel);
            common.model.ApiResultModel apiResult = await PostAsync(url, json);

            if (!apiResult.errorCode.Equals(APP_ERROR_LIST.SUCCESS))
            {
                result = new[] { new CustomerDepositManagementDetailModel() { errorCode = apiResult.errorCode, message = apiResult.message } };
            }
            else
            {
                try
                {
                    result = JsonConvert.DeserializeObject<CustomerDepositManagementDetailModel[]>(apiResult.result);
                }
                catch (Exception e)
                {
                    logger.Error(e, e.Message);
                    result = new[] { new CustomerDepositManagementDetailModel() { errorCode = APP_ERROR_LIST.UNEXPECTED, message = "前受・預り詳細データの取得に失敗しました。" } };
                }
            }

            return result;
        }
    }
}
