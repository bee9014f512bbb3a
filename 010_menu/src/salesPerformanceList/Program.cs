/*
 * Entry point that returns without showing a window when
 * NordelinApplicationSingletonHelper.isInValidLaunch reports true, and otherwise runs
 * FrmSalesPerformanceList on an STA thread.
 */
using System;
using System.Windows.Forms;
using common;

namespace salesPerformanceList
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 不正起動チェック
            if (NordelinApplicationSingletonHelper.isInValidLaunch())
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new view.FrmSalesPerformanceList());
        }
    }
}
