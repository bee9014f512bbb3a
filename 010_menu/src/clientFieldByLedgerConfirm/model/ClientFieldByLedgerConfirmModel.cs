/*
 * Holds the values for confirming sales ledger data by client and department in one flat object.
 * These values are the company code and slip date range used to pick records, the message and code
 * that come back with a result, the header and line fields of a sales slip, summed totals, and the
 * fields of a linked quote. Every member is a plain auto-property with no logic, validation or
 * shared state. Values can be set and read in any order, and no field is derived from or checked
 * against another. Whatever fills an instance decides which of these groups hold data.
 */
namespace clientFieldByLedgerConfirm.model
{
    /// <summary>
    /// Being internal, the class can be used only inside its own assembly. Until a property is set,
    /// strings are null, and the int IDs and flags and the decimal totals are 0. Line amounts,
    /// quantities and prices are strings, while salesMoneyTotal, grossProfitTotal,
    /// purchaseMoneyTotal and notTaxedMoney are decimal. To add lines into a total, each string
    /// must first be parsed, and decimal.Parse throws on null or non-numeric text. salesId and
    /// slipNo are int, so they cannot hold anything above 2,147,483,647, whereas detailsId is a
    /// string and has no such limit.
    /// </summary>
    internal class clientFieldByLedgerConfirmModel
    {
        #region 取得項目
        /// <summary>会社コード(6) </summary>
        public string compCode { get; set; }
        /// <summary>メッセージ </summary>
        public string message { get; set; }
        /// <summary>メッセージコード </summary>
        public string errorCode { get; set; }
        /// <summary>会社名</summary>
        public string companyName { get; set; }
        /// <summary>伝票日付FROM(12)</summary>
        public string slipDayRange1 { get; set; }
        /// <summary>伝票日付TO(12)</summary>
        public string slipDayRange2 { get; set; }

        //得意先
        /// <summary>得意先CD(6)（表示用）</summary>
        public string clientCode { get; set; }
        //部課
        /// <summary>部課CD(6)（表示用）</summary>
        public string fieldCode { get; set; }

        /// <summary>販売データID(13)</summary>
        public int salesId { get; set; }
        /// <summary>販売明細データID(13)</summary>
        public string detailsId { get; set; }
        /// <summary>伝票No(11)</summary>
        public int slipNo { get; set; }
        /// <summary>得意先(60)</summary>
        public string client { get; set; }
        /// <summary>部課(30)</summary>
        public string field { get; set; }
        /// <summary>担当(30)</summary>
        public string salesPerson { get; set; }
        /// <summary>納品日(12)</summary>
        public string nouhinDay { get; set; }
        /// <summary>請求日(12)</summary>
        public string invoiceDay { get; set; }
        /// <summary>ステータスCD(2)</summary>
        public int status { get; set; }
        /// <summary>伝票売上金額(11)</summary>
        public string slipSalesMoney { get; set; }
        /// <summary>伝票備考(80)</summary>
        public string slipRemarks { get; set; }
        /// <summary>行番号(9)</summary>
        public string line { get; set; }
        /// <summary>事業区分(10)</summary>
        public string div { get; set; }
        /// <summary>メーカー型番(40)</summary>
        public string makerProductNumber { get; set; }
        /// <summary>品名(40)</summary>
        public string item { get; set; }
        /// <summary>規格(40)</summary>
        public string standard { get; set; }
        /// <summary>メーカー(40)</summary>
        public string maker { get; set; }
        /// <summary>数量(7)</summary>
        public string quantity { get; set; }
        /// <summary>個数(7)</summary>
        public string numberOfPieces { get; set; }
        /// <summary>容積(12)</summary>
        public string volume { get; set; }
        /// <summary>カタログ価格(11)</summary>
        public string catalogPrice { get; set; }
        /// <summary>売上率(9)</summary>
        public string salesRate { get; set; }
        /// <summary>売上単価(15)</summary>
        public string salesUnitPrice { get; set; }
        /// <summary>売上単価固定</summary>
        public int salesUnitPriceFixFlag { get; set; }
        /// <summary>売上金額(16)</summary>
        public string salesMoney { get; set; }
        /// <summary>備考(80)</summary>
        public string remarks { get; set; }
        /// <summary>売上金額合計</summary>
        public decimal salesMoneyTotal { get; set; }
        /// <summary>粗利合計</summary>
        public decimal grossProfitTotal { get; set; }
        /// <summary>仕入金額合計</summary>
        public decimal purchaseMoneyTotal { get; set; }
        /// <summary>非課税金額合計</summary>
        public decimal notTaxedMoney { get; set; }
        /// <summary>締処理完了フラグ(2)</summary>
        public int closingFlag { get; set; }
        /// <summary> 締日(12)</summary>
        public string closingDay { get; set; }
        /// <summary>担当者CD(30)</summary>
        public string salesPersonCode { get; set; }
        /// <summary>入力者CD(30)</summary>
        public string entryPersonCode { get; set; }
        /// <summary>配送等者CD(30)</summary>
        public string haisoPersonCode { get; set; }
        /// <summary>入力者(30)</summary>
        public string entryPerson { get; set; }
        /// <summary>配送等者(30)</summary>
        public string haisoPerson { get; set; }

