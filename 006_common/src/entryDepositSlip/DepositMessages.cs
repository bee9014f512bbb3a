/*
 * Constant Japanese user-facing texts for deposit slip entry: input prompts, confirmation
 * questions and error messages. The ranges quoted in the prompts are only what the user is told;
 * nothing here checks them. Some error texts carry {0} or {1} placeholders that a
 * String.Format-style call must fill. Others embed line breaks as either \n or \r\n.
 */
using System;

namespace entryDepositSlip
{
    class DepositMessages
    {
        /// <summary>
        /// Slip number prompt: pressing Enter alone assigns a new number automatically, F8 opens
        /// the slip list, and the stated range is 1 to 999999.
        /// </summary>
        internal const String MSG_ENTRY_DEPOSIT_NO = "入金伝票番号(1～999999) Enterのみ:新規伝票自動採番 【F8】:入金伝票一覧";
        internal const String MSG_ENTRY_CLIENT = "得意先コードを入力してください(1～99999999) 【F8】:得意先一覧";
        internal const String MSG_ENTRY_FIELD = "現場コードを入力してください(1～99999)【F8】：現場一覧";
        internal const String MSG_ENTRY_PERSON = "営業担当者コードを入力してください(1～9999) 【F8】:担当者一覧";
        internal const String MSG_ENTRY_DEPOSIT_DATE = "入金日付を入力してください。";
        internal const String MSG_ENTRY_CELL_DIV = "入金区分コードを入力してください(1～99) 【F8】:入金区分一覧";
        /// <summary>
        /// The stated amount range allows negatives, from -999,999,999 to 999,999,999.
        /// </summary>
        internal const String MSG_ENTRY_CELL_DEPOSIT_PRICE = "入金額を入力してください(-999,999,999～999,999,999)";
        internal const String MSG_ENTRY_CELL_NOT_TAXED = "非課税の場合は、非課税をチェックしてください。";
        internal const String MSG_ENTRY_CELL_BILL_NUM = "手形番号を入力してください。";
        /// <summary>
        /// The bill kind codes are 0 none, 1 promissory note and 2 bill of exchange; the next
        /// constant is the pick-from-list variant.
        /// </summary>
        internal const String MSG_ENTRY_CELL_BILL_KIND_CODE = "手形種別を入力してください(0:なし 1:約束手形 2:為替手形)";
        internal const String MSG_ENTRY_CELL_BILL_KIND = "手形種別をリストから選択してください。";
        /// <summary>
        /// The bill division codes are 0 none, 1 回し and 2 other, again followed by a pick-from-list
        /// variant.
        /// </summary>
        internal const String MSG_ENTRY_CELL_BILL_DIV_CODE = "手形区分を入力してください(0:なし 1:回し 2:その他)";
        internal const String MSG_ENTRY_CELL_BILL_DIV = "手形区分をリストから選択してください。";
        internal const String MSG_ENTRY_CELL_DRAWING_DATE = "振出日を入力してください。";
        internal const String MSG_ENTRY_CELL_BILL_DATE = "手形期日を入力してください。";
        /// <summary>
        /// The stated remarks limit is 12 full-width characters.
        /// </summary>
        internal const String MSG_ENTRY_CELL_REMARKS = "備考があれば入力してください(全角12文字)";

        /// <summary>
        /// These row confirmations break lines with \n, while the warnings below use \r\n.
        /// </summary>
        internal const String MSG_ROW_CUT = "指定行を切り取りします。\nよろしいですか？";
        internal const String MSG_ROW_DELETE = "指定行を削除します。\nよろしいですか？";

