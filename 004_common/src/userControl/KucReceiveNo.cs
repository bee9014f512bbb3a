namespace userControl
{
    /// <summary>
    /// 受注No 入力コントロール
    /// </summary>
    public class KucReceiveNo : KucNoBase
    {
    }
}
