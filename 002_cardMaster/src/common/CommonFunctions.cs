/*
 * Provides static helpers shared by the WinForms screens: NLog setup and log-file cleanup, REST
 * URL building and request/response logging, tolerant parsing of text into numbers and dates,
 * line-break and Shift-JIS byte-width trimming, CSV and Excel saving through a save dialog, layout
 * changes on resize, fiscal-period date ranges and price rounding. The static logger is the only
 * shared state, and creating it installs a programmatic NLog configuration unless
 * LogManager.Configuration is already non-null, so the first configuration in place stays for the
 * process. The date-range helpers form a chain: GetMonthRange or GetYearRange picks a month index,
 * GetResultsDateOfOwnClose turns it into year, month and day, and ConvertDateToRealDate builds the
 * DateTime. CalcRate, CalcUnitPrice and CalcUnitPrice2 parse their text through ChkDecimalVal and
 * round through RoundNum or RoundUnitPrice.
 */
using cardMaster;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using userControl.view;

namespace common
{
    /// <summary>
    /// 共通処理クラス
    /// </summary>
    class CommonFunctions
    {
        /// <summary>
        /// Built by CreateLogger during static initialization of the class, so touching this class
        /// can also install the NLog configuration. The logger name comes from the type of the
        /// method that called CreateLogger.
        /// </summary>
        private static readonly Logger logger = CreateLogger();

        /// <summary>
        /// APIのURLを作成
        /// </summary>
        /// <param name="ApiPath">APIパス配列</param>
        /// <returns>APIのURL</returns>
        public static string GetRestURL(string[] ApiPath)
        {
            string retUrl;
            // Number of leading path segments skipped in jar mode. It is the start index for
            // String.Join, and it is subtracted from the length to get the count.
            int steps = 1;
            switch (CommonConstants.COMMON_CONFIG.API_MODE)
            {
                case "jar":
                    retUrl = CommonConstants.COMMON_CONFIG.API_DOMAIN + "/" + String.Join("/", ApiPath, steps, ApiPath.Length - steps);
                    break;
                case "war":
                    retUrl = CommonConstants.COMMON_CONFIG.API_DOMAIN + "/" + String.Join("/", ApiPath);
                    break;
                default:
                    retUrl = "error";
                    break;
            }
            return retUrl;
        }

        /// <summary>
        /// リクエストタイプ
        /// </summary>
        public enum eHttpMethods
        {
            GET,
            POST,
            PUT,
            DELETE

        }


        /// <summary>
        /// ログを初期化する.
        /// </summary>
        public static Logger CreateLogger()
        {
            SettingLogConfigurationFromTheProgram();
            return LogManager.GetLogger(new StackFrame(1).GetMethod().ReflectedType.FullName ?? "");
        }

        /// <summary>
        /// Loads nlog.config from COMMON_CONFIG_PATH as another way to configure logging. Like the
        /// programmatic setup, it leaves an existing configuration untouched.
        /// </summary>
        private static void SettingLogConfigurationFromTheFile()
        {
            if (LogManager.Configuration != null) { return; }

            LogManager.Configuration = new NLog.Config.XmlLoggingConfiguration(
                CommonConstants.COMMON_CONFIG_PATH + @"\nlog.config");
        }
        /// <summary>
        /// Builds the configuration in code. There are two targets, a daily file and a trace
        /// target, and each is fed by a rule for levels from the configured minimum up to Error.
        /// The null check makes this take effect once per process, and later CreateLogger calls
        /// keep the first configuration.
        /// </summary>
        private static void SettingLogConfigurationFromTheProgram()
        {
            if (LogManager.Configuration != null) { return; }

            NLog.Config.LoggingConfiguration c = new NLog.Config.LoggingConfiguration();
            // A null LOGS_PATH becomes "", so the string concatenation for the file name never
            // sees null.
            var dir = CommonConstants.LOGS_PATH ?? "";
            var fileName = "AppLog";
            // Each entry holds the timestamp, the thread id padded to two, the upper-case level
            // padded to five, the calling method and the message. When an exception is attached,
            // its stack trace follows on a new line.
            var layout = @"${longdate} [${threadid:padding=2}] [${uppercase:${level:padding=-5}}] ${callsite}() - ${message}${onexception: ${newline}${exception:format=StackTrace}}";

            // 常に出力
            var outputEntryLoglevel = NLog.LogLevel.Error;

            // LOG_LEVEL is a numeric code. For example, 20 maps to Debug, so Debug, Info, Warn and
            // Error entries reach both targets and Trace entries are dropped.
            var minLoglevel = GetMinLoglevel(CommonConstants.COMMON_CONFIG.LOG_LEVEL);

            // The ${date:format=yyyyMMdd} part starts a new file each day, named AppLog_ plus the
            // eight-digit date, in the same folder that ExpiredLogDelete cleans. CreateDirs
            // creates LOGS_PATH when it is missing, and ConcurrentWrites lets more than one
            // process append to the same file.
            NLog.Targets.FileTarget fileTarget = new NLog.Targets.FileTarget("applogfile")
            {
                Layout = layout,
                Encoding = Encoding.GetEncoding("shift-jis"),
                FileName = dir + "\\" + fileName + "_${date:format=yyyyMMdd}.log",
                CreateDirs = true,
                ConcurrentWrites = true,
            };

            // ログ出力ターゲットを設定
            NLog.Targets.TraceTarget targetTrace = new NLog.Targets.TraceTarget("logconsole")
            {
                Layout = layout,
            };

            // コンソールに表示する
            c.AddRule(minLoglevel, outputEntryLoglevel, targetTrace);
            // ファイルに出力する
            c.AddRule(minLoglevel, outputEntryLoglevel, fileTarget);
            // Assigning Configuration activates both rules. From this point the null checks at the
            // top of both setup methods return early.
            LogManager.Configuration = c;
        }

        /// <summary>
        /// ステータスの表示を通常表示にする
        /// </summary>
        /// <param name="stlStatus">ステータスラベルオブジェクト</param>
        /// <param name="normalMessage">表示メッセージ</param>
        public static void ShowNormalStatus(ToolStripStatusLabel stlStatus, string normalMessage)
        {
            stlStatus.ForeColor = System.Drawing.Color.Black;
            stlStatus.Text = normalMessage;
        }

        /// <summary>
        /// ステータスの表示をエラーチックにする
        /// </summary>
        /// <param name="stlStatus">ステータスラベルオブジェクト</param>
        public static void ShowErrorStatus(ToolStripStatusLabel stlStatus, string errorMessage)
        {
            stlStatus.ForeColor = System.Drawing.Color.Red;
            stlStatus.Text = errorMessage;
        }

        /// <summary>
        /// ログレベルを取得する
        /// </summary>
        /// <param name="logLevel">設定ファイル等で設定したログレベル</param>
        /// <returns></returns>
        private static NLog.LogLevel GetMinLoglevel(int logLevel)
        {
            switch (logLevel)
            {
                case 30: return NLog.LogLevel.Trace;
                case 20: return NLog.LogLevel.Debug;
                case 10: return NLog.LogLevel.Info;
                case 3: return NLog.LogLevel.Warn;
                case 2: return NLog.LogLevel.Error;
            }
            return NLog.LogLevel.Off;
        }

