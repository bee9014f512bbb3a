/*
 * Turns date strings into nullable DateTime values for date-edit controls and checks numbers
 * against limits chosen by an eCheckPriceMode value. SetDateEdit maps empty text, "1899/12/30",
 * "9999/12/31" and unparseable text to null, while SetDateEditNotNull maps them to the
 * CommonConstants default dates instead. CheckNum parses its text through
 * CommonFunctions.ChkDecimalVal and returns false only when the mode's limit is broken.
 */
using System;
using NLog;

namespace common
{
    /// <summary>
    /// 伝票系の画面で使用する共通のファンクション群です。
    /// </summary>
    class SlipFunctions
    {
        /// <summary>
        /// ログを管理します。
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// DateEditに日付をセットする。
        /// </summary>
        /// <param name="date">日付</param>
        /// <returns>DateTime型の日付</returns>
        public static DateTime? SetDateEdit(string date)
        {
            DateTime? setDate;
            if (date == "") {
                // 空
                setDate = null;
            }
            else if (date.Equals("1899/12/30")) {
                // DB初期値（0扱い）
                setDate = null;
            }
            else if (date.Equals("9999/12/31")) {
                // 無期限
                setDate = null;
            }
            else {
                // DATE型にキャスト出来る場合はセット
                bool isSucceeded = DateTime.TryParse(date,out DateTime dbTrans);
                // TryParse follows the current culture's date rules, so text those rules reject
                // falls to the null branch.
                if (isSucceeded) {
                    setDate = dbTrans;
                } else {
                    // NULLに作り変え
                    setDate = null;
                }
            }
            return setDate;
        }
        /// <summary>
        /// DateEditに日付をセットする。
        /// ※nullの場合は初期値にする。
        /// </summary>
        /// <param name="date">日付</param>
        /// <returns>DateTime型の日付</returns>
        public static DateTime? SetDateEditNotNull(string date)
        {
            DateTime? setDate;
            // Empty text and the DB initial value both become DEFAULT_DATE, but "9999/12/31"
            // becomes DEFAULT_MAX_DATE, so "no limit" stays distinct from "empty".
            if (date == "") {
                // 空
                setDate = CommonConstants.DEFAULT_DATE;
            }
            else if (date.Equals("1899/12/30")) {
                // DB初期値（0扱い）
                setDate = CommonConstants.DEFAULT_DATE;
            }
            else if (date.Equals("9999/12/31")) {
                // 無期限
                setDate = CommonConstants.DEFAULT_MAX_DATE;
            }
            else {
                // DATE型にキャスト出来る場合はセット
                bool isSucceeded = DateTime.TryParse(date,out DateTime dbTrans);
                if (isSucceeded) {
                    setDate = dbTrans;
                } else {
                    // 初期値に作り変え
                    setDate = CommonConstants.DEFAULT_DATE;
                }
            }
            return setDate;
        }


        /// <summary>
        /// 上限値確認
        /// </summary>
        /// <param name="aNum">数値</param>
        /// <param name="mode">対応するもの</param>
        /// <returns></returns>
        public static bool CheckNum(string aNum, int mode)
        {
            bool retValue = true;

            decimal num = CommonFunctions.ChkDecimalVal(aNum);

            // Cases are the eCheckPriceMode values cast to int; a mode with no matching case
            // leaves retValue true.
            switch (mode) {

                // 金額
            case (int)SlipConstants.eCheckPriceMode.明細:
                // Inclusive limit: 999999999 and -999999999 pass, while 1000000000 fails.
                if (Math.Abs(num) > 999999999) {
                    retValue = false;
                }
                break;

                // 金額（合計）
            case (int)SlipConstants.eCheckPriceMode.合計:
                // Inclusive limit of 99999999999, the same value as
                // SlipConstants.NUM_MAX_SUM_PRICE.
                if (Math.Abs(num) > 99999999999L) {
                    retValue = false;
                }
                break;

                // 単価
            case (int)SlipConstants.eCheckPriceMode.単価:
                // Exclusive limits: exactly 999999999 fails here, although it passes the 明細 check.
                if (num <= -999999999 || 999999999 <= num) {
                    retValue = false;
                }
                break;

                // 材積(明細)
            case (int)SlipConstants.eCheckPriceMode.材積:
                // Passes when the absolute value is at most 99999.9999; for example -99999.9999
                // passes and 100000 fails.
                if (Math.Abs(num) < -99999.9999M || 99999.9999M < Math.Abs(num)) {
                    retValue = false;
                }
                break;

                // 材積（合計）
            case (int)SlipConstants.eCheckPriceMode.材積合計:
                // Passes when the absolute value is at most 999999999999.9999.
                if (Math.Abs(num) < -999999999999.9999M || 999999999999.9999M < Math.Abs(num)) {
                    retValue = false;
                }
                break;

                // 掛率
            case (int)SlipConstants.eCheckPriceMode.掛率:
                // Compares the absolute value, so -5 passes as 5; anything above 999.99 in
                // magnitude fails.
                if (Math.Abs(num) < 0 || 999.99M < Math.Abs(num)) {
                    retValue = false;
                }
                break;
            }

            return retValue;
        }
    }
}