        /// <summary>事業区分(20)</summary>
        public string divCode { get; set; }
        /// <summary>メーカーCD(20)</summary>
        public string makerCode { get; set; }
        /// <summary>品名ID(20)</summary>
        public string itemCodeId { get; set; }
        /// <summary>品名用CD(20)</summary>
        public string itemCode { get; set; }
        /// <summary>容積単位</summary>
        public string volumUnitName { get; set; }

        /// <summary>単位</summary>
        public string unitName { get; set; }
        /// <summary>品名分類CD(10)</summary>
        public string classCode { get; set; }
        /// <summary>品名分類(20)</summary>
        public string className { get; set; }
        /// <summary>品名用途CD(10)</summary>
        public string useCode { get; set; }
        /// <summary>品名用途(20)</summary>
        public string useName { get; set; }
        /// <summary>数値容積</summary>
        public string numVolum { get; set; }
        /// <summary> 見積伝票番号(15)</summary>
        public string quoteSlipNo { get; set; }
        /// <summary> 見積行(10)</summary>
        public string quoteLine { get; set; }
        /// <summary> 見積伝票日付(12)</summary>
        public string quoteDay { get; set; }
        /// <summary> 見積得意先CD(6)</summary>
        public string quoteClientCode { get; set; }
        /// <summary> 見積得意先(60)</summary>
        public string quoteClient { get; set; }
        /// <summary>見積得意先摘要</summary>
        public string quoteClientSundryItems { get; set; }
        /// <summary> 見積部課CD(6)</summary>
        public string quoteFieldCode { get; set; }
        /// <summary> 見積部課(30)</summary>
        public string quoteField { get; set; }
        /// <summary>見積部課摘要</summary>
        public string quoteFieldSundryItems { get; set; }
        /// <summary>見積法人CD(30)</summary>
        public string quoteMakerCode { get; set; }
        /// <summary>見積法人(50)</summary>
        public string quoteMaker { get; set; }
        /// <summary> 見積品名CD(6)</summary>
        public string quoteItemCode { get; set; }
        /// <summary> 見積品名CDID(7)</summary>
        public string quoteItemCodeId { get; set; }
        /// <summary> 見積品名(40)</summary>
        public string quoteItem { get; set; }
        /// <summary>見積品名摘要</summary>
        public string quoteItemSundryItems { get; set; }
        /// <summary> 見積規格(40)</summary>
        public string quoteStandard { get; set; }
        /// <summary> 見積数量(6)</summary>
        public string quoteQuantity { get; set; }
        /// <summary> 見積入数(6)</summary>
        public string quoteNumberOfPieces { get; set; }
        /// <summary> 見積カタログ価格(12)</summary>
        public string quoteCatalogPrice { get; set; }
        /// <summary> 見積売上率(10)</summary>
        public string quoteRate { get; set; }
        /// <summary> 見積売上単価(15)</summary>
        public string quoteUnitPrice { get; set; }
        /// <summary> 見積金額(15)</summary>
        public string quoteMoney { get; set; }
        /// <summary> 見積単位(4)</summary>
        public string quoteUnit { get; set; }
        /// <summary> 見積容積(10)</summary>
        public string quoteVolume { get; set; }


        #endregion
    }
}
