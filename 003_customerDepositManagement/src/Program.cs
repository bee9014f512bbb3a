/*
 * Starts the deposit management UI: it returns without showing any window when
 * NordelinApplicationSingletonHelper.isInValidLaunch() is true, and otherwise runs
 * FrmCustomerDepositManagement on the UI thread.
 */
using System;
using System.Windows.Forms;
using common;

namespace customerDepositManagement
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
            Application.Run(new view.FrmCustomerDepositManagement());
        }
    }
}
