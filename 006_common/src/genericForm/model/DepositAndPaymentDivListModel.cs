/*
 * Plain data holder with no logic: every property is public, settable, and left at its default
 * until assigned by a caller.
 */
namespace genericForm.model
{
    class DepositAndPaymentDivListModel
    {
        public int code { get; set; }
        public string name { get; set; }
        public string nameRuby { get; set; }
        public int grossProfitReflect { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
