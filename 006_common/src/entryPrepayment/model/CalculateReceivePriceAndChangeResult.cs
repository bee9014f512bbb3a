/*
 * Output of CalculateReceivePriceAndChange. ReceivePrice includes the applied deposit in refund
 * mode, and ChangePrice is never negative because it is clamped to 0.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// お釣金額算出クラス
    /// </summary>
    internal class CalculateReceivePriceAndChangeResult
    {
        public decimal ReceivePrice { get;}
        public decimal ChangePrice { get; }

        public CalculateReceivePriceAndChangeResult(
            decimal receivePrice,
            decimal changePrice)
        {
            ReceivePrice = receivePrice;
            ChangePrice = changePrice;
        }
    }
}
