namespace entryCustomerDeposit
{
    /// <summary>
    /// 入金額登録のConstantsクラスです。
    /// </summary>
    public class EntryCustomerDepositConstants
    {
        /// <summary>
        /// 画面の状態
        /// </summary>
        public enum FormState
        {
            // 初期状態
            Init = 0,

            // 入力状態AddNew
            InputAddNew = 1,

            // 入力状態Update
            InputUpdate = 2,

            // 入力状態アカウント返金
            InputUpdateOfChangeDeposit = 3,

            // 処理中
            Processing = 4,

            // 締後
            ClosedDaily = 5,

            // 締後
            ClosedMonthly = 6,

            // 致命的なエラー
            FatalError = 7,

        }

        // デポジット残高台帳の登録時の取引種類判定の定数を定義
        public enum TransactionType
        {
            // 元データ編集可
            EMPTY = -1, // 元データ編集可
            /// <summary>
            /// Deposit kinds use even values, so the odd/even split shown here cannot be inferred
            /// from declaration order.
            /// </summary>
            NORMAL_DEPOSIT = 0, // 通常入金
            CHANGE_DEPOSIT = 2, // 返金入金
            PREPAYMENT_DEPOSIT = 4, // 前受入金
            // 元データ編集不可
            NORMAL_CHARGE = 1, // 通常出金
            /// <summary>
            /// Charge kinds use odd values, with 6 as the one even charge; grouping is by the
            /// editable and non-editable comments, not by number.
            /// </summary>
            REFUND_CHARGE = 3, // 返金出金
            PREPAYMENT_CHARGE = 5, // 前受出金
            PREPAYMENT_REFUND_CHARGE = 6, // 前受返金出金
        }
    }

}
