/*
 * Declares a data holder whose only members are public, settable string-array auto-properties,
 * each with a code-style name and grouped by prefix under editor regions. The type has no methods,
 * no constructor and no static members, so it carries no logic of its own. A caller creates an
 * instance, fills whichever properties it needs, and other code reads them back by member name.
 * Each property keeps the last array reference assigned to it, with no validation, copying or
 * defaulting in between. Separately created instances share nothing.
 */
namespace common
{
  /// <summary>
  /// Has no access modifier, so as a top-level type it is internal and can be named only from
  /// inside its own assembly. The compiler supplies a public parameterless constructor, so new
  /// ApiUrlsModel() leaves every property null. The class is neither sealed nor static, so it can
  /// be subclassed and created any number of times. It does not override Equals, GetHashCode or
  /// ToString, so two instances holding identical arrays still compare unequal, and ToString
  /// returns the type name common.ApiUrlsModel.
  /// </summary>
  class ApiUrlsModel
  {
    #region メニュー

    /// <summary>メニュー一覧の取得</summary>
    public string[] MNU_0001_01 { get; set; }
    /// <summary>メニュー情報の取得</summary>
    public string[] MNU_0001_02 { get; set; }


    /// <summary>メニュー表示設定一覧の取得</summary>
    public string[] MNU_0002_01 { get; set; }
    /// <summary>メニュー表示設定情報の取得</summary>
    public string[] MNU_0002_02 { get; set; }
    /// <summary>メニュー表示設定の登録</summary>
    public string[] MNU_0002_03 { get; set; }
    /// <summary>メニュー表示設定情報の削除</summary>
    public string[] MNU_0002_04 { get; set; }


    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0003_01 { get; set; }

    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0004_01 { get; set; }

    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0005_01 { get; set; }

    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0006_01 { get; set; }
    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0006_02 { get; set; }
    /// <summary>アプリケーション一覧の取得</summary>
    public string[] MNU_0006_03 { get; set; }


    #endregion

    #region 認証

    /// <summary>管理者の強制ログイン</summary>
    public string[] AUH_0001_01 { get; set; }


    /// <summary>ユーザーのログイン</summary>
    public string[] AUH_0002_01 { get; set; }


    /// <summary>トークンの再認証</summary>
    public string[] AUH_0003_01 { get; set; }


    /// <summary>ログイン時情報の取得</summary>
    public string[] AUH_0004_01 { get; set; }


    /// <summary>トップ情報の取得</summary>
    public string[] AUH_0005_01 { get; set; }


    /// <summary>ユーザーのログアウト</summary>
    public string[] AUH_0006_01 { get; set; }


    #endregion

    #region 見積
    /// <summary>見積一覧の取得</summary>
    public string[] QUT_0001_01 { get; set; }
    /// <summary>見積情報の取得</summary>
    public string[] QUT_0001_02 { get; set; }
    /// <summary>見積情報の登録</summary>
    public string[] QUT_0001_03 { get; set; }
    /// <summary>見積情報の更新</summary>
    public string[] QUT_0001_04 { get; set; }
    /// <summary>見積情報の削除</summary>
    public string[] QUT_0001_05 { get; set; }
    /// <summary>見積状態毎の件数取得</summary>
    public string[] QUT_0001_06 { get; set; }
    /// <summary>見積情報の発行</summary>
    public string[] QUT_0001_08 { get; set; }
    /// <summary>見積情報の請書発行</summary>
    public string[] QUT_0001_10 { get; set; }
    /// <summary>見積情報の再見積作成</summary>
    public string[] QUT_0001_12 { get; set; }
    /// <summary>得意先見積データの取得</summary>
    public string[] QUT_0001_13 { get; set; }
    /// <summary>納品一覧の取得</summary>
    public string[] QUT_0001_14 { get; set; }
    /// <summary>納品情報の取得</summary>
    public string[] QUT_0001_15 { get; set; }
    /// <summary>見積メール送信情報一覧の取得</summary>
    public string[] QUT_0001_16 { get; set; }
    /// <summary>見積メール送信情報の取得</summary>
    public string[] QUT_0001_17 { get; set; }
    /// <summary>見積メール送信情報の登録</summary>
    public string[] QUT_0001_18 { get; set; }
    /// <summary>見積メール送信情報の削除</summary>
    public string[] QUT_0001_19 { get; set; }
    /// <summary>見積管理情報の取得</summary>
    public string[] QUT_0001_20 { get; set; }
    /// <summary>見積管理情報の登録</summary>
    public string[] QUT_0001_21 { get; set; }
    /// <summary>見積管理情報の削除</summary>
    public string[] QUT_0001_22 { get; set; }
    /// <summary>汎用入力検索Bの検索情報取得</summary>
    public string[] QUT_0001_26 { get; set; }
    /// <summary>汎用入力検索Bの項目情報取得</summary>
    public string[] QUT_0001_27 { get; set; }
    /// <summary>検索見積一覧の取得</summary>
    public string[] QUT_0001_28 { get; set; }
    /// <summary>見積帳票の作成</summary>
    public string[] QUT_0001_29 { get; set; }
    /// <summary>見積情報の行削除</summary>
    public string[] QUT_0001_30 { get; set; }
    /// <summary>見積リマーク情報の登録</summary>
    public string[] QUT_0001_31 { get; set; }
    /// <summary>見積明細情報の登録</summary>
    public string[] QUT_0001_32 { get; set; }
    /// <summary>見積情報のバックアップレコード並べ替え</summary>
    public string[] QUT_0001_34 { get; set; }

    /// <summary>
    /// Reading this before any assignment yields null. On a fresh instance m, the expression
    /// m.QUT_0001_35[0] throws NullReferenceException, while m.QUT_0001_35?.Length evaluates to
    /// null and m.QUT_0001_35 ?? Array.Empty&lt;string&gt;() gives a zero-length array.
    /// </summary>
    public string[] QUT_0001_35 { get; set; }

    /// <summary>
    /// The getter hands back the same array object that was stored, not a copy. If one caller runs
    /// QUT_0001_36 = arr and later arr[0] = "x", every reader of this property on that instance
    /// then sees "x" at index 0. A caller that needs isolation must copy, for example with ToArray
    /// or Clone.
    /// </summary>
    public string[] QUT_0001_36 { get; set; }

    /// <summary>
    /// An empty array is accepted and behaves differently from null. With new string[0], Length is
    /// 0, foreach runs zero times and [0] throws IndexOutOfRangeException. With null, Length,
    /// foreach and indexing all throw NullReferenceException.
    /// </summary>
    public string[] QUT_0001_37 { get; set; }

    /// <summary>
    /// The setter performs no checks, so null, an empty array, or an array containing null or empty
    /// strings is stored exactly as given. Any rule about length or content has to be enforced by
    /// the code that fills or reads this property.
    /// </summary>
    public string[] QUT_0001_38 { get; set; }

    /// <summary>見積文書PDF出力権限の確認</summary>
    public string[] QUT_0001_39 { get; set; }
    /// <summary>
    /// Each auto-property gets its own hidden backing field. This member and QUT_0001_41 on the
    /// next line therefore hold separate references, even though their declarations sit side by
    /// side with no summary.
    /// </summary>
    public string[] QUT_0001_40 { get; set; }
    /// <summary>
    /// C# member names must be unique within a type. Any entry added to this run must use a suffix
    /// not already declared here, or the class stops compiling.
    /// </summary>
    public string[] QUT_0001_41 { get; set; }

    /// <summary>見積情報の選択伝票複写</summary>    
    public string[] QUT_0001_42 { get; set; }
    /// <summary>
    /// The summary on the line above QUT_0001_42 attaches only to QUT_0001_42. XML documentation
    /// applies to the single member that follows it, so this property has none.
    /// </summary>
    public string[] QUT_0001_43 { get; set; }

    /// <summary>
    /// Starts the QUT_0002 group. The property type and accessors are the same as in the group
    /// before, so the digits in the identifier are the only thing that tells one group from another
    /// in code.
    /// </summary>
    public string[] QUT_0002_01 { get; set; }

    /// <summary>
    /// Writes are independent across members. Setting QUT_0002_02 leaves QUT_0002_01 and
    /// QUT_0002_03 exactly as they were.
    /// </summary>
    public string[] QUT_0002_02 { get; set; }

    /// <summary>
    /// Because the type is string[] rather than string, several values can sit under this one name.
    /// For example, new[] { "a", "b" } has Length 2 and keeps its elements in the order they were
    /// written, so [1] returns "b".
    /// </summary>
    public string[] QUT_0002_03 { get; set; }
    /// <summary>見積部品構成の登録</summary>
    public string[] QUT_0002_04 { get; set; }

    /// <summary>
    /// Only a string[] or null can be assigned here. A List&lt;string&gt; must first go through
    /// ToArray, which produces a new array, so later changes to the list do not reach this
    /// property.
    /// </summary>
    public string[] QUT_0002_05 { get; set; }

    /// <summary>
    /// Opens the QUT_0003 group. The summary below it belongs to QUT_0003_02 alone.
    /// </summary>
    public string[] QUT_0003_01 { get; set; }
    /// <summary>見積単体機械負担集計の最大端数逆算最小価格設定</summary>
    public string[] QUT_0003_02 { get; set; }

    /// <summary>
    /// Undocumented, unlike QUT_0004_02 just after it. XML summaries affect editor tooltips and
    /// generated documentation files only, never the stored value.
    /// </summary>
    public string[] QUT_0004_01 { get; set; }
    /// <summary>見積転送情報の登録</summary>
    public string[] QUT_0004_02 { get; set; }

    /// <summary>
    /// The only member of its number group. A group with a single entry behaves exactly like a
    /// longer run.
    /// </summary>
    public string[] QUT_0005_01 { get; set; }

    /// <summary>
    /// To the compiler the digits are part of a plain identifier. They carry no numeric meaning at
    /// runtime, and nothing in this class sorts or loops over the properties by them.
    /// </summary>
    public string[] QUT_0006_01 { get; set; }

    /// <summary>
    /// Followed by the documented QUT_0006_10. That summary describes QUT_0006_10 only.
    /// </summary>
    public string[] QUT_0006_02 { get; set; }
    /// <summary>見積トランザクションデータの取得</summary>
    public string[] QUT_0006_10 { get; set; }

    /// <summary>
    /// Begins eight consecutive members, QUT_0007_01 through QUT_0007_08. Each is independent
    /// storage and returns null on a new instance until assigned.
    /// </summary>
    public string[] QUT_0007_01 { get; set; }

    public string[] QUT_0007_02 { get; set; }

    public string[] QUT_0007_03 { get; set; }

    public string[] QUT_0007_04 { get; set; }

    /// <summary>
    /// string.Join(",", m.QUT_0007_05) throws ArgumentNullException while this property is still
    /// null. A LINQ call such as m.QUT_0007_05.Any() fails the same way, so readers must handle the
    /// unset case first.
    /// </summary>
    public string[] QUT_0007_05 { get; set; }

    public string[] QUT_0007_06 { get; set; }

    public string[] QUT_0007_07 { get; set; }

    public string[] QUT_0007_08 { get; set; }

    /// <summary>
    /// QUT_0008_01 to QUT_0008_03 form a run of three identical string-array slots.
    /// </summary>
    public string[] QUT_0008_01 { get; set; }

    public string[] QUT_0008_02 { get; set; }

    public string[] QUT_0008_03 { get; set; }

    /// <summary>
    /// The QUT_0010 group has two entries, _01 and _02.
    /// </summary>
    public string[] QUT_0010_01 { get; set; }

    public string[] QUT_0010_02 { get; set; }

    /// <summary>
    /// The QUT_0011 group likewise has two entries, _01 and _02, neither documented.
    /// </summary>
    public string[] QUT_0011_01 { get; set; }

    public string[] QUT_0011_02 { get; set; }

    /// <summary>見積データの分割明細情報の検索</summary>    
    public string[] QUT_0012_01 { get; set; }
    /// <summary>
    /// Last property under the 見積 region. The #endregion after it only closes an editor folding
    /// block and produces no code.
    /// </summary>
    public string[] QUT_0012_02 { get; set; }
    #endregion

    #region 受注

    /// <summary>受注一覧の取得</summary>
    public string[] RCV_0001_01 { get; set; }

    /// <summary>受注情報の取得</summary>
    public string[] RCV_0001_02 { get; set; }

    /// <summary>受注情報の登録</summary>
    public string[] RCV_0001_03 { get; set; }

    /// <summary>受注情報の更新</summary>
    public string[] RCV_0001_04 { get; set; }

    /// <summary>受注情報の削除</summary>
    public string[] RCV_0001_05 { get; set; }

    /// <summary>受注状態毎の件数取得</summary>
    public string[] RCV_0001_06 { get; set; }

    /// <summary>
    /// First undocumented member of this region. It is still a public get/set string-array
    /// auto-property, just like the documented members above it.
    /// </summary>
    public string[] RCV_0001_07 { get; set; }

    public string[] RCV_0001_08 { get; set; }

    public string[] RCV_0001_09 { get; set; }

    /// <summary>
    /// Reading or writing the reference is atomic, but the class has no locking or memory barriers.
    /// If threads share one instance, a reader may observe either the old or the new array, and
    /// nothing here coordinates the two.
    /// </summary>
    public string[] RCV_0001_10 { get; set; }

    public string[] RCV_0001_11 { get; set; }

    public string[] RCV_0001_12 { get; set; }

    public string[] RCV_0001_13 { get; set; }

    public string[] RCV_0001_14 { get; set; }

    /// <summary>
    /// The two summaries that follow describe RCV_0001_16 and RCV_0001_17 only, not this property.
    /// </summary>
    public string[] RCV_0001_15 { get; set; }
    /// <summary>汎用入力検索Bの項目情報</summary>
    public string[] RCV_0001_16 { get; set; }
    /// <summary>汎用入力検索Bの明細項目情報</summary>
    public string[] RCV_0001_17 { get; set; }

    /// <summary>
    /// From here through RCV_0001_48 no member carries a summary. Their meaning is not recorded in
    /// this class.
    /// </summary>
    public string[] RCV_0001_18 { get; set; }

    public string[] RCV_0001_19 { get; set; }

    public string[] RCV_0001_20 { get; set; }

    public string[] RCV_0001_21 { get; set; }

    public string[] RCV_0001_22 { get; set; }

    public string[] RCV_0001_24 { get; set; }

    public string[] RCV_0001_25 { get; set; }

    public string[] RCV_0001_26 { get; set; }
    /// <summary>
    /// Sits directly under RCV_0001_26 with no blank line. Spacing between declarations has no
    /// effect on the compiled type.
    /// </summary>
    public string[] RCV_0001_27 { get; set; }

