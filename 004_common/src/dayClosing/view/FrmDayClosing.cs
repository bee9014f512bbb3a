/*
 * Shows a day's closing totals and lets the user close the day, cancel the closing, and get a PDF
 * preview or an Excel file for the chosen date, all through DayClosingApiFunctions. When the form
 * is shown it loads the division name. A search fills a nine-row deposit grid and a one-row
 * cash-customer grid from the first result model, and shows the closed label when closeFlag is 1.
 * The visibility of lblMode is the form's record of whether the date is closed: the search, close,
 * cancel, print and Excel handlers read it or set it to decide which of the close and cancel
 * buttons are enabled. Each button handler that calls the API disables the action buttons and
 * shows the loading image while it waits, and reads only the first element of the returned array.
 * On an authentication failure it locks the input and action controls so that only the end button
 * stays usable.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static common.CommonConstants;
using Kuc.view;
using dayClosing.model;
using NLog;
using dayClosing.func;
using printViewer.view;

namespace dayClosing.view
{
    public partial class FrmDayClosing : Form
    {

        //ロガー
        private static readonly Logger logger = common.CommonFunctions.CreateLogger();

        // 明細印刷フラグ
        private bool detail_flag = true;

        // 明細行ヘッダー
        private enum eMrowColumnsDeposit
        {
            /// <summary>
            /// The ToString() name of each member is used as a cell name in mrowDeposit, so
            /// renaming a member breaks every SetValue and Columns lookup unless the template cell
            /// is renamed too. Rows are addressed by index, not by this enum.
            /// </summary>
            mrowrType
            , mrowrSales//売上金
            , mrowrAdvanceReceived//前受金入金
            , mrowrCustomerDeposit//預り金
            , mrowrNotCollect//未収
            , mrowrAccountsReceivables//売掛回収
            , mrowrTotal//合計
        }

        /// <summary>
        /// 明細行ヘッダー
        /// </summary>
        private enum eMrowColumnsSales
        {
            /// <summary>
            /// The same rule holds for mrowSales: the member names are that grid's cell names.
            /// mrowrType is collapsed on load, so only the sales and deposit amounts are visible.
            /// </summary>
            mrowrType
            , mrowrSales
            , mrowrDeposit
            , mrowrTotal
        }


        //全行テンプレート付け
        private common.MultirowFunctions2 mrowFuncsTemplate;

        /// <summary>
        /// 全行テンプレート付け
        /// </summary>
        private common.MultirowFunctions2 mrowFuncsTemplateSales;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmDayClosing()
        {

            // Only builds the designer controls. The grids get their row counts, captions and
            // placeholders later, in FrmDayClosing_Load.
            InitializeComponent();
        }

        /// <summary>
        /// ローディング画像の表示/非表示  
        /// </summary>
        /// <param name="isVisible"></param>
        private void VisibleLoadingImage(Boolean isVisible)
        {
            // 表示/非表示を設定する
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// Prepares the empty tables before any search: fixed row captions, "ー" placeholders and
        /// collapsed columns. The form therefore shows the grid layout without amounts until
        /// BtnSearch_Click calls SetList.
        /// </summary>
        private void FrmDayClosing_Load(object sender, EventArgs e)
        {

            // マルチロウ共通処理クラスを生成
            mrowFuncsTemplate = new common.MultirowFunctions2(mrowDeposit);
            // One helper wraps each grid, built from mrowDeposit and mrowSales respectively.
            mrowFuncsTemplateSales = new common.MultirowFunctions2(mrowSales);

            // 明細を9行表示
            mrowDeposit.RowCount = 9;
            // The nine deposit rows are payment kinds at indexes 0 to 4, その他 at 5, the two
            // appropriation rows at 6 and 7, and the total at 8. SetList rebuilds this same
            // layout, so both places must be changed together.
            mrowSales.RowCount = 1;
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrType.ToString(), "現金");
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrType.ToString(), "振込");
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrType.ToString(), "小切手");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrType.ToString(), "カード");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrType.ToString(), "電子マネー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrType.ToString(), "前受金から充当");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrType.ToString(), "預り金から充当");
            // Row 5 is written after rows 6 and 7, but the index decides where it appears, not the
            // call order, so その他 sits between 電子マネー and the appropriation rows.
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrType.ToString(), "その他");
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrType.ToString(), "合計");
            mrowSales.SetValue(0, eMrowColumnsSales.mrowrType.ToString(), "現金売り得意先");
            // "ー" fills the cells that never carry an amount, for example card and electronic
            // money under 預り金, and rows 3, 4, 6 and 7 under 売掛回収. SetList writes the same set
            // after filling its values.
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), "ー");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            // Collapsing only hides the 売掛回収 column. SetList still writes its cells, so the values
            // stay in the grid.
            mrowDeposit.Columns[eMrowColumnsDeposit.mrowrAccountsReceivables.ToString()].Collapse();
            // Hides the caption cell of the single sales row. The same text is shown by label1
            // above the grid, and the value written to this cell stays in the grid.
            mrowSales.Columns[eMrowColumnsSales.mrowrType.ToString()].Collapse();



            // 【イベント発行】読込中画像 非表示
            VisibleLoadingImage(false);

            // detail_flag starts as true and nothing in this form assigns it, so the button reads
            // 明細印刷 and BtnPrint_Click takes the PrintDetailAsync path. The label and the click
            // handler read the same flag, so they always match.
            if (detail_flag)
            {
                btnPrint.Text = "明細印刷";
            }
            else
            {
                btnPrint.Text = "印刷";
            }


        }

        /// <summary>
        /// Loads the totals for the entered date and fills the grids through SetList. It then
        /// enables the close or cancel button according to the closed state that SetList has just
        /// written to lblMode.
        /// </summary>
        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            // A date string equal to 1899/12/30 counts as no usable date. The search stops before
            // any button or the loading image is touched, and focus returns to the date box.
            if (kucDate.KucDateString.Equals("1899/12/30"))
            {
                kucDate.Focus();
                return;
            }
            // 入力情報
            var searchConditions = new DayClosingModel()
            {
                date = kucDate.KucDateString,
            };

            // 【イベント発行】読込中画像 表示
            VisibleLoadingImage(true);

            // 【メソッド発行】ボタン 活性化・非活性化
            EnableButton(false);

            // All buttons were disabled just above, so each exit from this block decides which of
            // them come back; the finally block always hides the loading image.
            try
            {
                // 日次締め検索APIを呼び出す
                DayClosingModel[] ApiProcessResults = await DayClosingApiFunctions.GetListFromApi(searchConditions);

                // 認証エラー
                if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    // On an authentication failure the message is shown, AuthFailureError locks
                    // the form, and the method returns with no button re-enabled except the end
                    // button.
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (ApiProcessResults[0].errorCode != APP_ERROR_LIST.SUCCESS)
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    // On any other error code only search is re-enabled, so the user can try
                    // again. Print, Excel, close and cancel stay disabled because SetList did not
                    // run and no totals were loaded.
                    btnSearch.Enabled = true;
                    return;
                }
                // 画面に反映させる
                SetList(ApiProcessResults);
                // 【メソッド発行】ボタン 活性化・非活性化
                EnableButton(true);

                // 締め解除／締め／印刷のボタン活性化制御
                if (lblMode.Visible)
                {
                    // SetList has set lblMode from closeFlag. For example, closeFlag 1 shows the
                    // label, so only cancel is offered; closeFlag 0 leaves it hidden, so only
                    // close is offered.
                    btnDelete.Enabled = true;
                    btnClose.Enabled = false;
                }
                else
                {
                    btnDelete.Enabled = false;
                    btnClose.Enabled = true;
                }
                btnSearch.Focus();
            }
            catch (Exception ex)
            {
                // Any exception, including an empty result array failing at index 0, shows a
                // generic message, is logged, and leaves only search enabled.
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日時締め検索処理でエラーが発生しました。");
                apMsg.ShowDialog();
                logger.Error(ex, ex.Message);
                btnSearch.Enabled = true;
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }

        }



        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // EnableButton and AuthFailureError never touch btnEnd, so this exit stays available
            // in every state.
            Close();
        }

        /// <summary>
        /// セット
        /// </summary>
        /// <param name="models">日次締め結果モデル配列</param>
        private void SetList(DayClosingModel[] models)
        {
            // Dropping to zero rows before setting nine makes the grid start from fresh rows
            // rather than editing the ones left by a previous search.
            mrowDeposit.RowCount = 0;
            mrowSales.RowCount = 0;

            // 明細を9行表示
            mrowDeposit.RowCount = 9;
            mrowSales.RowCount = 1;
            // The closed label is hidden first and shown again only when closeFlag is 1, so the
            // closed state of a previously searched date never carries over.
            lblMode.Visible = false;

            // Only the first model is read, and any further elements are ignored.
            DayClosingModel model = models[0];

            // The captions are written again because the rows were just recreated.
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrType.ToString(), "現金");
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrType.ToString(), "振込");
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrType.ToString(), "小切手");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrType.ToString(), "カード");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrType.ToString(), "電子マネー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrType.ToString(), "前受金から充当");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrType.ToString(), "預り金から充当");
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrType.ToString(), "その他");
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrType.ToString(), "合計");
            // Each column takes one group of model fields (sales, advanceReceived,
            // customerDeposit, notCollect, accountsReceivables, total). The field suffix picks the
            // row: Cash 0, Transfer 1, Cheque 2, Card 3, Electronic 4, Other 5, Total 8.
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesCheque);
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesCard);
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesTotal);
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedCheque);
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedCard);
            // Appropriation amounts are written as text: the value is formatted with group
            // separators and wrapped in parentheses. For example, 12345 becomes "(12,345)" and 0
            // becomes "(0)".
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), "(" + string.Format("{0:#,0}", model.advanceReceivedCustomerAppropriation) + ")");
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedTotal);
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositCheque);
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositCard);
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositTotal);
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectCheque);
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectCard);
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectTotal);
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.accountsReceivablesCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.accountsReceivablesTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.accountsReceivablesCheque);
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.accountsReceivablesOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.accountsReceivablesTotal);
            mrowDeposit.SetValue(0, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalCash);
            mrowDeposit.SetValue(1, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalTransfer);
            mrowDeposit.SetValue(2, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalCheque);
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalCard);
            // The total column takes plain values in rows 6 and 7, unlike the parenthesised text
            // written to those rows in the sales, 前受金 and not-collected columns.
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalAdvanceReceivedAppropriation);
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalCustomerAppropriation);
            mrowDeposit.SetValue(5, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalOther);
            mrowDeposit.SetValue(8, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalTotal);
            // Rows 6 and 7 of the sales and not-collected columns use the same parenthesised text
            // format as the 前受金 cell in row 7.
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrSales.ToString(), "(" + string.Format("{0:#,0}", model.salesAdvanceReceivedAppropriation) + ")");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrSales.ToString(), "(" + string.Format("{0:#,0}", model.salesCustomerAppropriation) + ")");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrNotCollect.ToString(), "(" + string.Format("{0:#,0}", model.notCollectAdvanceReceivedAppropriation) + ")");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrNotCollect.ToString(), "(" + string.Format("{0:#,0}", model.notCollectCustomerAppropriation) + ")");
            // The row 4 electronic-money values are written after the other rows. The 預り金 and 売掛回収
            // cells written here are replaced by "ー" a few lines below.
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrSales.ToString(), model.salesElectronic);
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), model.advanceReceivedElectronic);
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), model.customerDepositElectronic);
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrNotCollect.ToString(), model.notCollectElectronic);
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), model.advanceReceivedElectronic);
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrTotal.ToString(), model.totalElectronic);

            // The cash-customer grid has a single row, whose sales and deposit amounts come from
            // cashWholesalerSales and cashWholesalerDeposit.
            mrowSales.SetValue(0, eMrowColumnsSales.mrowrType.ToString(), "現金売り得意先");
            mrowSales.SetValue(0, eMrowColumnsSales.mrowrSales.ToString(), model.cashWholesalerSales);
            mrowSales.SetValue(0, eMrowColumnsSales.mrowrDeposit.ToString(), model.cashWholesalerDeposit);

            // The placeholders must come after the model values. Row 4 of 預り金 and row 4 of 売掛回収
            // were given amounts above, and writing "ー" last makes the placeholder the visible
            // value. The set matches the one written in FrmDayClosing_Load.
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrAdvanceReceived.ToString(), "ー");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrCustomerDeposit.ToString(), "ー");
            mrowDeposit.SetValue(3, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(4, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(6, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");
            mrowDeposit.SetValue(7, eMrowColumnsDeposit.mrowrAccountsReceivables.ToString(), "ー");

            // 日次締めフラグ値が、"1"の場合、日時締め済み
            if (model.closeFlag == 1)
            {
                // lblMode.Visible now holds the closed state; BtnSearch_Click reads it right after
                // this method returns.
                lblMode.Visible = true;
            }

        }

        /// <summary>
        /// 入力日付が変更された後に発生するイベント。
        /// 前回、日付が変更された値との整合性を図る。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucDate_KucDateChanged(object sender, EventArgs e)
        {
            // 締解除/締/印刷ボタンを非活性化する
            btnClose.Enabled = false;
            // Together with the close button above, every action that works on the loaded date is
            // disabled. The grids keep the old figures, but nothing can be run on them until a new
            // search.
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            btnExcel.Enabled = false;


            // エラーメッセージ
            string errMsg = "";

            // ChkDateVal turns the entered string into a DateTime, which is compared with the
            // current time. A later value, such as tomorrow's date entered today, shows a message,
            // resets the box to now, and posts the focus change through BeginInvoke so that it
            // runs after this event handler has returned.
            if (common.CommonFunctions.ChkDateVal(kucDate.KucDateString).CompareTo(DateTime.Now) > 0)
            {
                // 処理日付は未来に設定することはできません。
                errMsg = "処理日付は未来に設定することはできません。";
                // メッセージボックス表示
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 日付入力欄に現在日時を設定する
                kucDate.KucDateValue = DateTime.Now;
                // 日付入力欄にフォーカスを戻す。
                this.BeginInvoke(new MethodInvoker(SetDisableFocusDate));
            }

        }

        /// <summary>
        /// 日付入力欄にフォーカスを戻す。
        /// KucDate_KucDateChangedメソッドから呼び出される。
        /// </summary>
        public void SetDisableFocusDate()
        {
            // Runs through BeginInvoke from KucDate_KucDateChanged, so the focus change happens
            // after the date-change handling has finished rather than inside it.
            kucDate.Focus();
        }



        /// <summary>
        /// 日次締め実行ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnClose_Click(object sender, EventArgs e)
        {
            //メッセージボックス 表示
            DialogResult dr = MessageBox.Show("日次締めを実行します。よろしいですか？",
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            //「いいえ（No）」が選択された時
            if (dr == DialogResult.No)
            {
                return;
            }

            // 入力情報
            var closeModel = new DayClosingModel()
            {
                date = kucDate.KucDateString,
                closeFlag = 0
            };

            // 【イベント発行】読込中画像 表示
            VisibleLoadingImage(true);

            // 【メソッド発行】ボタン 活性化・非活性化
            EnableButton(false);

            // The request carries closeFlag 0. BtnDelete_Click sends the same model to the same
            // UpdateCloseFromApi call with closeFlag 1, so the flag is the only difference between
            // closing and cancelling.
            try
            {
                // 日次締め実行APIを呼び出す
                DayClosingModel[] ApiProcessResults = await DayClosingApiFunctions.UpdateCloseFromApi(closeModel);

                // 認証エラー
                if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.SUCCESS))
                {
                    // On success the closed label is shown directly, without a new search. Of the
                    // close and cancel pair, only cancel is enabled, and it receives focus.
                    kucMessageForm apMsg = new kucMessageForm(this.Text, true, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();

                    // 締り済みを表示
                    lblMode.Visible = true;

                    // 【メソッド発行】ボタン 活性化・非活性化
                    EnableButton(true);

                    btnDelete.Enabled = true;
                    btnClose.Enabled = false;
                    btnDelete.Focus();
                    return;
                }
                else if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.PROCESSING))
                {
                    // A PROCESSING result gets a plain message box instead of the error dialog.
                    // Afterwards it is handled like other errors, with the buttons restored below.
                    MessageBox.Show(this, ApiProcessResults[0].message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                }
                EnableButton(true);
                // Every result that is neither an authentication failure nor a success ends here.
                // Search, print, Excel and close are enabled and cancel is disabled, so the date
                // stays open and closing can be tried again.
                btnDelete.Enabled = false;


            }
            catch (Exception ex)
            {
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日時締めでエラーが発生しました。");
                apMsg.ShowDialog();
                // lblMode was not changed by the failed call, so EnableButtonByMode returns the
                // close and cancel pair to the state it had before the click.
                EnableButtonByMode();
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }

        }

        /// <summary>
        /// 日次締め取消ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnDelete_Click(object sender, EventArgs e)
        {
            //メッセージボックス 表示
            DialogResult dr = MessageBox.Show("日次締めを解除します。よろしいですか？",
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            //「いいえ（No）」が選択された時
            if (dr == DialogResult.No)
            {
                return;
            }

            // 入力情報
            var closeModel = new DayClosingModel()
            {
                date = kucDate.KucDateString,
                closeFlag = 1
            };

            // 【イベント発行】読込中画像 表示
            VisibleLoadingImage(true);

            // 【メソッド発行】ボタン 活性化・非活性化
            EnableButton(false);

            // Sends closeFlag 1 to the same update call that closing uses.
            try
            {
                // 日次締め取消APIを呼び出す
                DayClosingModel[] ApiProcessResults = await DayClosingApiFunctions.UpdateCloseFromApi(closeModel);

                // 認証エラー
                if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.SUCCESS))
                {
                    // On success the closed label is hidden, close becomes the only enabled button
                    // of the pair, and it receives focus.
                    kucMessageForm apMsg = new kucMessageForm(this.Text, true, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();

                    // 締り済みを非表示
                    lblMode.Visible = false;
                    EnableButton(true);
                    // 【メソッド発行】ボタン 活性化・非活性化
                    btnDelete.Enabled = false;
                    btnClose.Enabled = true;
                    btnClose.Focus();
                    return;
                }
                else
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                }
                EnableButton(true);
                // For a rejected cancel, every button is enabled except close, so cancelling can
                // be retried while the label still shows the date as closed.
                btnClose.Enabled = false;

            }
            catch (Exception ex)
            {
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日時締めでエラーが発生しました。");
                apMsg.ShowDialog();
                // As in the close handler, the unchanged lblMode decides which of close and cancel
                // come back.
                EnableButtonByMode();
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }

        }

        /// <summary>
        /// 印刷ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnPrint_Click(object sender, EventArgs e)
        {

            // The START and END entries surround both paths; the detail path also writes its own
            // pair.
            logger.Info(":START");

            if (detail_flag)
            {
                // PrintDetailAsync manages its own loading image, buttons and errors. Awaiting it
                // makes sure the END entry is logged only after it finishes.
                await PrintDetailAsync();
            }
            else
            {
                // 入力情報
                var conditions = new DayClosingModel()
                {
                    date = kucDate.KucDateString,
                };

                try
                {
                    // 【イベント発行】読込中画像 表示
                    VisibleLoadingImage(true);

                    // 【メソッド発行】ボタン 活性化・非活性化
                    EnableButton(false);


                    // 日計表印刷帳票取得処理APIを呼び出す
                    DayClosingPrintModel[] ApiProcessResults = await DayClosingApiFunctions.PrintPdf(conditions);

                    // 認証エラー
                    if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                    {
                        kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                        apMsg.ShowDialog();
                        AuthFailureError();
                        return;
                    }
                    else if (!ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.SUCCESS))
                    {
                        kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                        apMsg.ShowDialog();
                        // On a non-success result the buttons are restored according to the closed
                        // state instead of staying disabled.
                        EnableButtonByMode();
                        return;
                    }

                    if (ApiProcessResults[0].bytes != null)
                    {
                        // 【メソッド発行】ボタン 活性化・非活性化
                        EnableButton(true);
                        // 締り解除ボタンが表示しているとき、締解除ボタンを活性化
                        // 締り解除ボタンが非表示のとき、締処理ボタンを活性化
                        if (lblMode.Visible)
                        {
                            // EnableButton(true) turned every button on, so the pair is trimmed
                            // back to match lblMode: a closed date keeps cancel, an open date
                            // keeps close.
                            btnClose.Enabled = false;
                        }
                        else
                        {
                            btnDelete.Enabled = false;
                        }
                        btnPrint.Focus();

                        // 印刷プレビューの子画面を開く
                        var frmPdfViewer = new FrmPdfViewer
                        {
                            bytesParam = ApiProcessResults[0].bytes,
                            strFileNameParam = "日計表"
                        };

                        common.CommonFunctions.OpenWindowModeless(frmPdfViewer);
                    }
                }
                catch (Exception ex)
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日計表印刷処理でエラーが発生しました。");
                    apMsg.ShowDialog();
                    EnableButtonByMode();
                    logger.Error(ex, ex.Message);
                }
                finally
                {
                    // 【イベント発行】読込中画像 非表示
                    VisibleLoadingImage(false);
                }
            }

            logger.Info(":END");
            return;
        }

        /// <summary>
        /// 店舗日報明細印刷ボタンクリック
        /// </summary>
        async System.Threading.Tasks.Task PrintDetailAsync()
        {
            // Follows the same steps as the 日計表 path of BtnPrint_Click, but calls PrintDetailPdf
            // and also handles NOT_FOUND.
            logger.Info(":START");

            // 入力情報
            var conditions = new DayClosingModel()
            {
                date = kucDate.KucDateString,
            };

            try
            {
                // 【イベント発行】読込中画像 表示
                VisibleLoadingImage(true);

                // 【メソッド発行】ボタン 活性化・非活性化
                EnableButton(false);

                // 店舗日報明細印刷帳票取得処理APIを呼び出す
                DayClosingPrintModel[] ApiProcessResults = await DayClosingApiFunctions.PrintDetailPdf(conditions);

                // 認証エラー
                if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.NOT_FOUND))
                {
                    // NOT_FOUND gets a plain message box. EnableButton(true) then enables every
                    // action button, including both close and cancel.
                    MessageBox.Show(ApiProcessResults[0].message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // 【メソッド発行】ボタン 活性化・非活性化
                    EnableButton(true);
                    return;
                }
                else if (!ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.SUCCESS))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    EnableButtonByMode();
                    return;
                }

                if (ApiProcessResults[0].bytes != null)
                {
                    // 【メソッド発行】ボタン 活性化・非活性化
                    EnableButton(true);

                    // Trims the close and cancel pair to match lblMode, in the same way as the 日計表
                    // print path.
                    if (lblMode.Visible)
                    {
                        btnClose.Enabled = false;
                    }
                    else
                    {
                        btnDelete.Enabled = false;
                    }
                    btnPrint.Focus();

                    // 印刷プレビューの子画面を開く
                    var frmPdfViewer = new FrmPdfViewer
                    {
                        bytesParam = ApiProcessResults[0].bytes,
                        strFileNameParam = "店舗日報明細"
                    };

                    common.CommonFunctions.OpenWindowModeless(frmPdfViewer);
                }
            }
            catch (Exception ex)
            {
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "店舗日報明細印刷処理でエラーが発生しました。");
                apMsg.ShowDialog();
                // An exception restores buttons according to the closed state and is logged after
                // the message.
                EnableButtonByMode();
                logger.Error(ex, ex.Message);
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// 認証エラー時処理共通化
        /// </summary>
        private void AuthFailureError()
        {
            // データ入力欄関連を非活性化する
            kucDate.Enabled = false;
            // Together with the date box above, search and both grids are disabled, so no new
            // request can start. btnEnd is left alone, so the form can still be closed.
            btnSearch.Enabled = false;
            mrowDeposit.Enabled = false;
            mrowSales.Enabled = false;
            // [機能]ボタンを非活性化する
            btnPrint.Enabled = false;
            btnClose.Enabled = false;
            btnDelete.Enabled = false;
            btnExcel.Enabled = false;
        }


        /// <summary>
        /// 対象日フォーカス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucDate_Enter(object sender, EventArgs e)
        {
            // ステータス表示
            common.CommonFunctions.ShowNormalStatus(stlStatus, "日付は入力必須です。");
        }

        /// <summary>
        /// 対象日フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucDate_Leave(object sender, EventArgs e)
        {
            // ステータス表示
            common.CommonFunctions.ShowNormalStatus(stlStatus, "");
        }

        /// <summary>
        /// ボタンの活性化・非活性化
        /// </summary>
        /// <param name="aEnable"></param>
        private void EnableButton(bool aEnable)
        {
            // 検索/印刷ボタン活性非活性制御
            btnSearch.Enabled = aEnable;
            // All five action buttons switch together. Callers that want only one of close or
            // cancel enable everything first and then turn one off, as EnableButtonByMode does;
            // btnEnd is never part of this set.
            btnPrint.Enabled = aEnable;
            btnClose.Enabled = aEnable;
            btnDelete.Enabled = aEnable;
            btnExcel.Enabled = aEnable;
        }

        /// <summary>
        /// ボタンを活性化し、締め状態に応じて締処理／締解除ボタンを制御
        /// </summary>
        private void EnableButtonByMode()
        {
            // For example, a visible lblMode gives close false and cancel true; a hidden label
            // gives the opposite.
            EnableButton(true);
            btnClose.Enabled = !lblMode.Visible;
            btnDelete.Enabled = lblMode.Visible;
        }


        /// <summary>
        /// フォーム表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmDayClosing_Shown(object sender, EventArgs e)
        {

            // Runs after the form is first displayed, so the window appears before the init call
            // returns. Only divisionName is taken from the result, and it is shown in lblDivision.
            try
            {
                // 日次締め起動時処理APIを呼び出す
                DayClosingModel[] getInitApiProcessResults = await DayClosingApiFunctions.GetInitFromApi();

                // 認証エラー
                if (getInitApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, getInitApiProcessResults[0].message, getInitApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (getInitApiProcessResults[0].errorCode != APP_ERROR_LIST.SUCCESS)
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, getInitApiProcessResults[0].message, getInitApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    // On a non-success result the division name stays blank, while the date box
                    // and search remain usable.
                    return;

                }
                this.lblDivision.Text = getInitApiProcessResults[0].divisionName;

            }
            catch (Exception ex)
            {
                // Exceptions, including an empty result array, show a generic message. The date
                // box and search stay enabled.
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日時締め起動でエラーが発生しました。");
                apMsg.ShowDialog();
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }
        }

        /// <summary>
        /// Excel出力ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnExcel_Click(object sender, EventArgs e)
        {

            // Follows the same steps as the 日計表 print path, but the returned bytes and fileName go
            // to SaveExcel instead of a preview window.
            logger.Info(":START");

            // 入力情報
            var conditions = new DayClosingModel()
            {
                date = kucDate.KucDateString,
            };

            try
            {
                // 【イベント発行】読込中画像 表示
                VisibleLoadingImage(true);

                // 【メソッド発行】ボタン 活性化・非活性化
                EnableButton(false);


                // 日計表を印刷帳票取得処理Excel出力APIを呼び出す
                DayClosingPrintModel[] ApiProcessResults = await DayClosingApiFunctions.PrintExcel(conditions);

                // 認証エラー
                if (ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    AuthFailureError();
                    return;
                }
                else if (!ApiProcessResults[0].errorCode.Equals(APP_ERROR_LIST.SUCCESS))
                {
                    kucMessageForm apMsg = new kucMessageForm(this.Text, false, ApiProcessResults[0].message, ApiProcessResults[0].errorCode);
                    apMsg.ShowDialog();
                    EnableButtonByMode();
                    return;
                }

                if (ApiProcessResults[0].bytes != null)
                {
                    // 【メソッド発行】ボタン 活性化・非活性化
                    EnableButton(true);
                    // 締り解除ボタンが表示しているとき、締解除ボタンを活性化
                    // 締り解除ボタンが非表示のとき、締処理ボタンを活性化
                    if (lblMode.Visible)
                    {
                        btnClose.Enabled = false;
                    }
                    else
                    {
                        btnDelete.Enabled = false;
                    }
                    // Buttons are trimmed and focus moves to the Excel button before SaveExcel
                    // runs.
                    btnExcel.Focus();

                    //Excel出力処理
                    common.CommonFunctions.SaveExcel(ApiProcessResults[0].bytes, ApiProcessResults[0].fileName, this.Text);
                }
            }
            catch (Exception ex)
            {
                kucMessageForm apMsg = new kucMessageForm(this.Text, false, "日計表印刷処理でエラーが発生しました。");
                apMsg.ShowDialog();
                EnableButtonByMode();
                logger.Error(ex, ex.Message);
            }
            finally
            {
                // 【イベント発行】読込中画像 非表示
                VisibleLoadingImage(false);
            }

            logger.Info(":END");
            return;
        }
    }
}
