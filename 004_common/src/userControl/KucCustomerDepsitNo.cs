/*
 * Number input built on KucNoBase that records which kind of number it holds and whether a blank
 * means automatic numbering. It lets non-digit text through only while KucStringEnabled is true.
 */
using System.ComponentModel;

namespace userControl
{
    /// <summary>
    /// 預りNo・前受No 入力コントロール
    /// </summary>
    public class KucCustomerDepsitNo : KucNoBase
    {
        /// <summary>
        /// 番号の種類
        /// </summary>
        public enum FormType
        {
            /// <summary>預りNo</summary>
            CustomerDeposit,
            /// <summary>前受No</summary>
            Prepayment
        }

        private bool kucStringEnabled;

        /// <summary>
        /// 番号の種類
        /// </summary>
        [DefaultValue(FormType.CustomerDeposit)]
        public FormType KucFormType { get; set; }

        /// <summary>
        /// 未入力を自動採番として扱う
        /// </summary>
        [DefaultValue(false)]
        public bool KucAutoNoMode { get; set; }

        /// <summary>
        /// 数字以外の文字列（"自動" 等）を受け付ける。
        /// 戻した時に数字以外の文字列が入っていれば消す。
        /// </summary>
        [DefaultValue(false)]
        public bool KucStringEnabled
        {
            get { return kucStringEnabled; }
            set
            {
                kucStringEnabled = value;
                if (!value)
                {
                    // Turning the flag off clears the whole text at the first non-digit found;
                    // turning it on leaves the text alone. Example: '自動' is cleared, while '0123'
                    // is kept.
                    foreach (char c in KucCodeText)
                    {
                        if (c < '0' || c > '9')
                        {
                            KucCodeText = "";
                            break;
                        }
                    }
                }
            }
        }

        protected override bool KucAcceptAnyChar
        {
            // Reads the backing field, so the change takes effect as soon as KucStringEnabled is
            // set.
            get { return kucStringEnabled; }
        }
    }
}