    public string[] RCV_0001_28 { get; set; }

    public string[] RCV_0001_29 { get; set; }
    public string[] RCV_0001_30 { get; set; }

    public string[] RCV_0001_31 { get; set; }

    public string[] RCV_0001_32 { get; set; }
    /// <summary>
    /// From here the declarations are packed one per line up to RCV_0001_48. Each still has its own
    /// separate backing field.
    /// </summary>
    public string[] RCV_0001_33 { get; set; }
    public string[] RCV_0001_34 { get; set; }
    public string[] RCV_0001_35 { get; set; }
    public string[] RCV_0001_36 { get; set; }
    public string[] RCV_0001_37 { get; set; }
    public string[] RCV_0001_38 { get; set; }
    public string[] RCV_0001_39 { get; set; }
    public string[] RCV_0001_40 { get; set; }
    public string[] RCV_0001_41 { get; set; }
    public string[] RCV_0001_42 { get; set; }
    public string[] RCV_0001_43 { get; set; }
    public string[] RCV_0001_44 { get; set; }
    public string[] RCV_0001_45 { get; set; }
    public string[] RCV_0001_46 { get; set; }
    public string[] RCV_0001_47 { get; set; }
    /// <summary>
    /// Closes the RCV_0001 group. RCV_0002_01 comes next, after a documented summary.
    /// </summary>
    public string[] RCV_0001_48 { get; set; }

    /// <summary>受注部品構成の一覧の取得</summary>    
    public string[] RCV_0002_01 { get; set; }

    /// <summary>受注品構成の分類名義毎の部品構成番号登録</summary>    
    public string[] RCV_0003_01 { get; set; }
    /// <summary>
    /// The summary above RCV_0003_01 does not extend to RCV_0003_02 or RCV_0003_03.
    /// </summary>
    public string[] RCV_0003_02 { get; set; }
    public string[] RCV_0003_03 { get; set; }

    /// <summary>
    /// RCV_0004_01 to RCV_0004_04 make up a four-member group.
    /// </summary>
    public string[] RCV_0004_01 { get; set; }

    public string[] RCV_0004_02 { get; set; }

    public string[] RCV_0004_03 { get; set; }

    public string[] RCV_0004_04 { get; set; }
    /// <summary>
    /// Starts RCV_0005 on the line right after RCV_0004_04. The change of group is marked only in
    /// the identifier.
    /// </summary>
    public string[] RCV_0005_01 { get; set; }

    public string[] RCV_0005_02 { get; set; }
    public string[] RCV_0005_03 { get; set; }
    /// <summary>
    /// RCV_0006_01 is a single-entry group.
    /// </summary>
    public string[] RCV_0006_01 { get; set; }

    /// <summary>
    /// RCV_0007_01 to RCV_0007_05 form a group of five.
    /// </summary>
    public string[] RCV_0007_01 { get; set; }

    public string[] RCV_0007_02 { get; set; }

    public string[] RCV_0007_03 { get; set; }

    public string[] RCV_0007_04 { get; set; }

    public string[] RCV_0007_05 { get; set; }
    /// <summary>
    /// RCV_0008_01 to RCV_0008_04 form a group of four.
    /// </summary>
    public string[] RCV_0008_01 { get; set; }

    public string[] RCV_0008_02 { get; set; }

    public string[] RCV_0008_03 { get; set; }

    public string[] RCV_0008_04 { get; set; }
    /// <summary>
    /// RCV_0009_01 through RCV_0009_05 are five consecutive slots, declared one per line.
    /// </summary>
    public string[] RCV_0009_01 { get; set; }
    public string[] RCV_0009_02 { get; set; }
    public string[] RCV_0009_03 { get; set; }
    public string[] RCV_0009_04 { get; set; }
    public string[] RCV_0009_05 { get; set; }
    /// <summary>
    /// RCV_0010 runs from _01 to _05. Only _04 has a summary.
    /// </summary>
    public string[] RCV_0010_01 { get; set; }
    public string[] RCV_0010_02 { get; set; }
    public string[] RCV_0010_03 { get; set; }
    /// <summary>受注後工程情報の存在チェック</summary>    
    public string[] RCV_0010_04 { get; set; }
    /// <summary>
    /// Follows the documented RCV_0010_04. That summary covers RCV_0010_04 only.
    /// </summary>
    public string[] RCV_0010_05 { get; set; }
    /// <summary>
    /// RCV_0011_01 to RCV_0011_03 form a three-member group.
    /// </summary>
    public string[] RCV_0011_01 { get; set; }
    public string[] RCV_0011_02 { get; set; }
    public string[] RCV_0011_03 { get; set; }
    /// <summary>受注情報の発送済みの部品構成情報の検索権限チェック</summary>
    public string[] RCV_0012_01 { get; set; }
    /// <summary>
    /// The summary above RCV_0012_01 stops there. RCV_0012_02 to RCV_0012_05 are undocumented.
    /// </summary>
    public string[] RCV_0012_02 { get; set; }
    public string[] RCV_0012_03 { get; set; }
    public string[] RCV_0012_04 { get; set; }
    public string[] RCV_0012_05 { get; set; }
    /// <summary>
    /// RCV_0013_01 is a single-entry group.
    /// </summary>
    public string[] RCV_0013_01 { get; set; }
    /// <summary>
    /// RCV_0014_01 to RCV_0014_03 form a three-member group.
    /// </summary>
    public string[] RCV_0014_01 { get; set; }

    public string[] RCV_0014_02 { get; set; }

    public string[] RCV_0014_03 { get; set; }

    public string[] RCV_0015_01 { get; set; }

    /// <summary>
    /// RCV_0016_01 to RCV_0016_04 form a four-member group.
    /// </summary>
    public string[] RCV_0016_01 { get; set; }

    public string[] RCV_0016_02 { get; set; }

    public string[] RCV_0016_03 { get; set; }

    public string[] RCV_0016_04 { get; set; }

    public string[] RCV_0017_01 { get; set; }

    public string[] RCV_0018_01 { get; set; }
    /// <summary>
    /// RCV_0019_01 to RCV_0019_06 are six consecutive slots.
    /// </summary>
    public string[] RCV_0019_01 { get; set; }
    public string[] RCV_0019_02 { get; set; }
    public string[] RCV_0019_03 { get; set; }
    public string[] RCV_0019_04 { get; set; }
    public string[] RCV_0019_05 { get; set; }
    public string[] RCV_0019_06 { get; set; }
    public string[] RCV_0020_01 { get; set; }
    /// <summary>
    /// RCV_0021_01 to RCV_0021_04 are the last four members under the 受注 region.
    /// </summary>
    public string[] RCV_0021_01 { get; set; }
    public string[] RCV_0021_02 { get; set; }
    public string[] RCV_0021_03 { get; set; }
    public string[] RCV_0021_04 { get; set; }

    #endregion

    #region 出荷
    /// <summary>出荷一覧の取得</summary>
    public string[] SLS_0001_01 { get; set; }
    /// <summary>出荷情報の取得</summary>
    public string[] SLS_0001_02 { get; set; }
    /// <summary>出荷情報の登録</summary>
    public string[] SLS_0001_03 { get; set; }
    /// <summary>出荷情報の更新</summary>
    public string[] SLS_0001_04 { get; set; }
    /// <summary>出荷情報の削除</summary>
    public string[] SLS_0001_05 { get; set; }
    /// <summary>出荷状態毎の件数取得</summary>
    public string[] SLS_0001_06 { get; set; }

    /// <summary>
    /// First undocumented SLS_0001 member. Its accessors are the compiler-generated defaults, so a
    /// read returns exactly the reference last written, or null.
    /// </summary>
    public string[] SLS_0001_07 { get; set; }

    public string[] SLS_0001_08 { get; set; }
    public string[] SLS_0001_09 { get; set; }

    public string[] SLS_0001_10 { get; set; }

    public string[] SLS_0001_11 { get; set; }
    public string[] SLS_0001_12 { get; set; }

    public string[] SLS_0001_13 { get; set; }
    public string[] SLS_0001_14 { get; set; }
    public string[] SLS_0001_15 { get; set; }
    /// <summary>汎用入力検索Bの検索情報取得</summary>
    public string[] SLS_0001_16 { get; set; }
    /// <summary>汎用入力検索Bの項目情報取得</summary>
    public string[] SLS_0001_17 { get; set; }
    /// <summary>
    /// Two undocumented members come before the documented SLS_0001_20.
    /// </summary>
    public string[] SLS_0001_18 { get; set; }
    public string[] SLS_0001_19 { get; set; }
    /// <summary>出荷情報の修理・返機入庫権限確認</summary>
    public string[] SLS_0001_20 { get; set; }
    /// <summary>出荷情報の販売依頼経由権限設定処理</summary>
    public string[] SLS_0001_21 { get; set; }
    /// <summary>出荷情報の差込予定表示</summary>
    public string[] SLS_0001_22 { get; set; }
    /// <summary>出荷情報の未請求経由一覧参照権限確認</summary>
    public string[] SLS_0001_24 { get; set; }
    /// <summary>出荷情報の出納帳集計</summary>
    public string[] SLS_0001_25 { get; set; }
    /// <summary>一括由来販売依頼情報の取得</summary>
    public string[] SLS_0001_26 { get; set; }
    /// <summary>
    /// Sits between two documented members. The SLS_0001_26 summary above does not cover this
    /// property.
    /// </summary>
    public string[] SLS_0001_27 { get; set; }
    /// <summary>受注システムへ登録処理に伴う返品戻し機情報の取得</summary>
    public string[] SLS_0001_28 { get; set; }
    /// <summary>出荷情報の出荷済み再作成時のデータバックアップ</summary>
    public string[] SLS_0001_29 { get; set; }
    /// <summary>出荷情報の出荷済み再作成データ復元</summary>
    public string[] SLS_0001_30 { get; set; }
    /// <summary>出荷情報の受注データ保存</summary>
    public string[] SLS_0001_31 { get; set; }
    /// <summary>出荷情報の出荷済み再作成時のデータバックアップ</summary>
    public string[] SLS_0001_32 { get; set; }
    /// <summary>出荷情報の受注同期処理に伴う販売依頼情報の状態同期確認</summary>
    public string[] SLS_0001_33 { get; set; }
    /// <summary>
    /// SLS_0001_34 through SLS_0001_47 follow as a packed run of fourteen undocumented slots.
    /// </summary>
    public string[] SLS_0001_34 { get; set; }
    public string[] SLS_0001_35 { get; set; }
    public string[] SLS_0001_36 { get; set; }
    public string[] SLS_0001_37 { get; set; }
    public string[] SLS_0001_38 { get; set; }
    public string[] SLS_0001_39 { get; set; }
    public string[] SLS_0001_40 { get; set; }
    public string[] SLS_0001_41 { get; set; }
    public string[] SLS_0001_42 { get; set; }
    /// <summary>
    /// Arrays are covariant, so this string[] can be passed where object[] is expected. Storing a
    /// non-string through such an object[] view throws ArrayTypeMismatchException at runtime.
    /// </summary>
    public string[] SLS_0001_43 { get; set; }
    public string[] SLS_0001_44 { get; set; }
    public string[] SLS_0001_45 { get; set; }
    public string[] SLS_0001_46 { get; set; }
    public string[] SLS_0001_47 { get; set; }
    /// <summary>出荷一覧の取得</summary>
    public string[] SLS_0002_01 { get; set; }
    /// <summary>出荷情報の取得</summary>
    public string[] SLS_0002_02 { get; set; }
    /// <summary>出荷情報の登録</summary>
    public string[] SLS_0002_03 { get; set; }
    /// <summary>出荷情報の更新</summary>
    public string[] SLS_0002_04 { get; set; }
    /// <summary>出荷情報の削除</summary>
    public string[] SLS_0002_05 { get; set; }
    /// <summary>出荷状態毎の件数取得</summary>
    public string[] SLS_0002_06 { get; set; }

    /// <summary>
    /// Ends the SLS_0002 group. The six members before it carry summaries; this one does not.
    /// </summary>
    public string[] SLS_0002_07 { get; set; }

    /// <summary>
    /// SLS_0003_01 to SLS_0003_07 form a group of seven.
    /// </summary>
    public string[] SLS_0003_01 { get; set; }

    public string[] SLS_0003_02 { get; set; }

    public string[] SLS_0003_03 { get; set; }
    public string[] SLS_0003_04 { get; set; }

    public string[] SLS_0003_05 { get; set; }

    public string[] SLS_0003_06 { get; set; }
    public string[] SLS_0003_07 { get; set; }

    /// <summary>
    /// SLS_0004_01 and SLS_0004_02 form a pair.
    /// </summary>
    public string[] SLS_0004_01 { get; set; }

    public string[] SLS_0004_02 { get; set; }

    /// <summary>
    /// SLS_0005_01 to SLS_0005_06 form a group of six.
    /// </summary>
    public string[] SLS_0005_01 { get; set; }
    public string[] SLS_0005_02 { get; set; }

    public string[] SLS_0005_03 { get; set; }
    public string[] SLS_0005_04 { get; set; }
    public string[] SLS_0005_05 { get; set; }
    public string[] SLS_0005_06 { get; set; }


    /// <summary>
    /// The two blank lines above have no effect. SLS_0006_01 to SLS_0006_04 follow.
    /// </summary>
    public string[] SLS_0006_01 { get; set; }

    public string[] SLS_0006_02 { get; set; }

    public string[] SLS_0006_03 { get; set; }
    public string[] SLS_0006_04 { get; set; }
    /// <summary>部品構成の情報取得</summary>        
    public string[] SLS_0007_01 { get; set; }
    /// <summary>部品構成詳細の情報取得</summary>        
    public string[] SLS_0007_02 { get; set; }
    /// <summary>出荷品構成詳細の登録</summary>        
    public string[] SLS_0007_03 { get; set; }
    /// <summary>
    /// Follows three documented SLS_0007 members. Their summaries do not carry over to SLS_0007_04.
    /// </summary>
    public string[] SLS_0007_04 { get; set; }
    /// <summary>
    /// SLS_0008_01 to SLS_0008_04 form a four-member group.
    /// </summary>
    public string[] SLS_0008_01 { get; set; }

    public string[] SLS_0008_02 { get; set; }

    public string[] SLS_0008_03 { get; set; }

    public string[] SLS_0008_04 { get; set; }