        /// <summary>
        /// Each warns that changing the client, a cell value or the rows resets every per-site
        /// allocated amount to 0, and asks the user to confirm.
        /// </summary>
        internal const String MSG_CHANGED_CLIENT = "得意先を変更すると現場毎に振り分けられた金額がすべて0になります。\r\nよろしいですか？";
        internal const String MSG_CHANGED_CELL = "値を変更すると現場毎に振り分けられた金額がすべて0になります。\r\nよろしいですか？";
        internal const String MSG_CHANGED_ROW = "行操作をすると現場毎に振り分けられた金額がすべて0になります。\r\nよろしいですか？";

        internal const String MSG_ENTER_ADD_FIELD = "追加する現場のコードを入力してください。";
        internal const String MSG_CLOSE_WITH_CHANGED = "編集中のデータがあります。\r\n閉じると編集は破棄されますがよろしいですか？";
        internal const String MSG_ROW_DELETE_FIELD = "指定現場行を削除します。\nよろしいですか？";
        internal const String MSG_AUTO_CALC_PRICE = "表示されている現場に対して、金種毎に計算した回収予定金額をセットしなおします。よろしいですか？";
        internal const String MSG_REGISTER_SLIP = "登録します。よろしいですか？";


        /// <summary>
        /// Reasons an existing slip cannot be edited: it is used in cash sales, was registered on
        /// the settlement screen, or is already updated, invoiced or subject to closing.
        /// </summary>
        internal const String ERR_MSG_EXISTS_USE_CASH = "現金売りにて使用されています。";
        internal const String ERR_MSG_EXISTS_USE_CASH_WHOLESALER = "精算画面で登録された伝票です。";
        internal const String ERR_MSG_EXISTS_UPDATED = "更新されている伝票です。変更はできません。";
        internal const String ERR_MSG_EXISTS_INVOICED = "請求されている伝票です。変更はできません。";
        internal const String ERR_MSG_EXISTS_CLOSE = "締処理対象伝票です。変更はできません。";

        internal const String ERR_MSG_NO_CLIENT = "指定された得意先コードはありません。";
        /// <summary>
        /// An embedded \n splits the refusal from the instruction to delete the tax detail lines
        /// first.
        /// </summary>
        internal const String ERR_MSG_CLIENT_CANT_USE_TAX = "指定された得意先は消費税の明細を入力できません。\n指定の得意先に変更したい場合は、消費税の明細を削除してください。";
        internal const String ERR_MSG_CLIENT_CANT_USE_CASH = "現金売りの得意先を指定することはできません。";
        internal const String ERR_MSG_CLIENT_CANT_USE_CASH_WHOLESALER = "現金問屋の得意先を指定することはできません。";
        internal const String ERR_MSG_CLIENT_CANT_CHANGE = "現場残管理をする得意先を指定することはできません。";
        internal const String ERR_MSG_CLIENT_CANT_CHANGE_FIELD = "現場残管理をしない得意先を指定することはできません。";

        /// <summary>
        /// Takes two format arguments, {0} and {1}, the first and last dates that may be entered.
        /// </summary>
        internal const String ERR_MSG_DEPOSIT_DATE_OUT_VALID = "入力可能な日付の範囲は{0}～{1}までになります。";
        /// <summary>
        /// Takes one format argument, {0}, the earliest date the user should enter.
        /// </summary>
        internal const String ERR_MSG_DEPOSIT_DATE_BELOW_CLOSE = "{0}以降の日付を入力してください。";
        /// <summary>
        /// Takes one format argument, {0}, the latest deposit date that may be entered.
        /// </summary>
        internal const String ERR_MSG_DEPOSIT_DATE_OVER_CAN_INPUT = "入金日は{0}まで入力可能です。";

        internal const String ERR_MSG_BILL_DATE_BELOW_DRAWING = "手形期日は振出日より後の日付を入力してください。";

