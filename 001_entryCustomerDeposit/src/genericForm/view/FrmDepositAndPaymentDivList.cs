/*
 * A selection dialog that lists deposit or payment divisions fetched from a REST API and hands the
 * chosen one back to its caller as a JSON string. The caller sets the public properties before
 * showing it: Load moves strDepositAndPaymentDivParam into a private field and clears it, then
 * Shown fetches the list asynchronously, fills the grid, sorts it and selects the row that matches
 * the saved code. Double-click, Enter or the select button serialise the current row into
 * strDepositAndPaymentDivParam and close, while cancelling leaves it null, so the caller can tell
 * the two outcomes apart.
 */
using genericForm.model;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;

using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace genericForm.view {
    internal partial class FrmDepositAndPaymentDivList : Form {
        /// <summary>
        /// The member names are used through ToString() as cell names in the grid template, so
        /// renaming a member breaks every SetValue and GetValue lookup that uses it.
        /// </summary>
        private enum eMrowColumns {
            mrowrCode, mrowrName, mrowrRuby, mrowrGrossProfitReflect
        }

        /// <summary>
        /// 呼び出し元フォームから指定されたパラメーター
        /// </summary>
        public string strDepositAndPaymentDivParam { get; set; }

        /// <summary>
        /// 呼び出し元でのマルチロウソート対象カラム
        /// </summary>
        public int sortType { get; set; }

        /// <summary>
        /// 支払区分(=1)か入金区分かの指定
        /// </summary>
        public int mode { get; set; }

        /// <summary>
        /// 併用区分(=-1)か本体区分(=0)か消費税区分(=1)か外税区分(=2)かの指定
        /// </summary>
        public int payType { get; set; } = -1;

        /// <summary>
        /// 税区分の指定
        /// </summary>
        public bool taxFlag { get; set; }

        /// <summary>
        /// 画面表示名の指定
        /// </summary>
        public int formType { get; set; }

        /// <summary>
        /// An empty string here means no preselection, and SetInitialSelectedRow then keeps the
        /// first row.
        /// </summary>
        private string aStrCodeParam = "";    // 一覧で選択する要素の検索で使用する区分コード
        /// <summary>
        /// Used both in the window title and in the error message that SetListItem shows.
        /// </summary>
        private string strMode;        // 入金区分か支払区分かを格納する変数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmDepositAndPaymentDivList() {
            InitializeComponent();
        }

        /// <summary>
        /// "フォームの読み込み時"のイベント処理
        /// </summary>
        private void FrmDipositAndPaymentDivList_Load(object sender, EventArgs e) {
            // The loading image stays visible until Shown has finished filling the list, whether
            // or not the fetch succeeded.
            VisibleLoadingImage(true);
            //一覧で選択する要素の検索で使用する区分コードを退避
            aStrCodeParam = strDepositAndPaymentDivParam;
            //呼び出し元から指定されたパラメーターを初期化
            strDepositAndPaymentDivParam = null;

            //支払先か入金先かでフォームのタイトルを設定
            if (1 == mode) {
                strMode = "支払";
            } else {
                strMode = "入金";
            }
            // For example, mode 1 gives "支払区分一覧", and any other value gives "入金区分一覧".
            this.Text = strMode + "区分一覧";
        }

        /// <summary>
        /// "フォーム表示後"のイベント処理
        /// </summary>
        private async void FrmDipositAndPaymentDivList_Shown(object sender, EventArgs e) {
            // This status text stays until SetListItem clears it on success or replaces it with an
            // error message.
            common.CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");

            // APIで区分リストを取得
            var models = await GetListItemFromApi();
            // 区分リストにて取得したレコードをマルチロウにセット
            SetListItem(models);

            // Runs even when the fetch failed; with no rows the loop in SetLineColorMrowList does
            // nothing.
            SetLineColorMrowList();                             // 一覧の行交互に色を設定
            // Selection is made visible on the failure path as well, where SetListItem never gets
            // that far.
            mrowDipositAndPaymentDivList.HideSelection = false; // 要素選択時の表示状態を可視に設定
            // Hidden on every path, because nothing above returns early from this handler.
            VisibleLoadingImage(false);
        }

        /// <summary>
        /// マルチロウセルのダブルクリックイベント
        /// </summary>
        private void MrowDipositAndPaymentDivList_CellDoubleClick(object sender, CellEventArgs e) {
            // Double-clicks outside the row area, such as on a column header, do not return a
            // selection.
            if (e.Scope == CellScope.Row) {
                // ダブルクリックで選択した区分を呼び出し元に返戻し画面を閉じる
                ReturnDepositAndPaymentDivInfo();
            }
        }

        /// <summary>
        /// マルチロウのKeyDownイベント
        /// </summary>
        private void MrowDipositAndPaymentDivList_KeyDown(object sender, KeyEventArgs e) {
            // Acts only when KeyData is exactly Return with no modifier keys and a current row
            // exists; the grid stays disabled, and so receives no keys, until a list has loaded.
            if (e.KeyData == Keys.Return && mrowDipositAndPaymentDivList.CurrentCell.RowIndex > -1) {
                // Enterで選択した区分を呼び出し元に返戻し画面を閉じる
                ReturnDepositAndPaymentDivInfo();
            }
        }

        /// <summary>
        /// マルチロウセルの編集後のイベント
        /// </summary>
        private void MrowDipositAndPaymentDivList_CellEditedFormattedValueChanged(object sender, CellEditedFormattedValueChangedEventArgs e) {
            // Repaints the stripes after a cell edit so the alternating colours stay consistent.
            SetLineColorMrowList();
        }

        /// <summary>
        /// マルチロウのソート後のイベント
        /// </summary>
        private void MrowDipositAndPaymentDivList_Sorted(object sender, EventArgs e) {
            // ソート完了後にセルを選択状態にする
            int firstRowIndex = mrowDipositAndPaymentDivList.Rows.GetFirstRow(MultiRowElementStates.Visible);

            // With no visible row, for example after an empty result, there is nothing to colour
            // or select.
            if (firstRowIndex < 0) {
                return;
            }

            // Sorting reorders the rows, and the stripes follow visible order, so they are
            // reapplied before the top row is made current and scrolled into view.
            SetLineColorMrowList();
            mrowDipositAndPaymentDivList.CurrentCellPosition = new CellPosition(firstRowIndex, 0);
            mrowDipositAndPaymentDivList.FirstDisplayedCellPosition = new CellPosition(firstRowIndex, 0);
        }

        /// <summary>
        /// "選択"ボタンのクリックイベント
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e) {
            // 選択した区分を呼び出し元に返戻し画面を閉じる
            ReturnDepositAndPaymentDivInfo();
        }

        /// <summary>
        /// "取消"ボタンのクリックイベント
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e) {
            // Closes without setting strDepositAndPaymentDivParam, so the caller sees the null
            // that Load left there; the designer also makes this button the form's CancelButton,
            // so Esc ends up here too.
            Close();
        }

        /// <summary>
        /// 呼び出し元から指定されたパラメータに応じて選択セルを決定するメソッド
        /// </summary>
        private void SetInitialSelectedRow() {
            // 呼び出し元から指定がない時の選択セルは先頭行の区分コード
            var aFoundedCell = new CellPosition(0, 0);
            // When a code was passed, the raw cell values between position (0,0) and (RowCount,0)
            // are searched for it.
            if (aStrCodeParam != "") {
                //初期選択の行を決める
                var result = mrowDipositAndPaymentDivList.Search(aStrCodeParam,
                    new CellPosition(0, 0),
                    new CellPosition(mrowDipositAndPaymentDivList.RowCount, 0),
                    SearchFlags.RawValue, SearchOrder.ColumnFirst);

                // If nothing matches, cell (0,0) stays the selection.
                if (result != CellPosition.Empty) {
                    aFoundedCell = result;
                }
            }

            // Scrolls first, then sets the current cell, then focuses the grid, so the chosen row
            // is visible and Enter works at once.
            mrowDipositAndPaymentDivList.FirstDisplayedCellPosition = aFoundedCell;
            mrowDipositAndPaymentDivList.CurrentCellPosition = aFoundedCell;
            ActiveControl = mrowDipositAndPaymentDivList;
        }

        /// <summary>
        /// 区分リスト情報を区分マスタAPIから取得するメソッド
        /// </summary>
        private async Task<genericForm.model.DepositAndPaymentDivListModel[]> GetListItemFromApi() {
            // The API path segments come from CMN_0026_01 through CommonFunctions.GetRestURL.
            var url = common.CommonFunctions.GetRestURL(common.CommonConstants.API_URLS.CMN_0026_01);
            // The filters are appended as path segments; for example mode 1, taxFlag false,
            // payType -1 and formType 0 give ".../1/False/-1/0", because a bool is written as True
            // or False.
            url = url + "/" + mode + "/" + taxFlag + "/" + payType + "/" + formType;
            var jsonResult = await common.CommonRestMethods.GetAsync(url);

            // On an API error the message goes to the status bar and null is returned, which
            // SetListItem treats as nothing to show, leaving the grid and the select button
            // disabled.
            if (jsonResult.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS) {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<
                                            genericForm.model.DepositAndPaymentDivListModel[]>(jsonResult.result);
            } else {
                common.CommonFunctions.ShowErrorStatus(stlStatus, jsonResult.message);
                return null;
            }
        }

        /// <summary>
        /// 取得した区分リスト情報をマルチロウにセットするメソッド
        /// </summary>
        private void SetListItem(genericForm.model.DepositAndPaymentDivListModel[] models) {
            // A null list leaves the grid and the select button in their disabled designer state.
            if (models == null) { return; }

            // An empty array makes models[0] throw, and that is handled by the catch below as a
            // general error.
            try {
                var aIndex = 0;
                // Only the first element's errorCode is checked, and it decides for the whole
                // list.
                if (models[0].errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS) {
                    mrowDipositAndPaymentDivList.HideSelection = true;       // 要素選択時の表示状態を非可視に設定
                    // Setting RowCount once up front lets the loop write into existing rows by
                    // index instead of adding rows one by one.
                    mrowDipositAndPaymentDivList.RowCount = models.Length;   // あらかじめ必要行数を設定し、一行毎の設定スピードUP
                    // aIndex runs 0 to Length-1, so array order becomes row order before the sort.
                    foreach (var depositAndPaymentDivModel in models) {
                        //rowIndex(セット行), templateCellName(Templateにセットされているセル名), セットする値
                        this.mrowDipositAndPaymentDivList.SetValue(aIndex,
                            eMrowColumns.mrowrCode.ToString(), depositAndPaymentDivModel.code);
                        this.mrowDipositAndPaymentDivList.SetValue(aIndex,
                            eMrowColumns.mrowrName.ToString(), depositAndPaymentDivModel.name);
                        this.mrowDipositAndPaymentDivList.SetValue(aIndex,
                            eMrowColumns.mrowrRuby.ToString(), depositAndPaymentDivModel.nameRuby);
                        this.mrowDipositAndPaymentDivList.SetValue(aIndex,
                            eMrowColumns.mrowrGrossProfitReflect.ToString(), depositAndPaymentDivModel.grossProfitReflect);
                        aIndex++;
                    }

                    //一覧初期化
                    SetEnableAsDataExist();                        // 要素の活性設定
                    // sortType indexes the cells of the first column-header section; an index out
                    // of range throws and ends in the catch below.
                    MrowAscendingSort(sortType);                   // 昇順ソート設定
                    // Must follow the sort, so that the search finds the row at its sorted
                    // position and the sort does not move the selection afterwards.
                    SetInitialSelectedRow();                       // 選択セルの設定
                    mrowDipositAndPaymentDivList.HideSelection = false;      // 要素選択時の表示状態を可視に設定
                    common.CommonFunctions.ShowNormalStatus(stlStatus, "");
                } else {
                    // Shows the server's message from the first element, and the grid stays
                    // disabled.
                    common.CommonFunctions.ShowErrorStatus(stlStatus, models[0].message);
                }
            } catch (Exception) {
                // Any exception while filling, sorting or selecting shows, for example,
                // "入金区分一覧取得でエラーが発生しました。" in deposit mode.
                common.CommonFunctions.ShowErrorStatus(stlStatus, strMode+"区分一覧取得でエラーが発生しました。");
            }
        }

        /// <summary>
        /// 選択した区分を呼び出し元の項目にセットし画面を閉じるメソッド
        /// </summary>
        private void ReturnDepositAndPaymentDivInfo() {
            // All four values are read from the current row, so it must be set, which
            // SetInitialSelectedRow does after loading.
            var depositAndPaymentDivModel = new DepositAndPaymentDivListModel();
            var returnParam = "";

            // The code and grossProfitReflect cells are turned back into integers from their cell
            // text.
            depositAndPaymentDivModel.code = int.Parse(GetMrowCellText(eMrowColumns.mrowrCode.ToString()));
            depositAndPaymentDivModel.name = GetMrowCellText(eMrowColumns.mrowrName.ToString());
            depositAndPaymentDivModel.nameRuby = GetMrowCellText(eMrowColumns.mrowrRuby.ToString());
            depositAndPaymentDivModel.grossProfitReflect = int.Parse(GetMrowCellText(eMrowColumns.mrowrGrossProfitReflect.ToString()));

            // The caller receives the model serialised by Json.NET with its property names as
            // keys.
            returnParam = Newtonsoft.Json.JsonConvert.SerializeObject(depositAndPaymentDivModel);

            // ４．呼び出し元にパラメーターを返す。
            strDepositAndPaymentDivParam = returnParam;
            // DialogResult is not set here, so the caller reads the outcome from
            // strDepositAndPaymentDivParam.
            Close();
        }

        /// <summary>
        /// 一覧の行に交互に色を設定する
        /// </summary>
        private void SetLineColorMrowList() {
            // Starts at -1 so the first visible row counts as 0 and gets White; hidden rows are
            // skipped, so visible rows keep alternating, for example rows 0 and 2 visible with 1
            // hidden give White and then WhiteSmoke.
            var setRow = -1;

            for (int i = 0; i < mrowDipositAndPaymentDivList.RowCount; i++) {
                if (mrowDipositAndPaymentDivList.Rows[i].Visible) {
                    setRow++;
                    if (setRow % 2 == 1) {
                        mrowDipositAndPaymentDivList.Rows[i].BackColor = Color.WhiteSmoke; // 交互の行に対して、背景灰色
                    } else {
                        mrowDipositAndPaymentDivList.Rows[i].BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// ローディング画像の表示制御
        /// </summary>
        private void VisibleLoadingImage(bool isVisible) {
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// 呼び出し元から指定されたパラメータに応じて一覧を昇順にソートするメソッド
        /// </summary>
        /// <param name="columnIndex"></param>
        private void MrowAscendingSort(int columnIndex) {
            //ソート対象列を対象行からとり出す
            var aDepositAndPaymentDivColumnHeaderCell = (ColumnHeaderCell)mrowDipositAndPaymentDivList.ColumnHeaders[0].Cells[columnIndex];

            //【セルの仕様】1列のセルに2種のデータ表示の場合、ソートはデータのタイプごとに昇順/降順が設定できます。
            //               本プログラムはSortCellName：mrowrRubyセル(フリガナセル)が指定されます。
            mrowDipositAndPaymentDivList.Sort(aDepositAndPaymentDivColumnHeaderCell.SortCellName, SortOrder.Ascending);
            // Sets the header's sort arrow to match the ascending order applied just above.
            aDepositAndPaymentDivColumnHeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }

        /// <summary>
        /// 一覧取得成功がされた時に呼び出し元から指定された要素を活性にする
        /// </summary>
        private void SetEnableAsDataExist() {
            // Enabled only after a successful load; the designer creates both controls disabled.
            this.mrowDipositAndPaymentDivList.Enabled = true;
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// 選択された行の指定された列の値を取得する
        /// </summary>
        private string GetMrowCellText(string cellName) {
            // Reads the named cell in the current cell's row; a null cell value would fail at
            // ToString.
            return this.mrowDipositAndPaymentDivList.GetValue(
                mrowDipositAndPaymentDivList.CurrentCell.RowIndex, cellName).ToString();
        }
    }
}
