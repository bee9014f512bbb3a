using System.Drawing;

namespace common
{
    /// <summary>
    /// 伝票・マスター系の画面で使用するコード値を記述したクラスです。
    /// </summary>
    public class SlipConstants
    {

        /// <summary>
        /// enumと対応づけるためのテキスト定義
        /// </summary>
        public const string NOHIN_FINISHED_YES_MSG = "納";
        /// <summary>
        /// Display marks for delivered ("納") and not delivered ("未").
        /// </summary>
        public const string NOHIN_FINISHED_NO_MSG = "未";

        /// <summary>
        /// 明細上限行数
        /// </summary>
        public const int NUM_MAX_DETAIL_ROW = 999;

        /// <summary>
        /// 明細上限行数（全角と半角、比較用）
        /// </summary>
        public const int NUM_MAX_DETAIL_ROW_COMPARE = 999;

        /// <summary>
        /// 明細入力下限
        /// </summary>
        public const int NUM_MIN_UNIT_PRICE = -999999999;

        /// <summary>
        /// 明細入力上限
        /// </summary>
        public const int NUM_MAX_UNIT_PRICE = 999999999;

        /// <summary>
        /// 金額上限
        /// </summary>
        public const int NUM_MAX_PRICE = 999999999;

        /// <summary>
        /// 合計金額上限 99999999999
        /// </summary>
        public const long NUM_MAX_SUM_PRICE = 99999999999;

        /// <summary>
        /// 明細入力下限
        /// </summary>
        public static readonly decimal NUM_MIN_RATE = 0;

        /// <summary>
        /// 明細入力上限
        /// </summary>
        public static readonly decimal NUM_MAX_RATE = 999.99M;

        /// <summary>
        /// 明細入力下限
        /// </summary>
        public const int NUM_MIN_QUANTITY = -999;

        /// <summary>
        /// 明細入力上限
        /// </summary>
        public const int NUM_MAX_QUANTITY = 999;

        /// <summary>
        /// 明細入力下限
        /// </summary>
        public static readonly decimal NUM_MIN_VOLUME = -99999.9999M;

        /// <summary>
        /// 明細入力上限
        /// </summary>
        public static readonly decimal NUM_MAX_VOLUME = 99999.9999M;

        /// <summary>
        /// 合計入力下限
        /// </summary>
        public static readonly decimal NUM_MIN_SUM_VOLUME = -999999999999.9999M;

        /// <summary>
        /// 合計入力上限
        /// </summary>
        public static readonly decimal NUM_MAX_SUM_VOLUME = 999999999999.9999M;

        /// <summary>
        /// 
        /// 入力下限
        /// </summary>
        public static readonly decimal NUM_MIN_NUMBER = -9999.99M;

        /// <summary>
        /// 入力上限
        /// </summary>
        public static readonly decimal NUM_MAX_NUMBER = 9999.99M;

        /// <summary>
        /// ユーザー権限マスタのリソースキー
        /// </summary>
        public static string NAME_NOHINSHO_A43 = "納品書A4三分割";
        /// <summary>
        /// Same name and value as NordelinConstants.PARAM_SYSTEM_KEY, but a separate static: changing
        /// one does not change the other.
        /// </summary>
        public static int PARAM_SYSTEM_KEY = 1;

        /// <summary>
        /// 背景色の設定
        /// </summary>
        public static readonly Color NG_BACK_COLOR = Color.LightPink;
        /// <summary>
        /// Error and normal backgrounds for input cells; setting a cell back to OK_BACK_COLOR
        /// clears the error mark.
        /// </summary>
        public static readonly Color OK_BACK_COLOR = Color.White;

        /// <summary>
        /// 締済みの背景色
        /// </summary>
        public static readonly Color MODE_CLOSE = Color.LimeGreen;

        // 自動Noの定数
        public static readonly string SLIP_NO_AUTO = "自動";

        /// <summary>
        /// Screen state of a slip. The values are fixed explicitly, so they can be stored or
        /// compared as ints.
        /// </summary>
        public enum eMode
        {
            noInput = 0,
            addnew = 1,
            edit = 2,
            close = 3
        }

        /// <summary>
        /// No explicit values, so the order sets the numbers: copy is 0, delete 1, none 2.
        /// </summary>
        public enum eProcessMode
        {
            cModeCpy,	// 複写
            cModeDel,	// 削除
            cModeNon,	// 指定無し
        }

        /// <summary>
        /// The order sets the values 0 to 5 that SlipFunctions.CheckNum takes as its mode argument;
        /// reordering changes which limit is checked.
        /// </summary>
        public enum eCheckPriceMode
        {
            明細,
            合計,
            単価,
            材積,
            材積合計,
            掛率
        }

        /// <summary>
        /// Implicit values from 0 in the order shown; changing the order changes any stored number.
        /// </summary>
        public enum eTaxDiv
        {
            課税,
            非課税,
            軽減税率,
            詳細
        }

        public enum eStartMode
        {
            normal = 0,
            addvan = 1
        }

        /// <summary>
        /// Matches NordelinConstants cNordelinNoOutput* 0 to 2; keep the two in step.
        /// </summary>
        public enum eNoOutput
        {
            出力 = 0,
            単価金額未出力,
            明細未出力,
        }

        /// <summary>
        /// 数値計算モードを表す定数です。
        /// </summary>
        public const int CALC_PRICE_MODE_ALL = 0;
        /// <summary>
        /// Even numbers are modes without tax and the odd number after each is the same mode with
        /// tax, except 6 and 7, which are volume modes.
        /// </summary>
        public const int CALC_PRICE_MODE_ALL_TAX = 1;
        public const int CALC_PRICE_MODE_SALES = 2;
        public const int CALC_PRICE_MODE_SALES_TAX = 3;
        public const int CALC_PRICE_MODE_PURCHASE = 4;
        public const int CALC_PRICE_MODE_PURCHASE_TAX = 5;
        public const int CALC_PRICE_MODE_SALES_VOLUME = 6;
        public const int CALC_PRICE_MODE_PURCHASE_VOLUME = 7;


        /// <summary>
        /// Calculation source: 0 uses size, volume and price, 1 uses volume and price, 2 uses price
        /// only.
        /// </summary>
        public const int CALC_MODE_SIZE_VOLUME_PRICE = 0;
        public const int CALC_MODE_VOLUME_PRICE = 1;
        public const int CALC_MODE_PRICE = 2;
        /// <summary>
        /// コードモードを表す定数
        /// </summary>
        //-----------------------------------------------------------------------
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
        //-----------------------------------------------------------------------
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
        //=======================================================================
        /// <summary>
        /// A4形式の納品書
        /// </summary>
        public const int PRINT_NOHINA43 = 0;

        /// <summary>
        /// 明細行開始位置
        /// </summary>
        public const int DETAIL_HEADER_ROW = 2;

        /// <summary>
        /// 桁あわせ文字
        /// </summary>
        public const char NO_FILL = '0';

        /// <summary>
        /// 桁あわせ文字数
        /// </summary>
        public const int NO_DIGIT_LENGTH = 6;

        /// 他のPC・ユーザーからロックされているか。 {0：false　1：true}
        public const int SLIP_IS_NOT_LOCKED = 0;
        /// <summary>
        /// Values for LockModel.lockFlag.
        /// </summary>
        public const int SLIP_IS_LOCKED = 1;
    }
}
