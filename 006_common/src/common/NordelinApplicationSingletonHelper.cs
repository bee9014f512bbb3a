/*
 * Keeps a second copy of the application from running. The static constructor builds one named
 * mutex from a fixed prefix plus Application.ProductName, and isInValidLaunch tries to take it
 * without waiting. If the mutex is held elsewhere, the earlier process running the same executable
 * path is brought to the front and true is returned, so the caller should stop launching.
 * Otherwise it returns false.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace common
{
    static class NordelinApplicationSingletonHelper
    {
        private static readonly Mutex mutex;

        private const string mutexNamePrefix = "Kitaroh_";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        static NordelinApplicationSingletonHelper()
        {
            // 2重起動確認用Mutexを生成
            string appProduceName = Application.ProductName;

            // Created without initial ownership; ownership is taken only later, by the
            // zero-timeout WaitOne in IsRunningElsewhere.
            mutex = new Mutex(false, mutexNamePrefix + appProduceName);
        }

        /// <summary>
        /// 起動可能かどうか
        /// </summary>
        public static bool isInValidLaunch() {
            bool retFlag = false;

            // 既に起動されているか？
            if (IsRunningElsewhere()) {
                // 前の起動を有効化
                PreviousProcessActivate();

                // 起動不可
                retFlag = true;
            }
            return retFlag;
        }

        /// <summary>
        /// 既に起動されているか？
        /// </summary>
        private static bool IsRunningElsewhere()
        {
            /* Mutexを一時的に保有し、保有できたら他はいないものと判定 */
            return (!mutex.WaitOne(TimeSpan.Zero, false));
        }

        /// <summary>
        /// 前の起動を有効化
        /// </summary>
        public static void PreviousProcessActivate()
        {
            // 前のプロセスを検索
            Process previousProcess = SearchSameExeProcess();

            // 見つかった場合
            if (previousProcess != null)
            {
                // 前のプロセスをアクティブ化
                Interaction.AppActivate(previousProcess.Id);
            }
        }

        /// <summary>
        /// 前のプロセスを検索する
        /// </summary>
        private static Process SearchSameExeProcess()
        {
            Process current = Process.GetCurrentProcess();

            foreach (Process checkProcess in Process.GetProcessesByName(current.ProcessName)) {
                // Skips the current process by Id and matches the executable path without regard
                // to case, so two copies started from different folders are not treated as the
                // same program.
                if (checkProcess.Id != current.Id && string.Compare(checkProcess.MainModule.FileName, current.MainModule.FileName, true) == 0) {
                    return checkProcess;
                }
            }

            return null;
        }
    }
}
