/*
 * Runs a window for entering customer deposits and refunds. The user enters a deposit number to
 * load an existing slip, or leaves it blank to start a new one. The slip is then registered or
 * updated through EntryCustomerDepositApiFunctions, and the server's receipt or refund PDF opens
 * in a viewer. The CurrentState property drives all screen behaviour: its setter calls
 * UpdateFormStates, which enables, hides and focuses controls for each state, and handlers set
 * Processing before a server call and a new state afterwards. The balance and running total live
 * only in label text, which UpdateTotalPrice and GetFormInfo parse back into numbers. Unlock
 * requests for loaded slips go out on cancel, after an updated slip prints, and when the form
 * closes.
 */
using System;
using System.Windows.Forms;
using common;
using common.model;
using entryCustomerDeposit.func;
using entryCustomerDeposit.model;
using printViewer.view;

namespace entryCustomerDeposit.view
{
    public partial class FrmEntryCustomerDeposit : Form
    {
        /// <summary>
        /// Shared NLog logger; handlers write START markers and, on their normal path, END markers
        /// around their work.
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// Shows the success and failure dialogs for every handler; failure dialogs receive the
        /// server message and its error code.
        /// </summary>
        private MessageFunctions funcMessageClass = new MessageFunctions();
        /// <summary>
        /// Replaced in the Shown handler once GetInit succeeds; until then it is a freshly created
        /// instance. ClearForm and KucDivision_Leave read the default division from its
        /// initialValueModel, and the date checks read configModel.depositMonthlyClosedDate.
        /// </summary>
        private EntryCustomerDepositInitModel _initModel = new EntryCustomerDepositInitModel();
        /// <summary>
        /// Daily closing date of the selected division. The client and division Leave handlers set
        /// it from a successful balance lookup, and it is reset to null when the division falls
        /// back to its default. The date Leave check and ValidateInput compare the entry date with
        /// it.
        /// </summary>
        private DateTime? _dailyCloseDate;
        /// <summary>
        /// Zero for a normal launch. A nonzero value comes from the second constructor: Shown loads
        /// that slip at once, UpdateFormStates keeps End visible instead of Cancel for it, and a
        /// successful issue closes the form instead of clearing it.
        /// </summary>
        private int _changeCustomerDepositNo;

        /// <summary>
        /// 通常起動用コンストラクタ
        /// </summary>
        public FrmEntryCustomerDeposit()
        {
            // Only builds the controls with their designer defaults; no data is loaded until the
            // Shown handler runs.
            InitializeComponent();
        }

        /// <summary>
        /// 預預替処理からの起動用コンストラクタ
        /// </summary>
        public FrmEntryCustomerDeposit(int changeCustomerDepositNo)
        {
            InitializeComponent();

            // Only stored here. Shown writes the number into the deposit-number field after
            // ClearForm, because ClearForm blanks that field.
            _changeCustomerDepositNo = changeCustomerDepositNo;
        }

        /// <summary>
        /// 画面ロード完了時処理
        /// </summary>
        private void FrmEntryDepositSlipCashWholesaler_Load(object sender, EventArgs e)
        {
            // Only logging happens on Load; the async Shown handler does all data loading.
            logger.Info(this.Text + "画面起動");
			logger.Info(":START");
            logger.Info(":END");
        }

        /// <summary>
        /// 画面表示完了時処理
        /// </summary>
        private async void FrmEntryDepositSlipCashWholesaler_Shown(object sender, EventArgs e)
        {
            // Setting Processing first disables every input and shows the loading image while
            // GetInit is awaited.
            logger.Info(":START");
            // 処理開始
            CurrentState = EntryCustomerDepositConstants.FormState.Processing;

            // 初期表示設定値
            EntryCustomerDepositInitModel model = await EntryCustomerDepositApiFunctions.GetInit();
            // Without init data the defaults cannot be filled, so any failure moves to FatalError,
            // which leaves only End usable. The handler stops before ClearForm.
            if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                return;
            }

            // 初期値を保持しておく
            _initModel = model;

            // 各項目をクリアする
            ClearForm();

