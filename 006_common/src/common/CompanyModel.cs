/*
 * Plain data holders for company settings, with no methods or checks. CompanyInfo carries tax rate
 * parts, close days, current months and company identity. OperationMgmt carries operation and
 * print switches, and SystemMgmt carries per-module switches. CompanyConfigModel bundles one of
 * each with a message and errorCode as a single returned result. Most values are strings even
 * where they hold numbers or dates, so any caller that compares or calculates must parse them
 * first and handle null, because unset strings stay null.
 */
using System;

namespace common
{
    /// <summary>
    /// Internal class with no constructor or initializers: every string property starts null, every
    /// int starts 0, and nextMonthlyDate starts at DateTime.MinValue until something assigns it.
    /// </summary>
    class CompanyInfo
    {
        /// <summary>
        /// Each rate comes as a Molecule/Denominator pair of strings, and the two halves are set
        /// independently; nothing here keeps them consistent or non-empty.
        /// </summary>
        public string salesTaxRateMolecule { get; set; }
        public string salesTaxRateDenominator { get; set; }
        /// <summary>
        /// The reduced-rate pair is separate from the standard sales pair above, so code that picks
        /// a rate must choose which pair to read.
        /// </summary>
        public string salesTaxRateMoleculeReduced { get; set; }
        public string salesTaxRateDenominatorReduced { get; set; }
        /// <summary>
        /// Deposit, purchase and payment rates follow the same two-string pattern as the sales
        /// rates.
        /// </summary>
        public string depositTaxRateMolecule { get; set; }
        public string depositTaxRateDenominator { get; set; }
        public string purchaseTaxRateMolecule { get; set; }
        public string purchaseTaxRateDenominator { get; set; }
        public string paymentTaxRateMolecule { get; set; }
        public string paymentTaxRateDenominator { get; set; }
        /// <summary>
        /// Held as text rather than DateTime, so its format depends entirely on whoever fills it.
        /// </summary>
        public string startDate { get; set; }
        public string startMonth { get; set; }
        /// <summary>
        /// Any mapping or reflection that binds by property name must use salseCloseDay exactly as
        /// written here.
        /// </summary>
        public string salseCloseDay { get; set; }
        public string depositCloseDay { get; set; }
        /// <summary>
        /// The deposit, sales, payment and purchase current months are four independent strings;
        /// nothing here keeps them in step.
        /// </summary>
        public string depositCurMonth { get; set; }
        public string salesCurMonth { get; set; }
        public string paymentCurMonth { get; set; }
        /// <summary>
        /// An int, while salesTaxCalcKind just below is a string, so the two kind settings need
        /// different comparisons.
        /// </summary>
        public int salesTaxKind { get; set; }
        public string salesTaxCalcKind { get; set; }
        /// <summary>
        /// An int that defaults to 0 when the source gives no value, so 0 cannot be told apart from
        /// unset.
        /// </summary>
        public int salesTaxRounding { get; set; }
        public string depositTaxCalcKind { get; set; }
        public string purchaseCloseDay { get; set; }
        /// <summary>
        /// The purchase tax kind and rounding use the same int/string mix as the sales settings.
        /// </summary>
        public int purchaseTaxKind { get; set; }
        public string purchaseTaxCalcKind { get; set; }
        public int purchaseTaxRounding { get; set; }
        public string paymentCloseDay { get; set; }
        /// <summary>
        /// Unlike salesTaxKind and purchaseTaxKind, this kind is a string, so comparing it to an
        /// int code needs a parse.
        /// </summary>
        public string paymentTaxKind { get; set; }
        public string purchaseCurMonth { get; set; }
        /// <summary>
        /// A full close date kept as a string, alongside the close-day values above.
        /// </summary>
        public string purchaseCloseDate { get; set; }
        /// <summary>
        /// The current date, year and month are separate strings; nothing here derives one from
        /// another.
        /// </summary>
        public string curDate { get; set; }
        public string curYear { get; set; }
        public string curMonth { get; set; }
        public string detailsLedgerMonth { get; set; }
        /// <summary>
        /// The year, month and day of the yearly setting are kept as three separate strings rather
        /// than as one date.
        /// </summary>
        public string yearlyYear { get; set; }
        public string yearlyMon { get; set; }
        public string yearlyDay { get; set; }
        public string compName { get; set; }
        public string compCode { get; set; }
        /// <summary>
        /// An int limit that is 0 if never assigned; callers that use it as a row cap get no rows
        /// unless it is set.
        /// </summary>
        public int maxDetails { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null;
        /// check for that value when testing whether it was loaded.
        /// </summary>
        public DateTime nextMonthlyDate { get; set; }
        /// <summary>
        /// A string, unlike nextMonthlyDate above, so the two processing dates need different
        /// handling.
        /// </summary>
        public string annualProcessingDate { get; set; }
    }

