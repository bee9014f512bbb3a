namespace common
{
    /// <summary>
    /// 鹿番システムで共有する定数値を記述したクラスです。
    /// </summary>
    public class NordelinConstants
    {
        /// <summary>
        /// 小計区分0：コメント
        /// </summary>
        public const int cNordelinSumComment = 0;
        /// <summary>
        /// 小計区分3：集計
        /// </summary>
        public const int cNordelinSumShukei = 3;
        /// <summary>
        /// 小計区分1：プラス
        /// </summary>
        public const int cNordelinSumPlus = 1;
        /// <summary>
        /// 小計区分2：マイナス
        /// </summary>
        public const int cNordelinSumMinus = 2;

        /// <summary>
        /// 商品区分null値：-1 ※DBは1
        /// </summary>
        public const int cNordelinShohinKubunNull = -1;
        /// <summary>
        /// 商品区分0：建材
        /// </summary>
        public const int cNordelinShohinKubunKenzai = 0;
        /// <summary>
        /// 商品区分1：木材
        /// </summary>
        public const int cNordelinShohinKubunMokuzai = 1;

        /// <summary>
        /// 無印字区分0：出力
        /// </summary>
        public const int cNordelinNoOutputNone = 0;
        /// <summary>
        /// 無印字区分1：単価金額未出力
        /// </summary>
        public const int cNordelinNoOutputTankaKingaku = 1;
        /// <summary>
        /// 無印字区分2：明細未出力
        /// </summary>
        public const int cNordelinNoOutputMeisai = 2;

        /// <summary>
        /// 預り、出荷区分0：無
        /// </summary>
        public const int cNordelinAzukariNone = 0;
        /// <summary>
        /// 預り、出荷区分1：売上預り
        /// </summary>
        public const int cNordelinAzukariUriage = 1;
        /// <summary>
        /// 預り、出荷区分2：出荷預り
        /// </summary>
        public const int cNordelinAzukariShukka = 2;

        /// <summary>
        /// 在庫引落し区分0：し無
        /// </summary>
        public const int cNordelinZaikoNo = 0;
        /// <summary>
        /// 在庫引落し区分1：し有
        /// </summary>
        public const int cNordelinZaikoYes = 1;
        /// <summary>
        /// 返品時在庫戻し区分0：戻無
        /// </summary>
        public const int cNordelinZaikoHenpinNo = 0;
        /// <summary>
        /// 返品時在庫戻し区分1：戻有
        /// </summary>
        public const int cNordelinZaikoHenpinYes = 1;

        /// <summary>
        /// 連携区分0：無
        /// </summary>
        public const int cNordelinRenkeiNone = 0;
        /// <summary>
        /// 連携区分1：直送
        /// </summary>
        public const int cNordelinRenkeiChokuso = 1;
        /// <summary>
        /// 連携区分2：問屋経由
        /// </summary>
        public const int cNordelinRenkeiToritsugi = 2;

        /// <summary>
        /// 同着区分0：同着不可
        /// </summary>
        public const int cNordelinSameNo = 0;
        /// <summary>
        /// 同着区分1：同着可
        /// </summary>
        public const int cNordelinSameYes = 1;

        /// <summary>
        /// 在積計算単位区分0：㎥
        /// </summary>
        public const int cNordelinZaisekiKeiM3 = 0;
        /// <summary>
        /// 在積計算単位区分1：石
        /// </summary>
        public const int cNordelinZaisekiKeiKoku = 1;

        /// <summary>
        /// 出力区分-1:未設定
        /// </summary>
        public const int cNordelinZeiUnknown = -1;
        /// <summary>
        /// 出力区分0：出力なし
        /// </summary>
        public const int cNordelinZeiNone = 0;
        /// <summary>
        /// 出力区分1：外税
        /// </summary>
        public const int cNordelinZeiSoto = 1;
        /// <summary>
        /// 出力区分2：内税
        /// </summary>
        public const int cNordelinZeiUchi = 2;

        /// <summary>
        /// 請求額の出力区分-1：未設定
        /// </summary>
        public const int cNordelinZeiTotalUnknown = -1;
        /// <summary>
        /// 請求額の出力区分0：請求額
        /// </summary>
        public const int cNordelinZeiTotalSeikyu = 0;
        /// <summary>
        /// 請求額の出力区分1：現場毎
        /// </summary>
        public const int cNordelinZeiTotalGenba = 1;
        /// <summary>
        /// 請求額の出力区分2：伝票毎
        /// </summary>
        public const int cNordelinZeiTotalDenpyo = 2;
        /// <summary>
        /// 請求額の出力区分3：明細毎
        /// </summary>
        public const int cNordelinZeiTotalMeisai = 3;
        /// <summary>
        /// 請求額の出力区分4：商品分割
        /// </summary>
        public const int cNordelinZeiTotalBunkatsu = 4;

        /// <summary>
        /// ボタンテキスト:諸口
        /// </summary>
        public const string cNordelinButtonShokuchi = "諸口";
        /// <summary>
        /// ボタンテキスト:ｺｰﾄﾞ
        /// </summary>
        public const string cNordelinButtonCode = "ｺｰﾄﾞ";

        /// <summary>
        /// 在積区分0：対象外
        /// </summary>
        public const int cNordelinZaisekiNone = 0;
        /// <summary>
        /// 在積区分1：計算対象
        /// </summary>
        public const int cNordelinZaisekiCalc = 1;
        /// <summary>
        /// 在積区分2：手入力対象
        /// </summary>
        public const int cNordelinZaisekiInput = 2;

        /// <summary>
        /// 工事区区分0：通常
        /// </summary>
        public const int cNordelinK36KojiNo = 0;
        /// <summary>
        /// 工事区区分1：工事区
        /// </summary>
        public const int cNordelinK36KojiYes = 1;

        /// <summary>
        /// 売上取込区分: 一般売上          0
        /// </summary>
        public const int cNordelinK36UriKindUriage = 0;
        /// <summary>
        /// 売上取込区分: 受託経費          1
        /// </summary>
        public const int cNordelinK36UriKindKeihi = 1;
        /// <summary>
        /// 売上取込区分: 配送料／荷役費等  2
        /// </summary>
        public const int cNordelinK36UriKindSeikyu = 2;
        /// <summary>
        /// 売上取込区分: 査定額              3
        /// </summary>
        public const int cNordelinK36UriKindSatei = 3;

        /// <summary>
        /// 商品検索連動区分0：通常商品
        /// </summary>
        public const int cV37SasRenFlagNo = 0;
        /// <summary>
        /// 商品検索連動区分1：査定商品
        /// </summary>
        public const int cV37SasRenFlagYes = 1;

        /// <summary>
        /// 合計区分0：小計合計印字しない
        /// </summary>
        public const int cNordelinShokeiNone = 0;
        /// <summary>
        /// 合計区分1：開始、%表示無
        /// </summary>
        public const int cNordelinShokeiStartNoPrint = 1;
        /// <summary>
        /// 合計区分2：開始
        /// </summary>
        public const int cNordelinShokeiStart = 2;
        /// <summary>
        /// 合計区分3：終了
        /// </summary>
        public const int cNordelinShokeiEnd = 3;
        /// <summary>
        /// 合計区分4：合計
        /// </summary>
        public const int cNordelinShokeiGokei = 4;

        /// <summary>
        /// 売上日付区分0：確定
        /// </summary>
        public const int cNordelinKakuteiKakutei = 0;
        /// <summary>
        /// 売上日付区分1：未確定（請求可能なもの）
        /// </summary>
        public const int cNordelinKakuteiMikakuteiUriage = 1;
        /// <summary>
        /// 売上日付区分2：未確定（請求不能なもの）
        /// </summary>
        public const int cNordelinKakuteiMikakuteiShiire = 2;
        /// <summary>
        /// 売上日付区分3：未確定全て
        /// </summary>
        public const int cNordelinKakuteiMikakutei = 3;

        /// <summary>
        /// 在庫計算方法0：最終法
        /// </summary>
        public const int cNordelinZaikoLast = 0;
        /// <summary>
        /// 在庫計算方法1：総平均法
        /// </summary>
        public const int cNordelinZaikoSouHeikin = 1;
        /// <summary>
        /// 在庫計算方法2：個別法
        /// </summary>
        public const int cNordelinZaikoKobetsu = 2;

        /// <summary>
        /// コードモードを表す定数
        /// </summary>

        /// <summary>
        /// 明細モード 標準
        /// </summary>
        public const int STANDARD_DIV_STANDARD = 1;
        /// <summary>
        /// 大小モード
        /// </summary>
        public const int STANDARD_DIV_SIZE = 3;

        /// <summary>
        /// システム未登録品印刷を表す定数
        /// </summary>

        /// <summary>
        /// 未登録品を印刷しない
        /// </summary>
        public const int SUNDRY_ITEMS_OFF = 0;
        /// <summary>
        /// 未登録品を印刷する
        /// </summary>
        public const int SUNDRY_ITEMS_ON = 1;

        /// <summary>
        /// 納品書形式を表す定数
        /// </summary>

        /// <summary>
        /// A4形式の納品書
        /// </summary>
        public const int PRINT_NOHINA43 = 0;

        /// <summary>
        /// ユーザー権限マスタのリソースキー
        /// </summary>
        public static string NAME_NOHINSHO_A43 = "納品書A4三分割";
        /// <summary>
        /// Unlike the const members above, this and the fields below are mutable statics, so any
        /// code can reassign them at run time.
        /// </summary>
        public static int PARAM_SYSTEM_KEY = 1;

        /// <summary>
        /// 企業運用管理.ログインモード(PERSON VERIFY)の値定義
        /// </summary>
        public static string DIVISION_LOGIN_OFF = "0";    //非ログインﾓｰﾄﾞ
        /// <summary>
        /// Login flags are kept as strings "0"/"1", so compare them with string equality, not as
        /// numbers.
        /// </summary>
        public static string DIVISION_LOGIN_ON = "1";     //ログインモード
        /// <summary>
        /// Same "0"/"1" values as the general login flag, but for master operations only.
        /// </summary>
        public static string DIVISION_LOGIN_MASTER_OFF = "0";    //マスター操作時非ログインﾓｰﾄﾞ
        public static string DIVISION_LOGIN_MASTER_ON = "1";     //マスター操作時ログインモード

        /// <summary>
        /// CNF用定数
        /// </summary>
        public static int PERSON_DIVISION_CONTROL_OFF = 0;
        /// <summary>
        /// Control switch held as an int, unlike the string login flags above.
        /// </summary>
        public static int PERSON_DIVISION_CONTROL_ON = 1;

        /// <summary>
        /// DB定義用定数
        /// </summary>
        //入金データ 入金区分
        public static int DEPOSIT_DIV_CODE_EMPTY = -1;
        //支払データ 区分
        public static int NORDELIN_PAY_TYPE_EMPTY = -1;
        /// <summary>
        /// Payment type codes as stored in the data; -1 means empty. They are not consecutive: 7 to
        /// 10 are unused, and correction, card and the next code start at 11.
        /// </summary>
        public static int NORDELIN_PAY_TYPE_CHEQUE = 0;
        public static int NORDELIN_PAY_TYPE_CASH = 1;
        public static int NORDELIN_PAY_TYPE_DRAWING = 2;
        public static int NORDELIN_PAY_TYPE_BILL = 3;
        public static int NORDELIN_PAY_TYPE_OFFSET = 4;
        public static int NORDELIN_PAY_TYPE_OHTERS = 5;
        public static int NORDELIN_PAY_TYPE_TAX = 6;
        /// <summary>
        /// This jumps from 6 to 11, so do not loop over the range or index an array by these codes.
        /// </summary>
        public static int NORDELIN_PAY_TYPE_CORRECT = 11;
        public static int NORDELIN_PAY_TYPE_CARD = 12;
        public static int NORDELIN_PAY_TYPE_APPLY = 13;
    }
}
