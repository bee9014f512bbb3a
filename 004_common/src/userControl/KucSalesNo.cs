namespace userControl
{
    /// <summary>
    /// 売上No 入力コントロール
    /// </summary>
    public class KucSalesNo : KucNoBase
    {
    }
}
