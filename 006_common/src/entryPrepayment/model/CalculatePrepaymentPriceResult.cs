/*
 * Result of CalculatePrepaymentPrice, holding the single summed prepayment amount set by the
 * constructor.
 */
namespace entryPrepayment.model
{
    /// <summary>
    /// 前受金オブジェクトクラス（計算結果）
    /// </summary>
    internal class CalculatePrepaymentPriceResult
    {
        /// <summary>
        /// 前受金額
        /// </summary>
        public decimal PrepaymentPrice { get;}

        public CalculatePrepaymentPriceResult(decimal prepaymentPrice)
        {
            this.PrepaymentPrice = prepaymentPrice;
        }
    }
}
