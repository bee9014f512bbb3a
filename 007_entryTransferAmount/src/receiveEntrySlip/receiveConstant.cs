namespace receiveEntrySlip
{
    /// <summary>
    /// 定数設定クラス
    /// </summary>
    public class ReceiveConstant
    {
        /// <summary>
        /// Index of the header row of the detail grid.
        /// </summary>
        public const int DETAIL_HEADER_ROW = 2;

        /// <summary>
        /// Sales numbers are padded on the left with SALES_NO_FILL to this width, for example 123
        /// becomes 000123.
        /// </summary>
        public const int SALES_NO_LENGTH = 6;

        public const char SALES_NO_FILL = '0';

        /// <summary>
        /// Status codes that are zero or positive are slip states; the negative ones are lookup or
        /// API outcomes.
        /// </summary>
        public const int STATUS_NOT_NOHIN = 0;

        public const int STATUS_KAKUTEI_SLIP = -3;

        /// <summary>
        /// The values -97 to -100 report why a slip could not be loaded, not a state of the slip
        /// itself.
        /// </summary>
        public const int STATUS_LOCK = -97;

        public const int STATUS_NOT_FOUND = -98;

        public const int STATUS_API_ERR = -99;

        public const int STATUS_AUTH_FAILURE = -100;

        /// <summary>
        /// The positive status codes do not follow their numeric order in this list (96, 98, 97,
        /// 99, 95, 100), so compare them by value and not by how they are listed.
        /// </summary>
        public const int STATUS_BUDGET_FIX = 96;

        public const int STATUS_RECEIVE_END = 98;

        public const int STATUS_KOUJI_END = 97;

        public const int STATUS_SUPPLIER_SLIP = 99;

        public const int STATUS_ADDVAN_SUPPLIER_SLIP = 95;

        public const int STATUS_NOT_SLIP = 100;

        /// <summary>
        /// Cash category of a slip: no, yes, or mixed when a slip has both.
        /// </summary>
        public const int SLIP_DIV_GENKIN_NO = 0;
        public const int SLIP_DIV_GENKIN_YES = 1;
        public const int SLIP_DIV_GENKIN_MIXED = 2;

        /// <summary>
        /// Each print type value pairs with the NAME_ constant below that gives its document title.
        /// </summary>
        public const int PRINT_JUCHUSHO = 0;
        public const int PRINT_HACHUSHO = 1;
        public const int PRINT_NOKI_KAITO = 2;
        public const string NAME_JUCHUSHO = "受注書";
        public const string NAME_HACHUSHO = "発注書";
        public const string NAME_NOKI_KAITO = "納期回答書";

        /// <summary>
        /// Key passed when system parameters are read.
        /// </summary>
        public const int PARAM_SYSTEM_KEY = 1;

        /// <summary>
        /// 非単品モード時の不良在庫品切替の表示様式
        /// </summary>
        internal const int SHOW_MROW_DATA_GROSS = 0;
        internal const int SHOW_MROW_DATA_PURCHASE = 1;
        internal const int SHOW_MROW_DATA_DATE = 2;
        internal const int SHOW_MROW_DATA_STOCK = 3;

        /// <summary>
        /// "(&amp;Q)" makes Alt+Q the access key of the button, so both captions keep the same
        /// shortcut.
        /// </summary>
        internal const string END_BUTTON_END = "終了(&Q)";
        internal const string END_BUTTON_CANCEL = "取消(&Q)";

        /// <summary>
        /// Upper limit on the number of detail rows on one slip.
        /// </summary>
        public const int NUM_MAX_DETAIL_ROW = 999;

        /**
         * 品種存在区分
         */
        // -1:未設定
        internal const int FZAIKO_EXISTS_KBN_NONE = -1;
        // 0:材料品種コード
        internal const int FZAIKO_EXISTS_KBN_SHCODE = 0;
        // 1:材料建材
        internal const int FZAIKO_EXISTS_KBN_KENZAI = 1;
        // 2:材料木材
        internal const int FZAIKO_EXISTS_KBN_MOKZAI = 2;

        /// <summary>
        /// 前受金及び入金ステータス 入金
        /// </summary>
        internal const int PREPAYMENTANDDEPOSITSTATUS_PAID_ADVANCE_RECEIVE = 1;

        /// <summary>
        /// 前受金及び入金ステータス 売掛入金
        /// </summary>
        internal const int PREPAYMENTANDDEPOSITSTATUS_PAID_CUSTERMER_DEPOSIT = 2;
        /// <summary>
        /// 前受金及び入金ステータス 売上連動
        /// </summary>
        internal const int PREPAYMENTANDDEPOSITSTATUS_PAID_SALES_LINKED = 3;

        /// <summary>
        /// Cell indexes of the detail MultiRow template. The values are positional, so a new member
        /// changes every index after it and must match the template's cell order.
        /// </summary>
        public enum eMrowCells : int
        {
            mrowrRow = 0,  // Row表示
            mrowrDivCode,  // 事業コード
            mrowrDivName,  // 事業名称
            mrowrType,  // 商品種類
            mrowrItemCode,  // 品種コード
            mrowrItemName,  // 品種名
            mrowrDispItem,  // 表示品種品名

            // 品種項目表示関連項目
            mrowrStandardDiv,  // 形状
            mrowrStandardDivLabel,  // 形状ラベル
            mrowrStandard,  // 規格
            mrowrStandardName,  // 規格名
            mrowrSize1,  // 寸法1  
            mrowrSize2,  // 寸法2
            mrowrSize3,  // 寸法3
            mrowrDispStandard,  // 表示規格

            mrowrMakerItemCode,  // メーカー品番
            mrowrMakerCode,  // メーカー
            mrowrMakerName,  // メーカー名
            mrowrPurpose,  // 用途
            mrowrPurposeCode,  // 用途ｺｰﾄﾞ
            mrowrPurposeName,  // 用途名
            mrowrClassCode,  // 分類ｺｰﾄﾞ
            mrowrClassName,  // 分類名
            mrowrCatalogPrice,  // カタログ価格
            mrowrQuantity,  // 数量
            mrowrNumber,  // 本数
            mrowrLblSales,  // 売上ラベル
            mrowrLblPurchase,  // 仕入ラベル

            // 単位・容積関連項目
            mrowrSalesUnitCode,  // 売上単位
            mrowrSalesUnitName,  // 売上単位名
            mrowrDispSalesUnitName,  // 売上単位名称表示値
            mrowrDispSalesUnitCode,  // 売上単位表示値
            mrowrPurchaseUnitCode,  // 仕入単位
            mrowrPurchaseUnitName,  // 仕入単位名
            mrowrDispPurchaseUnitName,  // 仕入単位名称表示値
            mrowrDispPurchaseUnitCode,  // 仕入単位表示値
            mrowrSalesSingleVolume,  // 売上単品容積
            mrowrSalesVolume,  // 売上容積
            mrowrPurchaseSingleVolume,  // 仕入単品容積
            mrowrPurchaseVolume,  // 仕入容積

            // 率関連項目
            mrowrSalesRate,  // 率1(売上率)
            mrowrPurchaseRate,  // 率2(仕入率)
            mrowrSalesUnitPrice,  // 売上単価
            mrowrPurchaseUnitPrice,  // 仕入単価
            mrowrSalesStatus,  // 売上ステータス
            mrowrPurchaseStatus,  // 仕入ステータス
            mrowrSalesDispUnitPrice,  // 売上表示単価
            mrowrPurchaseDispUnitPrice,  // 仕入表示単価
            mrowrSalesPrice,  // 売上金額
            mrowrPurchasePrice,  // 仕入金額
            mrowrGrossProfit,  // 粗利
            mrowrGrossProfitRate,  // 粗利率
            mrowrQuoteNo,  // 見積番号
            mrowrStatus,  // ステータス
            mrowrRemarks,  // 備考
            mrowrVendorShortName,  // 仕入先略称
            mrowrSupplier,  // 仕入先コード
            mrowrHideItemDiv,  // 品種区分
            mrowrHideKindsLumber,  // 樹種コード
            mrowrHideGrade1,  // 等級1
            mrowrHideGrade2,  // 等級2
            mrowrHideRendou,  // ﾚﾝﾀﾞｳ
            mrowrHideBeforeItemCode,  // 旧品種コード
            mrowrHideItemSundryItems,  // 雑品形状
            mrowrHideItemStandardSundryItems,  // 雑品規格
            mrowrHideItemAutoCode,  // 自動品種辞書コード
            /// <summary>
            /// The dummy cells are targets for mouse-event search; they are not data fields.
            /// </summary>
            mrowrDummy,          // ダミー検索AddMouseEvent用
            mrowrSumi,
            mrowrKiboNokiDate, // 希望納期回答日
            mrowrPlanOrderFlag, // 計画注文フラグ
            mrowrArrivalPlanDate, // 入荷予定日
            mrowrShipmentPlanDate, // 出荷予定日
            mrowrStockCode, // 在庫コード先頭
            mrowrStoragesName, // 在庫先頭の倉庫名
            mrowrGrossProfitDummy, // 粗利ダミー検索AddMouseEvent用
            mrowrStockDummy,      // 在庫ダミー検索AddMouseEvent用
            /// <summary>
            /// Used to show a stock marker beside gross profit.
            /// </summary>
            mrowrSumiSiire,       // 粗利に時在傍表示用
            /// <summary>
            /// Used to show an order marker beside gross profit.
            /// </summary>
            mrowrSumiHachu        // 粗利に時発傍表示用
        };
        /// <summary>
        /// Each amount has three variants: base (Moto), tax-exclusive (Soto) and tax-inclusive
        /// (Uchi), in that order. Code that steps by three depends on this order.
        /// </summary>
        public enum eMrowRateInput : int
        {
            mrowrSalesUnitPriceMoto,  // 売上単価
            mrowrSalesUnitPriceSoto,  // 売上単価
            mrowrSalesUnitPriceUchi,  // 売上単価
            mrowrSalesPriceMoto,  // 売上金額
            mrowrSalesPriceSoto,  // 売上金額
            mrowrSalesPriceUchi,  // 売上金額
            mrowrPurchaseUnitPriceMoto,  // 仕入単価
            mrowrPurchaseUnitPriceSoto,  // 仕入単価
            mrowrPurchaseUnitPriceUchi,  // 仕入単価
            mrowrPurchasePriceMoto,  // 仕入金額
            mrowrPurchasePriceSoto,  // 仕入金額
            mrowrPurchasePriceUchi,  // 仕入金額
            mrowrGrossProfitMoto,  // 粗利
            mrowrGrossProfitSoto,  // 粗利
            mrowrGrossProfitUchi,  // 粗利
            mrowrGrossProfitRateMoto,  // 粗利率
            mrowrGrossProfitRateSoto,  // 粗利率
            mrowrGrossProfitRateUchi,  // 粗利率
        };

        /// <summary>
        /// Indexes of the cells in the totals row.
        /// </summary>
        public enum eMrowTotal : int
        {
            mrowcPrice,  // 金額
            mrowcCost,  // 原価
            mrowcVolume,  // 容積
            mrowcRow,  // 行数
            mrowcGrossProfit,  // 粗利
            mrowcGrossProfitRate   // 粗利率
        };

        /// <summary>
        /// Positional indexes of the cells in the unit price reference panel; the rank labels and
        /// rates are in A to E order.
        /// </summary>
        public enum eMrowUnitPrice : int
        {
            mrowcSalesUnitPrice1,  // 売上単価1
            mrowcSalesUnitPrice2,  // 売上単価2
            mrowcSalesUnitPrice3,  // 売上単価3
            mrowcSalesDate,  // 売上日付

            mrowcPurchaseUnitPrice1,  // 仕入単価1
            mrowcPurchaseUnitPrice2,  // 仕入単価2
            mrowcPurchaseUnitPrice3,  // 仕入単価3
            mrowcPurchaseDate,  // 仕入日付

            lbl1,  // 割引率ラベル
            mrowcSalesUnit1,  // 売上単位1
            mrowcSalesUnit2,  // 売上単位2
            mrowcPurchaseUnit1,  // 仕入単位1
            mrowcPurchaseUnit2,  // 仕入単位2
            mrowcRankARate,  // ランクA割引率
            mrowcRankBRate,  // ランクB割引率
            mrowcRankCRate,  // ランクC割引率
            mrowcRankDRate,  // ランクD割引率
            mrowcRankERate,  // ランクE割引率
            mrowcRankA,  // ランクA
            mrowcRankB,  // ランクB
            mrowcRankC,  // ランクC
            mrowcRankD,  // ランクD
            mrowcRankE,  // ランクE

            mrowcStorage,  // 入荷倉庫
            mrowcTanaban,  // 棚番

            mrowcStockValuation,  // 在庫評価単価
            mrowcStockValuationUnit,  // 在庫評価単価単位
            mrowcStockUnitPrice,  // 在庫単価

            mrowcStockNumber0,  // 在庫数
            mrowcStockNumber1,  // 在庫数
            mrowcStockNumber2,  // 在庫数
            mrowcStockNumber3,  // 在庫数

            mrowcStockNumberUnit0,  // 在庫数単位
            mrowcStockNumberUnit1,  // 在庫数単位
            mrowcStockNumberUnit2,  // 在庫数単位
            mrowcStockNumberUnit3,  // 在庫数単位

            mrowcQuantitative,  // 基準数量

            mrowcCoefficient0,  // 係数
            mrowcCoefficient1,  // 係数

            mrowcVolume   // 容積
        };

        /// <summary>
        /// Cell order of the credit panel; the mrowLabel members hold the places of the label
        /// cells.
        /// </summary>
        public enum eMrowCredit : int
        {
            mrowrPreviousBalance,  // 前回請求残高
            mrowrDeposit,  // 入金額
            mrowrCarryOver,  // 繰越
            mrowrNotInvoice,  // 未請求額
            mrowrReceivableBalance,  // 売掛残高
            mrowrBillBalance,  // 手形残高
            mrowrSaikenBalance,  // 債券残高
            mrowrCreditLimit,  // 与信限度
            mrowrTempCreditPrice,  // 一時与信
            mrowrTempCreditDate,  // 一時期限
            mrowrPayment,  // 入金額
            mrowrCloseDay,  // 締め日
            mrowrCreditBalance,// 与信残高
            mrowrTransaction,  // 取引金融
            mrowLabel1,
            mrowLabel2,
            mrowLabel3,
            mrowLabel4,
            mrowLabel5,
            mrowLabel6,
            mrowLabel7,
            mrowLabel8,
            mrowLabel9,
            mrowLabel10,
            mrowLabel11,
            mrowLabel12
        };

        /// <summary>
        /// Column headers of the detail grid, one for each group of cells in eMrowCells and not one
        /// for each cell.
        /// </summary>
        public enum eMrowHeaders : int
        {
            mrowcRow,
            mrowcDiv,
            mrowcType,
            mrowcItem,
            mrowcStandard,
            mrowcMakerItemCode,
            mrowcMaker,
            mrowcPurpose,
            mrowcClass,
            mrowcCatalogPrice,
            mrowcQuantity,
            mrowcNumber,
            mrowcLblSales,
            mrowcLblPurchase,
            mrowcUnit,
            mrowcVolume,
            mrowcRate,
            mrowcUnitPrice,
            mrowcPrice,
            mrowcGrossProfit, // 粗利
            mrowcGrossProfitRate, // 粗利率
            mrowcQuoteNo,
            mrowcStatus,
            mrowcRemarks,
            mrowcVendorShortName,
            mrowcSupplier,
            mrowcKiboNokiDate, // 希望納期回答日
            mrowcPlanOrderFlag, // 計画注文フラグ
            mrowcArrivalPlanDate, // 入荷予定日
            mrowcShipmentPlanDate, // 出荷予定日
            mrowcStockCode, // 在庫コード先頭
            mrowcStoragesName, // 在庫先頭の倉庫名
            mrowcGrossProfitDummy,  // 粗利ダミー検索AddMouseEvent用
            mrowcStockDummy // 在庫ダミー検索AddMouseEvent用
        };

        /// <summary>
        /// Column order of the detail list grid. Each of the three detail list enums has its own
        /// index sequence, so a member name does not give the same index in another enum.
        /// </summary>
        public enum eMrowrDetailList : int
        {
            mrowrRow,  // Row表示
            mrowrDiv,  // 事業コード
            mrowrMakerItemCode,  // メーカー品番
            mrowrItem,  // 品種
            mrowrStandard,  // 規格
            mrowrQuantity,  // 数量
            mrowrNumber,  // 本数
            mrowrCatalogPrice,  // ｶﾀﾛｸﾞ価格

            mrowrSalesUnit,  // 売上単位
            mrowrSalesUnitPrice,  // 売上単価
            mrowrSalesPrice,  // 売上金額
            mrowrSalesRate,  // 売上率

            mrowrPurchaseUnit,  // 仕入単位
            mrowrPurchaseUnitPrice,  // 仕入単価
            mrowrPurchasePrice,  // 仕入金額
            mrowrPurchaseRate,  // 仕入率

            mrowrRemarks,  // 備考
            mrowrVendor,  // 仕入先
            mrowrSupplier,  // 発注先
            mrowrOrderPrintDiv,  // 発注書発行区分
            mrowrPlanOrder, // 計画発注
            mrowrAddvanOrder, // 先行発注
            mrowrKiboNokiDate, // 希望納期回答日
            mrowrArrivalPlanDate, // 入荷予定日
            mrowrShipmentPlanDate, // 出荷予定日

            mrowrMaker,  // メーカー名
            mrowrPurpose,  // 用途名
            mrowrClass,  // 分類名
            mrowrKindsLumber,  // 樹種名
            mrowrGrade,  // 等級コード
            mrowrPurchaseStandard,  // 仕入規格 
            mrowrNoOutput,  // 出力なし
            /// <summary>
            /// Hidden column used by the [F7] quote search.
            /// </summary>
            mrowrHiddenArrayNo  // 見積[F7]検索用
        };

        /// <summary>
        /// Layout of the bad-stock list. The columns ending in Sort hold the values that were set,
        /// used for sorting next to the formatted display columns.
        /// </summary>
        public enum eMrowrDetailListBadStock : int
        {
            mrowrRow,  // Row表示
            mrowrDiv,  // 事業コード
            mrowrMakerItemCode,  // メーカー品番
            mrowrItem,  // 品種
            mrowrStandard,  // 規格 
            mrowrQuantity,  // 数量
            mrowrNumber,  // 本数

            mrowrSalesUnit,  // 売上単位
            mrowrSalesUnitPrice,  // 売上単価
            mrowrSalesPrice,  // 売上金額

            mrowrPurchaseUnit,  // 仕入単位
            mrowrPurchaseUnitPrice,  // 仕入単価
            mrowrPurchasePrice,  // 仕入金額

            mrowrMaker,  // メーカー
            mrowrPurpose,  // 用途
            mrowrClass,  // 分類
            mrowrKindsLumber,  // 樹種
            mrowrGrade,  // 等級（品種等級）

            mrowrItemCode,  // 品種コード
            mrowrKindsLumberCode,  // 樹種コード
            mrowrGradeCode,  // 等級コード
            mrowrSize1,  // 規格（定尺）
            mrowrSize2,  // 規格（定尺）
            mrowrSize3,  // 規格（定尺）
            mrowrUnitCode,  // 単位コード
            mrowrBadStockDiv,  // 不良在庫区分
            mrowrReceiveLineId,  // 受注明細Id
            mrowrQuantitySort,  // 数量設定値
            mrowrNumberSort,  // 本数設定値
            mrowrSalesUnitPriceSort,  // 売上単価設定値
            mrowrSalesPriceSort,  // 売上金額設定値
            mrowrPurchaseUnitPriceSort,  // 仕入単価設定値
            mrowrPurchasePriceSort,  // 仕入金額設定値
        };

        /// <summary>
        /// Layout used when several items are entered at once; its order is different from
        /// eMrowrDetailList.
        /// </summary>
        public enum eMrowrDetailListMultiple : int
        {
            mrowrRow,  // Row表示
            mrowrDiv,  // 事業コード
            mrowrMakerItemCode,  // メーカー品番
            mrowrItem,  // 品種
            mrowrStandard,  // 規格
            mrowrQuantity,  // 数量
            mrowrNumber,  // 本数

            mrowrSalesUnit,  // 売上単位
            mrowrSalesUnitPrice,  // 売上単価
            mrowrSalesPrice,  // 売上金額

            mrowrPurchaseUnit,  // 仕入単位
            mrowrPurchaseUnitPrice,  // 仕入単価
            mrowrPurchasePrice,  // 仕入金額

            mrowrRemarks,  // 備考
            mrowrVendor,  // 仕入先
            mrowrSupplier,  // 発注先
            mrowrKiboNokiDate,  // 希望納期回答日

            mrowrMaker,  // メーカー名
            mrowrPurpose,  // 用途名
            mrowrClass,  // 分類名
            mrowrKindsLumber,  // 樹種名
            mrowrGrade,  // 等級コード
            mrowrPurchaseStandard,  // 仕入規格 
            mrowrHiddenArrayNo,  // 見積[F7]検索用
            mrowrPlanOrder, // 計画発注
        };


        /// <summary>
        /// Start mode of the screen: normal entry, advance order or cash sale.
        /// </summary>
        public enum eStartMode : int
        {
            normal,
            addvan,
            cash
        };
    }
}
