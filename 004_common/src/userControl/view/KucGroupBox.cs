/*
 * Group box that keeps the standard look until a border colour is set, then paints the frame,
 * caption background and caption text itself. The Kuc-prefixed title, status and tab-stop
 * properties only forward to Text, Enabled and TabStop.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace userControl.view
{
    /// <summary>
    /// 見出しつきの枠（枠線の色を指定できる）
    /// </summary>
    public class KucGroupBox : GroupBox
    {
        /// <summary>
        /// Color.Empty means no custom colour, which OnPaint checks so that drawing is left to the
        /// base class.
        /// </summary>
        private Color kucBorderColor = Color.Empty;

        /// <summary>
        /// 枠線の色（未指定は標準の枠）
        /// </summary>
        public Color KucBorderColor
        {
            get { return kucBorderColor; }
            // Invalidate requests a repaint, so the new colour shows without waiting for some
            // other redraw.
            set { kucBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 旧形式：見出し（Text と同じ）
        /// </summary>
        [DefaultValue("")]
        public string KucTitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 旧形式：中のコントロールを操作できる（Enabled と同じ）
        /// </summary>
        [DefaultValue(true)]
        public bool KucControlsStatus
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        /// <summary>
        /// 旧形式：タブ移動の対象にする（TabStop と同じ）
        /// </summary>
        [DefaultValue(false)]
        public bool KucTabStop
        {
            get { return TabStop; }
            set { TabStop = value; }
        }

        /// <summary>
        /// 枠線の色が指定されていれば自分で描く
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (kucBorderColor.IsEmpty)
            {
                base.OnPaint(e);
                return;
            }

            e.Graphics.Clear(BackColor);
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
            // The frame top sits at half the caption height so the line runs through the caption's
            // middle; for example, a 16-pixel caption gives top 8.
            int top = textSize.Height / 2;
            using (Pen pen = new Pen(kucBorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                Rectangle textRect = new Rectangle(6, 0, textSize.Width, textSize.Height);
                using (SolidBrush brush = new SolidBrush(BackColor))
                {
                    // Blanks out the frame line behind the caption, 6 pixels from the left, before
                    // drawing the text; a disabled box draws the text in the grey text colour.
                    e.Graphics.FillRectangle(brush, textRect);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText);
            }
        }
    }
}
