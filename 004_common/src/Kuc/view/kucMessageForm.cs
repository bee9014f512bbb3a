/*
 * Builds an OK-only message dialog in code rather than in a designer file: an information or error
 * icon, a message label wrapped and sized to its text, an optional error-code line and an OK
 * button. Each control is placed below the bottom edge of the one before it, and the client size
 * follows from the button's position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kuc.view
{
    /// <summary>
    /// 処理結果・エラーのメッセージ画面（OK ボタンのみ）
    /// </summary>
    /// <remarks>
    /// モーダル（ShowDialog）でもモードレス（Show）でも使う。
    /// status が true は完了、false はエラーで、エラーの時はエラーコードがあれば併せて表示する。
    /// </remarks>
    public class kucMessageForm : Form
    {
        /// <summary>
        /// Fixed width of the message and error-code labels; it also sets the button's x and the
        /// form width, 66 + 360 + 20 = 446 pixels.
        /// </summary>
        private const int MESSAGE_WIDTH = 360;

        private readonly PictureBox picKucIcon;
        private readonly Label lblKucMessage;
        private readonly Label lblKucErrorCode;
        private readonly Button btnKucOK;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title">タイトル（呼び出し元の画面名）</param>
        /// <param name="status">true：完了、false：エラー</param>
        /// <param name="message">メッセージ</param>
        /// <param name="errorCode">エラーコード（なければ ""）</param>
        public kucMessageForm(string title, bool status, string message, string errorCode = "")
        {
            SuspendLayout();

            Text = title ?? "";
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            BackColor = Color.FromArgb(232, 236, 239);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Scaling is off so the pixel positions computed below stay as set.
            AutoScaleMode = AutoScaleMode.None;

            picKucIcon = new PictureBox();
            picKucIcon.Name = "picKucIcon";
            picKucIcon.Location = new Point(20, 20);
            picKucIcon.Size = new Size(32, 32);
            picKucIcon.SizeMode = PictureBoxSizeMode.Zoom;
            picKucIcon.Image = (status ? SystemIcons.Information : SystemIcons.Error).ToBitmap();

            lblKucMessage = new Label();
            lblKucMessage.Name = "lblKucMessage";
            lblKucMessage.AutoSize = false;
            lblKucMessage.Text = message ?? "";
            // Measures the wrapped text height at the fixed width; the label gets that height plus
            // 4, but at least 32 to match the icon, so a short one-line message still gets 32.
            Size messageSize = TextRenderer.MeasureText(lblKucMessage.Text, Font,
                new Size(MESSAGE_WIDTH, 0), TextFormatFlags.WordBreak);
            lblKucMessage.Location = new Point(66, 20);
            lblKucMessage.Size = new Size(MESSAGE_WIDTH, Math.Max(32, messageSize.Height + 4));

            // エラーの時だけエラーコードを表示する
            lblKucErrorCode = new Label();
            lblKucErrorCode.Name = "lblKucErrorCode";
            lblKucErrorCode.AutoSize = false;
            lblKucErrorCode.ForeColor = Color.DimGray;
            lblKucErrorCode.Text = "エラーコード：" + errorCode;
            // The text is built even when hidden; the line shows only for an error with a
            // non-empty code.
            lblKucErrorCode.Visible = !status && !string.IsNullOrEmpty(errorCode);
            lblKucErrorCode.Location = new Point(66, lblKucMessage.Bottom + 6);
            lblKucErrorCode.Size = new Size(MESSAGE_WIDTH, 20);

            int bottom = lblKucErrorCode.Visible ? lblKucErrorCode.Bottom : lblKucMessage.Bottom;

            btnKucOK = new Button();
            btnKucOK.Name = "btnKucOK";
            btnKucOK.Text = "OK";
            btnKucOK.Size = new Size(95, 30);
            // Right-aligns the button with the message column: x = 66 + 360 - 95 = 331.
            btnKucOK.Location = new Point(66 + MESSAGE_WIDTH - 95, bottom + 16);
            btnKucOK.DialogResult = DialogResult.OK;
            btnKucOK.UseVisualStyleBackColor = true;
            btnKucOK.Click += BtnKucOK_Click;

            ClientSize = new Size(66 + MESSAGE_WIDTH + 20, btnKucOK.Bottom + 14);
            Controls.Add(picKucIcon);
            Controls.Add(lblKucMessage);
            Controls.Add(lblKucErrorCode);
            Controls.Add(btnKucOK);
            AcceptButton = btnKucOK;
            // Enter and Esc both press OK.
            CancelButton = btnKucOK;

            ResumeLayout(false);
        }

        /// <summary>
        /// OK ボタン：閉じる（モードレス表示の時も閉じる）
        /// </summary>
        private void BtnKucOK_Click(object sender, EventArgs e)
        {
            // DialogResult alone closes only a modal dialog, so Close is called for the modeless
            // Show case.
            Close();
        }
    }
}
