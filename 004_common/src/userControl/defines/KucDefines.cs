using System;
using System.Drawing;

namespace userControl.defines
{
    /// <summary>
    /// ユーザーコントロール共通の定数定義
    /// </summary>
    public static class KucDefines
    {
        /// <summary>
        /// 見出しの既定幅（デザイナーで KucCaptionSize を省略したコントロールの幅）
        /// </summary>
        public const int CAPTION_SIZE = 90;

        /// <summary>
        /// 入力欄の高さ
        /// </summary>
        public const int CONTROL_HEIGHT = 22;

        /// <summary>
        /// 入力欄右側のマーク（エラー表示・検索ボタン）の幅
        /// </summary>
        public const int MARK_WIDTH = 19;

        /// <summary>
        /// 日付の表示書式
        /// </summary>
        public const string FORMAT_DATE = "yyyy/MM/dd";

        /// <summary>
        /// 日付未入力を表す日付（KucDateString の未入力値）
        /// </summary>
        public static readonly DateTime EMPTY_DATE = new DateTime(1899, 12, 30);

        /// <summary>
        /// 入力可能な日付の範囲（既定値）
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(1996, 1, 1, 0, 0, 0);
        public static readonly DateTime MAX_DATE = new DateTime(2100, 12, 31, 23, 59, 59);

        /// <summary>
        /// 無効な日付が入力された時のメッセージ（既定値）
        /// </summary>
        public const string DISABLE_MESSAGE = "有効日付を入力してください。";

        /// <summary>
        /// 入力エラー・未登録コードの背景色
        /// </summary>
        public static readonly Color NG_BACK_COLOR = Color.LightPink;

        /// <summary>
        /// 入力欄の通常の背景色
        /// </summary>
        public static readonly Color OK_BACK_COLOR = Color.White;

        /// <summary>
        /// 名称欄（表示のみ）の背景色
        /// </summary>
        public static readonly Color NAME_BACK_COLOR = Color.FromArgb(242, 244, 246);
    }
}
