/*
 * Builds a list of launchable programs when the form loads, starts the one the user picks, and
 * logs out when the form closes. On load, a fixed table of display name and program name pairs is
 * filtered to entries whose executable exists in the menu's own folder. Each kept entry is added
 * to both the programs list and the list box in the same order, so a list box index can be used
 * directly as an index into programs. The Start button, a double-click and Enter (the form's
 * AcceptButton) all go through StartProgram.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using common;
using menu.client;

namespace menu.view
{
    /// <summary>
    /// メニュー画面。exes.json が示すプログラムのうち、このフォルダにあるものを並べて起動する。
    /// 閉じるとログアウトする。
    /// </summary>
    public partial class FrmMenu : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 一覧に出すプログラム（表示名, exes.json のプログラム名）
        /// </summary>
        private readonly List<KeyValuePair<string, string>> programs = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load：起動できるプログラムを一覧にする
        /// </summary>
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            logger.Info(":START");
            var exeNames = CommonConstants.EXE_NAMES;
            // The order of this array is the order shown in the list; an entry whose program name
            // is null or empty is skipped below.
            var screens = new[]
            {
                new KeyValuePair<string, string>("預り金入力", exeNames.CWL_0004_01),
                new KeyValuePair<string, string>("カードマスタ", exeNames.MST_0040_01),
                new KeyValuePair<string, string>("前受金・預り金管理", exeNames.CWL_0009_01),
                new KeyValuePair<string, string>("日次締め", exeNames.DPS_0009_01),
                new KeyValuePair<string, string>("精算画面", exeNames.CWL_0002_01),
                new KeyValuePair<string, string>("前受金入力", exeNames.CWL_0007_01),
                new KeyValuePair<string, string>("振込依頼金額入力", exeNames.CWL_0006_01),
                new KeyValuePair<string, string>("未回収一覧表", exeNames.TELLAREX_0012_01),
                new KeyValuePair<string, string>("受注関連No一覧", exeNames.CWL_0012_01),
                new KeyValuePair<string, string>("売上実績一覧", exeNames.CWL_0001_01),
            };

            // 実行ファイルがあるものだけ
            foreach (var screen in screens)
            {
                if (!string.IsNullOrEmpty(screen.Value) && File.Exists(GetExePath(screen.Value)))
                {
                    // Both collections must be appended together: if only one were changed,
                    // programs[SelectedIndex] in StartProgram would point at the wrong program.
                    programs.Add(screen);
                    lstPrograms.Items.Add(screen.Key);
                }
            }

            if (lstPrograms.Items.Count > 0)
            {
                // Preselecting the first row lets Start or Enter work without a click first.
                lstPrograms.SelectedIndex = 0;
                CommonFunctions.ShowNormalStatus(stlStatus, "起動する画面を選んでください。");
            }
            else
            {
                // With an empty list, a double-click still calls StartProgram, but SelectedIndex
                // is -1 there, so it returns without doing anything.
                btnStart.Enabled = false;
                CommonFunctions.ShowErrorStatus(stlStatus, "起動できる画面がありません。");
            }
            logger.Info(":END");
        }

        /// <summary>
        /// "起動"ボタンのクリックイベント
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            StartProgram();
        }

        /// <summary>
        /// 一覧のダブルクリックイベント
        /// </summary>
        private void LstPrograms_DoubleClick(object sender, EventArgs e)
        {
            StartProgram();
        }

        /// <summary>
        /// 選んだプログラムをこのフォルダから起動する（Mono 上では mono 経由）
        /// </summary>
        private void StartProgram()
        {
            // SelectedIndex is -1 when nothing is selected.
            if (lstPrograms.SelectedIndex < 0)
            {
                return;
            }
            var program = programs[lstPrograms.SelectedIndex];
            string exePath = GetExePath(program.Value);

            // The working directory is the menu's folder, so the started program resolves relative
            // paths from there and not from the menu's current directory.
            var startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Application.StartupPath,
                UseShellExecute = false,
            };
            // Type.GetType("Mono.Runtime") returns non-null only under Mono. In that case the
            // executable is passed as an argument to mono, and the quotes keep a path containing
            // spaces as one argument.
            if (Type.GetType("Mono.Runtime") != null)
            {
                startInfo.FileName = "mono";
                startInfo.Arguments = "\"" + exePath + "\"";
            }
            else
            {
                startInfo.FileName = exePath;
            }

            try
            {
                // Process.Start does not wait for the child to finish, so the menu stays usable
                // and the same program can be started again.
                Process.Start(startInfo);
                CommonFunctions.ShowNormalStatus(stlStatus, program.Key + "を起動しました。");
                logger.Info("起動:" + exePath);
            }
            catch (Exception ex)
            {
                // A launch failure is logged, shown in the status bar and shown in an error
                // dialog; the menu stays open.
                logger.Error(ex, ex.Message);
                CommonFunctions.ShowErrorStatus(stlStatus, program.Key + "を起動できませんでした。");
                MessageBox.Show(program.Key + "を起動できませんでした。\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// "終了"ボタンのクリックイベント
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which performs the logout.
            this.Close();
        }

        /// <summary>
        /// 閉じるときにログアウトする
        /// </summary>
        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");
            // Logout runs on a thread-pool thread, and .Result blocks until it finishes. An
            // exception thrown there arrives wrapped in an AggregateException and is handled by
            // the catch below.
            try
            {
                // UI スレッドを待たせずにログアウトの完了を待つ
                var result = Task.Run(() => new AuthClient().Logout()).Result;
                logger.Info("ログアウト:" + result.errorCode + " " + result.message);
            }
            catch (Exception ex)
            {
                // The failure is only logged; closing is not cancelled.
                logger.Error(ex, ex.Message);
            }
            // This sits outside the try, so the token file is deleted whether the logout succeeded
            // or threw.
            AuthClient.DeleteFile(CommonConstants.TOKEN_PATH);
            logger.Info(":END");
        }

        /// <summary>
        /// プログラム名の実行ファイル（メニューと同じフォルダ）
        /// </summary>
        private static string GetExePath(string programName)
        {
            // FrmMenu_Load and StartProgram both use this, so the file that was checked is the
            // file that gets started. For example, "ABC" becomes the menu folder joined with
            // "ABC.exe".
            return Path.Combine(Application.StartupPath, programName + ".exe");
        }
    }
}
