/*
 * Gathers shared constants: date bounds, folder paths, JSON file names, codes, colours and output
 * limits. Static fields initialize in textual order, so each path is set before four settings
 * objects are read from JSON in the machine-wide folder. A missing or invalid file makes the type
 * initializer throw a TypeInitializationException, leaving the class unusable for the rest of the
 * process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Policy;
using System.Windows.Forms;
using common;
using NLog;
using Newtonsoft.Json;

namespace common
{
    /// <summary>
    /// 共通クラス
    /// </summary>
    static class CommonConstants
    {
        /// <summary>
        /// Convert.ToDateTime parses these strings with the current culture when DEFAULT_DATE and
        /// DEFAULT_MAX_DATE are set below.
        /// </summary>
        public const string DEFAULT_STRING_DATE = "1899/12/30";
        public const string MAX_STRING_DATE = "9999/12/31";
        public const string FORMAT_DATE = "yyyy/MM/dd";

        public const bool LOG_IN = true;
        public const bool LOG_OUT = false;

        /// <summary>
        /// APP_PATH is the executable's folder, whereas EXES_PATH below starts from the current
        /// directory, which can differ from it.
        /// </summary>
        public readonly static string APP_PATH = Application.StartupPath;
        public readonly static string APP_DATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// Per-user files sit under a subfolder of LocalApplicationData; the log, tmp,
        /// user_preferences, token and userinfo paths all extend it.
        /// </summary>
        public readonly static string USER_CONFIG_PATH = APP_DATA_PATH + @"\Kitaroh";

        /// <summary>
        /// The four JSON files read below come from this machine-wide subfolder of
        /// CommonApplicationData.
        /// </summary>
        public readonly static string COMMON_DATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        public readonly static string COMMON_CONFIG_PATH = COMMON_DATA_PATH + @"\Kitaroh";

        /// <summary>
        /// Climbs three parents from the current directory, then appends \exe: C:\a\b\c\d gives
        /// C:\a\exe. From C:\a the second step returns null at the root, and the result is just
        /// \exe.
        /// </summary>
        public readonly static string EXES_PATH = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(Directory.GetCurrentDirectory()))) + @"\exe"; //実行ファイルパス
        public readonly static string LOGS_PATH = USER_CONFIG_PATH + @"\log"; //ログファイルパス
        public readonly static string LINK_DATA_JSONS_PATH = USER_CONFIG_PATH + @"\tmp";  //リンク情報(一時ファイル)パス
        public readonly static string USER_PREFERENCES_PATH = USER_CONFIG_PATH + @"\user_preferences";    //ユーザー設定情報パス

        public readonly static string CONFIG_FILENAME = @"config.json";
        public readonly static string TOKEN_FOLDER_PATH = USER_CONFIG_PATH + @"\token"; //断片化されたトークンの保存フォルダパス
        public readonly static string TOKEN_PATH = TOKEN_FOLDER_PATH + @"\kitaroh_token";   //トークンパス
        public readonly static string USER_INFO_PATH = USER_CONFIG_PATH + @"\userinfo.json";

        public readonly static string URLS_FILENAME = @"urls.json";
        public readonly static string EXES_FILENAME = @"exes.json";
        public readonly static string ERROR_LIST_FILENAME = @"error_list.json";
        public readonly static string COMPANY_CONFIG_FILENAME = @"company_config.json";
        public readonly static string DOCUWORKS_CONFIG_FILENAME = @"docuworks_config.json";
        public readonly static string DOWNLOADS_DIR = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\Downloads"; //ダウンロード格納先ディレクトリ(システムユーザーダウンロード)

        //ログイン起動後は絶対に取得できるはずのconfigファイルを取得しておく、概念的な静的クラス変数
        public readonly static AppConfigModel COMMON_CONFIG = JsonConvert.DeserializeObject<AppConfigModel>(File.ReadAllText(COMMON_CONFIG_PATH + @"\" + CONFIG_FILENAME));
        /// <summary>
        /// Read after COMMON_CONFIG in declaration order from the same folder; Json.NET leaves any
        /// property whose key is absent at its default.
        /// </summary>
        public readonly static ApiUrlsModel API_URLS = JsonConvert.DeserializeObject<ApiUrlsModel>(File.ReadAllText(COMMON_CONFIG_PATH + @"\" + URLS_FILENAME));
        public readonly static AppExesModel EXE_NAMES = JsonConvert.DeserializeObject<AppExesModel>(File.ReadAllText(COMMON_CONFIG_PATH + @"\" + EXES_FILENAME));
        public readonly static AppErrorListModel APP_ERROR_LIST = JsonConvert.DeserializeObject<AppErrorListModel>(File.ReadAllText(COMMON_CONFIG_PATH + @"\" + ERROR_LIST_FILENAME));

        /// <summary>
        /// 共通コード
        /// </summary>
        public readonly static long CODE_NULL = 0;
        public readonly static long CODE_SUNDRY_ITEMS = 99999999;
        public readonly static long CODE_CLIENT_SUNDRY_ITEMS = 999999999;
        public readonly static string CODE_C_SUNDRY_ITEMS = "XXXXXXXXXXXXXXXX";

        /// <summary>
        /// 共通日付
        /// </summary>
        public static DateTime DEFAULT_DATE = Convert.ToDateTime(DEFAULT_STRING_DATE);
        public static DateTime DEFAULT_MAX_DATE = Convert.ToDateTime(MAX_STRING_DATE);

        /// <summary>
        /// 前後移動区分
        /// </summary>
        public readonly static int MOVE_NONE = 0;
        public readonly static int MOVE_NEXT = 1;
        public readonly static int MOVE_PREV  = -1;

        /// <summary>
        /// 処理モード表示色
        /// </summary>
        public readonly static Color PROCESS_MODE_INSERT_COLOR = Color.SteelBlue;
        public readonly static string PROCESS_MODE_INSERT = "新規";

        public readonly static Color PROCESS_MODE_UPDATE_COLOR = Color.SandyBrown;
        public readonly static string PROCESS_MODE_UPDATE= "更新";

        /// <summary>
        /// Composite format for string.Format: with a comma-grouping culture, 1234567 gives
        /// 1,234,567 and 1234.6 gives 1,235, since no decimals are shown.
        /// </summary>
        public static string FORMAT_COMMA = "{0:#,0}";

        // マスター種類
        public enum MasterTables
        {
            /// <summary>
            /// Values are numbered from 0 in declaration order, so inserting a name shifts every
            /// later value.
            /// </summary>
            mscom, mgenb, msiir, mhach, mtant, mbumo,
            mtiku, myoto, mbunr, mtani, mtoky, mzais,
            mukbn, mskbn, mnskb, mjkbn, mpath, mokiba, mtony,
            mkubn, mmake, mtoku, mshou
        }

        public enum eTaxDiv
        {
            Non,
            Excluded,
            Include,
        }

        // 手形かどうか（0:手形でない 1:手形）
        public enum IS_BILL { NO, YES }

        // 手形種別（0:なし 1:約束手形 2:為替手形）
        public enum BILL_KIND { NONE, PROMISE, EXCHANGE }

        // 手形区分（0:なし 1:回し 2:その他）
        public enum BILL_DIVISION { NONE, ROTATE, OTHER }

        // PDF出力上限件数
        public static int DEFAULT_PDF_MAX_RECORD = 10000;

        // CSV出力上限件数
        public static int DEFAULT_CSV_MAX_RECORD = 50000;

        public static int MAX_DISPLAY_ROWS_PER_PAGE = 100;
    }
}
