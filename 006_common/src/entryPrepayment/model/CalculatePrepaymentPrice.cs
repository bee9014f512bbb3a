/*
 * Input for CalculatePrepaymentPrice, whose values are fixed by the constructor. The constructor
 * takes order, applied, cash, card and free in that order. Every argument is decimal, so swapped
 * arguments still compile and silently change the result.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 前受額算出オブジェクトクラス
    /// </summary>
    internal class CalculatePrepaymentPrice
    {
        public decimal OrderPrice { get; }
        public decimal ApplyCustomerDepositPrice { get; }
        public decimal CashPrice { get; }
        public decimal CardPrice { get; }
        public decimal FreePrice { get; }

        public CalculatePrepaymentPrice(
            decimal orderPrice,
            decimal applyCustomerDepositPrice,
            decimal cashPrice,
            decimal cardPrice,
            decimal freePrice)
        {
            this.OrderPrice = orderPrice;
            this.ApplyCustomerDepositPrice = applyCustomerDepositPrice;
            this.CashPrice = cashPrice;
            this.CardPrice = cardPrice;
            this.FreePrice = freePrice;
        }
    }
}
