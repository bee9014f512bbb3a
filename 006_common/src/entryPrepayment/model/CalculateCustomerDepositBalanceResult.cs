/*
 * Output of CalculateCustomerDepositBalance, set only by the constructor. The balance may be
 * negative, and State is Negative only when the balance is below zero.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 保管証残高オブジェクトクラス（計算結果）
    /// </summary>
    internal class CalculateCustomerDepositBalanceResult
    {
        public decimal CustomerDepositBalancePrice { get; }
        public EntryPrepaymentConstants.ResultState State { get; }

        public CalculateCustomerDepositBalanceResult(
            decimal customerDepositBalancePrice,
            EntryPrepaymentConstants.ResultState state)
        {
            CustomerDepositBalancePrice = customerDepositBalancePrice;
            State = state;
        }
    }
}