    /// <summary>
    /// SLS_0009, SLS_0010, SLS_0011 and SLS_0012 follow in sequence, one declaration per line.
    /// </summary>
    public string[] SLS_0009_01 { get; set; }
    public string[] SLS_0009_02 { get; set; }
    public string[] SLS_0010_01 { get; set; }
    public string[] SLS_0010_02 { get; set; }
    public string[] SLS_0010_03 { get; set; }
    public string[] SLS_0011_01 { get; set; }
    public string[] SLS_0012_01 { get; set; }
    public string[] SLS_0012_02 { get; set; }
    public string[] SLS_0012_03 { get; set; }
    public string[] SLS_0012_04 { get; set; }
    /// <summary>出荷情報権限の一覧取得</summary>
    public string[] SLS_0013_01 { get; set; }
    /// <summary>出荷情報権限の取得</summary>
    public string[] SLS_0013_02 { get; set; }
    /// <summary>
    /// Follows the documented SLS_0013_02 and has no summary of its own.
    /// </summary>
    public string[] SLS_0013_03 { get; set; }
    /// <summary>
    /// SLS_0014_01 to SLS_0014_04 form a four-member group.
    /// </summary>
    public string[] SLS_0014_01 { get; set; }
    public string[] SLS_0014_02 { get; set; }
    public string[] SLS_0014_03 { get; set; }
    public string[] SLS_0014_04 { get; set; }
    public string[] SLS_0015_01 { get; set; }
    public string[] SLS_0015_02 { get; set; }
    public string[] SLS_0015_03 { get; set; }
    /// <summary>
    /// SLS_0016_01 to SLS_0016_05 form a five-member group.
    /// </summary>
    public string[] SLS_0016_01 { get; set; }
    public string[] SLS_0016_02 { get; set; }
    public string[] SLS_0016_03 { get; set; }
    public string[] SLS_0016_04 { get; set; }
    public string[] SLS_0016_05 { get; set; }
    /// <summary>
    /// SLS_0017_01 to SLS_0017_08 form an eight-member group.
    /// </summary>
    public string[] SLS_0017_01 { get; set; }
    public string[] SLS_0017_02 { get; set; }
    public string[] SLS_0017_03 { get; set; }
    public string[] SLS_0017_04 { get; set; }
    public string[] SLS_0017_05 { get; set; }
    public string[] SLS_0017_06 { get; set; }
    public string[] SLS_0017_07 { get; set; }
    public string[] SLS_0017_08 { get; set; }
    public string[] SLS_0018_01 { get; set; }
    public string[] SLS_0018_02 { get; set; }
    /// <summary>出荷明細の一覧取得</summary>        
    public string[] SLS_0019_01 { get; set; }    
    /// <summary>
    /// SLS_0019_02 and SLS_0019_03 complete the group that the documented SLS_0019_01 starts.
    /// </summary>
    public string[] SLS_0019_02 { get; set; }
    public string[] SLS_0019_03 { get; set; }
    public string[] SLS_0020_01 { get; set; }

    public string[] SLS_0020_02 { get; set; }
    public string[] SLS_0020_03 { get; set; }
    public string[] SLS_0021_01 { get; set; }
    public string[] SLS_0022_01 { get; set; }
    public string[] SLS_0022_02 { get; set; }
    public string[] SLS_0022_03 { get; set; }
    public string[] SLS_0022_04 { get; set; }
    /// <summary>
    /// SLS_0023_01 to SLS_0023_05 form a five-member group.
    /// </summary>
    public string[] SLS_0023_01 { get; set; }
    public string[] SLS_0023_02 { get; set; }
    public string[] SLS_0023_03 { get; set; }
    public string[] SLS_0023_04 { get; set; }
    public string[] SLS_0023_05 { get; set; }
    public string[] SLS_0024_01 { get; set; }
    public string[] SLS_0024_02 { get; set; }
    public string[] SLS_0024_03 { get; set; }
    public string[] SLS_0024_04 { get; set; }
    public string[] SLS_0025_01 { get; set; }
    public string[] SLS_0025_02 { get; set; }
    public string[] SLS_0025_03 { get; set; }
    /// <summary>
    /// SLS_0026_01 to SLS_0026_07 form a seven-member group.
    /// </summary>
    public string[] SLS_0026_01 { get; set; }
    public string[] SLS_0026_02 { get; set; }
    public string[] SLS_0026_03 { get; set; }
    public string[] SLS_0026_04 { get; set; }
    public string[] SLS_0026_05 { get; set; }
    public string[] SLS_0026_06 { get; set; }
    public string[] SLS_0026_07 { get; set; }
    public string[] SLS_0027_01 { get; set; }
    public string[] SLS_0027_02 { get; set; }
    public string[] SLS_0027_03 { get; set; }
    /// <summary>
    /// SLS_0028_01 is the last member in the 出荷 region.
    /// </summary>
    public string[] SLS_0028_01 { get; set; }
    #endregion

    #region 請求
    /// <summary>
    /// No member of the 請求 region has a summary. Every IVO property from here to the region's end
    /// is a bare string-array auto-property.
    /// </summary>
    public string[] IVO_0001_01 { get; set; }

    public string[] IVO_0001_02 { get; set; }

    public string[] IVO_0001_03 { get; set; }

    public string[] IVO_0001_04 { get; set; }
    public string[] IVO_0001_05 { get; set; }

    public string[] IVO_0001_06 { get; set; }

    public string[] IVO_0001_07 { get; set; }

    public string[] IVO_0001_08 { get; set; }

    public string[] IVO_0001_09 { get; set; }
    public string[] IVO_0001_10 { get; set; }
    /// <summary>
    /// IVO_0002_01 to IVO_0002_09 make up nine slots.
    /// </summary>
    public string[] IVO_0002_01 { get; set; }

    public string[] IVO_0002_02 { get; set; }

    public string[] IVO_0002_03 { get; set; }
    public string[] IVO_0002_04 { get; set; }

    public string[] IVO_0002_05 { get; set; }

    public string[] IVO_0002_06 { get; set; }
    public string[] IVO_0002_07 { get; set; }

    public string[] IVO_0002_08 { get; set; }

    public string[] IVO_0002_09 { get; set; }
    /// <summary>
    /// IVO_0003_01 to IVO_0003_04 form a four-member group.
    /// </summary>
    public string[] IVO_0003_01 { get; set; }

    public string[] IVO_0003_02 { get; set; }

    public string[] IVO_0003_03 { get; set; }
    public string[] IVO_0003_04 { get; set; }
    public string[] IVO_0004_01 { get; set; }

    public string[] IVO_0004_02 { get; set; }
    public string[] IVO_0005_01 { get; set; }
    public string[] IVO_0005_02 { get; set; }
    public string[] IVO_0005_03 { get; set; }

    public string[] IVO_0006_01 { get; set; }
    public string[] IVO_0006_02 { get; set; }
    public string[] IVO_0007_01 { get; set; }

    public string[] IVO_0007_02 { get; set; }
    public string[] IVO_0007_03 { get; set; }

    public string[] IVO_0008_01 { get; set; }

    public string[] IVO_0008_02 { get; set; }
    public string[] IVO_0008_03 { get; set; }
    /// <summary>
    /// IVO_0009_01 to IVO_0009_04 form a four-member group.
    /// </summary>
    public string[] IVO_0009_01 { get; set; }
    public string[] IVO_0009_02 { get; set; }
    public string[] IVO_0009_03 { get; set; }
    public string[] IVO_0009_04 { get; set; }
    public string[] IVO_0010_01 { get; set; }
    /// <summary>
    /// Last member of the 請求 region.
    /// </summary>
    public string[] IVO_0010_02 { get; set; }
    #endregion

    #region 入庫管理
    /// <summary>入庫管理一覧の取得</summary>
    public string[] PCH_0001_01 { get; set; }
    /// <summary>入庫管理情報の取得</summary>
    public string[] PCH_0001_02 { get; set; }
    /// <summary>入庫管理情報の登録</summary>
    public string[] PCH_0001_03 { get; set; }
    /// <summary>入庫管理情報の更新</summary>
    public string[] PCH_0001_04 { get; set; }
    /// <summary>入庫管理情報の削除</summary>
    public string[] PCH_0001_05 { get; set; }
    /// <summary>入庫管理状態毎の件数取得</summary>
    public string[] PCH_0001_06 { get; set; }


    /// <summary>
    /// PCH_0001_07 to PCH_0001_09 form the undocumented stretch before the documented PCH_0001_10.
    /// </summary>
    public string[] PCH_0001_07 { get; set; }

    public string[] PCH_0001_08 { get; set; }

    public string[] PCH_0001_09 { get; set; }
    /// <summary>受入明細の棚管理情報取得</summary>
    public string[] PCH_0001_10 { get; set; }
    /// <summary>受入明細の受注後工程取得</summary>
    public string[] PCH_0001_11 { get; set; }
    /// <summary>内作検査情報の登録権限確認と対象データ取得</summary>
    public string[] PCH_0001_12 { get; set; }
    /// <summary>入庫情報の作成時のパラメーターチェックと商品情報の取得</summary>
    public string[] PCH_0001_13 { get; set; }
    /// <summary>入庫情報の更新時のパラメーターチェックと各種台帳情報の取得</summary>
    public string[] PCH_0001_14 { get; set; }
    /// <summary>入庫情報の棚番のチェック</summary>
    public string[] PCH_0001_15 { get; set; }
    /// <summary>受入情報の返品情報作成権限チェックとデータ取得</summary>
    public string[] PCH_0001_16 { get; set; }
    /// <summary>入庫情報の作成時の権限のチェック</summary>
    public string[] PCH_0001_17 { get; set; }
    /// <summary>入庫情報の作成時のトレーサビリティ情報取得</summary>
    public string[] PCH_0001_18 { get; set; }
    /// <summary>入庫情報の更新処理時の依頼書情報の更新</summary>
    public string[] PCH_0001_19 { get; set; }
    /// <summary>入庫情報の更新時のトレーサビリティ作成と自作の修理・返品・クレーム情報の取得</summary>
    public string[] PCH_0001_20 { get; set; }
    /// <summary>入庫情報の更新時の納品予定一覧取得</summary>
    public string[] PCH_0001_21 { get; set; }
    /// <summary>入庫情報の更新時の受発注情報取得</summary>
    public string[] PCH_0001_22 { get; set; }
    /// <summary>入庫検索権限確認</summary>
    public string[] PCH_0001_23 { get; set; }
    /// <summary>汎用入力検索Bの情報取得</summary>
    public string[] PCH_0001_24 { get; set; }
    /// <summary>検索入庫情報一覧取得</summary>
    public string[] PCH_0001_25 { get; set; }
    /// <summary>納品情報一覧(チェックイン用)の取得</summary>
    public string[] PCH_0001_26 { get; set; }
    /// <summary>汎用入力検索Bの情報取得</summary>
    public string[] PCH_0001_27 { get; set; }
    /// <summary>入庫明細指定条件で一覧の取得</summary>
    public string[] PCH_0001_28 { get; set; }
    /// <summary>入庫関連データ取得</summary>
    public string[] PCH_0001_29 { get; set; }
    /// <summary>項目見出し情報の取得</summary>
    public string[] PCH_0001_30 { get; set; }
    /// <summary>
    /// Has no summary, unlike the neighbours on either side.
    /// </summary>
    public string[] PCH_0001_31 { get; set; }
    /// <summary>入庫データ取得</summary>
    public string[] PCH_0001_32 { get; set; }
    /// <summary>入庫データ取得</summary>
    public string[] PCH_0001_33 { get; set; }
    /// <summary>移管入庫確認</summary>
    public string[] PCH_0001_34 { get; set; }
    /// <summary>リサイクルパレット入庫確認</summary>
    public string[] PCH_0001_35 { get; set; }
    /// <summary>入庫情報の作成時のバーコードデータのチェック</summary>
    public string[] PCH_0001_36 { get; set; }
    /// <summary>入庫情報の作成時のQRコードデータのチェック</summary>
    public string[] PCH_0001_37 { get; set; }
    /// <summary>入庫明細情報取得（編集）</summary>
    public string[] PCH_0001_38 { get; set; }
    /// <summary>入庫明細の購買依頼書残の再計算</summary>
    public string[] PCH_0001_39 { get; set; }

    /// <summary>
    /// PCH_0002_01 and PCH_0002_02 form a pair.
    /// </summary>
    public string[] PCH_0002_01 { get; set; }

    public string[] PCH_0002_02 { get; set; }

    /// <summary>
    /// PCH_0003_01 to PCH_0003_04 form a four-member group.
    /// </summary>
    public string[] PCH_0003_01 { get; set; }

    public string[] PCH_0003_02 { get; set; }
    public string[] PCH_0003_03 { get; set; }
    public string[] PCH_0003_04 { get; set; }

    public string[] PCH_0004_01 { get; set; }

    public string[] PCH_0004_02 { get; set; }
    public string[] PCH_0004_03 { get; set; }
    public string[] PCH_0005_01 { get; set; }
    public string[] PCH_0006_01 { get; set; }

    public string[] PCH_0007_01 { get; set; }
    public string[] PCH_0008_01 { get; set; }

    public string[] PCH_0008_02 { get; set; }
    public string[] PCH_0009_01 { get; set; }

    public string[] PCH_0009_02 { get; set; }
    public string[] PCH_0009_03 { get; set; }

    public string[] PCH_0010_01 { get; set; }

    public string[] PCH_0011_01 { get; set; }

    public string[] PCH_0011_02 { get; set; }
    public string[] PCH_0011_03 { get; set; }
    /// <summary>
    /// PCH_0013_01 and PCH_0013_02 are declared before PCH_0012_01. Declaration order does not
    /// change how a member is reached by name, and the order reflection returns properties in is
    /// not something to rely on.
    /// </summary>
    public string[] PCH_0013_01 { get; set; }
    public string[] PCH_0013_02 { get; set; }
    /// <summary>
    /// PCH_0012_01 to PCH_0012_04 come after the PCH_0013 pair. Where they sit has no effect on
    /// access.
    /// </summary>
    public string[] PCH_0012_01 { get; set; }
    public string[] PCH_0012_02 { get; set; }
    public string[] PCH_0012_03 { get; set; }
    public string[] PCH_0012_04 { get; set; }
    /// <summary>
    /// PCH_0014_01 to PCH_0014_07 form a seven-member group.
    /// </summary>
    public string[] PCH_0014_01 { get; set; }
    public string[] PCH_0014_02 { get; set; }
    public string[] PCH_0014_03 { get; set; }
    public string[] PCH_0014_04 { get; set; }
    public string[] PCH_0014_05 { get; set; }
    public string[] PCH_0014_06 { get; set; }
    public string[] PCH_0014_07 { get; set; }

    public string[] PCH_0015_01 { get; set; }
    public string[] PCH_0015_02 { get; set; }
    public string[] PCH_0016_01 { get; set; }