    /// <summary>
    /// Internal class for operation settings. Properties with an initializer, from
    /// shipmentIssuanceMgmt to the end, start as "0" (shipmentIssuanceMgmt as ""). Every other
    /// string property starts null, the int properties start at 0 and EnhancedSecurity starts
    /// false. Code that reads the earlier string flags must therefore allow for null when a source
    /// leaves them out.
    /// </summary>
    class OperationMgmt
    {
        /// 世紀の文字の数を表す定数
        public string dateAD4Digit { get; set; }

        /// 粗利管理フラグ（現場）
        public string fieldGrossProfitMgmt { get; set; }

        /// 請負納品履歴管理
        public string contractDeliveryFlag { get; set; }

        /// 請負納品履歴管理（会計）
        public string contractDeliveryAccountingFlag { get; set; }

        /// 納品書会社印字
        public string deliverySlipCompPrint { get; set; }

        /// 納品書体積印字
        public string deliverySlipVolumePrint { get; set; }

        /// 納品書発行管理
        public string deliverySlipIssueMgmt { get; set; }

        /// 納品書指示印字フラグ
        public string deliverySlipDirectionsFlag { get; set; }

        /// 現場ファイルルート
        public string fieldFolderRoot { get; set; }

        /// 得意先注文番号使用有無
        public string clientOrderNoFlag { get; set; }

        /// 店頭伝票
        public string shopFrontFlag { get; set; }

        /// サイズタイプ使用区分
        public string sizeType { get; set; }

        /// サイズタイプ（"Meter)だった場合の単位名
        public string sizeUnitMeter { get; set; }

        /// サイズタイプ（"Shaku)だった場合の単位名
        public string sizeUnitShaku { get; set; }

        /// 一時得意先与信管理下
        public string temporaryCreditMgmtFlag { get; set; }

        /// 注文構造管理
        public string ordersConstructionFlag { get; set; }

        /// 粗利管理フラグ（担当者）
        public string personGrossProfitMgmt { get; set; }

        /// マスター一覧ｴﾘｱ内のクイック検索
        public int masterListVisibleQuickSearch { get; set; }

        /// 得意先子番印字
        public string clientDispChild { get; set; }

        /// 在庫数量管理
        public string storageNumMgmt { get; set; }

        /// 在庫単価管理
        public string storageUnitPriceMgmt { get; set; }

        /// 単価四捨五入
        public string unitPriceRounding { get; set; }

        /// 単価有効桁数
        public string unitPriceEffectiveDigits { get; set; }

        /// 単価設定理由フラグ
        public string unitPriceConfigFlag { get; set; }

        /// 仕入先子番印字
        public string vendorDispChild { get; set; }

        /// 仕入先コードﾚﾝｼﾞ区分
        public string vendorSortCode { get; set; }

        /// 伝票入力可能本数
        public string slipMaxDay { get; set; }

        /// 在庫管理水準
        public string inventoryMgmtLevel { get; set; }

        /// 在庫評価方法
        public string valuationMethod { get; set; }

        /// 売上参照単価
        public string salesReferenceUnitPriceFlag { get; set; }

        /// 仕入参照単価
        public string purchaseReferenceUnitPriceFlag { get; set; }

        /// 仕入参照単価
        public string purchaseReferenceUnitPriceFlag2 { get; set; }

        /// 発注納品順序
        public string placeOrdersOrder { get; set; }

        /// 合計体積の表示区分
        public string totalVolumeDisplayDiv { get; set; }

