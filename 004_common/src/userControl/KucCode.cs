/*
 * Digit-only text control: each typed character and the whole text are accepted only when they are
 * 0–9, with the IME off and the text left-aligned.
 */
namespace userControl
{
    /// <summary>
    /// コード入力コントロール（数字のみ）
    /// </summary>
    public class KucCode : KucTextStr
    {
        public KucCode()
        {
            txtKucText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtKucText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        }

        protected override bool KucAcceptChar(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// 必須・最大長に加え、数字のみであること
        /// </summary>
        protected override bool KucCheckText(string text)
        {
            // Any non-digit fails before the base's checks run; an empty string passes this loop
            // and is left to the base to judge.
            foreach (char c in text)
            {
                if (c < '0' || c > '9') return false;
            }
            return base.KucCheckText(text);
        }
    }
}
