/*
 * Configuration result taken from the first element of the config API's JSON array; it carries
 * only errorCode and message.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 前受金画面の設定情報を返す設定クラス
    /// </summary>
    internal class EntryPrepaymentConfigModel
    {
        public string errorCode { get; set; }
        public string message { get; set; }
    }
}