    public string[] PCH_0016_02 { get; set; }
    public string[] PCH_0016_03 { get; set; }
    public string[] PCH_0017_01 { get; set; }
    public string[] PCH_0017_02 { get; set; }
    public string[] PCH_0017_03 { get; set; }
    /// <summary>
    /// PCH_0018_01 to PCH_0018_07 form a seven-member group.
    /// </summary>
    public string[] PCH_0018_01 { get; set; }
    public string[] PCH_0018_02 { get; set; }
    public string[] PCH_0018_03 { get; set; }
    public string[] PCH_0018_04 { get; set; }
    public string[] PCH_0018_05 { get; set; }
    public string[] PCH_0018_06 { get; set; }
    public string[] PCH_0018_07 { get; set; }
    public string[] PCH_0019_01 { get; set; }
    public string[] PCH_0019_02 { get; set; }
    public string[] PCH_0019_03 { get; set; }
    /// <summary>明細情報取得</summary>
    public string[] PCH_0020_01 { get; set; }
    /// <summary>明細情報登録</summary>
    public string[] PCH_0020_02 { get; set; }
    /// <summary>明細情報削除</summary>
    public string[] PCH_0020_03 { get; set; }
    /// <summary>ステータス情報取得</summary>
    public string[] PCH_0021_01 { get; set; }
    /// <summary>トランザクション情報取得</summary>
    public string[] PCH_0021_02 { get; set; }
    /// <summary>画像情報取得処理</summary>
    public string[] PCH_0021_03 { get; set; }
    /// <summary>画像情報登録処理</summary>
    public string[] PCH_0021_04 { get; set; }
    /// <summary>画像情報一覧取得処理</summary>
    public string[] PCH_0022_01 { get; set; }
    /// <summary>画像情報登録処理</summary>
    public string[] PCH_0022_02 { get; set; }
    /// <summary>画像情報削除処理</summary>
    public string[] PCH_0022_03 { get; set; }
    /// <summary>画像情報付随アプリケーション一覧取得処理</summary>
    public string[] PCH_0022_04 { get; set; }
    /// <summary>サマリー情報取得</summary>
    public string[] PCH_0023_01 { get; set; }
    /// <summary>サマリー情報登録</summary>
    public string[] PCH_0023_02 { get; set; }
    /// <summary>サマリー情報削除</summary>
    public string[] PCH_0023_03 { get; set; }
    /// <summary>
    /// PCH_0024_01 to PCH_0024_03 are undocumented and sit between the documented PCH_0023 and
    /// PCH_0025 groups.
    /// </summary>
    public string[] PCH_0024_01 { get; set; }
    public string[] PCH_0024_02 { get; set; }
    public string[] PCH_0024_03 { get; set; }
    /// <summary>サマリー情報速報値取得</summary>
    public string[] PCH_0025_01 { get; set; }
    /// <summary>サマリー情報速報値登録</summary>
    public string[] PCH_0025_02 { get; set; }
    /// <summary>サマリー情報速報値削除</summary>
    public string[] PCH_0025_03 { get; set; }
    /// <summary>入庫速報値情報の取得</summary>
    public string[] PCH_0025_04 { get; set; }

    #endregion

    #region 購買承認

    /// <summary>受入明細の依頼書キー情報取得</summary>
    public string[] PCC_0001_01 { get; set; }
    /// <summary>在庫確認情報の取得</summary>
    public string[] PCC_0001_02 { get; set; }
    /// <summary>部品再調達の商品情報取得</summary>
    public string[] PCC_0001_03 { get; set; }
    /// <summary>受入判定の登録の依頼書情報取得</summary>
    public string[] PCC_0001_04 { get; set; }
    /// <summary>受入判定のアンマッチ入庫情報作成取得</summary>
    public string[] PCC_0001_05 { get; set; }
    /// <summary>受入判定の明細行数の取得</summary>
    public string[] PCC_0001_06 { get; set; }
    /// <summary>受入判定の画像一覧の取得</summary>
    public string[] PCC_0001_07 { get; set; }
    /// <summary>先下設定依頼書向け出荷情報の取得</summary>
    public string[] PCC_0001_08 { get; set; }
    /// <summary>販売依頼の入庫先配置情報取得</summary>
    public string[] PCC_0001_09 { get; set; }
    /// <summary>購買センター納品先倉庫の取得</summary>
    public string[] PCC_0002_01 { get; set; }
    /// <summary>依頼部署の取得</summary>
    public string[] PCC_0002_02 { get; set; }
    /// <summary>依頼書情報の取得</summary>
    public string[] PCC_0002_03 { get; set; }
    /// <summary>族用出荷先情報の取得</summary>
    public string[] PCC_0002_04 { get; set; }
    /// <summary>
    /// Declared inside the 購買承認 region under a different prefix. Regions exist only for the editor,
    /// so this placement changes nothing about how the member behaves.
    /// </summary>
    public string[] DPS_0001_01 { get; set; }

    /// <summary>
    /// DPS_0002_01 to DPS_0002_10 are ten undocumented slots. Summaries begin again at DPS_0002_11.
    /// </summary>
    public string[] DPS_0002_01 { get; set; }
    public string[] DPS_0002_02 { get; set; }
    public string[] DPS_0002_03 { get; set; }
    public string[] DPS_0002_04 { get; set; }
    public string[] DPS_0002_05 { get; set; }
    public string[] DPS_0002_06 { get; set; }
    public string[] DPS_0002_07 { get; set; }
    public string[] DPS_0002_08 { get; set; }
    public string[] DPS_0002_09 { get; set; }
    public string[] DPS_0002_10 { get; set; }
    /// <summary>先下設定情報 一括登録時の依頼書情報取得</summary>
    public string[] DPS_0002_11 { get; set; }
    /// <summary>先下設定情報 週報連携時の依頼書情報取得</summary>
    public string[] DPS_0002_12 { get; set; }
    /// <summary>先下設定一括登録の登録可能な依頼書存在確認処理</summary>
    public string[] DPS_0002_13 { get; set; }
    /// <summary>先下設定週報連携の登録可能な依頼書存在確認処理</summary>
    public string[] DPS_0002_14 { get; set; }
    /// <summary>先下設定情報の取得</summary>
    public string[] DPS_0002_15 { get; set; }
    /// <summary>購買依頼残一覧検索条件情報の取得</summary>
    public string[] DPS_0003_01 { get; set; }
    /// <summary>購買依頼残一覧の取得</summary>
    public string[] DPS_0003_02 { get; set; }
    /// <summary>購買依頼残明細情報の取得</summary>
    public string[] DPS_0004_01 { get; set; }
    /// <summary>購買依頼残明細の登録</summary>
    public string[] DPS_0004_02 { get; set; }
    /// <summary>購買依頼残明細のキー情報の取得</summary>
    public string[] DPS_0005_01 { get; set; }
    /// <summary>出荷予定明細一覧の取得</summary>
    public string[] DPS_0005_02 { get; set; }
    /// <summary>購買依頼残一括更新一覧の取得</summary>
    public string[] DPS_0006_01 { get; set; }
    /// <summary>購買依頼残一括更新情報の取得</summary>
    public string[] DPS_0006_02 { get; set; }
    /// <summary>先下設定検索権限取得</summary>
    public string[] DPS_0007_01 { get; set; }
    /// <summary>先下設定情報一覧の検索</summary>
    public string[] DPS_0007_02 { get; set; }
    /// <summary>先下設定区分の取得</summary>
    public string[] DPS_0009_01 { get; set; }
    /// <summary>先下設定区分の部品・その他区分の取得</summary>
    public string[] DPS_0009_02 { get; set; }
    /// <summary>先下設定区分の完成品依頼の場合の手配区分の取得</summary>
    public string[] DPS_0009_03 { get; set; }
    /// <summary>先下設定区分の部品してい依頼の場合の部品購買依頼の確認</summary>
    public string[] DPS_0009_04 { get; set; }
    #endregion

    #region 支払管理
    /// <summary>支払情報一覧の取得</summary>
    public string[] PMT_0001_01 { get; set; }
    /// <summary>支払情報の取得</summary>
    public string[] PMT_0001_02 { get; set; }
    /// <summary>支払情報の登録</summary>
    public string[] PMT_0001_03 { get; set; }
    /// <summary>支払情報の更新</summary>
    public string[] PMT_0001_04 { get; set; }
    /// <summary>支払情報の削除</summary>
    public string[] PMT_0001_05 { get; set; }
    /// <summary>支払情報状態毎の件数取得</summary>
    public string[] PMT_0001_06 { get; set; }
    /// <summary>TFLG情報の取得</summary>
    public string[] PMT_0001_07 { get; set; }
    /// <summary>支払明細の一覧取得</summary>
    public string[] PMT_0002_01 { get; set; }
    /// <summary>請求明細情報の取得</summary>
    public string[] PMT_0003_01 { get; set; }
    /// <summary>消し込み用汎用検索の項目情報取得</summary>
    public string[] PMT_0003_02 { get; set; }
    /// <summary>請求情報の取得</summary>
    public string[] PMT_0003_03 { get; set; }
    /// <summary>貸倒情報の取得</summary>
    public string[] PMT_0004_01 { get; set; }
    /// <summary>請求請求状態情報の取得</summary>
    public string[] PMT_0004_02 { get; set; }
    /// <summary>入金処理の得意先取得処理</summary>
    public string[] PMT_0005_01 { get; set; }
    /// <summary>売掛アイテムの登録</summary>
    public string[] PMT_0005_02 { get; set; }
    /// <summary>売上の得意先情報の取得</summary>
    public string[] PMT_0005_03 { get; set; }
    /// <summary>汎用入力検索Bの項目情報取得</summary>
    public string[] PMT_0006_01 { get; set; }
    /// <summary>汎用入力検索Bの検索情報取得</summary>
    public string[] PMT_0006_02 { get; set; }
    /// <summary>検索請求情報一覧の取得</summary>
    public string[] PMT_0007_01 { get; set; }
    /// <summary>検索請求情報一覧（画面用）の取得</summary>
    public string[] PMT_0007_02 { get; set; }
    /// <summary>
    /// PMT_0008_01 to PMT_0008_04 form a four-member group.
    /// </summary>
    public string[] PMT_0008_01 { get; set; }
    public string[] PMT_0008_02 { get; set; }
    public string[] PMT_0008_03 { get; set; }
    public string[] PMT_0008_04 { get; set; }
    /// <summary>入金修正情報の取得</summary>
    public string[] PMT_0009_01 { get; set; }
    /// <summary>入金修正情報の登録処理</summary>
    public string[] PMT_0009_02 { get; set; }
    /// <summary>入金修正のトランザクションデータ削除処理</summary>
    public string[] PMT_0009_03 { get; set; }
    /// <summary>入金修正情報のデータ変更チェック処理</summary>
    public string[] PMT_0009_04 { get; set; }
    /// <summary>手形情報の取得処理</summary>
    public string[] PMT_0010_01 { get; set; }
    /// <summary>
    /// Declared between PMT_0010_01 and PMT_0010_02. Order is irrelevant to the compiler, and the
    /// summary below this line belongs to PMT_0010_02, not to this property.
    /// </summary>
    public string[] PMT_0010_04 { get; set; }
    /// <summary>手形情報更新処理</summary>
    public string[] PMT_0010_02 { get; set; }
    /// <summary>手形情報削除処理</summary>
    public string[] PMT_0010_03 { get; set; }
    /// <summary>入金配賦の存在チェック処理</summary>
    public string[] PMT_0011_01 { get; set; }
    /// <summary>入金配賦情報の登録処理</summary>
    public string[] PMT_0011_02 { get; set; }
    /// <summary>入金配賦情報の削除処理</summary>
    public string[] PMT_0011_03 { get; set; }
    /// <summary>入金配賦の更新処理</summary>
    public string[] PMT_0011_04 { get; set; }
    /// <summary>入金消し込み情報の登録</summary>
    public string[] PMT_0012_01 { get; set; }
    /// <summary>自動消し込み実行</summary>
    public string[] PMT_0013_01 { get; set; }
    /// <summary>自動消し込み実行</summary>
    public string[] PMT_0013_02 { get; set; }
    #endregion

    #region 在庫管理
    /// <summary>棚卸一覧の取得</summary>
    public string[] INV_0001_01 { get; set; }
    /// <summary>棚卸情報の取得</summary>
    public string[] INV_0002_01 { get; set; }
    /// <summary>棚卸情報の棚卸可能件数取得</summary>
    public string[] INV_0002_02 { get; set; }
    /// <summary>棚卸情報の棚卸終了件数取得</summary>
    public string[] INV_0002_03 { get; set; }
    /// <summary>棚卸残の一覧取得</summary>
    public string[] INV_0003_01 { get; set; }
    /// <summary>棚卸残の登録</summary>
    public string[] INV_0003_02 { get; set; }
    /// <summary>
    /// Undocumented, between the documented INV_0003 and INV_0005 groups.
    /// </summary>
    public string[] INV_0004_01 { get; set; }
    /// <summary>棚管理情報の商品情報取得</summary>
    public string[] INV_0005_01 { get; set; }
    /// <summary>棚原簿の取得整理番号取得</summary>
    public string[] INV_0005_02 { get; set; }
    /// <summary>棚原簿の取得明細整理番号取得</summary>
    public string[] INV_0005_03 { get; set; }
    /// <summary>棚管理情報の保管場所別棚原簿取得</summary>
    public string[] INV_0006_01 { get; set; }
    /// <summary>棚管理情報の指定した棚番の棚原簿取得</summary>
    public string[] INV_0006_02 { get; set; }
    /// <summary>棚管理情報の指定した棚番の棚原簿取得</summary>
    public string[] INV_0006_03 { get; set; }
    /// <summary>棚管理情報を指定した最適棚情報兼用品取得</summary>
    public string[] INV_0007_01 { get; set; }
    /// <summary>小分け移動数の再計算</summary>
    public string[] INV_0007_02 { get; set; }
    /// <summary>棚卸情報のバックアップ取得</summary>
    public string[] INV_0008_01 { get; set; }
    /// <summary>棚卸情報の保管場所取得</summary>
    public string[] INV_0008_02 { get; set; }
    /// <summary>棚卸情報の商品情報取得</summary>
    public string[] INV_0008_03 { get; set; }
    /// <summary>棚卸残データの取得</summary>
    public string[] INV_0009_01 { get; set; }
    /// <summary>棚卸残データの削除</summary>
    public string[] INV_0009_02 { get; set; }
    /// <summary>帳合区分付与希望完成品取得</summary>
    public string[] INV_0010_01 { get; set; }
    /// <summary>棚明細情報の新規行追加チェック</summary>
    public string[] INV_0011_01 { get; set; }
    /// <summary>棚原簿作成確認リスト情報の一覧</summary>
    public string[] INV_0012_01 { get; set; }
    /// <summary>棚管理情報の一覧取得処理</summary>
    public string[] INV_0013_01 { get; set; }
    /// <summary>棚管理情報登録処理</summary>
    public string[] INV_0013_02 { get; set; }
    /// <summary>棚管理情報を指定した棚管理情報一括削除処理</summary>
    public string[] INV_0013_03 { get; set; }
    /// <summary>棚管理情報登録処理</summary>
    public string[] INV_0014_01 { get; set; }
    /// <summary>棚管理情報更新処理</summary>
    public string[] INV_0014_02 { get; set; }
    /// <summary>棚管理情報を指定した棚管理情報一括削除処理</summary>
    public string[] INV_0014_03 { get; set; }
    /// <summary>棚情報の商品情報取得</summary>
    public string[] INV_0015_01 { get; set; }
    /// <summary>兼用品の在庫棚データ取得処理</summary>
    public string[] INV_0015_02 { get; set; }
    /// <summary>兼用品の取得同類品データ情報取得処理</summary>
    public string[] INV_0015_03 { get; set; }
    /// <summary>棚情報の商品情報取得</summary>
    public string[] INV_0015_04 { get; set; }
    /// <summary>棚情報の兼用品取得</summary>
    public string[] INV_0016_01 { get; set; }
    /// <summary>兼用品の取得同類品データ情報取得処理</summary>
    public string[] INV_0016_02 { get; set; }
    /// <summary>兼用品の取得同類品データ情報取得処理</summary>
    public string[] INV_0016_03 { get; set; }
    /// <summary>兼用品の取得同類品データ情報取得処理</summary>
    public string[] INV_0016_04 { get; set; }
    /// <summary>最適棚取得</summary>
    public string[] INV_0017_01 { get; set; }
    /// <summary>
    /// Begins forty-one undocumented slots that end at INV_0018_41.
    /// </summary>
    public string[] INV_0018_01 { get; set; }

