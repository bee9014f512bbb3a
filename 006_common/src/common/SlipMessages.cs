namespace common
{
    /// <summary>
    /// 伝票系で使用するメッセージを記述したクラスです。
    /// </summary>
    class SlipMessages
    {
        /// <summary>
        /// 編集をキャンセルしますか。
        /// </summary>
        public const string MSG_CANCEL = "編集を取り消します。よろしいですか?";
        /// <summary>
        /// これ以上登録できません。
        /// </summary>
        public const string MSG_MAX_DETAIL_ROW = "これ以上登録できません。";
        /// <summary>
        /// 削除確認
        /// </summary>
        public const string MSG_DELETE_CHECK = "表示中の{0}を削除します。\n一度、削除した{0}は復元出来ません。よろしいですか？";
        /// <summary>
        /// 行の削除確認
        /// </summary>
        public const string MSG_ROW_DELETE = "この行を削除します。よろしいですか？";

        /// <summary>
        /// エラーメッセージ:なにかエラー
        /// </summary>
        public const string ERR_MSG_COMMON = "{0}でエラーが発生しました。";

        /// <summary>
        /// エラーメッセージ:存在しないコード
        /// </summary>
        public const string ERR_MSG_NOT_FOUND = "この{0}は登録されていません。入力内容をご確認ください。";

        /// <summary>
        /// エラーメッセージ:入力すべき事項を省略した
        /// </summary>
        public const string ERR_MSG_EMPTY = "省略できません。必ず入力してください。";

        /// <summary>
        /// エラーメッセージ:明細を連続で２度省略できない
        /// </summary>
        public const string ERR_MSG_EMPTY_DETAIL = "明細を入力してください。";

        /// <summary>
        /// エラーメッセージ:入力内容が大きい
        /// </summary>
        public const string ERR_MSG_MIN_MAX_PRICE = "入力値が大きすぎます。±９９９、９９９、９９９の範囲で指定してください。";

        /// <summary>
        /// エラーメッセージ:金額大きい
        /// </summary>
        public const string ERR_MSG_MAX_PRICE = "金額の上限を超えたので明細を登録できません。";

        /// <summary>
        /// エラーメッセージ:材積大きい
        /// </summary>
        public const string ERR_MSG_MAX_VOLUME = "材積の上限を超えたので明細を登録できません。";

        /// <summary>
        /// エラーメッセージ:数値形式
        /// </summary>
        public const string ERR_MSG_MIN_MAX_NUM = "数値として認識できません。入力内容を確認してください。";

        /// <summary>
        /// エラーメッセージ:現場契約納品完了
        /// </summary>
        public const string ERR_MSG_FIELD_KEIYAKU_END = "契約納材完了現場です。";

        /// <summary>
        /// エラーメッセージ:月次更新
        /// </summary>
        public const string ERR_MSG_MIN_MAX_DATE = "{0}まで入力可能です。";

        /// <summary>
        /// エラーメッセージ:有効日付
        /// </summary>
        public const string ERR_MSG_SYS_MIN_MAX_DATE = "有効日付を入力してください。";

        /// <summary>
        /// エラーメッセージ:月次更新済を含む
        /// </summary>
        public const string ERR_MSG_DATE_MONTH_BEFORE = "月次更新済みの日付です。{0}以降の日付を入力してください。";

        /// <summary>
        /// エラーメッセージ:請求済を含む
        /// </summary>
        public const string ERR_MSG_DATE_INVOICE_BEFORE = "請求済みの日付です。{0}以降の日付を入力してください。";

        /// <summary>
        /// エラーメッセージ:日付が前
        /// </summary>
        public const string ERR_MSG_DATE_BEFORE = "{0}日は{1}日よりも後の日付にしてください。";

        /// <summary>
        /// 存在する伝票は呼び出せない前取作成からは存在する伝票は呼び出せない
        /// </summary>
        public const string ERR_MSG_SLIP_ADDVAN_EXISTING = "既に存在する伝票は呼び出せません。";

        /// <summary>
        /// 使用中
        /// </summary>
        public const string ERR_MSG_SLIP_LOCK = "他のコンピュータまたはプログラムで使用中です。";

        /// <summary>
        /// オートNo設定時の重複エラー
        /// </summary>
        public const string ERR_MSG_SLIP_AUTO_NO_KEY = "{0}Noが重複しました。再度保存ボタンをクリックしてください。";

        /// <summary>
        /// マニュアルNo設定時の重複エラー
        /// </summary>
        public const string ERR_MSG_SLIP_MANUAL_NO_KEY = "{0}伝票No.{1}は、他の端末から先に登録されました。\n\n新しい伝票番号を入力してください。";

        /// <summary>
        /// 1以上の値を入力してください。
        /// </summary>
        public const string ERR_MSG_SLIP_ZERO = "{0}には1以上の値を入力してください。";

        /// <summary>
        /// 警告メッセージ:確定済み、一部確定済み
        /// </summary>
        public const string WAR_MSG_DETAIL_FIX = "確定明細です。";

        /// <summary>
        /// 警告メッセージ:連動済み
        /// </summary>
        public const string WAR_MSG_DETAIL_RENDO = "連動済明細です。";

        /// <summary>
        /// 警告メッセージ:編集不可
        /// </summary>
        public const string WAR_MSG_NOT_CHANGED = "は変更できません。";

        /// <summary>
        /// 警告メッセージ:削除できない
        /// </summary>
        public const string WAR_MSG_NOT_SLIP_DELETE = "伝票削除はできません。";

        /// <summary>
        /// 警告メッセージ:行切り取り不可
        /// </summary>
        public const string WAR_MSG_NOT_CUT = "行切り取りはできません。";

        /// <summary>
        /// 警告メッセージ:登録不可
        /// </summary>
        public const string WAR_MSG_NOT_INSERT = "登録できません。";

        /// <summary>
        /// 警告メッセージ:削除不可
        /// </summary>
        public const string WAR_MSG_NOT_DELETE = "削除できません。";

        /// <summary>
        /// 警告メッセージ:金額計算処理中の際の行操作フォーカス移動・行追加・行複写・行切取り・行貼付・行削除
        /// </summary>
        public const string WAR_MSG_RUNNING_PROCESS = "金額計算の処理中の為、行操作できません。再度お試しください。";

        /// <summary>
        /// 伝票状態表示ラベルの文字列
        /// </summary>
        public const string LBL_MODE_NEW = "* 新規 *";
        /// <summary>
        /// {0} in the invoiced label takes the invoice detail; the other labels have no
        /// placeholders.
        /// </summary>
        public const string LBL_MODE_EDIT = "* 更新 *";
        public const string LBL_MODE_INVOICE = "* 請求済 ({0}) *";
        public const string LBL_MODE_MONTH = "* 月次更新済 *";
        public const string LBL_MODE_CLOSE = "* 締対象 *";
        public const string LBL_MODE_KARI_FIX = "* 仮確定済 *";
    }
}