        /// <summary>
        /// 設定ファイルの期限切れログを削除する
        /// </summary>
        /// <param name="storagePeriod">保管期間(日)</param>
        public static void ExpiredLogDelete(int storagePeriod)
        {
            logger.Trace("CommonFunctions#ExpiredLogDelete: Start");
            // 現在日時
            DateTime nowDt = DateTime.Now;
            // ログ保存先の設定ファイルパス
            DirectoryInfo di = new DirectoryInfo(CommonConstants.LOGS_PATH);
            // A missing log folder is skipped without an error. An exception from fi.Delete, such
            // as an IOException for a file in use, is not caught here; it stops the loop and
            // reaches the caller.
            if (di.Exists)
            {
                foreach (FileInfo fi in di.GetFiles()) //指定したディレクトリのファイル、ディレクトリの複数取得
                {
                    // 作成日時に保管期間を足した日時を取得する
                    DateTime expirationDt = fi.CreationTime.AddDays(storagePeriod);
                    logger.Debug("{logfile}は{expirationTime}まで保管します。"
                        , fi, expirationDt);
                    // ログファイルの保持期限を経過しているか
                    if (nowDt.CompareTo(expirationDt) > 0)
                    {
                        logger.Info("{logfile}を削除します。", fi);
                        // The "deleting" entry is written before Delete runs. If Delete throws,
                        // the log shows which file was being removed, with no success entry after
                        // it.
                        fi.Delete();
                        logger.Info("{logfile}の削除に成功しました。", fi);
                    }
                }
            }
            logger.Trace("CommonFunctions#ExpiredLogDelete: End");
        }

        /// <summary>
        /// 指定オブジェクトにフォーカスする.
        /// </summary>
        /// <param name="obj">フォーカス対象オブジェクト</param>
        public static void SetFocus(Control obj)
        {
            if (!(obj.Enabled && obj.Visible))
            {
                return;
            }

            obj.Focus();
        }

        /// <summary>
        /// 文字列に変換
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static string ChkStringVal(object str)
        {
            if (str == null)
            {
                return "";
            }
            return str.ToString();
        }

        /// <summary>
        /// 数値に変換
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static int ChkIntVal(string str)
        {
            int iRtn = 0;

            // TryParse already leaves 0 in iRtn on failure; the assignment below sets the same
            // value again.
            if (!int.TryParse(str, out iRtn))
            {
                iRtn = 0;
            }

            return iRtn;
        }

        /// <summary>
        /// long型の数値に変換
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static long ChkLongVal(string str)
        {
            long iRtn = 0;

            if (!long.TryParse(str, out iRtn))
            {
                iRtn = 0;
            }

            return iRtn;
        }

        /// <summary>
        /// 数値に変換
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static decimal ChkDecimalVal(string str)
        {
            decimal iRtn = 0;

            if (!decimal.TryParse(str, out iRtn))
            {
                iRtn = 0;
            }

            return iRtn;
        }

        /// <summary>
        /// 日時に変換
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static DateTime ChkDateVal(string str)
        {
            DateTime iRtn;

            if (!DateTime.TryParse(str, out iRtn))
            {
                // キャストエラー
                iRtn = CommonConstants.DEFAULT_DATE;
            }

            return iRtn;
        }

        /// <summary>
        /// DateTime型をそのままトリミングしない代わりに、
        /// 日付変換に失敗するとDefault日付を返す
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string FormatDateVal(DateTime? date)
        {
            string iRtn;

            try
            {
                iRtn = date.Value.ToString("yyyy/MM/dd");
            }
            catch (Exception)
            {
                // キャストエラー
                iRtn = "1899/12/30";
            }
            return iRtn;
        }

        /// <summary>
        /// DateTime型をそのままトリミングしない代わりに、
        /// 日付変換に失敗するとDefault日付を返す
        /// </summary>
        /// <param name="date"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string FormatDateVal(DateTime? date, string format)
        {
            string iRtn;

            try
            {
                iRtn = date.Value.ToString(format);
            }
            catch (Exception)
            {
                // キャストエラー
                iRtn = "1899/12/30";
            }
            return iRtn;
        }

        /// <summary>
        /// 日時に変換
        /// (Kucの日付コンポーネントに代入する場合はこれを使用する)
        /// </summary>
        /// <param name="str">対象値</param>
        /// <returns>変換後</returns>
        public static DateTime? ChkDateValKucDate(string str)
        {
            DateTime? iRtn;

            try
            {
                iRtn = DateTime.Parse(str);
                // Default値のときはNull
                if (iRtn == CommonConstants.DEFAULT_DATE)
                {
                    iRtn = null;
                }
            }
            catch (Exception)
            {
                // キャストエラー
                iRtn = null;
            }

            return iRtn;
        }

