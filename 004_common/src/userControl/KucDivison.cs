using userControl.model;

namespace userControl
{
    /// <summary>
    /// 部門（コード＋名称）
    /// </summary>
    public class KucDivison : KucCodeNameBase
    {
        internal override KucNameResultModel KucLookupName(string code)
        {
            return Kuc.KucRestLookup.GetDivisionName(code);
        }
    }
}
