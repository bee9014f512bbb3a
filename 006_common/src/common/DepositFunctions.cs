/*
 * Helpers for deposit data: two methods turn bill codes into display labels, and one fetches
 * deposit management records from the REST API, reporting failures inside the returned array.
 */
using common.model;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace common
{
    class DepositFunctions
    {
        /// <summary>
        /// Returns an empty string when the row is not a bill and "--------" for an unknown code;
        /// for example, isBill set to YES with an unrecognized billKindCode gives "--------".
        /// </summary>
        internal static string GetBillKindName(int isBill, int billKindCode)
        {
            return isBill == (int)CommonConstants.IS_BILL.YES ? (billKindCode) switch
            {
                (int)CommonConstants.BILL_KIND.PROMISE => "約束",
                (int)CommonConstants.BILL_KIND.EXCHANGE => "為替",
                _ => "--------",
            } : "";
        }
        internal static string GetBillDivName(int isBill, int billDivCode)
        {
            return isBill == (int)CommonConstants.IS_BILL.YES ? (billDivCode) switch
            {
                (int)CommonConstants.BILL_DIVISION.ROTATE => "回し",
                (int)CommonConstants.BILL_DIVISION.OTHER => "その他",
                _ => "--------",
            } : "";
        }

        /// <summary>
        /// Failures come back as a one-element array whose errorCode and message carry the error,
        /// and an empty JSON array is turned into a NOT_FOUND element the same way, so callers
        /// check the first element's errorCode before using the data.
        /// </summary>
        internal static async Task<DepositMgmtModel[]> GetMgmtFromApi()
        {
            //API通信
            var getResult = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.DPS_0001_01));
            if (!getResult.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                return new DepositMgmtModel[] { new DepositMgmtModel { message = getResult.message, errorCode = getResult.errorCode } };
            }
            else
            {
                DepositMgmtModel[] result = JsonConvert.DeserializeObject<DepositMgmtModel[]>(getResult.result);

                //データ無しの場合はNOT_FOUNDエラー
                if (result.Length == 0)
                {
                    return new DepositMgmtModel[] { new DepositMgmtModel { message = "該当する入金運用管理を取得できませんでした。", errorCode = CommonConstants.APP_ERROR_LIST.NOT_FOUND } };
                }
                return result;
            }
        }

    }
}