        /// 請求書印刷設定
        public string invoicePrintConfig { get; set; }

        /// 準純正品管理
        public string net2Mgmt { get; set; }

        /// 前取有り日付ｺｰﾄﾞ
        public string addvanDeliveryDateKind { get; set; }

        /// 前取有り日付フォーマット  売上／伝票
        public string addvanDeliveryDateSalesFileExe { get; set; }

        /// 前取有り日付フォーマット  発注
        public string addvanDeliveryDateOrderFile { get; set; }

        /// 前取有り日付フォーマット  仕入
        public string addvanDeliveryDatePurchaseFile { get; set; }

        /// 利用出来る最小年月日
        public string minDateCanInput { get; set; }

        /// 利用出来る最大年月日
        public string maxDateCanInput { get; set; }

        /// 仕入掛率
        public string purchaseUnitPriceRate { get; set; }

        /// 売上掛率ﾗﾝｸ
        public string salesUnitPriceRank { get; set; }

        /// 売上単価①
        public string salesUnitPrice1 { get; set; }

        /// 売上単価②
        public string salesUnitPrice2 { get; set; }

        /// 売上単価③
        public string salesUnitPrice3 { get; set; }

        /// 売上単価④
        public string salesUnitPrice4 { get; set; }

        /// 売上単価⑤
        public string salesUnitPrice5 { get; set; }

        /// 売上単価掛率①
        public string salesUnitPrieRate1 { get; set; }

        /// 売上単価掛率②
        public string salesUnitPrieRate2 { get; set; }

        /// 売上単価掛率③
        public string salesUnitPrieRate3 { get; set; }

        /// 売上単価掛率④
        public string salesUnitPrieRate4 { get; set; }

        /// 売上単価掛率⑤
        public string salesUnitPrieRate5 { get; set; }

        /// 納品書現場住所印字
        public string deliverySlipFieldAddressPrint { get; set; }

        /// 納品書納入者印字
        public string deliverySlipDeliveryPersonPrint { get; set; }

        /// 納品書石数印字
        public string deliverySlipStoneVolumePrint { get; set; }

        /// 納品書合計体積印字
        public string deliverySlipTotalVolumePrint { get; set; }

        /// 納品書体積単価印字
        public string deliverySlipUnitPricePrint { get; set; }

        /// 追加入力（配送情報入力）
        public string deliveryInfoMgmtFlag { get; set; }

        /// 単価フラグ
        public string unitPriceFlag { get; set; }

        /// 単価型
        public string unitPriceType { get; set; }

        /// 単価(円/M3,坪)
        public string itemUnitMgmtFlag { get; set; }

        /// 在積入力フラグ
        public string uDivProcessingFlag { get; set; }

        /// 基準メーカーコード
        public string standardMakerCode { get; set; }

        /// 基準分類コード
        public string standardClassCode { get; set; }

        /// 基準用途コード
        public string standardPurposeCode { get; set; }

        /// 売上納品管理
        public string salesDeliveryMgmt { get; set; }

        /// 見積未登得意先
        public string quoteClientUnregist { get; set; }

        /// 単価参照上限
        public string pastUnitPriceRange { get; set; }

        /// 見積発注管理
        public string quoteOrderMgmt { get; set; }

        /// 合計体積印字
        public string quoteTotalVolumePrint { get; set; }

        /// 体積表示
        public string quoteVolumeDisplay { get; set; }

        /// 体積単位
        public string quoteVolumeDisplayUnit { get; set; }

        /// 会社印
        public string quoteCompPrint { get; set; }

        /// 敬称印字
        public string quoteHonorificPrint { get; set; }

        /// 納品日管理
        public string quoteDeliveryMgmt { get; set; }

        /// 見積有効期間
        public string quoteEffectiveDate { get; set; }

        /// 現場名入力
        public string quoteFieldInput { get; set; }

        /// 商品区分
        public string quoteItemClassFlag { get; set; }

        /// 頁単位改頁印字
        public string quoteNoNewPageBySumUnit { get; set; }

        /// 見積書印刷設定
        public string quotePrintConfig { get; set; }

        /// EDI連動
        public string quoteEDIFlag { get; set; }

