/*
 * Output of CalculateShortagePrice. ShortagePrice is either a negative amount with State Negative,
 * or 0 with State Positive; it is never positive.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 不足金額オブジェクトクラス（計算結果）
    /// </summary>
    internal class CalculateShortagePriceResult
    {
        public decimal ShortagePrice { get; }
        public EntryPrepaymentConstants.ResultState State { get; }

        public CalculateShortagePriceResult(
            decimal shortagePrice,
            EntryPrepaymentConstants.ResultState state)
        {
            ShortagePrice = shortagePrice;
            State = state;
        }
    }
}
