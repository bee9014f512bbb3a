/*
 * Code-and-name control with an 80-wide code box and a 152-wide name box, resolving names through
 * KucRestLookup.GetClientName.
 */
using System.ComponentModel;
using userControl.model;

namespace userControl
{
    /// <summary>
    /// 得意先（コード＋名称）
    /// </summary>
    public class KucClient : KucCodeNameBase
    {
        /// <summary>
        /// 現金卸の得意先を対象に含めるか（1 = 含める）
        /// </summary>
        [DefaultValue(0)]
        public int KucShowCashWholesaler { get; set; }

        /// <summary>
        /// Wider than the base's 50, so with the default name width the auto-sized body is 80 + 152
        /// + the mark width.
        /// </summary>
        protected override int KucCodeWidth
        {
            get { return 80; }
        }

        protected override int KucDefaultNameWidth
        {
            get { return 152; }
        }

        internal override KucNameResultModel KucLookupName(string code)
        {
            return Kuc.KucRestLookup.GetClientName(code);
        }
    }
}
