using System;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace userControl
{
    /// <summary>
    /// 文字列入力コントロール
    /// </summary>
    public class KucTextStr : KucControlBase
    {
        /// <summary>
        /// 入力書式
        /// </summary>
        public enum eFormat
        {
            /// <summary>制限なし</summary>
            None,
            /// <summary>通常の文字列（全角・半角）</summary>
            Normal,
            /// <summary>英数記号は半角（全角で入力されたものは半角に変換）</summary>
            HALFWIDTH
        }

        protected readonly KucTextBox txtKucText;
        private eFormat kucFormat;
        private int kucMaxLength = 32767;
        private LengthUnit kucMaxLengthUnit;
        private bool kucLengthInBytes;
        private int kucTxtSize = 200;
        private bool kucIsValid = true;

        public KucTextStr()
        {
            txtKucText = new KucTextBox();
            txtKucText.Name = "txtKucText";
            txtKucText.KeyDown += TxtKucText_KeyDown;
            txtKucText.KeyPress += TxtKucText_KeyPress;
            txtKucText.TextChanged += TxtKucText_TextChanged;
            txtKucText.Leave += TxtKucText_Leave;
            Controls.Add(txtKucText);
            KucRelayout();
        }

        #region プロパティ

        /// <summary>
        /// 入力文字列（未入力は ""）
        /// </summary>
        [DefaultValue("")]
        public string KucText
        {
            get { return txtKucText.Text ?? ""; }
            set { txtKucText.Text = value ?? ""; }
        }

        /// <summary>
        /// KucText と同じ
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return txtKucText == null ? base.Text : KucText; }
            set
            {
                if (txtKucText == null)
                {
                    base.Text = value;
                }
                else
                {
                    KucText = value;
                }
            }
        }

        /// <summary>
        /// 入力書式
        /// </summary>
        public eFormat KucFormat
        {
            get { return kucFormat; }
            set { kucFormat = value; }
        }

        /// <summary>
        /// 入力欄の IME モード
        /// </summary>
        public ImeMode KucImeMode
        {
            get { return txtKucText.ImeMode; }
            set { txtKucText.ImeMode = value; }
        }

        /// <summary>
        /// 最大入力長（単位は KucMaxLengthUnit）
        /// </summary>
        public int KucMaxLength
        {
            get { return kucMaxLength; }
            set
            {
                kucMaxLength = Math.Max(0, value);
                txtKucText.MaxLength = kucMaxLength == 0 ? 32767 : kucMaxLength;
            }
        }

        /// <summary>
        /// 最大入力長の単位（Byte はシフトJISのバイト数：半角 1、全角 2）
        /// </summary>
        [DefaultValue(LengthUnit.Char)]
        public LengthUnit KucMaxLengthUnit
        {
            get { return kucMaxLengthUnit; }
            set
            {
                kucMaxLengthUnit = value;
                kucLengthInBytes = value == LengthUnit.Byte;
            }
        }

        /// <summary>
        /// 未入力時の表示文字列
        /// </summary>
        public string KucPlaceholder { get; set; }

        /// <summary>
        /// 入力欄の幅
        /// </summary>
        public int KucTxtSize
        {
            get { return kucTxtSize; }
            set { kucTxtSize = Math.Max(0, value); KucRelayout(); }
        }

        /// <summary>
        /// 直前の KucValidate の結果
        /// </summary>
        [Browsable(false)]
        public bool KucIsValid
        {
            get { return kucIsValid; }
        }

        #endregion

        #region レイアウト

        protected override int KucBodyWidth
        {
            get { return kucTxtSize + KucMarkWidth; }
        }

        protected override Control KucPrimaryBox
        {
            get { return txtKucText; }
        }

        protected override void KucLayoutBody(int x, int y, int width, int height)
        {
            if (txtKucText == null) return;
            txtKucText.SetBounds(x, y, Math.Max(0, width - KucMarkWidth), height);
            lblKucMark.SetBounds(x + width - KucMarkWidth, y, KucMarkWidth, height);
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力チェックを行い、結果を KucIsValid に保持する。
        /// エラーは入力欄の表示で示す（メッセージは出さない）。
        /// </summary>
        public void KucValidate()
        {
            kucIsValid = KucCheckText(KucText);
            if (kucIsValid)
            {
                KucClearError(txtKucText);
            }
            else
            {
                KucShowError(txtKucText);
            }
        }

        /// <summary>
        /// 入力エラーの表示を消す
        /// </summary>
        public void KucClearValidateActions()
        {
            kucIsValid = true;
            KucClearError(txtKucText);
        }

        /// <summary>
        /// 入力内容のチェック（必須・最大長）
        /// </summary>
        protected virtual bool KucCheckText(string text)
        {
            if (KucRequired && text.Trim().Length == 0)
            {
                return false;
            }
            if (kucMaxLength > 0 && KucLength(text) > kucMaxLength)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region 入力処理

        private void TxtKucText_KeyDown(object sender, KeyEventArgs e)
        {
            KucProcessKeyDown(e, null, true);
        }

        /// <summary>
        /// 入力できる文字の制限（派生クラス用）
        /// </summary>
        protected virtual bool KucAcceptChar(char c)
        {
            return true;
        }

        private void TxtKucText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (!KucAcceptChar(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// バイト数指定の最大長を超えた分を切り捨てる
        /// </summary>
        private void TxtKucText_TextChanged(object sender, EventArgs e)
        {
            if (!kucLengthInBytes || kucMaxLength <= 0) return;

            string text = txtKucText.Text;
            if (KucLength(text) <= kucMaxLength) return;

            int bytes = 0;
            int length = 0;
            while (length < text.Length && bytes + CharBytes(text[length]) <= kucMaxLength)
            {
                bytes += CharBytes(text[length]);
                length++;
            }
            txtKucText.Text = text.Substring(0, length);
            txtKucText.SelectionStart = length;
        }

        private void TxtKucText_Leave(object sender, EventArgs e)
        {
            if (kucFormat == eFormat.HALFWIDTH)
            {
                string half = KucToHalfWidth(txtKucText.Text);
                if (half != txtKucText.Text)
                {
                    txtKucText.Text = half;
                }
            }
        }

        /// <summary>
        /// 単位に応じた文字列の長さ
        /// </summary>
        private int KucLength(string text)
        {
            if (!kucLengthInBytes) return text.Length;
            int bytes = 0;
            foreach (char c in text)
            {
                bytes += CharBytes(c);
            }
            return bytes;
        }

        private static bool IsHalfWidth(char c)
        {
            return c <= '\u007F' || (c >= '\uFF61' && c <= '\uFF9F');
        }

        private static int CharBytes(char c)
        {
            return IsHalfWidth(c) ? 1 : 2;
        }

        #endregion
    }
}
