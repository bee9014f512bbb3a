/*
 * Runs a WinForms screen where a prepayment is entered, edited, printed, refunded or deleted
 * against an order. Server work goes through the statically imported EntryPrepaymentApiFunctions
 * calls, and every total is computed by EntryPrepaymentCalculateFunctions. Control centres on one
 * property: each assignment to CurrentState runs UpdateFormStates, which sets which controls are
 * enabled and then refreshes the mode badge and refund button from the register-mode, processing,
 * link and close fields. Those fields must therefore be set before the state. Amounts live in
 * control values and in comma-formatted label text, and each edit re-runs the receive/change,
 * deposit-balance and shortage calculations from those labels. Loading a record or an order is
 * paired with an unlock call in OnCancelClickedAsync, which runs on cancel, after a successful
 * print, or while the window closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using common;
using entryPrepayment.model;
using static entryPrepayment.func.EntryPrepaymentApiFunctions;
using common.model;
using printViewer.view;
using entryDepositSlip.model;
using entryPrepayment.func;

namespace entryPrepayment.view
{
    public partial class FrmEntryPrepayment : Form, IMessageFilter
    {
        /// <summary>
        /// Shared logger. Every handler writes ":START" on entry, and ":END" only on paths that
        /// reach the end; early returns skip it.
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();
        /// <summary>
        /// Shows the common success and failure dialogs after server calls. Failure dialogs also
        /// receive the error code the server returned.
        /// </summary>
        private MessageFunctions funcMessageClass = new MessageFunctions();

        /// <summary>
        /// Prepayment amount as it stood when the amount box was entered, or when order data was
        /// last loaded. ApplyPrepaymentPrice and KucTextPrepaymentPrice_Leave compare the box
        /// against this value, so an unchanged amount keeps the applied deposit and the payment
        /// split as they are.
        /// </summary>
        private decimal beforePrepaymentPrice;

        /// <summary>
        /// Set when FormClosing first cancels a close to run the asynchronous unlock. The Close
        /// call made in that handler's finally block re-enters FormClosing, sees this flag and
        /// returns, so the window really closes on the second pass instead of looping.
        /// </summary>
        private bool closingHandled = false;

        //画面の状態
        private EntryPrepaymentConstants.FormState _currentState;

        //登録モード
        private EntryPrepaymentConstants.RegisterModeType _currentRegisterModeState;

        //前受金の状態
        private EntryPrepaymentConstants.CloseStatus CurrentCloseStatus;
        /// <summary>
        /// Set to Linked only by SetStatus and put back to None only by the cancel and delete
        /// paths. UpdateLabel, VisibleRefund and the PartialEditable case all read it.
        /// </summary>
        private EntryPrepaymentConstants.LinkStatus CurrentLinkStatus;
        /// <summary>
        /// Lifecycle stage of the loaded record. It chooses the status caption, whether a refund is
        /// offered, whether the delete menu is open in limited edit, and whether printing produces
        /// a receipt or a refund form.
        /// </summary>
        private EntryPrepaymentConstants.ProcessingStatus CurrentProcessingStatus;

        /// <summary>
        /// F6Pressed
        /// </summary>
        private bool isF6Pressed = false;


        /// <summary>
        /// Builds only the designer controls. Initial state, the message filter and configuration
        /// loading happen later, in Load and Shown.
        /// </summary>
        public FrmEntryPrepayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only UpdateFormStates calls this. It shows the picture in the Processing state and hides
        /// it in every other state.
        /// </summary>
        private void VisibleLoadingImage(bool isVisible)
        {
            // ローディング画像を表示
            picLoading.Visible = isVisible;
        }

        #region 画面状態のステート管理
        /// <summary>
        /// 画面状態
        /// </summary>
        public EntryPrepaymentConstants.FormState CurrentState
        {
            get { return _currentState; }
            // Any assignment, even one that repeats the current value, re-runs UpdateFormStates.
            // That re-applies the enable pattern, focus, badge and refund button from whatever the
            // mode and status fields hold at that moment.
            set
            {
                _currentState = value;
                UpdateFormStates();
            }
        }

        /// <summary>
        /// 画面状態により各画面の状態を変更する
        /// </summary>
        private void UpdateFormStates()
        {
            // Each case writes its own enable pattern. Controls a case does not touch keep what
            // the previous state left them: for example, Processing and FatalError leave
            // btnApplyConfig, kucDate1 and btnEnd as they were. Disabling a whole panel also
            // disables every child control, whatever that child's own Enabled flag says.
            switch (CurrentState)
            {
                case EntryPrepaymentConstants.FormState.Init:
                    // 起動時・取消押下時または終了時統一取消ボタン押下時
                    this.VisibleLoadingImage(false);
                    // Focus is cleared before the panels are disabled, so it does not remain on a
                    // control that becomes unusable. Focus is then placed explicitly on the
                    // prepayment number box, the only input left open.
                    this.ActiveControl = null;
                    kucCustomerDepsitNo1.Enabled = true;
                    this.panelHeader.Enabled = false;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = false;
                    btnRefund.Enabled = false;
                    btnRegister.Enabled = false;
                    menuItemOperation.Enabled = false;
                    // Init empties the number box and turns its string mode off. This undoes the
                    // "自動" text shown for a new entry, so the next entry starts from a blank
                    // number.
                    kucCustomerDepsitNo1.KucStringEnabled = false;
                    kucCustomerDepsitNo1.KucCodeText = "";
                    kucCustomerDepsitNo1.Focus();
                    btnEnd.Text = "終了(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.End;
                    break;
                case EntryPrepaymentConstants.FormState.Input:
                    // 前受Noを入力または自動採番入力後
                    this.VisibleLoadingImage(false);
                    this.panelHeader.Enabled = true;
                    this.panelDetail.Enabled = true;
                    this.panelFooter.Enabled = true;
                    btnRefund.Enabled = true;
                    btnRegister.Enabled = true;
                    btnApplyConfig.Enabled = true;
                    kucDate1.Enabled = true;
                    kucCustomerDepsitNo1.Enabled = false;
                    kucReceiveNo.Enabled = false;
                    kucTextPrepaymentPrice.Enabled = true;
                    // The delete menu opens only when an existing record is fully editable. In
                    // AddNew there is nothing on the server to delete yet.
                    if (CurrentRegisterModeState == EntryPrepaymentConstants.RegisterModeType.Update)
                    {
                        menuItemOperation.Enabled = true;
                    }
                    else
                    {
                        menuItemOperation.Enabled = false;
                    }
                    // In every editing state, the end button becomes a cancel button. BtnEnd_Click
                    // and FormClosing test its Tag, not its text, to decide whether the current
                    // record must be unlocked before closing or resetting.
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                    kucDate1.Focus();
                    break;
                case EntryPrepaymentConstants.FormState.InputWaiting:
                    // 前受Noを入力または自動採番入力後
                    this.VisibleLoadingImage(false);
                    // InputWaiting is a new entry waiting for its order number. Only the header is
                    // enabled, and inside it only the order number box, so no amount, date or
                    // apply setting can be typed before order data has been fetched.
                    this.panelHeader.Enabled = true;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = false;
                    btnRefund.Enabled = false;
                    btnRegister.Enabled = false;
                    menuItemOperation.Enabled = false;
                    btnApplyConfig.Enabled = false;
                    kucDate1.Enabled = false;
                    kucCustomerDepsitNo1.Enabled = false;
                    kucReceiveNo.Enabled = true;
                    kucTextPrepaymentPrice.Enabled = false;
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                    kucReceiveNo.Focus();
                    break;
                case EntryPrepaymentConstants.FormState.InputCompleted:
                    // 入力完了
                    this.VisibleLoadingImage(false);
                    // InputCompleted is used for issue mode. Every input is disabled and only the
                    // print button works, so the stored record can be reprinted but not changed.
                    this.panelHeader.Enabled = false;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = false;
                    btnRefund.Enabled = false;
                    btnRegister.Enabled = true;
                    menuItemOperation.Enabled = false;
                    btnApplyConfig.Enabled = false;
                    kucDate1.Enabled = false;
                    kucCustomerDepsitNo1.Enabled = false;
                    kucReceiveNo.Enabled = false;
                    kucTextPrepaymentPrice.Enabled = false;
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                    btnRegister.Focus();
                    break;
                case EntryPrepaymentConstants.FormState.PartialEditable:
                    // 限定編集
                    this.VisibleLoadingImage(false);
                    this.panelHeader.Enabled = false;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = true;
                    btnRefund.Enabled = true;
                    btnRegister.Enabled = true;
                    menuItemOperation.Enabled = false;
                    // The checks run in order: refund records allow deletion, but a linked record
                    // disables it again whatever its processing status.
                    if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Refund)
                    {
                        menuItemOperation.Enabled = true;
                    }
                    if (CurrentLinkStatus == EntryPrepaymentConstants.LinkStatus.Linked)
                    {
                        menuItemOperation.Enabled = false;
                    }

                    btnApplyConfig.Enabled = false;
                    kucDate1.Enabled = false;
                    kucReceiveNo.Enabled = false;
                    kucCustomerDepsitNo1.Enabled = false;
                    // The refund button is disabled here, but VisibleRefund runs after the switch
                    // and can enable it again. In Partial mode that happens for a linked record
                    // still in Prepayment status.
                    btnRefund.Enabled = false;
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                    kucTextMemo.Focus();
                    break;
                case EntryPrepaymentConstants.FormState.Processing:
                    // 処理中
                    this.VisibleLoadingImage(true);
                    // Processing is set just before every awaited server call, so nothing can be
                    // edited or resubmitted while the call is pending. The loading picture is
                    // shown in this state.
                    this.ActiveControl = null;
                    kucCustomerDepsitNo1.Enabled = false;
                    this.panelHeader.Enabled = false;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = false;
                    btnRefund.Enabled = false;
                    btnRegister.Enabled = false;
                    menuItemOperation.Enabled = false;
                    break;
                case EntryPrepaymentConstants.FormState.FatalError:
                    // 致命的なエラー
                    this.VisibleLoadingImage(false);
                    kucCustomerDepsitNo1.Enabled = false;
                    this.panelHeader.Enabled = false;
                    this.panelDetail.Enabled = false;
                    this.panelFooter.Enabled = false;
                    btnRefund.Enabled = false;
                    btnRegister.Enabled = false;
                    menuItemOperation.Enabled = false;
                    // FatalError turns the end button back into a plain close. Callers that still
                    // hold a lock assign the Cancel tag again after this line, so closing still
                    // runs the unlock.
                    btnEnd.Text = "終了(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.End;
                    btnEnd.Focus();
                    break;
                // A FormState value without a case throws here. Any new state needs its own case.
                default:
                    throw new Exception("画面状態を指定してください");
            }
            // These run after the switch, so the badge and refund button use the mode and status
            // fields the caller set before changing the state. VisibleRefund's Enabled values also
            // override the ones written in the switch.
            this.UpdateLabel();
            this.VisibleRefund();
        }

        /// <summary>
        /// 登録モード
        /// </summary>
        public EntryPrepaymentConstants.RegisterModeType CurrentRegisterModeState
        {
            get { return _currentRegisterModeState; }
            set
            {
                // Unlike CurrentState, setting the mode refreshes nothing. The display only
                // reflects a new mode at the next CurrentState assignment.
                _currentRegisterModeState = value;
            }
        }

        /// <summary>
        /// 登録モードにより表示ラベルを変更する
        /// </summary>
        private void UpdateLabel()
        {
            // The badge is written in up to three passes, and each pass can overwrite the one
            // before: register mode first, then link status, then close status. A daily- or
            // monthly-closed record therefore always shows its closed caption, whatever its mode
            // or link.
            switch (CurrentRegisterModeState)
            {
                case EntryPrepaymentConstants.RegisterModeType.AddNew:
                    lblDisplayMode.BackColor = System.Drawing.Color.SteelBlue;
                    lblDisplayMode.Text = "新規";
                    lblDisplayMode.Visible = true;
                    break;
                case EntryPrepaymentConstants.RegisterModeType.Update:
                case EntryPrepaymentConstants.RegisterModeType.Partial:
                case EntryPrepaymentConstants.RegisterModeType.Issue:
                    lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
                    lblDisplayMode.Text = "更新";
                    lblDisplayMode.Visible = true;
                    break;
                default:
                    lblDisplayMode.Visible = false;
                    break;
            }

            switch (CurrentProcessingStatus)
            {
                case EntryPrepaymentConstants.ProcessingStatus.Prepayment:
                    lblPrepaymentProcess.Text = "前受";
                    lblPrepaymentProcess.Visible = true;
                    break;
                case EntryPrepaymentConstants.ProcessingStatus.Applied:
                    lblPrepaymentProcess.Text = "前受(充当済)";
                    lblPrepaymentProcess.Visible = true;
                    break;
                case EntryPrepaymentConstants.ProcessingStatus.Refund:
                    lblPrepaymentProcess.Text = "返金";
                    lblPrepaymentProcess.Visible = true;
                    break;
                case EntryPrepaymentConstants.ProcessingStatus.Refunded:
                    // For Refunded, the caption is made visible without new text. The key-down
                    // handler writes "前受(返金済 No:…)" with the refund number just after it sets the
                    // state.
                    lblPrepaymentProcess.Visible = true;
                    break;
                default:
                    lblPrepaymentProcess.Visible = false;
                    break;
            }

            // Linked records show "連動済". The exception is an Applied record, which keeps the
            // ordinary update badge.
            if (CurrentLinkStatus == EntryPrepaymentConstants.LinkStatus.Linked)
            {
                if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Applied)
                {
                    lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
                    lblDisplayMode.Text = "更新";
                    lblDisplayMode.Visible = true;
                }
                else
                {
                    lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
                    lblDisplayMode.Text = "連動済";
                    lblDisplayMode.Visible = true;
                }
            }

            // Monthly is checked last by SetStatus, so a record closed both daily and monthly
            // reaches this switch as Monthly and shows "月次更新済".
            switch (CurrentCloseStatus)
            {
                case EntryPrepaymentConstants.CloseStatus.Daily:
                    lblDisplayMode.BackColor = System.Drawing.Color.LimeGreen;
                    lblDisplayMode.Text = "日次締済";
                    lblDisplayMode.Visible = true;
                    break;
                case EntryPrepaymentConstants.CloseStatus.Monthly:
                    lblDisplayMode.BackColor = System.Drawing.Color.LimeGreen;
                    lblDisplayMode.Text = "月次更新済";
                    lblDisplayMode.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void VisibleRefund()
        {
            // Refund visibility comes from register mode first. AddNew never shows the button,
            // Update always shows it, and the other modes depend on link and processing status.
            // The form state then caps the result.
            switch (CurrentRegisterModeState)
            {
                case EntryPrepaymentConstants.RegisterModeType.AddNew:
                    btnRefund.Visible = false;
                    btnRefund.Enabled = false;
                    break;
                case EntryPrepaymentConstants.RegisterModeType.Update:
                    btnRefund.Visible = true;
                    btnRefund.Enabled = true;
                    break;
                case EntryPrepaymentConstants.RegisterModeType.Partial:
                    // In Partial mode, refund is offered only for a record that is linked and
                    // still in plain Prepayment status. Every other combination hides the button.
                    if (CurrentLinkStatus == EntryPrepaymentConstants.LinkStatus.Linked)
                    {
                        switch (CurrentProcessingStatus)
                        {
                            case EntryPrepaymentConstants.ProcessingStatus.Prepayment:
                                btnRefund.Visible = true;
                                btnRefund.Enabled = true;
                                break;
                            case EntryPrepaymentConstants.ProcessingStatus.Applied:
                            case EntryPrepaymentConstants.ProcessingStatus.Refund:
                            case EntryPrepaymentConstants.ProcessingStatus.Refunded:
                                btnRefund.Visible = false;
                                btnRefund.Enabled = false;
                                break;
                            default:
                                btnRefund.Visible = false;
                                btnRefund.Enabled = false;
                                break;
                        }
                    }
                    else
                    {
                        btnRefund.Visible = false;
                        btnRefund.Enabled = false;
                    }
                    break;
                case EntryPrepaymentConstants.RegisterModeType.Issue:
                    // In issue mode, refund is offered only while the record is still in
                    // Prepayment status. Applied, refund and already-refunded records hide it.
                    switch (CurrentProcessingStatus)
                    {
                        case EntryPrepaymentConstants.ProcessingStatus.Applied:
                            btnRefund.Visible = false;
                            btnRefund.Enabled = false;
                            break;
                        case EntryPrepaymentConstants.ProcessingStatus.Refund:
                            btnRefund.Visible = false;
                            btnRefund.Enabled = false;
                            break;
                        case EntryPrepaymentConstants.ProcessingStatus.Refunded:
                            btnRefund.Visible = false;
                            btnRefund.Enabled = false;
                            break;
                        case EntryPrepaymentConstants.ProcessingStatus.Prepayment:
                            btnRefund.Visible = true;
                            btnRefund.Enabled = true;
                            break;
                        default:
                            btnRefund.Visible = false;
                            btnRefund.Enabled = false;
                            break;
                    }
                    break;
                default:
                    btnRefund.Visible = false;
                    btnRefund.Enabled = false;
                    break;
            }
            // During Processing and FatalError the button cannot be clicked, even if the switch
            // above left it visible.
            switch (CurrentState)
            {
                case EntryPrepaymentConstants.FormState.Processing:
                case EntryPrepaymentConstants.FormState.FatalError:
                    btnRefund.Enabled = false;
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitForm()
        {
            // Returns every input and label to a blank or zero look. This includes the hidden
            // original-balance and registered-apply labels, so the next deposit-balance
            // calculation does not reuse amounts from the previous record.
            this.kucCustomerDepsitNo1.KucCodeText = "";
            this.kucReceiveNo.KucCodeText = "";
            // The date box is reset to today, not cleared, because a new entry starts from the
            // current date.
            this.kucDate1.KucDateValue = DateTime.Now;
            lblClientName.Text = "";
            lblDivisionName.Text = "";
            lblOrderPrice.Text = "0";
            lblCumulativePrepaymentPrice.Text = "0";
            lblApplyCustomerDepositPrice.Text = "0";
            kucTextPrepaymentPrice.KucNumValue = 0;
            lblCustomerDepositBalancePrice.Text = "0";
            kucApplyPrice.KucNumValue = 0;
            kucCashPrice.KucNumValue = 0;
            kucCardPrice.KucNumValue = 0;
            kucFreePrice.KucNumValue = 0;
            kucCard.KucCodeText = "";
            kucCard.KucNameText = "";
            kucFreeDepositDiv.KucCodeText = "";
            kucFreeDepositDiv.KucNameText = "";
            kucTextMemo.KucText = "";
            lblReceivePrice.Text = "0";
            lblShortagePrice.Text = "0";
            lblChangePrice.Text = "0";
            lblApplyCustomerDepositPriceRegistered.Text = "0";
            lblOriginalCustomerDepositBalancePrice.Text = "0";
        }

        #region イベント処理
        /// <summary>
        /// 前受金入力画面 Ｌｏａｄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryPrepayment_Load(object sender, EventArgs e)
        {
            logger.Info(this.Text + "画面起動");
            logger.Info(":START");

            // Registers the form as an application-wide message filter, so PreFilterMessage can
            // hide the apply panel on presses outside it. FormClosed removes the filter again.
            Application.AddMessageFilter(this);

            // Load only puts the screen into Init and clears the fields. Configuration is fetched
            // in Shown, after the window is visible.
            CurrentState = EntryPrepaymentConstants.FormState.Init;
            CurrentRegisterModeState = EntryPrepaymentConstants.RegisterModeType.None;

            InitForm();
            logger.Info(":END");
        }
        /// <summary>
        /// 前受金入力画面 Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmEntryPrepayment_Shown(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The screen stays in Processing while the configuration loads. Success returns it to
            // Init with the number box open; failure leaves FatalError, where only the end button
            // works.
            CurrentState = EntryPrepaymentConstants.FormState.Processing;
            EntryPrepaymentConfigModel configResult = await GetConfig();
            // Anything other than SUCCESS is treated as fatal here. The screen cannot be used
            // without its configuration.
            if ((configResult.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                this.CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, Text, configResult.message, configResult.errorCode);
                logger.Info(":END");
                return;
            }
            CurrentState = EntryPrepaymentConstants.FormState.Init;
            logger.Info(":END");
        }

        /// <summary>
        /// 前受金入力画面 KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryPrepayment_KeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // F6：充当設定
            if (e.KeyCode == Keys.F6)
            {
                // The flag is true only for the duration of this synchronous call. Opening the
                // panel moves focus to kucApplyPrice, which can fire the amount box's Leave
                // handler while the flag is still set; that handler then clears the apply amount
                // silently instead of warning. BtnApplyConfig_Click returns early when the button
                // is disabled, so F6 does nothing outside the states that enable it.
                isF6Pressed = true;
                this.BtnApplyConfig_Click(null, EventArgs.Empty);
                isF6Pressed = false;
                e.Handled = true;
            }
            // F7：全額
            if ((pnlApply.Visible) && e.KeyCode == Keys.F7)
            {
                // F7 and F8 act only while the apply panel is open. They only fill the panel's
                // amount box; nothing is committed until OK.
                this.BtnApplyAll_Click(null, EventArgs.Empty);
                e.Handled = true;
            }
            // F8：不足額
            if ((pnlApply.Visible) && (e.KeyCode == Keys.F8))
            {
                this.BtnApplyShortage_Click(null, EventArgs.Empty);
                e.Handled = true;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 前受金入力画面 FormClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEntryPrepayment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with AddMessageFilter in Load, so the filter does not outlive the window.
            Application.RemoveMessageFilter(this);
            logger.Info(this.Text + "画面終了");
        }

        /// <summary>
        /// 前受金入力画面 FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmEntryPrepayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");
            // This is true on the second pass, when the finally block below calls Close after the
            // unlock. The close then goes ahead without being intercepted again.
            if( closingHandled)
            {
                return;
            }
            // With the End tag, nothing is intercepted and the window closes normally. With the
            // Cancel tag, this close is cancelled, the unlock is awaited, and Close is called
            // again from finally.
            if (this.btnEnd.Tag is EntryPrepaymentConstants.BtnEndState endState)
            {
                if (endState == EntryPrepaymentConstants.BtnEndState.Cancel)
                {
                    e.Cancel = true;
                    closingHandled = true;

                    bool isUserClosing = false;
                    // For a user-initiated close, OnCancelClickedAsync only logs a failed unlock
                    // and returns without resetting the screen, because the window is about to
                    // disappear. Other close reasons pass false and run the full reset path before
                    // the window closes.
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        isUserClosing = true;
                    }
                    try
                    {
                        await OnCancelClickedAsync(isUserClosing);
                    }
                    catch( Exception ex)
                    {
                        logger.Error(ex);
                    }
                    finally
                    {
                        // Runs even if the unlock throws, so a failing server call cannot keep the
                        // window open.
                        this.Close();
                    }

                }
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 終了ボタン／取消ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnEnd_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            if (this.btnEnd.Tag is EntryPrepaymentConstants.BtnEndState endState)
            {
                if (endState == EntryPrepaymentConstants.BtnEndState.Cancel)
                {
                    // No confirmation is asked in issue mode or after a fatal error, where nothing
                    // editable is pending. Answering No leaves the record, its lock and the screen
                    // untouched.
                    if ((CurrentRegisterModeState != EntryPrepaymentConstants.RegisterModeType.Issue) &&
                        (CurrentState != EntryPrepaymentConstants.FormState.FatalError) &&
                        (MessageBox.Show("編集を取り消します。よろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    )
                    {
                        return;
                    }
                    try
                    {
                        await this.OnCancelClickedAsync();
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex);
                    }
                }
                else
                {
                    this.Close();
                }
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 伝票削除メニュー選択時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MenuItemDelete_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            EntryPrepaymentViewModel resultModel;
            // Only Update and Partial records can be deleted. Any other mode falls through without
            // a server call.
            switch (CurrentRegisterModeState)
            {
                case EntryPrepaymentConstants.RegisterModeType.Update:
                case EntryPrepaymentConstants.RegisterModeType.Partial:
                    if (MessageBox.Show("表示中の前受情報を削除します。\n一度削除した情報は復元出来ません。よろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                    CurrentState = EntryPrepaymentConstants.FormState.Processing;
                    resultModel = await DeletePrepayment(GetFormInput());

                    if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                    {
                        funcMessageClass.ViewSuccessMessage(this, Text, resultModel.message);
                        // The status fields are cleared before CurrentState is set to Init. That
                        // lets the state change refresh the badge and refund button for an empty
                        // screen.
                        CurrentRegisterModeState = EntryPrepaymentConstants.RegisterModeType.None;
                        CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.None;
                        CurrentCloseStatus = EntryPrepaymentConstants.CloseStatus.None;
                        CurrentLinkStatus = EntryPrepaymentConstants.LinkStatus.None;
                        CurrentState = EntryPrepaymentConstants.FormState.Init;
                        InitForm();
                    }
                    else
                    {
                        // NOT_FOUNDURL returns to Input so the user can retry, and AUTH_FAILURE
                        // stops the screen. Any other failure also stops the screen, but the end
                        // button is switched back to Cancel so that closing still calls the
                        // unlock.
                        if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Input;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                        }
                        else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                        }
                        else
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                            btnEnd.Text = "取消(&Q)";
                            btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                        }
                        return;
                    }
                    break;
                default:
                    break;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 前受Noキーダウン時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KucCustomerDepsitNo1_KucCodeKeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Down:
                    // Only the exact text "0" is rejected here. Any other text is passed through
                    // ChkIntVal before the lookup.
                    if (kucCustomerDepsitNo1.KucCodeText == "0")
                    {
                        MessageBox.Show("前受Noには1以上の値を入力してください。", Text);
                        kucCustomerDepsitNo1.Focus();
                        return;
                    }
                    CurrentState = EntryPrepaymentConstants.FormState.Processing;
                    // The lookup also runs when the box is empty. Its monthly-closed date is what
                    // the new-entry path below uses for date validation.
                    EntryPrepaymentViewModel resultModel = await GetPrepaymentInfo(CommonFunctions.ChkIntVal(kucCustomerDepsitNo1.KucCodeText));

                    // FINISHED is accepted like SUCCESS, and the record is loaded and shown.
                    if ((resultModel.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS) &&
                        (resultModel.errorCode != CommonConstants.APP_ERROR_LIST.FINISHED))
                    {
                        // Lock, not-found, invalid and unknown failures each return to Init with a
                        // message, so a different number can be typed. Only AUTH_FAILURE makes the
                        // screen fatal.
                        if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.ENTRY_LOCK)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Init;
                            MessageBox.Show(resultModel.message, Text);
                            return;
                        }
                        else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Init;
                            MessageBox.Show(resultModel.message, Text);
                            return;
                        }
                        else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.INVARID)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Init;
                            MessageBox.Show(resultModel.message, Text);
                            return;
                        }
                        else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                            return;
                        }
                        else
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Init;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                            return;
                        }
                    }

                    // The hidden label holds the monthly-closed date that ValidateInputCheck
                    // compares the prepayment date against.
                    lblMonthlyClosedDate.Text = CommonFunctions.ChkStringVal(resultModel.monthlyClosedDate);

                    // An empty number means a new entry. Processing status and mode are set before
                    // the state, so the "新規" badge appears and refund stays hidden. The box
                    // switches to string mode to show "自動" in place of a number.
                    if (kucCustomerDepsitNo1.KucCodeText == "")
                    {
                        // 前受Noの入力値=空白文字の場合　新規登録
                        CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.Prepayment;
                        CurrentRegisterModeState = EntryPrepaymentConstants.RegisterModeType.AddNew;
                        CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                        // String mode is switched on before the text is written, so the box can
                        // display non-numeric text. Init turns it off again.
                        kucCustomerDepsitNo1.KucStringEnabled = true;
                        kucCustomerDepsitNo1.KucCodeText = "自動";
                        CalculateAndDisplayCustomerDepositBalance();
                        CalculateShortagePrice();
                    }
                    else
                    {
                        // Order matters here. SetPrepaymentInfo fills the fields and stores the
                        // server's register mode, SetStatus sets the lifecycle, link and close
                        // fields, and the state assignment below refreshes the layout using both.
                        SetPrepaymentInfo(resultModel);
                        SetStatus(resultModel);
                        switch (resultModel.registerModeType)
                        {
                            case EntryPrepaymentConstants.RegisterModeType.Update:
                                CurrentState = EntryPrepaymentConstants.FormState.Input;
                                break;
                            case EntryPrepaymentConstants.RegisterModeType.Partial:
                                // The state is set first, so the screen already has its final
                                // read-only layout. The message that follows explains why amounts
                                // are locked; the returns only skip the closing log line.
                                CurrentState = EntryPrepaymentConstants.FormState.PartialEditable;
                                if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Refund)
                                {
                                    MessageBox.Show("返金前受データです。金額を変更することはできません。", Text);
                                    return;
                                }
                                else if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Refunded)
                                {
                                    lblPrepaymentProcess.Text = "前受(返金済 No:" + resultModel.targetRefundPrepaymentNo + ")";
                                    MessageBox.Show("返金済みの前受データです。金額を変更することはできません。", Text);
                                    return;
                                }
                                else if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Applied)
                                {
                                    MessageBox.Show("充当済みの前受データです。金額を変更することはできません。", Text);
                                    return;
                                }
                                else if (CurrentLinkStatus == EntryPrepaymentConstants.LinkStatus.Linked)
                                {
                                    MessageBox.Show("対象の受注伝票が売上連動済の前受データです。金額を変更することはできません。", Text);
                                    return;
                                }
                                break;
                            case EntryPrepaymentConstants.RegisterModeType.Issue:
                                // Issue mode opens the record read-only for reprinting. Refunded
                                // records also get the refund-number caption.
                                CurrentState = EntryPrepaymentConstants.FormState.InputCompleted;
                                if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Refunded)
                                {
                                    lblPrepaymentProcess.Text = "前受(返金済 No:" + resultModel.targetRefundPrepaymentNo + ")";
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }

            logger.Info(":END");
        }

        /// <summary>
        /// 受注Noキーダウン時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KucReceiveNo_KucCodeKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            logger.Info(":START");
            string receiveNo = kucReceiveNo.KucCodeText;
            // An empty order number is ignored for every key, so Enter on a blank box does not
            // call the server.
            if (receiveNo == "")
            {
                return;
            }

            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Down:
                    // Only a new entry looks up an order. In every other mode the key is ignored.
                    switch (CurrentRegisterModeState)
                    {
                        case EntryPrepaymentConstants.RegisterModeType.AddNew:
                            // GetReceiveInfo's result decides the path. Rejections after a
                            // successful fetch release the order with UnlockReceive before
                            // returning to InputWaiting; the error paths below return without an
                            // unlock call.
                            CurrentState = EntryPrepaymentConstants.FormState.Processing;
                            var resultModel = await GetReceiveInfo(receiveNo);
                            if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                            {
                                // 受注金額チェック
                                if (resultModel.orderPrice <= 0)
                                {
                                    // An order worth zero or less cannot take a prepayment. The
                                    // order is released and the screen goes back to InputWaiting
                                    // for another number.
                                    var unlockResult = await UnlockReceive(CommonFunctions.ChkIntVal(receiveNo));
                                    if (unlockResult.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                                    {
                                        logger.Error(unlockResult.message);
                                    }
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    MessageBox.Show("受注金額が0円以下の伝票に前受金を入力することはできません。", Text);
                                    return;
                                }
                            }
                            else
                            {
                                // Lock, not-found, used, invalid and unknown codes return to
                                // InputWaiting with a message. AUTH_FAILURE stops the screen.
                                if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.ENTRY_LOCK)
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    MessageBox.Show(resultModel.message, Text);
                                    return;
                                }
                                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    MessageBox.Show(resultModel.message, Text);
                                    return;

                                }
                                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.USED)
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    MessageBox.Show(resultModel.message, Text);
                                    return;
                                }
                                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.INVARID)
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    MessageBox.Show(resultModel.message, Text);
                                    return;
                                }
                                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                                    funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                                    return;
                                }
                                else
                                {
                                    CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                    funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                                    return;
                                }
                            }
                            // A prepaid order returns to InputWaiting. The receive lock fetched
                            // above is released here before returning.
                            if (resultModel.prepaid)
                            {
                                // 前受金受入済み
                                MessageBox.Show("前受金受領済みです。", Text);
                                var unlockResult = await UnlockReceive(CommonFunctions.ChkIntVal(receiveNo));
                                if (unlockResult.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                                {
                                    logger.Error(unlockResult.message);
                                }
                                CurrentState = EntryPrepaymentConstants.FormState.InputWaiting;
                                break;
                            }

                            // Fills order amounts, customer, division, deposit balances and the
                            // daily-closed date from the order. It also records the loaded amount
                            // as beforePrepaymentPrice.
                            this.SetReceiveInfo(resultModel);
                            kucTextMemo.KucText = "受注No." + kucReceiveNo.KucCodeText.TrimStart(new char[] {'0'}) + "分　前受金";
                            // Input opens amounts, date and apply settings, and moves focus to the
                            // date box.
                            CurrentState = EntryPrepaymentConstants.FormState.Input;
                            break;
                        default:
                            break;
                    }


                    break;
                default:
                    break;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 受注Noの入力値が変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucReceiveNo_KucCodeChanged(object sender, EventArgs e)
        {
            // Only writes the two log lines; no field or state changes when the order number text
            // changes.
            logger.Info(":START");
            logger.Info(":END");
        }

        /// <summary>
        /// 前払日付キーダウン時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucDate1_KucKeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // Enter or Down moves focus forward and Up or Shift+Enter moves it back.
            // SelectNextControl wraps at both ends of the tab order.
            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Down:
                    this.SelectNextControl(this.kucDate1, true, true, true, true);
                    break;
                case Keys.Up:
                case Keys.Shift | Keys.Return:
                    this.SelectNextControl(this.kucDate1, false, true, true, true);
                    break;
                default:
                    break;
            }

            logger.Info(":END");
        }

        private void KucTextPrepaymentPrice_Enter(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Records the amount on entry, so Leave and ApplyPrepaymentPrice can tell whether the
            // user actually changed it.
            this.beforePrepaymentPrice = kucTextPrepaymentPrice.KucNumValue;
            logger.Info(":END");
        }

        /// <summary>
        /// 前受金額キーダウン時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KucTextPrepaymentPrice_KucKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            logger.Info(":START");
            // Focus moves only when ApplyPrepaymentPrice accepts the amount. A rejected amount
            // keeps focus in the box, and the error dialog has already been shown.
            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Down:
                    var isChangePrepaymentPrice = this.ApplyPrepaymentPrice();
                    if (isChangePrepaymentPrice)
                    {
                        this.SelectNextControl(this.kucTextPrepaymentPrice, true, true, true, true);
                    }
                    break;
                case Keys.Up:
                case Keys.Shift | Keys.Return:
                    var isChangePrepaymentPrice2 = this.ApplyPrepaymentPrice();
                    if (isChangePrepaymentPrice2)
                    {
                        this.SelectNextControl(this.kucTextPrepaymentPrice, false, true, true, true);
                    }
                    break;
                default:
                    break;
            }

            logger.Info(":END");
        }

        /// <summary>
        /// On leaving the amount box, nothing happens if the amount is unchanged. If it fell below
        /// the committed apply amount, the apply amount is cleared back into the balance: for
        /// example, with 20,000 applied and the amount changed to 15,000, the apply label goes to 0
        /// and the balance is recalculated.
        /// </summary>
        private void KucTextPrepaymentPrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // 値段に変化がない場合は処理を終了する
            if (beforePrepaymentPrice == this.kucTextPrepaymentPrice.KucNumValue)
            {
                return;
            }
            // 値段が変更された場合、預り充当額をチェックする
            if (kucTextPrepaymentPrice.KucNumValue < CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text))
            {
                // When focus left for the apply-config button, or F6 is opening the panel, the
                // panel will be set again right away, so the amount is cleared without a dialog
                // and the panel's box starts at 0. Otherwise a warning is shown and focus moves to
                // the config button.
                if (this.btnApplyConfig.Focused || this.isF6Pressed)
                {
                    this.ClearApplyPrice();
                    this.CalculateAndDisplayCustomerDepositBalance();
                    this.kucApplyPrice.KucNumValue = 0;
                }
                else
                {
                    MessageBox.Show("預り充当額が前受金額を超えています。再度充当設定をしてください。", Text);
                    this.ClearApplyPrice();
                    this.CalculateAndDisplayCustomerDepositBalance();
                    this.btnApplyConfig.Focus();
                }
                return;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// Returns false only when the new amount exceeds the order's unpaid remainder. An
        /// unchanged amount returns true without touching the other fields; a changed amount resets
        /// the apply amount and the payment split.
        /// </summary>
        private bool ApplyPrepaymentPrice()
        {
            var NewInputPrepaymentPrice = kucTextPrepaymentPrice.KucNumValue;
            var OrderPrice = CommonFunctions.ChkDecimalVal(this.lblOrderPrice.Text);
            var CumulativePrepaymentPrice = CommonFunctions.ChkDecimalVal(this.lblCumulativePrepaymentPrice.Text);
            // 受注金額チェック
            if (NewInputPrepaymentPrice > OrderPrice - CumulativePrepaymentPrice)
            {
                // The cap is the order amount minus prepayments already received. With an order of
                // 100,000 and 30,000 already received, 70,000 is accepted and 80,000 is rejected
                // here.
                MessageBox.Show("受注金額を超える前受金額が入力されています。", Text);
                this.kucTextPrepaymentPrice.Focus();
                return false;
            }
            // 値段に変化がない場合は処理を終了する
            if (this.beforePrepaymentPrice == this.kucTextPrepaymentPrice.KucNumValue)
            {
                return true;
            }
            // A changed amount makes any earlier split meaningless. The apply amount goes back to
            // the balance and the three payment boxes are zeroed. The totals are then recomputed
            // with receive/change before shortage, because the shortage calculation reads
            // lblReceivePrice.
            this.ClearApplyPrice();
            this.ClearInputPrice();
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateShortagePrice();
            return true;
        }

        /// <summary>
        /// 充当設定クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyConfig_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Needed for the F6 path. A disabled button cannot be clicked, but the key handler
            // calls this method directly.
            if (!this.btnApplyConfig.Enabled)
            {
                return;
            }
            this.pnlApply.Visible = true;
            // The panel opens with the committed apply amount. Edits stay in kucApplyPrice until
            // OK copies them to the label; Cancel or clicking away discards them.
            this.kucApplyPrice.KucNumValue = CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text);
            this.kucApplyPrice.Focus();
            logger.Info(":END");
        }

        /// <summary>
        /// 全額クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Both fill buttons measure against the original balance loaded from the server, not
            // the remaining balance currently shown. A zero original balance makes the button do
            // nothing.
            var parCustomerDipositBalancePrice = CommonFunctions.ChkDecimalVal(this.lblOriginalCustomerDepositBalancePrice.Text);
            var parPrepaymentPrice = this.kucTextPrepaymentPrice.KucNumValue;
            decimal applyPrice = new decimal();
            if (parCustomerDipositBalancePrice == 0)
            {
                // 元の預り金残高が0円なら何もしない
                return;
            }

            // 前受金額が入力されていない
            if (parPrepaymentPrice <= 0)
            {
                // With no prepayment amount typed, the suggestion is 0.
                applyPrice = 0;
            }
            else
            {
                // 前受金額が預かり金残高より大きい場合
                if (parPrepaymentPrice > parCustomerDipositBalancePrice)
                {
                    // The suggestion is the smaller of prepayment amount and original balance.
                    // With a balance of 20,000, a 50,000 prepayment suggests 20,000 and a 15,000
                    // prepayment suggests 15,000.
                    applyPrice = parCustomerDipositBalancePrice;
                }
                else
                {
                    applyPrice = parPrepaymentPrice;
                }
            }
            kucApplyPrice.KucNumValue = applyPrice;

            logger.Info(":END");
        }

        /// <summary>
        /// 不足額クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            var parCustomerDipositBalancePrice = CommonFunctions.ChkDecimalVal(this.lblOriginalCustomerDepositBalancePrice.Text);

            if (parCustomerDipositBalancePrice == 0)
            {
                // 元の預り金残高が0円なら何もしない
                return;
            }
            var parPrepaymentPrice = this.kucTextPrepaymentPrice.KucNumValue;
            var parCashPrice = kucCashPrice.KucNumValue;
            var parCardPrice = kucCardPrice.KucNumValue;
            var parFreePrice = kucFreePrice.KucNumValue;
            // The suggestion is the part of the prepayment not covered by the three payment boxes,
            // kept between 0 and the original balance. For a 50,000 prepayment with 10,000 cash
            // and 5,000 card, 35,000 is unpaid; with a balance of 20,000, the suggestion is
            // 20,000.
            var totalReceivePrice = parCashPrice + parCardPrice + parFreePrice;
            var unReceivePrice = parPrepaymentPrice - totalReceivePrice;

            // 算出した金額が預り金残高より大きい場合、預り金残高が充当額
            decimal applyPrice = new decimal();
            // Payments that already cover or exceed the amount give 0.
            if (unReceivePrice <= 0)
            {
                applyPrice = 0;
            }
            else if (unReceivePrice > parCustomerDipositBalancePrice)
            {
                applyPrice = parCustomerDipositBalancePrice;
            }
            else
            {
                applyPrice = unReceivePrice;

            }

            kucApplyPrice.KucNumValue = applyPrice;

            logger.Info(":END");
        }

        /// <summary>
        /// ダイアログＯＫボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyOk_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Commits the panel's amount after two checks. The amount may not exceed the
            // prepayment: 60,000 against a 50,000 prepayment is rejected. It also may not push the
            // original balance below zero.
            var prepaymentPrice = kucTextPrepaymentPrice.KucNumValue;
            var newApplyPrice = kucApplyPrice.KucNumValue;
            // 前払金額より預り充当額が大きい場合
            if (newApplyPrice > prepaymentPrice)
            {
                MessageBox.Show("前受金額を超える預り残高を入力することはできません。", Text);
                this.kucApplyPrice.Focus();
                return;
            }

            //預り金額が変更されているか
            var customerDepositBalance = CommonFunctions.ChkDecimalVal(this.lblOriginalCustomerDepositBalancePrice.Text);
            // Zero is always allowed, so an application can be removed even when the original
            // balance is zero. Otherwise, an original balance of 10,000 with 12,000 applied gives
            // -2,000 and is rejected.
            var parCustomerDipositBalancePrice = customerDepositBalance - newApplyPrice;
            // 預リ金充当額が0円でない場合、預り金残高がマイナスになっているか
            if ((newApplyPrice != 0) && (parCustomerDipositBalancePrice < 0))
            {
                MessageBox.Show("預り残高がマイナスになります。入金額を入力しなおしてください。", Text);
                this.kucApplyPrice.Focus();
                return;
            }
            // When the deposit covers the whole prepayment, nothing is left to pay, so the cash,
            // card and other payment boxes are cleared.
            if (prepaymentPrice == newApplyPrice)
            {
                this.ClearInputPrice();
            }
            // The label is written before the recalculations, because each of them reads the apply
            // amount from this label.
            lblApplyCustomerDepositPrice.Text = CommonFunctions.GetCommaString(kucApplyPrice.KucNumValue);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateShortagePrice();
            this.pnlApply.Visible = false;
            this.kucCashPrice.Focus();
            logger.Info(":END");
        }

        /// <summary>
        /// ダイアログ取消ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApplyCancel_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Cancel discards the panel's amount. The committed label and all totals stay as they
            // were.
            this.pnlApply.Visible = false;
            this.kucCashPrice.Focus();
            logger.Info(":END");
        }

        /// <summary>
        /// 充当設定ダイアログフォーカスアウト時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PnlApply_Leave(object sender, EventArgs e)
        {
          logger.Info(":START");
          // The check is deferred with BeginInvoke until the focus change has finished, so
          // ActiveControl is the control that received focus. The panel hides only when focus left
          // it entirely, not when moving between its own controls.
          this.BeginInvoke(new System.Action(() =>
          {
              if (!pnlApply.Contains(this.ActiveControl))
              {
                  pnlApply.Visible = false;
              }
          }));
          logger.Info(":END");
        }

        /// <summary>
        /// 預り充当額を預り金残高に戻し、預り充当額をクリアする
        /// </summary>
        private void ClearApplyPrice()
        {
            // Moves the applied amount back into the displayed balance and zeroes the applied
            // label. A balance of 5,000 with 15,000 applied becomes 20,000 with 0 applied. Callers
            // then recompute the balance from the original and registered labels.
            var customerDepositBalanceBefore = CommonFunctions.ChkDecimalVal(this.lblCustomerDepositBalancePrice.Text);
            var applyPrice = CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text);
            customerDepositBalanceBefore = customerDepositBalanceBefore + applyPrice;
            this.lblCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(customerDepositBalanceBefore);
            this.lblApplyCustomerDepositPrice.Text = CommonFunctions.GetCommaString(0);
        }

        private void KucFreeDepositDiv_KucCodeChanged(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Keeps the hidden pay-type label in step with the selected division. Validation,
            // GetReceivePriceWithoutCash, AdjustCashDeposit and GetFormInput all read that label.
            // An empty code writes the EMPTY pay-type constant.
            if (string.IsNullOrEmpty(this.kucFreeDepositDiv.KucCodeText))
            {
                this.lblFreeDepositPayType.Text = NordelinConstants.NORDELIN_PAY_TYPE_EMPTY.ToString();
                return;
            }
            // The division's pay type is looked up synchronously on each code change, and its code
            // is stored as text.
            EntryDepositSlipDepositDivModel divInfo = GetDivInfo(CommonFunctions.ChkIntVal(this.kucFreeDepositDiv.KucCodeText));
            this.lblFreeDepositPayType.Text = divInfo.payTypeCode.ToString();
            logger.Info(":END");
        }

        /// <summary>
        /// 金額区分入力欄を初期化
        /// </summary>
        private void ClearInputPrice()
        {
            // Zeroes all three payment boxes. It is used whenever the amount to be paid changes,
            // or when the deposit alone covers it.
            this.kucCashPrice.KucNumValue = 0;
            this.kucCardPrice.KucNumValue = 0;
            this.kucFreePrice.KucNumValue = 0;
        }

        /// <summary>
        /// 計算して表示（前払金額）
        /// </summary>
        private void CalculateAndDisplayPrepaymentPrice()
        {
            // Derives the prepayment amount from the order amount, the applied deposit and the
            // three payment amounts, then overwrites the amount box with it. Only
            // SetPrepaymentInfo calls this, when an existing record is loaded.
            CalculatePrepaymentPrice calcArg = new CalculatePrepaymentPrice(
                CommonFunctions.ChkDecimalVal(this.lblOrderPrice.Text),
                CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text),
                this.kucCashPrice.KucNumValue,
                this.kucCardPrice.KucNumValue,
                this.kucFreePrice.KucNumValue
            );
            EntryPrepaymentCalculateFunctions efc = new EntryPrepaymentCalculateFunctions();
            CalculatePrepaymentPriceResult calcResult = efc.CalculatePrepaymentPrice(calcArg);

            kucTextPrepaymentPrice.KucNumValue = calcResult.PrepaymentPrice;

        }

        /// <summary>
        /// 計算して表示（受領金額/お釣り）
        /// </summary>
        private void CalculateAndDisplayReceivePriceAndChange(bool isRefund = false)
        {
            // isRefund is passed through to the calculation. SetPrepaymentInfo passes the record's
            // refund flag; every other caller uses the default false.
            var calculateArg = new CalculateReceivePriceAndChange(
                this.kucCashPrice.KucNumValue,
                this.kucCardPrice.KucNumValue,
                this.kucFreePrice.KucNumValue,
                CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text),
                this.kucTextPrepaymentPrice.KucNumValue,
                isRefund
            );
            var funcClass = new EntryPrepaymentCalculateFunctions();
            var calculateResult = funcClass.CalculateReceivePriceAndChange(calculateArg);
            this.lblReceivePrice.Text = CommonFunctions.GetCommaString(calculateResult.ReceivePrice);
            this.lblChangePrice.Text = CommonFunctions.GetCommaString(calculateResult.ChangePrice);
        }

        /// <summary>
        /// 計算して表示（預り金残高）
        /// </summary>
        private void CalculateAndDisplayCustomerDepositBalance()
        {
            // Passes the original balance, the editable applied amount and the applied amount as
            // loaded with the record. The loaded amount is zero for a new entry, so only the
            // current application counts there.
            var calculateArg = new CalculateCustomerDepositBalance(
                CommonFunctions.ChkDecimalVal(this.lblOriginalCustomerDepositBalancePrice.Text),
                CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text),
                CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPriceRegistered.Text)
            );
            var funcClass = new EntryPrepaymentCalculateFunctions();
            var calculateResult = funcClass.CalculateCustomerDepositBalance(calculateArg);
            DisplayCustomerDepositBalance(calculateResult.CustomerDepositBalancePrice, calculateResult.State);
        }
        /// <summary>
        /// Writes the balance text and colour: black for Normal, red for Negative. Any other state
        /// keeps the previous colour.
        /// </summary>
        private void DisplayCustomerDepositBalance(decimal customerDepositBalancePrice, EntryPrepaymentConstants.ResultState state)
        {
            this.lblCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(customerDepositBalancePrice);
            switch (state)
            {
                case EntryPrepaymentConstants.ResultState.Normal:
                    this.lblCustomerDepositBalancePrice.ForeColor = System.Drawing.Color.Black;
                    break;
                case EntryPrepaymentConstants.ResultState.Negative:
                    this.lblCustomerDepositBalancePrice.ForeColor = System.Drawing.Color.Red;
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// 計算して表示（前受残金額）
        /// </summary>
        /// <param name="isRefund">返金時の計算かどうか</param>
        private void CalculateShortagePrice(bool isRefund = false)
        {
            // Reads lblReceivePrice, so callers refresh the receive label first. The shortage is
            // shown in red when the calculation reports Negative.
            var calculateArg = new CalculateShortagePrice(
                CommonFunctions.ChkDecimalVal(this.lblReceivePrice.Text),
                CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text),
                this.kucTextPrepaymentPrice.KucNumValue,
                isRefund
            );
            var funcClass = new EntryPrepaymentCalculateFunctions();
            var calculateResult = funcClass.CalculateShortagePrice(calculateArg);
            this.lblShortagePrice.Text = CommonFunctions.GetCommaString(calculateResult.ShortagePrice);
            // Any state other than Normal or Negative keeps the label's previous colour.
            switch (calculateResult.State)
            {
                case EntryPrepaymentConstants.ResultState.Normal:
                    this.lblShortagePrice.ForeColor = System.Drawing.Color.Black;
                    break;
                case EntryPrepaymentConstants.ResultState.Negative:
                    this.lblShortagePrice.ForeColor = System.Drawing.Color.Red;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 入力＼モード変更
        // 現金
        private void KucCashPrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Leaving any of the three payment boxes recomputes receive/change, balance and
            // shortage, in that order.
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateShortagePrice();
            logger.Info(":END");
        }

        // カード/電子マネー
        private void KucCardPrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateShortagePrice();
            logger.Info(":END");
        }


        // 他金額区分
        private void KucFreePrice_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateShortagePrice();
            logger.Info(":END");
        }
        #endregion


        #region 入込／不足額ボタン
        // 現金全額
        private void BtnCashAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // "All" puts the whole amount still to be paid into this one box, after clearing the
            // other two. The amount is the prepayment minus the applied deposit, floored at 0: a
            // 50,000 prepayment with 20,000 applied puts 30,000 into cash. The card and
            // other-payment buttons below work the same way.
            this.ClearInputPrice();
            this.kucCashPrice.KucNumValue = this.GetPrepaymentWithoutApplyCustomerDepositPrice();
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        // 現金不足額
        private void BtnCashShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // "Shortage" adds the displayed shortage to this box and leaves the other boxes as
            // they are. A zero shortage does nothing. The card and other-payment buttons below
            // work the same way.
            decimal displayShortagePrice = CommonFunctions.ChkDecimalVal(this.lblShortagePrice.Text);
            if (displayShortagePrice == 0)
            {
                return;
            }
            // Math.Abs means the same amount is added whether the label shows the shortage as
            // positive or negative. For example, 10,000 cash with a shortage of 3,000 becomes
            // 13,000.
            this.kucCashPrice.KucNumValue = this.kucCashPrice.KucNumValue + Math.Abs(displayShortagePrice);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        // カード／電子マネー全額
        private void BtnCardAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            this.ClearInputPrice();
            this.kucCardPrice.KucNumValue = this.GetPrepaymentWithoutApplyCustomerDepositPrice();
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        // カード／電子マネー不足額
        private void BtnCardShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            decimal displayShortagePrice = CommonFunctions.ChkDecimalVal(this.lblShortagePrice.Text);
            if (displayShortagePrice == 0)
            {
                return;
            }
            this.kucCardPrice.KucNumValue = this.kucCardPrice.KucNumValue + Math.Abs(displayShortagePrice);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        // 他金額区分全額
        private void BtnFreeAll_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            this.ClearInputPrice();
            this.kucFreePrice.KucNumValue = this.GetPrepaymentWithoutApplyCustomerDepositPrice();
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }

        // 他金額区分不足額
        private void BtnFreeShortage_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            decimal displayShortagePrice = CommonFunctions.ChkDecimalVal(this.lblShortagePrice.Text);
            if (displayShortagePrice == 0)
            {
                return;
            }
            this.kucFreePrice.KucNumValue = this.kucFreePrice.KucNumValue + Math.Abs(displayShortagePrice);
            this.CalculateAndDisplayReceivePriceAndChange();
            this.CalculateShortagePrice();
            this.CalculateAndDisplayCustomerDepositBalance();
            logger.Info(":END");
        }
        #endregion

        #region ファンクションキー
        /// <summary>
        /// 返金ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnRefund_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            // The default button is No, so pressing Enter on the dialog does not start the refund.
            if (MessageBox.Show("全額返金を行います。よろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Processing disables the screen before the request; every failure branch below sets
            // its own next state.
            this.CurrentState = EntryPrepaymentConstants.FormState.Processing;

            // The refund request carries only the number, mode, amount, date and a fixed memo. No
            // payment split is sent.
            var sendModel = new EntryPrepaymentViewModel();
            sendModel.prepaymentNo = CommonFunctions.ChkIntVal(this.kucCustomerDepsitNo1.KucCodeText);
            sendModel.registerModeType = this.CurrentRegisterModeState;
            sendModel.prepaymentPrice = this.kucTextPrepaymentPrice.KucNumValue;
            sendModel.prepaymentDate = this.kucDate1.KucDateString;
            // Fixed memo for every refund, replacing whatever memo the screen shows.
            sendModel.memo = "前受金払戻し";

            var resultModel = await RefundPayment(sendModel);
            if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                funcMessageClass.ViewSuccessMessage(this, Text, resultModel.message);
            }
            else
            {
                // RETRY_INPUT_REQUIRED returns to Input with a plain message. The other failures
                // split as in delete: NOT_FOUNDURL returns to Input, AUTH_FAILURE stops the
                // screen, and anything else stops the screen with the Cancel tag kept so closing
                // still unlocks.
                if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.RETRY_INPUT_REQUIRED)
                {
                    CurrentState = EntryPrepaymentConstants.FormState.Input;
                    MessageBox.Show(resultModel.message, Text);
                    return;
                }
                if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                {
                    CurrentState = EntryPrepaymentConstants.FormState.Input;
                    funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                }
                else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                {
                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                }
                else
                {
                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                }
                return;
            }
            // Prints the refund form for the number the server returned and shows it in a modal
            // PDF viewer.
            var printResultModel = await PrintRefund(resultModel.prepaymentNo);
            if (printResultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CommonFunctions.OpenWindowModal(new FrmPdfViewer
                {
                    bytesParam = printResultModel.bytes,
                    strFileNameParam = printResultModel.fileName
                });
            }
            else
            {
                // The refund is already recorded when printing fails. The screen is not reset:
                // AUTH_FAILURE stops it, and anything else returns to Input.
                if (CommonConstants.APP_ERROR_LIST.AUTH_FAILURE == printResultModel.errorCode)
                {
                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, Text, printResultModel.message, printResultModel.errorCode);
                }
                else
                {
                    CurrentState = EntryPrepaymentConstants.FormState.Input;
                    funcMessageClass.ViewFailedMessage(this, Text, printResultModel.message, printResultModel.errorCode);
                }
                return;
            }

            try
            {
                // After a recorded and printed refund, OnCancelClickedAsync unlocks the record and
                // resets to Init. Its exceptions are only logged.
                await OnCancelClickedAsync();
            } catch (Exception ex)
            {
                logger.Error(ex);
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 発行／印刷ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnRegister_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            var resultModel = new EntryPrepaymentViewModel();

            // AddNew, Update and Partial validate and save before printing. Other modes, such as
            // issue, reprint the existing number without saving.
            switch (CurrentRegisterModeState)
            {
                // 新規・更新・限定編集時は入力チェック後に登録する
                case EntryPrepaymentConstants.RegisterModeType.AddNew:
                case EntryPrepaymentConstants.RegisterModeType.Update:
                case EntryPrepaymentConstants.RegisterModeType.Partial:
                    if (ValidateInputCheck() == false)
                    {
                        return;
                    }
                    CurrentState = EntryPrepaymentConstants.FormState.Processing;
                    resultModel = await RegisterPayment(GetFormInput());
                    if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                    {
                        funcMessageClass.ViewSuccessMessage(this, Text, resultModel.message);
                    }
                    else
                    {
                        // With RETRY_INPUT_REQUIRED, the server's current deposit figures are
                        // loaded into the balance labels before returning to Input, so the apply
                        // amount can be set again against fresh data.
                        if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.RETRY_INPUT_REQUIRED)
                        {
                            this.SetCustomerDeposit(resultModel);
                            CurrentState = EntryPrepaymentConstants.FormState.Input;
                            MessageBox.Show(resultModel.message, Text);
                            return;
                        }

                        // NOT_FOUNDURL returns to Input, AUTH_FAILURE stops the screen, and
                        // anything else stops the screen with the Cancel tag kept so closing still
                        // unlocks.
                        if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.Input;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                        }
                        else if (resultModel.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                        }
                        else
                        {
                            CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                            funcMessageClass.ViewFailedMessage(this, Text, resultModel.message, resultModel.errorCode);
                            btnEnd.Text = "取消(&Q)";
                            btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                        }
                        return;
                    }
                    break;
                default:
                    // Without a save there is no server result, so the number to print is read
                    // from the number box.
                    CurrentState = EntryPrepaymentConstants.FormState.Processing;
                    resultModel.prepaymentNo = CommonFunctions.ChkIntVal(this.kucCustomerDepsitNo1.KucCodeText);
                    break;
            }

            // 伝票印刷
            PrintModel printResult = new PrintModel();
            // Refund records print the refund form. Every other status, including an unset one,
            // prints the receipt.
            switch (CurrentProcessingStatus)
            {
                case EntryPrepaymentConstants.ProcessingStatus.Prepayment:
                case EntryPrepaymentConstants.ProcessingStatus.Applied:
                case EntryPrepaymentConstants.ProcessingStatus.Refunded:
                    printResult = await PrintReceipt(resultModel.prepaymentNo);
                    break;
                case EntryPrepaymentConstants.ProcessingStatus.Refund:
                    printResult = await PrintRefund(resultModel.prepaymentNo);
                    break;
                default:
                    printResult = await PrintReceipt(resultModel.prepaymentNo);
                    break;

            }

            if (printResult.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CommonFunctions.OpenWindowModal(new FrmPdfViewer
                {
                    bytesParam = printResult.bytes,
                    strFileNameParam = printResult.fileName
                });
            }
            else
            {
                if (CommonConstants.APP_ERROR_LIST.AUTH_FAILURE == printResult.errorCode)
                {
                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, Text, printResult.message, printResult.errorCode);
                }
                else if (CurrentRegisterModeState == EntryPrepaymentConstants.RegisterModeType.AddNew)
                {
                    // 登録済みのため入力状態には戻さない（再度の発行で二重に登録されるため）
                    CurrentState = EntryPrepaymentConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, Text, printResult.message, printResult.errorCode);
                    btnEnd.Text = "取消(&Q)";
                    btnEnd.Tag = EntryPrepaymentConstants.BtnEndState.Cancel;
                }
                else
                {
                    // For an existing record, a failed print returns to Input. The print button
                    // can then be pressed again, which saves the same record again.
                    CurrentState = EntryPrepaymentConstants.FormState.Input;
                    funcMessageClass.ViewFailedMessage(this, Text, printResult.message, printResult.errorCode);
                }
                return;
            }
            try
            {
                // After a successful print, the record is unlocked and the screen reset. Errors in
                // that step are only logged.
                await OnCancelClickedAsync();
            } catch (Exception ex)
            {
                logger.Error(ex);
            }
            
            logger.Info(":END");
        }

        /// <summary>
        /// 【入込漏れ・入力値チェック】
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputCheck()
        {
            // The labels are refreshed first, because every check below reads amounts from labels
            // rather than recomputing them.
            this.CalculateAndDisplayCustomerDepositBalance();
            this.CalculateAndDisplayReceivePriceAndChange();

            // 前受金額
            var inputPrepaymentPrice = this.kucTextPrepaymentPrice.KucNumValue;
            // 受注金額
            var orderPrice = CommonFunctions.ChkDecimalVal(this.lblOrderPrice.Text);
            // 受領済の前受金
            var cumulativePrepaymentPrice = CommonFunctions.ChkDecimalVal(this.lblCumulativePrepaymentPrice.Text);
            // 預り充当額
            var applyPrice = CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text);
            // 受領金額
            var parReceivePrice = CommonFunctions.ChkDecimalVal(this.lblReceivePrice.Text);
            // A zero prepayment amount is rejected before any other check.
            if (inputPrepaymentPrice == 0)
            {
                MessageBox.Show("前受金額を入力してください。", Text);
                this.kucTextPrepaymentPrice.Focus();
                return false;
            }
            // 受注金額チェック
            if (this.CurrentRegisterModeState != EntryPrepaymentConstants.RegisterModeType.Partial)
            {
                // Partial records skip the order-amount cap; in Partial mode the amount box sits
                // in the disabled header. Other modes use the same cap as ApplyPrepaymentPrice.
                if (inputPrepaymentPrice > orderPrice - cumulativePrepaymentPrice)
                {
                    MessageBox.Show("受注金額を超える前受金額が入力されています。", Text);
                    this.kucTextPrepaymentPrice.Focus();
                    return false;
                }
            }
            // An empty date is filled with the current time before the date checks.
            if (kucDate1.KucDateValue == null) kucDate1.KucDateValue = DateTime.Now;
            // Dates later than now are rejected.
            if (kucDate1.KucDateValue > DateTime.Now)
            {
                MessageBox.Show("未来の日付を入力することはできません。", Text);
                kucDate1.Focus();
                return false;
            }
            // The date must be after the monthly-closed date. If it is on or before closed date D,
            // the message asks for D plus one day.
            var parDate = CommonFunctions.ChkDateVal(this.lblMonthlyClosedDate.Text);
            if (kucDate1.KucDateValue <= parDate)
            {
                MessageBox.Show($"{parDate.AddDays(1).ToString("yyyy/MM/dd")}以降の日付を入力してください。", Text);
                kucDate1.Focus();
                return false;
            }
            // The same rule is applied against the daily-closed date loaded with the order.
            var parDateDaily = CommonFunctions.ChkDateVal(this.lblDailyCloseDate.Text);
            if (kucDate1.KucDateValue <= parDateDaily)
            {
                MessageBox.Show($"{parDateDaily.AddDays(1).ToString("yyyy/MM/dd")}以降の日付を入力してください。", Text);
                kucDate1.Focus();
                return false;
            }


            // Received payments plus applied deposit must cover the prepayment. For a 50,000
            // prepayment with 20,000 applied, 25,000 received gives -5,000 and is rejected; 30,000
            // received passes.
            if (parReceivePrice + applyPrice - inputPrepaymentPrice < 0)
            {
                MessageBox.Show("受領金額が足りていません。入金額を入力しなおしてください。", Text);
                this.kucCashPrice.Focus();
                return false;
            }
            // 今回前受金額 - 充当額 < 入金額
            if (inputPrepaymentPrice < applyPrice)
            {
                // Reached when the applied deposit is greater than the prepayment amount.
                MessageBox.Show("前受金額を超える預り充当額を入力することはできません。", Text);
                this.btnApplyConfig.Focus();
                return false;
            }
            // 入金額
            if (GetReceivePriceWithoutCash() + applyPrice > inputPrepaymentPrice)
            {
                // Non-cash payments plus the applied deposit may not exceed the prepayment, so any
                // excess must be cash. With a 50,000 prepayment, 40,000 on card plus 20,000
                // applied makes 60,000 and is rejected.
                MessageBox.Show("現金以外で前受金額を超える入金額が入力されています。", Text);
                this.kucCashPrice.Focus();
                return false;
            }

            // カード／電子マネーあり
            if (kucCardPrice.KucNumValue > 0)
            {
                // A card amount requires a payment brand code; a code that converts to 0 counts as
                // missing.
                if (CommonFunctions.ChkIntVal(this.kucCard.KucCodeText) == 0)
                {
                    MessageBox.Show("決済ブランドを入力してください。", Text);
                    this.kucCard.Focus();
                    return false;
                }
            }
            if (kucFreePrice.KucNumValue > 0)
            {
                // An other-payment amount requires a deposit division.
                if (String.IsNullOrEmpty(this.kucFreeDepositDiv.KucCodeText))
                {
                    MessageBox.Show("入金区分を入力してください。", Text);
                    this.kucFreeDepositDiv.Focus();
                    return false;
                }
                // Divisions whose pay type is APPLY, TAX, CORRECT or CARD are refused for the
                // other-payment amount.
                var payType = CommonFunctions.ChkIntVal(this.lblFreeDepositPayType.Text);
                if (payType == NordelinConstants.NORDELIN_PAY_TYPE_APPLY)
                {
                    MessageBox.Show("種別：充当の入金区分が指定されました。");
                    this.kucFreeDepositDiv.Focus();
                    return false;
                }
                if (payType == NordelinConstants.NORDELIN_PAY_TYPE_TAX)
                {
                    MessageBox.Show("種別：消費税の入金区分が指定されました。");
                    this.kucFreeDepositDiv.Focus();
                    return false;
                }
                if (payType == NordelinConstants.NORDELIN_PAY_TYPE_CORRECT)
                {
                    MessageBox.Show("種別：修正の入金区分が指定されました。");
                    this.kucFreeDepositDiv.Focus();
                    return false;
                }
                if (payType == NordelinConstants.NORDELIN_PAY_TYPE_CARD)
                {
                    MessageBox.Show("種別：カードの入金区分が指定されました。");
                    this.kucFreeDepositDiv.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 現金入金額を除く入金額を取得
        /// </summary>
        /// <returns></returns>
        private decimal GetReceivePriceWithoutCash()
        {
            // Card always counts as non-cash.
            var parCardPrice = kucCardPrice.KucNumValue;
            var parFreePrice = kucFreePrice.KucNumValue;
            var freePayTypeCode = CommonFunctions.ChkIntVal(this.lblFreeDepositPayType.Text);
            // The other-payment amount counts as non-cash unless its pay type is EMPTY or CASH.
            // With 10,000 on card and 5,000 on a cash-type division, the result is 10,000.
            if (freePayTypeCode == NordelinConstants.NORDELIN_PAY_TYPE_EMPTY || freePayTypeCode == NordelinConstants.NORDELIN_PAY_TYPE_CASH)
            {
                parFreePrice = 0;
            }
            return parCardPrice + parFreePrice;
        }

        /// <summary>
        /// 預り金充当額を除く前受金額を取得
        /// </summary>
        private decimal GetPrepaymentWithoutApplyCustomerDepositPrice()
        {
            var inputPrepaymentPrice = kucTextPrepaymentPrice.KucNumValue;
            var applyCustomerDepositPrice = CommonFunctions.ChkDecimalVal(this.lblApplyCustomerDepositPrice.Text);
            var result = inputPrepaymentPrice - applyCustomerDepositPrice;
            if (result < 0)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// 伝票を登録するデータをセットします
        /// </summary>
        /// <returns>登録用のデータ</returns>
        private EntryPrepaymentViewModel GetFormInput()
        {
            // Builds the register and delete request from the current screen, reading codes and
            // ids back from the hidden labels.
            EntryPrepaymentViewModel resultModel = new EntryPrepaymentViewModel();
            resultModel.prepaymentNo = CommonFunctions.ChkIntVal(kucCustomerDepsitNo1.KucCodeText);
            resultModel.registerModeType = CurrentRegisterModeState;
            resultModel.prepaymentDate = kucDate1.KucDateString;
            resultModel.receiveId = CommonFunctions.ChkIntVal(lblReceiveId.Text);
            resultModel.receiveNo = kucReceiveNo.KucCodeText;
            resultModel.clientCode = CommonFunctions.ChkIntVal(lblClientCode.Text);
            resultModel.clientName = lblClientName.Text;
            resultModel.divisionCode = CommonFunctions.ChkIntVal(lblDivisionCode.Text);
            resultModel.divisionName = lblDivisionName.Text;
            resultModel.orderPrice = CommonFunctions.ChkDecimalVal(lblOrderPrice.Text);
            resultModel.applyCustomerDepositPrice = CommonFunctions.ChkDecimalVal(lblApplyCustomerDepositPrice.Text);
            resultModel.prepaymentPrice = kucTextPrepaymentPrice.KucNumValue;
            resultModel.receivedPrice = CommonFunctions.ChkDecimalVal(lblReceivePrice.Text);
            resultModel.shortagePrice = CommonFunctions.ChkDecimalVal(lblShortagePrice.Text);
            resultModel.changePrice = CommonFunctions.ChkDecimalVal(lblChangePrice.Text);
            resultModel.originalCustomerDepositBalance = CommonFunctions.ChkDecimalVal(lblOriginalCustomerDepositBalancePrice.Text);
            resultModel.dispCustomerDepositBalance = CommonFunctions.ChkDecimalVal(lblCustomerDepositBalancePrice.Text);
            resultModel.cashPrice = kucCashPrice.KucNumValue;
            resultModel.cardPrice = kucCardPrice.KucNumValue;
            resultModel.cardCode = CommonFunctions.ChkIntVal(kucCard.KucCodeText);
            resultModel.cardName = kucCard.KucNameText;
            if (String.IsNullOrEmpty(kucFreeDepositDiv.KucCodeText))
            {
                // With no division selected, the code is the EMPTY constant and the name is left
                // unset.
                resultModel.freeDepositDivCode = NordelinConstants.DEPOSIT_DIV_CODE_EMPTY;
            }
            else
            {
                resultModel.freeDepositDivCode = CommonFunctions.ChkIntVal(kucFreeDepositDiv.KucCodeText);
                resultModel.freeDepositDivName = kucFreeDepositDiv.KucNameText;
            }
            resultModel.freeDepositPrice = kucFreePrice.KucNumValue;
            resultModel.freePayType = CommonFunctions.ChkIntVal(this.lblFreeDepositPayType.Text);
            // When there is change, the saved cash and other-payment amounts are reduced by it, so
            // the stored payments exclude change handed back. Card is never adjusted.
            if (CommonFunctions.ChkDecimalVal(this.lblChangePrice.Text) != 0)
            {
                decimal adjustCashPrice;
                decimal adjustFreePrice;
                this.AdjustCashDeposit(out adjustCashPrice, out adjustFreePrice);
                resultModel.cashPrice = adjustCashPrice;
                resultModel.freeDepositPrice = adjustFreePrice;
            }
            resultModel.memo = kucTextMemo.KucText;
            // Refund records are flagged. For any other status the new model's default value is
            // left unchanged.
            if (CurrentProcessingStatus == EntryPrepaymentConstants.ProcessingStatus.Refund)
            {
                resultModel.refund = true;
            }

            return resultModel;
        }

        /// <summary>
        /// 釣銭が発生している場合は、入金額を調整する
        /// </summary>
        /// <param name="cashPrice"></param>
        /// <param name="freePrice"></param>
        private void AdjustCashDeposit(out decimal cashPrice, out decimal freePrice)
        {
            // Takes the change out of cash-like amounts. If the other payment is cash-type and
            // positive, it is reduced first, then the cash. Change 3,000 with 2,000 other and
            // 10,000 cash gives 0 and 9,000.
            cashPrice = this.kucCashPrice.KucNumValue;
            freePrice = this.kucFreePrice.KucNumValue;
            var parChangePrice = CommonFunctions.ChkDecimalVal(this.lblChangePrice.Text);
            var freePayTypeCode = CommonFunctions.ChkIntVal(this.lblFreeDepositPayType.Text);
            if (parChangePrice != 0)
            {
                // A non-cash other payment keeps its amount, and only cash is reduced: 10,000 cash
                // with 3,000 change becomes 7,000.
                if (freePayTypeCode == NordelinConstants.NORDELIN_PAY_TYPE_CASH && freePrice > 0)
                {
                    var freePrice2Cash = Math.Min(freePrice, parChangePrice);
                    freePrice = freePrice - freePrice2Cash;
                    parChangePrice = parChangePrice - freePrice2Cash;
                    var cashPrice2Cash = Math.Min(cashPrice, parChangePrice);
                    cashPrice = cashPrice - cashPrice2Cash;
                    parChangePrice = parChangePrice - cashPrice2Cash;

                }
                else
                {
                    // Any change left after the cash is used up is not applied anywhere.
                    var cashPrice2Cash = Math.Min(cashPrice, parChangePrice);
                    cashPrice = cashPrice - cashPrice2Cash;
                    parChangePrice = parChangePrice - cashPrice2Cash;
                }
            }
        }

        /// <summary>
        ///  前受情報の伝票データセット
        /// </summary>
        /// <param name="model"></param>
        private void SetPrepaymentInfo(EntryPrepaymentViewModel model)
        {

            // Fills the screen from a stored record: fields first, then order data, then derived
            // totals, and finally the register mode.
            this.kucReceiveNo.KucCodeText = model.receiveNo;
            this.kucDate1.KucDateValue = CommonFunctions.ChkDateVal(model.prepaymentDate);
            this.lblApplyCustomerDepositPrice.Text = CommonFunctions.GetCommaString(model.applyCustomerDepositPrice);
            // A second copy of the stored apply amount. The deposit-balance calculation uses it as
            // the amount already applied by this record.
            this.lblApplyCustomerDepositPriceRegistered.Text = CommonFunctions.GetCommaString(model.applyCustomerDepositPrice);
            this.kucCashPrice.KucNumValue = model.cashPrice;
            this.kucCardPrice.KucNumValue = model.cardPrice;
            this.kucFreePrice.KucNumValue = model.freeDepositPrice;
            // A card code of zero or less shows as an empty box.
            this.kucCard.KucCodeText = model.cardCode <= 0 ? "" : CommonFunctions.ChkStringVal(model.cardCode);
            this.kucCard.KucNameText = model.cardName;
            // Division fields are written only when a division is stored; otherwise they keep the
            // blank values from InitForm.
            if (model.freeDepositDivCode != NordelinConstants.DEPOSIT_DIV_CODE_EMPTY)
            {
                this.kucFreeDepositDiv.KucCodeText = CommonFunctions.ChkStringVal(model.freeDepositDivCode);
                this.kucFreeDepositDiv.KucNameText = model.freeDepositDivName;
            }
            this.kucTextMemo.KucText = model.memo;
            // Sets the amount box from the model and snapshots it as beforePrepaymentPrice.
            this.SetReceiveInfo(model);

            bool parRefund = model.refund;
            // The amount box is then recomputed from the order, the apply amount and the payments,
            // replacing the model's value. Receive/change uses the record's refund flag, and
            // shortage runs last because it reads the receive label.
            this.CalculateAndDisplayPrepaymentPrice();
            this.CalculateAndDisplayReceivePriceAndChange(parRefund);
            this.CalculateShortagePrice();

            // The mode is stored last; the display only reflects it when the caller next sets
            // CurrentState.
            this.CurrentRegisterModeState = model.registerModeType;
        }

        /// <summary>
        ///  受注情報の伝票データセット
        /// </summary>
        /// <param name="model"></param>
        private void SetReceiveInfo(EntryPrepaymentViewModel model)
        {

            // Ids and codes go into hidden labels so GetFormInput can send them back on register
            // or delete.
            this.lblReceiveId.Text = CommonFunctions.ChkStringVal(model.receiveId); ;
            this.lblOrderPrice.Text = CommonFunctions.GetCommaString(model.orderPrice);
            this.lblCumulativePrepaymentPrice.Text = CommonFunctions.GetCommaString(model.cumulativePrepayment);
            this.kucTextPrepaymentPrice.KucNumValue = model.prepaymentPrice;
            this.lblClientCode.Text = CommonFunctions.ChkStringVal(model.clientCode);
            this.lblClientName.Text = model.clientName;
            this.lblDivisionCode.Text = CommonFunctions.ChkStringVal(model.divisionCode);
            this.lblDivisionName.Text = model.divisionName;
            // Stores the original balance and shows the server's displayed balance, coloured by
            // the sign GetSign reports.
            SetCustomerDeposit(model);
            this.lblDailyCloseDate.Text = CommonFunctions.ChkStringVal(model.dailyCloseDate);
            // Makes the first Enter and Leave compare against the loaded amount, so an untouched
            // amount keeps its split.
            this.beforePrepaymentPrice = this.kucTextPrepaymentPrice.KucNumValue;
            this.CalculateShortagePrice();
        }

        /// <summary>
        ///  預り金情報の伝票データセット
        /// </summary>
        /// <param name="model"></param>
        private void SetCustomerDeposit(EntryPrepaymentViewModel model)
        {
            this.lblOriginalCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(model.originalCustomerDepositBalance);
            var ecf = new EntryPrepaymentCalculateFunctions();
            DisplayCustomerDepositBalance(model.dispCustomerDepositBalance, ecf.GetSign(model.dispCustomerDepositBalance));
        }

        /// <summary>
        ///  状態の伝票データセット
        /// </summary>
        /// <param name="model"></param>
        private void SetStatus(EntryPrepaymentViewModel model)
        {
            // Later checks override earlier ones: refunded over refund over applied over plain
            // prepayment, and monthly over daily.
            this.CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.Prepayment;
            if (model.applied == true)
            {
                this.CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.Applied;
            }
            if (model.refund == true)
            {
                this.CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.Refund;
            }
            if (model.refunded == true)
            {
                this.CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.Refunded;
            }
            // Link and close statuses are only set when true and never cleared here; the cancel
            // and delete paths reset them to None.
            if (model.linked == true)
            {
                this.CurrentLinkStatus = EntryPrepaymentConstants.LinkStatus.Linked;
            }
            if (model.dailyClosed == true)
            {
                this.CurrentCloseStatus = EntryPrepaymentConstants.CloseStatus.Daily;
            }
            if (model.monthlyClosed == true)
            {
                this.CurrentCloseStatus = EntryPrepaymentConstants.CloseStatus.Monthly;
            }
        }

        /// <summary>
        /// 取消処理中に閉じられた場合対応関数
        /// </summary>
        /// <param name="isUserClosing"></param>
        private async System.Threading.Tasks.Task OnCancelClickedAsync( bool isUserClosing = false )
        {
            EntryPrepaymentViewModel result = new EntryPrepaymentViewModel();
            var receiveNo = CommonFunctions.ChkIntVal(this.kucReceiveNo.KucCodeText);
            // What is unlocked depends on the mode. AddNew releases the order unless the screen is
            // in InputWaiting, where no fetched order remains held. Existing records release the
            // prepayment together with its order number. No mode means nothing to release.
            switch (CurrentRegisterModeState)
            {
                case EntryPrepaymentConstants.RegisterModeType.AddNew:
                    if (this.CurrentState != EntryPrepaymentConstants.FormState.InputWaiting)
                    {
                        // まだアンロックしていない受注番号の場合アンロックする
                        result = await UnlockReceive(receiveNo);
                    }
                    else
                    {
                        result.errorCode = CommonConstants.APP_ERROR_LIST.SUCCESS;
                    }
                    break;
                case EntryPrepaymentConstants.RegisterModeType.Update:
                case EntryPrepaymentConstants.RegisterModeType.Partial:
                case EntryPrepaymentConstants.RegisterModeType.Issue:
                    // Both numbers come from the boxes, which still hold the loaded record's
                    // values at this point.
                    result = await UnlockPrepayment(
                        CommonFunctions.ChkIntVal(this.kucCustomerDepsitNo1.KucCodeText),
                        receiveNo);
                    break;
                default:
                    result.errorCode = CommonConstants.APP_ERROR_LIST.SUCCESS;
                    break;
            }
            // While the window closes, an unlock failure is only logged and the screen is not
            // reset.
            if (isUserClosing)
            {
                // 終了時
                if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    logger.Error(result.message);
                }
                return;
            }

            // A failed unlock shows the error and makes the screen fatal, which turns the end
            // button into a plain close.
            if (result.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                funcMessageClass.ViewFailedMessage(this, Text, result.message, result.errorCode);
                this.CurrentState = EntryPrepaymentConstants.FormState.FatalError;
            }
            else
            {
                // The status fields are cleared before CurrentState is set to Init, so the badge
                // and refund button refresh for an empty screen.
                CurrentRegisterModeState = EntryPrepaymentConstants.RegisterModeType.None;
                CurrentCloseStatus = EntryPrepaymentConstants.CloseStatus.None;
                CurrentLinkStatus = EntryPrepaymentConstants.LinkStatus.None;
                CurrentProcessingStatus = EntryPrepaymentConstants.ProcessingStatus.None;
                CurrentState = EntryPrepaymentConstants.FormState.Init;
                InitForm();
            }
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // Any message other than this one number passes straight through, as does everything
            // while the panel is hidden.
            if (m.Msg != 0x0201)
                return false;

            if (!pnlApply.Visible)
                return false;

            // The current cursor position is converted into each control's own client coordinates
            // for the hit tests.
            Point posScreen = Control.MousePosition;

            // クリックしたのがボタンの場合はスキップ
            Point posBtn = btnApplyConfig.PointToClient(posScreen);
            // A press on the config button leaves the panel alone, and the button's Click handler
            // then runs as usual.
            if (btnApplyConfig.ClientRectangle.Contains(posBtn))
                return false;

            // パネル外ならパネルを閉じる
            Point posPanel = pnlApply.PointToClient(posScreen);
            // A press outside the panel hides it; a press inside leaves it open.
            if (!pnlApply.ClientRectangle.Contains(posPanel))
            {
                pnlApply.Visible = false;
            }
            // Always returns false, so the message is still delivered to its target control after
            // this check.
            return false;
        }
        #endregion
    }
}
