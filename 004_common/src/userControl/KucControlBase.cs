/*
 * Lays out a caption label, a subclass-defined input body and a red error mark, and gives derived
 * input controls shared helpers for focus, Enter navigation, error display and half-width
 * conversion. Setting KucFrom, KucLabel, KucLabelSize or KucLabelVisible switches the control into
 * the old dialect for good. In that dialect the caption width comes from KucLabelSize and the mark
 * has no width. Property setters call KucRelayout, which resizes the control when AutoSize is on
 * and then places the children, and OnLayout and OnSizeChanged place them again. Subclasses
 * override KucBodyWidth, KucLayoutBody and KucPrimaryBox to fit their input boxes into this frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using userControl.defines;

namespace userControl
{
    /// <summary>
    /// 見出し＋入力欄のユーザーコントロール共通部
    /// </summary>
    /// <remarks>
    /// 見出しの指定は2通りある。通常は KucCaptionText / KucCaptionSize（幅 0 で見出しなし）で、
    /// 自動サイズ（幅 = 見出し幅 + 入力部の幅）。受注関連No一覧（009）の旧形式は KucLabel /
    /// KucLabelSize / KucLabelVisible 等で、サイズはデザイナーの指定に従い、入力部が残りの幅を使う。
    /// 入力部の右端（幅 19）はエラーマーク（区分では検索ボタン）の場所。
    /// </remarks>
    public class KucControlBase : UserControl
    {
        /// <summary>
        /// 入力欄（Enter / 上下キーをコントロール自身で受け取る）
        /// </summary>
        protected class KucTextBox : TextBox
        {
            public KucTextBox()
            {
                AutoSize = false;
                BorderStyle = BorderStyle.FixedSingle;
            }

            /// <summary>
            /// Reporting Return, Shift+Return, Up and Down as input keys keeps them from being
            /// taken as dialog keys, so they reach the box's KeyDown, where KucProcessKeyDown acts
            /// on them.
            /// </summary>
            protected override bool IsInputKey(Keys keyData)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Shift | Keys.Return:
                    case Keys.Up:
                    case Keys.Down:
                        return true;
                }
                return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// 見出し
        /// </summary>
        protected readonly Label lblKucCaption;

        /// <summary>
        /// 入力エラーのマーク
        /// </summary>
        protected readonly Label lblKucMark;

        /// <summary>
        /// Caption width for the normal dialect; it is ignored once the old dialect is on.
        /// </summary>
        private int kucCaptionSize = KucDefines.CAPTION_SIZE;
        /// <summary>
        /// Once set to true, nothing in this class sets it back to false.
        /// </summary>
        private bool kucOldDialect;
        /// <summary>
        /// KucCaptionWidth reads only Width from this; the height plays no part in layout here.
        /// </summary>
        private Size kucLabelSize = new Size(KucDefines.CAPTION_SIZE, 21);
        private bool kucLabelVisible;
        private ResourceManager kucFrom;
        /// <summary>
        /// Re-entrancy guard: setting Size or child bounds can raise OnSizeChanged or OnLayout,
        /// which would otherwise call back into KucLayoutChildren.
        /// </summary>
        private bool kucLayouting;

        public KucControlBase()
        {
            lblKucCaption = new Label();
            lblKucCaption.AutoSize = false;
            lblKucCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblKucCaption.Name = "lblKucCaption";

            lblKucMark = new Label();
            lblKucMark.AutoSize = false;
            lblKucMark.TextAlign = ContentAlignment.MiddleCenter;
            lblKucMark.ForeColor = Color.Red;
            // The text never changes; only visibility is switched, by KucShowError and
            // KucClearError.
            lblKucMark.Text = "！";
            lblKucMark.Visible = false;
            lblKucMark.Name = "lblKucMark";

            Controls.Add(lblKucCaption);
            Controls.Add(lblKucMark);
        }

        #region プロパティ

        /// <summary>
        /// 見出しの文字列
        /// </summary>
        [DefaultValue("")]
        public string KucCaptionText
        {
            get { return lblKucCaption.Text ?? ""; }
            set { lblKucCaption.Text = value ?? ""; }
        }

        /// <summary>
        /// 見出しの幅（0 で見出しなし）
        /// </summary>
        [DefaultValue(KucDefines.CAPTION_SIZE)]
        public int KucCaptionSize
        {
            get { return kucCaptionSize; }
            // Negative widths clamp to 0, which hides the caption.
            set { kucCaptionSize = Math.Max(0, value); KucRelayout(); }
        }

        /// <summary>
        /// 必須入力（入力チェック KucValidate で未入力をエラーにする。フォーカス移動は妨げない）
        /// </summary>
        [DefaultValue(false)]
        public bool KucRequired { get; set; }

        /// <summary>
        /// 旧形式：画像等のリソースの参照先
        /// </summary>
        [DefaultValue(null)]
        public ResourceManager KucFrom
        {
            get { return kucFrom; }
            // Any assignment, even null, switches the control to the old dialect.
            set { kucFrom = value; KucSetOldDialect(); }
        }

        /// <summary>
        /// 旧形式：見出しの文字列
        /// </summary>
        [DefaultValue("")]
        public string KucLabel
        {
            get { return KucCaptionText; }
            // Writes the same label text as KucCaptionText and also switches to the old dialect.
            set { KucCaptionText = value; KucSetOldDialect(); }
        }

        /// <summary>
        /// 旧形式：見出しのサイズ（幅のみ使用）
        /// </summary>
        public Size KucLabelSize
        {
            get { return kucLabelSize; }
            set { kucLabelSize = value; KucSetOldDialect(); }
        }

        /// <summary>
        /// 旧形式：見出しを表示する
        /// </summary>
        [DefaultValue(false)]
        public bool KucLabelVisible
        {
            get { return kucLabelVisible; }
            set { kucLabelVisible = value; KucSetOldDialect(); }
        }

        /// <summary>
        /// 旧形式：タブ移動の対象にする（TabStop と同じ）
        /// </summary>
        [DefaultValue(true)]
        public bool KucTabStop
        {
            get { return TabStop; }
            set { TabStop = value; }
        }

        /// <summary>
        /// 旧形式の指定で配置されているか
        /// </summary>
        protected bool KucOldDialect
        {
            get { return kucOldDialect; }
        }

        #endregion

        #region レイアウト

        /// <summary>
        /// 見出しの幅
        /// </summary>
        protected int KucCaptionWidth
        {
            get
            {
                if (kucOldDialect)
                {
                    // KucLabelVisible defaults to false, so setting only KucLabel gives a hidden,
                    // zero-width caption.
                    return kucLabelVisible ? kucLabelSize.Width : 0;
                }
                return kucCaptionSize;
            }
        }

        /// <summary>
        /// 右端のマークの幅（旧形式ではなし）
        /// </summary>
        protected int KucMarkWidth
        {
            get { return kucOldDialect ? 0 : KucDefines.MARK_WIDTH; }
        }

        /// <summary>
        /// 自動サイズ時の入力部（見出しを除く）の幅
        /// </summary>
        protected virtual int KucBodyWidth
        {
            // Default body is 100 wide plus the mark; subclasses replace this value.
            get { return 100 + KucMarkWidth; }
        }

        /// <summary>
        /// 入力部の配置（派生クラスで入力欄を並べる）
        /// </summary>
        protected virtual void KucLayoutBody(int x, int y, int width, int height)
        {
        }

        /// <summary>
        /// フォーカスを受けた時に入力を始める欄
        /// </summary>
        protected virtual Control KucPrimaryBox
        {
            get { return null; }
        }

        private void KucSetOldDialect()
        {
            if (!kucOldDialect)
            {
                kucOldDialect = true;
            }
            // Relayout runs on every set of an old-dialect property, not only on the first switch.
            KucRelayout();
        }

        /// <summary>
        /// プロパティ変更後にサイズと配置をやり直す
        /// </summary>
        protected void KucRelayout()
        {
            // Resizing is skipped during a layout pass, because changing Size from inside it would
            // start layout again.
            if (AutoSize && !kucLayouting)
            {
                Size = GetPreferredSize(Size.Empty);
            }
            KucLayoutChildren();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // Standard sizing applies only to a control that is neither AutoSize nor old dialect;
            // old-dialect controls report caption plus body even when AutoSize is off.
            if (!AutoSize && !kucOldDialect)
            {
                return base.GetPreferredSize(proposedSize);
            }
            return new Size(KucCaptionWidth + KucBodyWidth, KucDefines.CONTROL_HEIGHT);
        }

        private void KucLayoutChildren()
        {
            if (kucLayouting) return;
            kucLayouting = true;
            try
            {
                int height = KucDefines.CONTROL_HEIGHT;
                // Children are centred vertically at the fixed height, never above the top.
                // Example: a client height 6 greater than CONTROL_HEIGHT gives y = 3, and a
                // shorter client gives y = 0.
                int y = Math.Max(0, (ClientSize.Height - height) / 2);
                int caption = KucCaptionWidth;
                lblKucCaption.Visible = caption > 0;
                // Bounds are set even when the caption is hidden, so the body always starts at x
                // equal to the caption width.
                lblKucCaption.SetBounds(0, y, caption, height);

                // With AutoSize the body uses its own preferred width; otherwise it fills
                // everything to the right of the caption, never below 0.
                int body = AutoSize ? KucBodyWidth : Math.Max(0, ClientSize.Width - caption);
                KucLayoutBody(caption, y, body, height);
            }
            finally
            {
                // The guard is reset even if a subclass layout throws, so later layouts still run.
                kucLayouting = false;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            KucLayoutChildren();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            KucLayoutChildren();
        }

        #endregion

        #region フォーカス・キー操作

        /// <summary>
        /// コントロール自体にフォーカスが来た時（Focus() 呼び出し等）は入力欄に渡す
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control box = KucPrimaryBox;
            // Focus is passed on only when the box can take it and does not already have it;
            // without a primary box the control keeps focus itself.
            if (box != null && box.CanFocus && !box.Focused)
            {
                box.Focus();
            }
        }

        /// <summary>
        /// タブ移動の対象は入力欄（名称欄はもともと対象外）
        /// </summary>
        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            Control box = KucPrimaryBox;
            if (box != null)
            {
                // KucTabStop goes through TabStop, so changing it also reaches the input box here.
                box.TabStop = TabStop;
            }
        }

        /// <summary>
        /// 入力欄の KeyDown 共通処理。
        /// 先に画面のキーイベントを通知し（値は入力中のもの）、画面が処理済みにしなければ
        /// Enter で次、Shift+Enter で前のコントロールへフォーカスを移す。
        /// </summary>
        /// <param name="e">入力欄のキーイベント</param>
        /// <param name="handler">画面のキーイベント（なければ null）</param>
        /// <param name="navigate">フォーカス移動を行うか（KucShortCutCancel 等で false）</param>
        protected void KucProcessKeyDown(KeyEventArgs e, KeyEventHandler handler, bool navigate)
        {
            // The screen handler sees the key first and can stop navigation by setting Handled.
            handler?.Invoke(this, e);
            if (e.Handled || !navigate) return;

            // Only an exact Return or Shift+Return matches; combinations with Ctrl or Alt fall
            // through.
            if (e.KeyData == Keys.Return || e.KeyData == (Keys.Shift | Keys.Return))
            {
                e.Handled = true;
                // SuppressKeyPress keeps the Enter character from reaching KeyPress and the text
                // box.
                e.SuppressKeyPress = true;
                // Falls back to the parent when the control is not on a form; if there is neither,
                // the key is still consumed but focus does not move.
                Control root = (Control)FindForm() ?? Parent;
                if (root != null)
                {
                    // Searches from this control, forward for Return and backward for
                    // Shift+Return, among tab stops only, including nested containers, and wraps
                    // at the ends.
                    root.SelectNextControl(this, e.KeyData == Keys.Return, true, true, true);
                }
            }
        }

        #endregion

        #region 入力エラー表示

        /// <summary>
        /// 入力欄をエラー表示にする
        /// </summary>
        protected void KucShowError(Control box)
        {
            box.BackColor = KucDefines.NG_BACK_COLOR;
            // The mark appears only when it has width, so old-dialect controls show the colour
            // alone.
            lblKucMark.Visible = KucMarkWidth > 0;
        }

        /// <summary>
        /// 入力欄のエラー表示を消す
        /// </summary>
        protected void KucClearError(Control box)
        {
            box.BackColor = KucDefines.OK_BACK_COLOR;
            // This control has a single mark, so clearing the error on any box hides it.
            lblKucMark.Visible = false;
        }

        /// <summary>
        /// 全角英数記号を半角にする
        /// </summary>
        protected static string KucToHalfWidth(string text)
        {
            // Null and empty strings are returned as given.
            if (string.IsNullOrEmpty(text)) return text;
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // The full-width block U+FF01–U+FF5E maps one-to-one onto ASCII 0x21–0x7E by
                // subtracting 0xFEE0; for example, full-width 'Ａ' (U+FF21) becomes 'A' (U+0041).
                if (chars[i] >= '\uFF01' && chars[i] <= '\uFF5E')
                {
                    chars[i] = (char)(chars[i] - 0xFEE0);
                }
                else if (chars[i] == '\u3000')
                {
                    // The ideographic space U+3000 lies outside that block and is turned into an
                    // ordinary space separately.
                    chars[i] = ' ';
                }
            }
            return new string(chars);
        }

        #endregion
    }
}
