/*
 * Signs the user in against AuthClient with company code, user name and password, and returns
 * DialogResult.OK only once a user session has been obtained, which the menu's Main checks before
 * opening the menu form. A first sign-in that succeeds without a session and carries the
 * NEW_PASSWORD_REQUIRED challenge is finished through a retry loop over FrmNewPassword, using the
 * returned session ID. The forgot-password link first has a confirmation code sent, then loops the
 * same kind of dialog until a reset succeeds or is cancelled. Both handlers are async void, so
 * CheckInput runs before any request and SetInputEnabled disables the inputs around each await.
 */
using System;
using System.Windows.Forms;
using common;
using menu.client;
using menu.model;
using Newtonsoft.Json;

namespace menu.view
{
    /// <summary>
    /// ログイン画面。会社コード・ユーザー名・パスワードで認証し、認証情報（トークンファイル）を書き出す。
    /// 初回ログインのパスワード変更と、パスワードを忘れた場合の再設定もここから行う。
    /// </summary>
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 新しいパスワードを求めるチャレンジの種別
        /// </summary>
        private const string CHALLENGE_NEW_PASSWORD_REQUIRED = "NEW_PASSWORD_REQUIRED";

        /// <summary>認証クライアント</summary>
        private readonly AuthClient authClient = new AuthClient();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "ログイン"ボタンのクリックイベント
        /// </summary>
        private async void BtnLogin_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // A validation failure returns before anything is disabled, so the form stays editable
            // and the status bar shows CheckInput's message.
            if (!CheckInput(true))
            {
                return;
            }
            // The End button is not disabled here, so the dialog can still be cancelled while a
            // request is being awaited.
            SetInputEnabled(false);
            CommonFunctions.ShowNormalStatus(stlStatus, "ログインしています....");

            // 認証情報の保存フォルダを作成
            CommonFunctions.CreateDirectory(CommonConstants.TOKEN_FOLDER_PATH);

            // The argument order is user name, password, company code, which differs from the
            // order of the text boxes.
            AuthResultModel result = await authClient.AuthenticationForPassword(txtUserName.Text, txtPassword.Text, txtCompCode.Text);

            // 初回ログイン：新しいパスワードの設定を求められた
            if (result.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS
                && result.userSession == null
                && result.challengeName == CHALLENGE_NEW_PASSWORD_REQUIRED)
            {
                // The session ID from the first response ties the new password to this sign-in;
                // the replacing result is null when the user cancels or the challenge is
                // abandoned.
                result = await RespondToNewPasswordRequired(result.sessionId);
            }

