using common;
using common.model;
using entryDepositSlip.model;
using entryDepositSlipCashWholesaler.func;
using entryDepositSlipCashWholesaler.model;
using entryCustomerDeposit.view;
using NLog;
using printViewer.view;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace entryDepositSlipCashWholesaler.view
{
    /// <summary>
    /// 卸売り精算作成クラス
    /// </summary>
    public partial class FrmEntryDepositSlipCashWholesaler : Form, IMessageFilter
    {
        /// <summary>
        /// 売上精算として画面を表示
        /// </summary>
        /// <param name="salesNo">売上No</param>
        public static void ShowForSalesPayment(string salesNo)
        {
            // Null and empty are both rejected before any form is built, so the constructor never
            // registers a message filter for a form that would not open.
            if (string.IsNullOrEmpty(salesNo))
            {
                throw new ArgumentException("売上Noを空白にすることはできません");
            }
            // In this mode the receive number is an empty string; because the mode is not
            // AdvanceBalancePayment, Shown, BtnRegister_Click and the print call pick their
            // single-number overloads, while FormClosing still passes this empty value to Unlock.
            FrmEntryDepositSlipCashWholesaler form = new FrmEntryDepositSlipCashWholesaler(EntryDepositSlipCashWholesalerConstants.eTransactionMode.SalesPayment, salesNo, "");
            // ShowDialog blocks the caller until the form closes; Load, Shown, registration and
            // printing all run inside this modal loop.
            form.ShowDialog();
        }

        /// <summary>
        /// 前受残金精算として画面を表示
        /// </summary>
        /// <param name="salesNo">売上No</param>
        /// <param name="receiveNo">受注No</param>
        public static void ShowForAdvanceBalancePayment(string salesNo, string receiveNo)
        {
            // Both numbers are required in this mode because every API call made in it sends both
            // of them; either one null or empty throws.
            if (string.IsNullOrEmpty(salesNo) || string.IsNullOrEmpty(receiveNo))
            {
                throw new ArgumentException("売上No・受注Noを空白にすることはできません");
            }
            FrmEntryDepositSlipCashWholesaler form = new FrmEntryDepositSlipCashWholesaler(EntryDepositSlipCashWholesalerConstants.eTransactionMode.AdvanceBalancePayment, salesNo, receiveNo);
            form.ShowDialog();
        }

        /// <summary>
        /// Used only by the two static entry points; the mode and the two numbers go into readonly
        /// fields that every later API call reads.
        /// </summary>
        private FrmEntryDepositSlipCashWholesaler(EntryDepositSlipCashWholesalerConstants.eTransactionMode transactionMode, string salesNo, string receiveNo)
        {
            InitializeComponent();
            // Registers the form for every message on the application's thread so PreFilterMessage
            // sees left clicks aimed at any control; FormClosed removes the filter again.
            Application.AddMessageFilter(this);
            _transactionMode = transactionMode;
            _salesNo = salesNo;
            _receiveNo = receiveNo;
        }

        /// <summary>
        /// This constructor adds no message filter and leaves the mode at the enum's default value
        /// and both numbers null.
        /// </summary>
        public FrmEntryDepositSlipCashWholesaler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// View用メッセージ出力クラス
        /// </summary>
        private common.MessageFunctions funcMessageClass = new common.MessageFunctions();

        /// <summary>
        /// 取引のモード
        /// </summary>
        private readonly EntryDepositSlipCashWholesalerConstants.eTransactionMode _transactionMode;

        /// <summary>
        /// 売上No
        /// </summary>
        private readonly string _salesNo;

        /// <summary>
        /// 受注No
        /// </summary>
        private readonly string _receiveNo;

        /// <summary>
        /// 画面状態
        /// </summary>
        public enum FormState
        {
            /// <summary>
            /// Set during Load, before any data arrives; hides the loading image and clears the
            /// active control.
            /// </summary>
            Init,
            /// <summary>
            /// Entered after a SUCCESS fetch and after a register call returns RETRY_INPUT_REQUIRED
            /// or NOT_FOUNDURL; enables editing and focuses the cash box.
            /// </summary>
            Input,
            /// <summary>
            /// Held while an API call is awaited; shows the loading image and disables every input
            /// and both buttons.
            /// </summary>
            Processing,
            /// <summary>
            /// Entered when the sale is already closed daily or monthly; inputs are locked but the
            /// register button stays usable.
            /// </summary>
            Closed,
            /// <summary>
            /// Entered on failures the screen cannot recover from; the end button is the only
            /// enabled control.
            /// </summary>
            FatalError
        }

        /// <summary>
        /// 設定情報
        /// </summary>
        private EntryDepositSlipCashWholesalerConfigModel configModel = new EntryDepositSlipCashWholesalerConfigModel();

        /// <summary>
        /// 画面終了時のロック解除をスキップするかどうか
        /// </summary>
        private bool doNotUnlock = false;

        /// <summary>
        /// 精算画面の現在の状態
        /// </summary>
        private FormState _currentState;

        /// <summary>
        /// パブリックプロパティ(画面状態)
        /// </summary>
        public FormState CurrentState
        {
            get { return _currentState; }
            // Every assignment reruns UpdateFormStates, even when the value does not change, so
            // assigning the same state again reapplies its enabled flags and focus.
            set
            {
                _currentState = value;
                UpdateFormStates();
            }
        }

        /// <summary>
        /// 画面状態更新処理
        /// </summary>
        private void UpdateFormStates()
        {
            // The Input case reads CurrentRegisterModeState, so the register mode has to be
            // assigned before the state is set to Input; Shown does it in that order.
            switch (CurrentState)
            {
                case FormState.Init:
                    VisibleLoadingImage(false);
                    // With no active control, no input shows a caret while the loading data is
                    // still missing.
                    this.ActiveControl = null;
                    break;
                case FormState.Input:
                    VisibleLoadingImage(false);
                    // Only AddNew lets the deposit date be edited and Update locks it; for any
                    // other register mode the date keeps whatever Enabled value it already had.
                    if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew)
                    {
                        kucDepositDate.Enabled = true;
                    }
                    else if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.Update)
                    {
                        kucDepositDate.Enabled = false;
                    }
                    lblSales.Enabled = true;
                    lblSalesPrice.Enabled = true;
                    lblPrepayment.Enabled = true;
                    lblPrepaymentPrice.Enabled = true;
                    lblApplyCustomerDeposit.Enabled = true;
                    lblApplyCustomerDepositPrice.Enabled = true;
                    lblCollect.Enabled = true;
                    lblCollectPrice.Enabled = true;
                    lblCustomerDepositBalance.Enabled = true;
                    lblCustomerDepositBalancePrice.Enabled = true;
                    lblCustomerDepositYen.Enabled = true;
                    btnApplyConfig.Enabled = true;
                    tlpDetails.Enabled = true;
                    lblReceive.Enabled = true;
                    lblReceivePrice.Enabled = true;
                    lblShortage.Enabled = true;
                    lblShortagePrice.Enabled = true;
                    lblChange.Enabled = true;
                    lblChangePrice.Enabled = true;
                    chkChangeToCustomerDeposit.Enabled = true;
                    lblLine2.Enabled = true;
                    lblMemoPrefix.Enabled = true;
                    kucMemo.Enabled = true;
                    lblMemoSuffix.Enabled = true;
                    btnRegister.Enabled = true;
                    btnEnd.Enabled = true;
                    // Focus returns to the cash box on every entry into Input, including the
                    // returns after a retryable register error.
                    this.kucCashPrice.Focus();
                    break;
                case FormState.Closed:
                    VisibleLoadingImage(false);
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    lblPrepayment.Enabled = false;
                    lblPrepaymentPrice.Enabled = false;
                    lblApplyCustomerDeposit.Enabled = false;
                    lblApplyCustomerDepositPrice.Enabled = false;
                    lblCollect.Enabled = false;
                    lblCollectPrice.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;
                    lblCustomerDepositBalancePrice.Enabled = false;
                    lblCustomerDepositYen.Enabled = false;
                    btnApplyConfig.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblReceive.Enabled = false;
                    lblReceivePrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    lblChange.Enabled = false;
                    lblChangePrice.Enabled = false;
                    chkChangeToCustomerDeposit.Enabled = false;
                    lblLine2.Enabled = false;
                    lblMemoPrefix.Enabled = false;
                    kucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    // The register button stays enabled in Closed because in the closed register
                    // modes its caption is the print label, and BtnRegister_Click skips the
                    // register/update API for those modes and goes straight to printing.
                    btnRegister.Enabled = true;
                    btnEnd.Enabled = true;
                    btnRegister.Focus();
                    break;
                case FormState.Processing:
                    VisibleLoadingImage(true);
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    lblPrepayment.Enabled = false;
                    lblPrepaymentPrice.Enabled = false;
                    lblApplyCustomerDeposit.Enabled = false;
                    lblApplyCustomerDepositPrice.Enabled = false;
                    lblCollect.Enabled = false;
                    lblCollectPrice.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;
                    lblCustomerDepositBalancePrice.Enabled = false;
                    lblCustomerDepositYen.Enabled = false;
                    btnApplyConfig.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblReceive.Enabled = false;
                    lblReceivePrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    lblChange.Enabled = false;
                    lblChangePrice.Enabled = false;
                    chkChangeToCustomerDeposit.Enabled = false;
                    lblLine2.Enabled = false;
                    lblMemoPrefix.Enabled = false;
                    kucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    // Processing disables both the register button and the end button, so the
                    // end button cannot close the form while a server call is still awaited.
                    btnRegister.Enabled = false;
                    btnEnd.Enabled = false;
                    // Clearing the active control keeps keystrokes from reaching any input while
                    // the request is pending.
                    this.ActiveControl = null;
                    break;
                case FormState.FatalError:
                    kucDepositDate.Enabled = false;
                    lblSales.Enabled = false;
                    lblSalesPrice.Enabled = false;
                    lblPrepayment.Enabled = false;
                    lblPrepaymentPrice.Enabled = false;
                    lblApplyCustomerDeposit.Enabled = false;
                    lblApplyCustomerDepositPrice.Enabled = false;
                    lblCollect.Enabled = false;
                    lblCollectPrice.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;
                    lblCustomerDepositBalancePrice.Enabled = false;
                    lblCustomerDepositYen.Enabled = false;
                    btnApplyConfig.Enabled = false;
                    tlpDetails.Enabled = false;
                    lblReceive.Enabled = false;
                    lblReceivePrice.Enabled = false;
                    lblShortage.Enabled = false;
                    lblShortagePrice.Enabled = false;
                    lblChange.Enabled = false;
                    lblChangePrice.Enabled = false;
                    chkChangeToCustomerDeposit.Enabled = false;
                    lblLine2.Enabled = false;
                    lblMemoPrefix.Enabled = false;
                    kucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    btnRegister.Enabled = false;
                    // The end button is the only way out once the screen is in FatalError.
                    btnEnd.Enabled = true;
                    // The loading image is hidden last, after every input has been disabled.
                    VisibleLoadingImage(false);
                    btnEnd.Focus();
                    break;
                default:
                    // Reached only when CurrentState holds a value outside the five members, for
                    // example one cast from an integer.
                    throw new Exception("画面状態を指定してください");
            }
        }

        /// <summary>
        /// 精算画面の登録モードの状態
        /// </summary>
        private EntryDepositSlipCashWholesalerConstants.RegisterModeType _currentRegisterModeState;

        /// <summary>
        /// パブリックプロパティ(登録モードの状態)
        /// </summary>
        public EntryDepositSlipCashWholesalerConstants.RegisterModeType CurrentRegisterModeState
        {
            get { return _currentRegisterModeState; }
            set
            {
                _currentRegisterModeState = value;
                // Like CurrentState, every assignment refreshes the mode label and the button
                // captions at once.
                UpdateRegisterModeStates();
            }
        }

        /// <summary>
        /// 登録モード更新処理
        /// </summary>
        private void UpdateRegisterModeStates()
        {
            // Each mode sets the mode label's colour and text and the captions of the register and
            // end buttons.
            switch (CurrentRegisterModeState)
            {
                case EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew:
                    lblDisplayMode.BackColor = Color.SteelBlue;
                    lblDisplayMode.Text = "新規";
                    lblDisplayMode.Visible = true;
                    // AddNew and Update both give the register button the pay caption; only the
                    // end button caption differs between them.
                    btnRegister.Text = EntryDepositSlipCashWholesalerConstants.BTN_REGISTER_LABEL_PAY;
                    btnEnd.Text = EntryDepositSlipCashWholesalerConstants.BTN_END_LABEL_NOT_PAY;
                    break;
                case EntryDepositSlipCashWholesalerConstants.RegisterModeType.Update:
                    lblDisplayMode.BackColor = Color.SandyBrown;
                    lblDisplayMode.Text = "更新";
                    lblDisplayMode.Visible = true;
                    btnRegister.Text = EntryDepositSlipCashWholesalerConstants.BTN_REGISTER_LABEL_PAY;
                    btnEnd.Text = EntryDepositSlipCashWholesalerConstants.BTN_END_LABEL_CANCEL;
                    break;
                case EntryDepositSlipCashWholesalerConstants.RegisterModeType.ClosedDaily:
                    lblDisplayMode.BackColor = Color.LimeGreen;
                    lblDisplayMode.Text = "日次締済";
                    lblDisplayMode.Visible = true;
                    // In the closed modes the register button gets the print caption, since no
                    // payment is saved in those modes.
                    btnRegister.Text = EntryDepositSlipCashWholesalerConstants.BTN_REGISTER_LABEL_PRINT;
                    btnEnd.Text = EntryDepositSlipCashWholesalerConstants.BTN_END_LABEL_CANCEL;
                    break;
                case EntryDepositSlipCashWholesalerConstants.RegisterModeType.ClosedMonthly:
                    lblDisplayMode.BackColor = Color.LimeGreen;
                    lblDisplayMode.Text = "月次更新済";
                    lblDisplayMode.Visible = true;
                    btnRegister.Text = EntryDepositSlipCashWholesalerConstants.BTN_REGISTER_LABEL_PRINT;
                    btnEnd.Text = EntryDepositSlipCashWholesalerConstants.BTN_END_LABEL_CANCEL;
                    break;
                default:
                    // None, and any other value, hides the mode label and leaves the button
                    // captions as they were.
                    lblDisplayMode.Visible = false;
                    break;
            }
        }

        ///////////////////////////////////////////////////
        /// フォームイベント

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryDepositSlipCashWholesaler_Load(object sender, System.EventArgs e)
        {
            logger.Info(this.Text + "画面起動");
            logger.Info(":START");

            //初期化
            CurrentState = FormState.Init;
            // None stays in place until Shown loads a record; FormClosing checks it and sends no
            // unlock while it is still None.
            CurrentRegisterModeState = EntryDepositSlipCashWholesalerConstants.RegisterModeType.None;
            // InitForm copies the receive number into the display box and resets the hidden free
            // pay-type label to its empty value.
            InitForm();

            logger.Info(":END");
        }

        /// <summary>
        /// 表示後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmEntryDepositSlipCashWholesaler_Shown(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The handler is async void, so the UI keeps running during each await; Processing
            // disables the controls meanwhile.
            CurrentState = FormState.Processing;

            // 設定情報の取得
            configModel = await EntryDepositSlipCashWholesalerApiFunctions.GetConfig();
            // On a config failure the form stays open in FatalError with the register mode still
            // None, so closing it sends no unlock.
            if (configModel.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CurrentState = FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, configModel.message, configModel.errorCode);
                logger.Info(":END");
                return;
            }

            // 精算(売掛回収)情報の取得
            EntryDepositSlipCashWholesalerViewModel resultModel;
            // The mode picks the overload: advance-balance payment sends both numbers, sales
            // payment sends only the sales number.
            if (_transactionMode == EntryDepositSlipCashWholesalerConstants.eTransactionMode.AdvanceBalancePayment)
            {
                resultModel = await EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo(_salesNo, _receiveNo);
            }
            else
            {
                resultModel = await EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo(_salesNo);
            }

            // 取得結果による画面状態の設定
            if (!(resultModel.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED ||
                  resultModel.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED_MONTHLY ||
                  resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                // At this point the register mode is still None, and doNotUnlock is set as well;
                // either one makes FormClosing return before it calls Unlock.
                doNotUnlock = true;
                CurrentState = FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, resultModel.message ,resultModel.errorCode);
                // The form closes right after the error message; nothing is filled in.
                this.Close();
                return;
            }

            // フォーム編集
            SetPaymentInfo(resultModel);

            // The register mode is assigned after the values are filled in and before
            // CurrentState, so the Input case can see it when it enables or locks the deposit
            // date.
            CurrentRegisterModeState = resultModel.registerModeType;

            // SUCCESS opens the form for input; FINISHED (closed daily) and FINISHED_MONTHLY
            // (closed monthly) both lead to the Closed state.
            if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CurrentState = FormState.Input;
            }
            else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED)
            // 日次締済
            {
                CurrentState = FormState.Closed;
            }
            else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED_MONTHLY)
            // 月次更新済
            {
                CurrentState = FormState.Closed;
            }
            else
            {
                CurrentState = FormState.FatalError;
                MessageBox.Show(this, resultModel.message, this.Text);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// キー処理イベント（画面単位）：アクティブコントロール位置は無関係
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryDepositSlipCashWholesalerForSales_KeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // KeyPreview is set on the form, so these keys reach it whatever control has focus; F6
            // does not check the panel, because BtnApplyCustomerDepositAuto_Click checks
            // btnApplyConfig.Enabled itself.
            if (e.KeyCode == Keys.F6)
            {
                BtnApplyCustomerDepositAuto_Click(null, EventArgs.Empty);
                e.Handled = true;
            }
            // F7 and F8 act only while the apply panel is shown; setting Handled keeps the focused
            // control from processing the same key.
            if (pnlApply.Visible == true && e.KeyCode == Keys.F7)
            {
                BtnApplyAll_Click(null, EventArgs.Empty);
                e.Handled = true;
            }
            if (pnlApply.Visible == true && e.KeyCode == Keys.F8)
            {
                BtnApplyShortage_Click(null, EventArgs.Empty);
                e.Handled = true;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// Runs whenever focus leaves the deposit date box, in any register mode.
        /// </summary>
        private void KucDepositDate_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // A blank date becomes today, so the later .Value reads in this handler,
            // ValidateInputCheck, PreConfirmCheck and GetFormInput always find a value
            // (Nullable.Value throws when there is none).
            if (!kucDepositDate.KucDateValue.HasValue)
            {
                kucDepositDate.KucDateValue = DateTime.Today;
            }

            // At Leave time ActiveControl is the control that is receiving focus; when that is the
            // end button, the past-date check is skipped so a message and a refocus do not stand
            // in the way of closing.
            if (this.ActiveControl == btnEnd)
            {
                return;
            }

            // A past date shows the error and puts focus back, so the user cannot leave the box
            // until the date is changed or the end button is chosen.
            if (ValidateFunctions.ValidateDepositDateIsPast(kucDepositDate.KucDateValue.Value))
            {
                MessageBox.Show(EntryDepositSlipCashWholesalerConstants.ERR_DEPOSIT_DATE_IS_PAST, this.Text);
                kucDepositDate.Focus();
            }

            logger.Info(":END");
        }

        /// <summary>
        /// TableLayoutPanelの枠線を描画するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">TableLayoutPanelのセル描画に必要なイベント引数</param>
        private void TlpDetails_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Only the header row is filled with the grey also used for the caption labels; the
            // other cells keep the panel background.
            if (e.Row == 0) // ヘッダー行だけ背景色を灰色にする
            {
                using (SolidBrush sb = new SolidBrush(Color.FromArgb(231, 232, 232)))
                {
                    e.Graphics.FillRectangle(sb, e.CellBounds);
                }
            }

            // The pen is disposed at the end of each cell's paint by the using block.
            using (Pen p = new Pen(Color.FromArgb(101, 101, 101), 1.0F))
            {
                Rectangle r = e.CellBounds;

                // Only the first column draws a left edge; every cell draws its own right edge one
                // pixel inside at Right - 1, so the edges between neighbouring cells are not drawn
                // twice.
                if (e.Column == 0)
                {
                    //左の垂直線
                    e.Graphics.DrawLine(p, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Bottom);
                }

                //右の垂直線
                e.Graphics.DrawLine(p, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                // Only the header row draws a top edge; every other row takes the bottom edge of
                // the row above as its top.
                if (e.Row == 0)
                {
                    //上の水平線
                    e.Graphics.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                }

                //下の水平線
                if (e.Row % 2 == 0)
                {
                    // Only even rows draw a bottom line; the cash, card and free inputs each span
                    // two rows (1–2, 3–4, 5–6), so lines appear under the header (row 0) and under
                    // rows 2, 4 and 6, one line under each pair.
                    e.Graphics.DrawLine(p, e.CellBounds.Right, e.CellBounds.Bottom - 1, e.CellBounds.Left, e.CellBounds.Bottom - 1);
                }
            }
        }

        /// <summary>
        /// 預り金充当ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyCustomerDepositAuto_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // This guard is needed because F6 calls this handler directly with a null sender; in
            // Processing, Closed and FatalError the button is disabled and F6 does nothing.
            if (!btnApplyConfig.Enabled) { return; }

            // 自動入力パネルを表示
            pnlApply.Visible = true;
            // The panel input starts from the amount applied so far, parsed back from the
            // comma-formatted label; nothing changes until OK is pressed.
            kucApplyPrice.KucNumValue = CommonFunctions.ChkDecimalVal(lblApplyCustomerDepositPrice.Text);
            kucApplyPrice.Focus();

            logger.Info(":END");
        }

        /// <summary>
        /// 預り金充当：全額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // The balance comes from the hidden label filled by SetPaymentInfo; with a zero
            // balance the input is left as it was.
            decimal originalCustomerDepositBalancePrice = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text);
            if (originalCustomerDepositBalancePrice == 0)
            {
                return;
            }

            // 回収額取得
            decimal collectPriceExceptApplyCustomerDeposit = GetCollectPriceExceptApplyCustomerDeposit();

            // 回収額に充てる必要がない場合は充当額を0にする
            decimal newApplyCustomerDepositPrice = collectPriceExceptApplyCustomerDeposit;
            // Example: sales 10,000 and prepayment 3,000 leave 7,000 owed; a balance of 5,000 caps
            // the applied amount at 5,000, a balance of 9,000 gives 7,000, and a prepayment of
            // 10,000 or more gives 0. The amount owed is taken before any deposit is applied,
            // because the displayed collect price already has the current applied amount
            // subtracted.
            if (collectPriceExceptApplyCustomerDeposit <= 0)
            {
                newApplyCustomerDepositPrice = 0;
            }
            else
            {
                // 回収額が預り金残高を超える場合は預り金残高を上限とする
                if (collectPriceExceptApplyCustomerDeposit > originalCustomerDepositBalancePrice)
                {
                    newApplyCustomerDepositPrice = originalCustomerDepositBalancePrice;
                }
            }
            // Only the panel input is set; labels and totals change when OK is pressed.
            kucApplyPrice.KucNumValue = newApplyCustomerDepositPrice;

            logger.Info(":END");
        }

        /// <summary>
        /// 預り金充当：不足額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // As with the All button, a zero balance leaves the input unchanged.
            decimal originalCustomerDepositBalancePrice = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text);
            if (originalCustomerDepositBalancePrice == 0)
            {
                return;
            }

            // 回収額取得
            decimal collectPriceExceptApplyCustomerDeposit = GetCollectPriceExceptApplyCustomerDeposit();

            // 入金額を取得
            decimal cashPrice = kucCashPrice.KucNumValue;
            decimal cardPrice = kucCardPrice.KucNumValue;
            decimal freePrice = kucFreePrice.KucNumValue;
            // The input total counts cash, card and free amounts alike, whatever pay type the free
            // deposit division has.
            decimal inputPrice = cashPrice + cardPrice + freePrice;

            // 不足額（回収額 - 入金額）を計算、0以下の場合は0とする。
            decimal total = collectPriceExceptApplyCustomerDeposit - inputPrice;
            decimal newApplyCustomerDepositPrice = total;
            // Example: 7,000 owed and cash 4,000 leave a shortage of 3,000; a balance of 2,000
            // caps it at 2,000, and payments of 8,000 bring it to 0.
            if (total <= 0)
            {
                newApplyCustomerDepositPrice = 0;
            }
            else if (total > originalCustomerDepositBalancePrice)
            {
                newApplyCustomerDepositPrice = originalCustomerDepositBalancePrice;
            }

            kucApplyPrice.KucNumValue = newApplyCustomerDepositPrice;

            logger.Info(":END");
        }

        /// <summary>
        /// 預り金充当：OKボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyOk_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // 入力値を取得
            decimal newApplyCustomerDepositPrice = kucApplyPrice.KucNumValue;
            // The entered amount is checked against the sum owed before any deposit (sales minus
            // prepayment), not against the displayed collect price.
            decimal collectPriceExceptApplyCustomerDeposit = GetCollectPriceExceptApplyCustomerDeposit();

            // 回収額を超える預り残高を入力しようとしているか
            if (newApplyCustomerDepositPrice > collectPriceExceptApplyCustomerDeposit)
            {
                // For example, with 7,000 owed an applied amount of 7,500 is refused and focus
                // goes back to the panel input.
                MessageBox.Show("回収額を超える預り残高を入力することはできません。", this.Text);
                kucApplyPrice.Focus();
                return;
            }

            // 釣銭金額を預り金にする場合の預り金残高取得
            decimal changeToCustomerDeposit = chkChangeToCustomerDeposit.Checked ? CommonFunctions.ChkDecimalVal(lblChangePrice.Text) : 0;

            // 戻ってくる「預り金＋釣銭」を含めた預り金残高を求める
            decimal balance = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text) - newApplyCustomerDepositPrice + changeToCustomerDeposit;

            // 預り金残高がマイナスになる場合は充当しない
            if (newApplyCustomerDepositPrice != 0 && balance < 0)
            {
                // The balance test uses the change label as it stood before this apply; example:
                // balance 5,000, apply 6,000 and change 500 with the box checked give -500 and are
                // refused. An applied amount of 0 always passes, even with a negative balance.
                MessageBox.Show("預り残高がマイナスになります。入金額を入力しなおしてください。", this.Text);
                kucApplyPrice.Focus();
                return;
            }

            // 回収額に充当する
            if (collectPriceExceptApplyCustomerDeposit == newApplyCustomerDepositPrice)
            {
                // 回収額がなくなるなら入金額をクリア
                ClearInputPrice();
            }

            // 充当額を入力
            lblApplyCustomerDepositPrice.Text = CommonFunctions.GetCommaString(kucApplyPrice.KucNumValue);

            // 回収額再計算・受領金額・釣銭再計算
            CalculateAndDisplayCollectPrice();
            // The order matters: the collect label is written first because receive/change reads
            // it, the deposit balance reads the change label written by receive/change, and the
            // shortage reads both the receive and collect labels.
            CalculateAndDisplayReceivePriceAndChange();

            // 預り金残高再計算
            CalculateAndDisplayCustomerDepositBalance();

            // 回収残再計算
            CalculateShortagePrice();

            // The panel is hidden only after the labels are updated, and focus goes back to the
            // cash box.
            pnlApply.Visible = false;
            kucCashPrice.Focus();

            logger.Info(":END");
        }

        /// <summary>
        /// 預り金充当：取消ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyCancel_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Cancel discards whatever is in the panel input; the applied-amount label and all
            // totals stay as they were.
            pnlApply.Visible = false;
            kucCashPrice.Focus();
            logger.Info(":END");
        }

        private void PnlApply_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // BeginInvoke runs the check after the focus change has finished, so ActiveControl is
            // then the control that received focus; moving from the price box to the OK button
            // stays inside the panel and keeps it open.
            this.BeginInvoke((Action)(() =>
            {
                if (!pnlApply.Contains(this.ActiveControl))
                {
                    pnlApply.Visible = false;
                }
            }));
            logger.Info(":END");
        }

        /// <summary>
        /// 現金入力Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucCashPrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The order matters: receive/change first, then the deposit balance (which reads the
            // change label), then the shortage (which reads the receive label).
            CalculateAndDisplayReceivePriceAndChange();
            CalculateAndDisplayCustomerDepositBalance();
            CalculateShortagePrice();
            logger.Info(":END");
        }

        /// <summary>
        /// カード、電子マネー入力Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucCardPrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Same recalculation in the same order as for the cash box.
            CalculateAndDisplayReceivePriceAndChange();
            CalculateAndDisplayCustomerDepositBalance();
            CalculateShortagePrice();
            logger.Info(":END");
        }

        /// <summary>
        /// フリー入金額入力Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucFreePrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Same recalculation in the same order as for the cash box.
            CalculateAndDisplayReceivePriceAndChange();
            CalculateAndDisplayCustomerDepositBalance();
            CalculateShortagePrice();
            logger.Info(":END");
        }

        /// <summary>
        /// フリー入金区分入力Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucFreeDepositDiv_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");

            // Clearing the division resets the hidden pay type to empty, which ValidateInputCheck
            // and GetReceivePriceWithoutCash read; this path returns before the END log line.
            if (string.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
            {
                lblFreeDepositDivPayType.Text = NordelinConstants.NORDELIN_PAY_TYPE_EMPTY.ToString();
                return;
            }
            // The division code is parsed to an integer and looked up with a call that is not
            // awaited; only the returned pay type is kept.
            EntryDepositSlipDepositDivModel resultDivInfoModel = EntryDepositSlipCashWholesalerApiFunctions.GetDivInfo(CommonFunctions.ChkIntVal(kucFreeDepositDiv.KucCodeText));
            // The pay type is kept as text in a hidden label; the validation code and the
            // receive-without-cash calculation parse it back with ChkIntVal.
            lblFreeDepositDivPayType.Text = resultDivInfoModel.payTypeCode.ToString();
            logger.Info(":END");
        }

        /// <summary>
        /// 現金▶全額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCashAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // All three inputs are cleared first so the chosen method carries the whole collect
            // price; example: sales 10,000, prepayment 3,000 and 2,000 applied give a collect
            // price of 5,000, which becomes cash 5,000 with card and free at 0.
            ClearInputPrice();
            kucCashPrice.KucNumValue = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            // Both the shortage and the deposit balance read labels written by this first call, so
            // their order relative to each other does not change the result.
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// 現金▶不足額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCashShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The shortage label holds either a negative amount or "0"; example: collect 5,000 and
            // cash 2,000 show -3,000, and Math.Abs adds 3,000 to bring cash to 5,000. A "0" label
            // returns without changing anything.
            decimal abslutedPrice = CommonFunctions.ChkDecimalVal(lblShortagePrice.Text);
            if (abslutedPrice == 0) { return; }

            kucCashPrice.KucNumValue = kucCashPrice.KucNumValue + Math.Abs(abslutedPrice);
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// カード、電子マネー▶全額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCardAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            ClearInputPrice();
            // Same as the cash All button, except the collect price goes into the card amount.
            kucCardPrice.KucNumValue = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// カード、電子マネー▶不足額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCardShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Same as the cash Shortage button, except the missing amount is added to the card
            // amount.
            decimal abslutedPrice = CommonFunctions.ChkDecimalVal(lblShortagePrice.Text);
            if (abslutedPrice == 0) { return; }

            kucCardPrice.KucNumValue = kucCardPrice.KucNumValue + Math.Abs(abslutedPrice);
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// フリー入金額▶全額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFreeAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            ClearInputPrice();
            // Same as the cash All button, except the collect price goes into the free amount.
            kucFreePrice.KucNumValue = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// フリー入金額▶不足額ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFreeShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Same as the cash Shortage button, except the missing amount is added to the free
            // amount.
            decimal abslutedPrice = CommonFunctions.ChkDecimalVal(lblShortagePrice.Text);
            if (abslutedPrice == 0) { return; }

            kucFreePrice.KucNumValue = kucFreePrice.KucNumValue + Math.Abs(abslutedPrice);
            CalculateAndDisplayReceivePriceAndChange();
            CalculateShortagePrice();
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// 釣銭金額を預り金とするチェックボックスクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkChangeToCustomerDeposit_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Only the deposit balance depends on the checkbox; the change amount itself is the
            // same either way.
            CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        /// <summary>
        /// 実行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnRegister_Click(object sender, EventArgs e)
        {
            // Validation runs first and also recomputes every total; if it or the confirmation
            // fails, the handler returns before Processing and the form stays editable.
            logger.Info(":START");

            //入力チェック
            if (!ValidateInputCheck()) { return; }

            if (!PreConfirmCheck()) { return; }

            // Everything is disabled from here until the state is set again on one of the result
            // paths, or until the form closes.
            CurrentState = FormState.Processing;

            // 預り金NOを設定
            int customerDepositNo = CommonFunctions.ChkIntVal(lblCustomerDepositNo.Text);

            // 登録処理
			if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew ||
                CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.Update)
			{
                
                // Only AddNew and Update call the register or update API; in the closed modes the
                // handler goes straight to the deposit-form check and printing, keeping the
                // deposit number read from the hidden label loaded at Shown.
                EntryDepositSlipCashWholesalerViewModel resultModel = new EntryDepositSlipCashWholesalerViewModel();
                // Four calls are possible: register or update, each with both numbers for
                // advance-balance payment or only the sales number for sales payment; each takes
                // the model built by GetFormInput.
                if (_transactionMode == EntryDepositSlipCashWholesalerConstants.eTransactionMode.AdvanceBalancePayment)
                {
                    if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew)
                    {
                        resultModel = await EntryDepositSlipCashWholesalerApiFunctions.RegisterPayment(_salesNo, _receiveNo, GetFormInput());
                    }
                    else
                    {
                        resultModel = await EntryDepositSlipCashWholesalerApiFunctions.UpdatePayment(_salesNo, _receiveNo, GetFormInput());
                    }
                }
                else
                {
                    if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew)
                    {
                        resultModel = await EntryDepositSlipCashWholesalerApiFunctions.RegisterPayment(_salesNo, GetFormInput());
                    }
                    else
                    {
                        resultModel = await EntryDepositSlipCashWholesalerApiFunctions.UpdatePayment(_salesNo, GetFormInput());
                    }
                }

                // On success the deposit number from the result replaces the one read from the
                // hidden label, so the deposit form below opens the newly saved record.
                if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    funcMessageClass.ViewSuccessMessage(this, this.Text, resultModel.message);
                    // 登録結果の預り金NOを取得する
                    customerDepositNo = resultModel.changeCustomerDepositNo;
                }
                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.RETRY_INPUT_REQUIRED)
                {
                    // 取得処理（更新成功困難状態が検知されたので画面情報を再取得して再入力を促します）
                    SetPaymentInfo(resultModel);
                    // The values are refreshed from the result and editing resumes; the register
                    // mode is not reassigned from this result.
                    CurrentState = FormState.Input;
                    MessageBox.Show(resultModel.message, this.Text);
                    return;
                }
                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                {
                    // A missing endpoint leaves the inputs intact and returns to Input so
                    // registering can be tried again.
                    CurrentState = FormState.Input;
                    funcMessageClass.ViewFailedMessage(this, this.Text, resultModel.message, resultModel.errorCode);
                    return;
                }
                else
                {
                    // 想定外のエラーは入力継続不可なエラーとみなす
                    CurrentState = FormState.FatalError;
                    // The message is shown after the state change, so only the end button is
                    // enabled while it is on screen.
                    funcMessageClass.ViewFailedMessage(this, this.Text, resultModel.message, resultModel.errorCode);
                    return;
                }
            }

            // The customer deposit form opens only with a nonzero deposit number and the
            // change-to-deposit box checked; it is modal, so printing waits until it closes.
            if (customerDepositNo != 0 && chkChangeToCustomerDeposit.Checked)
            {
                // 預り金登録画面
                CommonFunctions.OpenWindowModal(new FrmEntryCustomerDeposit(customerDepositNo));
            }

            // 印刷処理
            PrintModel resultPrintModel = new PrintModel();
            // Printing runs in every register mode, the closed modes included, and uses the same
            // overload choice by transaction mode.
            if (_transactionMode == EntryDepositSlipCashWholesalerConstants.eTransactionMode.AdvanceBalancePayment)
            {
                resultPrintModel = await EntryDepositSlipCashWholesalerApiFunctions.PrintReceipt(_salesNo, _receiveNo);
            }
            else
            {
                resultPrintModel = await EntryDepositSlipCashWholesalerApiFunctions.PrintReceipt(_salesNo);
            }
            if (resultPrintModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // The PDF viewer is modal and gets the returned bytes and file name; the form
                // closes only after the viewer is closed.
                CommonFunctions.OpenWindowModal(new FrmPdfViewer() { bytesParam = resultPrintModel.bytes, strFileNameParam = resultPrintModel.fileName });
            }
            else if (resultPrintModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
            {
                // A missing-endpoint error on printing returns to Input, except in AddNew mode,
                // where the payment was already saved and registering again would save it twice.
                CurrentState = CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew ? FormState.FatalError : FormState.Input;
                // In AddNew the payment was saved above, so this path ends in FatalError; in the
                // other modes it returns to Input.
                funcMessageClass.ViewFailedMessage(this, this.Text, resultPrintModel.message, resultPrintModel.errorCode);
                return;
            }
            else
            {
                // 想定外のエラーは入力継続不可なエラーとみなす
                CurrentState = FormState.FatalError;
                // Any other print error leaves the form in FatalError, even after a successful
                // save.
                funcMessageClass.ViewFailedMessage(this, this.Text, resultPrintModel.message, resultPrintModel.errorCode);
                return;
            }

            // Closing raises FormClosing, which sends the unlock request for this sale.
            this.Close();
            logger.Info(":END");
        }

        /// <summary>
        /// 終了ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The button's DialogResult is Cancel, and Close here also raises FormClosing and its
            // unlock step.
            this.Close();
            logger.Info(":END");
        }

        /// <summary>
        /// 画面終了時の異常制御ロック解除イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmEntryDepositSlipCashWholesaler_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");
            // None means no record was ever loaded (the fetch was still running, or config
            // failed), so there is nothing to unlock.
            if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.None) { return; }
            if (doNotUnlock) { return; }
            // Unlock gets the receive number as stored, which is an empty string in sales payment
            // mode; a non-SUCCESS result is only logged and never stops the close.
            EntryDepositSlipCashWholesalerViewModel resultModel = await EntryDepositSlipCashWholesalerApiFunctions.Unlock(_salesNo, _receiveNo);
            if (resultModel.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                logger.Error(resultModel.message, resultModel.errorCode);
            }
            logger.Info(":END");
        }

        /// <summary>
        /// フォームがクローズされた後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryDepositSlipCashWholesaler_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the filter added by the private constructor, so it gets no more clicks once
            // the form is gone.
            Application.RemoveMessageFilter(this);
            logger.Info(this.Text + "画面終了");
        }

        /// <summary>
        /// ローディング画像の表示切替
        /// </summary>
        /// <param name="isVisible">表示非表示</param>
        private void VisibleLoadingImage(bool isVisible)
        {
            // Only the loading picture's visibility changes; enabling and disabling controls is
            // left to UpdateFormStates.
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitForm()
        {
            // 取寄No
            kucLinkReceiveNo.KucCodeText = this._receiveNo;

            // 預り金「入金区分の種別」にEmpty値を設定
            lblFreeDepositDivPayType.Text = NordelinConstants.NORDELIN_PAY_TYPE_EMPTY.ToString();
        }

        /// <summary>
        /// 精算情報を設定
        /// </summary>
        /// <param name="model">精算情報</param>
        private void SetPaymentInfo(EntryDepositSlipCashWholesalerViewModel model)
        {
            // 値設定
            kucDepositDate.KucDateValue = model.depositDate;

            // These labels are the working state for every calculation: each later step parses
            // them back with ChkDecimalVal, so their text must stay a number that method can read.
            lblSalesPrice.Text = CommonFunctions.GetCommaString(model.salesPrice);
            lblPrepaymentPrice.Text = CommonFunctions.GetCommaString(model.prepaymentPrice);
            lblApplyCustomerDepositPrice.Text = CommonFunctions.GetCommaString(model.applyCustomerDepositPrice);
            lblCollectPrice.Text = CommonFunctions.GetCommaString(model.collectPrice);

            // The visible balance is the server's computed value; the recalculations start from
            // the original balance stored in the hidden label further down.
            lblCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(model.dispCustomerDepositBalance);

            kucCashPrice.KucNumValue = model.cashPrice;

            kucCardPrice.KucNumValue = model.cardPrice;
            // A card code of 0 means no card, and the card fields are left unchanged then, so on a
            // RETRY_INPUT_REQUIRED refresh an earlier card selection stays shown.
            if (model.cardCode != 0)
            {
                kucCard.KucCodeText = CommonFunctions.ChkStringVal(model.cardCode);
                kucCard.KucNameText = model.cardName;
            }

            // An empty division code leaves the division fields unchanged, in the same way as the
            // card.
            if (model.freeDepositDivCode != NordelinConstants.DEPOSIT_DIV_CODE_EMPTY)
            {
                kucFreeDepositDiv.KucCodeText = CommonFunctions.ChkStringVal(model.freeDepositDivCode);
                kucFreeDepositDiv.KucNameText = model.freeDepositDivName;
            }
            kucFreePrice.KucNumValue = model.freeDepositPrice;
            // The pay type comes from the server, so validation has it even if the division box is
            // never entered and its Leave handler never runs.
            lblFreeDepositDivPayType.Text = model.freePayType.ToString();

            lblReceivePrice.Text = CommonFunctions.GetCommaString(model.receivedPrice);
            lblShortagePrice.Text = CommonFunctions.GetCommaString(model.shortagePrice);
            lblChangePrice.Text = CommonFunctions.GetCommaString(model.changePrice);
            chkChangeToCustomerDeposit.Checked = model.isChangeToCustomerDeposit;

            kucMemo.KucText = model.memo;

            // This hidden label holds the balance before this payment; the All, Shortage and OK
            // buttons and CalculateAndDisplayCustomerDepositBalance all start from it.
            lblOriginalCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(model.originalCustomerDepositBalance);

            // The hidden deposit number is what the closed modes use to decide whether to open the
            // customer deposit form.
            lblCustomerDepositNo.Text = model.changeCustomerDepositNo.ToString();
        }

        /// <summary>
        /// 回収額計算表示
        /// </summary>
        private void CalculateAndDisplayCollectPrice()
        {
            decimal salesPrice = CommonFunctions.ChkDecimalVal(lblSalesPrice.Text);
            decimal prepaymentPrice = CommonFunctions.ChkDecimalVal(lblPrepaymentPrice.Text);
            decimal applyPrice = CommonFunctions.ChkDecimalVal(lblApplyCustomerDepositPrice.Text);
            // Example: 10,000 - 3,000 - 2,000 = 5,000; a prepayment larger than the sales price
            // gives a negative collect price, shown as it is.
            decimal collectPrice = salesPrice - prepaymentPrice - applyPrice;
            lblCollectPrice.Text = CommonFunctions.GetCommaString(collectPrice);
        }

        /// <summary>
        /// 受領金額と釣銭金額計算表示
        /// </summary>
        private void CalculateAndDisplayReceivePriceAndChange()
        {
            // The receive total adds all three inputs regardless of the free division's pay type.
            decimal receivePrice = kucCashPrice.KucNumValue
                                + kucCardPrice.KucNumValue
                                + kucFreePrice.KucNumValue;
            decimal collectPrice = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            decimal changePrice = receivePrice - collectPrice;
            // Change is never negative: receive 6,000 against collect 5,000 gives 1,000, and
            // receive 4,000 gives 0.
            if (changePrice < 0) { changePrice = 0; }
            lblReceivePrice.Text = CommonFunctions.GetCommaString(receivePrice);
            lblChangePrice.Text = CommonFunctions.GetCommaString(changePrice);
        }

        /// <summary>
        /// （釣銭金額を預り金にする場合FLGと合わせて利用する）預り金残高計算表示
        /// </summary>
        private void CalculateAndDisplayCustomerDepositBalance()
        {
            decimal originalCustomerDepositBalancePrice = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text);

            decimal applyCustomerDepositPrice = CommonFunctions.ChkDecimalVal(lblApplyCustomerDepositPrice.Text);

            decimal changePrice = 0;
            if (chkChangeToCustomerDeposit.Checked)
            {
                changePrice = CommonFunctions.ChkDecimalVal(lblChangePrice.Text);
            }
            // Example: original 5,000, applied 2,000 and change 1,000 with the box checked give
            // 4,000; unchecked gives 3,000.
            decimal customerDepositBalancePrice = originalCustomerDepositBalancePrice - applyCustomerDepositPrice + changePrice;

            lblCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(customerDepositBalancePrice);
            // A negative result is still shown, in red; only the OK button of the apply panel
            // refuses an apply that would make it negative.
            if (customerDepositBalancePrice < 0)
            {
                lblCustomerDepositBalancePrice.ForeColor = Color.Red;
            }
            else
            {
                lblCustomerDepositBalancePrice.ForeColor = Color.Black;
            }
        }

        private void CalculateShortagePrice()
        {
            decimal receivePrice = CommonFunctions.ChkDecimalVal(lblReceivePrice.Text);
            decimal collectPrice = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            // Example: receive 4,000 against collect 5,000 gives -1,000, shown in red; any surplus
            // is shown as "0" because it appears as change instead.
            decimal shortagePrice = receivePrice - collectPrice;

            //受領金額が回収額を下回れば「回収残」はマイナスで表示
            if (shortagePrice < 0)
            {
                lblShortagePrice.Text = CommonFunctions.GetCommaString(shortagePrice);
                lblShortagePrice.ForeColor = Color.Red;
            }
            else
            {
                //回収額以上であれば0で表示
                lblShortagePrice.Text = "0";
                lblShortagePrice.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 回収額取得（入金額取得前は充当額と差額を求める必要があるため）
        /// </summary>
        /// <returns></returns>
        private decimal GetCollectPriceExceptApplyCustomerDeposit()
        {
            // The applied deposit is left out, so callers compare against the whole amount owed
            // before any deposit; sales 10,000 and prepayment 3,000 return 7,000.
            decimal salesPrice = CommonFunctions.ChkDecimalVal(lblSalesPrice.Text);
            decimal prepaymentPrice = CommonFunctions.ChkDecimalVal(lblPrepaymentPrice.Text);
            return salesPrice - prepaymentPrice;
        }

        /// <summary>
        /// 入金額をクリアする
        /// </summary>
        private void ClearInputPrice()
        {
            // Setting the three values is all this does; the totals are recalculated by the
            // callers.
            kucCashPrice.KucNumValue = 0;
            kucCardPrice.KucNumValue = 0;
            kucFreePrice.KucNumValue = 0;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>bool true:問題なし</returns>
        private bool ValidateInputCheck()
        {
            // Every total is recomputed first so the checks read current values even if the last
            // edited box never raised Leave.
            CalculateAndDisplayReceivePriceAndChange();
            CalculateAndDisplayCustomerDepositBalance();
            CalculateShortagePrice();

            // 入金日付＜当日
            if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew)
            {
                // The past-date check applies only in AddNew, because Input locks the date in
                // Update.
                if (ValidateFunctions.ValidateDepositDateIsPast(kucDepositDate.KucDateValue.Value))
                {
                    MessageBox.Show(EntryDepositSlipCashWholesalerConstants.ERR_DEPOSIT_DATE_IS_PAST, this.Text);
                    kucDepositDate.Focus();
                    return false;
                }
            }

            // Both values are read back from the labels recomputed just above.
            decimal receivePrice = CommonFunctions.ChkDecimalVal(lblReceivePrice.Text);
            decimal collectPrice = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);

            // 受領金額＜回収額
            if (receivePrice - collectPrice < 0)
            {
                // Example: collect 5,000 and receive 4,500 are refused; focus goes to the cash
                // box.
                MessageBox.Show("受領金額が足りていません。入金額を入力しなおしてください。", this.Text);
                kucCashPrice.Focus();
                return false;
            }

            // 受領金額－現金≦回収額
            decimal receivePriceExceptCash = GetReceivePriceWithoutCash();
            // Non-cash payments may not exceed the collect price: with collect 5,000, card 6,000
            // is refused, while cash 6,000 is accepted and shows 1,000 change.
            if (receivePriceExceptCash > collectPrice)
            {
                MessageBox.Show("現金以外で回収額を超える入金額が入力されています。", this.Text);
                kucCashPrice.Focus();
                return false;
            }

            // カード、電子マネー＞０の場合は決済ブランド必須
            if (kucCardPrice.KucNumValue > 0 && CommonFunctions.ChkIntVal(kucCard.KucCodeText) == 0)
            {
                // A positive card amount requires a card code that parses to a nonzero integer.
                MessageBox.Show("決済ブランドを入力してください。", this.Text);
                kucCard.Focus();
                return false;
            }

            // フリー入金額＞０
            if (kucFreePrice.KucNumValue > 0)
            {
                // 区分空白
                if (string.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
                {
                    // A positive free amount requires a division code.
                    MessageBox.Show("入金区分を入力してください。", this.Text);
                    kucFreeDepositDiv.Focus();
                    return false;
                }
                // 入金区分「種別」「充当」を指定していないか判定
                if (CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text) == NordelinConstants.NORDELIN_PAY_TYPE_APPLY)
                {
                    // The pay type is read from the hidden label filled by the division lookup or
                    // by SetPaymentInfo; the apply, tax and correction types are refused for a
                    // free amount.
                    MessageBox.Show("種別：充当の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }
                // 入金区分「種別」「消費税」を指定していないか判定
                if (CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text) == NordelinConstants.NORDELIN_PAY_TYPE_TAX)
                {
                    MessageBox.Show("種別：消費税の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }
                // 入金区分「種別」「修正」を指定していないか判定
                if (CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text) == NordelinConstants.NORDELIN_PAY_TYPE_CORRECT)
                {
                    MessageBox.Show("種別：修正の入金区分が指定されました。");
                    kucFreeDepositDiv.Focus();
                    return false;
                }
            }

            // Reached only when every check has passed; the labels keep the values recomputed at
            // the start.
            return true;
        }

        /// <summary>
        /// 確認を促すケースのチェック
        /// </summary>
        /// <returns>bool true:確認して良し,キャンセルするならfalse</returns>
        private bool PreConfirmCheck()
        {
            if (CurrentRegisterModeState == EntryDepositSlipCashWholesalerConstants.RegisterModeType.AddNew)
            {
                // For AddNew, a date other than today asks for confirmation with No as the
                // default; No refocuses the date and cancels registering.
                if (ValidateFunctions.ValidateDepoistDateIsNotToday(kucDepositDate.KucDateValue.Value))
                {
                    if (MessageBox.Show(this, EntryDepositSlipCashWholesalerConstants.WRN_DEPOSIT_DATE_IS_NOT_TODAY, this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // No
                        kucDepositDate.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 入力情報取得
        /// </summary>
        /// <returns></returns>
        private EntryDepositSlipCashWholesalerViewModel GetFormInput()
        {
            // The model is built from the displayed labels and inputs, recomputed just before by
            // ValidateInputCheck, so what the server receives matches what the user saw.
            EntryDepositSlipCashWholesalerViewModel model = new EntryDepositSlipCashWholesalerViewModel();

            // Safe to read .Value here because the date box's Leave handler fills a blank date
            // with today.
            model.depositDate = kucDepositDate.KucDateValue.Value;

            model.salesPrice = CommonFunctions.ChkDecimalVal(lblSalesPrice.Text);
            model.prepaymentPrice = CommonFunctions.ChkDecimalVal(lblPrepaymentPrice.Text);
            model.applyCustomerDepositPrice = CommonFunctions.ChkDecimalVal(lblApplyCustomerDepositPrice.Text);
            model.collectPrice = CommonFunctions.ChkDecimalVal(lblCollectPrice.Text);
            model.originalCustomerDepositBalance = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text);
            model.dispCustomerDepositBalance = CommonFunctions.ChkDecimalVal(lblCustomerDepositBalancePrice.Text);

            model.cashPrice = kucCashPrice.KucNumValue;
            model.cardPrice = kucCardPrice.KucNumValue;
            model.cardCode = CommonFunctions.ChkIntVal(kucCard.KucCodeText);
            model.cardName = kucCard.KucNameText;

            if (string.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
            {
                // Without a division code the empty code constant is sent and the division name is
                // left unset.
                model.freeDepositDivCode = NordelinConstants.DEPOSIT_DIV_CODE_EMPTY;
            }
            else
            {
                model.freeDepositDivCode = CommonFunctions.ChkIntVal(kucFreeDepositDiv.KucCodeText);
                model.freeDepositDivName = kucFreeDepositDiv.KucNameText;
            }
            model.freeDepositPrice = kucFreePrice.KucNumValue;
            // The pay type is sent as parsed from the hidden label.
            model.freePayType = CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text);

            model.memo = kucMemo.KucText;

            model.isChangeToCustomerDeposit = chkChangeToCustomerDeposit.Checked;

            model.receivedPrice = CommonFunctions.ChkDecimalVal(lblReceivePrice.Text);
            // The shortage is sent as displayed: negative when money is missing, otherwise 0.
            model.shortagePrice = CommonFunctions.ChkDecimalVal(lblShortagePrice.Text);
            model.changePrice = CommonFunctions.ChkDecimalVal(lblChangePrice.Text);

            return model;
        }

        /// <summary>
        /// 入力情報取得（前受金精算時）
        /// </summary>
        /// <returns></returns>
        private CashWholesalerReceiptPrepaymentViewModel GetFormInputForPrepayment()
        {
            CashWholesalerReceiptPrepaymentViewModel model = new CashWholesalerReceiptPrepaymentViewModel();

            model.applyPrice = CommonFunctions.ChkLongVal(lblApplyCustomerDepositPrice.Text);
            model.memo = kucMemo.Text;

            return model;
        }

        /// <summary>
        /// 受領金額－現金を取得
        /// </summary>
        /// <returns>受領金額－現金（減算ルールあり）</returns>
        private decimal GetReceivePriceWithoutCash()
        {
            // Adds the card amount to the free amount, counting the free amount only when its pay
            // type is neither empty nor cash; example: card 2,000 plus a free 1,000 of cash type
            // returns 2,000.
            decimal cardPrice = kucCardPrice.KucNumValue;
            decimal freePriced = kucFreePrice.KucNumValue;
            // 入金区分の種別が空または現金の場合はフリー入金額を含めない
            if (CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text) == NordelinConstants.NORDELIN_PAY_TYPE_EMPTY
                || CommonFunctions.ChkIntVal(lblFreeDepositDivPayType.Text) == NordelinConstants.NORDELIN_PAY_TYPE_CASH)
            {
                freePriced = 0;
            }
            return cardPrice + freePriced;
        }

        /// <summary>
        /// 自動入力パネルの外がクリックされた場合自動入力パネルを非表示
        /// </summary>
        /// <param name="m"></param>
        /// <returns>処理を中止する場合は true。継続する場合は false。</returns>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // The filter sees every message on the application's thread, so it returns at once for
            // anything other than a left-button press.
            if (m.Msg != 0x0201)
            {
                //WM_LBUTTONDOWN = 0x0201  左ボタンが押された
                return false;
            }

            // With the panel hidden there is nothing to close.
            if (pnlApply.Visible == false)
            {
                return false;
            }

            //現在のマウスポインタ取得
            Point p = MousePosition;

            //マウスポインタがコントロール内にあるかどうかを判定
            Point p2 = btnApplyConfig.PointToClient(p);
            // A click on the button that opens the panel is ignored here, so that click does not
            // close the panel.
            if (btnApplyConfig.ClientRectangle.Contains(p2))
            {
                return false;
            }

            // MousePosition is in screen coordinates and PointToClient converts it; a click on one
            // of the panel's child controls falls inside the panel's rectangle, so it keeps the
            // panel open.
            Point p3 = pnlApply.PointToClient(p);
            if (false == pnlApply.ClientRectangle.Contains(p3))
            {
                pnlApply.Visible = false;
            }
            // The filter always returns false, so the click still reaches its target control after
            // the panel is hidden.
            return false;
        }
    }
}
