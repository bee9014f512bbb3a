/*
 * Button captions, deposit-date messages and the two enums that the settlement screen uses for its
 * transaction kind and register mode.
 */
namespace entryDepositSlipCashWholesaler.model
{
    /// <summary>
    /// 精算画面のConstantsクラスです。
    /// </summary>
    public class EntryDepositSlipCashWholesalerConstants
    {
        /// <summary>
        /// 取引の種類（売上の精算／前受残金の精算）
        /// </summary>
        public enum eTransactionMode
        {
            SalesPayment,
            AdvanceBalancePayment
        }

        /// <summary>
        /// 登録モード。サーバーの registerModeType と同じ並び。
        /// None は未読込を表す。
        /// </summary>
        public enum RegisterModeType
        {
            /// <summary>
            /// The order must match the server's registerModeType, since the two correspond by
            /// position; None stays last as the not-yet-loaded state.
            /// </summary>
            AddNew,
            Update,
            ClosedDaily,
            ClosedMonthly,
            None
        }

        // ボタン表示
        public const string BTN_REGISTER_LABEL_PAY = "発行(&P)";
        public const string BTN_REGISTER_LABEL_PRINT = "印刷(&P)";
        public const string BTN_END_LABEL_NOT_PAY = "終了(&Q)";
        public const string BTN_END_LABEL_CANCEL = "取消(&Q)";

        // 入金日のメッセージ
        public const string ERR_DEPOSIT_DATE_IS_PAST = "入金日に過去の日付は指定できません。";
        public const string WRN_DEPOSIT_DATE_IS_NOT_TODAY = "入金日が本日ではありません。よろしいですか？";
    }
}
