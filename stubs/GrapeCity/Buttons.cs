// Stands in for the GrapeCity button and label controls (GrapeCity.Win.Buttons), written from the suite's callers.
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.Common;

namespace GrapeCity.Win.Buttons
{
    /// <summary>ボタンの描画スタイル（保持のみ）</summary>
    public enum ButtonStyle { Mixed }

    /// <summary>
    /// 枠線の種類。GcLabel.BorderStyle は WinForms の BorderStyle なので、Flat はその値として渡す。
    /// </summary>
    public static class BorderStyle
    {
        public const System.Windows.Forms.BorderStyle Flat = System.Windows.Forms.BorderStyle.FixedSingle;
    }

    /// <summary>ボタン</summary>
    public class GcButton : Button
    {
        /// <summary>
        /// BackColorStart, BackColorEnd, ButtonStyle and DisabledForeColor are only stored in this
        /// stub, and the button paints as a plain WinForms Button. GrapeCity's GcButton draws its
        /// face from these colors.
        /// </summary>
        public Color BackColorStart { get; set; }
        public Color BackColorEnd { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public Color DisabledForeColor { get; set; }
    }

    /// <summary>ラベル。TextHAlign / TextVAlign を TextAlign に反映する。</summary>
    public class GcLabel : Label
    {
        private TextHAlign textHAlign = TextHAlign.Left;
        private TextVAlign textVAlign = TextVAlign.Top;

        public bool AutoShrink { get; set; }
        public Color BackColorStart { get; set; }
        public Color BackColorEnd { get; set; }
        public bool ShowPointedCursor { get; set; }

        public TextHAlign TextHAlign
        {
            get { return this.textHAlign; }
            set { this.textHAlign = value; this.ApplyAlign(); }
        }

        public TextVAlign TextVAlign
        {
            get { return this.textVAlign; }
            set { this.textVAlign = value; this.ApplyAlign(); }
        }

        private void ApplyAlign()
        {
            // 均等割付は左寄せで代用する
            int h = this.textHAlign == TextHAlign.Center ? 1 : this.textHAlign == TextHAlign.Right ? 2 : 0;
            int v = this.textVAlign == TextVAlign.Top ? 0 : this.textVAlign == TextVAlign.Bottom ? 2 : 1;
            this.TextAlign = (ContentAlignment)(1 << (v * 4 + h));
        }

        /// <summary>
        /// 文字は行が欄に収まりきらなくても描き、はみ出した部分は欄で切れる（Mono の Label は収まらない行を描かない）
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int align = (int)this.TextAlign;
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(this.Enabled ? this.ForeColor : SystemColors.GrayText))
            {
                format.Alignment = (align & 0x444) != 0 ? StringAlignment.Far : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
            }
        }
    }

    /// <summary>チェックボックス</summary>
    public class GcCheckBox : CheckBox
    {
    }

    /// <summary>ラジオボタン</summary>
    public class GcRadioButton : RadioButton
    {
    }
}