        /// <summary>
        /// The registration-check messages each begin with the ・ bullet, unlike the other error
        /// texts.
        /// </summary>
        internal const String ERR_MSG_CHECK_LACK_INPUT = "・入力の足りない項目があります。全て入力してから登録してください。";
        internal const String ERR_MSG_CHECK_NO_DETAILS = "・明細が入力されていません。明細を入力してから登録してください。";
        internal const String ERR_MSG_CHECK_DATE = "・日付の範囲が違います。正しい日付を入力してください。";
        internal const String ERR_MSG_CHECK_INCOMPLETE = "・最終行が入力途中です。確認してください。";
        internal const String ERR_MSG_CHECK_CLOSE_ERROR = "・得意先締処理確認中にエラーが発生しました。処理を中断します。";
        internal const String ERR_MSG_CHECK_CLOSE_EXIST = "・締処理中です。入金日付を確認してください。";
        internal const String ERR_MSG_CHECK_CLOSE_EXEC = "・締処理対象伝票です。変更できません。";
        internal const String ERR_MSG_CHECK_BILL_DATE = "・手形期日は振出日より後の日付にしてください。";

        /// <summary>
        /// Failures of row insert, delete, cut and paste, and of loading a deposit slip.
        /// </summary>
        internal const String ERR_MSG_ROW_INSERT = "行の挿入に失敗しました。";
        internal const String ERR_MSG_ROW_DELETE = "行の削除に失敗しました。";
        internal const String ERR_MSG_ROW_CUT = "行の切取りに失敗しました。";
        internal const String ERR_MSG_ROW_PASTE = "行の貼付けに失敗しました。";
        internal const String ERR_MSG_SET_DETAILS = "入金伝票取得時にエラーが発生しました。";
        internal const String ERR_MSG_NOT_EXISTS_CLIENT = "指定された得意先が存在しませんでした。削除された可能性があります。";

        internal const String ERR_MSG_NOT_EXISTS_FIELD = "指定された現場が存在しませんでした。削除された可能性があります。";
        /// <summary>
        /// Tax detail lines are refused for clients whose payment method is bulk and for
        /// site-balance slips.
        /// </summary>
        internal const String ERR_MSG_CANT_USE_TAX = "得意先の入金方法が一括であるため、消費税の明細を指定することはできません。";
        internal const String ERR_MSG_CANT_USE_TAX_FIELD = "現場残の伝票であるため、消費税の明細を指定することはできません。";
        /// <summary>
        /// Each of these four names one input that is still missing: deposit date, client, sales
        /// person or detail lines.
        /// </summary>
        internal const String ERR_MSG_OPEN_DISTRIBUTE_WITHOUT_DATE = "入金日付が入力されていません。";
        internal const String ERR_MSG_OPEN_DISTRIBUTE_WITHOU_CLIENT = "得意先が入力されていません。";
        internal const String ERR_MSG_OPEN_DISTRIBUTE_WITHOUT_SALES_PERSON = "営業担当が入力されていません。";
        internal const String ERR_MSG_OPEN_DISTRIBUTE_WITHOUT_DETAILS = "明細がありません。明細を入力してください。";
        /// <summary>
        /// {0} receives the deposit number the screen switches to when a site-balance slip is
        /// loaded.
        /// </summary>
        internal const String ERR_MSG_USED_BY_FIELD_SLIP = "現場残の伝票が呼び出されました。入金Noを {0} へ変えます。";
        internal const String ERR_MSG_ADD_FIELD_EXISTS = "明細に存在する現場コードが指定されました。";



        /// <summary>
        /// Registration is refused when every detail amount is 0 yen, or when the totals by money
        /// kind and by site (or by site construction) disagree.
        /// </summary>
        internal const String ERR_MSG_REGISTER_WITHOUT_DETAILS = "明細の金額が全て0円です。金額を入力してください。";
        internal const String ERR_MSG_NOT_MATCH_PRICE = "金種別入金額と、現場別入金額の合計が一致しません。";
        internal const String ERR_MSG_NOT_MATCH_PRICE_BY_CONSTRUCTION = "金種別入金額、現場工事別入金額の合計が一致しません。";

    }
}
