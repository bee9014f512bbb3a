namespace userControl
{
    /// <summary>
    /// 振込依頼No 入力コントロール
    /// </summary>
    public class KucTransferAmountNo : KucNoBase
    {
    }
}
