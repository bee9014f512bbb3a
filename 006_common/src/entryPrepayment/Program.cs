/*
 * Starts the prepayment entry form after a launch check that ends the program at once when it
 * reports an invalid start.
 */
using System;
using System.Windows.Forms;
using entryPrepayment.view;

namespace entryPrepayment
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
            if (common.NordelinApplicationSingletonHelper.isInValidLaunch()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmEntryPrepayment());
        }
    }
}
