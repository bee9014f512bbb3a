using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace userControl
{
    /// <summary>
    /// 金額等の数値入力コントロール
    /// </summary>
    /// <remarks>
    /// 値は null にならない decimal で、未入力は 0。0 は空欄で表示する。
    /// 入力中は桁区切りなし、フォーカスが外れると桁区切りで表示する。
    /// </remarks>
    public class KucTextNum : KucControlBase
    {
        private readonly KucTextBox txtKucNum;
        private decimal kucNumValue;
        private int kucIntegerDigits = 9;
        private int kucDecimalDigits = 0;
        private bool kucWithMinus = true;
        private int kucTxtSize = 103;

        /// <summary>
        /// 入力欄のキー押下（コントロールのフォーカス移動より先に発生）
        /// </summary>
        public event KeyEventHandler KucKeyDown;

        public KucTextNum()
        {
            txtKucNum = new KucTextBox();
            txtKucNum.Name = "txtKucNum";
            txtKucNum.TextAlign = HorizontalAlignment.Right;
            txtKucNum.ImeMode = ImeMode.Disable;
            txtKucNum.KeyDown += TxtKucNum_KeyDown;
            txtKucNum.KeyPress += TxtKucNum_KeyPress;
            txtKucNum.Enter += TxtKucNum_Enter;
            txtKucNum.Leave += TxtKucNum_Leave;
            Controls.Add(txtKucNum);
            KucRelayout();
        }

        #region プロパティ

        /// <summary>
        /// 数値（未入力は 0）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal KucNumValue
        {
            get
            {
                // 入力中の値もキーイベントから読めるように、表示中の文字列から求める
                decimal value;
                if (TryParseNum(txtKucNum.Text, out value))
                {
                    return value;
                }
                return kucNumValue;
            }
            set
            {
                kucNumValue = value;
                ShowValue();
            }
        }

        /// <summary>
        /// 整数部の最大桁数
        /// </summary>
        public int KucIntegerDigits
        {
            get { return kucIntegerDigits; }
            set { kucIntegerDigits = Math.Max(1, value); }
        }

        /// <summary>
        /// 小数部の最大桁数（0 は整数のみ）
        /// </summary>
        [DefaultValue(0)]
        public int KucDecimalDigits
        {
            get { return kucDecimalDigits; }
            set { kucDecimalDigits = Math.Max(0, value); }
        }

        /// <summary>
        /// マイナスの入力を許可する
        /// </summary>
        [DefaultValue(true)]
        public bool KucWithMinus
        {
            get { return kucWithMinus; }
            set { kucWithMinus = value; }
        }

        /// <summary>
        /// 入力欄の幅
        /// </summary>
        [DefaultValue(103)]
        public int KucTxtSize
        {
            get { return kucTxtSize; }
            set { kucTxtSize = Math.Max(0, value); KucRelayout(); }
        }

        /// <summary>
        /// Enter 等でのフォーカス移動をしない（画面の KucKeyDown で処理する）
        /// </summary>
        [DefaultValue(false)]
        public bool KucShortCutCancel { get; set; }

        #endregion

        #region レイアウト

        protected override int KucBodyWidth
        {
            get { return kucTxtSize + KucMarkWidth; }
        }

        protected override Control KucPrimaryBox
        {
            get { return txtKucNum; }
        }

        protected override void KucLayoutBody(int x, int y, int width, int height)
        {
            if (txtKucNum == null) return;
            txtKucNum.SetBounds(x, y, Math.Max(0, width - KucMarkWidth), height);
            lblKucMark.SetBounds(x + width - KucMarkWidth, y, KucMarkWidth, height);
        }

        #endregion

        #region 入力処理

        private void TxtKucNum_KeyDown(object sender, KeyEventArgs e)
        {
            KucProcessKeyDown(e, KucKeyDown, !KucShortCutCancel);
        }

        /// <summary>
        /// 数字（と許可されていれば先頭のマイナス、小数桁があれば小数点ひとつ）だけを受け付け、整数部・小数部の桁数を超えさせない
        /// </summary>
        private void TxtKucNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;

            string text = txtKucNum.Text;
            string after = text.Substring(0, txtKucNum.SelectionStart) + e.KeyChar
                + text.Substring(txtKucNum.SelectionStart + txtKucNum.SelectionLength);

            if (e.KeyChar == '-')
            {
                if (!kucWithMinus || after.IndexOf('-') != 0 || after.LastIndexOf('-') != 0)
                {
                    e.Handled = true;
                }
                return;
            }
            if (e.KeyChar == '.')
            {
                if (kucDecimalDigits == 0 || after.IndexOf('.') != after.LastIndexOf('.'))
                {
                    e.Handled = true;
                }
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
                return;
            }

            int digits = 0;
            int decimals = 0;
            bool afterPoint = false;
            foreach (char c in after)
            {
                if (c == '.') afterPoint = true;
                else if (c >= '0' && c <= '9' && afterPoint) decimals++;
                else if (c >= '0' && c <= '9') digits++;
            }
            if (digits > kucIntegerDigits || decimals > kucDecimalDigits)
            {
                e.Handled = true;
            }
        }

        private void TxtKucNum_Enter(object sender, EventArgs e)
        {
            // 入力中は桁区切りなし
            txtKucNum.Text = kucNumValue == 0 ? "" : kucNumValue.ToString("0.############", CultureInfo.InvariantCulture);
            txtKucNum.SelectAll();
        }

        private void TxtKucNum_Leave(object sender, EventArgs e)
        {
            decimal value;
            if (TryParseNum(txtKucNum.Text, out value))
            {
                kucNumValue = value;
            }
            ShowValue();
        }

        /// <summary>
        /// 値を表示する（0 は空欄）
        /// </summary>
        private void ShowValue()
        {
            if (kucNumValue == 0)
            {
                txtKucNum.Text = "";
            }
            else if (txtKucNum.Focused)
            {
                txtKucNum.Text = kucNumValue.ToString("0.############", CultureInfo.InvariantCulture);
            }
            else
            {
                txtKucNum.Text = kucNumValue.ToString("#,##0.############", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 表示文字列を数値にする（空欄は 0）
        /// </summary>
        private bool TryParseNum(string text, out decimal value)
        {
            value = 0;
            string s = (text ?? "").Replace(",", "").Trim();
            if (s == "" || s == "-")
            {
                return true;
            }
            if (!decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            if (!kucWithMinus && value < 0)
            {
                value = -value;
            }
            return true;
        }

        #endregion
    }
}