    public string[] INV_0018_02 { get; set; }
    public string[] INV_0018_03 { get; set; }
    public string[] INV_0018_04 { get; set; }
    public string[] INV_0018_05 { get; set; }
    public string[] INV_0018_06 { get; set; }
    public string[] INV_0018_07 { get; set; }
    public string[] INV_0018_08 { get; set; }
    public string[] INV_0018_09 { get; set; }
    public string[] INV_0018_10 { get; set; }
    public string[] INV_0018_11 { get; set; }
    public string[] INV_0018_12 { get; set; }
    public string[] INV_0018_13 { get; set; }
    public string[] INV_0018_14 { get; set; }
    public string[] INV_0018_15 { get; set; }
    public string[] INV_0018_16 { get; set; }
    public string[] INV_0018_17 { get; set; }
    /// <summary>
    /// Each auto-property adds its own reference-sized backing field. A run this long grows every
    /// instance by one pointer per member, whether or not that member is ever set.
    /// </summary>
    public string[] INV_0018_18 { get; set; }
    public string[] INV_0018_19 { get; set; }
    public string[] INV_0018_20 { get; set; }
    public string[] INV_0018_21 { get; set; }
    public string[] INV_0018_22 { get; set; }
    public string[] INV_0018_23 { get; set; }
    public string[] INV_0018_24 { get; set; }
    public string[] INV_0018_25 { get; set; }
    public string[] INV_0018_26 { get; set; }
    public string[] INV_0018_27 { get; set; }
    public string[] INV_0018_28 { get; set; }
    public string[] INV_0018_29 { get; set; }
    public string[] INV_0018_30 { get; set; }
    public string[] INV_0018_31 { get; set; }
    public string[] INV_0018_32 { get; set; }
    public string[] INV_0018_33 { get; set; }
    public string[] INV_0018_34 { get; set; }
    public string[] INV_0018_35 { get; set; }
    public string[] INV_0018_36 { get; set; }
    public string[] INV_0018_37 { get; set; }
    public string[] INV_0018_38 { get; set; }
    public string[] INV_0018_39 { get; set; }
    public string[] INV_0018_40 { get; set; }
    public string[] INV_0018_41 { get; set; }
    /// <summary>
    /// INV_0019_01 is a single-entry group.
    /// </summary>
    public string[] INV_0019_01 { get; set; }
    /// <summary>
    /// INV_0020_01 to INV_0020_03 form a three-member group.
    /// </summary>
    public string[] INV_0020_01 { get; set; }

    public string[] INV_0020_02 { get; set; }
    public string[] INV_0020_03 { get; set; }
    /// <summary>
    /// INV_0021_01 to INV_0021_04 are the last members of the 在庫管理 region.
    /// </summary>
    public string[] INV_0021_01 { get; set; }
    public string[] INV_0021_02 { get; set; }
    public string[] INV_0021_03 { get; set; }
    public string[] INV_0021_04 { get; set; }
    #endregion

    #region 受発注管理
    /// <summary>発注情報取得</summary>
    public string[] ORD_0001_01 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0001_02 { get; set; }
    /// <summary>棚卸備考情報取得</summary>
    public string[] ORD_0001_03 { get; set; }
    /// <summary>発注情報取得</summary>
    public string[] ORD_0002_01 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0002_02 { get; set; }
    /// <summary>棚卸備考情報取得</summary>
    public string[] ORD_0002_03 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0002_04 { get; set; }
    /// <summary>依頼書備考情報取得</summary>
    public string[] ORD_0002_05 { get; set; }
    /// <summary>入庫情報取得</summary>
    public string[] ORD_0002_06 { get; set; }
    /// <summary>発送通知情報取得</summary>
    public string[] ORD_0002_08 { get; set; }
    /// <summary>担当情報取得</summary>
    public string[] ORD_0002_09 { get; set; }
    /// <summary>仕入先情報取得</summary>
    public string[] ORD_0002_10 { get; set; }
    /// <summary>部品配置情報取得</summary>
    public string[] ORD_0002_11 { get; set; }
    /// <summary>入庫情報取得</summary>
    public string[] ORD_0002_12 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0002_13 { get; set; }
    /// <summary>受発注リマーク情報取得</summary>
    public string[] ORD_0002_15 { get; set; }
    /// <summary>FIFO情報</summary>
    public string[] ORD_0002_16 { get; set; }
    /// <summary>マスタチエック結果情報</summary>
    public string[] ORD_0002_17 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0002_18 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0002_19 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0002_21 { get; set; }
    /// <summary>発送通知情報取得</summary>
    public string[] ORD_0002_22 { get; set; }
    /// <summary>数量調整情報</summary>
    public string[] ORD_0002_26 { get; set; }
    /// <summary>数量調整情報マスタチエック結果取得</summary>
    public string[] ORD_0002_27 { get; set; }
    /// <summary>数量調整情報FIFO情報</summary>
    public string[] ORD_0002_28 { get; set; }
    /// <summary>保管場所情報取得</summary>
    public string[] ORD_0002_29 { get; set; }
    /// <summary>棚管理情報取得</summary>
    public string[] ORD_0002_30 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0002_31 { get; set; }
    /// <summary>納品情報取得</summary>
    public string[] ORD_0002_32 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0002_35 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0002_36 { get; set; }
    /// <summary>依頼書備考取得</summary>
    public string[] ORD_0002_37 { get; set; }
    /// <summary>汎用入力検索Bの明細項目情報取得</summary>
    public string[] ORD_0002_38 { get; set; }
    /// <summary>購買依頼残の取得</summary>
    public string[] ORD_0002_39 { get; set; }
    /// <summary>パレット割り当てロック情報取得</summary>
    public string[] ORD_0002_40 { get; set; }
    /// <summary>依頼書専用仕様変更情報取得</summary>
    public string[] ORD_0003_01 { get; set; }
    /// <summary>受発注専用仕様変更情報取得</summary>
    public string[] ORD_0003_02 { get; set; }
    /// <summary>手配区分の取得</summary>
    public string[] ORD_0003_03 { get; set; }
    /// <summary>受発注情報取得</summary>
    public string[] ORD_0004_01 { get; set; }
    /// <summary>購買依頼残の保管場所情報取得</summary>
    public string[] ORD_0004_02 { get; set; }
    /// <summary>販売依頼の入庫先置き場情報取得</summary>
    public string[] ORD_0004_03 { get; set; }
    /// <summary>在庫数の取得</summary>
    public string[] ORD_0004_04 { get; set; }
    /// <summary>棚管理情報取得</summary>
    public string[] ORD_0004_05 { get; set; }
    /// <summary>入庫情報取得</summary>
    public string[] ORD_0004_06 { get; set; }
    /// <summary>受発注情報取得</summary>
    public string[] ORD_0005_01 { get; set; }
    /// <summary>最新納期回答日取得</summary>
    public string[] ORD_0005_02 { get; set; }
    /// <summary>依頼書残取得</summary>
    public string[] ORD_0005_03 { get; set; }
    /// <summary>マスタチエック結果情報</summary>
    public string[] ORD_0005_04 { get; set; }
    /// <summary>FIFO情報</summary>
    public string[] ORD_0005_05 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0006_01 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0006_02 { get; set; }
    /// <summary>指定日付入庫情報取得</summary>
    public string[] ORD_0006_03 { get; set; }
    /// <summary>納品予定日別指定日付入庫情報取得</summary>
    public string[] ORD_0006_04 { get; set; }
    /// <summary>指定日付発送通知情報取得</summary>
    public string[] ORD_0006_05 { get; set; }
    /// <summary>発注情報取得</summary>
    public string[] ORD_0007_01 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0007_02 { get; set; }
    /// <summary>納品予定日情報取得</summary>
    public string[] ORD_0007_03 { get; set; }
    /// <summary>指定日付発送通知情報取得</summary>
    public string[] ORD_0007_04 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0007_05 { get; set; }
    /// <summary>部品配置情報取得</summary>
    public string[] ORD_0007_06 { get; set; }
    /// <summary>指定日付依頼書情報取得</summary>
    public string[] ORD_0007_07 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0008_01 { get; set; }
    /// <summary>先下設定区分情報取得</summary>
    public string[] ORD_0008_02 { get; set; }
    /// <summary>依頼区分情報取得</summary>
    public string[] ORD_0008_03 { get; set; }
    /// <summary>依頼担当情報取得</summary>
    public string[] ORD_0008_04 { get; set; }
    /// <summary>商品情報取得</summary>
    public string[] ORD_0008_05 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0009_01 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0009_02 { get; set; }
    /// <summary>棚卸情報取得</summary>
    public string[] ORD_0009_03 { get; set; }
    /// <summary>棚卸仕訳情報取得</summary>
    public string[] ORD_0009_04 { get; set; }
    /// <summary>依頼書情報取得</summary>
    public string[] ORD_0009_05 { get; set; }
    /// <summary>発注情報取得</summary>
    public string[] ORD_0009_06 { get; set; }
    /// <summary>受発注明細取得</summary>
    public string[] ORD_0009_07 { get; set; }
    /// <summary>依頼書備考情報取得</summary>
    public string[] ORD_0009_09 { get; set; }
    /// <summary>部品配置情報取得</summary>
    public string[] ORD_0009_10 { get; set; }
    #endregion

    #region マスタ

    ///<summary>銀行マスタの取得</summary>
    public string[] MST_0001_01 { get; set; }

    ///<summary>銀行口座マスタの登録</summary>
    public string[] MST_0001_02 { get; set; }

    ///<summary>仕入先マスタの取得</summary>
    public string[] MST_0002_01 { get; set; }

    ///<summary>仕入先マスタ情報の取得</summary>
    public string[] MST_0002_02 { get; set; }

    ///<summary>仕入先マスタ情報の登録</summary>
    public string[] MST_0002_03 { get; set; }

    ///<summary>仕入先マスタ情報の更新</summary>
    public string[] MST_0002_04 { get; set; }

    ///<summary>仕入先マスタ情報の削除</summary>
    public string[] MST_0002_05 { get; set; }

    ///<summary>得意先マスタの取得</summary>
    public string[] MST_0003_01 { get; set; }

    ///<summary>得意先マスタ情報の取得</summary>
    public string[] MST_0003_02 { get; set; }

    ///<summary>得意先マスタ情報の登録</summary>
    public string[] MST_0003_03 { get; set; }

    ///<summary>得意先マスタ情報の更新</summary>
    public string[] MST_0003_04 { get; set; }

     ///<summary>得意先マスタ情報の削除</summary>
    public string[] MST_0003_05 { get; set; }

    ///<summary>商品情報の取得</summary>
    public string[] MST_0004_01 { get; set; }

    ///<summary>（受発注管理）商品情報の取得</summary>
    public string[] MST_0004_02 { get; set; }

    ///<summary>（受発注管理）商品情報の登録</summary>
    public string[] MST_0004_03 { get; set; }

    ///<summary>商品補足情報の取得</summary>
    public string[] MST_0005_01 { get; set; }

    ///<summary>商品補足情報の登録</summary>
    public string[] MST_0005_02 { get; set; }

    ///<summary>商品補足情報の更新</summary>
    public string[] MST_0005_03 { get; set; }

    ///<summary>商品補足情報の削除</summary>
    public string[] MST_0005_04 { get; set; }

    ///<summary>商品補足情報の取得情報の更新</summary>
    public string[] MST_0005_05 { get; set; }

    ///<summary>ユーザー情報の取得</summary>
    public string[] MST_0006_01 { get; set; }

    ///<summary>ユーザー情報の取得</summary>
    public string[] MST_0006_02 { get; set; }

    ///<summary>ユーザー情報の取得</summary>
    public string[] MST_0007_01 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_01 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_02 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_03 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_04 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_05 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_06 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_07 { get; set; }

    ///<summary>ユーザー情報の登録</summary>
    public string[] MST_0008_08 { get; set; }

    ///<summary>担当者情報の取得</summary>
    public string[] MST_0009_01 { get; set; }

    ///<summary>棚番管理情報の更新</summary>
    public string[] MST_0010_01 { get; set; }

    ///<summary>棚番管理情報の登録</summary>
    public string[] MST_0010_02 { get; set; }

    ///<summary>棚番管理情報の削除</summary>
    public string[] MST_0010_03 { get; set; }

    ///<summary>部品配置情報の取得</summary>
    public string[] MST_0011_01 { get; set; }

    ///<summary>部品配置情報の登録</summary>
    public string[] MST_0011_02 { get; set; }

    ///<summary>部品配置情報の更新</summary>
    public string[] MST_0011_03 { get; set; }

    ///<summary>置場マスタ情報の取得</summary>
    public string[] MST_0012_01 { get; set; }

    ///<summary>置場マスタ情報の取得</summary>
    public string[] MST_0012_02 { get; set; }

    ///<summary>置場マスタ情報の登録</summary>
    public string[] MST_0012_03 { get; set; }

