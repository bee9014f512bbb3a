using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace userControl
{
    /// <summary>
    /// 伝票番号等の番号入力コントロール共通部（預りNo・受注No・振込依頼No・売上No）
    /// </summary>
    /// <remarks>
    /// 番号は文字列のまま扱う（前ゼロを保つ）。入力は数字のみで、画面からはどんな文字列も設定できる。
    /// 番号の検索は画面が KucCodeKeyDown で行うので、そのイベントを受ける画面では
    /// Enter でのフォーカス移動はコントロールでは行わない。
    /// </remarks>
    public class KucNoBase : KucControlBase
    {
        protected readonly KucTextBox txtKucNo;
        private string kucCommittedCode = "";

        /// <summary>
        /// 番号欄のキー押下（値は入力中のもの）
        /// </summary>
        public event KeyEventHandler KucCodeKeyDown;

        /// <summary>
        /// 番号が変更された（入力の確定時、および画面からの設定時）
        /// </summary>
        public event EventHandler KucCodeChanged;

        public KucNoBase()
        {
            txtKucNo = new KucTextBox();
            txtKucNo.Name = "txtKucNo";
            txtKucNo.ImeMode = ImeMode.Disable;
            txtKucNo.MaxLength = 9;
            txtKucNo.KeyDown += TxtKucNo_KeyDown;
            txtKucNo.KeyPress += TxtKucNo_KeyPress;
            txtKucNo.Enter += TxtKucNo_Enter;
            txtKucNo.Leave += TxtKucNo_Leave;
            Controls.Add(txtKucNo);
            KucRelayout();
        }

        /// <summary>
        /// 番号（未入力は ""）
        /// </summary>
        [DefaultValue("")]
        public string KucCodeText
        {
            get { return txtKucNo.Text ?? ""; }
            set
            {
                txtKucNo.Text = value ?? "";
                kucCommittedCode = txtKucNo.Text;
                KucCodeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 数字以外の入力を許可するか（派生クラス用）
        /// </summary>
        protected virtual bool KucAcceptAnyChar
        {
            get { return false; }
        }

        protected override int KucBodyWidth
        {
            get { return 83 + KucMarkWidth; }
        }

        protected override Control KucPrimaryBox
        {
            get { return txtKucNo; }
        }

        protected override void KucLayoutBody(int x, int y, int width, int height)
        {
            if (txtKucNo == null) return;
            txtKucNo.SetBounds(x, y, Math.Max(0, width - KucMarkWidth), height);
            lblKucMark.SetBounds(x + width - KucMarkWidth, y, KucMarkWidth, height);
        }

        private void TxtKucNo_KeyDown(object sender, KeyEventArgs e)
        {
            KucProcessKeyDown(e, KucCodeKeyDown, KucCodeKeyDown == null);
        }

        private void TxtKucNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || KucAcceptAnyChar) return;
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        private void TxtKucNo_Enter(object sender, EventArgs e)
        {
            txtKucNo.SelectAll();
        }

        private void TxtKucNo_Leave(object sender, EventArgs e)
        {
            if (KucCodeText == kucCommittedCode) return;
            kucCommittedCode = KucCodeText;
            KucCodeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
