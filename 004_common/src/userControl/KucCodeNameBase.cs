/*
 * Pairs a digit-only code box with a read-only name box and an error mark, placed left to right in
 * the body area of KucControlBase. When the user leaves the code box, KucCommitCode compares the
 * text with kucCommittedCode. Only if it changed does it ask the subclass's KucLookupName for a
 * name, show the name or flag the code, and then raise KucCodeChanged. Setting KucCodeText from
 * code skips the lookup but still updates kucCommittedCode and raises the event. Subclasses supply
 * the widths, the maximum length, the Enter-navigation switch and the lookup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using userControl.defines;
using userControl.model;

namespace userControl
{
    /// <summary>
    /// コード＋名称のユーザーコントロール共通部（得意先・部門・現場・カード・入金区分）
    /// </summary>
    /// <remarks>
    /// 利用者がコードを変更してコード欄を離れると、コントロールが名称を取得して表示する
    /// （画面の Leave より先）。未登録のコードは名称を空にしてコード欄をエラー色にする。
    /// 画面からのコード設定では名称の取得はせず（画面が続けて名称を設定する）、
    /// どちらの場合も KucCodeChanged を発生させる。
    /// </remarks>
    public class KucCodeNameBase : KucControlBase
    {
        protected readonly KucTextBox txtKucCode;
        protected readonly TextBox txtKucName;
        /// <summary>
        /// Last code committed from input or set by the screen; Leave compares against it. It
        /// starts empty, so leaving an untouched empty box does nothing.
        /// </summary>
        private string kucCommittedCode = "";
        /// <summary>
        /// -1 means not set, so KucNameWidth falls back to KucDefaultNameWidth; the setter clamps
        /// to 0 or more, so it can never return to -1.
        /// </summary>
        private int kucNameWidth = -1;

        /// <summary>
        /// コードが変更された（入力の確定時、および画面からの設定時）
        /// </summary>
        public event EventHandler KucCodeChanged;

        public KucCodeNameBase()
        {
            txtKucCode = new KucTextBox();
            txtKucCode.Name = "txtKucCode";
            txtKucCode.ImeMode = ImeMode.Disable;
            // This virtual property is read in the base constructor, so a subclass override is
            // already used here before the subclass constructor runs.
            txtKucCode.MaxLength = KucCodeMaxLength;
            txtKucCode.KeyDown += TxtKucCode_KeyDown;
            txtKucCode.KeyPress += TxtKucCode_KeyPress;
            txtKucCode.Enter += TxtKucCode_Enter;
            txtKucCode.Leave += TxtKucCode_Leave;

            txtKucName = new TextBox();
            txtKucName.Name = "txtKucName";
            txtKucName.AutoSize = false;
            txtKucName.BorderStyle = BorderStyle.FixedSingle;
            txtKucName.ReadOnly = true;
            txtKucName.TabStop = false;
            txtKucName.BackColor = KucDefines.NAME_BACK_COLOR;

            Controls.Add(txtKucCode);
            Controls.Add(txtKucName);
            // Sizes the control once both boxes exist; the null check in KucLayoutBody covers
            // layouts that run before these fields are assigned.
            KucRelayout();
        }

        #region プロパティ

        /// <summary>
        /// コード（未入力は ""）
        /// </summary>
        [DefaultValue("")]
        public string KucCodeText
        {
            get { return txtKucCode.Text ?? ""; }
            set
            {
                txtKucCode.Text = value ?? "";
                // Recording the set value as committed means a following Leave sees no change, so
                // a lookup does not overwrite the name the screen supplies.
                kucCommittedCode = txtKucCode.Text;
                KucClearError(txtKucCode);
                // Raised on every set, even when the value is the same as before.
                KucCodeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 名称（未入力は ""）
        /// </summary>
        [DefaultValue("")]
        public string KucNameText
        {
            get { return txtKucName.Text ?? ""; }
            set { txtKucName.Text = value ?? ""; }
        }

        /// <summary>
        /// 旧形式：名称欄を読み取り専用にする
        /// </summary>
        public bool KucNameReadOnly
        {
            get { return txtKucName.ReadOnly; }
            set
            {
                txtKucName.ReadOnly = value;
                txtKucName.TabStop = !value;
                txtKucName.BackColor = value ? KucDefines.NAME_BACK_COLOR : KucDefines.OK_BACK_COLOR;
            }
        }

        /// <summary>
        /// 旧形式：名称欄の幅
        /// </summary>
        public int KucNameWidth
        {
            get { return kucNameWidth < 0 ? KucDefaultNameWidth : kucNameWidth; }
            // Negative values become 0, which collapses the name box rather than restoring the
            // default width.
            set { kucNameWidth = Math.Max(0, value); KucRelayout(); }
        }

        #endregion

        #region 派生クラスの指定

        /// <summary>
        /// コード欄の幅（自動サイズ時）
        /// </summary>
        protected virtual int KucCodeWidth
        {
            get { return 50; }
        }

        /// <summary>
        /// 名称欄の幅（自動サイズ時）
        /// </summary>
        protected virtual int KucDefaultNameWidth
        {
            get { return 149; }
        }

        /// <summary>
        /// コードの最大桁数
        /// </summary>
        protected virtual int KucCodeMaxLength
        {
            get { return 9; }
        }

        /// <summary>
        /// Enter / Shift+Enter でフォーカスを移動するか
        /// </summary>
        protected virtual bool KucUseShortcut
        {
            get { return true; }
        }

        /// <summary>
        /// コードから名称を取得する（null は取得しない）
        /// </summary>
        internal virtual KucNameResultModel KucLookupName(string code)
        {
            // A null result makes KucShowName leave the name box as it was and show no error.
            return null;
        }

        #endregion

        #region レイアウト

        protected override int KucBodyWidth
        {
            // With the base defaults this is 50 + 149 + the mark width; in the old dialect the
            // mark width is 0.
            get { return KucCodeWidth + KucNameWidth + KucMarkWidth; }
        }

        protected override Control KucPrimaryBox
        {
            get { return txtKucCode; }
        }

        protected override void KucLayoutBody(int x, int y, int width, int height)
        {
            if (txtKucCode == null || txtKucName == null) return;
            int mark = KucMarkWidth;
            // The name box gets its requested width if it fits beside the mark, and the code box
            // takes what is left, so the code box shrinks first. Example with mark 19 and name
            // width 149: width 200 gives name 149 and code 32, while width 100 gives name 81 and
            // code 0.
            int name = Math.Min(KucNameWidth, Math.Max(0, width - mark));
            int code = Math.Max(0, width - mark - name);
            txtKucCode.SetBounds(x, y, code, height);
            txtKucName.SetBounds(x + code, y, name, height);
            KucLayoutMark(x + code + name, y, mark, height);
        }

        /// <summary>
        /// 右端（エラーマーク）の配置
        /// </summary>
        protected virtual void KucLayoutMark(int x, int y, int width, int height)
        {
            lblKucMark.SetBounds(x, y, width, height);
        }

        #endregion

        #region 入力処理

        private void TxtKucCode_KeyDown(object sender, KeyEventArgs e)
        {
            // No screen handler is passed, so KucUseShortcut alone decides whether Enter or
            // Shift+Enter moves focus.
            KucProcessKeyDown(e, null, KucUseShortcut);
        }

        private void TxtKucCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through, so editing keys still work.
            if (char.IsControl(e.KeyChar)) return;
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Marking a non-digit as handled drops it; text set through KucCodeText is not
                // filtered here.
                e.Handled = true;
            }
        }

        private void TxtKucCode_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets a newly typed code replace the old one directly.
            txtKucCode.SelectAll();
        }

        /// <summary>
        /// 入力の確定：コードが変わっていれば名称を取得し、KucCodeChanged を発生させる
        /// </summary>
        private void TxtKucCode_Leave(object sender, EventArgs e)
        {
            KucCommitCode();
        }

        /// <summary>
        /// 利用者が入力したコードを確定する
        /// </summary>
        protected void KucCommitCode()
        {
            string code = KucCodeText;
            // When the text is unchanged, the method ends here, so tabbing through the box causes
            // no lookup and no event.
            if (code == kucCommittedCode) return;
            // Stored before the lookup, so an unknown code still counts as committed, and leaving
            // again without an edit neither looks it up nor raises the event again.
            kucCommittedCode = code;
            KucShowName(code);
            KucCodeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// コードの名称を表示する（空のコードは名称も空）
        /// </summary>
        private void KucShowName(string code)
        {
            // Any earlier error is cleared first; only the not-found branch sets it again.
            KucClearError(txtKucCode);
            // A code made only of spaces counts as empty and clears the name without a lookup.
            if (code.Trim() == "")
            {
                txtKucName.Text = "";
                return;
            }

            KucNameResultModel result = KucLookupName(code);
            if (result == null)
            {
                // With no lookup result, the name box keeps whatever it showed before.
                return;
            }
            if (result.found)
            {
                txtKucName.Text = result.name ?? "";
            }
            else
            {
                txtKucName.Text = "";
                // Unknown codes blank the name and give the code box the error colour; the mark
                // appears only when the mark width is above 0.
                KucShowError(txtKucCode);
            }
        }

        /// <summary>
        /// 選択画面等で選ばれたコードと名称を設定する（KucCodeChanged を発生させる）
        /// </summary>
        protected void KucSetSelected(string code, string name)
        {
            // The name is set first because setting KucCodeText raises KucCodeChanged, so handlers
            // already see the matching name.
            KucNameText = name;
            KucCodeText = code;
        }

        #endregion
    }
}
