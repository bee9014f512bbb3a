/*
 * Carries one settlement's amounts, flags and deposit date between the screen and the API
 * functions, which serialize it as a request body and parse server replies back into it. All
 * amounts are decimal. When a reply lacks depositDate, the initializer leaves the time of
 * construction in place. A model built on an error path has only errorCode and message set, and
 * every other field keeps its default.
 */
using System;

namespace entryDepositSlipCashWholesaler.model
{
    /// <summary>
    /// 確定画面モデルクラス。
    /// </summary>
    internal class EntryDepositSlipCashWholesalerViewModel
    {
        // 精算時の状態を示す
        public EntryDepositSlipCashWholesalerConstants.RegisterModeType registerModeType { get; set; }

        // 精算金額
        public decimal salesPrice { get; set; }

        // 前受金額
        public decimal prepaymentPrice { get; set; }

        // 回収金額
        public decimal collectPrice { get; set; }

        // 元のアカウント残高
        public decimal originalCustomerDepositBalance { get; set; }

        // 当精算によるアカウント残高
        public decimal dispCustomerDepositBalance { get; set; }

        // アカウント充当額
        public decimal applyCustomerDepositPrice { get; set; }

        // 現金入金額
        public decimal cashPrice { get; set; }

        // 売掛金額
        public decimal cardPrice { get; set; }
        public int cardCode { get; set; }
        public string cardName { get; set; }

        // その他売掛コード
        public int freeDepositDivCode { get; set; }

        // その他売掛名
        public string freeDepositDivName { get; set; }

        // その他売掛金
        public decimal freeDepositPrice { get; set; }

        // その他売掛種別 0:第一種（入金）、1:第二種（回収）
        public int freePayType { get; set; }

        // お預かり額
        public decimal receivedPrice { get; set; }

        // 不足
        public decimal shortagePrice { get; set; }

        // 返金額
        public decimal changePrice { get; set; }

        // お釣りをアカウントに入金するかどうか
        public bool isChangeToCustomerDeposit { get; set; }

        // アカウント入金日
        public DateTime depositDate { get; set; } = DateTime.Now;

        // 精算処理メモ欄
        public string memo { get; set; }

        // 一時預かり金番号
        public int changeCustomerDepositNo { get; set; }

        // 実行結果
        public string errorCode { get; set; }
        /// <summary>
        /// Set together with errorCode on failure, either from the server's result or from a fixed
        /// message naming the step that failed to parse.
        /// </summary>
        public string message { get; set; }
    }
}
