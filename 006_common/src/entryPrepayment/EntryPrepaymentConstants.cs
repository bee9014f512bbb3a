/*
 * Holds shared constants for the prepayment entry code: two button captions, one format label, and
 * enums for screen, close, link, processing, register-mode and result states.
 */
namespace entryPrepayment
{
    public class EntryPrepaymentConstants
    {
        /// <summary>
        /// Both captions use the &amp;Q access key, so switching between them keeps the same
        /// keyboard shortcut.
        /// </summary>
        internal const string ButtonEnd = "終了(&Q)";
        internal const string ButtonCancel = "取消(&Q)";

        public enum BtnEndState
        {
            End,
            Cancel
        }

        public enum CloseStatus
        {
            None,
            Daily,
            Monthly
        }

        public enum FormState
        {
            Init,
            Input,
            InputWaiting,
            InputCompleted,
            PartialEditable,
            Processing,
            FatalError
        }

        public enum LinkStatus
        {
            None,
            Linked
        }

        public enum ProcessingStatus
        {
            None,
            Prepayment,
            Refund,
            Applied,
            Refunded
        }

        public enum RegisterModeType
        {
            AddNew,
            Update,
            Partial,
            Issue,
            None
        }

        public enum ResultState
        {
            Positive,
            Negative,
            /// <summary>
            /// Normal aliases Positive with underlying value 0, so the two compare equal.
            /// </summary>
            Normal = Positive
        }
        /// <summary>
        /// Composite format string whose {0} placeholder is filled by string.Format.
        /// </summary>
        public const string LabelRefunded = "前受(返金済 No:{0})";
    }
}
