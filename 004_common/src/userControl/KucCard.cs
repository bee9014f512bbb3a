/*
 * Code-and-name control whose name box defaults to 202 wide and whose names come from
 * KucRestLookup.GetCardName.
 */
using userControl.model;

namespace userControl
{
    /// <summary>
    /// 決済ブランド（カード・電子マネー：コード＋名称）
    /// </summary>
    public class KucCard : KucCodeNameBase
    {
        protected override int KucDefaultNameWidth
        {
            get { return 202; }
        }

        internal override KucNameResultModel KucLookupName(string code)
        {
            return Kuc.KucRestLookup.GetCardName(code);
        }
    }
}