    ///<summary>倉庫マスタ情報の取得</summary>
    public string[] MST_0013_01 { get; set; }

    ///<summary>倉庫マスタ情報の取得</summary>
    public string[] MST_0013_02 { get; set; }

    ///<summary>倉庫マスタ情報の登録</summary>
    public string[] MST_0013_03 { get; set; }

    ///<summary>夜間当番の取得</summary>
    public string[] MST_0014_01 { get; set; }

    ///<summary>夜間当番の更新</summary>
    public string[] MST_0014_02 { get; set; }

    ///<summary>夜間当番の取得</summary>
    public string[] MST_0014_03 { get; set; }

    ///<summary>連番制御情報の取得</summary>
    public string[] MST_0015_01 { get; set; }

    ///<summary>連番制御情報の取得</summary>
    public string[] MST_0015_02 { get; set; }

    ///<summary>連番制御情報の取得</summary>
    public string[] MST_0015_03 { get; set; }

    ///<summary>連番制御情報の登録</summary>
    public string[] MST_0015_04 { get; set; }

    /// <summary>
    /// Undocumented, unlike every other MST_0015 member. The summary above MST_0015_04 describes
    /// that property only.
    /// </summary>
    public string[] MST_0015_05 { get; set; }

    ///<summary>振込取引先情報の取得</summary>
    public string[] MST_0016_01 { get; set; }

    ///<summary>振込取引先情報の登録</summary>
    public string[] MST_0016_02 { get; set; }

    ///<summary>振込取引先情報の登録</summary>
    public string[] MST_0016_03 { get; set; }

    ///<summary>商品分類情報の取得</summary>
    public string[] MST_0017_01 { get; set; }

    ///<summary>商品の分類の登録</summary>
    public string[] MST_0017_02 { get; set; }

    ///<summary>材料の計算改訂マスタ情報の取得</summary>
    public string[] MST_0018_01 { get; set; }

    ///<summary>品番見積の取得</summary>
    public string[] MST_0018_02 { get; set; }

    ///<summary>選択品番見積の更新</summary>
    public string[] MST_0018_03 { get; set; }

    ///<summary>材料情報保証の取得</summary>
    public string[] MST_0019_01 { get; set; }

    ///<summary>材料情報保証の登録</summary>
    public string[] MST_0019_02 { get; set; }
    /// <summary>材料情報の更新</summary>
    public string[] MST_0020_01 { get; set; }
    /// <summary>材料情報保証の更新</summary>
    public string[] MST_0020_02 { get; set; }
    /// <summary>材料情報の取得</summary>
    public string[] MST_0021_01 { get; set; }
    /// <summary>材料情報の登録</summary>
    public string[] MST_0021_02 { get; set; }
    /// <summary>取引先情報の取得</summary>
    public string[] MST_0022_01 { get; set; }
    /// <summary>振込取引先情報の取得</summary>
    public string[] MST_0022_02 { get; set; }    
    /// <summary>取引先情報取の取得</summary>
    public string[] MST_0022_03 { get; set; }
    /// <summary>取引先情報の登録</summary>
    public string[] MST_0022_04 { get; set; }
    /// <summary>振込取引先情報の登録</summary>
    public string[] MST_0022_05 { get; set; }

    ///<summary>購買情報属性の取得</summary>
    public string[] MST_0023_01 { get; set; }

    ///<summary>銀行支店マスタ情報の取得</summary>
    public string[] MST_0025_01 { get; set; }

    ///<summary>銀行支店マスタ情報登録</summary>
    public string[] MST_0025_02 { get; set; }

    ///<summary>銀行支店マスタ情報登録確認</summary>
    public string[] MST_0025_03 { get; set; }

    ///<summary>銀行支店マスタ情報登録</summary>
    public string[] MST_0025_04 { get; set; }

    ///<summary>銀行支店マスタ情報削除</summary>
    public string[] MST_0025_05 { get; set; }


    /// <summary>
    /// MST_0026_01 begins a long undocumented stretch that ends at MST_0038_04.
    /// </summary>
    public string[] MST_0026_01 { get; set; }
    public string[] MST_0027_01 { get; set; }

    public string[] MST_0027_02 { get; set; }
    public string[] MST_0027_03 { get; set; }
    public string[] MST_0028_01 { get; set; }
    public string[] MST_0028_02 { get; set; }
    /// <summary>
    /// MST_0029_01 to MST_0029_10 make up ten slots.
    /// </summary>
    public string[] MST_0029_01 { get; set; }

    public string[] MST_0029_02 { get; set; }
    public string[] MST_0029_03 { get; set; }
    public string[] MST_0029_04 { get; set; }
    public string[] MST_0029_05 { get; set; }
    public string[] MST_0029_06 { get; set; }
    public string[] MST_0029_07 { get; set; }
    public string[] MST_0029_08 { get; set; }
    public string[] MST_0029_09 { get; set; }
    public string[] MST_0029_10 { get; set; }
    /// <summary>
    /// MST_0030, MST_0031, MST_0032 and MST_0033 follow with one or two members each.
    /// </summary>
    public string[] MST_0030_01 { get; set; }
    public string[] MST_0030_02 { get; set; }

    public string[] MST_0031_01 { get; set; }
    public string[] MST_0031_02 { get; set; }
    public string[] MST_0032_01 { get; set; }

    public string[] MST_0033_01 { get; set; }
    public string[] MST_0034_01 { get; set; }
    public string[] MST_0034_02 { get; set; }
    public string[] MST_0034_03 { get; set; }
    /// <summary>
    /// MST_0035_01 to MST_0035_05 form a five-member group.
    /// </summary>
    public string[] MST_0035_01 { get; set; }

    public string[] MST_0035_02 { get; set; }
    public string[] MST_0035_03 { get; set; }
    public string[] MST_0035_04 { get; set; }
    public string[] MST_0035_05 { get; set; }
    /// <summary>
    /// MST_0036_01 to MST_0036_04 form a four-member group.
    /// </summary>
    public string[] MST_0036_01 { get; set; }
    public string[] MST_0036_02 { get; set; }
    public string[] MST_0036_03 { get; set; }
    public string[] MST_0036_04 { get; set; }
    public string[] MST_0037_01 { get; set; }

    public string[] MST_0037_02 { get; set; }
    /// <summary>
    /// MST_0038_01 to MST_0038_04 form a four-member group.
    /// </summary>
    public string[] MST_0038_01 { get; set; }

    public string[] MST_0038_02 { get; set; }
    public string[] MST_0038_03 { get; set; }
    public string[] MST_0038_04 { get; set; }
    /// <summary>受発注情報属性の取得</summary>
    public string[] MST_0039_01 { get; set; }
    /// <summary>受発注情報属性の登録</summary>
    public string[] MST_0039_02 { get; set; }
    /// <summary>受発注情報属性の更新</summary>
    public string[] MST_0039_03 { get; set; }
    /// <summary>受発注情報属性の削除</summary>
    public string[] MST_0039_04 { get; set; }
    /// <summary>
    /// MST_0040_01 to MST_0040_04 form a four-member group. MST_0041_01 to MST_0041_03 follow.
    /// </summary>
    public string[] MST_0040_01 { get; set; }
    public string[] MST_0040_02 { get; set; }
    public string[] MST_0040_03 { get; set; }
    public string[] MST_0040_04 { get; set; }
    public string[] MST_0041_01 { get; set; }
    public string[] MST_0041_02 { get; set; }
    public string[] MST_0041_03 { get; set; }
    public string[] MST_0042_01 { get; set; }

    public string[] MST_0042_02 { get; set; }
    /// <summary>
    /// Follows MST_0042_02. The jump in the group number exists only in the identifier.
    /// </summary>
    public string[] MST_0100_01 { get; set; }
    public string[] MST_0101_01 { get; set; }

    /// <summary>
    /// Completes the MST_0101 pair just before the documented MST_0102 members.
    /// </summary>
    public string[] MST_0101_02 { get; set; }
    /// <summary>品番見積取得</summary>    
    public string[] MST_0102_01 { get; set; }
    /// <summary>品番見積取得</summary>
    public string[] MST_0102_02 { get; set; }



    /// <summary>取引条件(納品網)情報の取得</summary>
    public string[] MST_0103_01 { get; set; }
    /// <summary>見積情報取得</summary>
    public string[] MST_0104_01 { get; set; }
    /// <summary>選択品番見積の取得</summary>
    public string[] MST_0104_02 { get; set; }
    /// <summary>品番見積取得</summary>
    public string[] MST_0104_03 { get; set; }
    /// <summary>改訂情報の取得</summary>    
    public string[] MST_0104_04 { get; set; }
    /// <summary>見積情報の登録</summary>    
    public string[] MST_0104_05 { get; set; }
    /// <summary>見積情報の更新</summary>    
    public string[] MST_0104_06 { get; set; }
    /// <summary>見積情報の取得</summary>    
    public string[] MST_0105_01 { get; set; }
    /// <summary>選択品番見積の取得</summary>    
    public string[] MST_0105_02 { get; set; }
    /// <summary>品番見積の取得</summary>    
    public string[] MST_0105_03 { get; set; }
    /// <summary>改訂情報の取得</summary>    
    public string[] MST_0105_04 { get; set; }
    /// <summary>見積情報の登録</summary>    
    public string[] MST_0105_05 { get; set; }
    /// <summary>見積情報の更新</summary>    
    public string[] MST_0105_06 { get; set; }
    /// <summary>見積情報の取得</summary>    
    public string[] MST_0106_01 { get; set; }
    /// <summary>選択品番見積の取得</summary>    
    public string[] MST_0106_02 { get; set; }
    /// <summary>品番見積の取得</summary>    
    public string[] MST_0106_03 { get; set; }
    /// <summary>改訂情報の取得</summary>    
    public string[] MST_0106_04 { get; set; }
    /// <summary>見積情報の登録</summary>    
    public string[] MST_0106_05 { get; set; }
    /// <summary>見積情報の更新</summary>    
    public string[] MST_0106_06 { get; set; }







    #endregion

    #region 物流

    /// <summary>物流情報一覧を取得</summary>
    public string[] BNS_0001_01 { get; set; }

    ///<summary>物流情報の取得</summary>
    public string[] BNS_0002_01 { get; set; }

    ///<summary>物流通知情報を取得</summary>
    public string[] BNS_0003_01 { get; set; }

    ///<summary>物流通知情報(帳票)を取得</summary>
    public string[] BNS_0003_02 { get; set; }

    ///<summary>物流情報(伝票)の取得</summary>
    public string[] BNS_0004_01 { get; set; }

    ///<summary>物流情報の登録</summary>
    public string[] BNS_0005_01 { get; set; }

    ///<summary>物流情報の作成</summary>
    public string[] BNS_0005_02 { get; set; }

    ///<summary>物流情報の更新</summary>
    public string[] BNS_0006_01 { get; set; }

    ///<summary>物流情報の削除</summary>
    public string[] BNS_0007_01 { get; set; }

    ///<summary>予約の取得</summary>
    public string[] BNS_0008_01 { get; set; }

    ///<summary>（倉庫予約画面で）品名項目yomiの取得</summary>
    public string[] BNS_0008_02 { get; set; }

    ///<summary>予約の登録</summary>
    public string[] BNS_0009_01 { get; set; }

    ///<summary>予約の更新</summary>
    public string[] BNS_0009_02 { get; set; }

    ///<summary>予約の取得</summary>
    public string[] BNS_0010_01 { get; set; }

    /// <summary>
    /// The only undocumented BNS member. The summary above BNS_0010_01 describes that property
    /// alone.
    /// </summary>
    public string[] BNS_0010_02 { get; set; }

    ///<summary>冬期情報の取得</summary>
    public string[] BNS_0011_01 { get; set; }

    ///<summary>ルート情報の取得</summary>
    public string[] BNS_0011_02 { get; set; }

    ///<summary>エリア情報の取得</summary>
    public string[] BNS_0011_03 { get; set; }

    ///<summary>配送先倉庫情報の取得</summary>
    public string[] BNS_0011_04 { get; set; }

    ///<summary>配送先店舗情報の取得</summary>
    public string[] BNS_0011_05 { get; set; }

    ///<summary>奥行情報の取得</summary>
    public string[] BNS_0012_01 { get; set; }

    ///<summary>倉庫ステータス情報の取得でで</summary>
    public string[] BNS_0013_01 { get; set; }

    ///<summary>マスタ情報の取得</summary>
    public string[] BNS_0014_01 { get; set; }

    ///<summary>発送順情報一覧の取得</summary>
    public string[] BNS_0015_01 { get; set; }

    ///<summary>運行グループ情報一覧の取得</summary>
    public string[] BNS_0015_02 { get; set; }

    ///<summary>発送順情報の登録</summary>
    public string[] BNS_0015_03 { get; set; }

    ///<summary>倉庫マスタ情報の取得</summary>
    public string[] BNS_0016_01 { get; set; }

    ///<summary>倉庫マスタ情報の取得</summary>
    public string[] BNS_0016_02 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0017_01 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0017_02 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0017_03 { get; set; }

    ///<summary>送り状マスタ情報の登録</summary>
    public string[] BNS_0017_04 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0018_01 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0018_02 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0018_03 { get; set; }

    ///<summary>送り状マスタ情報の登録</summary>
    public string[] BNS_0018_04 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0019_01 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0019_02 { get; set; }

    ///<summary>送り状マスタ情報の取得</summary>
    public string[] BNS_0019_03 { get; set; }

    #endregion

    #region 伝票機能集約 一括処理
    /// <summary>集約実行権限の確認</summary>
    public string[] CTL_0001_01 { get; set; }
    /// <summary>要求控え書作成状態の確認</summary>
    public string[] CTL_0001_02 { get; set; }
    /// <summary>集約依頼情報の取得</summary>
    public string[] CTL_0002_01 { get; set; }
    /// <summary>集約依頼情報の登録</summary>
    public string[] CTL_0002_02 { get; set; }
    /// <summary>多重処理確認情報の取得</summary>
    public string[] CTL_0003_01 { get; set; }
    /// <summary>多重処理確認情報の登録</summary>
    public string[] CTL_0003_02 { get; set; }
    /// <summary>請書情報の取得</summary>
    public string[] CTL_0004_01 { get; set; }

    /// <summary>製作仕様書作成状態の取得</summary>
    public string[] CTL_0005_01 { get; set; }
    /// <summary>製作仕様書作成状態の取得</summary>
    public string[] CTL_0005_02 { get; set; }
    /// <summary>依頼の取得</summary>
    public string[] CTL_0005_03 { get; set; }
    /// <summary>集約情報の取得</summary>    
    public string[] CTL_0006_01 { get; set; }
    /// <summary>正式見積情報の取得</summary>    
    public string[] CTL_0006_02 { get; set; }
    /// <summary>見積情報の正式受理日の更新</summary>    
    public string[] CTL_0006_03 { get; set; }
    #endregion

