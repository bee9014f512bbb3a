/*
 * Input for CalculateShortagePrice, which computes ReceivePrice plus ApplyCustomerDepositPrice
 * minus PrepaymentPrice. The constructor fixes every value; IsRefund alone also has a public
 * setter.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 不足金額オブジェクトクラス
    /// </summary>
    internal class CalculateShortagePrice
    {
        public decimal ReceivePrice { get; }
        public decimal ApplyCustomerDepositPrice { get; }
        public decimal PrepaymentPrice { get; }

        public bool IsRefund { get; set; }

        public CalculateShortagePrice(
            decimal receivePrice,
            decimal applyCustomerDepositPrice,
            decimal prepaymentPrice,
            bool isRefund)
        {
            this.ReceivePrice = receivePrice;
            this.ApplyCustomerDepositPrice = applyCustomerDepositPrice;
            this.PrepaymentPrice = prepaymentPrice;
            this.IsRefund = isRefund;
        }
    }
}
