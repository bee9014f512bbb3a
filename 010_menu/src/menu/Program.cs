using System;
using System.Windows.Forms;
using common;

namespace menu
{
    /// <summary>
    /// Entry point. After the launch check it asks for the login, then shows the menu of the suite's
    /// programs.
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

            // ログイン（トークンファイルの書き出しまで）
            using (var frmLogin = new view.FrmLogin())
            {
                if (frmLogin.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new view.FrmMenu());
        }
    }
}
