namespace userControl
{
    /// <summary>
    /// 受注No 入力コントロール（旧形式：名称欄つき、Enter でのフォーカス移動なし）
    /// </summary>
    public class KucReceiveNoNotShortcut : KucCodeNameBase
    {
        protected override bool KucUseShortcut
        {
            get { return false; }
        }
    }
}
