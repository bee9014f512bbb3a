using System;

namespace entryDepositSlipCashWholesaler.func
{
    /// <summary>
    /// 各入力チェック
    /// </summary>
    class ValidateFunctions
    {
        /// <summary>
        /// アカウントへの入金日が過去日付かチェックを行う
        /// </summary>
        /// <param name="depositDate">アカウントへの入金日</param>
        /// <returns></returns>
        public static bool ValidateDepositDateIsPast(DateTime depositDate)
        {
            // Compares against midnight today, so any earlier day is past but a time later today
            // is not.
            if (depositDate < DateTime.Today)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// アカウントへの入金日が当日以外
        /// </summary>
        /// <param name="depositDate">アカウントへの入金日</param>
        /// <returns></returns>
        public static bool ValidateDepoistDateIsNotToday(DateTime depositDate)
        {
            // Compares the date part only, so a date carrying a time of day, such as the
            // DateTime.Now default of depositDate, still counts as today.
            if (depositDate.Date != DateTime.Today)
            {
                return true;
            }
            return false;
        }
    }
}