        /// 見積注文管理
        public string quoteOrdersMgmtFlag { get; set; }

        /// 入金集金者入力
        public string paymentCollecterInput { get; set; }

        /// 入金明細毎非課税入力
        public string paymentDetailTaxExemptInput { get; set; }

        /// 仕入誤差金
        public string purchaseMiscalculation { get; set; }

        /// 見積・請求書印字方法
        public string quoteIssueType { get; set; }

        /// 明細区分
        public string invoiceIssueType { get; set; }

        /// 売上仮確定
        public string salesTemporaryFlag { get; set; }

        /// 出荷予定入力
        public string salesTemporaryShipmentSchedule { get; set; }

        /// 納品書印字方法設定
        public string nohinshoIssueType { get; set; }

        /// 入金現場名入力
        public string depositFieldInput { get; set; }

        /// 入金集金者入力
        public string depositCollecterInput { get; set; }

        /// 入金明細毎非課税入力
        public string depositDetailTaxExemptInput { get; set; }

        /// 伝票印刷明細順
        public string detailsSort { get; set; }

        /// 前取建設作業登録対象
        public string addvanPlywoodMaker { get; set; }

        /// 得意先一覧非掲載フラグ
        public int defaultNoInvoiceClientNotDispFlag { get; set; }

        /// 仕入先一覧非掲載フラグ
        public int defaultNoInvoiceVendorNotDispFlag { get; set; }

        /// コレクト商品等注文時強化対応
        public bool EnhancedSecurity { get; set; }

        /// 現金問屋フラグ
        public int cashWholesalerFlag { get; set; }

        /// 銘板管理
        public string shipmentIssuanceMgmt { get; set; } = "";

        /// 一覧カーソル誤動作防止
        public string masterListCursorControl { get; set; } = "0";

        /// 得意先並び順
        public string clientSortCode { get; set; } = "0";

        /// 受付伝票入力
        public string ordersFieldInput { get; set; } = "0";

        /// 受付伝票担当者入力
        public string ordersSalesPersonInput { get; set; } = "0";

        /// 受付伝票地区入力
        public string ordersAreaInput { get; set; } = "0";

        /// 受入CoCD自動登録フラグ
        public string ordersCdAutoRegister { get; set; } = "0";

        /// 売上現場名入力
        public string salesFieldInput { get; set; } = "0";

        /// 売上担当者入力
        public string salesSalesPersonInput { get; set; } = "0";

        /// 発注伝票No入力形式
        public string placeOrdersOrderNoType { get; set; } = "0";

        /// 在庫調整入力HD行数
        public string inventoryHd { get; set; } = "0";

        /// 誤送防止
        public string divisionCode { get; set; } = "0";

        /// 誤送防止
        public string divisionCode2 { get; set; } = "0";

        /// 見積担当者入力
        public string quoteSalesPersonInput { get; set; } = "0";

        /// 見積地区入力
        public string quoteAreaInput { get; set; } = "0";
    }

    /// <summary>
    /// Eight string switches with no initializers, so each stays null until assigned; callers must
    /// treat null apart from any set value.
    /// </summary>
    class SystemMgmt
    {
        /// 施工管理
        public string subConstruction { get; set; }
        /// 在庫管理
        public string subInventory { get; set; }
        /// 見積管理
        public string subQuote { get; set; }
        /// 売上訂正
        public string subSales { get; set; }
        /// 注文書作成
        public string subOrders { get; set; }
        /// 仕入訂正
        public string subPurchase { get; set; }
        /// 発注訂正
        public string subPlaceOrders { get; set; }
        /// 発注訂正(前取)
        public string subAddvanPlaceOrders { get; set; }
    }

    /// <summary>
    /// 会社情報取得時の返却値定義（共通用）
    /// </summary>
    class CompanyConfigModel
    {
        /// 会社情報
        public CompanyInfo compInfo { get; set; }
        /// 企業運用管理
        public OperationMgmt operationMgmt { get; set; }
        /// システム管理
        public SystemMgmt systemMgmt { get; set; }

        /// 取得結果
        public string message { get; set; }
        /// エラー番号
        public string errorCode { get; set; }
    }
}
