/*
 * Wraps the REST calls for transfer request amounts: reading, writing and deleting them, looking
 * up an order, and requesting the printed transfer request form. Every method builds its URL with
 * CommonFunctions.GetRestURL, sends it through CommonRestMethods and then checks the response's
 * errorCode. A non-success code is not thrown; it is copied, with its message, into the returned
 * model. On success the body is parsed as a JSON array: single-record lookups return element 0,
 * while insert, update and delete return the whole array. Parse failures are logged and reported
 * as the UNEXPECTED code with a fixed message, so callers must check errorCode on the result
 * rather than catch exceptions.
 */
using common;
using common.model;
using entryTransferAmount.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.Threading.Tasks;

namespace entryTransferAmount.func
{
	class EntryTransferAmount
	{
		/// <summary>
		/// One logger for the class, used only by the catch blocks to record a parse failure before
		/// it is turned into an error code.
		/// </summary>
		private static readonly Logger logger = CommonFunctions.CreateLogger();

		/// <summary>
		/// 振込依頼金額情報取得処理
		/// </summary>
		/// <param name="slipNo">伝票番号</param>
		/// <returns>振込依頼金額モデル</returns>
		internal static async Task<EntryTransferAmountModel> GetTranceferAmountExistInfo(int slipNo)
		{
			// The slip number is appended as a path segment, so slip 1024 requests the base URL
			// followed by "/1024".
			var response = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0006_01) + "/" + slipNo);

			var getResult = new EntryTransferAmountModel();
			// The service's errorCode and message are carried on an otherwise empty model rather
			// than raised.
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult.errorCode = response.errorCode;
				getResult.message = response.message;
			}
			else
			{
				try
				{
					// The body is expected to be an array, and only its first record is returned.
					// An empty array throws on the index and lands in the catch. The model created
					// above is still in place there, so the result is reported as UNEXPECTED.
					getResult = JsonConvert.DeserializeObject<EntryTransferAmountModel[]>(response.result)[0];
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					getResult.message = "振込依頼金額の取得に失敗しました。";
				}
			}
			return getResult;
		}
		internal static async Task<EntryTransferAmountModel[]> InsertTransferAmount(EntryTransferAmountModel setModel)
		{
			var url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0006_02);
			var postBody = JsonConvert.SerializeObject(setModel);
			var response = await CommonRestMethods.PostAsync(url, postBody);

			// Pre-sized to one element so that both the failure branch and the catch can write
			// their error into index 0; callers read the outcome from the first element.
			var getResult = new EntryTransferAmountModel[1];
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult[0] = new EntryTransferAmountModel();
				getResult[0].errorCode = response.errorCode;
				getResult[0].message = response.message;
			}
			else
			{
				try
				{
					// On success the parsed array replaces the placeholder, so an empty array
					// comes back with no error entry at all. If parsing throws, the assignment
					// never happens and the one-slot placeholder is still there for the catch to
					// fill.
					getResult = JsonConvert.DeserializeObject<EntryTransferAmountModel[]>(response.result);
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult[0] = new EntryTransferAmountModel();
					getResult[0].errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					getResult[0].message = "振込依頼金額の登録に失敗しました。";
				}

			}
			return getResult;
		}
		internal static async Task<EntryTransferAmountModel[]> UpdateTransferAmount(EntryTransferAmountModel setModel)
		{
			var url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0006_03);
			var postBody = JsonConvert.SerializeObject(setModel);
			// Same flow as the insert, but sent with PUT to the update endpoint.
			var response = await CommonRestMethods.PutAsync(url, postBody);

			var getResult = new EntryTransferAmountModel[1];
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult[0] = new EntryTransferAmountModel();
				getResult[0].errorCode = response.errorCode;
				getResult[0].message = response.message;
			}
			else
			{
				try
				{
					getResult = JsonConvert.DeserializeObject<EntryTransferAmountModel[]>(response.result);
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult[0] = new EntryTransferAmountModel();
					getResult[0].errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					getResult[0].message = "振込依頼金額の更新に失敗しました。";
				}

			}
			return getResult;
		}
		internal static async Task<EntryTransferAmountModel[]> DeleteTransferAmount(int transferAmountNo)
		{
			// Only the URL, with the transfer amount number appended as a path segment, is passed
			// to the delete call.
			var response = await CommonRestMethods.DeleteAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0006_04) + "/" + transferAmountNo);

			var getResult = new EntryTransferAmountModel[1];
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult[0] = new EntryTransferAmountModel();
				getResult[0].errorCode = response.errorCode;
				getResult[0].message = response.message;
			}
			else
			{
				try
				{
					getResult = JsonConvert.DeserializeObject<EntryTransferAmountModel[]>(response.result);
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult[0] = new EntryTransferAmountModel();
					getResult[0].errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					getResult[0].message = "振込依頼金額の削除に失敗しました。";
				}
			}
			return getResult;
		}

		/// <summary>
		/// 受注入力情報の確認処理
		/// </summary>
		/// <param name="receiveNo">受注番号</param>
		/// <returns>受注入力情報</returns>
		internal static async Task<EntryTransferAmountModel> GetReceiveSlipExistInfo(string receiveNo)
		{
			// The order number is sent as a path segment, and as with the slip lookup only element
			// 0 of the returned array is used.
			var response = await CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0006_05) + "/" + receiveNo);

			var getResult = new EntryTransferAmountModel();
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult = new EntryTransferAmountModel();
				getResult.errorCode = response.errorCode;
				getResult.message = response.message;
			}
			else
			{
				try
				{
					getResult = JsonConvert.DeserializeObject<EntryTransferAmountModel[]>(response.result)[0];
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult = new EntryTransferAmountModel();
					getResult.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					getResult.message = "受注Noの検索に失敗しました。";
				}
			}
			return getResult;
		}

		/// <summary>
		/// 振込依頼書印刷処理呼出
		/// </summary>
		/// <param name="setModel">振込依頼書印刷モデル</param>
		/// <returns>振込依頼書印刷モデル</returns>
		public static async Task<PrintModel> PrintRemainingPaymentTransferRequestAsync(EntryTransferAmountPrintModel setModel)
		{
			var url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.RCV_0020_01);
			var postBody = JsonConvert.SerializeObject(setModel);
			// The print request is posted as JSON, and the first PrintModel of the returned array
			// becomes the result.
			var response = await CommonRestMethods.PostAsync(url, postBody);

			var getResult = new PrintModel();
			if (!response.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
			{
				getResult.errorCode = response.errorCode;
				getResult.message = response.message;
			}
			else
			{
				try
				{
					getResult = JsonConvert.DeserializeObject<PrintModel[]>(response.result)[0];
				}
				catch (Exception e)
				{
					logger.Error(e, e.Message);
					getResult.errorCode = CommonConstants.APP_ERROR_LIST.UNEXPECTED;
					// The form name is inserted into the template, giving one message of the form
					// "<name>でエラーが発生しました。".
					getResult.message = string.Format("{0}でエラーが発生しました。", "振込依頼書印刷");
				}
			}

			return getResult;
		}
	}
}
