/*
 * Gathers static helpers for a Windows Forms client. They cover NLog setup, lenient parsing of
 * text into numbers and dates with zero or default fallbacks, Shift_JIS-aware string cutting, save
 * and open dialogs for CSV and Excel files, fiscal-period date arithmetic, price and rate
 * rounding, and moving or resizing controls when a form changes size. The one shared state is the
 * static logger: creating it on first use also installs a program-built NLog configuration, unless
 * one already exists. Several helpers form chains. GetMonthRange and GetYearRange feed
 * GetResultsDateOfOwnClose, which relies on GetLastDayByDate and ConvertDateToRealDate. The price
 * helpers parse through ChkDecimalVal and round through RoundNum or RoundUnitPrice.
 * GetControlMarginBottom must run before ResizeControlAsResized so the saved margins exist.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using userControl.defines;
using ListColumn = GrapeCity.Win.Editors.ListColumn;
using System.Drawing.Drawing2D;
using userControl.view;
using GrapeCity.Win.Editors;
using GrapeCity.Win.Components;
using Image = GrapeCity.Win.Editors.Image;

namespace common
{
    class CommonFunctions
    {
        /// <summary>
        /// Initializing this field runs CreateLogger when the class is first used, so the
        /// program-built logging configuration is in place before any helper here writes a log
        /// line; every method below logs through this one instance.
        /// </summary>
        private static readonly Logger logger = CreateLogger();

        public enum eHttpMethods
        {
            GET,
            POST,
            PUT,
            DELETE,
        }

        // ApiへのRest接続先のCIのみURLを取得する関数
        public static string GetRestURL(string[] ApiPath)
        {
            string stURL;
            // The mode decides whether the first path segment is kept. With ApiPath {"x","y","z"},
            // "jar" gives API_DOMAIN/y/z and "war" gives API_DOMAIN/x/y/z. Any other mode returns
            // the literal "error" instead of a URL, so callers have to test for it.
            switch (CommonConstants.COMMON_CONFIG.API_MODE)
            {
                case "jar":
                    // The Join count here is Length - 1: a single-element array yields the domain
                    // plus a bare slash, and an empty array makes the count negative so Join
                    // throws.
                    stURL = CommonConstants.COMMON_CONFIG.API_DOMAIN + '/' + String.Join("/", ApiPath, 1, ApiPath.Length - 1);
                    break;
                case "war":
                    stURL = CommonConstants.COMMON_CONFIG.API_DOMAIN + '/' + String.Join("/", ApiPath);
                    break;
                default:
                    stURL = "error";
                    break;
            }
            return stURL;
        }

        // ログ出力の設定を行う
        public static Logger CreateLogger()
        {
            // The configuration is installed before the logger is fetched, so the returned logger
            // already writes to the file and trace targets; once a configuration exists, this call
            // returns at once and later callers share it.
            SettingLogConfigurationFromTheProgram();
            // ロガー名にクラス名を使用してログインスタンスを作成
            string className = new StackFrame(1).GetMethod().ReflectedType.FullName;
            // Frame 1 is the method that called CreateLogger, so the logger is named after that
            // caller's type; a null FullName falls back to an empty logger name.
            return LogManager.GetLogger(className ?? "");
        }

        // ログ出力の設定をファイルから行う
        private static void SettingLogConfigurationFromTheFile()
        {
            // Loads nlog.config from COMMON_CONFIG_PATH only while NLog has no configuration, so
            // it never replaces one already set by SettingLogConfigurationFromTheProgram.
            if (LogManager.Configuration != null) { return; }
            LogManager.Configuration = new NLog.Config.XmlLoggingConfiguration(CommonConstants.COMMON_CONFIG_PATH + "\\nlog.config");
        }

        // ログ出力の設定をプログラムから行う
        private static void SettingLogConfigurationFromTheProgram()
        {
            // Same guard as the file-based variant: the first configuration installed wins, and
            // this method does nothing afterwards.
            if (LogManager.Configuration != null) { return; }

            var config = new NLog.Config.LoggingConfiguration();
            string logFilePath = CommonConstants.LOGS_PATH ?? "";
            string fileName = "AppLog";
            string layout =
                "${longdate} [${threadid:padding=2}] [${uppercase:${level:padding=-5}}] ${callsite}() - ${message}" +
                "${onexception: ${newline}${exception:format=StackTrace}}";

            // ログの出力レベル
            var minLogLevel = NLog.LogLevel.Error;
            // The mapped LOG_LEVEL becomes the lower bound of both rules and Error the upper
            // bound. With LOG_LEVEL 20, Debug, Info, Warn and Error pass, while Fatal lies above
            // the range.
            var logLevel = GetMinLoglevel(CommonConstants.COMMON_CONFIG.LOG_LEVEL);

            // ファイルターゲットを作る。
            var fileTarget = new NLog.Targets.FileTarget("applogfile")
            { Encoding = Encoding.GetEncoding("shift-jis"), Layout = layout, FileName = logFilePath + "\\" + fileName + "_${date:format=yyyyMMdd}.log", CreateDirs = true, ConcurrentWrites = true };
            // コンソールターゲットを作る。
            var consoleTarget = new NLog.Targets.TraceTarget("logconsole") { Layout = layout };

            // 対象メソッドのロガーに設定を割り当てる。
            config.AddRule(logLevel, minLogLevel, consoleTarget, "*");
            // The file target writes Shift_JIS text to one file per day, named AppLog_ plus the
            // yyyyMMdd date of the write, under LOGS_PATH. It creates the folder when missing and
            // lets several processes append; ExpiredLogDelete later removes these files by age.
            config.AddRule(logLevel, minLogLevel, fileTarget, "*");
            // 設定をロガーに反映する。
            LogManager.Configuration = config;
        }

        // ステータスラベルに通常メッセージを表示する
        public static void ShowNormalStatus(ToolStripStatusLabel stlStatus, string normalMessage)
        {
            stlStatus.ForeColor = Color.Black;
            stlStatus.Text = normalMessage;
        }

        // ステータスラベルにエラーメッセージを表示する
        public static void ShowErrorStatus(ToolStripStatusLabel stlStatus, string errorMessage)
        {
            stlStatus.ForeColor = Color.Red;
            stlStatus.Text = errorMessage;
        }

        // LOG_LEVEL(設定値)からLogLevel(列挙型)に変換
        private static NLog.LogLevel GetMinLoglevel(int logLevel)
        {
            // Only the five listed codes select a level; any other setting, 0 included, maps to
            // Off.
            switch (logLevel)
            {
                case 30: return NLog.LogLevel.Trace;
                case 20: return NLog.LogLevel.Debug;
                case 10: return NLog.LogLevel.Info;
                case 3: return NLog.LogLevel.Warn;
                case 2: return NLog.LogLevel.Error;
                default: return NLog.LogLevel.Off;
            }
        }

        // logの期限切れ
        public static void ExpiredLogDelete(int storagePeriod)
        {
            logger.Trace("CommonFunctions#ExpiredLogDelete: Start");

            // The clock is read once so every file in the loop is compared against the same
            // moment.
            DateTime nowTime = DateTime.Now;
            var lodDir = new DirectoryInfo(CommonConstants.LOGS_PATH);
            if (lodDir.Exists)
            {
                foreach (FileInfo logfile in lodDir.GetFiles())
                {
                    // Age counts from a file's creation time, not its last write: with
                    // storagePeriod 7, a file becomes due on the first run more than seven days
                    // after it was created. Every file in the folder is checked, whatever its
                    // extension. A Delete that throws leaves the loop, and later files stay.
                    DateTime expirationTime = logfile.CreationTime.AddDays(storagePeriod);
                    logger.Debug("{logfile}は{expirationTime}まで保管します。", logfile, expirationTime);
                    if (nowTime.CompareTo(expirationTime) > 0)
                    {
                        logger.Info("{logfile}を削除します。", logfile);
                        logfile.Delete();
                        logger.Info("{logfile}の削除に成功しました。", logfile);
                    }
                }
            }
            logger.Trace("CommonFunctions#ExpiredLogDelete: End");
        }

        // フォーカスを指定したコントロールにセットする
        public static void SetFocus(Control obj)
        {
            // Focus is only requested on a control that is both enabled and visible; otherwise the
            // call does nothing.
            if (obj.Enabled && obj.Visible)
            {
                obj.Focus();
            }
        }

        // オブジェクト型で渡ってきた値をString型に変換し値が入っているかをチェック
        public static string ChkStringVal(object str)
        {
            // Null becomes an empty string; anything else uses its own ToString, so DBNull.Value
            // also gives an empty string.
            return (str == null) ? "" : str.ToString();
        }

        // 数値かどうかをチェック
        public static int ChkIntVal(string str)
        {
            // Null, empty, non-numeric and out-of-range text all give 0, so a result of 0 does not
            // tell a real zero from bad input. int.TryParse accepts surrounding spaces and a sign,
            // so " -12 " gives -12.
            int num = 0;
            bool isNum = string.IsNullOrEmpty(str) ? false : int.TryParse(str, out num);

            if (!isNum)
            {
                num = 0;
            }

            return num;
        }

        // 数値かどうかをチェック(long型)
        public static long ChkLongVal(string str)
        {
            // Same rules as ChkIntVal over the long range, so "3000000000" parses here but gives 0
            // there.
            long num = 0;
            bool isNum = string.IsNullOrEmpty(str) ? false : long.TryParse(str, out num);

            if (!isNum)
            {
                num = 0;
            }
            return num;
        }

        // 数値かどうかをチェック(decimal)
        public static decimal ChkDecimalVal(string str)
        {
            // Parses with the current culture's number style, which accepts group separators:
            // "1,234.5" gives 1234.5 under comma grouping. Unparsable text gives 0, which the rate
            // and price helpers below rely on to treat blank fields as zero.
            decimal num = new decimal();
            bool isNum = string.IsNullOrEmpty(str) ? false : decimal.TryParse(str, out num);

            if (!isNum)
            {
                num = new decimal();
            }

            return num;
        }

        // 日付型かどうかをチェック
        public static DateTime ChkDateVal(string str)
        {
            DateTime day;
            // Null, empty or unparsable text falls back to DEFAULT_DATE instead of throwing, so a
            // missing date looks the same as a stored DEFAULT_DATE.
            if (!DateTime.TryParse(str, out day))
            {
                day = CommonConstants.DEFAULT_DATE;
            }

            return day;
        }

        /// <summary>
        /// 日付型の日付文字列変換
        /// </summary>
        public static string FormatDateVal(DateTime? date)
        {
            try
            {
                // A null date makes .Value throw, and the catch returns the fixed fallback string,
                // which ConvertDate later turns back into an empty string.
                return date.Value.ToString("yyyy/MM/dd");
            }
            catch (Exception)
            {
                return "1899/12/30";
            }
        }

        /// <summary>
        /// 日付型の日付文字列変換
        /// </summary>
        public static string FormatDateVal(DateTime? date, string format)
        {
            try
            {
                // Both a null date and an invalid format string reach the catch, and the fallback
                // keeps its fixed yyyy/MM/dd shape whatever format was asked for.
                return date.Value.ToString(format);
            }
            catch (Exception)
            {
                return "1899/12/30";
            }
        }

        /// <summary>
        /// 日付型かどうかをチェック
        /// </summary>
        public static DateTime? ChkDateValBritenixDate(string str)
        {
            DateTime? day;
            try
            {
                // DateTime.Parse throws on null, empty or bad text. Each such case, and a value
                // equal to DEFAULT_DATE, becomes null, so null means either no input or the
                // placeholder date.
                day = DateTime.Parse(str);
                if (day == CommonConstants.DEFAULT_DATE)
                {
                    day = null;
                }
            }
            catch (Exception)
            {
                day = null;
            }
            return day;
        }

        // 入力キーから移動方向の取得
        public static int GetDirection(KeyEventArgs key)
        {
            // Enter and Tab behave alike, with Shift reversing them. The arrow keys move
            // regardless of Shift, and every other key returns MOVE_NONE.
            int direction = CommonConstants.MOVE_NONE;

            switch (key.KeyCode)
            {
                case Keys.Return:   // 「Enter」
                    // Shift is read from Control.ModifierKeys, the live keyboard state when this
                    // runs, not from the event's own modifier flags.
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {    // 「Shift」
                        direction = CommonConstants.MOVE_PREV;
                    }
                    else
                    {      // 上記以外
                        direction = CommonConstants.MOVE_NEXT;
                    }
                    break;

                case Keys.Tab:   // 「Tab」
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {    // 「Shift」
                        direction = CommonConstants.MOVE_PREV;
                    }
                    else
                    {      // 上記以外
                        direction = CommonConstants.MOVE_NEXT;
                    }
                    break;

                case Keys.Down: // 「↓」
                    direction = CommonConstants.MOVE_NEXT;
                    break;

                case Keys.Up:   // 「↑」
                    direction = CommonConstants.MOVE_PREV;
                    break;

                default:
                    break;
            }
            return direction;
        }

        // 改行削除
        public static string DelCrLf(string str)
        {
            // Only the exact Environment.NewLine sequence is removed; on Windows that is CR LF, so
            // a lone CR or LF stays in the string.
            return string.IsNullOrEmpty(str) ? "" : str.Replace(Environment.NewLine, "");
        }

        // 改行と末尾空白を削除
        public static string ChkStrTrim(string str)
        {
            // Null gives an empty string. Newlines anywhere are dropped, then trailing whitespace
            // is trimmed, so "a\r\nb  " becomes "ab".
            if (string.IsNullOrEmpty(str)) return "";

            str = DelCrLf(str);
            str = str.TrimEnd();

            return str;
        }

        // モーダル画面を開く
        public static void OpenWindowModal(Form modalForm)
        {
            // ShowDialog blocks until the form closes, and the form is disposed right after, so
            // the caller must not show or reuse it once this returns.
            modalForm.StartPosition = FormStartPosition.CenterScreen;
            modalForm.ShowDialog();
            modalForm.Dispose();
        }

        // モードレス画面を開く
        public static void OpenWindowModeless(Form modelessForm)
        {
            // Show returns immediately and the form is not disposed here; it lives on until it is
            // closed.
            modelessForm.StartPosition = FormStartPosition.CenterScreen;
            modelessForm.Show();
        }

        // ファイル名として有効かどうか
        public static string ValidFileName(string fileName)
        {
            string msg = "";
            string invalidChars = "";
            string c = "";

            invalidChars += "\\/:*?\"<>|";
            invalidChars += ".,; 　";

            // Control characters 1 through 31 join the set; character 0 is not included.
            for (int x = 1; x <= 31; x++)
            {
                invalidChars += Convert.ToChar(x).ToString();
            }

            // Each character in the set is removed wherever it appears, and the stripped name is
            // returned: "a b.csv" becomes "abcsv". A name made only of such characters comes back
            // empty.
            msg = fileName;

            // 不正文字を削除し再設定
            for (int x = 0; x < invalidChars.Length; x++)
            {
                c = invalidChars.Substring(x, 1);
                msg = msg.Replace(c, "");
                Console.WriteLine(c);
            }

            return msg;
        }

        // ダブルバイト文字列判定
        public static bool IsDbcs(string inBuff)
        {
            // For the single characters RightSJisB passes in, a Shift_JIS byte count of 1 means
            // half-width and anything larger means full-width. A longer string always counts as
            // double-byte, because its byte count exceeds 1.
            if (inBuff == "") return false;
            if (Encoding.GetEncoding("Shift_JIS").GetByteCount(inBuff) == 1) return false;
            return true;
        }

        // 渡されたバイト数分、右からの文字を切り出す
        public static string RightSJisB(string inBuff, int pos)
        {
            string retStr;
            // Null, empty or a byte budget below 1 give an empty string. Newlines are removed
            // before counting, so they take no width.
            if (string.IsNullOrEmpty(inBuff)) return "";
            if (pos < 1) return "";
            inBuff = DelCrLf(inBuff);
            if (inBuff.Length == 0) return "";

            // 右から対象文字を切り出す
            int idx = 1;
            int curPos = 0;
            string outBuff;
            outBuff = "";
            // Characters are taken from the right, costing 1 byte if half-width and 2 if
            // full-width, until pos bytes are used or the text runs out. A full-width character
            // that would overshoot becomes a single space so the width stays at pos: "abあい" with
            // pos 3 gives " い", since い uses 2 and あ would reach 4.
            while (curPos < pos)
            {
                retStr = inBuff.Substring(inBuff.Length - idx, 1);
                if (IsDbcs(retStr))
                {
                    curPos += 2;
                    if (curPos > pos)
                    {
                        outBuff = " " + outBuff;
                    }
                    else
                    {
                        outBuff = retStr + outBuff;
                    }
                }
                else
                {
                    curPos++;
                    outBuff = retStr + outBuff;
                }
                idx++;
                // When the whole input is narrower than pos bytes, it is returned as is, without
                // padding.
                if (idx > inBuff.Length) break;
            }
            return outBuff;
        }

        //指定したフォルダを作成する
        public static bool MakeDir(string path)
        {
            int lenPre = 0;
            int len = 0;
            // The walk starts at the first backslash, so the drive prefix alone is never created;
            // each pass cuts the path at the next backslash and creates that prefix. For "C:\a\b"
            // the passes create "C:\a" and then "C:\a\b"; a path without a backslash is created
            // whole in one pass.
            lenPre = path.IndexOf("\\", lenPre);
            do
            {
                len = path.IndexOf("\\", lenPre + 1);
                string buff;

                if (len == -1)
                {
                    buff = path.Substring(0);
                }
                else
                {
                    buff = path.Substring(0, len);
                }
                lenPre = len;

                // ディレクトリが無ければ作成する
                try
                {
                    // The first failure is logged at Trace and ends the walk with false, so deeper
                    // folders are not tried; folders that already exist do not raise an error
                    // here.
                    Directory.CreateDirectory(buff);
                }
                catch (System.Exception e)
                {
                    logger.Trace(e, e.Message);
                    return false;
                }

            } while (len != -1);
            return true;
        }

        /// <summary>
        /// 会社設定ファイルの情報を取得する
        /// </summary>
        /// <returns></returns>
        public static CompanyConfigModel GetCompanyConfig()
        {
            // Starting from a fresh model keeps result non-null if reading the file throws before
            // assignment.
            CompanyConfigModel result = new CompanyConfigModel();

            try
            {
                // The company file is read from COMMON_CONFIG_PATH and deserialized in one step; a
                // missing file, bad JSON or any read error goes to the catch.
                var companyConfig = JsonConvert.DeserializeObject<CompanyConfigModel>(File.ReadAllText(
                    CommonConstants.COMMON_CONFIG_PATH + "\\" + CommonConstants.COMPANY_CONFIG_FILENAME));

                // A file holding a JSON null deserializes to null, and setting errorCode on it
                // then throws; the catch below replaces the null with a new model, which is why it
                // tests for null.
                result = companyConfig;
                result.errorCode = CommonConstants.APP_ERROR_LIST.SUCCESS;
            }
            catch (System.Exception e)
            {
                if (result == null)
                {
                    result = new CompanyConfigModel();
                }
                // The caller tells success from failure by errorCode: FILE_EXCEPTION plus the
                // message here means the file could not be used, and the model's other fields are
                // then left at their defaults.
                result.errorCode = CommonConstants.APP_ERROR_LIST.FILE_EXCEPTION;
                result.message = "会社設定ファイルの読み込みに失敗しました。";
                logger.Trace(e, e.Message);
            }

            return result;
        }

        /// <summary>
        /// APIのリクエスト情報をログ出力
        /// </summary>
        /// <param name="method">「GET」「POST」</param>
        /// <param name="url">URL</param>
        /// <param name="json">「GET」の場合は不要</param>
        public static void LogTraceRequstApi(HttpMethod method, string url, string json = "")
        {
            // 〖リクエストテンプレートヘッダ〗
            string reqHeader = "\n";
            reqHeader += "【REQUEST】\n";
            // Method and URL are logged at Info while the JSON body goes out at Trace, so bodies
            // appear only when LOG_LEVEL is 30. An empty json is logged as a fixed placeholder
            // rather than a blank.
            reqHeader += "[method] " + method.ToString() + "\n";
            reqHeader += "[url   ] " + url + "\n";
            // 〖リクエストテンプレートフッタ〗
            string reqFooter = "\n";
            if (json != "")
            {
                reqFooter += "[json  ] " + json + "\n";
            }
            else
            {
                reqFooter += "[json  ] なし\n";
            }

            logger.Info(reqHeader);
            logger.Trace(reqFooter);
        }

        /// <summary>
        /// APIのレスポンス情報をログ出力
        /// </summary>
        /// <param name="method">「GET」「POST」</param>
        /// <param name="url">URL</param>
        public static void LogTraceResponseApi(HttpMethod method, string url, string json)
        {
            // 〖レスポンステンプレートヘッダ〗
            string resHeader = "\n";
            resHeader += "【RESPONSE】\n";
            // Same split as the request log, header at Info and body at Trace, but json is written
            // as given, with no placeholder for an empty body.
            resHeader += "[method] " + method.ToString() + "\n";
            resHeader += "[url   ] " + url + "\n";
            // 〖レスポンステンプレートフッタ〗
            string resFooter = "\n";
            resFooter += "[json  ] " + json + "\n";

            logger.Info(resHeader);
            logger.Trace(resFooter);
        }

        /// <summary>
        /// Json文字列の内容をCSVに変換していく
        /// </summary>
        /// <param name="jsonContent">Jsonコンテンツ</param>
        /// <param name="defaultFileName">出力用のファイル名</param>
        /// <param name="formTitle">フォーム名</param>
        public static void JsonStringToCSV(string jsonContent, string defaultFileName, string formTitle)
        {
            logger.Trace("CommonFunctions#JsonStringToCSV: START");

            // The default name is the title followed by the current year, month, day, hour, minute
            // and second, none zero-padded, so month 3 and day 5 show up as "35" run together.
            if (defaultFileName == "")
            {
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString() + dt.Month.ToString() + dt.Day.ToString()
                    + dt.Hour.ToString() + dt.Minute.ToString() + dt.Second.ToString();
            }

            // The name is built before this check, so a null content still ends with only the
            // message box and no dialog.
            if (jsonContent == null)
            {
                MessageBox.Show("データがありませんでした。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataTable dataTable;
            // Conversion to a DataTable needs a JSON array of flat objects; any other shape throws
            // and is reported as a conversion failure with an information icon.
            try
            {
                // Json → DataTable
                dataTable = (DataTable)JsonConvert.DeserializeObject(
                    jsonContent, typeof(DataTable));
            }
            catch (Exception ex)
            {
                MessageBox.Show("JSONデータへの変換に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                logger.Error(ex, ex.Message);
                return;
            }
            // A JSON null literal converts to a null table without throwing, so it is caught here
            // instead.
            if (dataTable == null)
            {
                MessageBox.Show("データがありませんでした。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // DataTable → CSV
            var csvLines = new List<string>();
            // 見出し名
            var headers = dataTable.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray();

            // Values are joined with commas, and values containing commas, quotes or line breaks are quoted.
            var headerLine = String.Join(",", headers.Select(EscapeCsvValue));
            csvLines.Add(headerLine);
            // データ部
            var dataLines = dataTable.AsEnumerable()
                              .Select(row => String.Join(",", row.ItemArray.Select(EscapeCsvValue)));

            // Each row's ItemArray is escaped in column order, so every data line has as many
            // fields as the header line.
            csvLines.AddRange(dataLines);

            // 保存
            SaveFileDialog saveCsvDialog = new SaveFileDialog();
            // Every ".csv" in the suggested name is removed and the filter supplies the extension.
            // The dialog opens in DOWNLOADS_DIR and restores the working directory when it closes.
            saveCsvDialog.FileName = defaultFileName.Replace(".csv", "");
            saveCsvDialog.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            saveCsvDialog.Filter = "csvファイル(*.csv) | *.csv";
            saveCsvDialog.RestoreDirectory = true;

            if (saveCsvDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Encoding.UTF8 writes a byte order mark before the text, and Process.Start
                    // then opens the saved file with the program registered for its extension. An
                    // IOException shows its own message, any other error shows a generic one, and
                    // both are logged at Error.
                    File.WriteAllLines(saveCsvDialog.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(saveCsvDialog.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
            // The table is disposed only on this path; the early returns above leave before a
            // usable table exists.
            dataTable.Dispose();

            logger.Trace("CommonFunctions#JsonStringToCSV: END");
        }

        // CSVの1項目を必要に応じて引用符で囲む
        private static string EscapeCsvValue(object value)
        {
            // Null becomes empty. A value is quoted only if it holds a comma, quote, CR or LF, and
            // quotes inside are doubled, so a,"b" becomes "a,""b""".
            string s = value == null ? "" : value.ToString();
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// csvの出力
        /// </summary>
        /// <param name="csvLines">csvに出力する結果行配列</param>
        /// <param name="formTitle">フォーム名</param>
        /// <param name="defaultFileName">出力用のファイル名</param>
        public static void SaveCsv(string[] csvLines, string formTitle, string defaultFileName)
        {
            // Lines are written exactly as passed, with no escaping, so fields must already be
            // quoted as needed. The default name is built as in JsonStringToCSV, and cancelling
            // the dialog writes nothing and shows no message.
            if (defaultFileName == "")
            {
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString() + dt.Month.ToString() + dt.Day.ToString()
                    + dt.Hour.ToString() + dt.Minute.ToString() + dt.Second.ToString();
            }

            // 保存
            SaveFileDialog saveCsvDialog = new SaveFileDialog();
            saveCsvDialog.FileName = defaultFileName.Replace(".csv", "");
            saveCsvDialog.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            saveCsvDialog.Filter = "csvファイル(*.csv) | *.csv";
            saveCsvDialog.RestoreDirectory = true;

            if (saveCsvDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllLines(saveCsvDialog.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(saveCsvDialog.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// csvの出力
        /// </summary>
        /// <param name="csvLines">csvに出力する結果行配列</param>
        /// <param name="formTitle">フォーム名</param>
        /// <param name="defaultFileName">出力用のファイル名</param>
        public static void SaveCsv2(string[] csvLines, string formTitle, string defaultFileName, int headerFlag)
        {
            if (defaultFileName == "")
            {
                DateTime dt = DateTime.Now;
                defaultFileName = formTitle + dt.Year.ToString() + dt.Month.ToString() + dt.Day.ToString()
                    + dt.Hour.ToString() + dt.Minute.ToString() + dt.Second.ToString();
            }

            // 保存
            SaveFileDialog saveCsvDialog = new SaveFileDialog();
            saveCsvDialog.FileName = defaultFileName.Replace(".csv", "");
            // A headerFlag of 1 appends "HED" to the suggested name and any other value appends
            // "MEI", after ".csv" is removed, so "list.csv" is offered as "listHED". Only the
            // filter labels differ; both patterns match any .csv file.
            if (headerFlag == 1)
            {
                saveCsvDialog.FileName = saveCsvDialog.FileName + "HED";
            }
            else
            {
                saveCsvDialog.FileName = saveCsvDialog.FileName + "MEI";
            }
            saveCsvDialog.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            if (headerFlag == 1)
            {
                saveCsvDialog.Filter = "csvファイル(*HED.csv) | *.csv";
            }
            else
            {
                saveCsvDialog.Filter = "csvファイル(*MEI.csv) | *.csv";
            }
            saveCsvDialog.RestoreDirectory = true;

            if (saveCsvDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllLines(saveCsvDialog.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(saveCsvDialog.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// excelの出力
        /// </summary>
        /// <param name="bytes">ファイルの内容のbyte配列</param>
        /// <param name="fileName">出力用のファイル名</param>
        /// <param name="formTitle">フォーム名</param>
        public static void SaveExcel(byte[] bytes, string fileName, string formTitle)
        {
            // 保存
            SaveFileDialog saveCsvDialog = new SaveFileDialog();
            // Same dialog flow as SaveCsv with an .xlsx filter; the bytes are written unchanged,
            // so they must already form a complete workbook.
            saveCsvDialog.FileName = fileName.Replace(".xlsx", "");
            saveCsvDialog.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            saveCsvDialog.Filter = "Excel ブック(*.xlsx) | *.xlsx";
            saveCsvDialog.RestoreDirectory = true;

            if (saveCsvDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllBytes(saveCsvDialog.FileName, bytes);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(saveCsvDialog.FileName);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        // 1899/12/30 もしくは9999/12/31 を空に
        public static string ConvertDate(string date)
        {
            // The two literal dates are treated as "no date" and shown empty. Any other text has
            // its hyphens turned into slashes, so a yyyy-MM-dd value becomes yyyy/MM/dd.
            if (date == "1899/12/30")
            {
                return "";
            }
            else if (date == "9999/12/31")
            {
                return "";
            }
            else
            {
                return date.Replace("-", "/");
            }
        }

        /// <summary>
        /// 月締対応後の期間集計開始・終了日を取得
        /// </summary>
        /// <param name="yearlyYear">決算年度</param>
        /// <param name="salesCurMonth">当月</param>
        /// <param name="yearlyMon">決算開始月</param>
        /// <param name="yearlyDay">決算開始日</param>
        /// <param name="depositCloseDay">締日</param>
        /// <param name="getFrom">true:開始日 false:終了日</param>
        /// <returns></returns>
        public static DateTime GetMonthRange(int yearlyYear, int salesCurMonth, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            // Maps the current month to an index from 2 to 13 counted from the fiscal start month.
            // With yearlyMon 4, month 5 gives 2, month 6 gives 3, month 3 gives 12, and month 4
            // itself gives 13. Month 6 with close day 20, yearlyDay 31 and year Y then yields
            // Y-1/5/21 to Y-1/6/20.
            int tIdx = (salesCurMonth - yearlyMon + 12 - 1) % 12 + 2;
            DateTime dt = GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, tIdx, depositCloseDay, getFrom);
            return dt;
        }

        public static DateTime GetYearRange(int yearlyYear, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            int tIdx;
            // Index 2 marks the start of the fiscal year and 13 its end: with yearlyMon 4,
            // yearlyDay 31 and year Y, the range is Y-1/5/1 to Y/4/30, and the close day plays no
            // part because both ends fall in the start month.
            if (getFrom)
            {
                tIdx = 2;
            }
            else
            {
                tIdx = 13;
            }
            DateTime dt = GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, tIdx, depositCloseDay, getFrom);
            return dt;
        }

        /// <summary>
        /// 月情報テーブルから、締日指定の開始・終了日を取得する
        /// </summary>
        /// <param name="tIdx">取得する月インデックス(月締と同様のインデックス)</param>
        /// <param name="tDay">取得対象とする日(取引先締日 or 入金締日 or 仕入締日)</param>
        /// <param name="getFrom">true:開始日 false:終了日</param>
        /// <returns></returns>
        public static DateTime GetResultsDateOfOwnClose(int yearlyYear, int yearlyMon, int yearlyDay, int tIdx, int tDay, bool getFrom)
        {
            int moveDiff;
            int objYear = yearlyYear;

            // A period starts the day after the previous period ends, so getFrom goes one month
            // further back here and adds a day at the end. For indexes 2 to 13, moveDiff runs from
            // -12 to -1 for a start and from -11 to 0 for an end.
            if (getFrom)
            {
                moveDiff = tIdx - 1 - 13;
            }
            else
            {
                moveDiff = tIdx - 13;
            }

            // Integer division truncates toward zero, so among these offsets only -12, the start
            // of index 2, moves objYear back one year.
            int nYear = moveDiff / 12 - 1 + 1;
            objYear += nYear;

            // Shifts yearlyMon by moveDiff and wraps into 1..12; the two added 12s keep the
            // dividend positive for offsets down to -12. yearlyMon 4 with offset -11 gives (4 - 11
            // - 1 + 24) % 12 + 1 = 5.
            int nMon = (yearlyMon + moveDiff - 1 + 12 + 12) % 12 + 1;

            int nDay;
            // The fiscal start month closes on the company's own yearlyDay; every other month uses
            // the supplied close day tDay.
            if (nMon == yearlyMon)
            {
                nDay = yearlyDay;
            }
            else
            {
                nDay = tDay;
            }
            // Days from 28 in February or from 30 in other months count as month-end: they become
            // 31 and then the month's real last day, so 30 in a leap-year February gives 29 and 30
            // in April stays 30.
            if (nMon == 2)
            {
                if (nDay >= 28) nDay = 31;
            }
            else
            {
                if (nDay >= 30) nDay = 31;
            }
            if (nDay == 31)
            {
                nDay = GetLastDayByDate(objYear, nMon);
            }

            // Passing nDay as both dDay and td keeps ConvertDateToRealDate from stepping back a
            // month, so only its year rule applies: a month after yearlyMon is placed in the year
            // before objYear.
            DateTime dt = ConvertDateToRealDate(objYear, nMon, nDay, yearlyMon, nDay);
            if (getFrom)
            {
                return dt.AddDays(1);
            }
            else
            {
                return dt;
            }
        }

        // YYYYMMを日付に変換する
        public static DateTime ConvertDateToRealDate(int dYear, int dMon, int dDay, int tm, int td)
        {
            // dYear names the year that holds month tm. A month after tm belongs to the previous
            // year, and a day after td moves to the previous month, with January wrapping to
            // December of the year before.
            int tYear = dYear;
            int tMon = dMon;
            int tDay = dDay;

            if (dDay > td)
            {
                tMon = tMon - 1;
                if (tMon < 1)
                {
                    tMon = 12;
                    tYear = tYear - 1;
                }
            }
            if (dMon > tm)
            {
                tYear = tYear - 1;
            }
            // A February day of 28 or more is set to that February's length, so 28 becomes 29 in a
            // leap year.
            if (tMon == 2)
            {
                if (tDay >= 28)
                {
                    tDay = System.DateTime.DaysInMonth(tYear, tMon);
                }
            }
            DateTime rDate = new DateTime(tYear, tMon, tDay);
            if (rDate.Month != tMon)
            {
                rDate = new DateTime(tYear, tMon - 1, 0);
            }
            return rDate;
        }

        // その月の月末を31日にまるめるので、月の最終日を取得する。
        public static int GetLastDayByDate(int year, int mon)
        {
            bool award;
            // Gregorian rule: divisible by 4 but not by 100, or divisible by 400, so a century
            // year is leap only when divisible by 400. Months 4, 6, 9 and 11 return 30; any other
            // value of mon, even one outside 1 to 12, returns 31.
            if (year % 400 == 0 || (year % 4 == 0 && year % 100 != 0))
            {
                award = true;
            }
            else
            {
                award = false;
            }
            if (mon == 2)
            {
                if (award == true)
                {
                    return 29;
                }
                else
                {
                    return 28;
                }
            }
            else
            {
                switch (mon)
                {
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        return 30;
                    default:
                        return 31;
                }

            }
        }

        // カンマ付きの文字列にして返す
        public static string GetCommaString(decimal pNum)
        {
            // "#,0" groups thousands with the culture's separator and shows no decimals, so
            // 1234567.4 gives "1,234,567".
            return string.Format("{0:#,0}", pNum);
        }

        // 指定された digit 桁で、カンマ付きの文字列にして返す
        public static string GetCommaString(decimal pNum, int pDigit)
        {
            // pDigit zeros become fixed decimal places, so pDigit 2 turns 1234.5 into "1,234.50".
            string digitString = new string('0', pDigit);
            // 小数部を指定された桁数
            return string.Format("{0:#,0." + digitString + "}", pNum);
        }

        // 画面リサイズ対応にて、ラベル、テキストボックスなどを移動する
        // type: 1-左右のみ、2-上下のみ、3-左右+上下
        public static void MoveControlAsResized(int type, Size oldSize, Size newSize, Control[] controls)
        {
            // 移動量の計算
            int movedX = newSize.Width - oldSize.Width;
            // Moves are relative to oldSize, so each call must pass the size left by the previous
            // resize; passing the first size again would add the whole change a second time. Type
            // 1 moves horizontally, 2 vertically, and any other value both.
            int movedY = newSize.Height - oldSize.Height;

            // リサイズされていない場合
            if (oldSize == newSize) return;

            foreach (Control control in controls)
            {
                // コントロールの移動
                if (type == 1)
                {
                    control.Location = new Point(control.Location.X + movedX, control.Location.Y);
                }
                else if (type == 2)
                {
                    control.Location = new Point(control.Location.X, control.Location.Y + movedY);
                }
                else
                {
                    control.Location = new Point(control.Location.X + movedX, control.Location.Y + movedY);
                }
            }
        }

        // 画面リサイズ対応にて、データグリッドなどのリサイズを行う
        // type: 1-左右のみ、2-上下のみ、3-左右+上下
        public static void ResizeControlAsResized(int type, Size oldSize, Size newSize, Control[] controls, int[] initialMarginBottoms)
        {
            // Width changes by the difference from oldSize, but height is set outright from the
            // new height, the control's top and its saved bottom margin, so repeated calls do not
            // drift vertically. initialMarginBottoms must line up index by index with controls, as
            // GetControlMarginBottom builds it; a form 600 high with a 400-high control at Y 100
            // has margin 100, and at height 700 the control becomes 500 high.
            if (oldSize == newSize) return;

            // 横幅の計算
            int movedX = newSize.Width - oldSize.Width;

            for (int i = 0; i < controls.Length; i++)
            {
                // 縦幅の計算
                int movedY = newSize.Height - controls[i].Location.Y - initialMarginBottoms[i];

                // コントロールのリサイズ
                if (type == 1)
                {
                    controls[i].Size = new Size(controls[i].Width + movedX, controls[i].Height);
                }
                else if (type == 2)
                {
                    controls[i].Size = new Size(controls[i].Width, movedY);
                }
                else
                {
                    controls[i].Size = new Size(controls[i].Width + movedX, movedY);
                }
            }
        }

        // コントロールの下部要素との初期距離を並列配列に代入
        public static int[] GetControlMarginBottom(Form form, Control[] controls)
        {
            int[] initialBottoms = new int[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                // Margins are measured from form.Height, so ResizeControlAsResized only keeps them
                // when its newSize is also the form's outer Size rather than its client size.
                initialBottoms[i] = form.Height - (controls[i].Location.Y + controls[i].Height);
            }
            return initialBottoms;
        }

        // OpenFileDialogにて「開く」処理を制御する
        // extensionDiv : 「filterName」に付与する拡張子制御＊指定しない場合は「0」
        //  0：csv
        //  1：txt
        //  2：hed
        // 99：全て
        public static OpenFileDialog GetOpenFileDialog(string filterName, int extensionDiv = 0, string fileName = "")
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            string filter = "";
            // An empty filterName leaves the dialog's default filter. Codes 0, 1, 2 and 99 add a
            // CSV, TXT, hed or all-files pattern; any other code uses filterName as the whole
            // filter, which then must be in "label|pattern" form. The caller owns the returned
            // dialog and disposes of it.
            if (filterName != "")
            {
                if (extensionDiv == 0)
                {
                    filter = filterName + " (*.CSV)|*.CSV";
                }
                else if (extensionDiv == 1)
                {
                    filter = filterName + "(*.TXT)|*.TXT";
                }
                else if (extensionDiv == 2)
                {
                    filter = filterName + "(*.hed)|*.Hed";
                }
                else if (extensionDiv == 99)
                {
                    filter = filterName + "(*.*)|*.*";
                }
                else
                {
                    filter = filterName;
                }
                openFileDialog.Filter = filter;
            }

            // 他のオプション
            openFileDialog.Title = "ファイルを開く";
            // A null or empty fileName leaves the name box blank.
            if (!string.IsNullOrEmpty(fileName))
            {
                openFileDialog.FileName = fileName;
            }
            openFileDialog.RestoreDirectory = true;

            return openFileDialog;
        }

        // 月の有効性チェック
        public static bool isValidMonth(int value)
        {
            int lower = 1;
            int upper = 12;
            return lower <= value && value <= upper;
        }

        // 会社設定の日の有効性チェック
        public static bool isValidCompSettingDay(int value)
        {
            int lower = 1;
            int upper = 31;
            // Any day from 1 to 31 passes without regard to the month; month length is handled in
            // GetResultsDateOfOwnClose.
            return lower <= value && value <= upper;
        }

        // 割合(%)計算*端数処理
        public static decimal CalcRate(string aUnitPrice, string aPrice, int aMaru = 2, int aKeta = 0)
        {
            decimal vRate = new decimal();

            decimal vUnitPrice = ChkDecimalVal(aUnitPrice);
            decimal vPrice = ChkDecimalVal(aPrice);

            // A zero or unparsable price returns 0 instead of dividing. Unit price 150 over price
            // 200 gives 75 with the default rounding.
            if (vPrice == 0)
            {
                return vRate;
            }

            vRate = vUnitPrice / vPrice * 100;
            vRate = RoundNum(vRate, aMaru, aKeta);

            return vRate;
        }

        // 単価計算*円単位*端数処理
        public static decimal CalcUnitPrice(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal vPrice = ChkDecimalVal(aPrice);
            decimal vRate = ChkDecimalVal(aRate);

            // With defaults, "1000" at rate "33.35" gives 333.5, which rounds half away from zero
            // to 334. When aConfSenFlag is nonzero, RoundUnitPrice keeps two decimals and returns
            // 333.5 instead.
            decimal vResult = vPrice * vRate / 100;
            vResult = RoundUnitPrice(vResult, aConfSenFlag, aMaru, aKeta, aSenFlag);

            return vResult;
        }

        // 単価計算（游算）
        public static decimal CalcUnitPrice2(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal vPrice = ChkDecimalVal(aPrice);
            decimal vRate = ChkDecimalVal(aRate);
            decimal vResult;

            // Rates below 0 or from 200 up return 0, and the upper bound keeps the divisor 200 -
            // rate above zero. Price 1000 at rate 80 gives 1000 / 120 * 100 = 833.33..., rounded
            // to 833 under the defaults.
            if (vRate < 0 || vRate >= 200)
            {
                vResult = new decimal();
            }
            else
            {
                vResult = RoundUnitPrice(vPrice / (100 - (vRate - 100)) * 100, aConfSenFlag, aMaru, aKeta, aSenFlag);
            }

            return vResult;
        }

        // 文字列加算
        public static string CalcStringAdd(string str1, string str2)
        {
            decimal vPrice1 = ChkDecimalVal(str1);
            decimal vPrice2 = ChkDecimalVal(str2);

            // Each side goes through ChkDecimalVal, so blank or unparsable text counts as 0: "abc"
            // plus "5" gives "5".
            return (vPrice1 + vPrice2).ToString();
        }

        // 文字列減算
        public static string CalcStringSubtract(string str1, string str2)
        {
            decimal vPrice1 = ChkDecimalVal(str1);
            decimal vPrice2 = ChkDecimalVal(str2);

            return (vPrice1 - vPrice2).ToString();
        }

        // 端数処理
        public static decimal RoundNum(decimal aNum, int aMaru = 2, int aKeta = 0)
        {
            decimal vResult = new decimal();
            // aKeta is the count of decimal places kept, and vPower moves that place into the
            // integer part so Ceiling and Truncate act on it. aMaru 0 rounds toward positive
            // infinity, 1 cuts toward zero, 2 rounds half away from zero, and any other value
            // returns 0. With aKeta 2, 1.234 gives 1.24, 1.23 and 1.23, and -1.234 gives -1.23
            // under both 0 and 1.
            int vPower = (int)Math.Pow(10, aKeta);

            switch (aMaru)
            {
                case 0:
                    vResult = Math.Ceiling(aNum * vPower) / vPower;
                    break;
                case 1:
                    vResult = Math.Truncate(aNum * vPower) / vPower;
                    break;
                case 2:
                    vResult = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
                default:
                    break;
            }

            return vResult;
        }

        // 端数処理
        public static decimal RoundUnitPrice(decimal aNum, int aUnitPriceSen, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal vResult = new decimal();
            // When aUnitPriceSen is nonzero, aSenFlag is 1 and the value has a fraction, two
            // decimal places are kept whatever aKeta says. A whole value keeps aKeta, so 120 stays
            // 120 while 120.456 becomes 120.46 with aMaru 2.
            if (aUnitPriceSen != 0 && Math.Truncate(aNum) != aNum && aSenFlag == 1)
            {
                aKeta = 2;
            }
            int vPower = (int)Math.Pow(10, aKeta);

            switch (aMaru)
            {
                case 0:
                    vResult = Math.Ceiling(aNum * vPower) / vPower;
                    break;
                case 1:
                    vResult = Math.Truncate(aNum * vPower) / vPower;
                    break;
                case 2:
                    vResult = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
                default:
                    break;
            }

            return vResult;
        }

        /// <summary>
        /// 月1日締の場合決算年の開始月がクライアント設定画面に表示されているため
        /// 1日締かどうか判断して決算年度を取得するようにする
        /// 10/11プロテスト課083対応
        /// </summary>
        /// <param name="aCompanyInfo"></param>
        /// <returns></returns>
        public static int getStartYear(CompanyInfo aCompanyInfo)
        {
            // The base year comes from startDate through ChkDateVal, so an unparsable startDate
            // uses the year of DEFAULT_DATE.
            return getStartYear(aCompanyInfo, ChkDateVal(aCompanyInfo.startDate).Year);
        }

        /// <summary>
        /// 会社切替では年度の変更が可能なため年度を指定するようにする
        /// 10/11プロテスト課083対応
        /// </summary>
        /// <param name="aCompanyInfo"></param>
        /// <returns></returns>
        public static int getStartYear(CompanyInfo aCompanyInfo, int aYearly)
        {
            int vYear;
            // startMonth is compared as text. A start month of "1" with a start date not on the
            // 1st reports the year one higher (a start on the 20th with aYearly Y gives Y + 1);
            // every other combination returns aYearly unchanged.
            if (ChkDateVal(aCompanyInfo.startDate).Day != 1 && aCompanyInfo.startMonth == "1")
            {
                vYear = aYearly + 1;
            }
            else
            {
                vYear = aYearly;
            }
            return vYear;
        }

        /// <summary>
        /// 適格請求書 登録番号入力形式チェック
        /// </summary>
        /// <param name="invoiceNumber">登録番号</param>
        /// <param name="appName"></param>
        /// <param name="show">形式不正時にメッセージを表示する</param>
        /// <returns>true || false</returns>
        public static bool checkInvoiceNumberFormat(string invoiceNumber, string appName, bool show = true)
        {
            // Checks run in order: not blank; starts with T; 13 or 16 characters once T is
            // removed, where 16 allows the three hyphens of the grouped form; and 13 digits that
            // parse as a long once hyphens go. T1-2345-6789-0123 passes, while T123-4567890123
            // fails on length.
            bool result = true;
            string message = "適格請求書登録番号の確認を行う場合は下記の例を参考に入力を行ってください。\r\n例：T1234567890123\r\n\u3000\u3000T1-2345-6789-0123";
            // Every "T" is removed, not only the leading one, and then every hyphen, so the length
            // and digit checks see the bare digits.
            var invoiceNumberNoPrefix = invoiceNumber.Replace("T", "");
            var invoiceNumberTrim = invoiceNumberNoPrefix.Replace("-", "");
            // 登録番号は「T」+13桁の数字であること
            if (string.IsNullOrWhiteSpace(invoiceNumber))
            {
                result = false;
            }

            else if (!invoiceNumber.StartsWith("T"))
            {
                result = false;
            }
            else if (invoiceNumberNoPrefix.Length != 16 && invoiceNumberNoPrefix.Length != 13)
            {
                result = false;
            }

            else if (invoiceNumberTrim.Length != 13 || !long.TryParse(invoiceNumberTrim, out _))
            {
                result = false;
            }

            // The message box appears only when a check failed and show is true; either way the
            // result is returned.
            if (!result & show)
            {
                MessageBox.Show(message, appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return result;
        }

        /// <summary>
        /// SlipNo の 数値文字列 を 先頭「0」がなくなるように整形
        ///   戻り値
        /// 先頭「0」がなくなるように整形した Byte 列。
        /// ( aDigits が 最大値 < aSlipNo.Length の場合 切り捨て発生 )
        /// </summary>
        /// <param name="aSlipNo"> 「0」パディングされた SlipNo </param>
        /// <param name="aDigits"> ゼロ パディングする 最大値 </param>
        public static string FormatSlipNoForSort(string aSlipNo, int aDigits)
        {   // SlipNo が 「0」 で パディングされているので、それを外して、スペース でパディング
            // Leading zeros become leading spaces so the numbers sort by value as right-aligned
            // text: "000123" with aDigits 8 gives five spaces and "123". PadLeft never shortens,
            // so a longer value comes back whole, and an all-zero number becomes spaces only.
            if (string.IsNullOrEmpty(aSlipNo)) return "";
            return aSlipNo.TrimStart('0').PadLeft(aDigits, ' ');
        }

        /// <summary>
        /// SlipNo の 数値文字列 から　先頭の「0」を除去 する。
        /// （ 数値が文字列形ん式なのは仕様なので。。。）
        /// </summary>
        /// <param name="aSlipNo"> 「0」パディングされた SlipNo </param>
        public static string TrimStartZero(string aSlipNo)
        {   // SlipNo が 「0」 で パディングされているので、それを外す
            if (string.IsNullOrEmpty(aSlipNo)) return "";
            // An all-zero value such as "000" trims to an empty string, not "0".
            return aSlipNo.TrimStart('0');
        }

        /// <summary>
        /// 日付をシステム日付のうまで考慮して逆順に解釈して編集する。
        /// </summary>
        public static string ConvDateReverseEdit(string aDateStr)
        {
            DateTime vNow = DateTime.Now;
            string pattern = @"[^0-9/-]";
            // Everything except digits, '/' and '-' is removed first, and the 10-character limit
            // applies to what remains, so a full four-digit-year date with two slashes still fits.
            string inBuff = Regex.Replace(aDateStr, pattern, ""); // 禁止文字を取り除く

            if (inBuff.Length > 10)
            {
                return "-1";
            }
            string[] buff = new string[3];
            int ptr = 0;
            // Digits go onto the current segment and each '/' starts the next. A '-' survives the
            // regex but matches no case, so it is skipped and its neighbours join: "12-25" reads
            // as "1225". A third slash would mean a fourth segment and returns "-1".
            for (int i = 0; inBuff.Length > i; i++)
            {
                switch (inBuff[i])
                {
                    case ' ':
                        {
                            // 何もしない
                            break;
                        }
                    case '0':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '1':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '2':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '3':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '4':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '5':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '6':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '7':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '8':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '9':
                        {
                            buff[ptr] += inBuff[i];
                            break;
                        }
                    case '/':
                        {
                            ptr++;
                            // 不正データ
                            if (ptr > 2)
                            {
                                return "-1";
                            }
                            break;
                        }
                }
            }

            // ここまでにデータなければ、エラーを返す
            if (buff[0] == null)
            {
                // Input with no digits before the first slash, such as "/5", or with no digits at
                // all, ends here as invalid.
                return "-1";
            }

            if (buff[0].Equals(""))
            {
                return "-1";
            }

            string[] wrkStr = new string[3];

            // Without a slash, the digit run is split by length. One or two digits are the day in
            // the current month. Three are M plus DD and four are MM plus DD. Longer runs take the
            // last four as month and day and the rest as the year, so "1225" is month 12 day 25
            // and "231225" is year 23, month 12, day 25.
            if (ptr == 0)
            {
                switch (buff[0].Length)
                {
                    case 1:
                    case 2:
                        {
                            wrkStr[2] = "-1"; // 年は未入力
                            wrkStr[1] = vNow.Month.ToString();  // 月は未入力なのでシステム月をセット
                            wrkStr[0] = buff[ptr];
                            break;
                        }
                    case 3:
                    case 4:
                        {
                            wrkStr[2] = "-1"; // 年は未入力
                            if (buff[0].Length == 3)
                            {
                                wrkStr[1] = buff[0].Substring(0, 1);
                                wrkStr[0] = buff[0].Substring(1, 2);
                            }
                            else
                            {
                                wrkStr[1] = buff[0].Substring(0, 2);
                                wrkStr[0] = buff[0].Substring(2, 2);
                            }
                            break;
                        }
                    default: //  4: 超える場合。
                        {
                            wrkStr[2] = buff[0].Substring(0, buff[0].Length - 4); // 最後の4文字より前は年と判断
                            wrkStr[1] = buff[0].Substring(buff[0].Length - 4, 2);
                            wrkStr[0] = buff[0].Substring(buff[0].Length - 2, 2); // 最後の2文字を日と判断
                            break;
                        }
                }

            }
            else if (ptr == 1)
            {
                // One slash means month/day and two mean year/month/day; a missing year is marked
                // "-1" and replaced by the current year just below.
                wrkStr[2] = "-1"; // 年は未入力
                wrkStr[1] = buff[0];
                wrkStr[0] = buff[1];
            }
            else if (ptr == 2)
            {
                wrkStr[2] = buff[0];
                wrkStr[1] = buff[1];
                wrkStr[0] = buff[2];
            }

            if (wrkStr[2] == "-1") { wrkStr[2] = vNow.Year.ToString(); } // 年の未入力があったら、システム年をセット

            // 年データが2桁でやってくる仕様。別のソースでも2000年以降を前提にしてそう。
            // システム日付のうまで考慮して逆順に解釈。
            if (int.Parse(wrkStr[2]) <= 99)
            {
                // A year of 99 or less is prefixed with the first two characters of the current
                // date's culture string, which are the century digits when the culture writes a
                // four-digit year first; "23" then becomes that century followed by 23.
                wrkStr[2] = vNow.ToString().Substring(0, 2) + wrkStr[2];
            }

            DateTime dt;
            // The parts are parsed as year/month/day under the current culture and returned as its
            // short date string; an impossible date such as month 2 day 30 gives "-1".
            if (DateTime.TryParse((wrkStr[2] + "/" + wrkStr[1] + "/" + wrkStr[0]), out dt))
            {
                return dt.ToShortDateString();
            }
            else
            {
                return "-1"; // 日付として解釈できない場合/月日が解釈できない場合。
            }
        }
        /// <summary>
        /// csvのvalues配列からcell名の値が空のときにnullが返ってくる未然に防ぐために
        /// valuesの要素の数よりもn番目のものを取得するようにして、空文字列を返すようにする
        /// 後はめんどくさかったので、既存のvalues[n].TrimEnd()を置き換えた
        /// </summary>
        /// <param name="values"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string GetCsvValue(string[] values, int n)
        {
            // An index at or past the end gives an empty string, so short CSV rows read as blank
            // trailing cells; values that exist lose their trailing whitespace.
            if (values.Length <= n)
            {
                return "";
            }
            else
            {
                return values[n].TrimEnd();
            }
        }

        /// <summary>
        /// ECMfree-2207の対応
        /// コンボボックスのカラム幅調整で不具合があり、その対応
        /// コンボボックスのカラム幅を比率に合わせて再設定
        /// </summary>
        /// <param name="e"></param>
        public static void ControlResizingComboBox(GcResizeEventArgs e)
        {
            // Only BritenixComboBox controls are handled; any other control in the event is left
            // alone.
            BritenixComboBox vBritenixComboBox = e.Control as BritenixComboBox;
            if (vBritenixComboBox != null)
            {
                try
                {
                    if (vBritenixComboBox != null && vBritenixComboBox.BritenixCmbColumns != null)
                    {
                        foreach (ListColumn cmbItems in vBritenixComboBox.BritenixCmbColumns)
                        {
                            // Each column width is replaced by the event's ScaleX of its current
                            // width, so columns keep their ratios as the layout scales. An
                            // exception stops the loop and is discarded, leaving later columns at
                            // their old width.
                            int vWidth = cmbItems.Width;
                            cmbItems.Width = e.ResizeLayoutInfo.ScaleX(vWidth);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 伝票作成者・最終更新者の情報ラベルを生成
        /// </summary>
        /// <param name="entryUserCode">伝票作成者コード</param>
        /// <param name="entryUserName">伝票作成者名</param>
        /// <param name="updateUserCode">最終更新者コード</param>
        /// <param name="updateUserName">最終更新者名</param>
        /// <returns>ユーザー情報のラベルコントロール</returns>
        public static ToolStripLabel SetEntryUserInfo(int entryUserCode, string entryUserName, int updateUserCode, string updateUserName)
        {
            ToolStripLabel userInfo = new ToolStripLabel();
            // Builds a new right-aligned, auto-sized label with its own font on every call and
            // returns it for the caller to place.
            userInfo.Alignment = ToolStripItemAlignment.Right;
            userInfo.AutoSize = true;
            userInfo.Font = new Font("Meiryo UI", 8);
            userInfo.Name = "toolStripLabelUser";

            string wEntryUserLabel = "";
            // A code of 0 shows dashes in place of the code and name; otherwise the code appears
            // in parentheses before the name. The same rule applies to the last updater.
            if (entryUserCode == 0)
            {
                wEntryUserLabel += "〖伝票作成者〗 ----";
            }
            else
            {
                wEntryUserLabel += "〖伝票作成者〗 (" + entryUserCode.ToString() + ") " + entryUserName;
            }

            if (updateUserCode == 0)
            {
                wEntryUserLabel += "  〖最終更新者〗 ----";
            }
            else
            {
                wEntryUserLabel += "  〖最終更新者〗 (" + updateUserCode.ToString() + ") " + updateUserName;
            }

            userInfo.Text = wEntryUserLabel;

            return userInfo;

        }

        /// <summary>
        /// 指定フォルダが存在しない場合作成
        /// </summary>
        /// <param name="path">フォルダのパス</param>
        public static void CreateDirectory(string path)
        {
            // Directory.CreateDirectory also builds any missing parent folders; its errors are not
            // caught here and reach the caller.
            if(!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