    #region 伝票機能集約 広告図録処理
    /// <summary>得意先情報の取得</summary>    
    public string[] ADV_0001_01 { get; set; }
    /// <summary>図録設定情報情報の取得</summary>    
    public string[] ADV_0002_01 { get; set; }
    /// <summary>図録設定情報の更新</summary>    
    public string[] ADV_0002_02 { get; set; }
    /// <summary>図録PDF情報の取得</summary>    
    public string[] ADV_0003_01 { get; set; }
    /// <summary>図録PDF情報の更新</summary>    
    public string[] ADV_0004_01 { get; set; }
    /// <summary>図録PDF情報の更新</summary>    
    public string[] ADV_0004_02 { get; set; }
    /// <summary>商品情報の取得</summary>    
    public string[] ADV_0005_01 { get; set; }
    /// <summary>図録PDF情報の取得</summary>    
    public string[] ADV_0006_01 { get; set; }
    /// <summary>品番図録をの更新</summary>    
    public string[] ADV_0006_02 { get; set; }
    /// <summary>商品情報の取得</summary>    
    public string[] ADV_0007_01 { get; set; }
    /// <summary>商品情報の更新</summary>    
    public string[] ADV_0007_02 { get; set; }
    /// <summary>品番図録情報の取得</summary>    
    public string[] ADV_0008_01 { get; set; }
    /// <summary>品番図録情報の更新</summary>    
    public string[] ADV_0008_02 { get; set; }
    /// <summary>図録PDF情報の取得</summary>    
    public string[] ADV_0009_01 { get; set; }
    /// <summary>図録PDF情報の更新</summary>    
    public string[] ADV_0009_02 { get; set; }
    /// <summary>品番図録の更新</summary>    
    public string[] ADV_0010_01 { get; set; }
    /// <summary>品番図録の更新</summary>    
    public string[] ADV_0010_02 { get; set; }
    /// <summary>受発注情報取得</summary>    
    public string[] ADV_0011_01 { get; set; }
    /// <summary>依頼書情報の取得</summary>    
    public string[] ADV_0011_02 { get; set; }
    /// <summary>依頼書部品構成情報の取得</summary>    
    public string[] ADV_0012_01 { get; set; }
    /// <summary>依頼書部品構成情報の更新</summary>    
    public string[] ADV_0012_02 { get; set; }
    /// <summary>受発注情報の取得</summary>    
    public string[] ADV_0013_01 { get; set; }
    /// <summary>発送通知情報の取得</summary>    
    public string[] ADV_0013_02 { get; set; }
    /// <summary>受発注情報の取得</summary>    
    public string[] ADV_0014_01 { get; set; }
    /// <summary>発送通知情報の取得</summary>    
    public string[] ADV_0014_02 { get; set; }
    /// <summary>商品情報の取得</summary>    
    public string[] ADV_0015_01 { get; set; }
    /// <summary>受発注情報の取得</summary>    
    public string[] ADV_0015_02 { get; set; }
    /// <summary>発送通知情報の取得</summary>    
    public string[] ADV_0015_03 { get; set; }
    /// <summary>依頼書情報の取得</summary>    
    public string[] ADV_0016_01 { get; set; }
    /// <summary>依頼書情報の更新</summary>    
    public string[] ADV_0016_02 { get; set; }
    /// <summary>品番図録情報の取得</summary>    
    public string[] ADV_0017_01 { get; set; }
    /// <summary>発送通知情報取得</summary>    
    public string[] ADV_0018_01 { get; set; }
    /// <summary>部品配置情報取得</summary>    
    public string[] ADV_0018_02 { get; set; }
    /// <summary>商品情報取得</summary>    
    public string[] ADV_0018_03 { get; set; }
    /// <summary>依頼書情報取得</summary>    
    public string[] ADV_0018_04 { get; set; }
    /// <summary>仕入先情報取得</summary>    
    public string[] ADV_0019_01 { get; set; }
    /// <summary>受領書情報取得</summary>    
    public string[] ADV_0020_01 { get; set; }
    /// <summary>依頼書情報取得</summary>   
    public string[] ADV_0020_02 { get; set; }
    /// <summary>受領書情報登録</summary> 
    public string[] ADV_0020_03 { get; set; }
    /// <summary>複写件数情報取得</summary>    
    public string[] ADV_0021_01 { get; set; }
    /// <summary>商品情報取得</summary>    
    public string[] ADV_0022_01 { get; set; }
    /// <summary>見積情報の取得</summary>    
    public string[] ADV_0022_02 { get; set; }
    /// <summary>得意先情報の取得</summary>    
    public string[] ADV_0022_03 { get; set; }
    /// <summary>請求情報の取得</summary>    
    public string[] ADV_0022_04 { get; set; }
    /// <summary>図録設定情報の取得</summary>    
    public string[] ADV_0022_05 { get; set; }
    /// <summary>一台限りの部品構成情報の取得</summary>    
    public string[] ADV_0022_06 { get; set; }
    /// <summary>求書情報の取得</summary>    
    public string[] ADV_0023_01 { get; set; }

    /// <summary>商品情報の取得</summary>    
    public string[] ADV_0024_01 { get; set; }

    /// <summary>依頼書情報の取得</summary>    
    public string[] ADV_0024_02 { get; set; }

    /// <summary>伝票レイアウト汎用を更新</summary>    
    public string[] ADV_0025_01 { get; set; }
    /// <summary>伝票レイアウト汎用情報の更新</summary>    
    public string[] ADV_0025_02 { get; set; }
    /// <summary>製作仕様書情報の取得</summary>    
    public string[] ADV_0026_01 { get; set; }
    /// <summary>製作仕様書情報の取得</summary>    
    public string[] ADV_0027_01 { get; set; }

    /// <summary>見積情報取得</summary>    
    public string[] ADV_0030_01 { get; set; }
    /// <summary>得意先情報取得</summary>    
    public string[] ADV_0030_02 { get; set; }
    /// <summary>請求情報取得</summary>    
    public string[] ADV_0030_03 { get; set; }
    /// <summary>見積明細情報取得</summary>    
    public string[] ADV_0030_04 { get; set; }
    /// <summary>商品情報取得</summary>    
    public string[] ADV_0030_05 { get; set; }
    /// <summary>受注明細情報取得</summary>    
    public string[] ADV_0030_06 { get; set; }
    /// <summary>出荷情報取得</summary>    
    public string[] ADV_0030_07 { get; set; }
    /// <summary>伝票スキャン情報取得</summary>    
    public string[] ADV_0030_08 { get; set; }
    /// <summary>商品分類取得</summary>    
    public string[] ADV_0030_09 { get; set; }

    #endregion

    #region 伝票機能集約 共通処理
    /// <summary>
    /// Opens a region whose first seventeen members, CMN_0001_01 to CMN_0017_01, have no summaries.
    /// </summary>
    public string[] CMN_0001_01 { get; set; }

    public string[] CMN_0002_01 { get; set; }

    public string[] CMN_0003_01 { get; set; }

    public string[] CMN_0004_01 { get; set; }

    public string[] CMN_0005_01 { get; set; }

    public string[] CMN_0006_01 { get; set; }

    public string[] CMN_0007_01 { get; set; }

    public string[] CMN_0008_01 { get; set; }

    /// <summary>
    /// nameof(ApiUrlsModel.CMN_0009_01) yields the text "CMN_0009_01" and is checked at compile
    /// time. Code that needs a member's name as a string can use it so that a rename is caught by
    /// the compiler.
    /// </summary>
    public string[] CMN_0009_01 { get; set; }

    public string[] CMN_0010_01 { get; set; }

    public string[] CMN_0011_01 { get; set; }

    public string[] CMN_0012_01 { get; set; }

    public string[] CMN_0013_01 { get; set; }

    public string[] CMN_0014_01 { get; set; }

    public string[] CMN_0015_01 { get; set; }

    public string[] CMN_0016_01 { get; set; }

    public string[] CMN_0017_01 { get; set; }

    /// <summary>依頼書の申請書データのバックアップ</summary>    
    public string[] CMN_0018_01 { get; set; }

    /// <summary>
    /// CMN_0019_01 to CMN_0024_01 are six single-entry groups.
    /// </summary>
    public string[] CMN_0019_01 { get; set; }

    public string[] CMN_0020_01 { get; set; }

    public string[] CMN_0021_01 { get; set; }

    public string[] CMN_0022_01 { get; set; }

    public string[] CMN_0023_01 { get; set; }

    public string[] CMN_0024_01 { get; set; }

    /// <summary>
    /// CMN_0025_01 to CMN_0025_04 form a four-member group.
    /// </summary>
    public string[] CMN_0025_01 { get; set; }
    public string[] CMN_0025_02 { get; set; }
    public string[] CMN_0025_03 { get; set; }
    public string[] CMN_0025_04 { get; set; }

    /// <summary>
    /// CMN_0026_01 to CMN_0032_01 are seven single-entry groups.
    /// </summary>
    public string[] CMN_0026_01 { get; set; }

    public string[] CMN_0027_01 { get; set; }

    public string[] CMN_0028_01 { get; set; }

    public string[] CMN_0029_01 { get; set; }

    public string[] CMN_0030_01 { get; set; }

    public string[] CMN_0031_01 { get; set; }

    public string[] CMN_0032_01 { get; set; }

    /// <summary>依頼書の預り金データのバックアップ</summary>    
    public string[] CMN_0033_01 { get; set; }

    /// <summary>
    /// CMN_0034_01 to CMN_0037_01 are single entries. CMN_0038 then has two.
    /// </summary>
    public string[] CMN_0034_01 { get; set; }

    public string[] CMN_0035_01 { get; set; }

    public string[] CMN_0036_01 { get; set; }

    public string[] CMN_0037_01 { get; set; }
    public string[] CMN_0038_01 { get; set; }
    public string[] CMN_0038_02 { get; set; }

    ///<summary>制作仕様書作成状態の取得</summary>    
    public string[] CMN_0039_01 { get; set; }

    /// <summary>JANコード情報取得</summary>    
    public string[] CMN_0040_01 { get; set; }
    /// <summary>契約単価情報取得</summary>    
    public string[] CMN_0040_02 { get; set; }
    /// <summary>ネジ仕様の取得</summary>    
    public string[] CMN_0040_03 { get; set; }
    /// <summary>商品明細の型番・型式の取得</summary>    
    public string[] CMN_0040_04 { get; set; }

    /// <summary>単位情報取得</summary>    
    public string[] CMN_0041_01 { get; set; }
    /// <summary>図録参照権限取得</summary>    
    public string[] CMN_0041_02 { get; set; }
    /// <summary>商品説明情報取得</summary>    
    public string[] CMN_0041_03 { get; set; }
    /// <summary>得意先情報</summary>    
    public string[] CMN_0042_01 { get; set; }
    /// <summary>商品明細情報</summary>    
    public string[] CMN_0042_02 { get; set; }
    /// <summary>棚原簿情報</summary>    
    public string[] CMN_0042_03 { get; set; }
    /// <summary>商品情報</summary>    
    public string[] CMN_0042_04 { get; set; }
    /// <summary>図録設定情報</summary>    
    public string[] CMN_0042_05 { get; set; }
    /// <summary>実費計算情報</summary>    
    public string[] CMN_0042_06 { get; set; }
    /// <summary>購買情報知方</summary>    
    public string[] CMN_0042_07 { get; set; }
    /// <summary>購買情報属性</summary>    
    public string[] CMN_0042_08 { get; set; }
    /// <summary>見積情報属性</summary>    
    public string[] CMN_0042_09 { get; set; }
    /// <summary>発注情報属性</summary>    
    public string[] CMN_0042_10 { get; set; }
    /// <summary>制作仕様書作成用テンプレートの取得</summary>    
    public string[] CMN_0043_01 { get; set; }
    /// <summary>
    /// CMN_0043_02 and CMN_0043_03 follow the documented CMN_0043_01 without summaries of their
    /// own.
    /// </summary>
    public string[] CMN_0043_02 { get; set; }
    public string[] CMN_0043_03 { get; set; }
    /// <summary>
    /// CMN_0044_01 to CMN_0044_05 form a five-member group.
    /// </summary>
    public string[] CMN_0044_01 { get; set; }
    public string[] CMN_0044_02 { get; set; }
    public string[] CMN_0044_03 { get; set; }
    public string[] CMN_0044_04 { get; set; }
    public string[] CMN_0044_05 { get; set; }
    public string[] CMN_0045_01 { get; set; }
    public string[] CMN_0045_02 { get; set; }
    /// <summary>
    /// CMN_0046_01 to CMN_0046_03 form a three-member group.
    /// </summary>
    public string[] CMN_0046_01 { get; set; }
    public string[] CMN_0046_02 { get; set; }
    public string[] CMN_0046_03 { get; set; }
    public string[] CMN_0047_01 { get; set; }
    public string[] CMN_0047_02 { get; set; }
    public string[] CMN_0048_01 { get; set; }
    public string[] CMN_0049_01 { get; set; }

    /// <summary>保管場所情報取得</summary>    
    public string[] CMN_0050_01 { get; set; }
    /// <summary>棚管理情報取得</summary>    
    public string[] CMN_0050_02 { get; set; }
    /// <summary>入庫ルール情報取得</summary>    
    public string[] CMN_0050_03 { get; set; }

    /// <summary>
    /// CMN_0051_01 and CMN_0052 sit between documented groups and have no summaries.
    /// </summary>
    public string[] CMN_0051_01 { get; set; }

    public string[] CMN_0052_01 { get; set; }
    public string[] CMN_0052_02 { get; set; }

    /// <summary>商品明細情報取得</summary>    
    public string[] CMN_0053_01 { get; set; }

    /// <summary>依頼書情報取得</summary>    
    public string[] CMN_0054_01 { get; set; }
    /// <summary>依頼書備調達情報取得</summary>    
    public string[] CMN_0054_02 { get; set; }
    /// <summary>失注情報取得</summary>    
    public string[] CMN_0054_03 { get; set; }

    /// <summary>購買情報属性情報取得</summary>    
    public string[] CMN_0055_01 { get; set; }

    /// <summary>支払明細情報取得</summary>    
    public string[] CMN_0056_01 { get; set; }
    /// <summary>売上明細情報取得</summary>    
    public string[] CMN_0056_02 { get; set; }
    /// <summary>請求明細情報取得</summary>    
    public string[] CMN_0056_03 { get; set; }

    /// <summary>部品情報取得</summary>    
    public string[] CMN_0057_01 { get; set; }
    /// <summary>部品本寸法情報取得</summary>    
    public string[] CMN_0057_02 { get; set; }

