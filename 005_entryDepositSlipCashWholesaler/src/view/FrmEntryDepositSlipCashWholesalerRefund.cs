/*
 * Drives a modal refund settlement dialog for one sales number. After loading, it fetches
 * configuration and the current payment data from the server, fills the form, and moves between
 * states that enable or disable the inputs. Amounts go into cash, card and free-division rows;
 * leaving a row or pressing a fill button recomputes the total and shortfall labels from the
 * settlement amount. Register validates and confirms the input, registers or updates it according
 * to the server-given register mode, requests a refund print, shows it in a PDF viewer, and then
 * closes. Label texts hold the working amounts and the hidden pay type, and these are parsed back
 * when computing and when building the request.
 */
using common;
using common.model;
using entryDepositSlip.model;
using entryDepositSlipCashWholesaler.func;
using entryDepositSlipCashWholesaler.model;
using entryDepositSlipCashWholesaler.view;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using NLog;
using printViewer.view;
using System;
using System.Drawing;
using GrapeCity.Win.Editors;
using common.rental.kojiyardreservation.model;
using static entryDepositSlipCashWholesaler.model.EntryDepositSlipCashWholesalerConstants;
using static common.CommonConstants;
using static common.CommonFunctions;
using static common.NordelinConstants;
using static common.rental.kojiyardreservation.model.LoginUserInformationModel;

namespace entryDepositSlipCashWholesaler.view
{
    public partial class FrmEntryDepositSlipCashWholesalerRefund : Form
    {
        /// <summary>
        /// Shared logger; each handler writes START and END markers through it.
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// 画面状態
        /// </summary>
        public enum FormState
        {
            /// <summary>
            /// Init while loading; Input when editable; Processing during server calls; Closed is
            /// read-only after daily or monthly closing, but printing is still allowed; FatalError
            /// leaves only the end button usable.
            /// </summary>
            Init = 0,
            Input = 1,
            Processing = 2,
            Closed = 3,
            FatalError = 4,
        }

        /// <summary>
        /// Sales number sent with every server call here: fetch, register, update, print and
        /// unlock. It is set once, in the constructor.
        /// </summary>
        private readonly string _salesNo;

        private MessageFunctions funcMessageClass = new MessageFunctions();
        /// <summary>
        /// Replaced in the Shown handler by the configuration from the server; this file reads only
        /// its errorCode and message.
        /// </summary>
        private EntryDepositSlipCashWholesalerConfigModel configModel = new EntryDepositSlipCashWholesalerConfigModel();

        /// <summary>　中断フラグ trueだとロック解除しない　</summary>
        private bool doNotUnlock = false;

        /// <summary>
        /// 現在の画面状態
        /// </summary>
        private FormState _currentState;

        /// <summary>　現在の登録モード状態　</summary>
        private RegisterModeType _currentRegisterModeState;

        /// <summary>
        /// 売上明細の精算を表示します
        /// </summary>
        /// <param name="salesNo"></param>
        public static void ShowForSalesPayment(string salesNo)
        {
            // A null or empty sales number throws before any form is built, so no dialog opens and
            // no server call is made.
            if (string.IsNullOrEmpty(salesNo))
            {
                throw new ArgumentException("売上Noを空白にすることはできません");
            }

            // Sales payment mode with an empty receive number.
            var frm = new FrmEntryDepositSlipCashWholesalerRefund(
                EntryDepositSlipCashWholesalerConstants.eTransactionMode.SalesPayment,
                salesNo,
                "");

            // Blocks until the form closes, either after a successful register and print or
            // through the end button.
            frm.ShowDialog();
        }