            // Success needs both a SUCCESS code and a user session; a SUCCESS without a session
            // that is not the new-password challenge falls through to the error path with its
            // message.
            if (result != null && result.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS && result.userSession != null)
            {
                logger.Info("ログイン:" + result.userSession.userId);
                // Setting DialogResult to OK before Close is what makes ShowDialog in Main return
                // OK and go on to the menu.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // A null result means the new-password step was cancelled or has already shown its own
            // error, so only the status bar is cleared.
            if (result != null)
            {
                CommonFunctions.ShowErrorStatus(stlStatus, result.message);
                MessageBox.Show(result.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
            SetInputEnabled(true);
            // Every failed attempt clears the password and puts focus back on it for re-entry.
            txtPassword.Text = "";
            CommonFunctions.SetFocus(txtPassword);
            logger.Info(":END");
        }

        /// <summary>
        /// 新しいパスワードを入力させ、パスワード変更のチャレンジに応答する（取消時は null）
        /// </summary>
        private async System.Threading.Tasks.Task<AuthResultModel> RespondToNewPasswordRequired(string sessionId)
        {
            using (var frmNewPassword = new FrmNewPassword(false))
            {
                // The same dialog instance is shown again after each rejected password; closing it
                // with anything but OK ends the loop and returns null.
                while (frmNewPassword.ShowDialog(this) == DialogResult.OK)
                {
                    AuthResultModel result = await authClient.RespondToNewPasswordRequiredAsync(txtUserName.Text, frmNewPassword.NewPassword, sessionId);
                    if (result.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                    {
                        return result;
                    }
                    MessageBox.Show(result.message, frmNewPassword.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // 有効期限切れなどはログインからやり直す
                    if (result.errorCode != CommonConstants.APP_ERROR_LIST.INVARID)
                    {
                        // Only INVARID keeps the loop going; any other error code returns null
                        // without reopening the dialog.
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// "パスワードを忘れた場合"のクリックイベント：確認コードを送信し、確認コードと新しいパスワードで再設定する
        /// </summary>
        private async void LnkForgetPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            logger.Info(":START");
            // Passing false skips the password check, since only the company code and user name go
            // into the send request.
            if (!CheckInput(false))
            {
                return;
            }
            SetInputEnabled(false);
            CommonFunctions.ShowNormalStatus(stlStatus, "確認コードを送信しています....");

            // 確認コードの送信
            var forgetRequest = new PasswordAuthRequestModel { compCode = txtCompCode.Text, userName = txtUserName.Text };
            // The send request goes out as a JSON string, while the reset request below is passed
            // as a model object.
            ProcessingResultReportModel sent = await authClient.ForgetPasswordAsync(JsonConvert.SerializeObject(forgetRequest));
            if (sent.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CommonFunctions.ShowErrorStatus(stlStatus, sent.message);
                MessageBox.Show(sent.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed send re-enables the inputs and returns without clearing the password.
                SetInputEnabled(true);
                return;
            }
            CommonFunctions.ShowNormalStatus(stlStatus, sent.message);

            // 確認コードと新しいパスワードで再設定
            using (var frmNewPassword = new FrmNewPassword(true))
            {
                // A failed reset shows its error and reopens the dialog; success breaks out and
                // cancelling ends the loop, and both reach the same cleanup below.
                while (frmNewPassword.ShowDialog(this) == DialogResult.OK)
                {
                    var resetRequest = new PasswordResetRequestModel
                    {
                        compCode = txtCompCode.Text,
                        userName = txtUserName.Text,
                        password = frmNewPassword.NewPassword,
                        confirmationCode = frmNewPassword.ConfirmationCode,
                    };
                    ProcessingResultReportModel reset = await authClient.PasswordResetAsync(resetRequest);
                    if (reset.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                    {
                        CommonFunctions.ShowNormalStatus(stlStatus, reset.message);
                        MessageBox.Show(reset.message + "\n新しいパスワードでログインしてください。", frmNewPassword.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    MessageBox.Show(reset.message, frmNewPassword.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            SetInputEnabled(true);
            txtPassword.Text = "";
            CommonFunctions.SetFocus(txtPassword);
            logger.Info(":END");
        }

        /// <summary>
        /// "終了"ボタンのクリックイベント
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 入力チェック（withPassword: パスワードも必須）
        /// </summary>
        private bool CheckInput(bool withPassword)
        {
            string message = null;
            Control target = null;
            // Fields are checked in screen order and only the first missing one is reported;
            // whitespace-only company codes and user names are rejected, but the password is only
            // checked for emptiness, so a password of spaces passes. For example, a blank code and
            // a blank name report the company code and focus txtCompCode.
            if (string.IsNullOrWhiteSpace(txtCompCode.Text))
            {
                message = "会社コードを入力してください。";
                target = txtCompCode;
            }
            else if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                message = "ユーザー名を入力してください。";
                target = txtUserName;
            }
            else if (withPassword && string.IsNullOrEmpty(txtPassword.Text))
            {
                message = "パスワードを入力してください。";
                target = txtPassword;
            }

            if (message == null)
            {
                return true;
            }
            CommonFunctions.ShowErrorStatus(stlStatus, message);
            CommonFunctions.SetFocus(target);
            return false;
        }

        /// <summary>
        /// 通信中は入力を止める
        /// </summary>
        private void SetInputEnabled(bool enabled)
        {
            txtCompCode.Enabled = enabled;
            txtUserName.Enabled = enabled;
            txtPassword.Enabled = enabled;
            btnLogin.Enabled = enabled;
            lnkForgetPassword.Enabled = enabled;
        }
    }
}
