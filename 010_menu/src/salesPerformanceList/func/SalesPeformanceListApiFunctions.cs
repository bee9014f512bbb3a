/*
 * Calls the sales performance REST endpoints through CommonRestMethods: a GET for initial values,
 * and two POSTs that send an ItemResultsListSearchModel as JSON, one for the list and one for CSV
 * data. Each method compares the response's errorCode with the success code and, on success,
 * deserializes the JSON result with Json.NET. On failure no exception is raised. Instead, the
 * API's errorCode and message are copied into a model of the method's return type, so callers test
 * errorCode on the returned object or its first element.
 */
using common.model;
using common;
using NLog;
using Newtonsoft.Json;
using System.Threading.Tasks;
using salesPerformanceList.model;
using salesPerformanceList.view;

namespace salesPerformanceList.func
{
    class SalesPeformanceListApiFunctions
    {
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        internal async static Task<ItemResultsListtInitModel> GetInitFromApi()
        {
            // Returned only on failure, carrying the API's errorCode and message.
            var erroerModel = new ItemResultsListtInitModel();

            ApiResultModel responseFromApi =
                await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0001_01));

            if (responseFromApi.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // 結果をオブジェクト化
                ItemResultsListtInitModel[] resultList =
                    JsonConvert.DeserializeObject<ItemResultsListtInitModel[]>(responseFromApi.result);

                // The endpoint returns a JSON array; only its first element is used as the init
                // model.
                return resultList[0];
            }
            else
            {
                // APIからのresponse内情報（エラーコード、メッセージ）をそのまま格納する
                erroerModel.errorCode = responseFromApi.errorCode;
                erroerModel.message = responseFromApi.message;

                return erroerModel;
            }
        }

        internal async static Task<ItemResultsListSearchModel[]> GetSalesPeformanceList(ItemResultsListSearchModel serchModel)
        {
            // Failure is returned as a one-element array whose first element holds the error, so
            // callers read errorCode from element 0 in both cases.
            var errorList = new ItemResultsListSearchModel[1];
            var errorModel = new ItemResultsListSearchModel();

            // API連携
            var requestURL =
                    CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0001_02);
            // The whole search model, including message and errorCode, is serialized as the
            // request body.
            string jsonRequest = JsonConvert.SerializeObject(serchModel);

            ApiResultModel responseFromApi =
                await CommonRestMethods.PostAsync(requestURL, jsonRequest);

            if (responseFromApi.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<ItemResultsListSearchModel[]>(responseFromApi.result);
            }
            else
            {
                // APIからのResponse内情報（エラーコード、メッセージ）をそのまま格納する
                errorModel.errorCode = responseFromApi.errorCode;
                errorModel.message = responseFromApi.message;
                errorList.SetValue(errorModel, 0);

                return errorList;
            }
        }

        /// <summary>
        /// Same flow as the list call but against the CSV endpoint, with the response typed as the
        /// same search model array.
        /// </summary>
        internal async static Task<ItemResultsListSearchModel[]> GetSalesPeformanceListCsv(ItemResultsListSearchModel serchModel)
        {
            var errorList = new ItemResultsListSearchModel[1];
            var errorModel = new ItemResultsListSearchModel();

            // API連携
            var requestURL =
            CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0001_03);
            string jsonRequest = JsonConvert.SerializeObject(serchModel);

            ApiResultModel responseFromApi =
            await CommonRestMethods.PostAsync(requestURL, jsonRequest);

            if (responseFromApi.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<ItemResultsListSearchModel[]>(responseFromApi.result);
            }
            else
            {
                // APIからのResponse内情報（エラーコード、メッセージ）をそのまま格納する
                errorModel.errorCode = responseFromApi.errorCode;
                errorModel.message = responseFromApi.message;
                errorList.SetValue(errorModel, 0);

                return errorList;
            }
        }
    }
}
