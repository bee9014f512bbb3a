/*
 * Modal dialog that collects a new password, plus a confirmation code when one is needed. The
 * constructor flag picks the mode. Reset mode shows the code row. First-login mode hides the code
 * row and moves the rows below it up. BtnOK_Click validates the fields and closes with
 * DialogResult.OK, after which the caller reads ConfirmationCode and NewPassword.
 */
using System;
using System.Windows.Forms;
using common;

namespace menu.view
{
    /// <summary>
    /// 新しいパスワードの入力画面。初回ログインのパスワード変更と、確認コードによるパスワードの再設定に使う。
    /// </summary>
    public partial class FrmNewPassword : Form
    {
        /// <summary>確認コード（再設定のとき）</summary>
        public string ConfirmationCode => txtConfirmationCode.Text.Trim();
        /// <summary>新しいパスワード</summary>
        public string NewPassword => txtNewPassword.Text;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="withConfirmationCode">true: 確認コードによる再設定、false: 初回ログインのパスワード変更</param>
        public FrmNewPassword(bool withConfirmationCode)
        {
            InitializeComponent();

            if (withConfirmationCode)
            {
                this.Text = "パスワードの再設定";
                lblGuide.Text = "送信された確認コードと新しいパスワードを入力してください。";
            }
            else
            {
                // 確認コードの入力欄は使わない
                this.Text = "パスワードの変更";
                lblGuide.Text = "初回ログインのため、新しいパスワードを設定してください。";
                lblConfirmationCode.Visible = false;
                txtConfirmationCode.Visible = false;
                // 確認コードの行を詰める
                int rowHeight = lblNewPassword.Top - lblConfirmationCode.Top;
                // The shift equals the designer gap between the two rows, 84 - 50 = 34, so for
                // example btnOK moves from 156 to 122.
                foreach (Control control in new Control[] { lblNewPassword, txtNewPassword, lblNewPasswordConfirm, txtNewPasswordConfirm, btnOK, btnCancel })
                {
                    control.Top -= rowHeight;
                }
                // The client height shrinks by the same amount, 224 to 190; the StatusStrip docks
                // to the bottom by default, so it follows.
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - rowHeight);
            }
        }

        /// <summary>
        /// "変更"ボタンのクリックイベント
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            string message = null;
            Control target = null;
            // The code is checked only when its box is visible, so first-login mode skips it. A
            // code made only of spaces counts as empty, which matches the trimmed
            // ConfirmationCode.
            if (txtConfirmationCode.Visible && string.IsNullOrWhiteSpace(txtConfirmationCode.Text))
            {
                message = "確認コードを入力してください。";
                target = txtConfirmationCode;
            }
            else if (string.IsNullOrEmpty(txtNewPassword.Text))
            {
                message = "新しいパスワードを入力してください。";
                target = txtNewPassword;
            }
            else if (txtNewPassword.Text != txtNewPasswordConfirm.Text)
            {
                message = "新しいパスワードと確認用のパスワードが一致しません。";
                target = txtNewPasswordConfirm;
            }

            // Only the first failing check is reported; focus moves to that field and the dialog
            // stays open.
            if (message != null)
            {
                CommonFunctions.ShowErrorStatus(stlStatus, message);
                CommonFunctions.SetFocus(target);
                return;
            }
            // Setting DialogResult to OK is what tells ShowDialog's caller that the values are
            // ready to read.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// "取消"ボタンのクリックイベント
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
