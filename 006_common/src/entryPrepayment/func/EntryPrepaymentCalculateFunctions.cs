/*
 * Plain arithmetic for the prepayment screen's money fields, with no I/O and no shared state. Each
 * method reads an input object, computes with decimal and returns a new result object. Sign
 * results use EntryPrepaymentConstants.ResultState, where zero counts as Positive.
 */
using entryPrepayment.model;
using genericForm.model;

namespace entryPrepayment.func
{
    /// <summary>
    /// 前受金登録　計算用処理実装クラス
    /// </summary>
    class EntryPrepaymentCalculateFunctions
    {
        /// <summary>
        /// 前受金算出処理
        /// ＝画面の「現金額」「クレジット額」「フリー入金額」「充当金額」の合計額
        /// </summary>
        /// <param name="calculate"></param>
        /// <returns></returns>
        public CalculatePrepaymentPriceResult CalculatePrepaymentPrice(
            CalculatePrepaymentPrice calculate)
        {
            var orderPrice = calculate.OrderPrice;

            // The received amount is the sum of the three payment types; for example, cash 1000 +
            // card 2000 + free 500 = 3500.
            var _prepaymentPrice =
                calculate.CashPrice +　 //現金額
                calculate.CardPrice +   //クレジット額
                calculate.FreePrice;    //フリー入額

            // The applied deposit is added on top, so 3500 with 300 applied gives a prepayment of
            // 3800.
            var result = calculate.ApplyCustomerDepositPrice + _prepaymentPrice;

            return new CalculatePrepaymentPriceResult(result);
        }

        /// <summary>
        /// お釣金額の算出
        /// </summary>
        public CalculateReceivePriceAndChangeResult CalculateReceivePriceAndChange
            (CalculateReceivePriceAndChange calculate)
        {
            //前受金額 ＝ 受入金額（現金額＋クレカ金額＋フリー入金）＋充当額 ※エラーの場合は“”
            decimal _prepaymentPrice =
                calculate.CashPrice +　 //現金額
                calculate.CardPrice +   //クレジット額
                calculate.FreePrice;    //フリー入額

            //お釣金額 ＝ 受入金額 - (請求金額　- 充当額） ※エラーの場合は“”
            //お釣金額がマイナス場合は、０固定
            decimal _shortagePrice = calculate.PrepaymentPrice;
            // Change is whatever is received beyond the part of PrepaymentPrice that the applied
            // deposit does not cover. For example, cash 5000, prepayment 4000 and applied 500 give
            // 5000 - 3500 = 1500.
            decimal _changePriceRaw = _prepaymentPrice - (_shortagePrice - calculate.ApplyCustomerDepositPrice);
            decimal _changePrice = _changePriceRaw;
            // A negative raw value means too little was received. It is shown as 0 change, and the
            // shortfall is not reported by this method.
            if(_changePriceRaw < 0)
            {
                _changePrice = 0;
            }

            //表示分の受入金額はIsRefundによって計算が異なる
            if (calculate.IsRefund)
            {
                //受入金額 ＝前受金額＋補填額
                _prepaymentPrice += calculate.ApplyCustomerDepositPrice;
            }

            // Change is computed before the refund adjustment, so adding the applied deposit in
            // refund mode alters only the returned received amount.
            return new CalculateReceivePriceAndChangeResult
                (
                    _prepaymentPrice,
                    _changePrice
                );
        }

        /// <summary>
        /// 保管証残高算出
        /// </summary>
        /// <param name="calculate"></param>
        public CalculateCustomerDepositBalanceResult CalculateCustomerDepositBalance(CalculateCustomerDepositBalance calculate)
        {
            //保管証額＝データベースの保管証残高を本画面に表示したもの
            decimal _originalPrice = calculate.OriginalCustomerDepositBalancePrice;

            //充当画面（入金金額充当）で充当・保留された額
            decimal _applyPrice = calculate.ApplyCustomerDepositPrice;

            //充当画面（入金金額充当）で充当・保留された額のうち登録済の額
            decimal _applyPriceRegistered = calculate.ApplyCustomerDepositPriceRegistered;

            //繰り入れ補填の額
            decimal _deferred = 0;

            // Only the applied amount not yet registered reduces the balance. For example,
            // original 10000 and applied 3000, of which 1000 is registered, give 10000 - 2000 =
            // 8000. _deferred is fixed at 0.
            decimal customerDepositBalance = _originalPrice - (_applyPrice - _applyPriceRegistered) + _deferred;

            //残高のマイナス判定
            EntryPrepaymentConstants.ResultState state = GetSign(customerDepositBalance);

            return new CalculateCustomerDepositBalanceResult(customerDepositBalance, state);
        }

        /// <summary>
        /// マイナス領域の判定
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public EntryPrepaymentConstants.ResultState GetSign(decimal price)
        {
            // Only strictly negative values are Negative; zero is Positive.
            if (price < 0)
            {
                return EntryPrepaymentConstants.ResultState.Negative;
            }
            else
            {
                return EntryPrepaymentConstants.ResultState.Positive;
            }
        }

        /// <summary>
        /// 不足金額算出
        /// </summary>
        /// <param name="calculate"></param>
        /// <returns></returns>
        public CalculateShortagePriceResult CalculateShortagePrice(CalculateShortagePrice calculate)
        {
            decimal receivePrice = calculate.ReceivePrice;
            decimal prepaymentPrice = calculate.PrepaymentPrice;

            //【不足金額 ＝ 受入金額 + 充当額 - 前受金額】
            decimal shortagePrice = receivePrice + calculate.ApplyCustomerDepositPrice - prepaymentPrice;

            //【不足金額のお釣が発生している場合】
            //“お釣”をマイナス表示する。
            EntryPrepaymentConstants.ResultState state;
            // A negative result means received plus applied falls short of the prepayment. For
            // example, receive 2000, applied 500 and prepayment 3000 give -500, which is kept as
            // is and marked Negative.
            if (shortagePrice < 0)
            {
                state = EntryPrepaymentConstants.ResultState.Negative;
            }
            else
            {
                // Any value of zero or more is clamped to 0. For example, receive 4000 with the
                // same figures gives 1500, which is returned as 0 with Positive.
                shortagePrice = 0;
                state = EntryPrepaymentConstants.ResultState.Positive;
            }

            return new CalculateShortagePriceResult(shortagePrice, state);
        }
    }
}
