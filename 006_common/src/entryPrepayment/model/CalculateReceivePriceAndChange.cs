/*
 * Input for CalculateReceivePriceAndChange. The three payment amounts form the received amount,
 * and PrepaymentPrice with ApplyCustomerDepositPrice determines the change. IsRefund decides
 * whether the applied deposit is added to the returned received amount; it is the only property
 * with a public setter.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// お釣金額算出計算用クラス
    /// </summary>
    internal class CalculateReceivePriceAndChange
    {
        public decimal CashPrice { get; }
        public decimal CardPrice { get; }
        public decimal FreePrice { get; }

        public decimal ApplyCustomerDepositPrice { get; }
        public decimal PrepaymentPrice { get; }


        public bool IsRefund { get; set; }

        public CalculateReceivePriceAndChange(
            decimal cashPrice,
            decimal cardPrice,
            decimal freePrice,
            decimal applyCustomerDepositPrice,
            decimal prepaymentPrice,
            bool isRefund)
        {
            this.CashPrice = cashPrice;
            this.CardPrice = cardPrice;
            this.FreePrice = freePrice;
            this.ApplyCustomerDepositPrice = applyCustomerDepositPrice;
            this.PrepaymentPrice = prepaymentPrice;
            this.IsRefund = isRefund;
        }
    }
}
