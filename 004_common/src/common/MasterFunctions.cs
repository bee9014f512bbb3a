/*
 * Asks a REST service for the highest code currently used in a chosen master table, and declares
 * the property classes that carry company configuration and that reply. GetMastertMaxCode
 * serializes a MasterMaxCodeModel as the request, posts it through CommonRestMethods.PostAsync,
 * and turns the returned ApiResultModel into an array of MasterMaxCodeModel. API errors and an
 * empty reply come back in-band as a one-element array whose message and errorCode describe the
 * problem, so callers check errorCode before reading maxCode. CompanyConfigModel bundles
 * CompanyInfo, OperationMgmt and SystemMgmt with the same message and errorCode pair, and these
 * classes only hold values.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Http;
using System.Data.Common;
using NLog;
using common.model;

namespace common
{
    /// <summary>
    /// Static helper with no fields, so its method keeps no state between calls and can be called
    /// in any order.
    /// </summary>
    class MasterFunctions
    {
        /// <summary>
        /// 指定したコマスタのデータテーブルの最大コードID を取得する
        /// </summary>
        /// <param name="masterTable"> マスタテーブルID </param>
        /// <param name="clientCode">顧客コード: コードマスタ("10"、"20"を指定)</param>
        /// <param name="vendorCode">下請先コード: コードマスタ("40"、"70"を指定)</param>
        /// <returns></returns>
        internal static async Task<MasterMaxCodeModel[]> GetMastertMaxCode(CommonConstants.MasterTables masterTable, int clientCode = 0, int vendorCode = 0)
        {
            // The endpoint address is looked up from the API_URLS constant through
            // CommonFunctions.GetRestURL, so every call targets the FMS_0023_01 service.
            string url = CommonFunctions.GetRestURL(CommonConstants.API_URLS.FMS_0023_01);

            // The request reuses MasterMaxCodeModel: only the table number and the two codes are
            // set, while maxCode stays 0 and message and errorCode stay null in the JSON. The enum
            // is sent as its int value, and omitted codes go out as 0, so GetMastertMaxCode(table)
            // sends clientCode 0 and vendorCode 0.
            string param = JsonConvert.SerializeObject(new MasterMaxCodeModel
            {
                masterTableNum = (int)masterTable,
                clientCode = clientCode,
                vendorCode = vendorCode
            });

            // The reply's errorCode decides the branch below, and on success its result property
            // holds the JSON text of the array.
            ApiResultModel result = await CommonRestMethods.PostAsync(url, param);
            MasterMaxCodeModel[] item;

            // Equals is called on result.errorCode itself, so that property has to be non-null
            // here; any code other than SUCCESS takes the error path.
            if (!result.errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                // Error path: one new element copies the server's message and errorCode, and its
                // maxCode stays 0, so a 0 here does not mean the table holds no codes.
                item = new MasterMaxCodeModel[1];
                item[0] = new MasterMaxCodeModel();
                item[0].message = result.message;
                item[0].errorCode = result.errorCode;
                return item;
            }
            else
            {
                // On success the reply text is parsed as a JSON array of MasterMaxCodeModel, and
                // each element carries whatever maxCode and codes the service put in it.
                item = JsonConvert.DeserializeObject<MasterMaxCodeModel[]>(result.result);
            }
            // A reply of "[]" parses to a zero-length array, which is replaced by one element with
            // errorCode NOT_FOUND and a fixed message, so this method does not return an empty
            // array to callers.
            if (item.Length == 0)
            {
                item = new MasterMaxCodeModel[1];
                item[0] = new MasterMaxCodeModel();
                item[0].message = "該当するテーブルの最大コードを取得できませんでした。";
                item[0].errorCode = CommonConstants.APP_ERROR_LIST.NOT_FOUND;
            }
            // A non-empty success array is returned as parsed, possibly with more than one
            // element, and the errorCode of its elements is not checked here.
            return item;
        }
    }

    /// <summary>
    /// Company-wide settings: tax rates per flow, closing days, current-period markers, fiscal-year
    /// start and company identity. Most values are strings, so callers convert them before doing
    /// arithmetic or date work.
    /// </summary>
    class CompanyInfo
    {
        /// <summary>
        /// Each tax rate is a separate numerator and denominator pair rather than one number; for
        /// example a numerator of "10" over a denominator of "100" stands for 10/100, or 0.10. The
        /// Reduced pair holds the reduced rate in the same form.
        /// </summary>
        public string salesTaxRateMolecule { get; set; }           //売上消費税-税率分子
        public string salesTaxRateDenominator { get; set; }        //売上消費税-税率分母
        public string salesTaxRateMoleculeReduced { get; set; }    //売上消費税-軽減税率分子
        public string salesTaxRateDenominatorReduced { get; set; } //売上消費税-軽減税率分母
        /// <summary>
        /// Deposit, purchase and payment follow the same numerator and denominator layout as sales,
        /// but no reduced pair is declared for them.
        /// </summary>
        public string depositTaxRateMolecule { get; set; }         //入金消費税-税率分子
        public string depositTaxRateDenominator { get; set; }      //入金消費税-税率分母
        public string purchaseTaxRateMolecule { get; set; }        //仕入消費税-税率分子
        public string purchaseTaxRateDenominator { get; set; }     //仕入消費税-税率分母
        public string paymentTaxRateMolecule { get; set; }         //支払消費税-税率分子
        public string paymentTaxRateDenominator { get; set; }      //支払消費税-税率分母
        public string startDate { get; set; }                      //年度開始月
        public string startMonth { get; set; }                     //期首月
        public string salseCloseDay { get; set; }                  //売上締日
        public string depositCloseDay { get; set; }                //入金締日
        public string depositCurMonth { get; set; }                //入金当月情報
        public string salesCurMonth { get; set; }                  //売上当月情報
        public string paymentCurMonth { get; set; }                //支払当月情報
        /// <summary>
        /// Fixed-flag and rounding settings are ints for sales and purchase, while the calculation
        /// methods are strings.
        /// </summary>
        public int salesTaxKind { get; set; }                      //売上消費税-固定フラグ
        public string salesTaxCalcKind { get; set; }               //売上消費税-計算方法
        public int salesTaxRounding { get; set; }                  //売上消費税-消費税端数処理
        public string depositTaxCalcKind { get; set; }             //入金消費税-計算方法
        public string purchaseCloseDay { get; set; }               //仕入締日
        public int purchaseTaxKind { get; set; }                   //仕入消費税-固定フラグ
        public string purchaseTaxCalcKind { get; set; }            //仕入消費税-計算方法
        public int purchaseTaxRounding { get; set; }               //仕入消費税-消費税端数処理
        public string paymentCloseDay { get; set; }                //支払締日
        /// <summary>
        /// paymentTaxKind is a string, unlike salesTaxKind and purchaseTaxKind, so comparisons
        /// against it need string values.
        /// </summary>
        public string paymentTaxKind { get; set; }                 //支払消費税-固定フラグ
        public string purchaseCurMonth { get; set; }               //仕入当月情報
        public string purchaseCloseDate { get; set; }              //締日
        public string curDate { get; set; }                        //システム日付
        public string curYear { get; set; }                        //当月情報_年
        public string curMonth { get; set; }                       //当月情報_月
        public string detailsLedgerMonth { get; set; }             //内訳元帳用月情報
        public string yearlyYear { get; set; }                     //年次処理_年
        public string yearlyMon { get; set; }                      //年次処理_月
        public string yearlyDay { get; set; }                      //年次処理_日
        public string compName { get; set; }                       //会社名
        public string compCode { get; set; }                       //会社ID
        /// <summary>
        /// An int that reads 0 until a value is assigned.
        /// </summary>
        public int maxDetails { get; set; }                        //明細行数
        /// <summary>
        /// The only DateTime in this class; it holds DateTime.MinValue until assigned, while the
        /// other dates and months here are strings.
        /// </summary>
        public DateTime nextMonthlyDate { get; set; }              //月次締次月初日
        public string annualProcessingDate { get; set; }           //年次処理支店情報更新
    }

    /// <summary>
    /// Operating switches read across screens and printouts. Most are string codes such as "0" or
    /// "1"; those with an initializer start at that value and all others start as null, so
    /// comparisons must allow for null. A few flags are int or bool instead.
    /// </summary>
    class OperationMgmt
    {
        public string dateAD4Digit { get; set; }                      //日付は西暦4桁表示
        /// <summary>
        /// Starts as an empty string, not "0" like the other initialized flags.
        /// </summary>
        public string shipmentIssuanceMgmt { get; set; } = "";        //出荷指図管理
        public string fieldGrossProfitMgmt { get; set; }              //現場別粗利管理
        public string contractDeliveryFlag { get; set; }              //契約納品書発行管理
        public string contractDeliveryAccountingFlag { get; set; }    //契約/伝票出力発行の会計ｱﾙｺ-義発行行毎切替え
        public string deliverySlipCompPrint { get; set; }             //納品書会社情報印刷
        public string deliverySlipVolumePrint { get; set; }           //納品書容積印刷
        public string deliverySlipIssueMgmt { get; set; }             //納品書発行管理
        public string deliverySlipDirectionsFlag { get; set; }        //納品書出力指示区分有効
        public string fieldFolderRoot { get; set; }                   //現場フォルダルートパス
        public string clientOrderNoFlag { get; set; }                 //顧客発注No.入力必須
        public string shopFrontFlag { get; set; }                     //注文書店舗名 1:売上拠点／2:現場
        public string sizeType { get; set; }                          //サイズ単位メートル・尺は 1:メートル／2:尺／3:キロ
        public string sizeUnitMeter { get; set; }                     //サイズメートル単位
        public string sizeUnitShaku { get; set; }                     //サイズ尺単位
        /// <summary>
        /// Both this and clientSortCode start at "0", so off and name order apply until another
        /// value is assigned.
        /// </summary>
        public string masterListCursorControl { get; set; } = "0";    //一覧表カーソル移動フラグ 1:on／0:off
        public string clientSortCode { get; set; } = "0";             //顧客取得順は 1:コード順／0:名称順
        public string temporaryCreditMgmtFlag { get; set; }           //一時掛取引管理区分 1:管理下にある／0:管理しない
        public string ordersConstructionFlag { get; set; }            //受注登録画面での出荷指示は 1:ランプ工事 0:ランプ工事以外
        public string personGrossProfitMgmt { get; set; }             //個人別粗利管理 1:管理対象にする／0:管理対象にしない
        /// <summary>
        /// One of the few int flags, so 1 and 0 are compared as numbers, not strings.
        /// </summary>
        public int masterListVisibleQuickSearch { get; set; }         //マスタ一覧簡易検索フラグ 1:有／0:無
        public string clientDispChild { get; set; }                   //顧客子コード表示 1:有／0:無
        public string storageNumMgmt { get; set; }                    //保管本数を管理する 1:する／0:しない
        public string storageUnitPriceMgmt { get; set; }              //保管単価管理する区分 1:管理する/0:管理しない
        public string unitPriceRounding { get; set; }                 //単価端数処理区分 1:切捨／2:切上／3:四捨五入
        public string unitPriceEffectiveDigits { get; set; }          //単価有効桁数 1:[整数・小数第1位まで]／2:[小数第2位まで]..5:[小数第5位まで]
        public string unitPriceConfigFlag { get; set; }               //単価設定方法フラグ 1:設定単価／0:売単価×掛率
        public string vendorDispChild { get; set; }                   //下請コード部分参照表示フラグ 0:表示しない／1:表示する
        public string vendorSortCode { get; set; }                    //下請先のコード部分参照順 0:コード順／1:名称順
        public string slipMaxDay { get; set; }                        //過去何日前まで入力できるか
        public string inventoryMgmtLevel { get; set; }                //在庫管理レベル 1:拠点／2:全社
        public string valuationMethod { get; set; }                   //在庫評価方法 1:総平均法／2:移動平均法
        public string salesReferenceUnitPriceFlag { get; set; }       //売上伝票：単価参照機能表示区分
        public string purchaseReferenceUnitPriceFlag { get; set; }    //仕入：単価参照機能表示区分
        public string purchaseReferenceUnitPriceFlag2 { get; set; }   //仕入（繋ぎ工事）：単価参照機能表示区分
        public string placeOrdersOrder { get; set; }                  //発注書印刷の並び順
        public string totalVolumeDisplayDiv { get; set; }             //合計欄容積表示区分
        public string invoicePrintConfig { get; set; }                //請求書印刷設定
        public string net2Mgmt { get; set; }                          //ネット工事管理
        public string addvanDeliveryDateKind { get; set; }            //出荷予定日管理
        public string addvanDeliveryDateSalesFileExe { get; set; }    //出荷予定日実行管理（売上管理ファイル）
        public string addvanDeliveryDateOrderFile { get; set; }       //出荷予定日実行管理（受注管理ファイル）
        public string addvanDeliveryDatePurchaseFile { get; set; }    //出荷予定日実行管理（仕入管理ファイル）
        public string minDateCanInput { get; set; }                   //入力できる最小日付
        public string maxDateCanInput { get; set; }                   //入力できる最大日付
        public string purchaseUnitPriceRate { get; set; }             //仕入掛率
        public string salesUnitPriceRank { get; set; }                //売掛率適用区分
        /// <summary>
        /// The five price-category names and the five rates below are paired by their number, so
        /// salesUnitPrice1 goes with salesUnitPrieRate1 through salesUnitPrice5 with
        /// salesUnitPrieRate5.
        /// </summary>
        public string salesUnitPrice1 { get; set; }                   //売単価区分名称1
        public string salesUnitPrice2 { get; set; }                   //売単価区分名称2
        public string salesUnitPrice3 { get; set; }                   //売単価区分名称3
        public string salesUnitPrice4 { get; set; }                   //売単価区分名称4
        public string salesUnitPrice5 { get; set; }                   //売単価区分名称5
        public string salesUnitPrieRate1 { get; set; }                //売単価区分掛率1
        public string salesUnitPrieRate2 { get; set; }                //売単価区分掛率2
        public string salesUnitPrieRate3 { get; set; }                //売単価区分掛率3
        public string salesUnitPrieRate4 { get; set; }                //売単価区分掛率4
        public string salesUnitPrieRate5 { get; set; }                //売単価区分掛率5
        public string deliverySlipFieldAddressPrint { get; set; }     //納品書印刷設定：現場名・現場住所印刷
        public string deliverySlipDeliveryPersonPrint { get; set; }   //納品書印刷設定：納品先担当者印刷
        public string deliverySlipStoneVolumePrint { get; set; }      //納品書印刷設定：石工事容積印刷
        public string deliverySlipTotalVolumePrint { get; set; }      //納品書印刷設定：合計容積印刷
        public string deliverySlipUnitPricePrint { get; set; }        //納品書印刷設定：単価印刷
        public string deliveryInfoMgmtFlag { get; set; }              //納品情報管理フラグ
        public string unitPriceFlag { get; set; }                     //各伝票での売単価利用フラグ
        public string unitPriceType { get; set; }                     //各伝票での売単価種類
        public string itemUnitMgmtFlag { get; set; }                  //品目単位管理フラグ
        public string uDivProcessingFlag { get; set; }                //単位区分置換え処理フラグ
        public string standardMakerCode { get; set; }                 //標準メーカーコード
        public string standardClassCode { get; set; }                 //標準分類コード
        public string standardPurposeCode { get; set; }               //標準用途コード
        public string salesDeliveryMgmt { get; set; }                 //売上納品管理区分
        public string quoteClientUnregist { get; set; }               //見積時顧客未登録表示フラグ
        public string pastUnitPriceRange { get; set; }                //過去単価表示範囲
        public string quoteOrderMgmt { get; set; }                    //見積発注管理区分
        public string quoteTotalVolumePrint { get; set; }             //見積書印刷設定：合計容積印刷
        public string quoteVolumeDisplay { get; set; }                //見積書印刷設定：容積表示
        public string quoteVolumeDisplayUnit { get; set; }            //見積書印刷設定：容積表示単位
        public string quoteCompPrint { get; set; }                    //見積書印刷設定：物件印刷
        public string quoteHonorificPrint { get; set; }               //見積書印刷設定：貴社印刷
        public string quoteDeliveryMgmt { get; set; }                 //見積明細：納入先管理区分
        public string quoteEffectiveDate { get; set; }                //見積書印刷設定：有効期限
        public string quoteFieldInput { get; set; }                   //見積書印刷設定：現場（物件）　入力　※なしの場合は見積書印刷時に印刷不可
        public string quoteItemClassFlag { get; set; }                //見積の印刷時に対象区分指定を行いますか？
        public string quoteNoNewPageBySumUnit { get; set; }           //見積書印刷設定：小計単位の改ページを行わない
        public string quotePrintConfig { get; set; }                  //見積書印刷設定：印刷設定
        public string quoteEDIFlag { get; set; }                      //見積書印刷設定：EDI使用有無
        public string quoteOrdersMgmtFlag { get; set; }               //発注書印刷レイアウト区分
        public string paymentCollecterInput { get; set; }             //入金伝票：代行回収先入力
        public string paymentDetailTaxExemptInput { get; set; }       //入金伝票：明細非課税入力
        public string purchaseMiscalculation { get; set; }            //発注書印刷設定：下請控印刷時に仕入間違い防止文言を印刷する
        public string quoteIssueType { get; set; }                    //見積書印刷設定：クリック（デフォルト選択）
        public string invoiceIssueType { get; set; }                  //請求書印刷設定：クリック（デフォルト選択）
        public string salesTemporaryFlag { get; set; }                //売上伝票：仮伝票の入力を可能にする
        public string salesTemporaryShipmentSchedule { get; set; }    //売上伝票：仮伝票の場合は出荷予定日を参照する
        public string nohinshoIssueType { get; set; }                 //納品書印刷設定：デフォルト選択
        public string depositFieldInput { get; set; }                 //入金伝票：現場入力区分
        public string depositCollecterInput { get; set; }             //入金伝票：代行回収先入力
        public string depositDetailTaxExemptInput { get; set; }       //入金伝票：明細非課税入力
        public string detailsSort { get; set; }                       //新規伝票を開いた時の明細行ソート順
        public string addvanPlywoodMaker { get; set; }                //プライウッドメーカー参照
        /// <summary>
        /// These two flags are ints, so 0 and 1 are compared as numbers.
        /// </summary>
        public int defaultNoInvoiceClientNotDispFlag { get; set; }    //請求対象外取引先初期表示フラグ 0:請求対象のみ／1:全て表示
        public int defaultNoInvoiceVendorNotDispFlag { get; set; }    //請求対象外は 0:請求対象のみ／1:全て表示
        /// <summary>
        /// From here through quoteAreaInput every property starts as "0", so screens reading them
        /// see "0" until the setting is assigned.
        /// </summary>
        public string ordersFieldInput { get; set; } = "0";           //受注入力画面 1:物件コード入力可能／0:付番のみ
        public string ordersSalesPersonInput { get; set; } = "0";     //受注入力画面 1:担当者必須／0:空欄可
        public string ordersAreaInput { get; set; } = "0";            //受注入力画面 1:地域必須／0:空欄可 
        public string ordersCdAutoRegister { get; set; } = "0";       //受注入力画面 1:不在の納入先コード入力時は直接登録画面を立ち上げる／0:通常処理
        public string salesFieldInput { get; set; } = "0";            //売上伝票背面「現場の入力可能」1:自動付番／2:物件マスタから
        public string salesSalesPersonInput { get; set; } = "0";      //売上伝票背面「売上伝票の担当者」1:顧客ﾏｽﾀから参照／2:現場ﾏｽﾀから参照
        public string placeOrdersOrderNoType { get; set; } = "0";     //発注書印刷 デフォルトで印刷する発注No
        public string inventoryHd { get; set; } = "0";                //石在庫管理区分 "1"：入荷口数(ﾌﾞﾛｯｸ・Ｈ箱)／"0"：本数
        public string divisionCode { get; set; } = "0";               //品目区分コード
        public string divisionCode2 { get; set; } = "0";              //品目区分コード2
        public string quoteSalesPersonInput { get; set; } = "0";      //担当者入力区分  1:顧客マスタから参照／2:現場マスタから参照
        public string quoteAreaInput { get; set; } = "0";             //地域入力区分    1:顧客マスタから参照／2:現場マスタから参照
        /// <summary>
        /// An int that reads 0 until assigned.
        /// </summary>
        public int cashWholesalerFlag { get; set; }                   //現金卸管理フラグ
        /// <summary>
        /// A bool that reads false until assigned.
        /// </summary>
        public bool EnhancedSecurity { get; set; }                      // 強化プロトコル利用設定
    }

    /// <summary>
    /// Per-module subsystem switches, one string per module, each null until assigned.
    /// </summary>
    class SystemMgmt
    {
        public string subConstruction { get; set; }                   //サブシステム：施工
        public string subInventory { get; set; }                      //サブシステム：在庫管理
        public string subQuote { get; set; }                          //サブシステム：見積管理
        public string subSales { get; set; }                          //サブシステム：売上
        public string subOrders { get; set; }                         //サブシステム：受注
        public string subPurchase { get; set; }                       //サブシステム：仕入
        public string subPlaceOrders { get; set; }                    //サブシステム：発注管理
        public string subAddvanPlaceOrders { get; set; }              //サブシステム：支払
    }

    /// <summary>
    /// Aggregate for company configuration; the three nested objects are null until assigned, and
    /// message and errorCode carry an error description in the same way as MasterMaxCodeModel.
    /// </summary>
    class CompanyConfigModel
    {
        public CompanyInfo compInfo { get; set; }                     //会社情報
        public OperationMgmt operationMgmt { get; set; }              //運用管理
        public SystemMgmt systemMgmt { get; set; }                    //SYSTEM管理
        public string message { get; set; }                           //エラーメッセージ
        public string errorCode { get; set; }                         //エラーコード
    }

    /// <summary>
    /// Serves as both request and reply for GetMastertMaxCode: the request fills masterTableNum,
    /// clientCode and vendorCode, the service's elements carry maxCode, and the error and not-found
    /// paths fill message and errorCode with maxCode left at 0.
    /// </summary>
    class MasterMaxCodeModel
    {
        public int masterTableNum { get; set; }   //マスタテーブル番号
        public int maxCode { get; set; }          //MAXコード
        public int clientCode { get; set; }       //顧客コード
        public int vendorCode { get; set; }       //下請先コード
        public string message { get; set; }       //エラーメッセージ
        public string errorCode { get; set; }     //エラーコード
    }

}
