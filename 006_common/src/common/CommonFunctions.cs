/*
 * Static helpers shared by the WinForms screens. They build REST URLs from the configured API
 * mode, set up NLog and delete old log files, and convert strings to numbers and dates leniently,
 * with fallback values. They also trim strings by Shift_JIS width, save CSV and Excel files
 * through a save dialog, work out fiscal-period dates, round prices and rates, and move or resize
 * controls when a form is resized. The shared static logger is created through CreateLogger, which
 * installs a program-built NLog configuration unless NLog already reports one, so later logging
 * goes through that configuration. The numeric helpers build on ChkDecimalVal and
 * RoundNum/RoundUnitPrice, the period helpers all funnel into GetResultsDateOfOwnClose, and the
 * file-saving helpers share one dialog, write, message and open sequence.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GrapeCity.Win.Components;
using GrapeCity.Win.Editors;
using Newtonsoft.Json;
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;

namespace common
{
    /// <summary>
    /// Holds only static members; the one piece of shared state is the static logger, which
    /// ExpiredLogDelete, MakeDir, GetCompanyConfig, the API log helpers and the save helpers all
    /// write to.
    /// </summary>
    class CommonFunctions
    {
        /// <summary>共通ロガー</summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// APIのURLを取得する
        /// </summary>
        /// <returns>APIのURL</returns>
        public static string GetRestURL(string[] ApiPath)
        {
            string restURL;
            // API_MODE decides how ApiPath is joined. In "jar" mode the first element is dropped,
            // so {"v1","items","5"} becomes API_DOMAIN + "/items/5". In "war" mode every element
            // is kept, giving API_DOMAIN + "/v1/items/5". Any other mode returns the literal
            // string "error".
            switch (CommonConstants.COMMON_CONFIG.API_MODE)
            {
                case "jar":
                    //"https://●●●●●.●●●●.●●●○●／v1／[end point]" [端点]
                    restURL = CommonConstants.COMMON_CONFIG.API_DOMAIN + "/" + string.Join("/", ApiPath, 1, ApiPath.Length - 1);
                    break;

                case "war":
                    //"https://●●●●●.●●●●.●●●○●[end point]" [端点]
                    restURL = CommonConstants.COMMON_CONFIG.API_DOMAIN + "/" + string.Join("/", ApiPath);
                    break;

                default:
                    restURL = "error";
                    break;
            }
            return restURL;
        }

        /// <summary>
        /// HTTP verb names for callers; the request and response log helpers below take
        /// System.Net.Http.HttpMethod rather than this enum.
        /// </summary>
        public enum eHttpMethods
        {
            GET,
            POST,
            PUT,
            DELETE
        }
        /// <summary>
        /// ログを出力するオブジェクトを作成する
        /// </summary>
        /// <returns>ロガーオブジェクト</returns>
        public static Logger CreateLogger()
        {
            //設定済みか判定し、未設定ならば設定を実施します。
            CommonFunctions.SettingLogConfigurationFromTheProgram();

            //ロガーを取得します。
            return LogManager.GetLogger(new StackFrame(1).GetMethod().ReflectedType.FullName ?? "");
        }

        /// <summary>
        /// ログの設定をファイルから読み込む
        /// </summary>
        private static void SettingLogConfigurationFromTheFile()
        {
            //設定済みか判定し、設定済みならば何もしません
            if (LogManager.Configuration != null)
            {
                // Returning early keeps whatever configuration NLog already reports, so the XML
                // file is read only when none is present yet.
                return;
            }

            //ログ構成をセットします。
            LogManager.Configuration = new XmlLoggingConfiguration(CommonConstants.COMMON_CONFIG_PATH + "\\nlog.config");
        }

        /// <summary>
        /// ログの設定をプログラムから読み込む
        /// https://github.com/nlog/nlog/wiki/Configuration-API
        /// </summary>
        private static void SettingLogConfigurationFromTheProgram()
        {
            //設定済みか判定し、設定済みならば何もしません
            if (LogManager.Configuration != null)
            {
                // CreateLogger calls this for every logger it hands out, so this check makes every
                // call after the first a no-op and the first configuration installed stays in
                // force.
                return;
            }
            // The configuration built here sends the same layout to two targets, a daily file and
            // the .NET Trace listeners, under identical level rules.
            LoggingConfiguration config = new LoggingConfiguration();

            // A null LOGS_PATH becomes an empty string, so the file name built below then starts
            // with a backslash.
            var logFileDir = CommonConstants.LOGS_PATH == null ? "" : CommonConstants.LOGS_PATH;
            //ログファイル名
            var logFileName = "AppLog";

            // ログの書式
            var fileLayout = "${longdate} [${threadid:padding=2}] [${uppercase:${level:padding=-5}}] " +
                "${callsite}() - ${message}" +
                "${onexception: ${newline}${exception:format=StackTrace}}";

            // ターゲットのログを出力するログの種類を設定する
            LogLevel ruleMaxLevel = LogLevel.Error;
            // LOG_LEVEL is a number from the common config; GetMinLoglevel turns it into the
            // lowest level written, and both rules cover every level from that one up to Error.
            LogLevel minLogLevel = GetMinLoglevel(CommonConstants.COMMON_CONFIG.LOG_LEVEL);
            // FileName is an NLog layout, so the date renderer is evaluated on each write and a
            // new AppLog_ file is started each day. ConcurrentWrites allows several processes to
            // append to one file, and CreateDirs creates the log folder on the first write.
            FileTarget logfile = new FileTarget("applogfile")
            {
                Layout = fileLayout,
                //ログファイルのパス
                FileName = logFileDir + "\\" + logFileName + "_${date:format=yyyyMMdd}.log",
                //ログディレクトリが存在しない場合は作成する
                CreateDirs = true,
                ConcurrentWrites = true,
                Encoding = Encoding.GetEncoding("shift-jis")
            };
            // The trace target reuses the file layout so debugger output and the log file read the
            // same way.
            TraceTarget logconsole = new TraceTarget("logconsole")
            {
                Layout = fileLayout,
            };

            //★ファイルのログ設定
            config.AddRule(minLogLevel, ruleMaxLevel, logconsole);
            // Both targets get the same level range; nothing is applied until the configuration is
            // assigned to LogManager.Configuration on the next line.
            config.AddRule(minLogLevel, ruleMaxLevel, logfile);

            //LoggingConfigにセット
            LogManager.Configuration = config;
        }

        /// <summary>
        /// 指定したstatusに対する文字列情報を指定したstatus
        /// 通常文になるように、色を黒にしてステータスバーに文字列情報を表示する
        /// </summary>
        /// <param name="stlStatus">statusStrip</param>
        /// <param name="normalMessage">通常文</param>
        public static void ShowNormalStatus(ToolStripStatusLabel stlStatus, string normalMessage)
        {
            // Black is set together with the text so a label last used by ShowErrorStatus returns
            // to the normal colour.
            stlStatus.ForeColor = Color.Black;
            stlStatus.Text = normalMessage;
        }

        /// <summary>
        /// 指定したstatusに対する文字列情報をエラー文になるように、
        /// 色を赤にしてステータスバーに文字列情報を表示する
        /// </summary>
        /// <param name="stlStatus">statusStrip</param>
        /// <param name="errorMessage">エラー文</param>
        public static void ShowErrorStatus(ToolStripStatusLabel stlStatus, string errorMessage)
        {
            // Red marks the message as an error until ShowNormalStatus sets the label back to
            // black.
            stlStatus.ForeColor = Color.Red;
            stlStatus.Text = errorMessage;
        }

        /// <summary>
        /// Maps the numeric LOG_LEVEL setting to an NLog level: 30 Trace, 20 Debug, 10 Info, 3
        /// Warn, 2 Error. Any other number, 0 included, falls to the default branch and leaves
        /// LogLevel.Off.
        /// </summary>
        private static LogLevel GetMinLoglevel(int logLevel)
        {

            LogLevel minLoglevel = LogLevel.Off;
            switch (logLevel)
            {
                case 30:
                    minLoglevel = LogLevel.Trace;
                    break;
                case 20:
                    minLoglevel = LogLevel.Debug;
                    break;
                case 10:
                    minLoglevel = LogLevel.Info;
                    break;
                case 3:
                    minLoglevel = LogLevel.Warn;
                    break;
                case 2:
                    minLoglevel = LogLevel.Error;
                    break;
                default:
                    break;
            }
            return minLoglevel;
        }

        /// <summary>
        /// 保管期間を過ぎたログファイルを削除する
        /// </summary>
        /// <param name="storagePeriod">保管期間(日数)</param>
        public static void ExpiredLogDelete(int storagePeriod)
        {
            logger.Trace("CommonFunctions#ExpiredLogDelete: Start");

            // now is read once, so every file in this pass is compared against the same instant.
            DateTime now = DateTime.Now;
            // The whole LOGS_PATH folder is scanned, so any file there ages out, not only AppLog
            // files; a missing folder makes the method do nothing.
            DirectoryInfo logDir = new DirectoryInfo(CommonConstants.LOGS_PATH);
            if (logDir.Exists)
            {
                foreach (FileInfo logFile in logDir.GetFiles())
                {
                    //作成日時に保管期間を足した日時を過ぎていれば削除
                    DateTime expirationTime = logFile.CreationTime.AddDays(storagePeriod);
                    logger.Debug("{logfile}は{expirationTime}まで保管します。", logFile, expirationTime);
                    // A file goes only when now is strictly later than its creation time plus
                    // storagePeriod days. With storagePeriod 7, a file created 10 days ago expired
                    // 3 days ago and is deleted, while one created 5 days ago is kept;
                    // storagePeriod 0 removes every file created before now.
                    if (now.CompareTo(expirationTime) > 0)
                    {
                        logger.Info("{logfile}を削除します。", logFile);
                        // An exception from Delete, such as for a file still in use, is not caught
                        // here, so it ends the loop and reaches the caller.
                        logFile.Delete();
                        logger.Info("{logfile}の削除に成功しました。", logFile);
                    }
                }
            }

            logger.Trace("CommonFunctions#ExpiredLogDelete: End");
        }

        /// <summary>
        /// 有効かつ表示中のコントロールにフォーカスを移す
        /// </summary>
        /// <param name="obj">コントロール</param>
        public static void SetFocus(Control obj)
        {
            // Focus on a disabled or hidden control is skipped, so callers can pass any control
            // without checking its state first.
            if (!obj.Enabled || !obj.Visible)
            {
                return;
            }
            obj.Focus();
        }

        /// <summary>
        /// 文字列変換(nullの場合は空文字)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ChkStringVal(object str)
        {
            // null becomes an empty string; anything else uses its own ToString, so DBNull.Value
            // also gives an empty string.
            if (str == null)
            {
                return "";
            }
            return str.ToString();
        }

        /// <summary>
        /// int変換(変換できない場合は0)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int ChkIntVal(string str)
        {
            int ret = 0;
            // TryParse already leaves ret at 0 when it fails, so the reset only restates that;
            // "12a", an empty string, null and values beyond int range such as "3000000000" all
            // return 0.
            if (string.IsNullOrEmpty(str) || !int.TryParse(str, out ret))
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// long変換(変換できない場合は0)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static long ChkLongVal(string str)
        {
            long ret = 0;
            // Same rule as ChkIntVal over the long range: empty text, non-integers and
            // out-of-range values return 0.
            if (string.IsNullOrEmpty(str) || !long.TryParse(str, out ret))
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// decimal変換(変換できない場合は0)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static decimal ChkDecimalVal(string str)
        {
            decimal ret = 0;
            // decimal.TryParse uses the current culture and accepts group separators, so "1,234.5"
            // parses to 1234.5 under a comma-grouping, period-decimal culture. Anything unparsable
            // becomes 0, which the string arithmetic and rate helpers below rely on to treat bad
            // input as zero.
            if (string.IsNullOrEmpty(str) || !decimal.TryParse(str, out ret))
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// 日付変換(変換できない場合は既定の日付)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime ChkDateVal(string str)
        {
            // TryParse returns false for null or unreadable text and DEFAULT_DATE is used instead;
            // getStartYear reads Year and Day from this result.
            if (!DateTime.TryParse(str, out DateTime ret))
            {
                ret = CommonConstants.DEFAULT_DATE;
            }
            return ret;
        }

        /// <summary> 
        /// DateTime を 年/月/日 形式に変換する
        /// </summary>
        /// <param name="date">実施日(DateTime型)</param>
        /// <returns>変換済み日付</returns>
        public static string FormatDateVal(DateTime? date)
        {
            try
            {
                // A null date makes .Value throw InvalidOperationException, which the catch turns
                // into the text "1899/12/30"; ConvertDate maps that same text back to an empty
                // string.
                return date.Value.ToString("yyyy/MM/dd");
            }
            catch (Exception)
            {
                return "1899/12/30";
            }

        }

        /// <summary> 
        /// DateTime を 指定した形式に変換する
        /// </summary>
        /// <param name="date">実施日(DateTime型)</param>
        /// <param name="format">書式</param>
        /// <returns>変換済み日付</returns>
        public static string FormatDateVal(DateTime? date, string format)
        {
            try
            {
                // The fallback text is the same whatever format was asked for, and an invalid
                // format string raises FormatException into the same catch.
                return date.Value.ToString(format);
            }
            catch (Exception)
            {
                return "1899/12/30";
            }

        }
        //--------------------2016.10.23リファクタリング---ここから-------
        //ちなみに確定伝票用
        /// <summary>
        /// dateTimePicker用の日付変換
        /// </summary>
        /// <param name="str"></param>
        /// <returns>Null or DateTime ※DateTime.Parse(str)で正しく取得できればDateTime型を返却</returns>
        public static DateTime? ChkDateValBritenixDate(string str)
        {
            DateTime? tempdate;

            try
            {
                // DateTime.Parse throws for null or unreadable text, and that path returns null. A
                // result equal to DEFAULT_DATE is also turned into null, so callers get either a
                // real date or no date at all.
                tempdate = DateTime.Parse(str);
                //Nullの場合もしくは0001/01/01の場合を判定
                if (tempdate == null || tempdate == CommonConstants.DEFAULT_DATE)
                {
                    tempdate = null;
                }
            }
            catch (Exception)
            {
                //変換できなかった場合Null
                tempdate = null;
            }
            return tempdate;
        }

        //--------------------2016.10.23リファクタリング---ここまで-------

        //--------------------2016.10.21リファクタリング---ここから-------

        /// <summary>
        /// キー入力に対し、伝票同士の縦の移動か、フォーサウンド内での移動かを返す
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int GetDirection(KeyEventArgs key)
        {
            int direction = CommonConstants.MOVE_NONE;
            // Enter and Tab move forward, or backward while Shift is held; Down and Up move
            // forward and backward without looking at Shift. Any other key keeps MOVE_NONE.
            switch (key.KeyCode)
            {
                case Keys.Return:
                    // Control.ModifierKeys reads the keyboard state at the time of the call rather
                    // than the modifiers stored in the event args.
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        direction = CommonConstants.MOVE_PREV;
                    }
                    else
                    {
                        direction = CommonConstants.MOVE_NEXT;
                    }
                    break;

                case Keys.Tab:
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        direction = CommonConstants.MOVE_PREV;
                    }
                    else
                    {
                        direction = CommonConstants.MOVE_NEXT;
                    }
                    break;

                case Keys.Down:
                    direction = CommonConstants.MOVE_NEXT;
                    break;

                case Keys.Up:
                    direction = CommonConstants.MOVE_PREV;
                    break;
            }
            return direction;
        }

        //--------------------2016.10.21リファクタリング---ここまで-------

        //--------------------2016.10.20リファクタリング---ここから-------

        /// <summary>
        /// 改行を取り除く
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DelCrLf(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            // Only the exact Environment.NewLine sequence (CR LF on Windows) is removed; a lone CR
            // or LF stays. Null and empty input both give an empty string.
            return str.Replace(Environment.NewLine, "");
        }

        /// <summary>
        /// 右側の空白を取り除く
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ChkStrTrim(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            str = DelCrLf(str);
            str = str.TrimEnd();
            return str;
        }

        //--------------------2016.10.20リファクタリング---ここまで-------
        //--------------------2018/11/30 start---
        /// <summary>画面モーダル表示</summary>
        public static void OpenWindowModal(Form modalForm)
        {
            modalForm.StartPosition = FormStartPosition.CenterScreen;
            modalForm.ShowDialog();
            // ShowDialog blocks until the form closes, and the form is disposed here, so the
            // caller cannot show the same instance again.
            modalForm.Dispose();
        }

        /// <summary>画面モードレス表示</summary>

        public static void OpenWindowModeless(Form modelessForm)
        {
            modelessForm.StartPosition = FormStartPosition.CenterScreen;
            // Show returns at once and the form is not disposed here; it lives on until the user
            // closes it.
            modelessForm.Show();
        }

        /// <summary>ファイル名に使用できない記号を削除する</summary>
        public static string ValidFileName(string fileName)
        {
            string r = "";
            //除外する記号
            string noUseChars = "";
            noUseChars += "\\" + "/" + ":" + "*" + "?" + "\"" + "<" + ">" + "|";
            // Period, comma, semicolon, the ASCII space and the full-width space are removed too,
            // so the extension dot goes as well: "a b.csv" becomes "abcsv".
            noUseChars += "." + "," + ";" + " " + "　";
            //制御コード
            for (int i = 1; i <= 31; i++)
            {
                // Control characters 1 to 31 are appended one at a time; character 0 is not in the
                // set.
                noUseChars += Convert.ToChar(i).ToString();
            }

            r = fileName;
            for (int i = 0; i < noUseChars.Length; i++)
            {
                string noUseChar = noUseChars.Substring(i, 1);
                // Each listed character is removed everywhere it occurs, one Replace pass per
                // character; removals never create a new forbidden character, so the pass order
                // does not change the result.
                r = r.Replace(noUseChar, "");
                Console.WriteLine(noUseChar);
            }
            return r;
        }

        /// <summary>文字列は指定文字(ダブル)か</summary>
        public static bool IsDbcs(string inBuff)
        {
            if (inBuff == "")
            {
                return false;
            }
            // Shift_JIS stores ASCII and half-width katakana in one byte and most other Japanese
            // characters in two, so for one character this tells whether it takes two columns: "A"
            // gives false, "あ" gives true. Any string of two or more characters has a byte count
            // above 1 and returns true.
            if (Encoding.GetEncoding("Shift_JIS").GetByteCount(inBuff) == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>文字列を右から切り取る準備関数 SJ型を引数にもつStrinに対する</summary>
        public static string RightSJisB(string inBuff, int pos)
        {
            if (string.IsNullOrEmpty(inBuff))
            {
                return "";
            }
            // pos is a width in Shift_JIS bytes, not a character count; a zero or negative width
            // gives an empty string.
            if (pos < 1)
            {
                return "";
            }
            // Newlines are removed before measuring so they are never counted as columns; if
            // nothing else is left, the result is empty.
            inBuff = DelCrLf(inBuff);
            if (inBuff.Length == 0)
            {
                return "";
            }
            string sTmp;
            int i = 1;
            int j = 0;
            string ret = "";

            // Characters are taken from the right end while the running width j is below pos, with
            // double-byte characters counting 2. With "xabあ" and pos 3, "あ" makes j 2 and "b"
            // makes j 3, so the loop stops with "bあ".
            while (j < pos)
            {
                sTmp = inBuff.Substring(inBuff.Length - i, 1);
                if (IsDbcs(sTmp) == true)
                {
                    j += 2;
                    if (j > pos)
                    {
                        // A double-byte character that would overshoot pos is replaced by one
                        // space, keeping the result exactly pos bytes wide: "あb" with pos 2 gives
                        // " b". j now exceeds pos, which ends the loop.
                        ret = " " + ret;
                    }
                    else
                    {
                        ret = sTmp + ret;
                    }
                }
                else
                {
                    j += 1;
                    ret = sTmp + ret;
                }
                i += 1;
                // When the text runs out before pos bytes are collected, the loop stops early and
                // the result is narrower than pos: "ab" with pos 5 returns "ab".
                if (i > inBuff.Length)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>ディレクトリ作成関数</summary>
        public static bool MakeDir(string path)
        {
            int p = 0;
            // Directories are created prefix by prefix, cutting at each backslash after the first.
            // For "C:\a\b" the first backslash is at index 2, so the loop creates "C:\a" and then
            // "C:\a\b"; the part before the first backslash is never created on its own.
            p = path.IndexOf("\\", p);
            do
            {
                int p1 = path.IndexOf("\\", p + 1);
                string w;
                // With no further backslash the whole path is the last prefix, and p becoming -1
                // ends the loop after it. A path with no backslash at all therefore gets a single
                // CreateDirectory of the whole path.
                if (p1 == -1)
                {
                    w = path.Substring(0);
                }
                else
                {
                    w = path.Substring(0, p1);
                }
                p = p1;
                try
                {
                    System.IO.Directory.CreateDirectory(w);
                }
                catch (Exception ex)
                {
                    // The first prefix that cannot be created stops the walk and returns false;
                    // directories already made stay in place, and the exception is logged only at
                    // Trace level.
                    logger.Trace(ex, ex.Message);
                    return false;
                }
            }
            while (p != -1);
            return true;
        }

        /// <summary>
        /// 会社設定ファイルの情報を取得
        /// </summary>
        /// <returns>会社設定ファイルの情報</returns>
        public static CompanyConfigModel GetCompanyConfig()
        {
            // The model is created before reading, so when ReadAllText or DeserializeObject
            // throws, the variable still holds this empty instance and the catch only has to fill
            // in the error fields.
            var companyConfigModel = new CompanyConfigModel();
            try
            {
                // The whole file is read before Json.NET maps it onto a new model; properties
                // absent from the JSON keep whatever values the model's constructor sets.
                companyConfigModel = JsonConvert.DeserializeObject<CompanyConfigModel>(
                    File.ReadAllText(
                        CommonConstants.COMMON_CONFIG_PATH + "\\" + CommonConstants.COMPANY_CONFIG_FILENAME
                    )
                );
                // Deserializing empty JSON gives null, and this line then throws. The catch
                // reports that as a file error on a new empty model.
                companyConfigModel.errorCode = CommonConstants.APP_ERROR_LIST.SUCCESS;
            }
            catch (Exception ex)
            {
                // The variable is null here only when deserialization returned null; a fresh model
                // is then created to carry the error.
                if (companyConfigModel == null)
                {
                    companyConfigModel = new CompanyConfigModel();
                }
                companyConfigModel.errorCode = CommonConstants.APP_ERROR_LIST.FILE_EXCEPTION;
                companyConfigModel.message = "会社設定ファイルの読み込みに失敗しました。";
                // Callers learn of the failure through errorCode and message; the exception itself
                // goes only to Trace, which is written only when LOG_LEVEL maps to Trace.
                logger.Trace(ex, ex.Message);
            }
            return companyConfigModel;
        }

        /// <summary>
        /// Httpリクエスト時のログ出力共通メソッド
        /// </summary>
        /// <param name="method">Httpメソッド</param>
        /// <param name="url">リクエスト公開URL</param>
        /// <param name="json">引数：JSON</param>
        public static void LogTraceRequstApi(HttpMethod method, string url, string json = "")
        {
            //リクエスト情報
            string request = "\n";
            request += "【REQUEST】\n";
            request += "[method] " + method.ToString() + "\n";
            request += "[url   ] " + url + "\n";

            //引数情報
            string requestJson = "\n";
            // An empty body logs a placeholder; a null body is not equal to "" and prints nothing
            // after the label.
            if (json != "")
            {
                requestJson += "[json  ] " + json + "\n";
            }
            else
            {
                requestJson += "[json  ] なし\n";
            }
            // Method and URL go to Info while the body goes to Trace, so bodies appear only when
            // the minimum level is Trace. Each block starts with a newline so it begins on its own
            // line after the layout prefix.
            logger.Info(request);
            logger.Trace(requestJson);
        }

        /// <summary>
        /// Httpレスポンス時のログ出力共通メソッド
        /// </summary>
        /// <param name="method">Httpメソッド</param>
        /// <param name="url">リクエスト公開URL</param>
        /// <param name="json">JSONレスポンスデータ</param>
        public static void LogTraceResponseApi(HttpMethod method, string url, string json)
        {
            //レスポンス情報
            string response = "\n";
            response += "【RESPONSE】\n";
            response += "[method] " + method.ToString() + "\n";
            response += "[url   ] " + url + "\n";

            //結果情報
            string responseJson = "\n";
            // Unlike the request helper, an empty body gets no placeholder.
            responseJson += "[json  ] " + json + "\n";

            // The same split applies: method and URL at Info, JSON body at Trace.
            logger.Info(response);
            logger.Trace(responseJson);
        }

        /// <summary>
        /// jsonデータをCSVファイルとして保存
        /// </summary>
        /// <param name="jsonContent">jsonデータ</param>
        /// <param name="defaultFileName">デフォルトのファイル名</param>
        /// <param name="formTitle">実行画面タイトル</param>
        public static void JsonStringToCSV(string jsonContent, string defaultFileName, string formTitle)
        {
            logger.Trace("CommonFunctions#JsonStringToCSV: START");

            DataTable dtContent;
            //defaultFileNameが指定されていない場合はformTitleを利用
            if (defaultFileName == "")
            {
                // The fallback name appends year, month, day, hour, minute and second without zero
                // padding, so 9:05:03 contributes "953" and the names are not fixed-width; SaveCsv
                // and SaveCsv2 build the same name.
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString()
                                            + dt.Month.ToString()
                                            + dt.Day.ToString()
                                            + dt.Hour.ToString()
                                            + dt.Minute.ToString()
                                            + dt.Second.ToString();
            }
            // A null payload stops here before any parsing; an empty string goes on to the
            // deserializer.
            if (jsonContent == null)
            {
                MessageBox.Show("データがありませんでした。"
                , formTitle
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Json.NET maps a JSON array of objects to rows, one column per property name;
                // input it cannot map throws into the catch below.
                dtContent = (DataTable)JsonConvert.DeserializeObject(jsonContent, typeof(DataTable));
            }
            catch (Exception ex)
            {
                MessageBox.Show("JSONデータへの変換に失敗しました。"
                , formTitle
                , MessageBoxButtons.OK
                , MessageBoxIcon.Information);
                logger.Error(ex, ex.Message);
                return;
            }
            // A JSON null deserializes to null rather than throwing, and gets the same "no data"
            // message as a null payload.
            if (dtContent == null)
            {
                MessageBox.Show("データがありませんでした。"
                , formTitle
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);
                return;
            }

            var csvLines = new List<string>();

            // カラム名をカンマ区切りで追加
            var headers = dtContent.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray();
            // Header cells are the column names joined as they are, without the quoting applied to
            // data cells.
            var headerLine = string.Join(",", headers);
            csvLines.Add(headerLine);

            // データ行をカンマ区切りで追加
            var dataLines = dtContent.AsEnumerable().Select(row => string.Join(",", row.ItemArray.Select(EscapeCsvField)));
            // Every cell goes through EscapeCsvField, so values holding commas, quotes or line
            // breaks stay within one field.
            csvLines.AddRange(dataLines);

            //ダイアログを表示してユーザから出力先を指定してもらい、出力する
            var sfd = new SaveFileDialog
            {
                FileName = defaultFileName.Replace(".csv", ""),
                InitialDirectory = CommonConstants.DOWNLOADS_DIR,
                Filter = "csvファイル(*.csv) | *.csv",
                RestoreDirectory = true
            };

            // Cancelling the dialog writes nothing; the table is still disposed after this block.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Encoding.UTF8 writes a byte order mark ahead of the text. After saving,
                    // Process.Start opens the file with the program associated with .csv.
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Asterisk);
                    // CSVファイルを開く
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    // An IOException, such as the target file being open elsewhere, shows the
                    // system's own message as a warning; any other failure shows a generic error.
                    // Both are logged at Error.
                    MessageBox.Show(ex.Message
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
            dtContent.Dispose();

            logger.Trace("CommonFunctions#JsonStringToCSV: END");
        }

        /// <summary>
        /// CSVの1項目を必要に応じてダブルクォートで囲む
        /// </summary>
        /// <param name="value">項目の値</param>
        /// <returns>CSV用の文字列</returns>
        private static string EscapeCsvField(object value)
        {
            string s = Convert.ToString(value) ?? "";
            // Quoting is added only when the text holds a comma, double quote, CR or LF, and inner
            // quotes are doubled, so a"b,c is written as "a""b,c". null and DBNull convert to an
            // empty string.
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            }
            return s;
        }

        /// <summary>
        /// CSV出力時ダイアログによる指定
        /// </summary>
        /// <param name="csvLines">CSV出力する文字列配列</param>
        /// <param name="formTitle">実行画面タイトル</param>
        /// <param name="defaultFileName">デフォルトのファイル名</param>
        public static void SaveCsv(string[] csvLines, string formTitle, string defaultFileName)
        {
            //defaultFileNameが指定されていない場合はformTitleを利用
            if (defaultFileName == "")
            {
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString()
                                            + dt.Month.ToString()
                                            + dt.Day.ToString()
                                            + dt.Hour.ToString()
                                            + dt.Minute.ToString()
                                            + dt.Second.ToString();
            }

            //ダイアログを表示してユーザから出力先を指定してもらい、出力する
            var sfd = new SaveFileDialog
            {
                FileName = defaultFileName.Replace(".csv", ""),
                InitialDirectory = CommonConstants.DOWNLOADS_DIR,
                Filter = "csvファイル(*.csv) | *.csv",
                RestoreDirectory = true
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The lines are written exactly as passed, so any CSV quoting must already be
                    // done by the caller; naming, saving, messages and opening match
                    // JsonStringToCSV.
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Asterisk);
                    // CSVファイルを開く
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// CSV出力時ダイアログによる指定
        /// </summary>
        /// <param name="csvLines">CSV出力する文字列配列</param>
        /// <param name="formTitle">実行画面タイトル</param>
        /// <param name="defaultFileName">デフォルトのファイル名</param>
        /// <param name="headerFlag">ヘッダ区分</param>
        public static void SaveCsv2(string[] csvLines, string formTitle, string defaultFileName, int headerFlag)
        {
            //defaultFileNameが指定されていない場合はformTitleを利用
            if (defaultFileName == "")
            {
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString()
                                            + dt.Month.ToString()
                                            + dt.Day.ToString()
                                            + dt.Hour.ToString()
                                            + dt.Minute.ToString()
                                            + dt.Second.ToString();
            }

            //ダイアログを表示してユーザから出力先を指定してもらい、出力する
            var sfd = new SaveFileDialog
            {
                FileName = defaultFileName.Replace(".csv", ""),
                InitialDirectory = CommonConstants.DOWNLOADS_DIR,


                RestoreDirectory = true
            };

            // headerFlag 1 appends "HED" to the suggested name and any other value appends "MEI".
            // A default name "Order.csv" loses ".csv" first and becomes "OrderHED" or "OrderMEI".
            if (headerFlag == 1)
            {
                sfd.FileName += "HED";
            }
            else
            {
                sfd.FileName += "MEI";
            }
            if (headerFlag == 1)
            {
                // Only the filter's label changes with headerFlag; the pattern stays *.csv in both
                // cases, so every CSV file is listed.
                sfd.Filter = "csvファイル(*HED.csv) | *.csv";
            }
            else
            {
                sfd.Filter = "csvファイル(*MEI.csv) | *.csv";
            }
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Asterisk);
                    // CSVファイルを開く
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。"
                                    , formTitle
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Excel出力時ダイアログによる指定
        /// </summary>
        /// <param name="bytes">出力するExcelファイルのバイト配列</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="formTitle">実行画面タイトル</param>
        public static void SaveExcel(byte[] bytes, string fileName, string formTitle)
        {
            // ".xlsx" is removed from the suggested name because the dialog adds the filter's
            // extension. The bytes are written unchanged, so they must already form a complete
            // workbook.
            var sfd = new SaveFileDialog
            {
                FileName = fileName.Replace(".xlsx", ""),
                InitialDirectory = CommonConstants.DOWNLOADS_DIR,
                Filter = "Excel ブック(*.xlsx) | *.xlsx",
                RestoreDirectory = true
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllBytes(sfd.FileName, bytes);
                    MessageBox.Show("ファイルを保存しました。"
                        , formTitle
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk);
                    //Excelファイルを開く
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message
                        , formTitle
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。"
                        , formTitle
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// 検索用の日付を作成する
        /// </summary>
        /// <param name="date">YYYY/MM/DD or MM/DD</param>
        /// <returns>YYYY/MM/DD</returns>
        public static string ConvertDate(string date)
        {
            //初期値なら空白
            if (date == "1899/12/30") return "";
            else if (date == "9999/12/31") return "";
            //そのまま返却
            else return date.Replace("-", "/");
        }

        /// <summary>月の請求締日・支払締日から検索開始日を取得する</summary>
        /// <param name="yearlyYear">年度の期首年</param>
        /// <param name="salesCurMonth">検索月</param>    
        /// <param name="yearlyMon">年度開始月</param>
        /// <param name="yearlyDay">年度開始日</param>
        /// <param name="depositCloseDay">請求または支払締日</param>        
        /// <param name="getFrom">true:開始日,false:終了日</param>
        /// <returns></returns>
        public static DateTime GetMonthRange(int yearlyYear, int salesCurMonth, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            //検索月の取得
            int toIdx = ((salesCurMonth - yearlyMon + 12 - 1) % 12) + 2;

            //日付の取得（getFrom=false:請求月の最終日）
            DateTime checkDate = GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, toIdx, depositCloseDay, getFrom);

            // toIdx maps the month to 2 to 13 relative to the start month: with yearlyMon 4, month
            // 5 gives 2, month 3 gives 12 and month 4 gives 13. GetResultsDateOfOwnClose turns
            // that index into the month's closing date, or with getFrom true the day after the
            // previous closing date.
            return checkDate;
        }

        /// <summary>年度の請求締日・支払締日から検索開始日を取得する</summary>
        /// <param name="yearlyYear">年度の期首年</param>        
        /// <param name="yearlyMon">年度開始月</param>
        /// <param name="yearlyDay">年度開始日</param>
        /// <param name="depositCloseDay">締日（末尾取得）</param>  
        /// <param name="getFrom">true:開始日,false:終了日</param>
        /// <returns></returns>
        public static DateTime GetYearRange(int yearlyYear, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            //トランザクションの請求月数
            int toIdx;
            //初日：2(初月分の+1)
            if (getFrom == true)
            {
                // Index 2 is the month after the start month; with getFrom true it resolves to the
                // day after the year-start anchor one year before yearlyYear.
                toIdx = 2; //=初月分の+1
            }
            //末日：13
            else
            {
                // Index 13 resolves to the start month itself in yearlyYear, on yearlyDay. With
                // yearlyMon 4 and yearlyDay 31, the range runs from month 5, day 1 of yearlyYear -
                // 1 to month 4, day 30 of yearlyYear.
                toIdx = 12 + 1;//=初月分の+13
            }

            //日付の取得（getFrom=false:請求月の最終日）
            DateTime checkDate = GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, toIdx, depositCloseDay, getFrom);

            return checkDate;
        }

        /// <summary>個別締めの請求日完全一致検索に使用する条件付きのGetToDateを実施し実際の日付を返却する</summary>
        /// <param name="yearlyYear">年度の期首年</param>        
        /// <param name="yearlyMon">年度開始月</param>
        /// <param name="yearlyDay">年度開始日</param>
        /// <param name="tIdx">売掛の回数処理を加味した請求月</param>
        /// <param name="tDay">請求または支払締日</param>        
        /// <param name="getFrom">true:開始日,false:終了日</param>
        /// <returns></returns>
        public static DateTime GetResultsDateOfOwnClose(int yearlyYear, int yearlyMon, int yearlyDay, int tIdx, int tDay, bool getFrom)
        {

            int ret = yearlyYear;
            int n;
            if (getFrom == true)
            {
                // getFrom shifts the index back one month, so the start of a range is computed
                // from the previous month's closing date and moved one day forward at the end.
                n = tIdx - 1 - 13;
            }
            else
            {
                // With getFrom false, tIdx 13 gives n 0, the start month itself; smaller indexes
                // give negative n, counting months back from it.
                n = tIdx - 13;
            }

            //year及びmonの戻りを調整する処理
            int year = ret + ((n / 12) - 1 + 1);
            // n / 12 truncates toward zero, so the year drops by one only for n of -12 or -13.
            // Adding 24 keeps the month expression non-negative for n down to -13 before % 12:
            // yearlyMon 4 and n -10 give (4 - 10 - 1 + 24) % 12 + 1 = 6.
            int mon = (yearlyMon + n - 1 + 12 + 12) % 12 + 1;

            //期首月の場合は年度開始日、それ以外は締日
            int GSeisanDay;
            // In the start month the day comes from yearlyDay, which anchors the first and last
            // day of the year; every other month uses the closing day tDay.
            if (mon == yearlyMon)
            {
                GSeisanDay = yearlyDay;
            }
            else
            {
                GSeisanDay = tDay;
            }
            //月末扱いの判定(2月は28日以上、それ以外は30日以上を月末とする)
            if (mon == 2)
            {
                // In February a closing day of 28 or more means month end, so 28 in a leap year
                // resolves to the 29th; in other months 30 or more means month end, so 30 in a
                // 31-day month resolves to the 31st.
                if (GSeisanDay >= 28)
                {
                    GSeisanDay = 31;
                }
            }
            else
            {
                if (GSeisanDay >= 30)
                {
                    GSeisanDay = 31;
                }
            }
            //月末の場合はその月の最終日を求める
            if (GSeisanDay == 31)
            {
                // 31 is the month-end marker here, replaced by the real last day, such as 30 for
                // month 6. This uses the year before ConvertDateToRealDate shifts it; for February
                // that method recomputes the last day after its own year change.
                GSeisanDay = GetLastDayByDate(year, mon);
            }
            //日付オブジェクト化
            DateTime dt = ConvertDateToRealDate(year, mon, GSeisanDay, yearlyMon, GSeisanDay);

            //初日であるgetFrom=trueの場合+1して返す
            if (getFrom == true)
            {
                // Traced with yearlyMon 4, yearlyDay 31, tDay 20 and month 6 (tIdx 3). The end is
                // n -10, month 6, day 20, moved to yearlyYear - 1 because 6 follows the start
                // month. The start is n -11, month 5, day 20, with the same year shift, plus one
                // day, giving day 21 of month 5.
                return dt.AddDays(1);
            }
            else
            {
                return dt;
            }
        }

        /// <summary>日付オブジェクト返却</summary>
        /// <param name="dYear">年</param>
        /// <param name="dMon">月</param>
        /// <param name="dDay">日</param>        
        /// <param name="tm">年度開始月</param>
        /// <param name="td">年度開始日</param>
        /// <returns></returns>
        public static DateTime ConvertDateToRealDate(int dYear, int dMon, int dDay, int tm, int td)
        {
            // GetResultsDateOfOwnClose passes td equal to dDay, so on that path the previous-month
            // step below never runs and only the year shift and the February check apply.
            int year = dYear;
            int mon = dMon;
            int day = dDay;
            //基準日を過ぎていれば前月にする
            if (dDay > td)
            {
                mon -= 1;

                if (mon < 1)
                {
                    mon = 12;
                    year -= 1;
                }
            }
            //期首月より後の月ならば年−１する
            if (dMon > tm)
            {
                // Months after the start month belong to the calendar year before the one passed
                // in: with tm 4, month 6 of year Y becomes month 6 of Y - 1, while month 2 stays
                // in Y.
                year -= 1;
            }
            //2月の月末調整
            if (mon == 2 && day >= 28)
            {
                // February is checked again after the year shift, so a day of 28 or 29 lands on
                // that year's true last day: 29 in a leap year, 28 otherwise.
                day = DateTime.DaysInMonth(year, mon);
            }
            // DateTime's constructor throws ArgumentOutOfRangeException for a day past the month's
            // length, so for other months the caller must already have clamped the day.
            DateTime convertDate = new DateTime(year, mon, day);
            if (convertDate.Month != mon)
            {
                convertDate = new DateTime(year, mon - 1, 0);
            }
            return convertDate;
        }

        /// <summary>日数取得</summary>
        /// <param name="year">年</param>
        /// <param name="mon">月</param>        
        /// <returns></returns>
        public static int GetLastDayByDate(int year, int mon)
        {
            bool uru;
            // Gregorian leap rule: divisible by 400, or divisible by 4 but not by 100.
            if (year % 400 == 0 || (year % 4 == 0 && year % 100 != 0))
            {
                uru = true;
            }
            else
            {
                uru = false;
            }
            //２月分実施し返却
            if (mon == 2)
            {
                if (uru == true)
                {
                    return 29;
                }
                return 28;
            }
            //月末日が３０日調整(2月以外)
            switch (mon)
            {
                // Months 4, 6, 9 and 11 have 30 days; every other value, including numbers outside
                // 1 to 12, returns 31.
                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;
            }
            return 31;
        }

        /// <summary>
        /// 数値変換
        /// </summary>
        /// <param name="pNum"></param>
        /// <returns></returns>
        public static string GetCommaString(Decimal pNum)
        {
            // The #,0 pattern groups thousands with the culture's separator and shows no decimals,
            // so 1234567.4 becomes "1,234,567" under a comma-grouping culture.
            return string.Format("{0:#,0}", pNum);
        }

        /// <summary>
        /// Adds pDigit fixed decimals: pDigit 2 builds "#,0.00", so 1234.5 becomes "1,234.50".
        /// </summary>
        public static string GetCommaString(Decimal pNum, int pDigit)
        {
            //例：小数第２位の場合、０が２つ必要なので、その数のをセット
            string S_ADD_FMT = new string('0', pDigit);

            return string.Format("{0:#,0." + S_ADD_FMT + "}", pNum);
        }

        /// <summary>Control[]を移動する関数</summary>
        /// <param name="type">1:横移動,2:縦移動,3:両方移動</param>
        /// <param name="oldSize">拡大/縮小前のサイズ</param>
        /// <param name="newSize">拡大/縮小後のサイズ</param>
        /// <param name="controls">移動するコントロール達</param>
        public static void MoveControlAsResized(int type, Size oldSize, Size newSize, Control[] controls)
        {
            int diffWidth = newSize.Width - oldSize.Width;
            int diffHeight = newSize.Height - oldSize.Height;


            // Equal sizes return before any control is touched. Otherwise each control shifts by
            // the size difference, keeping its distance to the right or bottom edge: widening from
            // 800 to 1000 moves a control at X 600 to X 800.
            if (oldSize == newSize)
            {
                return;
            }

            foreach (Control c in controls)
            {
                // type 1 moves horizontally and 2 vertically; any other value, not only 3, moves
                // both ways.
                if (type == 1)
                {
                    //フォームのX座標分拡大/縮小した幅を足す
                    c.Location = new Point(c.Location.X + diffWidth, c.Location.Y);
                }
                else if (type == 2)
                {
                    //フォームのY座標分拡大/縮小した幅を足す
                    c.Location = new Point(c.Location.X, c.Location.Y + diffHeight);
                }
                else
                {
                    //フォームのXY座標分拡大/縮小した幅を足す
                    c.Location = new Point(c.Location.X + diffWidth, c.Location.Y + diffHeight);
                }
            }
        }

        /// <summary>Control[]をリサイズする関数</summary>
        /// <param name="type">1:横リサイズ,2:縦リサイズ,3:両方リサイズ</param>
        /// <param name="oldSize">拡大/縮小前のサイズ</param>
        /// <param name="newSize">拡大/縮小後のサイズ</param>
        /// <param name="controls">移動するコントロール達</param>
        /// <param name="initialMarginBottoms">リサイズするコントロール達はそれぞれのMarginBottom分ずらすため</param>
        public static void ResizeControlAsResized(int type, Size oldSize, Size newSize, Control[] controls, int[] initialMarginBottoms)
        {
            if (oldSize == newSize)
            {
                return;
            }

            int diffWidth = newSize.Width - oldSize.Width;

            for (int i = 0; i < controls.Length; i++)
            {
                // The height comes from the new form height rather than a difference, so the gap
                // to the bottom stays at initialMarginBottoms[i]: height 700, top 100 and margin
                // 50 give 550. initialMarginBottoms must be at least as long as controls and in
                // the same order, as GetControlMarginBottom returns it.
                int newHeight = newSize.Height - controls[i].Location.Y - initialMarginBottoms[i];

                //コントロールのサイズ + フォームのX座標分拡大/縮小した幅を足す
                if (type == 1)
                {
                    // type 1 only widens by the width difference, type 2 only applies the new
                    // height, and any other value does both.
                    controls[i].Size = new Size(controls[i].Width + diffWidth, controls[i].Height);
                }
                //コントロールのサイズ + フォームのY座標分拡大/縮小した幅を足す
                else if (type == 2)
                {
                    controls[i].Size = new Size(controls[i].Width, newHeight);
                }
                //コントロールのサイズ + フォームのX・Y座標分拡大/縮小した幅を足す
                else
                {
                    controls[i].Size = new Size(controls[i].Width + diffWidth, newHeight);
                }
            }
        }

        /// <summary>コントロールの下マージンを取得する関数</summary>
        /// <param name="form">現在の画面</param>
        /// <param name="controls">MarginBottomを求めたいコントロールのArray</param>
        /// <returns>取得したマージンの数（＋面）</returns>
        public static int[] GetControlMarginBottom(Form form, Control[] controls)
        {
            int[] marginList = new int[controls.Length];

            for (int i = 0; i < controls.Length; i++)
            {
                // The margin is measured against form.Height, the form's outer height, so the
                // newSize later given to ResizeControlAsResized must be the same outer size for
                // the margin to hold. Location is relative to the parent, so the result fits
                // controls placed directly on the form.
                marginList[i] = form.Height - (controls[i].Location.Y + controls[i].Height);
            }
            return marginList;
        }

        /// <summary>
        /// Builds the dialog without showing it; the caller shows it and disposes it.
        /// </summary>
        public static OpenFileDialog GetOpenFileDialog(string filterName, int extensionDiv = 0, string fileName = "")
        {
            var o = new OpenFileDialog();

            String filter = "";
            // An empty filterName leaves the dialog without a filter. extensionDiv 0 adds CSV, 1
            // TXT, 2 hed and 99 all files; any other value uses filterName itself as the whole
            // filter string, which must then already have the label|pattern form the dialog
            // requires.
            if (filterName != "")
            {
                if (extensionDiv == 0)
                {
                    filter = filterName + " (*.CSV)|*.CSV";
                }
                else if (extensionDiv == 1)
                {
                    filter = filterName + @"(*.TXT)|*.TXT";
                }
                else if (extensionDiv == 2)
                {
                    filter = filterName + @"(*.hed)|*.Hed";
                }
                else if (extensionDiv == 99)
                {
                    filter = filterName + @"(*.*)|*.*";
                }
                else
                {
                    filter = filterName;
                }
                o.Filter = filter;
            }

            o.Title = "ファイルを開く";
            // デフォルトのファイル名を指定します
            if (!String.IsNullOrEmpty(fileName))
            {
                o.FileName = fileName;
            }
            o.RestoreDirectory = true;
            return o;
        }
        /// <summary>月として有効な値か判定</summary>
        /// <param name="value">値</param>
        /// <returns>有効な値か</returns>
        public static bool isValidMonth(int value)
        {
            int min = 1;
            int max = 12;

            // Bounds are inclusive: 1 and 12 pass, 0 and 13 fail.
            if (min <= value && value <= max)
            {
                return true;
            }
            return false;
        }

        /// <summary>月に入る日か判定</summary>
        /// <param name="value">値</param>
        /// <returns>有効な値か</returns>
        public static bool isValidCompSettingDay(int value)
        {
            int min = 1;
            int max = 31;

            // Only the 1 to 31 range is checked, not whether the day exists in a given month;
            // GetResultsDateOfOwnClose treats 30 and above as month end.
            if (min <= value && value <= max)
            {
                return true;
            }
            return false;
        }
        /// <summary>売価から仕切り率を計算する</summary>
        /// <param name="aUnitPrice">単価</param>
        /// <param name="aPrice">合計</param>
        /// <param name="aMaru">丸め方法0:切上、1:切捨、2:四捨五入</param>
        /// <param name="aKeta">丸め桁数0～</param>
        public static decimal CalcRate(string aUnitPrice, string aPrice, int aMaru = 2, int aKeta = 0)
        {
            decimal rate = 0;
            decimal unitPrice = ChkDecimalVal(aUnitPrice);
            decimal price = ChkDecimalVal(aPrice);

            // A zero or unparsable price returns 0 instead of dividing by zero.
            if (price == 0) return rate;

            // The rate is a percentage: unit price 333 on price 1000 gives 33.3, which the default
            // half-away-from-zero rounding to 0 digits makes 33.
            rate = (unitPrice / price) * 100;
            rate = RoundNum(rate, aMaru, aKeta);

            return rate;

        }
        /// <summary>売価から単価を計算する仕切り率可を基準にする</summary>
        /// <param name="aPrice">価格</param>
        /// <param name="aRate">仕切り率</param>
        /// <param name="aConfSenFlag">単価端数判定</param>
        /// <param name="aMaru">丸め方法0:切上、1:切捨、2:四捨五入</param>
        /// <param name="aKeta">丸め桁数0～</param>
        /// <param name="aSenFlag">単価端数判定</param>
        public static decimal CalcUnitPrice(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal price = ChkDecimalVal(aPrice);
            decimal rate = ChkDecimalVal(aRate);

            // Applies the percentage to the price, so price 1000 at rate 65 gives 650.
            // RoundUnitPrice then rounds, switching to two decimals when aConfSenFlag is nonzero,
            // aSenFlag is 1 and the value has a fraction.
            return RoundUnitPrice(price * rate / 100, aConfSenFlag, aMaru, aKeta, aSenFlag);

        }
        /// <summary>売価から単価を計算する割増率可を基準にする</summary>
        /// <param name="aPrice">価格</param>
        /// <param name="aRate">仕切り率</param>
        /// <param name="aConfSenFlag">単価端数判定</param>
        /// <param name="aMaru">丸め方法0:切上、1:切捨、2:四捨五入</param>
        /// <param name="aKeta">丸め桁数0～</param>
        /// <param name="aSenFlag">単価端数判定</param>
        public static decimal CalcUnitPrice2(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal price = ChkDecimalVal(aPrice);
            decimal rate = ChkDecimalVal(aRate);

            // Rates outside the range 0 up to but not including 200 return 0; at 200 the divisor
            // below would be zero.
            if (rate < 0 || rate >= 200)
            {
                return 0;
            }

            // 100 - (rate - 100) equals 200 - rate. Price 1100 at rate 110 gives 1100 / 90 * 100,
            // about 1222.22, which rounds to 1222 with the defaults or to 1222.22 when two
            // decimals are in force.
            return RoundUnitPrice((price / (100 - (rate - 100)) * 100), aConfSenFlag, aMaru, aKeta, aSenFlag);

        }

        /// <summary>文字列の足し算</summary>
        /// <param name="str1">文字列数値１</param>
        /// <param name="str2">文字列数値２</param>
        public static string CalcStringAdd(string str1, string str2)
        {
            decimal num1 = ChkDecimalVal(str1);
            decimal num2 = ChkDecimalVal(str2);

            // Unparsable operands count as 0, and decimal addition keeps the larger scale, so
            // "1.50" plus "2" gives "3.50"; the text uses the current culture's decimal separator.
            return (num1 + num2).ToString();
        }
        /// <summary>文字列の引き算</summary>
        /// <param name="str1">文字列数値１</param>
        /// <param name="str2">文字列数値２</param>
        public static string CalcStringSubtract(string str1, string str2)
        {
            decimal num1 = ChkDecimalVal(str1);
            decimal num2 = ChkDecimalVal(str2);

            // Same rules for subtraction: "5" minus "x" gives "5".
            return (num1 - num2).ToString();
        }
        /// <summary>端数処理を行う</summary>
        /// <param name="aNum">処理する数字</param>
        /// <param name="aMaru">丸め方法0:切上、1:切捨、2:四捨五入</param>
        /// <param name="aKeta">丸め桁数0～</param>
        public static decimal RoundNum(decimal aNum, int aMaru = 2, int aKeta = 0)
        {
            decimal retDecimal = 0;

            // s is 10 to the power aKeta and fits in an int only for aKeta up to 9. Ceiling and
            // truncation act on the scaled value: 12.341 with aKeta 2 becomes 1234.1, which rounds
            // up to 1235 and back to 12.35, or truncates to 12.34.
            int s = (int)System.Math.Pow(10, aKeta);
            switch (aMaru)
            {
                case 0:
                    // Ceiling goes toward positive infinity, so -1.25 with aKeta 1 becomes -1.2;
                    // Truncate goes toward zero for both signs.
                    retDecimal = Math.Ceiling(aNum * s) / s;
                    break;

                case 1:
                    retDecimal = Math.Truncate(aNum * s) / s;
                    break;

                case 2:
                    // Mode 2 rounds halves away from zero, so 2.5 becomes 3 rather than the
                    // banker's 2; an aMaru other than 0, 1 or 2 leaves the result at 0.
                    retDecimal = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
            }
            return retDecimal;
        }
        /// <summary>単価端数処理を行う</summary>
        /// <param name="aNum">処理する数字</param>
        /// <param name="aUnitPriceSen">端数判定</param>
        /// <param name="aMaru">丸め方法0:切上、1:切捨、2:四捨五入</param>
        /// <param name="aKeta">丸め桁数0～</param>
        /// <param name="aSenFlag">努数を含む区分</param>
        public static decimal RoundUnitPrice(decimal aNum, int aUnitPriceSen, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal retDecimal = 0;
            // When aUnitPriceSen is nonzero, aSenFlag is 1 and aNum has a fraction, aKeta is
            // forced to 2 whatever the caller passed; whole numbers keep the given aKeta. So
            // 12.345 with aUnitPriceSen 1 gives 12.35 under default rounding, and with
            // aUnitPriceSen 0 gives 12.
            if (aUnitPriceSen != 0 && Math.Truncate(aNum) != aNum && aSenFlag == 1)
            {
                aKeta = 2;
            }
            // From here the three rounding modes behave exactly as in RoundNum.
            int s = (int)System.Math.Pow(10, aKeta);
            switch (aMaru)
            {
                case 0:
                    retDecimal = Math.Ceiling(aNum * s) / s;
                    break;

                case 1:
                    retDecimal = Math.Truncate(aNum * s) / s;
                    break;

                case 2:
                    retDecimal = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
            }
            return retDecimal;
        }

        /// <summary>期のスタート年度を取得する</summary>
        /// <param name="aCompanyInfo">会社情報</param>
        public static int getStartYear(CompanyInfo aCompanyInfo)
        {
            // The year of startDate is the base; an unreadable startDate falls back to
            // DEFAULT_DATE through ChkDateVal.
            return getStartYear(aCompanyInfo, ChkDateVal(aCompanyInfo.startDate).Year);
        }

        /// <summary>指定年度から期のスタート年度を取得する</summary>
        /// <param name="aCompanyInfo">会社情報</param>
        /// <param name="aYearly">年度</param>
        public static int getStartYear(CompanyInfo aCompanyInfo, int aYearly)
        {
            // When the period starts on a day other than the 1st and startMonth is "1", the year
            // moves forward by one; any other combination returns aYearly unchanged. startMonth is
            // compared as the exact text "1", so "01" does not match.
            int tmpStartYear;
            // 半端な期始年月
            if (ChkDateVal(aCompanyInfo.startDate).Day != 1 && aCompanyInfo.startMonth == "1")
            {
                // 期開始から第一の「1月１日」が来る年度
                tmpStartYear = aYearly + 1;
            }
            else
            {
                tmpStartYear = aYearly;
            }

            return tmpStartYear;
        }

        /// <summary>
        /// Accepts "T" followed by 13 digits, either plain or with hyphens making 16 characters
        /// after the T, the two forms shown in the message. The checks run in order and stop at the
        /// first failure.
        /// </summary>
        public static bool checkInvoiceNumberFormat(string invoiceNumber, string appName, bool show = true)
        {
            bool validFlag = true;
            string errorMessage = "適格請求書登録番号の確認を行う場合は下記の例を参考に入力を行ってください。\r\n例：T1234567890123\r\n　　T1-2345-6789-0123";
            // Replace removes every T, not only the leading one; the hyphen-free form must then be
            // exactly 13 characters that long.TryParse accepts.
            string shortenedInvoiceNumber = invoiceNumber.Replace("T", "");
            string reShortenedInvoiceNumber = shortenedInvoiceNumber.Replace("-", "");

            if (string.IsNullOrWhiteSpace(invoiceNumber))
            {
                validFlag = false;
            }
            else if (!invoiceNumber.StartsWith("T"))
            {
                validFlag = false;
            }
            else if (shortenedInvoiceNumber.Length != 16 && shortenedInvoiceNumber.Length != 13)
            {
                validFlag = false;
            }
            else if (reShortenedInvoiceNumber.Length != 13 || !long.TryParse(reShortenedInvoiceNumber, out long intReshorterdInvoiceNumber))
            {
                validFlag = false;
            }

            // The message box appears only for invalid input and only when show is true, so
            // passing false validates without any UI.
            if (!validFlag && show)
            {
                MessageBox.Show(errorMessage, appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return validFlag;
        }


        //--------------------2018/11/30 end---

        /// <summary>
        /// ソートしやすい文字列を返す
        /// </summary> 
        /// <param name="aSlipNo">SlipNo</param>
        /// <param name="aDigits">桁数</param>
        /// <returns>ソートされた文字列</returns>
        public static string FormatSlipNoForSort(string aSlipNo, int aDigits)
        {
            if (string.IsNullOrEmpty(aSlipNo))
            {
                return "";
            }
            // Leading zeros are dropped and the number is right-aligned with spaces, so plain
            // string order matches numeric order: "00123" with aDigits 6 becomes "   123". All
            // zeros become only spaces, and text longer than aDigits keeps its full length.
            return aSlipNo.TrimStart(new Char[] { '0' }).PadLeft(aDigits, ' ');
        }

        /// <summary>
        /// 伝票番号の先頭の0を取る
        /// </summary> 
        /// <param name="aSlipNo">SlipNo</param>
        /// <returns>文字列</returns>
        public static string TrimStartZero(string aSlipNo)
        {
            if (string.IsNullOrEmpty(aSlipNo))
            {
                return "";
            }
            // An all-zero number such as "000" becomes an empty string.
            return aSlipNo.TrimStart(new Char[] { '0' });
        }

        /// <summary>
        /// 日付整形メソッド。
        /// ・数字・ハイフン・スラッシュ以外を除去
        /// ・スラッシュの区切り数に応じて年月日に振り分け
        /// ・９９以下の場合は上２桁を年にセット
        /// ・上記を受けて年にセットされた項目をそのまま日付化
        /// ・日付化に成功しない場合は特殊な値(-1)を返却して
        /// 　 呼出元で制御するように変更
        /// </summary> 
        /// <param name="aDateStr">日付文字列</param>
        /// <returns>日付文字列</returns>
        public static string ConvDateReverseEdit(string aDateStr)
        {
            // The current date supplies any missing month, year or century, so the result depends
            // on when this runs.
            DateTime dt = DateTime.Now;

            //数字・スラッシュ・ハイフン以外を除去
            string sStr = @"[^0-9/-]";            
            // Only digits, slashes and hyphens survive. Hyphens pass the filter but have no case
            // in the switch below, so they are dropped there while still counting toward the
            // 10-character limit.
            string strWork = Regex.Replace(aDateStr, sStr, "");

            //10桁を超えてた場合は無効
            if (strWork.Length > 10)
                return "-1";

            string[] ctDate = new string[3];
            int lp = 0;
            // Digits are appended to the part chosen by lp, and each slash moves on to the next
            // part; a third slash returns "-1" at once.
            for (int i = 0; i < strWork.Length; i++)
            {
                char c = strWork[i];
                switch (c)
                {
                    //スペースは読み飛ばす
                    case ' ':
                        break;
                    //一文字ずつ判定
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        ctDate[lp] += strWork[i];
                        break;
                    case '/':
                        lp += 1;
                        //誤入力対策：年月日以外入力があればもう無効（-1渡すため判定は呼出先に移行)
                        if (lp > 2)
                            return "-1";
                        break;
                }
            }
            //先頭の項目が入力されてなかった場合
            if (ctDate[0] == null)
                return "-1";
            // Input that starts with a slash, or has no digits before the first slash, leaves the
            // first part empty and is rejected.
            if (ctDate[0].Equals(""))
                return "-1";

            string[] sTmp = new string[3];
            // Without slashes the length decides. 1 or 2 digits are a day in the current month; 3
            // digits are MDD, so "915" gives month 9, day 15; 4 digits are MMDD; 5 or more take
            // the last four as MMDD and the rest as the year, so six digits split as YY, MM, DD.
            if (lp == 0)
            {
                switch (ctDate[0].Length)
                {
                    //DD設定
                    case 1:
                    case 2:
                        // "-1" in the year slot marks "no year given" and is replaced by the
                        // current year further down.
                        sTmp[2] = "-1";
                        //月は当日の月にセットすることが仕様指定のためそのようにセットする処理
                        sTmp[1] = dt.Month.ToString();
                        sTmp[0] = ctDate[lp];
                        break;
                    //月日
                    case 3:
                    case 4:
                        sTmp[2] = "-1";
                        //MDDでセット
                        if (ctDate[0].Length == 3)
                        {
                            sTmp[1] = ctDate[0].Substring(0, 1);
                            sTmp[0] = ctDate[0].Substring(1, 2);
                        }
                        //MMDDでセット
                        else
                        {
                            sTmp[1] = ctDate[0].Substring(0, 2);
                            sTmp[0] = ctDate[0].Substring(ctDate[0].Length - 2, 2);
                        }
                        break;
                    //年月日
                    default:
                        //YYMMDDでセット
                        sTmp[2] = ctDate[0].Substring(0, ctDate[0].Length - 4);
                        sTmp[1] = ctDate[0].Substring(ctDate[0].Length - 4, 2);
                        sTmp[0] = ctDate[0].Substring(ctDate[0].Length - 2, 2);
                        break;
                }
            }
            else if (lp == 1)
            {
                // With one slash the first part is the month and the second the day.
                sTmp[2] = "-1";  //年指定なし
                sTmp[1] = ctDate[0];
                sTmp[0] = ctDate[1];
            }
            else if (lp == 2)
            {
                // With two slashes the parts are year, month and day in typed order.
                sTmp[2] = ctDate[0];
                sTmp[1] = ctDate[1];
                sTmp[0] = ctDate[2];
            }
            //年指定なしの場合
            if (sTmp[2] == "-1")
            {
                //今年にセット
                sTmp[2] = dt.Year.ToString();
            }
            //２桁しかなかったら、９９より小さいとき
            if (int.Parse(sTmp[2]) <= 99)
            {
                //先頭２桁をセット
                sTmp[2] = dt.ToString().Substring(0, 2) + sTmp[2];
            }
            // A year of 99 or less gets a two-character prefix from the current date's default
            // text, the century when the culture's format starts with a four-digit year. The
            // year/month/day text must then pass DateTime.TryParse, so month 2, day 30 returns
            // "-1"; success returns the culture's short date text.
            DateTime ret;
            if (DateTime.TryParse(sTmp[2] + "/" + sTmp[1] + "/" + sTmp[0], out ret))
            {
                //変換できた場合の年月日
                return ret.ToShortDateString();
            }
            else
            {
                //日付に変換できなかった時
                return "-1";
            }
        }
        /// <summary>
        /// 行からCSV区切りで値を取得する
        /// </summary> 
        /// <param name="values">行</param>
        /// <param name="n">項目</param>
        /// <returns>文字列</returns>
        public static string GetCsvValue(string[] values, int n)
        {
            // An index past the end returns an empty string, so short rows read as blank fields;
            // present values lose trailing white space, including a trailing CR.
            if (values.Length <= n)
            {
                return "";
            }
            else
            {
                //末尾の空白・改行消去
                return values[n].TrimEnd();
            }
        }

        /// <summary>
        /// Resizeイベント時
        /// Comboboxの中身全てのWidth変更
        /// </summary>
        public static void ControlResizingComboBox(GcResizeEventArgs e)
        {
            // Only BritenixComboBox controls are handled. Each column width is scaled by the form's
            // resize ratio.
            userControl.view.BritenixComboBox Combo = e.Control as userControl.view.BritenixComboBox;
            if (Combo != null)
            {
                // Any exception while scaling is swallowed, so a failure on one combo box does not
                // interrupt the resize event.
                try
                {
                    if (Combo != null && Combo.BritenixCmbColumns != null)
                    {
                        foreach (ListColumn col in Combo.BritenixCmbColumns)
                        {
                            // The current width is read and passed to ScaleX, which returns the
                            // width for the new layout; each column is scaled on its own.
                            int x = col.Width;

                            // Automatically scale the control size.
                            col.Width = e.ResizeLayoutInfo.ScaleX(x);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 伝票作成者・更新者情報を設定する(28-9-2新規)
        /// </summary>
        /// <param name="entryUserCode">伝票作成者コード</param>
        /// <param name="entryUserName">伝票作成者名</param>
        /// <param name="updateUserCode">伝票更新者コード</param>
        /// <param name="updateUserName">伝票更新者名</param>
        public static ToolStripLabel SetEntryUserInfo(int entryUserCode, string entryUserName, int updateUserCode, string updateUserName)
        {
            // ラベルを作成
            ToolStripLabel label = new ToolStripLabel();
            // Right alignment takes effect once the caller adds the label to a ToolStrip, which
            // places it at the right end.
            label.Alignment = ToolStripItemAlignment.Right;   // 右寄せ
            label.AutoSize = true;                            // サイズ自動調整オン
            label.Font = new Font("Meiryo UI", 8);            // 小さい字
            label.Name = "toolStripLabelUser";                // コントロール名
            label.Text = "";

            // 伝票作成者
            if (entryUserCode == 0)
            {
                // Code 0 stands for no user and shows a dash placeholder; otherwise the code
                // appears in parentheses before the name, as in "(12) name", with the creator part
                // first and the updater part appended after it.
                label.Text += "〖伝票作成者〗 ----";
            }
            else
            {
                label.Text += "〖伝票作成者〗 " + "(" + entryUserCode.ToString() + ") " + entryUserName;
            }

            // 伝票更新者
            if (updateUserCode == 0)
            {
                label.Text += "  〖最終更新者〗 ----";
            }
            else
            {
                label.Text += "  〖最終更新者〗 " + "(" + updateUserCode.ToString() + ") " + updateUserName;
            }

            return label;
        }

        /// <summary>
        /// ディレクトリが存在しなければ作成する
        /// </summary> 
        /// <param name="path">ディレクトリのパス</param>
        public static void CreateDirectory(string path)
        {
            // Directory.CreateDirectory also creates missing parent folders and does nothing for
            // an existing folder, so the Exists check only saves a call.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