        /// <summary>
        /// キー入力による次コントロールへのフォーカスの移動方向を返す．
        /// 次コントロールへのフォーカスの移動を行わない場合は 0 を返す．
        /// </summary>
        /// <param name="key">キー入力情報</param>
        public static int GetDirection(KeyEventArgs key)
        {
            int direction = CommonConstants.MOVE_NONE;

            switch (key.KeyCode)
            {
                case Keys.Return:
                    // Shift+Return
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
                    // Shift+Tab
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

        /// <summary>
        /// 改行コードを除去した文字列を返す．
        /// </summary>
        /// <param name="str">対象文字列</param>
        public static string DelCrLf(string str)
        {
            string strRtn;

            if (string.IsNullOrEmpty(str))
            {
                strRtn = "";
            }
            else
            {
                strRtn = str.Replace(Environment.NewLine, "");
            }

            return strRtn;
        }

        /// <summary>
        /// 改行コードを除去し、更にトリムした文字列を返す．
        /// </summary>
        /// <param name="str">対象文字列</param>
        public static string ChkStrTrim(string str)
        {
            string strRtn;

            if (string.IsNullOrEmpty(str))
            {
                strRtn = "";
            }
            else
            {
                // 改行コードを除去
                strRtn = DelCrLf(str);

                // 文字列右トリム
                strRtn = strRtn.TrimEnd();
            }

            return strRtn;
        }

        /// <summary>
        /// モーダル画面を開く
        /// </summary>
        /// <param name="modalForm">フォーム</param>
        public static void OpenWindowModal(Form modalForm)
        {
            // 画面中央に表示する
            modalForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // 新規画面表示
            modalForm.ShowDialog();
            // 画面削除
            modalForm.Dispose();
        }

        /// <summary>
        /// モードレス画面を開く
        /// </summary>
        /// <param name="modelessForm">フォーム</param>
        public static void OpenWindowModeless(Form modelessForm)
        {
            // 画面中央に表示する
            modelessForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // 新規画面表示
            modelessForm.Show();
        }

        /// <summary>
        /// ファイル名として使えない文字は取り除く
        /// </summary>
        /// <param name="fileName">対象文字列</param>
        public static string ValidFileName(string fileName)
        {
            string strRtn = "";
            string str = "";
            string strAns = "";

            str += @"\/:*?""<>|";
            str += @".,; 　";

            //--//制御文字 0x01 から 0x1F
            for (int i = 1; i <= 31; i++)
            {
                str += ((char)i).ToString();
            }

            strRtn = fileName;
            // Each character in the list gets its own Replace pass over the whole name, so the
            // order of the list does not change the result.
            for (int i = 0; i < str.Length; i++)
            {
                strAns = str.Substring(i, 1);
                strRtn = strRtn.Replace(strAns, "");
                Console.WriteLine(strAns);
            }

            return strRtn;
        }

        /// <summary>
        /// 対象文字列がSJIS2バイト系であればTrueを返す
        /// </summary>
        /// <param name="inBuff">対象値</param>
        /// <returns></returns>
        public static bool IsDbcs(string inBuff)
        {
            if (inBuff == "") return false;
            if (Encoding.GetEncoding("Shift_JIS").GetByteCount(inBuff) == 1) return false;
            return true; //全角なのでTrue
        }

        /// <summary>
        /// 指定されたバイト数分の文字列を返却する．
        /// 右から取得．
        /// </summary>
        /// <param name="inBuff">対象文字列</param>
        /// <param name="pos">バイト数</param>
        public static string RightSJisB(string inBuff, int pos)
        {
            if (string.IsNullOrEmpty(inBuff)) return "";
            if (pos < 1) return "";

            //改行文字を取り除く
            inBuff = DelCrLf(inBuff);
            if (inBuff.Length == 0) return "";

            const int cintAnk = 1;
            string w_str;
            string outStr;

            int curPos = 1;   //--//足しこみポイント
            int curByte = 0;  //--//累計バイト数
            outStr = "";

            // The result is exactly pos bytes whenever the text is long enough. If a double-byte
            // character overshoots, curByte ends at pos + 1, but the space written in its place is
            // one byte, so the output is still pos bytes.
            while (curByte < pos)
            {
                //--//1文字受け取り
                w_str = inBuff.Substring(inBuff.Length - curPos, 1);
                if (IsDbcs(w_str))
                {
                    curByte += 2;

                    //バイト数が上回った場合は空白に置き換える
                    if (curByte > pos)
                    {
                        outStr = " " + outStr;
                    }
                    else
                    {
                        outStr = w_str + outStr;
                    }
                }
                else
                {
                    curByte++;
                    outStr = w_str + outStr;
                }

                // curPos counts characters from the right end, one per step whatever the byte
                // width; the check below ends the loop at the start of the string.
                curPos += cintAnk;

                if (curPos > inBuff.Length)
                {
                    break;
                }
            }

            return outStr;
        }

        /// <summary>
        /// 使用フォルダの新規作成
        /// </summary>
        /// <param name="path">使用フォルダパス</param>
        public static bool MakeDir(string path)
        {
            int pntr = 0;

            pntr = path.IndexOf("\\", pntr);

            do
            {
                int rgt = path.IndexOf("\\", pntr + 1);

                string tmpPath;
                if (rgt == -1)
                {
                    tmpPath = path.Substring(0);
                }
                else
                {
                    tmpPath = path.Substring(0, rgt);
                }

                pntr = rgt;

                try
                {
                    Directory.CreateDirectory(tmpPath);
                }
                catch (Exception ex)
                {
                    logger.Trace(ex, ex.Message);
                    return false;
                }

            } while (pntr != -1);

            return true;
        }

        /// <summary>
        /// 会社設定ファイル情報を取得する
        /// </summary>
        /// <returns>会社設定ファイル情報モデル</returns>
        public static CompanyConfigModel GetCompanyConfig()
        {
            // Created before the try so that the catch has a model to mark even when reading the
            // file throws before DeserializeObject runs.
            CompanyConfigModel retObj = new CompanyConfigModel();
            try
            {
                // If the file holds the JSON literal null, retObj becomes null and the next line
                // throws, which the catch then handles with a new retObj.
                retObj = Newtonsoft.Json.JsonConvert.DeserializeObject<CompanyConfigModel>(File.ReadAllText(CommonConstants.COMMON_CONFIG_PATH + @"\" + CommonConstants.COMPANY_CONFIG_FILENAME));
                retObj.errorCode = CommonConstants.APP_ERROR_LIST.SUCCESS;
            }
            catch (Exception ex)
            {
                if (retObj == null)
                {
                    retObj = new CompanyConfigModel();
                }
                retObj.errorCode = CommonConstants.APP_ERROR_LIST.FILE_EXCEPTION;
                retObj.message = "会社設定ファイルの読み込みに失敗しました。";
                logger.Trace(ex, ex.Message);
            }
            return retObj;
        }

        /// <summary>
        /// The method and URL are logged at Info level, and the JSON body only at Trace level, so
        /// bodies appear only with LOG_LEVEL 30. An empty json string is written as "なし". Each
        /// message starts with a newline, so the block begins on its own line below the layout
        /// prefix.
        /// </summary>
        public static void LogTraceRequstApi(HttpMethod method, string url, string json = "")
        {
            String writeApiLogMsg = "\n";
            writeApiLogMsg += "【REQUEST】\n";
            writeApiLogMsg += "[method] " + method.ToString() + "\n";
            writeApiLogMsg += "[url   ] " + url + "\n";
            String writeLogMsg = "\n";
            if (json != "")
            {
                writeLogMsg += "[json  ] " + json + "\n";
            }
            else
            {
                writeLogMsg += "[json  ] なし\n";
            }
            logger.Info(writeApiLogMsg);
            logger.Trace(writeLogMsg);
        }

        /// <summary>
        /// Splits the levels the same way as the request logging. There is no empty-body case here,
        /// so "" gives a "[json  ] " line with nothing after it.
        /// </summary>
        public static void LogTraceResponseApi(HttpMethod method, string url, string json)
        {
            String writeApiLogMsg = "\n";
            writeApiLogMsg += "【RESPONSE】\n";
            writeApiLogMsg += "[method] " + method.ToString() + "\n";
            writeApiLogMsg += "[url   ] " + url + "\n";
            String writeLogMsg = "\n";
            writeLogMsg += "[json  ] " + json + "\n";
            logger.Info(writeApiLogMsg);
            logger.Trace(writeLogMsg);
        }

        /// <summary>
        /// Deserializes a JSON array into a DataTable, builds a header line of column names and one
        /// comma-joined line per row, then asks for a path and writes UTF-8. Null content or a null
        /// table shows a "no data" box and returns before any dialog. A JSON error shows a message,
        /// logs at Error level and returns. Cancelling the dialog writes nothing.
        /// </summary>
        public static void JsonStringToCSV(string jsonContent, string defaultFileName, string formTitle)
        {
            logger.Trace("CommonFunctions#JsonStringToCSV: START");

            // The default name is formTitle followed by year, month, day, hour, minute and second,
            // with no zero padding. For example, hour 9, minute 5 and second 7 add "957".
            if (defaultFileName == "")
            {              
                DateTime today = DateTime.Now;
                defaultFileName = formTitle
                    + today.Year.ToString()
                    + today.Month.ToString()
                    + today.Day.ToString()
                    + today.Hour.ToString()
                    + today.Minute.ToString()
                    + today.Second.ToString();
            }

            if (jsonContent == null)
            {
                MessageBox.Show("データがありませんでした。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataTable jsonData;
            try
            {
                // JSON形式のリストのデータをDataTableに変換
                jsonData = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonContent, (typeof(DataTable)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("JSONデータへの変換に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                logger.Error(ex, ex.Message);
                return;
            }
            if (jsonData == null)
            {
                MessageBox.Show("データがありませんでした。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            List<string> csvLines = new List<string>();
            // 登録列をCSVに反映
            string[] headers = jsonData.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray();
            string header = string.Join(",", headers);
            csvLines.Add(header);
            // A value containing a comma, a quote or a line break is quoted, so the CSV columns
            // stay in place.
            IEnumerable<string> rows = jsonData.AsEnumerable().Select(row => string.Join(",", row.ItemArray.Select(EscapeCsvField)));
            csvLines.AddRange(rows);

            SaveFileDialog sfd = new SaveFileDialog();
            // Every ".csv" in the suggested name is removed, wherever it occurs in the text.
            sfd.FileName = defaultFileName.Replace(".csv", "");
            sfd.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            sfd.Filter = "csvファイル(*.csv) | *.csv";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Encoding.UTF8 writes a byte-order mark before the text. After the save,
                    // Process.Start opens the file with the program associated with its type.
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    logger.Error(ex, ex.Message);
                }
            }
            // The table is disposed after the dialog, whether or not the user saved.
            jsonData.Dispose();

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
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            }
            return s;
        }

        /// <summary>
        /// Same name default, dialog and save flow as JsonStringToCSV, but the caller supplies
        /// finished lines, and nothing is quoted or escaped here.
        /// </summary>
        public static void SaveCsv(string[] csvLines, string formTitle, string defaultFileName)
        {
            if (defaultFileName == "")
            {
                
                DateTime today = DateTime.Now;
                defaultFileName = formTitle
                    + today.Year.ToString()
                    + today.Month.ToString()
                    + today.Day.ToString()
                    + today.Hour.ToString()
                    + today.Minute.ToString()
                    + today.Second.ToString();
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = defaultFileName.Replace(".csv", "");
            sfd.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            sfd.Filter = "csvファイル(*.csv) | *.csv";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// CSVファイルの出力
        /// </summary>
        /// <param name="csvLines">CSVファイル情報</param>
        /// <param name="formTitle">表示タイトル</param>
        /// <param name="defaultFileName">出力ファイル名</param>
        /// <param name="headerFlag">1:ヘッダ、それ以外:明細</param>
        public static void SaveCsv2(string[] csvLines, string formTitle, string defaultFileName, int headerFlag)
        {
            if (defaultFileName == "")
            {

                DateTime today = DateTime.Now;
                defaultFileName = formTitle
                    + today.Year.ToString()
                    + today.Month.ToString()
                    + today.Day.ToString()
                    + today.Hour.ToString()
                    + today.Minute.ToString()
                    + today.Second.ToString();
            }

            SaveFileDialog sfd = new SaveFileDialog();

            sfd.FileName = defaultFileName.Replace(".csv", "");
            if (headerFlag == 1)
                sfd.FileName = sfd.FileName + "HED";

            else
                sfd.FileName = sfd.FileName + "MEI";

            sfd.InitialDirectory = CommonConstants.DOWNLOADS_DIR;

            if (headerFlag == 1)
                sfd.Filter = "csvファイル(*HED.csv) | *.csv";

            else
                sfd.Filter = "csvファイル(*MEI.csv) | *.csv";

            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllLines(sfd.FileName, csvLines, Encoding.UTF8);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    logger.Error(ex, ex.Message);
                }
            }
        }

        #region SaveExcel
        /// <summary>
        /// エクセルファイルの保存
        /// </summary>
        /// <param name="bytes">Excelバイトデータ</param>
        /// <param name="fileName">ファイル名</param>
        public static void SaveExcel(byte[] bytes, string fileName, string formTitle)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = fileName.Replace(".xlsx", "");
            sfd.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            sfd.Filter = "Excel ブック(*.xlsx) | *.xlsx";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllBytes(sfd.FileName, bytes);
                    MessageBox.Show("ファイルを保存しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Process.Start(sfd.FileName);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, formTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logger.Error(ex, ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ファイルの保存に失敗しました。", formTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    logger.Error(ex, ex.Message);
                }
            }
        }
        #endregion

        #region "集計表"

        /// <summary>
        /// 区切り計集計表(計算日等) DATE表示用変換
        /// </summary>
        public static string ConvertDate(string date)
        {
            string retStr;
            if (date == "1899/12/30")
            {
                retStr = "";
            }
            else if (date == "9999/12/31")
            {
                retStr = "";
            }
            else
            {
                retStr = date.Replace("-", "/");
            }

            return retStr;
        }
        #endregion

        #region GetMonthRange
        /// <summary>
        /// 急生集計表 起点日->終点日を取得
        /// </summary>
        public static DateTime GetMonthRange(int yearlyYear, int salesCurMonth, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            // Positions the sales month as 2 to 13, counted from the month after yearlyMon. For
            // months 1 to 12 the left side stays between 0 and 22, so the modulo never sees a
            // negative number. With yearlyMon 3: month 5 gives 13 % 12 + 2 = 3, month 4 gives 2,
            // and month 3 gives 11 + 2 = 13.
            int idx = (salesCurMonth - yearlyMon + 12 - 1) % 12 + 2;
            return GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, idx, depositCloseDay, getFrom);
        }
        #endregion

        #region GetYearRange
        /// <summary>
        /// こちらより 起点日-> 終点日を月計月から1年間を取得した値を返す
        /// </summary>
        /// <param name="yearlyYear">月計月</param>
        public static DateTime GetYearRange(int yearlyYear, int yearlyMon, int yearlyDay, int depositCloseDay, bool getFrom)
        {
            int idx;
            if (getFrom)
            {
                idx = 2;
            }
            else
            {
                idx = 13;
            }
            return GetResultsDateOfOwnClose(yearlyYear, yearlyMon, yearlyDay, idx, depositCloseDay, getFrom);
        }
        #endregion

        #region GetResultsDateOfOwnClose
        /// <summary>
        /// GetMonthRange、GetYearRange用の実処理
        /// </summary>
        /// <param name="tIdx">月数</param>
        public static DateTime GetResultsDateOfOwnClose(int yearlyYear, int yearlyMon, int yearlyDay, int tIdx, int tDay, bool getFrom)
        {

            int yearNo = yearlyYear;

            int n = 0;
            if (getFrom)
            {
                // The start uses one month earlier than the end. Index 2..13 maps to -12..-1 for
                // the start and -11..0 for the end.
                tIdx = tIdx - 1 - 13;
            }
            else
            {
                tIdx = tIdx - 13;
            }


            // The "- 1 + 1" cancels. C# integer division truncates toward zero, so within -12..0
            // only -12 gives -1, and the start of a yearly range falls in the previous year.
            n = tIdx / 12 - 1 + 1;

            int dYear = yearNo + n;

            // Adding 24 keeps the left side positive for tIdx down to -12. For example, yearlyMon
            // 3 with tIdx -10 gives (3 - 10 - 1 + 24) % 12 + 1 = 5.
            int dMon = (yearlyMon + tIdx - 1 + 12 + 12) % 12 + 1;

            int dDay;
            if (yearlyMon == dMon)
            {
                dDay = yearlyDay;
            }
            else
            {
                dDay = tDay;
            }

            // Days of 30 or more, or 28 or more in February, become 31, and 31 is then replaced by
            // the real last day. For example, February with day 29 in a non-leap dYear becomes 28.
            // April with day 30 also becomes 31 first, then 30.
            if (dMon == 2)
            {
                if (dDay >= 28)
                {
                    dDay = 31;
                }
            }
            else
            {
                if (dDay >= 30)
                {
                    dDay = 31;
                }
            }

            if (dDay == 31)
            {
                dDay = GetLastDayByDate(dYear, dMon);
            }

            // Passes yearlyMon as tm and dDay as td, so the day-versus-td step inside never fires.
            // Only the year rollback for months after yearlyMon applies.
            var dt = CommonFunctions.ConvertDateToRealDate(dYear, dMon, dDay, yearlyMon, dDay);

            // AddDays moves a month-end close into the next month. For example, month 4 day 30
            // plus one day is month 5 day 1.
            if (getFrom)
            {
                return dt.AddDays(1);
            }
            else
            {
                return dt;
            }
        }
        #endregion

        #region ConvertDateToRealDate
        /// <summary>
        /// 実在日付に変換する
        /// </summary>
        /// <returns></returns>
        public static DateTime ConvertDateToRealDate(int dYear, int dMon, int dDay, int tm, int td)
        {
            int year = dYear;
            int month = dMon;
            int day = dDay;

            //--//日が月の計算日を超えた場合は、月を1ヵ月戻す
            if (dDay > td)
            {
                month--;
                //--//年をまたぐ場合月を補正する
                if (month < 1)
                {
                    month = 12;
                    year--;
                }
            }

            //--//月が月計月を超えた場合、年を1年戻す
            if (dMon > tm)
            {
                year--;
            }

            //--//2月で日が28～31だった場合は、うるう年考慮した月末月を作る
            if (month == 2 && day >= 28)
            {
                day = DateTime.DaysInMonth(year, month);
            }

            // The constructor throws ArgumentOutOfRangeException for a day outside the month, so
            // the day must already be valid for the final year and month.
            var dt = new DateTime(year, month, day);

            //--//実在する日付の場合はそのまま使用する
            if (dt.Month != month)
            {
                dt = new DateTime(year, month - 1, 0);
            }

            return dt;
        }
        #endregion

        #region GetLastDayByDate
        /// <summary>
        /// 最終日取得
        /// </summary>
        public static int GetLastDayByDate(int year, int mon)
        {
            bool isLeapYear;
            if (year % 400 == 0 || (year % 4 == 0 && year % 100 != 0))
            {
                isLeapYear = true;
            }
            else
            {
                isLeapYear = false;
            }

            if (mon == 2)
            {
                if (isLeapYear)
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
        #endregion

        #region GetCommaString
        /// <summary>
        /// カンマオプション表示用変換
        /// </summary>
        /// <param name="pNum">表示基数</param>
        public static string GetCommaString(decimal pNum)
        {
            return string.Format("{0:#,0}", pNum);
        }
        #endregion

        #region GetCommaString XH第２小数点付き
        /// <summary>
        /// カンマオプション表示用変換
        /// </summary>
        /// <param name="pNum">表示基数</param>
        /// <param name="pDigit">小数点の桁数</param>
        public static string GetCommaString(decimal pNum, int pDigit)
        {
            string zeros = (new string('0', pDigit));
            return string.Format("{0:#,0." + zeros + "}", pNum);
        }
        #endregion

        #region 画面のリサイズ等に関する操作

        #region MoveControlAsResized
        /// <summary>
        /// 画面リサイズ時のコントロール位置の調整
        /// </summary>
        /// <param name="type">移動しようとしているコントロールの種別。1=横移動、2=縦移動、3=横&縦移動</param>
        /// <param name="oldSize">元のコントロールサイズ。</param>
        /// <param name="newSize">新コントロールサイズ（リサイズ後のサイズ）。</param>
        /// <param name="controls">ロケーションを変更するコントロール群。</param>
        public static void MoveControlAsResized(int type, Size oldSize, Size newSize, Control[] controls)
        {
            int valueAddedWidth = newSize.Width - oldSize.Width;    // 横方向増減値
            int valueAddedHeight = newSize.Height - oldSize.Height; // 縦方向増減値

            if (oldSize == newSize)
            {
                // サイズが変化していない場合は何もしない
                return;
            }

            // すべてのコントロールのロケーション調整
            foreach (Control cont in controls)
            {
                if (type == 1)
                {
                    // 横移動が必要なとき
                    cont.Location = new Point(cont.Location.X + valueAddedWidth, cont.Location.Y);
                }
                else if (type == 2)
                {
                    // 縦移動が必要なとき
                    cont.Location = new Point(cont.Location.X, cont.Location.Y + valueAddedHeight);
                }
                else
                {
                    // 横&縦移動が必要なとき
                    cont.Location = new Point(cont.Location.X + valueAddedWidth, cont.Location.Y + valueAddedHeight);
                }
            }
        }
        #endregion

        #region ResizeControlAsResized
        /// <summary>
        /// 画面リサイズ時のコントロール位置の調整
        /// </summary>
        /// <param name="type">長さを変更するコントロールの種別。1＝横、2＝縦、3＝横&縦</param>
        /// <param name="oldSize">リサイズ前のコントロール最大サイズ。主にフォームサイズを指定。</param>
        /// <param name="newSize">リサイズ後のコントロールサイズ。主にフォームサイズ。</param>
        /// <param name="controls">ロケーションを変更するコントロール群。</param>
        /// <param name="initialMarginBottoms">リサイズ前に計算済みの、コントロールの下に保持するべき空きスペース（下余白）。</param>
        public static void ResizeControlAsResized(int type, Size oldSize, Size newSize, Control[] controls, int[] initialMarginBottoms)
        {
            int valueAddedWidth = newSize.Width - oldSize.Width;    // 横方向増減値

            if (oldSize == newSize)
            {
                // サイズが変化していない場合は何もしない
                return;
            }

            // すべてのコントロールの変更
            for (int i = 0; i < controls.Length; i++)
            {
                int valueOnHeight = newSize.Height - controls[i].Location.Y - initialMarginBottoms[i];

                if (type == 1)
                {
                    // 横変更が必要なとき
                    controls[i].Size = new Size(controls[i].Width + valueAddedWidth, controls[i].Height);
                }
                else if (type == 2)
                {
                    // 縦変更が必要なとき
                    controls[i].Size = new Size(controls[i].Width, valueOnHeight);
                }
                else
                {
                    // 横&縦移動が必要なとき
                    controls[i].Size = new Size(controls[i].Width + valueAddedWidth, valueOnHeight);
                }
            }
        }
        #endregion

        #region GetControlMarginBottom
        /// <summary>
        /// 画面サイズと各コントロールのロケーションから、コントロール群下部の空きスペースを求める。主にリサイズ時に使用。
        /// 本メソッドを使用して、画面サイズに合わせてコントロールを移動・リサイズをする際は、呼び出し時点で算出したこの戻り値を使用する。
        /// 本戻り値は呼び出しのたびに再計算する。これは移動の際に再計算する必要がないことと、負荷軽減を目的とする。
        /// </summary>
        /// <param name="form">リサイズ対象のフォーム</param>
        /// <param name="controls">リサイズ対象のコントロール群</param>
        /// <returns>コントロールより下に保持すべきスペースサイズ群（この配列のサイズは指定したコントロールの数と等しい）</returns>
        public static int[] GetControlMarginBottom(Form form, Control[] controls)
        {
            int[] marginBottoms = new int[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                marginBottoms[i] = form.Height - (controls[i].Location.Y + controls[i].Height);
            }
            return marginBottoms;
        }
        #endregion

        #endregion

        #region GetOpenFileDialog

        /// <summary>
        /// ファイルオープンダイアログを取得する。
        /// </summary>
        /// <param name="filterName">取り嫌うファイルの名前</param>
        /// <param name="extensionDiv">検索対象の拡張子。0:CSV(初期値)、1:TXT、2:Hed、99:全ファイル。それ以外:filterNameの値</param>
        /// <param name="fileName">既定のファイル名</param>
        /// <returns>OpenFileDialog</returns>
        /// <remarks>取り嫌うファイルの名前、検索対象の拡張子は対応しているものの初期化対象</remarks>
        public static OpenFileDialog GetOpenFileDialog(string filterName, int extensionDiv = 0, string fileName = "")
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            string le_filenm = "";
            if (filterName != "")
            {
                if (extensionDiv == 0)
                {
                    le_filenm = filterName + " (*.CSV)|*.CSV";
                }
                else if (extensionDiv == 1)
                {
                    le_filenm = filterName + "(*.TXT)|*.TXT";
                }
                else if (extensionDiv == 2)
                {
                    le_filenm = filterName + "(*.hed)|*.Hed";
                }
                else if (extensionDiv == 99)
                {
                    le_filenm = filterName + "(*.*)|*.*";
                }
                else
                {
                    le_filenm = filterName;
                }
                // ファイル・フィルターの設定
                openFileDialog.Filter = le_filenm;
            }
            // ダイアログボックスのタイトル
            openFileDialog.Title = "ファイルを開く";
            // 既定のファイル名
            if (!String.IsNullOrEmpty(fileName))
            {
                openFileDialog.FileName = fileName;
            }
            // ダイアログボックスを閉じる前に現在のディレクトリを復元するようにします
            openFileDialog.RestoreDirectory = true;

            return openFileDialog;
        }

        #endregion

        #region 汎用的な日付チェック

        /// <summary>
        /// 月が有効かを判定する
        /// </summary>
        /// <param name="value">判定する月を表す数値</param>
        /// <returns></returns>
        public static bool isValidMonth(int value)
        {
            int iMIN = 1;
            int iMAX = 12;
            return ((iMIN <= value) &&
            (value <= iMAX));
        }

        /// <summary>
        /// 締日が有効かを判定する
        /// 会社設定からの締日取得の時に使用すること
        /// </summary>
        /// <param name="value">判定する締日を表す数値</param>
        /// <returns></returns>
        public static bool isValidCompSettingDay(int value)
        {
            int iMIN = 1;
            int iMAX = 31;
            return ((iMIN <= value) &&
            (value <= iMAX));
        }

        #endregion

        #region 汎用的な計算系

        /// <summary>
        /// 仕入価格、売値をもとに、掛け率を計算して返す
        /// </summary>
        /// <param name="aUnitPrice">仕入価格</param>
        /// <param name="aPrice">売値</param>
        /// <returns></returns>
        public static decimal CalcRate(string aUnitPrice, string aPrice, int aMaru = 2, int aKeta = 0)
        {
            //掛け率=仕入価格/売値*100
            //※売値がゼロの場合は計算しない
            decimal rtnNum = 0;
            decimal parseUnitPrice = ChkDecimalVal(aUnitPrice);
            decimal parsePrice = ChkDecimalVal(aPrice);
            // A zero price returns 0 before the division, which would otherwise throw
            // DivideByZeroException.
            if (parsePrice == 0)
            {
                return rtnNum;
            }
            rtnNum = parseUnitPrice / parsePrice * 100;

            //端数処理
            rtnNum = RoundNum(rtnNum, aMaru, aKeta);
            return rtnNum;
        }

        /// <summary>
        /// 売値、掛率、仕入単価銭区分、端数区分、端数桁数、端数銭区分から仕入単価を求める
        /// </summary>
        /// <param name="aPrice">売値</param>
        /// <param name="aRate">掛率</param>
        /// <param name="aConfSenFlag">仕入単価銭区分</param>
        /// <param name="aMaru">端数区分</param>
        /// <param name="aKeta">端数桁数</param>
        /// <param name="aSenFlag">端数銭区分</param>
        /// <returns></returns>
        public static decimal CalcUnitPrice(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            //仕入単価=売値*掛率/100
            decimal rtnNum = 0;
            decimal parsePrice = ChkDecimalVal(aPrice);
            decimal parseRate = ChkDecimalVal(aRate);
            rtnNum = parsePrice * parseRate / 100;

            //端数処理
            rtnNum = RoundUnitPrice(rtnNum, aConfSenFlag, aMaru, aKeta, aSenFlag);
            return rtnNum;
        }

        /// <summary>
        /// 売値、割引率、仕入単価銭区分、端数区分、端数桁数、端数銭区分から仕入単価を求める
        /// </summary>
        /// <param name="aPrice">売値</param>
        /// <param name="aRate">割引率</param>
        /// <param name="aConfSenFlag">仕入単価銭区分</param>
        /// <param name="aMaru">端数区分</param>
        /// <param name="aKeta">端数桁数</param>
        /// <param name="aSenFlag">端数銭区分</param>
        /// <returns></returns>
        public static decimal CalcUnitPrice2(string aPrice, string aRate, int aConfSenFlag, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            decimal decPrice = CommonFunctions.ChkDecimalVal(aPrice);
            decimal decRate = CommonFunctions.ChkDecimalVal(aRate);

            //割引率がマイナスか200以上だったら0
            if (decRate < 0 || decRate >= 200)
                return 0;
            return RoundUnitPrice((decPrice / (100 - (decRate - 100))) * 100, aConfSenFlag, aMaru, aKeta, aSenFlag);

        }

        /// <summary>
        /// 文字列用足し算
        /// </summary>
        public static string CalcStringAdd(string str1, string str2)
        {
            decimal decStr1 = CommonFunctions.ChkDecimalVal(str1);
            decimal decStr2 = CommonFunctions.ChkDecimalVal(str2);
            return (decStr1 + decStr2).ToString();
        }

        /// <summary>
        /// 文字列用引き算
        /// </summary>
        public static string CalcStringSubtract(string str1, string str2)
        {
            decimal decStr1 = CommonFunctions.ChkDecimalVal(str1);
            decimal decStr2 = CommonFunctions.ChkDecimalVal(str2);
            return (decStr1 - decStr2).ToString();
        }

        /// <summary>
        /// 汎用的な端数処理を行う
        /// </summary>
        /// <param name="aNum">計算対象値</param>
        /// <param name="aMaru">端数区分(0:切り上げ、1:切捨、2:四捨五入)</param>
        /// <param name="aKeta">端数桁数</param>
        /// <returns></returns>
        public static decimal RoundNum(decimal aNum, int aMaru = 2, int aKeta = 0)
        {
            //端数処理
            /*
            切り上げ ：CEILING
            切捨    ：ROOT
            四捨五入：ROUND
            */
            decimal rtnNum = 0;
            // Power of ten for the digit count. For example, aKeta 2 gives 100, so the value is
            // scaled to hundredths before Ceiling or Truncate and divided back afterwards.
            int iPower = (int)Math.Pow(10, aKeta);
            switch (aMaru)
            {
                case 0:
                    //ROUNDUP
                    rtnNum = Math.Ceiling(aNum * iPower) / iPower;
                    break;
                case 1:
                    //ROUNDOWN
                    rtnNum = Math.Truncate(aNum * iPower) / iPower;
                    break;
                case 2:
                    //ROUNDOFF
                    rtnNum = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
                default:
                    //何もしない
                    break;
            }

            return rtnNum;
        }

        /// <summary>
        /// 汎用的な仕入単価での端数処理を行う
        /// </summary>
        /// <param name="aNum">計算対象値</param>
        /// <param name="aUnitPriceSen">仕入単価銭区分</param>
        /// <param name="aMaru">端数区分(0:切り上げ、1:切捨、2:四捨五入)</param>
        /// <param name="aKeta">端数桁数</param>
        /// <param name="aSenFlag">端数銭区分</param>
        /// <returns></returns>
        public static decimal RoundUnitPrice(decimal aNum, int aUnitPriceSen, int aMaru = 2, int aKeta = 0, int aSenFlag = 1)
        {
            //端数処理

            /*
            切り上げ ：CEILING
            切捨    ：ROOT
            四捨五入：ROUND
            */
            decimal rtnNum = 0;

            if (aUnitPriceSen != 0 && Math.Truncate(aNum) != aNum && aSenFlag == 1)
            {
                aKeta = 2;
            }

            int iPower = (int)Math.Pow(10, aKeta);

            switch (aMaru)
            {
                case 0:
                    //ROUNDUP
                    rtnNum = Math.Ceiling(aNum * iPower) / iPower;
                    break;
                case 1:
                    //ROUNDOWN
                    rtnNum = Math.Truncate(aNum * iPower) / iPower;
                    break;
                case 2:
                    //ROUNDOFF
                    rtnNum = Math.Round(aNum, aKeta, MidpointRounding.AwayFromZero);
                    break;
                default:
                    //何もしない
                    break;
            }

            return rtnNum;
        }

        /// <summary>
        /// 会社情報を使用して年度を取得
        /// 売上集計表(対象年、こちらより計算)で使用
        /// </summary>
        /// <param name="aCompanyInfo"></param>
        /// <returns></returns>
        public static int getStartYear(CompanyInfo aCompanyInfo)
        {
            return getStartYear(aCompanyInfo, CommonFunctions.ChkDateVal(aCompanyInfo.startDate).Year);
        }

        /// <summary>
        /// 会社情報を使用して年度を取得
        /// 売上集計表(対象年、こちらより計算)で使用
        /// </summary>
        /// <param name="aCompanyInfo"></param>
        /// <returns></returns>
        public static int getStartYear(CompanyInfo aCompanyInfo, int aYearly)
        {
            int retVal;
            if (CommonFunctions.ChkDateVal(aCompanyInfo.startDate).Day != 1 &&
                aCompanyInfo.startMonth == "1")
            {
                retVal = aYearly + 1;
            }
            else
            {
                retVal = aYearly;
            }

            return retVal;
        }


        #endregion

        /// <summary>
        /// 請求書番号の形式チェック
        /// </summary>
        /// <param name="invoiceNumber">消費税登録番号</param>
        /// <param name="appName">表示タイトル</param>
        /// <returns>成功 true / 失敗 false</returns>
        public static bool checkInvoiceNumberFormat(string invoiceNumber, string appName, bool show = true)
        {
            bool result = true;
            // ハイフンなし13桁の値を使用し数字の確認を行う
            long intInvoiceNumberWithoutHyphen;
            String errMsg = "適格請求書登録番号の確認を行う場合は下記の例を参考に入力を行ってください。\r\n" +
                "例：T1234567890123\r\n" +
                "　　T1-2345-6789-0123";
            String invoiceNumberWithoutHyphenT = invoiceNumber.Replace("T", "");
            String invoiceNumberWithoutHyphen = invoiceNumberWithoutHyphenT.Replace("-", "");
            if (String.IsNullOrWhiteSpace(invoiceNumber))
            {
                result = false;
            }
            else if (!invoiceNumber.StartsWith("T"))
            {
                result = false;
            }
            else if (invoiceNumberWithoutHyphenT.Length != 16 && invoiceNumberWithoutHyphenT.Length != 13)
            {
                result = false;
            }
            else if (invoiceNumberWithoutHyphen.Length != 13
                || !long.TryParse(invoiceNumberWithoutHyphen, out intInvoiceNumberWithoutHyphen))
            {
                result = false;
            }


            if (!result & show)
            {
                MessageBox.Show(errMsg, appName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return result;
        }


        /// <summary>
		/// Sortの為、伝票NOを0埋めせず、左詰スペース埋め
		/// 変更後
		///　　　""	→　""
		/// "0"	→　"        "
		/// "10"　→　"      10"
		/// </summary>
		public static string FormatSlipNoForSort(string aSlipNo, int aDigits)
        {
            if (string.IsNullOrEmpty(aSlipNo))
            {
                return "";
            }
            return aSlipNo.TrimStart('0').PadLeft(aDigits, ' ');
        }

        /// <summary>
        /// 表示用
        /// "000000012←→    12
        /// </summary>
        /// <returns></returns>
        public static string TrimStartZero(string aSlipNo)
        {
            if (string.IsNullOrEmpty(aSlipNo))
            {
                return "";
            }
            return aSlipNo.TrimStart('0');
        }

        /// <summary>
		/// 和暦日付表現を西暦に変換し返却
        /// in:T160526 	または H160526					
		/// return: 2016/05/26
        /// return("-1")は入力不正
        /// </summary>
        /// <param name="aDateStr"></param>
        /// <returns></returns>
        public static string ConvDateReverseEdit(string aDateStr)
        {
            // 月変更されるから、月を変える前にこの時の「今日」を復元保存
            DateTime nowDate = DateTime.Now;

            //--//数字、"/"、"-"だけを抽出するための正規表現
            const String timeStampRegStr = "[^0-9/-]";
            String P_NowData = Regex.Replace(aDateStr, timeStampRegStr, "");

            //--//10文字を超える場合は入力不正
            if (P_NowData.Length > 10)
            {
                // More than 10 characters after filtering is rejected, for example a full
                // timestamp.
                return "-1";
            }

            //--////////////////////////////////////////////////////////////////
            //--//文字列の中に'/'があるなら、分割して配列へ格納する。
            //--////////////////////////////////////////////////////////////////
            string[] tmp = new string[3];
            int tPt = 0;
            // Digits are appended to the current part and each '/' moves to the next one. '-'
            // survives the regex but matches no case, so "5-26" reads as "526". A third '/'
            // returns "-1".
            for (int tDex = 0; P_NowData.Length > tDex; tDex++)
            {
                var slashskip = P_NowData[tDex];
                switch (slashskip)
                {
                    case ' ':
                        break;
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
                        tmp[tPt] += P_NowData[tDex];
                        break;
                    case '/':
                        tPt++;
                        if (tPt > 2)
                        {
                            return "-1";
                        }
                        break;
                }
            }

            // tmp[0] is still null when no digit comes before the first '/', as in "/5".
            if (tmp[0] == null)
            {
                return "-1";
            }

            //--//入力がなかった時
            if (tmp[0].Equals(""))
            {
                return "-1";
            }
            //--////////////////////////////////////////////////////////////////
            //--//配列の中に取り込んだ数字を暦変換して渡す。
            //--////////////////////////////////////////////////////////////////
            string[] v_out = new string[3];

            // With no '/', the length of the digit run decides the meaning. One or two digits give
            // the day in the current month and year, for example "7". Three or four give month and
            // day, so "526" is month 5 day 26. Five or more give a year prefix, then month and
            // day, so "160526" gives 16, 05, 26.
            if (tPt == 0) //--//tmp[0][0]に入っている場合(計算中に1文字ずつ入える事が出来ないのでここで処理）
            {
                switch (tmp[0].Length)
                {
                    case 1:
                    case 2:
                        v_out[2] = "-1";
                        v_out[1] = nowDate.Month.ToString();
                        v_out[0] = tmp[tPt];
                        break;
                    case 3:
                    case 4:
                        v_out[2] = "-1";

                        if (tmp[0].Length == 3)
                        {
                            v_out[1] = tmp[0].Substring(0, 1);
                            v_out[0] = tmp[0].Substring(1, 2);
                        }
                        else
                        {
                            v_out[1] = tmp[0].Substring(0, 2);
                            v_out[0] = tmp[0].Substring(2, 2);
                        }
                        break;
                    default:
                        v_out[2] = tmp[0].Substring(0, tmp[0].Length - 4);
                        v_out[1] = tmp[0].Substring(tmp[0].Length - 4, 2);
                        v_out[0] = tmp[0].Substring(tmp[0].Length - 2, 2);
                        break;
                }
            }
            else if (tPt == 1)
            {
                v_out[2] = "-1";
                v_out[1] = tmp[0];
                v_out[0] = tmp[1];
            }
            else if (tPt == 2)
            {
                v_out[2] = tmp[0];
                v_out[1] = tmp[1];
                v_out[0] = tmp[2];
            }

            if (v_out[2] == "-1")
            {
                v_out[2] = nowDate.Year.ToString();
            }

            // A year of two digits or fewer is prefixed with the first two characters of the
            // current DateTime.ToString(). In a culture whose default format starts with the
            // four-digit year, those are the current century digits, so 16 becomes the current
            // century followed by 16.
            if (int.Parse(v_out[2]) <= 99)
            {
                v_out[2] = nowDate.ToString().Substring(0, 2) + v_out[2];
            }

            // TryParse rejects dates that do not exist. For example, "0230" becomes month 2 day 30
            // and returns "-1".
            if (DateTime.TryParse(v_out[2] + "/" + v_out[1] + "/" + v_out[0], out DateTime tm))
            {
                return tm.ToShortDateString();
            }
            else
            {
                return "-1";
            }
        }


        /// <summary>
        /// CSVファイルの値を取得
        /// (空欄は空文字で返す)
        /// </summary>
        /// <param name="values"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string GetCsvValue(string[] values, int n)
        {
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
        /// 画面リサイズ中のKucCombBox専用個別処理
        /// </summary>
        /// <param name="e">GcResizeEventArgs</param>
        public static void ControlResizingComboBox(GrapeCity.Win.Components.GcResizeEventArgs e)
        {
            //KucCombBoxの場合は個別対応を行う
            if (e.Control is KucComboBox kucCombBox)
            {
                //リストの列ごとに幅を調整
                try
                {
                    if (kucCombBox != null && kucCombBox.KucCmbColumns != null)
                    {
                        foreach (GrapeCity.Win.Editors.ListColumn item in kucCombBox.KucCmbColumns)
                        {
                            int oldWidth = item.Width;
                            item.Width = e.ResizeLayoutInfo.ScaleX(oldWidth);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 取引入力系の伝票ラベル右下に表示するログイン者の名前表示の取得
        /// (作成者、最終更新者を1行で表示します)
        /// 〖伝票作成者〗 (コード) 名前  〖最終更新者〗 (コード) 名前
        /// </summary>
        /// <param name="entryUserCode">作成者コード</param>
        /// <param name="entryUserName">作成者名</param>
        /// <param name="updateUserCode">最終更新者コード</param>
        /// <param name="updateUserName">最終更新者名</param>
        /// <returns></returns>
        public static ToolStripLabel SetEntryUserInfo(int entryUserCode, string entryUserName, int updateUserCode, string updateUserName)
        {
            ToolStripLabel tsLabel = new ToolStripLabel
            {
                Alignment = ToolStripItemAlignment.Right,
                AutoSize = true,
                Font = new System.Drawing.Font("Meiryo UI", 8F),
                Name = "toolStripLabelUser"
            };

            string strEntryUserButtom = "";
            if (entryUserCode == 0)
                //入力者がいない場合
                strEntryUserButtom = "〖伝票作成者〗 ----";
            else
                //入力者名を表示
                strEntryUserButtom = "〖伝票作成者〗 (" + entryUserCode.ToString() + ") " + entryUserName;

            if (updateUserCode == 0)
                //入力者がいない場合
                strEntryUserButtom += "  〖最終更新者〗 ----";
            else
                //入力者名を表示
                strEntryUserButtom += "  〖最終更新者〗 (" + updateUserCode.ToString() + ") " + updateUserName;

            tsLabel.Text = strEntryUserButtom;

            return tsLabel;
        }

        /// <summary>
        /// フォルダ作成
        /// </summary>
        /// <param name="path"></param>
        public static void CreateDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