    /// <summary>納品情報取得</summary>    
    public string[] CMN_0058_01 { get; set; }
    /// <summary>依頼書損益情報取得</summary>    
    public string[] CMN_0058_02 { get; set; }

    /// <summary>支払明細情報取得</summary>    
    public string[] CMN_0059_01 { get; set; }

    /// <summary>ユーザー情報取得</summary>    
    public string[] CMN_0060_01 { get; set; }

    /// <summary>
    /// Undocumented single entry between the documented CMN_0060 and CMN_0062 groups.
    /// </summary>
    public string[] CMN_0061_01 { get; set; }

    /// <summary>口座情報取得</summary>    
    public string[] CMN_0062_01 { get; set; }
    /// <summary>受付情報の取得</summary>    
    public string[] CMN_0062_02 { get; set; }
    /// <summary>銀行預入れ先口座情報取得</summary>    
    public string[] CMN_0062_03 { get; set; }
    /// <summary>
    /// CMN_0063_01 to CMN_0065_01 are three single-entry groups.
    /// </summary>
    public string[] CMN_0063_01 { get; set; }
    public string[] CMN_0064_01 { get; set; }
    public string[] CMN_0065_01 { get; set; }

    /// <summary>取引条件情報取得</summary>    
    public string[] CMN_0066_01 { get; set; }
    /// <summary>商品情報取得</summary>    
    public string[] CMN_0066_02 { get; set; }

    /// <summary>
    /// CMN_0067_01 and CMN_0068_01 are single entries.
    /// </summary>
    public string[] CMN_0067_01 { get; set; }
    public string[] CMN_0068_01 { get; set; }

    /// <summary>依頼書明細情報取得</summary>    
    public string[] CMN_0069_01 { get; set; }

    /// <summary>仕入先情報取得</summary>    
    public string[] CMN_0070_01 { get; set; }
    /// <summary>
    /// CMN_0071_01 and CMN_0071_02 form a pair.
    /// </summary>
    public string[] CMN_0071_01 { get; set; }
    public string[] CMN_0071_02 { get; set; }

    /// <summary>制作仕様書作成用テンプレートの取得</summary>    
    public string[] CMN_0072_01 { get; set; }
    /// <summary>
    /// Last member of this region. It follows the documented CMN_0072_01.
    /// </summary>
    public string[] CMN_0072_02 { get; set; }
    #endregion

    #region 伝票機能集約 SYS処理
    /// <summary>システム情報の取得</summary>    
    public string[] SYS_0001_01 { get; set; }
    #endregion

    #region 伝票機能集約 FCM処理

    /// <summary>族固有情報群定義情報取得処理</summary>    
    public string[] FCM_0001_01 { get; set; }
    /// <summary>族固有情報群定義情報登録処理</summary>    
    public string[] FCM_0002_01 { get; set; }
    /// <summary>族固有情報群定義情報更新処理</summary>    
    public string[] FCM_0003_01 { get; set; }
    /// <summary>族固有情報群定義情報削除処理</summary>    
    public string[] FCM_0004_01 { get; set; }
    /// <summary>テストデータ構築処理</summary>    
    public string[] FCM_0005_01 { get; set; }
    /// <summary>
    /// Follows the documented FCM_0005_01 and has no summary of its own.
    /// </summary>
    public string[] FCM_0005_02 { get; set; }
    /// <summary>族固有情報群申請状態設定処理</summary>    
    public string[] FCM_0006_01 { get; set; }
    /// <summary>族固有情報群取得処理</summary>    
    public string[] FCM_0007_01 { get; set; }
    /// <summary>族固有情報群設定処理</summary>    
    public string[] FCM_0008_01 { get; set; }
    /// <summary>族固有情報群表示情報取得処理</summary>    
    public string[] FCM_0009_01 { get; set; }
    /// <summary>族固有情報群複写元情報取得</summary>    
    public string[] FCM_0010_01 { get; set; }
    /// <summary>族固有情報群複写先情報取得</summary>    
    public string[] FCM_0011_01 { get; set; }
    /// <summary>依頼書族固有情報データ取得処理</summary>    
    public string[] FCM_0012_01 { get; set; }
    /// <summary>族用出荷先情報取得処理</summary>    
    public string[] FCM_0013_01 { get; set; }
    #endregion
    #region 伝票機能集約 FMS処理

    /// <summary>依頼書明細情報の取得</summary>    
    public string[] FMS_0001_01 { get; set; }

    /// <summary>
    /// FMS_0002_01 and FMS_0003_01 sit between the documented FMS_0001 and FMS_0004 entries.
    /// </summary>
    public string[] FMS_0002_01 { get; set; }

    public string[] FMS_0003_01 { get; set; }
    /// <summary>納期変更通知情報の取得</summary>    
    public string[] FMS_0004_01 { get; set; }

    /// <summary>
    /// Every FMS group from here to the region's end has a single _01 member.
    /// </summary>
    public string[] FMS_0005_01 { get; set; }
    public string[] FMS_0006_01 { get; set; }

    public string[] FMS_0007_01 { get; set; }
    public string[] FMS_0008_01 { get; set; }
    public string[] FMS_0009_01 { get; set; }

    public string[] FMS_0010_01 { get; set; }

    public string[] FMS_0011_01 { get; set; }

    public string[] FMS_0012_01 { get; set; }

    public string[] FMS_0013_01 { get; set; }
    public string[] FMS_0014_01 { get; set; }
    public string[] FMS_0015_01 { get; set; }

    public string[] FMS_0016_01 { get; set; }

    public string[] FMS_0017_01 { get; set; }
    public string[] FMS_0018_01 { get; set; }
    public string[] FMS_0019_01 { get; set; }

    public string[] FMS_0020_01 { get; set; }

    public string[] FMS_0021_01 { get; set; }

    public string[] FMS_0022_01 { get; set; }
    /// <summary>
    /// FMS_0023_01 through FMS_0030_01 are packed one per line.
    /// </summary>
    public string[] FMS_0023_01 { get; set; }
    public string[] FMS_0024_01 { get; set; }
    public string[] FMS_0025_01 { get; set; }
    public string[] FMS_0026_01 { get; set; }
    public string[] FMS_0027_01 { get; set; }
    public string[] FMS_0028_01 { get; set; }
    public string[] FMS_0029_01 { get; set; }
    public string[] FMS_0030_01 { get; set; }

    public string[] FMS_0031_01 { get; set; }
    /// <summary>
    /// Last member in the FMS region.
    /// </summary>
    public string[] FMS_0032_01 { get; set; }
    #endregion

    #region 伝票機能集約 FCL処理
    /// <summary>
    /// FCL_0001_01 to FCL_0004_01 make up the whole region, with no summaries.
    /// </summary>
    public string[] FCL_0001_01 { get; set; }

    public string[] FCL_0002_01 { get; set; }
    public string[] FCL_0003_01 { get; set; }
    public string[] FCL_0004_01 { get; set; }
    #endregion

    #region 伝票機能集約 FSP処理
    ///<summary>明細部品定義情報取得処理</summary>    
    public string[] FSP_0001_01 { get; set; }

    /// <summary>明細部品定義情報登録処理</summary>    
    public string[] FSP_0002_01 { get; set; }

    #endregion

    #region 伝票機能集約 FDL処理
    /// <summary>出荷部品構成情報取得系</summary>    
    public string[] FDL_0001_01 { get; set; }
    /// <summary>依頼部品構成情報取得系</summary>    
    public string[] FDL_0001_02 { get; set; }
    #endregion

    #region 伝票機能集約 PRT処理
    /// <summary>
    /// PRT_0001 to PRT_0004 have two or more members each, all undocumented.
    /// </summary>
    public string[] PRT_0001_01 { get; set; }

    public string[] PRT_0001_02 { get; set; }
    public string[] PRT_0002_01 { get; set; }

    public string[] PRT_0002_02 { get; set; }

    public string[] PRT_0003_01 { get; set; }
    public string[] PRT_0003_02 { get; set; }
    public string[] PRT_0004_01 { get; set; }

    public string[] PRT_0004_02 { get; set; }
    public string[] PRT_0004_03 { get; set; }
    public string[] PRT_0004_04 { get; set; }
    /// <summary>
    /// PRT_0005_01 through PRT_0013_01 are nine single-entry groups declared one per line.
    /// </summary>
    public string[] PRT_0005_01 { get; set; }
    public string[] PRT_0006_01 { get; set; }
    public string[] PRT_0007_01 { get; set; }
    public string[] PRT_0008_01 { get; set; }
    public string[] PRT_0009_01 { get; set; }
    public string[] PRT_0010_01 { get; set; }
    public string[] PRT_0011_01 { get; set; }
    public string[] PRT_0012_01 { get; set; }
    public string[] PRT_0013_01 { get; set; }
    /// <summary>商品情報型番型式取得</summary>    
    public string[] PRT_0014_01 { get; set; }
    /// <summary>
    /// Follows the documented PRT_0014_01. That summary does not apply here.
    /// </summary>
    public string[] PRT_0014_02 { get; set; }
    /// <summary>部品構成再表示処理情報取得</summary>    
    public string[] PRT_0015_01 { get; set; }
    /// <summary>
    /// PRT_0015_02 and PRT_0016_01 have no summaries.
    /// </summary>
    public string[] PRT_0015_02 { get; set; }
    public string[] PRT_0016_01 { get; set; }
    /// <summary>ＳＰ依頼書情報取得</summary>    
    public string[] PRT_0017_01 { get; set; }
    /// <summary>
    /// Last PRT member. It follows the documented PRT_0017_01.
    /// </summary>
    public string[] PRT_0017_02 { get; set; }
    #endregion

    #region 伝票機能集約 CSV処理
    /// <summary>対象情報の取得</summary>    
    public string[] CSV_0001_01 { get; set; }

    /// <summary>見積情報の取得</summary>    
    public string[] CSV_0002_01 { get; set; }

    /// <summary>受注情報の取得</summary>    
    public string[] CSV_0003_01 { get; set; }

    /// <summary>請求情報の取得</summary>    
    public string[] CSV_0004_01 { get; set; }

    /// <summary>依頼書情報の取得</summary>    
    public string[] CSV_0005_01 { get; set; }

    /// <summary>出荷情報の取得</summary>    
    public string[] CSV_0006_01 { get; set; }

    /// <summary>棚情報の取得</summary>    
    public string[] CSV_0007_01 { get; set; }
    /// <summary>物流情報の取得</summary>    
    public string[] CSV_0008_01 { get; set; }
    /// <summary>
    /// Undocumented partner of CSV_0008_01.
    /// </summary>
    public string[] CSV_0008_02 { get; set; }
    #endregion

    #region 伝票機能集約 SEM処理
    /// <summary>
    /// SEM_0001_01 and SEM_0001_02 make up the whole region.
    /// </summary>
    public string[] SEM_0001_01 { get; set; }

    public string[] SEM_0001_02 { get; set; }
    #endregion


    #region 伝票機能集約 CWL処理
    /// <summary>商品情報の取得</summary>    
    public string[] CWL_0001_01 { get; set; }
    /// <summary>
    /// CWL_0001_02 and CWL_0001_03 follow the documented CWL_0001_01.
    /// </summary>
    public string[] CWL_0001_02 { get; set; }
    public string[] CWL_0001_03 { get; set; }
    /// <summary>指示書の取得</summary>    
    public string[] CWL_0002_01 { get; set; }
    /// <summary>
    /// CWL_0002_02 to CWL_0002_06 extend the group that CWL_0002_01 starts.
    /// </summary>
    public string[] CWL_0002_02 { get; set; }
    public string[] CWL_0002_03 { get; set; }
    public string[] CWL_0002_04 { get; set; }
    public string[] CWL_0002_05 { get; set; }
    public string[] CWL_0002_06 { get; set; }
    /// <summary>商品情報の登録</summary>    
    public string[] CWL_0003_01 { get; set; }
    public string[] CWL_0003_02 { get; set; }
    public string[] CWL_0003_03 { get; set; }
    /// <summary>商品情報の取得</summary>    
    public string[] CWL_0004_01 { get; set; }
    /// <summary>
    /// CWL_0004_02 to CWL_0004_06 extend the documented CWL_0004_01.
    /// </summary>
    public string[] CWL_0004_02 { get; set; }
    public string[] CWL_0004_03 { get; set; }
    public string[] CWL_0004_04 { get; set; }
    public string[] CWL_0004_05 { get; set; }
    public string[] CWL_0004_06 { get; set; }
    /// <summary>
    /// CWL_0005 and CWL_0006 follow without summaries.
    /// </summary>
    public string[] CWL_0005_01 { get; set; }
    public string[] CWL_0005_02 { get; set; }
    public string[] CWL_0005_03 { get; set; }
    public string[] CWL_0006_01 { get; set; }
    public string[] CWL_0006_02 { get; set; }
    public string[] CWL_0006_03 { get; set; }
    public string[] CWL_0006_04 { get; set; }
    public string[] CWL_0006_05 { get; set; }
    /// <summary>商品情報の削除</summary>    
    public string[] CWL_0007_01 { get; set; }
    public string[] CWL_0007_02 { get; set; }
    public string[] CWL_0007_03 { get; set; }
    public string[] CWL_0007_04 { get; set; }
    /// <summary>
    /// MemberwiseClone, or copying each property by hand, yields an object that shares these arrays
    /// with the original. Changing an element through either copy shows up in the other.
    /// </summary>
    public string[] CWL_0008_01 { get; set; }
    public string[] CWL_0008_02 { get; set; }
    /// <summary>号番商品情報の取得</summary>    
    public string[] CWL_0009_01 { get; set; }
    public string[] CWL_0009_02 { get; set; }
    public string[] CWL_0009_03 { get; set; }
    /// <summary>号番商品情報の登録</summary>    
    public string[] CWL_0010_01 { get; set; }
    /// <summary>
    /// Declared directly after CWL_0010_01 and has no summary.
    /// </summary>
    public string[] CWL_0010_05 { get; set; }
    /// <summary>完成時の部品情報一覧の取得</summary>    
    public string[] CWL_0011_01 { get; set; }
    /// <summary>部品構成更新に伴う必要情報</summary>    
    public string[] CWL_0012_01 { get; set; }
    /// <summary>部品構成再表示どこれ対象外情報</summary>    
    public string[] CWL_0012_02 { get; set; }
    #endregion

    #region 未回収一覧表
    /// <summary>未回収一覧表の初期表示部門の取得</summary>
    public string[] TELLAREX_0012_01 { get; set; }
    /// <summary>未回収一覧表の印刷</summary>
    public string[] TELLAREX_0012_02 { get; set; }
    #endregion

}
}
