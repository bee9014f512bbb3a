using Kuc.view;
using System.Windows.Forms;

namespace common
{
    /// <summary>
    /// メッセージ表示を行うクラスです。
    /// </summary>
    /// <remarks>
    /// メッセージ表示を行います。
    /// </remarks>
    internal class MessageFunctions
    {
        public kucMessageForm msgForm;

        /// <summary>
        /// メッセージを表示します。
        /// </summary>
        /// <remarks>
        /// メッセージを表示します。
        /// </remarks>
        /// <param name="owner">親フォーム</param>
        /// <param name="title">メッセージフォームのタイトル</param>
        /// <param name="status">ステータス</param>
        /// <param name="message">メッセージ</param>
        /// <param name="errorCode">エラーコード</param>
        public void ViewMessageForm(IWin32Window owner, string title, bool status, string message, string errorCode = "")
        {
            // The form is kept in msgForm, but it has already been disposed when each method
            // returns, so the field points to a disposed form afterwards.
            msgForm = new kucMessageForm(title, status, message, errorCode);
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the user closes the dialog; owner may be null, in which case
            // the dialog has no owner.
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }

        /// <summary>
        /// 成功のメッセージを表示します。
        /// </summary>
        /// <remarks>
        /// 成功のメッセージを表示します。
        /// </remarks>
        /// <param name="owner">親フォーム</param>
        /// <param name="title">メッセージフォームのタイトル</param>
        /// <param name="message">メッセージ</param>
        public void ViewSuccessMessage(IWin32Window owner, string title, string message)
        {
            msgForm = new kucMessageForm(title, true, message, "");
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }
        /// <summary>
        /// 失敗のメッセージを表示します。
        /// </summary>
        /// <remarks>
        /// 失敗のメッセージを表示します。
        /// </remarks>
        /// <param name="owner">親フォーム</param>
        /// <param name="title">メッセージフォームのタイトル</param>
        /// <param name="message">メッセージ</param>
        /// <param name="errorCode">エラーコード</param>
        public void ViewFailedMessage(IWin32Window owner, string title, string message, string errorCode = "")
        {
            msgForm = new kucMessageForm(title, false, message, errorCode);
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }
    }
}
