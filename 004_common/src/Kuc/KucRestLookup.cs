/*
 * Turns master codes into display names by calling REST endpoints synchronously, with
 * AsyncHelper.RunSync blocking on CommonRestMethods.GetAsync. Client, division and field lookups
 * share GetName, which appends the codes as path segments and reads the first element of the
 * returned array. The card lookup instead fetches the whole card list and searches it, and the
 * deposit-type lookup parses its own model type. Every failure inside a lookup's try block goes
 * through NotFound, which logs it and returns found false with an empty name: a non-success API
 * code, a non-success code in the payload, no match, or an exception.
 */
using common;
using common.model;
using entryDepositSlip.model;
using genericForm;
using Kuc.model;
using Newtonsoft.Json;
using NLog;
using System;
using userControl.model;

namespace Kuc
{
    /// <summary>
    /// ユーザーコントロールのコード→名称取得（API）
    /// </summary>
    /// <remarks>
    /// 入力欄を離れる時に同期で呼ばれる。未登録・エラーはログに残して「未登録」を返し、
    /// メッセージは出さない（画面が自分の入力チェックで知らせる）。
    /// </remarks>
    internal static class KucRestLookup
    {
        /// <summary>
        /// ロガー取得
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 得意先名称の取得
        /// </summary>
        internal static KucNameResultModel GetClientName(string clientCode)
        {
            // The code becomes one path segment, so code 123 requests the MST_0003_02 base URL
            // followed by /123; a null code yields only a trailing slash.
            return GetName("得意先", CommonConstants.API_URLS.MST_0003_02, "/" + clientCode);
        }

        /// <summary>
        /// 部門名称の取得
        /// </summary>
        internal static KucNameResultModel GetDivisionName(string divisionCode)
        {
            return GetName("部門", CommonConstants.API_URLS.FMS_0019_01, "/" + divisionCode);
        }

        /// <summary>
        /// 現場名称の取得
        /// </summary>
        internal static KucNameResultModel GetFieldName(string clientCode, string fieldCode)
        {
            // Two segments in client-then-field order, so client 10 and field 2 give /10/2.
            return GetName("現場", CommonConstants.API_URLS.FMS_0020_01, "/" + clientCode + "/" + fieldCode);
        }

        /// <summary>
        /// 名称取得APIの呼び出し（返却値は GetNameModel の配列で、先頭を使う）
        /// </summary>
        private static KucNameResultModel GetName(string target, string[] apiPath, string param)
        {
            try
            {
                string url = CommonFunctions.GetRestURL(apiPath) + param;
                // Blocks the calling thread until the GET completes.
                ApiResultModel res = AsyncHelper.RunSync(() => CommonRestMethods.GetAsync(url));
                if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound(target, param, res.errorCode, res.message);
                }

                // Only the first array element is read; an empty array throws here and ends in the
                // catch block as a lookup error.
                GetNameModel model = JsonConvert.DeserializeObject<GetNameModel[]>(res.result)[0];
                // The call itself can succeed while the payload carries its own error code, so
                // both levels are checked.
                if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound(target, param, model.errorCode, model.message);
                }
                return new KucNameResultModel { found = true, name = model.name };
            }
            catch (Exception ex)
            {
                // The exception is logged at Error level with its stack, then NotFound logs the
                // lookup again at Info with an empty error code.
                logger.Error(ex, ex.Message);
                return NotFound(target, param, "",
                    string.Format("{0}でエラーが発生しました。", target + "名称取得"));
            }
        }

        /// <summary>
        /// カード名称の取得（カード一覧から該当コードを探す）
        /// </summary>
        internal static KucNameResultModel GetCardName(string cardCode)
        {
            try
            {
                string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.MST_0040_02);
                ApiResultModel res = AsyncHelper.RunSync(() => CommonRestMethods.GetAsync(url));
                if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound("カード", cardCode, res.errorCode, res.message);
                }

                KucCardListModel[] models = JsonConvert.DeserializeObject<KucCardListModel[]>(res.result);
                // A first row whose errorCode is null is taken as data, so only a non-null,
                // non-success code counts as an error reply; an empty list skips this check and
                // falls through to the not-found result.
                if (models.Length > 0 && models[0].errorCode != null
                    && models[0].errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound("カード", cardCode, models[0].errorCode, models[0].message);
                }

                // Both the input and each row code pass through ChkIntVal and are compared as ints
                // rather than as strings.
                int code = CommonFunctions.ChkIntVal(cardCode);
                // If codes repeat, the first matching row wins.
                foreach (KucCardListModel model in models)
                {
                    if (CommonFunctions.ChkIntVal(model.code) == code)
                    {
                        return new KucNameResultModel { found = true, name = model.name };
                    }
                }
                return NotFound("カード", cardCode, CommonConstants.APP_ERROR_LIST.NOT_FOUND, "");
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return NotFound("カード", cardCode, "", "カード名称取得でエラーが発生しました。");
            }
        }

        /// <summary>
        /// 入金区分名称の取得
        /// </summary>
        internal static KucNameResultModel GetDepositDivName(string divCode)
        {
            try
            {
                string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.FMS_0018_01) + "/" + divCode;
                ApiResultModel res = AsyncHelper.RunSync(() => CommonRestMethods.GetAsync(url));
                if (res.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound("入金区分", divCode, res.errorCode, res.message);
                }

                EntryDepositSlipDepositDivModel model = JsonConvert.DeserializeObject<EntryDepositSlipDepositDivModel[]>(res.result)[0];
                if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    return NotFound("入金区分", divCode, model.errorCode, model.message);
                }
                return new KucNameResultModel { found = true, name = model.name };
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                return NotFound("入金区分", divCode, "", "入金区分名称取得でエラーが発生しました。");
            }
        }

        /// <summary>
        /// 未登録（または取得エラー）の結果
        /// </summary>
        private static KucNameResultModel NotFound(string target, string code, string errorCode, string message)
        {
            // Each not-found or failed lookup writes one Info line with the target, code, error
            // code and message.
            logger.Info(target + "コード " + code + " の名称なし:" + errorCode + " " + message);
            // name is set to the empty string rather than left null.
            return new KucNameResultModel { found = false, name = "", errorCode = errorCode, message = message };
        }
    }
}
