/*
 * Holds one element of the card master list that GetCardName deserializes from JSON; that lookup
 * reads only code, name, message and errorCode, and ignores the other fields.
 */
namespace Kuc.model
{
    /// <summary>
    /// カードマスタ一覧（MST_0040_02）の1件
    /// </summary>
    internal class KucCardListModel
    {
        public string code { get; set; }                // カードコード
        public string name { get; set; }                // カード名称
        public int settledMethodType { get; set; }      // 決済区分
        public string percent { get; set; }             // 手数料率
        public string totalingDivCode { get; set; }     // 集計区分コード
        public string totalingDivName { get; set; }     // 集計区分名称
        public string message { get; set; }             // 取得結果
        public string errorCode { get; set; }           // エラー番号
    }
}