        /// <summary>
        /// 前受金の精算を表示します
        /// </summary>
        /// <param name="salesNo"></param>
        /// <param name="receiveNo"></param>
        public static void ShowForAdvanceBalancePayment(string salesNo, string receiveNo)
        {
            // Both numbers must be non-empty; either blank throws before the form is created.
            if (string.IsNullOrEmpty(salesNo) || string.IsNullOrEmpty(receiveNo))
            {
                throw new ArgumentException("売上No・受注Noを空白にすることはできません");
            }

            var frm = new FrmEntryDepositSlipCashWholesalerRefund(
                EntryDepositSlipCashWholesalerConstants.eTransactionMode.AdvanceBalancePayment,
                salesNo,
                receiveNo);

            frm.ShowDialog();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transactionMode"></param>
        /// <param name="salesNo"></param>
        /// <param name="receiveNo"></param>
        private FrmEntryDepositSlipCashWholesalerRefund(eTransactionMode transactionMode, string salesNo, string receiveNo)
        {
            // Must run first: it creates the controls and wires the Load, Shown, FormClosing and
            // Leave handlers that the rest of the class relies on.
            InitializeComponent();

            // Kept for the server calls made from Shown, register and closing.
            _salesNo = salesNo;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void FrmEntryDepositSlipCashWholesaler_Load(object sender, EventArgs e)
        {
            logger.Info($"{this.Text}画面起動");
            logger.Info(":START");

            // Each setter runs its update routine immediately: Init hides the loading image and
            // clears focus, and None hits the default branch that hides the mode label.
            CurrentState = FormState.Init;
            CurrentRegisterModeState = RegisterModeType.None;

            // Form初期化
            InitForm();

            logger.Info(":END");
        }

        /// <summary>
        /// フォームShown
        /// </summary>
        private async void FrmEntryDepositSlipCashWholesaler_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the initial state is already applied before the server is
            // contacted.
            logger.Info(":START");

            // 処理中状態へ以降
            CurrentState = FormState.Processing;

            // 設定情報を取得
            configModel = await EntryDepositSlipCashWholesalerApiFunctions.GetConfig();

            // A config failure keeps the form open in FatalError with only the end button enabled;
            // doNotUnlock stays false here, so closing still sends an unlock request.
            if (configModel.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                CurrentState = FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, configModel.message, configModel.errorCode);
                logger.Info(":END");
                return;
            }

            // サーバーから現在情報を取得し、画面を状態に合わせて初期化
            var getResponse = await EntryDepositSlipCashWholesalerRefundApiFunctions.GetSalesPaymentInfo(_salesNo);

            // GETリクエストが締切の場合、読み取り専用で表示を続ける
            if (getResponse.errorCode == APP_ERROR_LIST.FINISHED || 
                getResponse.errorCode == APP_ERROR_LIST.FINISHED_MONTHLY)
            {
                // 終了したので読み取り専用の表示
            }
            // GETリクエストが失敗の場合、中断して終了
            else if (getResponse.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                // The fetch failed, so FormClosing skips the unlock request.
                doNotUnlock = true;
                CurrentState = FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, getResponse.message, getResponse.errorCode);
                // Close raises FormClosing, which returns at the doNotUnlock check.
                this.Close();
                return;
            }

            // 取得した情報を反映
            this.SetPaymentInfo(getResponse);
            // The register mode must be set before CurrentState becomes Input, because the Input
            // branch reads it to decide whether the deposit date is editable; the setter also
            // updates the mode label and button texts.
            this.CurrentRegisterModeState = getResponse.registerModeType;

            // 画面を入力状態へ戻す
            if (getResponse.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                // Only success gives an editable form; both closing codes fall through to the
                // read-only Closed state.
                this.CurrentState = FormState.Input;
            }
            // 日次締め 完了
            else if (getResponse.errorCode == APP_ERROR_LIST.FINISHED)
            {
                // 日次 終了 読み取り専用の表示
                this.CurrentState = FormState.Closed;
            }
            // 月次更新 完了
            else if (getResponse.errorCode == APP_ERROR_LIST.FINISHED_MONTHLY)
            {
                // 月次 終了 読み取り専用の表示
                this.CurrentState = FormState.Closed;
            }
            // 予期せぬエラー（基本ありえない）
            else
            {
                this.CurrentState = FormState.FatalError;
                MessageBox.Show(this, getResponse.message, this.Text);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// Fills in today when the date is left blank, then rejects past dates unless the user is
        /// heading for the end button.
        /// </summary>
        private void KucDepositDate_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");

            // A blank date becomes today, so the later .Value reads in validation and GetFormInput
            // have a value after this handler runs.
            if (!this.kucDepositDate.KucDateValue.HasValue)
            {
                this.kucDepositDate.KucDateValue = DateTime.Today;
            }

            // Moving focus to the end button skips the past-date check, so cancelling is not
            // blocked by a warning.
            if (this.ActiveControl == btnEnd)
            {
                // 終了（中断・キャンセル）の場合は何もしない
                return;
            }
            // A past date shows the error and sends focus back to the date field.
            if(ValidateFunctions.ValidateDepositDateIsPast(this.kucDepositDate.KucDateValue.Value))
            {
                MessageBox.Show(ERR_DEPOSIT_DATE_IS_PAST, this.Text);
                this.kucDepositDate.Focus();
            }

            logger.Info(":END");
        }

