using System;
using System.Windows.Forms;
using common;

namespace entryDepositSlipCashWholesaler
{
    /// <summary>
    /// Entry point. The settlement screens are dialogs that a sales screen opens, so this program
    /// starts the development test form that opens them.
    /// </summary>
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
            Application.Run(new test.TestForm());
        }
    }
}
