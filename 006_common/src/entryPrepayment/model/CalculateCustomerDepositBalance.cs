/*
 * Input for CalculateCustomerDepositBalance, set only by the constructor. It holds the stored
 * deposit balance, the amount applied on the apply screen, and the part of that amount already
 * registered; the calculation subtracts only the unregistered difference.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 表示用保管証残高算出オブジェクトクラス
    /// </summary>
    internal class CalculateCustomerDepositBalance
    {
        public decimal OriginalCustomerDepositBalancePrice { get; }
        public decimal ApplyCustomerDepositPrice { get; }
        public decimal ApplyCustomerDepositPriceRegistered { get; }

        public CalculateCustomerDepositBalance(
            decimal originalPrice,
            decimal applyCustomerDepositPrice,
            decimal applyCustomerDepositPriceRegistered)
        {
            OriginalCustomerDepositBalancePrice = originalPrice;
            ApplyCustomerDepositPrice = applyCustomerDepositPrice;
            ApplyCustomerDepositPriceRegistered = applyCustomerDepositPriceRegistered;
        }
    }
}
