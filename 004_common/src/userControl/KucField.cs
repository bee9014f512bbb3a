using userControl.model;

namespace userControl
{
    /// <summary>
    /// 現場（コード＋名称）。現場は得意先ごとなので、名称の取得には KucClientCodeText を使う。
    /// </summary>
    public class KucField : KucCodeNameBase
    {
        /// <summary>
        /// 現場の属する得意先のコード
        /// </summary>
        public string KucClientCodeText { get; set; }

        /// <summary>
        /// 得意先コードの受け渡し用パラメーター
        /// </summary>
        public string KucClientCodeTextParam { get; set; }

        /// <summary>
        /// 得意先名称の受け渡し用パラメーター
        /// </summary>
        public string KucClientNameTextParam { get; set; }

        internal override KucNameResultModel KucLookupName(string code)
        {
            if (string.IsNullOrEmpty(KucClientCodeText))
            {
                // 得意先が決まっていなければ現場は特定できない
                return new KucNameResultModel { found = false, name = "" };
            }
            return Kuc.KucRestLookup.GetFieldName(KucClientCodeText, code);
        }
    }
}
