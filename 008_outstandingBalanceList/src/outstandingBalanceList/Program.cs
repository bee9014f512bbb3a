/*
 * Starts the desktop program: if the shared launch check returns true it exits at once, otherwise
 * it runs the outstanding balance list form as the main window.
 */
using System;
using System.Windows.Forms;
using outstandingBalanceList.view;

namespace outstandingBalanceList
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (common.NordelinApplicationSingletonHelper.isInValidLaunch()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmOutstandingBalanceList());
        }
    }
}
