/*
 * Opens the ledger confirmation detail form on its own as the application's main window, taking
 * the details ID from the first command-line argument.
 */
using System;
using System.Windows.Forms;

namespace clientFieldByLedgerConfirm
{
    /// <summary>
    /// 得意先現場別台帳確認-詳細を、コマンドラインで渡した詳細IDで開く例
    /// （本来は得意先現場別台帳確認の一覧画面が strDetailsIdParam をセットして開くダイアログ）
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With no arguments the form gets an empty details ID, and any arguments after the
            // first are ignored.
            Application.Run(new FrmClientFieldByLedgerConfirmDetail()
            {
                strDetailsIdParam = args.Length > 0 ? args[0] : ""
            });
        }
    }
}