        /// <summary>
        /// TableLayoutPanelにボーダーを描画する
        /// </summary>
        private void TlpDetails_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // ヘッダ行の色
            if (e.Row == 0)
            {
                // Header row (row 0) gets a grey background before its grid lines are drawn.
                using (SolidBrush backColorBrush = new SolidBrush(Color.FromArgb(231, 232, 232)))
                {
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                }
            }

            // One-pixel dark grey pen, disposed after this cell's lines are drawn.
            using (Pen gridPen = new Pen(Color.FromArgb(101, 101, 101), 1f))
            {
                Rectangle r = e.CellBounds;

                // 左枠外線
                if (e.Column == 0)
                {
                    // The left outer edge is drawn only for column 0; every other column's left
                    // edge is the previous cell's right line.
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Bottom);
                }
                // 右枠内線
                e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                // 上枠線
                if (e.Row == 0)
                {
                    // Only the header row draws a top edge, which closes the table's outer border.
                    e.Graphics.DrawLine(gridPen, r.Left, r.Top, r.Right, r.Top);
                }
                // 2行ごとに下枠線を描画
                if (e.Row % 2 == 0)
                {
                    // Rows 0, 2, 4 and 6 draw a bottom line, so rows 1–2 (cash), 3–4 (card) and
                    // 5–6 (free) each appear as one boxed band under the header.
                    e.Graphics.DrawLine(gridPen, e.CellBounds.Right, e.CellBounds.Bottom - 1, e.CellBounds.Left, e.CellBounds.Bottom - 1);
                }

            }
        }

        /// <summary>
        /// 現金入金額
        /// </summary>
        private void KucCashPrice_Leave(object sender, EventArgs e)
        {
            // Order matters: the total is written to the refund label first, and
            // CalculateShortagePrice reads that label.
            logger.Info(":START");

            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// カード入金額
        /// </summary>
        private void KucCardPrice_Leave(object sender, EventArgs e)
        {
            // Same recompute order as the cash row.
            logger.Info(":START");

            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 入金入力
        /// </summary>
        private void KucFreePrice_Leave(object sender, EventArgs e)
        {
            // Same recompute order as the cash row.
            logger.Info(":START");

            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();

            logger.Info(":END");
        }
        
        /// <summary>
        /// 入金区分選択
        /// </summary>
        private void KucFreeDepositDiv_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");

            // No division code resets the hidden pay type to empty, so the free amount counts as
            // cash in GetReceivePriceWithoutCash and the pay-type checks do not match.
            if (string.IsNullOrEmpty(this.kucFreeDepositDiv.KucCodeText))
            {
                this.lblFreeDepositDivPayType.Text = NORDELIN_PAY_TYPE_EMPTY.ToString();
                return;
            }

            // Looks up the pay type of the typed division code and keeps it in the hidden label,
            // where validation, the non-cash sum and GetFormInput read it.
            var response = EntryDepositSlipCashWholesalerApiFunctions.GetDivInfo(CommonFunctions.ChkIntVal(this.kucFreeDepositDiv.KucCodeText));

            this.lblFreeDepositDivPayType.Text = response.payTypeCode.ToString();

            logger.Info(":END");
        }

        /// <summary>
        /// 現金全額
        /// </summary>
        private void BtnCashAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // All three rows are cleared first so that the total equals the settlement exactly.
            // For example, with a settlement of 10,000 and 3,000 in card, pressing this sets cash
            // to 10,000 and card to 0, giving a total of 10,000 and a shortfall of 0.
            this.ClearInputPrice();

            this.kucCashPrice.KucNumValue = ChkDecimalVal(lblSalesPrice.Text);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 現金不足額
        /// </summary>
        private void BtnCashShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // The shortfall label holds a negative number or "0", so zero means nothing is missing
            // and the handler returns early.
            decimal shortagePrice = ChkDecimalVal(lblShortagePrice.Text);
            if (shortagePrice == 0)
            {
                return;
            }

            // Abs turns the negative shortfall into the amount to add. For example, with a
            // settlement of 10,000 and cash of 4,000, the shortfall is -6,000; pressing adds
            // 6,000, giving cash 10,000 and a shortfall of 0.
            this.kucCashPrice.KucNumValue += Math.Abs(shortagePrice);

            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// カード全額
        /// </summary>
        private void BtnCardAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // Clears every row so that only the card row carries the full settlement.
            this.ClearInputPrice();

            this.kucCardPrice.KucNumValue = ChkDecimalVal(lblSalesPrice.Text);

            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// カード不足額
        /// </summary>
        private void BtnCardShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            decimal shortagePrice = ChkDecimalVal(lblShortagePrice.Text);
            if (shortagePrice == 0)
            {
                return;
            }

            // Adds the missing amount to the card row, the same way as the cash button.
            this.kucCardPrice.KucNumValue += Math.Abs(shortagePrice);

            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 自由入力全額
        /// </summary>
        private void BtnFreeAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            this.ClearInputPrice();

            // Clears every row so that only the free row carries the full settlement.
            this.kucFreePrice.KucNumValue = ChkDecimalVal(lblSalesPrice.Text);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 自由入力不足額
        /// </summary>
        private void BtnFreeShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            decimal shortagePrice = ChkDecimalVal(lblShortagePrice.Text);
            if (shortagePrice == 0)
            {
                return;
            }

            // Adds the missing amount to the free row, the same way as the cash button.
            this.kucFreePrice.KucNumValue += Math.Abs(shortagePrice);

            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        private async void BtnRegister_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // チェック
            if (!this.ValidateInputCheck())
            {
                // Input errors leave the state unchanged, so the form stays editable.
                return;
            }
            // Declining the confirmation also leaves the form editable.
            if (!this.PreConfirmCheck())
            {
                return;
            }

            // 処理中状態へ移行
            CurrentState = FormState.Processing;

            // Only AddNew and Update send data; in the closed modes the register button prints, so
            // control goes straight to printing.
            if (this.CurrentRegisterModeState == RegisterModeType.AddNew || this.CurrentRegisterModeState == RegisterModeType.Update)
            {
                EntryDepositSlipCashWholesalerViewModel response = new EntryDepositSlipCashWholesalerViewModel();

                // 新規登録・更新かを切り分けて登録処理を実行
                if (this.CurrentRegisterModeState == RegisterModeType.AddNew)
                {
                    // New registration posts the form input for this sales number.
                    response = await EntryDepositSlipCashWholesalerRefundApiFunctions.RegisterPayment(_salesNo, this.GetFormInput());
                }
                else
                {
                    // Update posts the same input shape to the update call.
                    response = await EntryDepositSlipCashWholesalerRefundApiFunctions.UpdatePayment(_salesNo, this.GetFormInput());
                }

                // 発行可能かなど再チェック
                if (response.errorCode == APP_ERROR_LIST.SUCCESS)
                {
                    // After the success message, control falls through to printing.
                    funcMessageClass.ViewSuccessMessage(this, this.Text, response.message);
                }
                else
                {
                    // 発行不可 取得したデータを表示し、画面を入力状態へ移行する
                    if (response.errorCode == APP_ERROR_LIST.RETRY_INPUT_REQUIRED)
                    {
                        // 取得した情報を画面表示に反映
                        this.SetPaymentInfo(response);
                        // 入力状態へ
                        this.CurrentState = FormState.Input;
                        // The server sent fresh values, so they replace the form contents and the
                        // user can correct and register again.
                        MessageBox.Show(response.message, this.Text);
                        return;
                    }
                    else if (response.errorCode == APP_ERROR_LIST.NOT_FOUNDURL)
                    {
                        // リクエストエラー　APIは動いてるが該当なしのもの　異常な処理が必要なものではないので画面つぶさない
                        CurrentState = FormState.Input;
                        // Not-found is treated as recoverable: the form returns to Input rather
                        // than being locked.
                        funcMessageClass.ViewFailedMessage(this, this.Text, response.message, response.errorCode);
                        return;
                    }
                    else
                    {
                        // それ以外は画面つぶす
                        CurrentState = FormState.FatalError;
                        // Any other error locks the form with only the end button left.
                        funcMessageClass.ViewFailedMessage(this, this.Text, response.message, response.errorCode);
                        return;
                    }
                }
            }

            // 印刷
            var printResponse = await EntryDepositSlipCashWholesalerRefundApiFunctions.PrintRefund(_salesNo);

            // 異常ステータスの場合は終了
            if (printResponse.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                // PDFビューアを表示
                var frm = new FrmPdfViewer()
                {
                    bytesParam = printResponse.bytes,
                    strFileNameParam = printResponse.fileName,
                };

                // モーダルとして処理を止める
                CommonFunctions.OpenWindowModal(frm);
            }
            else
            {
                // リクエストエラー　APIは動いてるが該当なしのもの　異常な処理が必要なものではないので画面つぶさない
                if (printResponse.errorCode == APP_ERROR_LIST.NOT_FOUNDURL)
                {
                    // 登録済みのため、以降は更新として扱う
                    if (this.CurrentRegisterModeState == RegisterModeType.AddNew)
                    {
                        // The data is now stored on the server, so a retry updates instead of
                        // registering again, and closing will now send an unlock request.
                        this.CurrentRegisterModeState = RegisterModeType.Update;
                    }
                    CurrentState = FormState.Input;
                    funcMessageClass.ViewFailedMessage(this, this.Text, printResponse.message, printResponse.errorCode);
                    return;
                }
                // それ以外は画面つぶす
                else
                {
                    // Other print failures lock the form in FatalError.
                    CurrentState = FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, this.Text, printResponse.message, printResponse.errorCode);
                    return;
                }
            }

            // Reached only after a successful print, once the modal viewer has returned.
            this.Close();

            logger.Info(":END");
        }

        /// <summary>
        /// 終了ボタンクリック
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // Closing raises FormClosing, which decides whether to unlock.
            this.Close();

            logger.Info(":END");
        }

        /// <summary>
        /// フォームクロージング
        /// </summary>
        private async void FrmEntryDepositSlipCashWholesaler_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");

            // 新規作成の場合は、処理不要
            if (this.CurrentRegisterModeState == RegisterModeType.AddNew)
            {
                // AddNew returns without unlocking, and so does a failed load through doNotUnlock.
                return;
            }

            if (doNotUnlock)
            {
                return;
            }

            // Failure here is only logged; the close itself is never cancelled by this handler.
            var response = await EntryDepositSlipCashWholesalerApiFunctions.Unlock(this._salesNo, "");
            if (response.errorCode != APP_ERROR_LIST.SUCCESS)
            {
                logger.Error(response.message, response.errorCode);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// フォームクロースド
        /// </summary>
        private void FrmEntryDepositSlipCashWholesaler_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.Info($"{this.Text}画面終了");
        }

        #region 画面状態設定
        /// <summary>
        /// Every state change goes through this setter, so the enabled state of the controls always
        /// follows the latest value.
        /// </summary>
        public FormState CurrentState
        {
            get
            {
                return this._currentState;
            }
            set
            {
                this._currentState = value;
                // 関連する処理を実行する
                this.UpdateFormStates();
            }
        }

        /// <summary>
        /// 状態に合わせて画面の有効状態を制御
        /// </summary>
        private void UpdateFormStates()
        {
            switch (this.CurrentState)
            {
                // 初期化中
                case FormState.Init:
                    VisibleLoadingImage(false);
                    // Clearing the active control leaves no field focused while loading.
                    this.ActiveControl = null;
                    break;
                // 入力できる
                case FormState.Input:
                    VisibleLoadingImage(false);
                    // The deposit date is editable only for a new registration and fixed on
                    // update; other modes leave its Enabled value as it was.
                    if (this.CurrentRegisterModeState == RegisterModeType.AddNew)
                    {
                        kucDepositDate.Enabled = true;
                    }
                    else if (this.CurrentRegisterModeState == RegisterModeType.Update)
                    {
                        kucDepositDate.Enabled = false;
                    }
                    lblSales.Enabled = true;
                    lblSalesPrice.Enabled = true;
                    tlpDetails.Enabled = true;
                    lblRefund.Enabled = true;
                    lblRefundPrice.Enabled = true;
                    lblShortage.Enabled = true;
                    lblShortagePrice.Enabled = true;
                    this.lblLine2.Enabled = true;
                    this.lblMemoPrefix.Enabled = true;
                    this.kucMemo.Enabled = true;
                    this.lblMemoSuffix.Enabled = true;
                    this.btnRegister.Enabled = true;
                    this.btnEnd.Enabled = true;
                    // 最初の入力項目にフォーカス
                    kucCashPrice.Focus();
                    break;
                // 日次締め完了 or 月次更新完了が終わっている
                case FormState.Closed:
                    VisibleLoadingImage(false);
                    // 日次締め完了 or 月次更新
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblRefund.Enabled = false;
                    lblRefundPrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    this.lblLine2.Enabled = false;
                    this.lblMemoPrefix.Enabled = false;
                    this.kucMemo.Enabled = false;
                    this.lblMemoSuffix.Enabled = false;
                    // 印刷が残っているのでまだ使える
                    this.btnRegister.Enabled = true;
                    this.btnEnd.Enabled = true;
                    this.btnRegister.Focus();
                    break;
                // 処理中状態へ移行
                case FormState.Processing:
                    // Everything, the end button included, is disabled during a server call, so
                    // the form cannot be closed while a request is running.
                    VisibleLoadingImage(true);
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblRefund.Enabled = false;
                    lblRefundPrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    this.lblLine2.Enabled = false;
                    this.lblMemoPrefix.Enabled = false;
                    this.kucMemo.Enabled = false;
                    this.lblMemoSuffix.Enabled = false;
                    this.btnRegister.Enabled = false;
                    this.btnEnd.Enabled = false;
                    this.ActiveControl = null;
                    break;
                // 致命的なエラー
                case FormState.FatalError:
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblRefund.Enabled = false;
                    lblRefundPrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    this.lblLine2.Enabled = false;
                    this.lblMemoPrefix.Enabled = false;
                    this.kucMemo.Enabled = false;
                    this.lblMemoSuffix.Enabled = false;
                    this.btnRegister.Enabled = false;
                    // Only the end button stays enabled, so the user can still leave.
                    this.btnEnd.Enabled = true;
                    VisibleLoadingImage(false);
                    this.btnEnd.Focus();
                    break;
                default:
                    // Reached only for a value outside the five defined states.
                    throw new Exception("画面状態を指定してください");
            }
        }

        /// <summary>
        /// 登録モードの状態変更
        /// </summary>
        public RegisterModeType CurrentRegisterModeState
        {
            get
            {
                return this._currentRegisterModeState;
            }
            set
            {
                // Setting the mode refreshes the mode label and the button captions at once.
                this._currentRegisterModeState = value;
                // 関連する処理を実行する
                this.UpdateRegisterModeStates();
            }
        }
        /// <summary>
        ///　登録モードの状態に応じた画面制御
        /// </summary>
        private void UpdateRegisterModeStates()
        {
            switch (this.CurrentRegisterModeState)
            {
                // New mode shows a blue label; the end button gets the not-pay caption.
                case RegisterModeType.AddNew:
                    this.lblDisplayMode.BackColor = Color.SteelBlue;
                    this.lblDisplayMode.Text = "新規";
                    this.lblDisplayMode.Visible = true;
                    this.btnRegister.Text = BTN_REGISTER_LABEL_PAY;
                    this.btnEnd.Text = BTN_END_LABEL_NOT_PAY;
                    break;
                // Update mode shows an orange label with the cancel caption.
                case RegisterModeType.Update:
                    this.lblDisplayMode.BackColor = Color.SandyBrown;
                    this.lblDisplayMode.Text = "更新";
                    this.lblDisplayMode.Visible = true;
                    this.btnRegister.Text = BTN_REGISTER_LABEL_PAY;
                    this.btnEnd.Text = BTN_END_LABEL_CANCEL;
                    break;
                // Both closed modes turn the register button into a print button.
                case RegisterModeType.ClosedDaily:
                    this.lblDisplayMode.BackColor = Color.LimeGreen;
                    this.lblDisplayMode.Text = "日次締済";
                    this.lblDisplayMode.Visible = true;
                    this.btnRegister.Text = BTN_REGISTER_LABEL_PRINT;
                    this.btnEnd.Text = BTN_END_LABEL_CANCEL;
                    break;
                case RegisterModeType.ClosedMonthly:
                    this.lblDisplayMode.BackColor = Color.LimeGreen;
                    this.lblDisplayMode.Text = "月次更新済";
                    this.lblDisplayMode.Visible = true;
                    this.btnRegister.Text = BTN_REGISTER_LABEL_PRINT;
                    this.btnEnd.Text = BTN_END_LABEL_CANCEL;
                    break;
                default:
                    // None and any other mode hide the mode label.
                    this.lblDisplayMode.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// ロード中の画像を表示・非表示
        /// </summary>
        private void VisibleLoadingImage(bool isVisible)
        {
            picLoading.Visible = isVisible;
        }
        #endregion

        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void InitForm()
        {
            // The hidden pay type starts as empty until a division is chosen or loaded.
            this.lblFreeDepositDivPayType.Text = NORDELIN_PAY_TYPE_EMPTY.ToString();
        }

        /// <summary>
        /// 支払い情報を表示します
        /// </summary>
        /// <param name="model"></param>
        private void SetPaymentInfo(EntryDepositSlipCashWholesalerViewModel model)
        {
            this.kucDepositDate.KucDateValue = model.depositDate;
            // Amounts are stored in labels as comma-formatted text and parsed back with
            // ChkDecimalVal wherever they are computed.
            this.lblSalesPrice.Text = GetCommaString(model.collectPrice);
            this.kucCashPrice.KucNumValue = model.cashPrice;
            this.kucCardPrice.KucNumValue = model.cardPrice;
            // A card code of 0 means no brand, and the card fields are left as they are.
            if (model.cardCode != 0)
            {
                this.kucCard.KucCodeText = ChkStringVal(model.cardCode);
                this.kucCard.KucNameText = model.cardName;
            }
            // The division fields are filled only when the code is not the empty constant.
            if (model.freeDepositDivCode != NordelinConstants.DEPOSIT_DIV_CODE_EMPTY)
            {
                this.kucFreeDepositDiv.KucCodeText = ChkStringVal(model.freeDepositDivCode);
                this.kucFreeDepositDiv.KucNameText = model.freeDepositDivName;
            }
            this.kucFreePrice.KucNumValue = model.freeDepositPrice;
            // The pay type comes from the server here instead of from the Leave lookup.
            this.lblFreeDepositDivPayType.Text = model.freePayType.ToString();

            this.lblRefundPrice.Text = GetCommaString(model.receivedPrice);

            this.lblShortagePrice.Text = GetCommaString(model.shortagePrice);
            this.kucMemo.KucText = model.memo;
            // Hidden value, sent back unchanged through GetFormInput.
            this.lblOriginalCustomerDepositBalancePrice.Text = GetCommaString(model.originalCustomerDepositBalance);
        }

        /// <summary>
        /// 入金額の合計を計算して返金額に表示する
        /// </summary>
        private void CalculateAndDisplayReceivePriceAndChange()
        {
            decimal receivePrice;
            // Sum of the three rows; for example cash 3,000, card 2,000 and free 0 shows 5,000 in
            // the refund label.
            receivePrice = kucCashPrice.KucNumValue + kucCardPrice.KucNumValue + kucFreePrice.KucNumValue;

            decimal salesPrice = ChkDecimalVal(lblSalesPrice.Text);

            lblRefundPrice.Text = GetCommaString(receivePrice);
        }

        /// <summary>
        /// 不足額を求める
        /// </summary>
        private void CalculateShortagePrice()
        {
            // The shortfall is total minus settlement, shown only when negative. For example, with
            // a settlement of 10,000, a total of 7,500 shows -2,500 in red, while a total of
            // 12,000 shows 0 in black.
            decimal receivePrice = ChkDecimalVal(lblRefundPrice.Text);
            decimal salesPrice = ChkDecimalVal(lblSalesPrice.Text);

            decimal shortagePrice = receivePrice - salesPrice;
            if(shortagePrice < 0)
            {
                this.lblShortagePrice.Text = GetCommaString(shortagePrice);
                this.lblShortagePrice.ForeColor = Color.Red;
            }
            else
            {
                this.lblShortagePrice.Text = "0";
                this.lblShortagePrice.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 入力欄をクリアする
        /// </summary>
        private void ClearInputPrice()
        {
            // Used by the three fill-all buttons.
            this.kucCashPrice.KucNumValue = 0;
            this.kucCardPrice.KucNumValue = 0;
            this.kucFreePrice.KucNumValue = 0;
        }

        /// <summary>
        /// 入力確認
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputCheck()
        {
            // Recomputes the total first, so the check uses current inputs even if no Leave
            // handler has run.
            CalculateAndDisplayReceivePriceAndChange();

            /* 入力チェック item1～3 */
            if (this.CurrentRegisterModeState == RegisterModeType.AddNew)
            {
                // The past-date check applies only to new registrations, because the date is
                // locked on update.
                if (ValidateFunctions.ValidateDepositDateIsPast(this.kucDepositDate.KucDateValue.Value))
                {
                    MessageBox.Show(ERR_DEPOSIT_DATE_IS_PAST, this.Text);
                    this.kucDepositDate.Focus();
                    return false;
                }
            }

            //項目5
            if (ChkDecimalVal(this.lblRefundPrice.Text) - ChkDecimalVal(lblSalesPrice.Text) < 0)
            {
                // Rejects a total below the settlement.
                MessageBox.Show($"受領金額が足りていません。入金額を入力しなおしてください。", this.Text);
                this.kucCashPrice.Focus();
                return false;
            }

            //項目6
            if (GetReceivePriceWithoutCash() > ChkDecimalVal(lblSalesPrice.Text))

            {
                // Non-cash amounts may not exceed the settlement. For example, with a settlement
                // of 10,000, card 8,000 plus a non-cash free amount of 3,000 gives 11,000 and is
                // rejected.
                MessageBox.Show("現金以外で回収額を超える入金額が入力されています。", this.Text);
                kucCashPrice.Focus();
                return false;
            }

            //項目7
            if (kucCardPrice.KucNumValue > 0 && ChkIntVal(kucCard.KucCodeText) == 0)
            {
                // A positive card amount requires a brand code other than 0.
                MessageBox.Show("決済ブランドを入力してください。", this.Text);
                kucCard.Focus();
                return false;
            }

            //項目8
            if (kucFreePrice.KucNumValue > 0)
            {
                // A positive free amount requires a division, and its pay type must not be apply,
                // tax or correct.
                if (string.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
                {
                    MessageBox.Show("入金区分を入力してください。", this.Text);
                    kucFreeDepositDiv.Focus();
                    return false;
                }

                //項目10　充当の場合はエラー
                if (ChkIntVal(lblFreeDepositDivPayType.Text) == NORDELIN_PAY_TYPE_APPLY)
                {
                    MessageBox.Show($"種別：充当の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }

                //項目11　消費税の場合はエラー
                if (ChkIntVal(lblFreeDepositDivPayType.Text) == NORDELIN_PAY_TYPE_TAX)
                {
                    MessageBox.Show($"種別：消費税の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }

                //項目12　修正の場合はエラー
                if (ChkIntVal(lblFreeDepositDivPayType.Text) == NORDELIN_PAY_TYPE_CORRECT)
                {
                    MessageBox.Show($"種別：修正の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }
            }

            // All checks passed; PreConfirmCheck runs next.
            return true;
        }

        /// <summary>
        /// プレ確認
        /// </summary>
        private bool PreConfirmCheck()
        {
            // Only new registrations ask for confirmation. A date other than today prompts Yes or
            // No, with No as the default, and No returns focus to the date field.
            if(this.CurrentRegisterModeState == RegisterModeType.AddNew)
            {
                if (ValidateFunctions.ValidateDepoistDateIsNotToday(this.kucDepositDate.KucDateValue.Value))
                {
                    if (MessageBox.Show(this, WRN_DEPOSIT_DATE_IS_NOT_TODAY,
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.kucDepositDate.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 入力情報を返す
        /// </summary>
        private EntryDepositSlipCashWholesalerViewModel GetFormInput()
        {
            // Builds the request from what is on screen; the totals and shortfall are parsed back
            // from their labels.
            var returnModel = new EntryDepositSlipCashWholesalerViewModel();

            returnModel.depositDate = this.kucDepositDate.KucDateValue.Value;
            returnModel.collectPrice = ChkDecimalVal(this.lblSalesPrice.Text);
            returnModel.originalCustomerDepositBalance = ChkDecimalVal(this.lblOriginalCustomerDepositBalancePrice.Text);
            returnModel.cashPrice = kucCashPrice.KucNumValue;
            returnModel.cardPrice = kucCardPrice.KucNumValue;
            returnModel.cardCode = ChkIntVal(kucCard.KucCodeText);
            returnModel.cardName = kucCard.KucNameText;
            // 入金区分が選択されていない場合は、定数をセット
            if (string.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
            {
                // No division sends the empty constant and leaves the name unset.
                returnModel.freeDepositDivCode = NordelinConstants.DEPOSIT_DIV_CODE_EMPTY;
            }
            else
            {
                returnModel.freeDepositDivCode = ChkIntVal(kucFreeDepositDiv.KucCodeText);
                returnModel.freeDepositDivName = kucFreeDepositDiv.KucNameText;
            }
            returnModel.freeDepositPrice = kucFreePrice.KucNumValue;
            returnModel.freePayType = ChkIntVal(lblFreeDepositDivPayType.Text);
            returnModel.memo = this.kucMemo.KucText;
            // The displayed total and shortfall are sent as they stand, so the recompute order in
            // the handlers decides their values.
            returnModel.receivedPrice = ChkDecimalVal(this.lblRefundPrice.Text);
            returnModel.shortagePrice = ChkDecimalVal(this.lblShortagePrice.Text);

            return returnModel;
        }

        /// <summary>
        /// 現金　以外 の入金額を返す
        /// </summary>
        /// <returns></returns>
        private decimal GetReceivePriceWithoutCash()
        {
            // Card is always non-cash; the free amount is counted only when its pay type is
            // neither empty nor cash.
            decimal withooutCashPrice = kucCardPrice.KucNumValue;

            decimal freeDeposit = kucFreePrice.KucNumValue;
            if (ChkIntVal(lblFreeDepositDivPayType.Text) == NORDELIN_PAY_TYPE_EMPTY || ChkIntVal(lblFreeDepositDivPayType.Text) == NORDELIN_PAY_TYPE_CASH)
            {

                // For example, card 2,000 plus free 3,000 with the cash pay type returns 2,000.
                freeDeposit = 0;
            }

            return withooutCashPrice + freeDeposit;
        }
    }
}