            // A zero number is a normal launch: the cleared form enters Init and waits for a
            // deposit number.
            if (_changeCustomerDepositNo == 0)
            {
                // アプリ起動時はクリア状態で入力可とする
                CurrentState = EntryCustomerDepositConstants.FormState.Init;
            }
            else
            {
                //預預替処理からの起動時
                kucCustomerDepositNo.KucCodeText = CommonFunctions.ChkStringVal(_changeCustomerDepositNo);
                // SetCustomerDeposit sets the resulting state and shows any message itself; only
                // its returned code is examined here.
                var ret = await SetCustomerDeposit();
                // SUCCESS, FINISHED and FINISHED_MONTHLY all leave a loaded slip on screen,
                // editable or read-only. Every other code closes the form. This includes
                // NOT_FOUND, NOT_FOUNDURL and ENTRY_LOCK, which in a normal lookup only return to
                // Init.
                if ((ret != CommonConstants.APP_ERROR_LIST.SUCCESS) && (ret != CommonConstants.APP_ERROR_LIST.FINISHED) && (ret != CommonConstants.APP_ERROR_LIST.FINISHED_MONTHLY))
                {
                    //通信エラー系のエラーの場合は画面を閉じる
                    this.Close();
                    return;
                }
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 預りNoキー入力時処理
        /// </summary>
        private async void KucCustomerDepositNo_KucCodeKeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // Only Return and Down start the lookup; other keys are ignored here.
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    // 入力チェック
                    if (!ValidateCustomerDepositNo()) return;

                    // フォームの状態を処理中にする
                    CurrentState = EntryCustomerDepositConstants.FormState.Processing;
                    // 預り情報を設定する
                    await SetCustomerDeposit();

                    // The awaited result is discarded. SetCustomerDeposit assigns a new state on
                    // every path, so the form never stays in Processing after this call.
                    break;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 預り日付からフォーカスが外れた時の処理
        /// </summary>
        private void KucCustomerDepositDate_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the date, three checks run in order: future date, monthly
            // close, then daily close. The first one to fail shows its message and puts focus back
            // on the date.
            logger.Info(":START");
            // 「取消」から来た場合は何もしない
            if (this.ActiveControl == btnCancel)
            {
                // Clicking Cancel makes it the active control before this Leave runs. Skipping the
                // checks lets Cancel discard the entry without being held up by date messages.
                logger.Info(":END");
                return;
            }

            // 預り日付が未入力の場合はシステム日付を設定する
            if (kucCustomerDepositDate.KucDateValue == null)
            {
                // An empty date becomes the current date and time, so tabbing through the field
                // yields today and the checks below always have a value.
                kucCustomerDepositDate.KucDateValue = DateTime.Now;
            }

            // 預り日付が本日より未来かチェック
            var ret = EntryCustomerDepositValidateFunctions.IsDateOverToday(kucCustomerDepositDate.KucDateValue);
            if (!string.IsNullOrEmpty(ret))
            {
                MessageBox.Show(this, ret, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositDate.Focus();
                return;
            }

            // 預り日付が締め日マスタで締め済みか
            ret = EntryCustomerDepositValidateFunctions.IsDateOrLessMonthlyClosedDate(kucCustomerDepositDate.KucDateValue, _initModel.configModel.depositMonthlyClosedDate);
            // The monthly closing date comes from init data and is the same for every division;
            // the daily check below uses the per-division date instead.
            if (!string.IsNullOrEmpty(ret))
            {
                MessageBox.Show(this, ret, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositDate.Focus();
                return;
            }

            // 預り日付が日次締日済みか
            ret = EntryCustomerDepositValidateFunctions.IsDateOrLessClosedDate(kucCustomerDepositDate.KucDateValue, _dailyCloseDate);
            // _dailyCloseDate stays null until a client or division lookup succeeds, and becomes
            // null again when the division reverts to its default.
            if (!string.IsNullOrEmpty(ret))
            {
                MessageBox.Show(this, ret, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositDate.Focus();
                return;
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 「預り」が押下された時の処理
        /// </summary>
        private void OptDeposit_CheckedChanged(object sender, EventArgs e)
        {
            logger.Info(":START");
            // 「預り」が押下された場合は、表示文言を変更する
            if (optDeposit.Checked)
            {
                // Radio buttons in one container uncheck each other, so switching type fires
                // CheckedChanged on both buttons. Only the newly checked one rewrites the caption
                // and the memo, replacing any typed memo with that type's default wording. Both
                // handlers recompute the total.
                kucCustomerDepositPrice.KucCaptionText = "預り金";
                KucMemo.KucText = "預り金";
            }

            // 預り金合計を取得し、金額が0未満ならば赤文字とする
            UpdateTotalPrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 「返金」が押下された時の処理
        /// </summary>
        private void OptRefund_CheckedChanged(object sender, EventArgs e)
        {
            logger.Info(":START");
            // 「返金」が押下された場合は、表示文言を変更する
            if (optRefund.Checked)
            {
                // Refund makes UpdateTotalPrice subtract the amount, so the amount caption and
                // memo switch to refund wording at the same moment.
                kucCustomerDepositPrice.KucCaptionText = "返金額";
                KucMemo.KucText = "預り金払戻し";
            }

            // 預り金合計を取得し、金額が0未満ならば赤文字とする
            UpdateTotalPrice();

            logger.Info(":END");
        }

        /// <summary>
        /// 得意先からフォーカスが外れた時の処理
        /// </summary>
        private async void KucClient_Leave(object sender, EventArgs e)
        {
            // An empty client resets the balance to 0 and recomputes the total, so the previous
            // client's balance does not carry over. The division and the daily closing date are
            // left as they were.
            logger.Info(":START");
            // 入力が無いならば処理を抜ける
            if (string.IsNullOrEmpty(kucClient.KucCodeText))
            {
                // 金額の表示を初期化し、処理を抜ける
                UpdateCustomerDepositBalancePrice(0);
                // 預り金合計を取得
                UpdateTotalPrice();
                return;
            }

            // 部門+得意先にて預り金残高を取得する
            EntryCustomerDepositClientModel model = await EntryCustomerDepositApiFunctions
                .GetCustomerDepositBalance(
                CommonFunctions.ChkIntVal(kucClient.KucCodeText),
                CommonFunctions.ChkIntVal(kucDivision.KucCodeText));

            // Lookup errors split two ways. NOT_FOUND and INVARID are input problems: the message
            // is shown and focus returns to the client code for correction. Any other code ends in
            // FatalError.
            if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                if (model.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND || model.errorCode == CommonConstants.APP_ERROR_LIST.INVARID)
                {
                    MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucClient.Focus();
                    return;
                }
                CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                return;
            }

            // 部門は未入力の場合、得意先マスタの部門を使用する
            if(string.IsNullOrEmpty(kucDivision.KucCodeText)) 
            {
                // When the division field is empty, the division returned with the client fills
                // both its code and its name.
                kucDivision.KucCodeText = model.divisionCode.ToString();
                kucDivision.KucNameText = model.divisionName;
            }

            // The balance must be written before UpdateTotalPrice, which reads it back from this
            // label's text.
            UpdateCustomerDepositBalancePrice(model.customerDepositBalancePrice);
            // 預り金合計を取得
            UpdateTotalPrice();
            // The daily closing date comes from the division in the response, so later date checks
            // use the date of the division now selected.
            SetDailyCloseDate(model.divisionModel.dailyCloseDate);
            logger.Info(":END");
        }

        /// <summary>
        /// 部門からフォーカスが外れた時の処理
        /// </summary>
        private async void KucDivision_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Nothing is done while the init data has no initialValueModel, because the default
            // division below cannot be restored without it.
            if (_initModel.initialValueModel == null)
            {
                return;
            }
            // A cleared division reverts to the default from init data. A default code of 0 leaves
            // the code field empty while still copying the name. The daily closing date is dropped
            // because it belonged to the previous division.
            if (string.IsNullOrEmpty(kucDivision.KucCodeText))
            {
                if (_initModel.initialValueModel.divisionCode != 0)
                {
                    kucDivision.KucCodeText = _initModel.initialValueModel.divisionCode.ToString();
                }
                kucDivision.KucNameText = _initModel.initialValueModel.divisionName;
                SetDailyCloseDate(null);
            }

            // 入力が無いならば処理を抜ける
            if (string.IsNullOrEmpty(kucClient.KucCodeText))
            {
                // Without a client there is nothing to look up; the balance and total keep their
                // current values.
                return;
            }

            // 部門+得意先にて預り金残高を取得する
            EntryCustomerDepositClientModel model = await EntryCustomerDepositApiFunctions
                .GetCustomerDepositBalance(
                CommonFunctions.ChkIntVal(kucClient.KucCodeText),
                CommonFunctions.ChkIntVal(kucDivision.KucCodeText));

            // Handled the same way as in KucClient_Leave: input errors send focus to the client
            // field, not the division, and any other code is fatal.
            if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                if (model.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND || model.errorCode == CommonConstants.APP_ERROR_LIST.INVARID)
                {
                    MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucClient.Focus();
                    return;
                }
                CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                return;
            }

            // 部門は未入力の場合、得意先マスタの部門を使用する
            if (string.IsNullOrEmpty(kucDivision.KucCodeText))
            {
                // Reached only when the default division code is 0, so the field stayed empty in
                // the block above.
                kucDivision.KucCodeText = model.divisionCode.ToString();
                kucDivision.KucNameText = model.divisionName;
            }

            UpdateCustomerDepositBalancePrice(model.customerDepositBalancePrice);
            // 預り金合計を取得
            UpdateTotalPrice();
            SetDailyCloseDate(model.divisionModel.dailyCloseDate);
            logger.Info(":END");
        }

        /// <summary>
        /// 金額からフォーカスが外れた時の処理
        /// </summary>
        private void KucFreePrice_Leave(object sender, EventArgs e)
        {
            // Leaving the amount only refreshes the total. GetFormInfo later reads that total from
            // the label.
            logger.Info(":START");
            // 預り金合計を取得
            UpdateTotalPrice();
            logger.Info(":END");
        }
        
        /// <summary>
        /// 入金区分からフォーカスが外れた時の処理
        /// </summary>
        private void KucFreeDepositDiv_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            logger.Info(":END");
        }

        /// <summary>
        /// 「発行」押下時の処理
        /// </summary>
        private async void BtnRegister_Click(object sender, EventArgs e)
        {
            // The state before the click decides the path. The three input states register or
            // update first and then print. The closed states skip straight to printing the
            // existing slip, which is why UpdateFormStates keeps this button enabled for them.
            // beforeState is also the state restored after recoverable failures.
            logger.Info(":START");
            // 処理開始
            EntryCustomerDepositConstants.FormState beforeState = CurrentState;
            CurrentState = EntryCustomerDepositConstants.FormState.Processing;

            // For a loaded slip this is the number on screen. For a new entry the field holds the
            // text set by ValidateCustomerDepositNo, and this value is replaced by the number in
            // the registration response.
            int customerDepositNo = CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText);
            PrintModel response;

            // 新規・更新時は画面情報で登録or更新を行う
            if (beforeState == EntryCustomerDepositConstants.FormState.InputAddNew
                || beforeState == EntryCustomerDepositConstants.FormState.InputUpdate
                || beforeState == EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit )
            {
                // 入力チェック(登録or更新に耐えれる状態か)
                if (!ValidateInput(beforeState))
                {
                    // Restoring the earlier state re-enables the inputs after ValidateInput has
                    // shown its message.
                    CurrentState = beforeState;
                    return;
                }

                EntryCustomerDepositViewModel res;
                // A new slip goes to a different endpoint depending on the radio selection. Both
                // update states share UpdateDeposit, and GetFormInfo carries the type in every
                // case.
                if (beforeState == EntryCustomerDepositConstants.FormState.InputAddNew)
                {
                    if (optDeposit.Checked)
                    {
                        res = await EntryCustomerDepositApiFunctions.RegisterDeposit(GetFormInfo());
                    }else
                    {
                        res = await EntryCustomerDepositApiFunctions.RegisterRefund(GetFormInfo());
                    }
                }
                else
                {
                    res = await EntryCustomerDepositApiFunctions.UpdateDeposit(GetFormInfo());
                }

                if (res.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    // 登録・更新成功
                    funcMessageClass.ViewSuccessMessage(this, this.Text, res.message);
                }
                else
                {
                    // RETRY_INPUT_REQUIRED comes with a fresh balance. Showing it and recomputing
                    // the total keeps the same input state, so the user can adjust the amount and
                    // press the register button again.
                    if (res.errorCode == CommonConstants.APP_ERROR_LIST.RETRY_INPUT_REQUIRED)
                    {
                        UpdateCustomerDepositBalancePrice(res.customerDepositBalancePrice);
                        // 預り金合計を取得
                        UpdateTotalPrice();
                        CurrentState = beforeState;
                        MessageBox.Show(this, res.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The server reports the date as closed, daily here and monthly below. The
                    // form moves to the matching read-only closed state and the entries stay on
                    // screen.
                    if (res.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED)
                    {
                        CurrentState = EntryCustomerDepositConstants.FormState.ClosedDaily;
                        MessageBox.Show(this, res.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (res.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED_MONTHLY)
                    {
                        CurrentState = EntryCustomerDepositConstants.FormState.ClosedMonthly;
                        MessageBox.Show(this, res.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // A missing endpoint is recoverable: unlike AUTH_FAILURE, it restores the
                    // input state so the user can retry.
                    if (res.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                    {
                        CurrentState = beforeState;
                        funcMessageClass.ViewFailedMessage(this, this.Text, res.message, res.errorCode);
                        return;
                    }
                    if (res.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                    {
                        CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                        funcMessageClass.ViewFailedMessage(this, this.Text, res.message, res.errorCode);
                        return;
                    }
                    // 登録・更新失敗
                    CurrentState = beforeState;
                    funcMessageClass.ViewFailedMessage(this, this.Text, res.message, res.errorCode);

                    return;
                }

                // From here on the number refers to the slip just stored, which the print call
                // needs for a new entry.
                customerDepositNo = res.customerDepositNo;
            }

            // 「預り」：預り証、「返金」：返金書
            if (optDeposit.Checked)
            {
                // The current radio selection picks the document: a receipt for a deposit, a
                // refund document for a refund.
                response = await EntryCustomerDepositApiFunctions.PrintReceipt(customerDepositNo);
            }
            else
            {
                response = await EntryCustomerDepositApiFunctions.PrintRefund(customerDepositNo);
            }

            // On success, the PDF bytes and file name from the print response go to FrmPdfViewer,
            // opened through CommonFunctions.OpenWindowModal.
            if (response.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // 帳票印刷用Viewerを表示する
                CommonFunctions.OpenWindowModal(new FrmPdfViewer()
                {
                    bytesParam = response.bytes,
                    strFileNameParam = response.fileName
                });
            }
            else
            {
                // An authentication failure during printing is fatal, whatever state the form was
                // in.
                if (response.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                {
                    CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                    funcMessageClass.ViewFailedMessage(this, this.Text, response.message, response.errorCode);
                    return;
                }
                // 帳票印刷失敗
                if (beforeState == EntryCustomerDepositConstants.FormState.InputAddNew)
                {
                    // 登録済みのため新規入力状態には戻さず、採番された預りNoを表示する
                    ClearForm();
                    // The slip is already saved, so returning to InputAddNew would register it a
                    // second time on retry. Instead the form is cleared, given the new number and
                    // put into Init, where Return loads that slip so it can be printed again. The
                    // number is set after ClearForm, which would blank it.
                    kucCustomerDepositNo.KucCodeText = CommonFunctions.ChkStringVal(customerDepositNo);
                    CurrentState = EntryCustomerDepositConstants.FormState.Init;
                }
                else
                {
                    // Updates and closed-state reprints return to their earlier state, so printing
                    // can be tried again.
                    CurrentState = beforeState;
                }
                funcMessageClass.ViewFailedMessage(this, this.Text, response.message, response.errorCode);
                return;
            }

            // 更新時は帳票印刷後に入力ロックを解除する
            if (beforeState == EntryCustomerDepositConstants.FormState.InputUpdate || beforeState == EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit)
            {
                // 入力ロックの解除
                LockModel unlockResult = await EntryCustomerDepositApiFunctions.Unlock(CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText));
                // Unlock is sent only after printing succeeds, so a failed print above returns
                // before any unlock. Unlock failures other than AUTH_FAILURE are shown, and the
                // form still goes on to clear.
                if (unlockResult.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    if (unlockResult.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                    {
                        CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                        funcMessageClass.ViewFailedMessage(this, this.Text, unlockResult.message, unlockResult.errorCode);
                        return;
                    }
                    funcMessageClass.ViewFailedMessage(this, this.Text, unlockResult.message, unlockResult.errorCode);
                }
            }

            // When the form was opened with a number, it closes once the slip is issued.
            // CurrentState is still Processing at this point, so FormClosing does not send a
            // second unlock.
            if (_changeCustomerDepositNo != 0)
            {
                //預預替処理からの起動時は画面を閉じる
                this.Close();
                return;
            }

            // クリア、初期表示状態に戻す
            ClearForm();
            // A fully successful issue, including a closed-state reprint, ends in Init with a
            // cleared form, ready for the next number.
            CurrentState = EntryCustomerDepositConstants.FormState.Init;
            logger.Info(":END");
        }

        /// <summary>
        /// 「取消」押下時の処理
        /// </summary>
        private async void BtnCancel_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Only the states reached by loading an existing slip send Unlock; cancelling a new
            // entry just clears the form.
            if (CurrentState == EntryCustomerDepositConstants.FormState.InputUpdate
               || CurrentState == EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit
               || CurrentState == EntryCustomerDepositConstants.FormState.ClosedDaily
               || CurrentState == EntryCustomerDepositConstants.FormState.ClosedMonthly)
            {
                LockModel model = await EntryCustomerDepositApiFunctions
                    .Unlock(CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText));
                // Unlock failures other than AUTH_FAILURE are shown, but the form is still cleared
                // and returned to Init.
                if (model.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    if (model.errorCode == CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                    {
                        CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                        funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                        return;
                    }
                    funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                }
            }

            ClearForm();
            CurrentState = EntryCustomerDepositConstants.FormState.Init;
            logger.Info(":END");
        }

        /// <summary>
        /// 「終了」押下時処理
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            
            // Close raises FormClosing, which sends Unlock when a loaded slip is on screen.
            this.Close();
            
            logger.Info(":END");
        }

        /// <summary>
        /// フォームが閉じられる時に処理
        /// </summary>
        private void FrmEntryDepositSlipCashWholesaler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unlock runs synchronously here because an awaited call would return control at the
            // first await and let the close go ahead before the request finished.
            logger.Info(":START");
            // In the update and closed states this field holds the number of the loaded slip.
            int customerDepositNo = CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText);
            // 更新・締済の状態の場合は入力ロックを解除する
            if (CurrentState == EntryCustomerDepositConstants.FormState.InputUpdate
                || CurrentState == EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit
                || CurrentState == EntryCustomerDepositConstants.FormState.ClosedDaily
                || CurrentState == EntryCustomerDepositConstants.FormState.ClosedMonthly)
            {
                // 入力ロックの解除
                LockModel unlockResult = EntryCustomerDepositApiFunctions.UnlockSync(customerDepositNo);
                // A failed unlock is only logged; this handler never cancels the close.
                if (unlockResult.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    logger.Error(unlockResult.message + "(" + unlockResult.errorCode + ")");
                }
            }
            
            logger.Info(":END");
        }

        /// <summary>
        /// フォームが閉じられた時に処理
        /// </summary>
        private void FrmEntryDepositSlipCashWholesaler_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.Info(this.Text + "画面終了");
        }

        /// <summary>
        /// 現在の画面状態
        /// </summary>
        public EntryCustomerDepositConstants.FormState CurrentState
        {
            get { return _currentState; }
            // Every assignment, even of the current value, reruns UpdateFormStates, so assigning
            // the state is how handlers reapply the screen layout.
            set
            {
                // 画面状態反映
                _currentState = value;

                // 画面状態に合わせた画面表示へ遷移
                UpdateFormStates();
            }
        }          
        /// <summary>
        /// Backing field for CurrentState; the Shown handler assigns it first.
        /// </summary>
        private EntryCustomerDepositConstants.FormState _currentState;

        /// <summary>
        /// 画面状態に合わせた画面表示への遷移
        /// </summary>
        private void UpdateFormStates()
        {
            // Most states set every input explicitly, so the result does not depend on the
            // previous state. Processing and FatalError leave the total labels' visibility
            // unchanged, and Processing also leaves Cancel and End as they were. Neither calls
            // DispMode, so the mode badge keeps its last text.
            switch (CurrentState)
            {
                case EntryCustomerDepositConstants.FormState.Init:
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    // KucStringEnabled is turned off here and turned on by
                    // ValidateCustomerDepositNo when a new entry starts.
                    kucCustomerDepositNo.KucStringEnabled = false;
                    kucCustomerDepositNo.Enabled = true;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = false;   // 預り金残高値
                    kucDepositDiv.Enabled = false;
                    kucCustomerDepositPrice.Enabled = false;
                    lblTotal.Enabled = false;
                    lblTotal.Visible = true;
                    lblTotalPrice.Enabled = false;
                    lblTotalPrice.Visible = true;
                    KucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    btnRegister.Enabled = false;
                    // Cancel and End occupy the same position in the designer layout, so each
                    // state that sets them shows only one.
                    btnCancel.Visible = false;
                    btnEnd.Visible = true;

                    // ClearForm blanks the memo just before Init is assigned. This pre-fills the
                    // deposit wording, so a new entry started from Init begins with it.
                    KucMemo.KucText = "預り金";

                    // 表示モード変更
                    DispMode();

                    kucCustomerDepositNo.Focus();
                    break;

                case EntryCustomerDepositConstants.FormState.InputAddNew:                    
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    // A new entry opens every field except the number. Focus starts on the date,
                    // whose Leave handler fills it in and checks it.
                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = true;
                    optDeposit.Enabled = true;
                    optRefund.Enabled = true;
                    kucClient.Enabled = true;
                    kucDivision.Enabled = true;
                    lblCustomerDepositBalance.Enabled = true;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = true;   // 預り金残高値
                    kucDepositDiv.Enabled = true;
                    kucCustomerDepositPrice.Enabled = true;
                    lblTotal.Enabled = true;
                    lblTotal.Visible = true;
                    lblTotalPrice.Enabled = true;
                    lblTotalPrice.Visible = true;
                    KucMemo.Enabled = true;
                    lblMemoSuffix.Enabled = true;
                    btnRegister.Enabled = true;
                    btnCancel.Visible = true;
                    btnEnd.Visible = false;

                    // 表示モード変更
                    DispMode();
                    kucCustomerDepositDate.Focus();
                    break;

                // Updating a normal slip allows only the deposit category and memo to change.
                // Date, client, division, type and amount are locked, and the total labels are
                // hidden.
                case EntryCustomerDepositConstants.FormState.InputUpdate:
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = true;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = true;   // 預り金残高値
                    kucDepositDiv.Enabled = true;
                    kucCustomerDepositPrice.Enabled = false;
                    lblTotal.Enabled = true;
                    lblTotal.Visible = false;
                    lblTotalPrice.Enabled = true;
                    lblTotalPrice.Visible = false;
                    KucMemo.Enabled = true;
                    lblMemoSuffix.Enabled = true;
                    btnRegister.Enabled = true;
                    btnCancel.Visible = true;
                    btnEnd.Visible = false;

                    // 表示モード変更
                    DispMode();
                    kucDepositDiv.Focus();
                    break;

                // A slip of the CHANGE_DEPOSIT transaction type allows only the memo to change.
                case EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit:
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = true;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = true;   // 預り金残高値
                    kucDepositDiv.Enabled = false;
                    kucCustomerDepositPrice.Enabled = false;
                    lblTotal.Enabled = true;
                    lblTotal.Visible = false;
                    lblTotalPrice.Enabled = true;
                    lblTotalPrice.Visible = false;
                    KucMemo.Enabled = true;
                    lblMemoSuffix.Enabled = true;
                    btnRegister.Enabled = true;

                    // When the form was opened with a number, End is shown instead of Cancel.
                    // Closing then goes through FormClosing, which sends Unlock for this state.
                    if ( _changeCustomerDepositNo == 0)
                    {
                        // 預預替からの起動ではない場合
                        btnCancel.Visible = true;
                        btnEnd.Visible = false;
                    }
                    else
                    {
                        // 預預替からの起動時
                        btnCancel.Visible = false;
                        btnEnd.Visible = true;
                    }

                    // 表示モード変更
                    DispMode();
                    KucMemo.Focus();
                    break;

                // Closed slips are fully read-only. Only the register button stays enabled, and in
                // BtnRegister_Click it reprints the slip without sending an update.
                case EntryCustomerDepositConstants.FormState.ClosedDaily:
                case EntryCustomerDepositConstants.FormState.ClosedMonthly:
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = false;   // 預り金残高値
                    kucDepositDiv.Enabled = false;
                    kucCustomerDepositPrice.Enabled = false;
                    lblTotal.Enabled = false;
                    lblTotal.Visible = false;
                    lblTotalPrice.Enabled = false;
                    lblTotalPrice.Visible = false;
                    KucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    btnRegister.Enabled = true;   // クリア状態だとEnterキーが効かないので仕方なく。。
                    btnCancel.Visible = true;
                    btnEnd.Visible = false;

                    // 表示モード変更
                    DispMode();
                    btnEnd.Focus();
                    break;

                case EntryCustomerDepositConstants.FormState.Processing:
                    // 読みこみ中を表示
                    VisibleLoadingImage(true);

                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = false;   // 預り金残高値
                    kucDepositDiv.Enabled = false;
                    kucCustomerDepositPrice.Enabled = false;                    
                    lblTotal.Enabled = false;
                    lblTotalPrice.Enabled = false;
                    KucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    btnRegister.Enabled = false;

                    // Clearing ActiveControl takes focus away from the controls just disabled
                    // while the request runs.
                    this.ActiveControl = null;         // 強制解除
                    break;

                // After a fatal error only End is usable, so the one way forward is closing the
                // form.
                case EntryCustomerDepositConstants.FormState.FatalError:
                    // 読みこみ中を非表示
                    VisibleLoadingImage(false);

                    kucCustomerDepositNo.Enabled = false;
                    kucCustomerDepositDate.Enabled = false;
                    optDeposit.Enabled = false;
                    optRefund.Enabled = false;
                    kucClient.Enabled = false;
                    kucDivision.Enabled = false;
                    lblCustomerDepositBalance.Enabled = false;   // 預り金残高
                    lblCustomerDepositBalancePrice.Enabled = false;   // 預り金残高値
                    kucDepositDiv.Enabled = false;
                    kucCustomerDepositPrice.Enabled = false;
                    lblTotal.Enabled = false;
                    lblTotalPrice.Enabled = false;
                    KucMemo.Enabled = false;
                    lblMemoSuffix.Enabled = false;
                    btnRegister.Enabled = false;
                    btnCancel.Visible = false;
                    btnEnd.Visible = true;

                    if (btnCancel.Visible)
                    {
                        btnCancel.Focus();
                    }
                    else
                    {
                        btnEnd.Focus();
                    }
                    break;
                default:
                    // A state without a case here throws, since no layout is defined for it.
                    throw new Exception("画面状態を指定してください");
            }
        }

        /// <summary>
        /// 読みこみ中画像の表示・非表示
        /// </summary>
        /// <param name="isVisible"></param>
        private void VisibleLoadingImage(bool isVisible)
        {
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// 表示モードに応じた表示変更
        /// </summary>
        private void DispMode()
        {
            // The default branch covers the remaining states and leaves the badge unchanged.
            switch (CurrentState)
            {
                case EntryCustomerDepositConstants.FormState.Init:
                    lblDisplayMode.Visible = false;
                    break;
                case EntryCustomerDepositConstants.FormState.InputAddNew:
                    lblDisplayMode.BackColor = System.Drawing.Color.SteelBlue;
                    lblDisplayMode.Text = "新規";
                    lblDisplayMode.Visible = true;
                    break;
                case EntryCustomerDepositConstants.FormState.InputUpdate:
                case EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit:
                    lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
                    lblDisplayMode.Text = "更新";
                    lblDisplayMode.Visible = true;
                    break;
                case EntryCustomerDepositConstants.FormState.ClosedDaily:
                    lblDisplayMode.BackColor = System.Drawing.Color.LimeGreen;
                    lblDisplayMode.Text = "日次締済";
                    lblDisplayMode.Visible = true;
                    break;
                case EntryCustomerDepositConstants.FormState.ClosedMonthly:
                    lblDisplayMode.BackColor = System.Drawing.Color.LimeGreen;
                    lblDisplayMode.Text = "月次更新済";
                    lblDisplayMode.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// フォームをクリアする
        /// </summary>
        private void ClearForm()
        {
            // Resets every input. It needs _initModel to hold loaded init data, because the
            // default division is read from initialValueModel; the Shown handler calls it only
            // after GetInit succeeds.
            kucCustomerDepositNo.KucCodeText = "";          // 預りNo
            kucCustomerDepositDate.KucDateValue = null;     // 預り日付
            // Checking Deposit can fire OptDeposit_CheckedChanged, which writes the deposit memo.
            // The memo is blanked again further down.
            optDeposit.Checked = true;                      // 預り
            kucClient.KucCodeText = "";                     // 得意先コード
            kucClient.KucNameText = "";                     // 得意先名

            // A default division code of 0 means there is no default code, so the code field is
            // left empty while the name is still copied.
            if (_initModel.initialValueModel.divisionCode != 0)
            {
                // 部門コード
                kucDivision.KucCodeText = CommonFunctions.ChkStringVal(
                    _initModel.initialValueModel.divisionCode);
            }
            else
            {
                kucDivision.KucCodeText = "";               // 部門コード
            }

            kucDivision.KucNameText = _initModel.initialValueModel.divisionName;   // 部門名

            // 預り金残高情報の表示
            UpdateCustomerDepositBalancePrice(0);
            kucDepositDiv.KucCodeText = "";                 // 入金区分コード
            kucDepositDiv.KucNameText = "";                 // 入金区分名
            // The balance is already set to 0 above, so the total computed next reads 0 as well.
            kucCustomerDepositPrice.KucNumValue = 0;        // 預り金
            KucMemo.KucText = "";                           // 但し書き
            // 預り金合計を取得
            UpdateTotalPrice();
        }

        /// <summary>
        /// 預り金残高情報を更新する
        /// </summary>
        private void UpdateCustomerDepositBalancePrice(long customerDepositBalancePrice)
        {
            // The balance exists only as this label's text. UpdateTotalPrice and GetFormInfo
            // recover the number with ExtractPrice, so this text format and that parser must
            // agree.
            lblCustomerDepositBalancePrice.Text = CommonFunctions.GetCommaString(customerDepositBalancePrice) + "円";
        }

        /// <summary>
        /// 預り金合計を更新する
        /// </summary>
        private void UpdateTotalPrice()
        {
            // 預り金残高
            long totalPrice = EntryCustomerDepositCommonFunctions.ExtractPrice(lblCustomerDepositBalancePrice.Text);

            // 預り金
            long customerDepositPrice = (long)kucCustomerDepositPrice.KucNumValue;
            // もし預り金が返金が押下されていた場合はマイナスとする
            if (optRefund.Checked)
            {
                // The total is the balance plus the amount for a deposit, or the balance minus the
                // amount for a refund. Example: a balance of 10,000 and a refund of 3,000 give
                // 7,000. A refund of 12,000 gives -2,000, which is shown in red below.
                customerDepositPrice = -customerDepositPrice;
            }

            long res = totalPrice + customerDepositPrice;
            lblTotalPrice.Text = CommonFunctions.GetCommaString(res) + "円";

            // もし0円未満ならば赤色にする
            if (res < 0)
            {
                lblTotalPrice.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblTotalPrice.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 画面情報をデータモデルへ変換する
        /// </summary>
        /// <returns></returns>
        private EntryCustomerDepositViewModel GetFormInfo()
        {
            // Builds the request for RegisterDeposit, RegisterRefund and UpdateDeposit from the
            // current control values.
            var viewModel = new EntryCustomerDepositViewModel();
            // For a new entry the field holds non-numeric text, so this is whatever ChkIntVal
            // returns for it. The number used afterwards comes from the response.
            viewModel.customerDepositNo = CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText);
            // Nullable DateTime.ToString gives an empty string when no date is set, and otherwise
            // the current culture's default date-time format.
            viewModel.customerDepositDate = kucCustomerDepositDate.KucDateValue.ToString();
            // 預り(0)/返金(1)
            viewModel.customerDepositType = optDeposit.Checked ? 0 : 1;
            viewModel.clientCode = CommonFunctions.ChkIntVal(kucClient.KucCodeText);
            viewModel.clientName = kucClient.KucNameText;
            viewModel.divisionCode = CommonFunctions.ChkIntVal(kucDivision.KucCodeText);
            viewModel.divisionName = kucDivision.KucNameText;

            // Parsed back from the label text set by UpdateCustomerDepositBalancePrice.
            viewModel.customerDepositBalancePrice = EntryCustomerDepositCommonFunctions.ExtractPrice(lblCustomerDepositBalancePrice.Text);

            if (string.IsNullOrEmpty(kucDepositDiv.KucCodeText))
            {
                // An empty deposit category is sent as a dedicated constant rather than as a
                // parsed number.
                viewModel.depositDivCode = common.NordelinConstants.DEPOSIT_DIV_CODE_EMPTY;
            }
            else
            {
                viewModel.depositDivCode = CommonFunctions.ChkIntVal(kucDepositDiv.KucCodeText);
            }


            viewModel.depositDivName = kucDepositDiv.KucNameText;
            viewModel.customerDepositPrice = (long)kucCustomerDepositPrice.KucNumValue;
            // Also taken from label text, so it reflects the last UpdateTotalPrice call. Leaving
            // the amount field triggers that call.
            viewModel.customerDepositTotalPrice = EntryCustomerDepositCommonFunctions.ExtractPrice(lblTotalPrice.Text);
            viewModel.memo = KucMemo.KucText;
            return viewModel;
        }

        /// <summary>
        /// データモデルの値を画面へ反映する
        /// </summary>
        /// <returns></returns>
        private void SetFormInfo(EntryCustomerDepositViewModel viewModel)
        {
            // The deposit number is not set here; it is already in the field used for the lookup.
            kucCustomerDepositDate.KucDateValue = CommonFunctions.ChkDateVal(viewModel.customerDepositDate);
            // The type is set before the memo because the radio handlers overwrite the memo;
            // writing the loaded memo afterwards keeps it.
            if (viewModel.customerDepositType == 0)
            {
                optDeposit.Checked = true;
            }
            else
            {
                optRefund.Checked = true;
            }
            kucClient.KucCodeText = CommonFunctions.ChkStringVal(viewModel.clientCode);
            kucClient.KucNameText = viewModel.clientName;
            kucDivision.KucCodeText = CommonFunctions.ChkStringVal(viewModel.divisionCode);
            kucDivision.KucNameText = viewModel.divisionName;
            kucDepositDiv.KucCodeText = CommonFunctions.ChkStringVal(viewModel.depositDivCode);
            kucDepositDiv.KucNameText = viewModel.depositDivName;
            kucCustomerDepositPrice.KucNumValue = viewModel.customerDepositPrice;
            KucMemo.KucText = viewModel.memo;
            // The balance is written before the total, which is derived from the balance label.
            UpdateCustomerDepositBalancePrice(viewModel.customerDepositBalancePrice);      // 預り金残高
            UpdateTotalPrice();             // 預り金合計
        }

        /// <summary>
        /// 預りNo入力チェック
        /// 未入力なら新規登録状態に入る
        /// </summary>
        /// <returns>預りNoでの検索を続けるか</returns>
        private bool ValidateCustomerDepositNo()
        {
            // もし未入力の場合、新規登録状態にする
            if (string.IsNullOrEmpty(kucCustomerDepositNo.KucCodeText))
            {
                // An empty number starts a new entry. The field shows non-numeric text instead of
                // a number, the form enters InputAddNew, and returning false stops the lookup.
                kucCustomerDepositNo.KucStringEnabled = true;
                kucCustomerDepositNo.KucCodeText = "自動";

                CurrentState = EntryCustomerDepositConstants.FormState.InputAddNew;
                return false;
            }

            // 0の場合はエラー(アラート表示、その他処理無し)
            if (kucCustomerDepositNo.KucCodeText == "0")
            {
                // Only the literal text "0" is rejected here; any other value goes on to the
                // server lookup.
                MessageBox.Show(this, "預りNoは1以上の値を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositNo.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 預り情報を設定する
        /// </summary>
        private async System.Threading.Tasks.Task<String> SetCustomerDeposit()
        {
            // データを取得する
            var model = await EntryCustomerDepositApiFunctions.GetCustomerDeposit(
                    CommonFunctions.ChkIntVal(kucCustomerDepositNo.KucCodeText));
            // Returns the server's code as its result. Every path assigns the next state itself,
            // and a successful load chooses the update layout by transaction type.
            if (model.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                if (model.customerDepositTransactionType == EntryCustomerDepositConstants.TransactionType.CHANGE_DEPOSIT)
                {
                    // 預預替時は部門が編集不可
                    CurrentState = EntryCustomerDepositConstants.FormState.InputUpdateOfChangeDeposit;
                }
                else
                {
                    CurrentState = EntryCustomerDepositConstants.FormState.InputUpdate;
                }
            }
            else if (model.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED)
            {
                // 日次締済の場合(メッセージは画面で明示的にだす)
                CurrentState = EntryCustomerDepositConstants.FormState.ClosedDaily;
                // Closed slips still reach SetFormInfo below, so they appear read-only and can be
                // reprinted with the register button.
                MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (model.errorCode == CommonConstants.APP_ERROR_LIST.FINISHED_MONTHLY)
            {
                // 月次更新済みの場合(メッセージは画面で明示的にだす)
                CurrentState = EntryCustomerDepositConstants.FormState.ClosedMonthly;
                MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // NOT_FOUND, NOT_FOUNDURL and ENTRY_LOCK return to Init with focus on the number,
                // so another can be entered. SetFormInfo is skipped for them.
                if (model.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                {
                    CurrentState = EntryCustomerDepositConstants.FormState.Init;
                    MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucCustomerDepositNo.Focus();
                    return model.errorCode;
                }
                if (model.errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUNDURL)
                {
                    CurrentState = EntryCustomerDepositConstants.FormState.Init;
                    MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucCustomerDepositNo.Focus();
                    return model.errorCode;
                }
                if (model.errorCode == CommonConstants.APP_ERROR_LIST.ENTRY_LOCK)
                {
                    CurrentState = EntryCustomerDepositConstants.FormState.Init;
                    MessageBox.Show(this, model.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucCustomerDepositNo.Focus();
                    return model.errorCode;
                }
                // Any code not handled above is fatal.
                CurrentState = EntryCustomerDepositConstants.FormState.FatalError;
                funcMessageClass.ViewFailedMessage(this, this.Text, model.message, model.errorCode);
                return model.errorCode;
            }

            // Reached only for SUCCESS, FINISHED and FINISHED_MONTHLY.
            SetFormInfo(model);
            return model.errorCode;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool ValidateInput(EntryCustomerDepositConstants.FormState formState)
        {
            // 新規登録のみチェック入る項目
            if (formState == EntryCustomerDepositConstants.FormState.InputAddNew)
            {
                // 預り日付が本日より未来かチェック
                string msg = EntryCustomerDepositValidateFunctions.IsDateOverToday(kucCustomerDepositDate.KucDateValue);
                // Checks stop at the first failure, which is shown with a message. The order is:
                // future date (new entries only), monthly close, daily close, client, division,
                // deposit category, non-zero amount, then the total (new entries only).
                if (!string.IsNullOrEmpty(msg))
                {
                    MessageBox.Show(this, msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucCustomerDepositDate.Focus();
                    return false;
                }
            }

            // 預り日付が締め日マスタで締め済みか
            string msgMonthly = EntryCustomerDepositValidateFunctions.IsDateOrLessMonthlyClosedDate(kucCustomerDepositDate.KucDateValue, _initModel.configModel.depositMonthlyClosedDate);
            // The date checks repeat the ones in the date's Leave handler. The date field comes
            // before the client and division in tab order, and their lookups can change the daily
            // closing date afterwards.
            if (!string.IsNullOrEmpty(msgMonthly))
            {
                MessageBox.Show(this, msgMonthly, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositDate.Focus();
                return false;
            }

            // 預り日付が日次締め済みか
            string msgDaily = EntryCustomerDepositValidateFunctions.IsDateOrLessClosedDate(kucCustomerDepositDate.KucDateValue, _dailyCloseDate);
            if (!string.IsNullOrEmpty(msgDaily))
            {
                MessageBox.Show(this, msgDaily, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositDate.Focus();
                return false;
            }

            // 得意先チェック
            string msgClient = EntryCustomerDepositValidateFunctions.IsClientEmpty(kucClient.KucCodeText);
            if (!string.IsNullOrEmpty(msgClient))
            {
                MessageBox.Show(this, msgClient, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucClient.Focus();
                return false;
            }

            // 部門チェック
            string msgDivision = EntryCustomerDepositValidateFunctions.IsDivisionEmpty(kucDivision.KucCodeText);
            if (!string.IsNullOrEmpty(msgDivision))
            {
                MessageBox.Show(this, msgDivision, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucDivision.Focus();
                return false;
            }

            // 入金区分チェック
            string msgDepositDiv = EntryCustomerDepositValidateFunctions.IsDepositDivEmpty(kucDepositDiv.KucCodeText);
            if (!string.IsNullOrEmpty(msgDepositDiv))
            {
                MessageBox.Show(this, msgDepositDiv, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucDepositDiv.Focus();
                return false;
            }

            // 預り金金額が0円はエラー
            string msgCustomerDepositPrice = EntryCustomerDepositValidateFunctions.IsCustomerDepositPriceZero(kucCustomerDepositPrice.KucNumValue);
            // A zero amount is refused for both new entries and updates.
            if (!string.IsNullOrEmpty(msgCustomerDepositPrice))
            {
                MessageBox.Show(this, msgCustomerDepositPrice, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                kucCustomerDepositPrice.Focus();
                return false;
            }

            // 新規登録のみチェック入る項目
            if (formState == EntryCustomerDepositConstants.FormState.InputAddNew)
            {
                // 預り金合計のチェック
                string msgTotalPrice = EntryCustomerDepositValidateFunctions.IsTotalPriceMinus(lblTotalPrice.Text);
                // The total is read from the label, so it is the value from the last
                // UpdateTotalPrice call. For example, a balance of 5,000 and a refund of 8,000
                // leave the label at -3,000.
                if (!string.IsNullOrEmpty(msgTotalPrice))
                {
                    MessageBox.Show(this, msgTotalPrice, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    kucCustomerDepositPrice.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 日次締日をセットする
        /// </summary>
        private void SetDailyCloseDate(DateTime? closeDate)
        {
            // Only stores the date. Nothing is rechecked until the date's Leave handler or
            // ValidateInput runs.
            this._dailyCloseDate = closeDate;
        }

    }
}
