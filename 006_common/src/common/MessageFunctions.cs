/*
 * Shows the shared message form as a modal dialog centered on the screen, in generic, success and
 * failure variants.
 */
using Kuc.view;
using System.Windows.Forms;

namespace common
{
    class MessageFunctions
    {
        /// <summary>
        /// Holds the most recently created form, which each method has already disposed by the time
        /// it returns.
        /// </summary>
        public kucMessageForm msgForm;
        public void ViewMessageForm(IWin32Window owner, string title, bool status, string message, string errorCode = "")
        {
            msgForm = new kucMessageForm(title, status, message, errorCode);
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the user closes the form, and the Dispose call that follows
            // is needed because WinForms does not dispose a modal form when it closes.
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }
        public void ViewSuccessMessage(IWin32Window owner, string title, string message)
        {
            msgForm = new kucMessageForm(title, true, message);
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }
        public void ViewFailedMessage(IWin32Window owner, string title, string message, string errorCode = "")
        {
            msgForm = new kucMessageForm(title, false, message, errorCode);
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            msgForm.ShowDialog(owner);
            msgForm.Dispose();
        }
    }
}
