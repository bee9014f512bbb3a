/*
 * Opens the card master form as the main window, returning without a window when the launch check
 * reports an invalid start.
 */
using System;
using System.Windows.Forms;
using cardMaster.view;

namespace cardMaster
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
            // Run blocks while it handles messages, and Main ends when this form closes.
            Application.Run(new FrmCardMaster());
        }
    }
}
