/*
 * Handles entry of a transfer request (振込依頼). The user either loads an existing request by number
 * or starts a new one, looks up an order (受注) to fill the client, field, division and amounts,
 * then saves it through the async calls in entryTransferAmount.func.EntryTransferAmount; deletion
 * works the same way. A successful save requests a PDF and opens it in a modeless viewer. The
 * handlers share state: frmMode (normal, newEntry or edit) decides what Save and Cancel do, and
 * receiveId, workReceiveNo, workClientCode and workFieldCode are filled by the lookups, read by
 * checkEnterPrice and setFormInfoModel, and cleared by the reset methods. A lookup on the transfer
 * number must come first, because only that enables the other inputs, and an order lookup must
 * succeed before a save passes validation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace entryTransferAmount.view
{
    /// <summary>
    /// 振込依頼金額入力画面クラス
    /// </summary>
    public partial class FrmEntryTransferAmount : Form
    {
        /// <summary>
        /// Shows the success and print messages through ViewMessageForm; other failures build a
        /// kucMessageForm directly.
        /// </summary>
        private common.MessageFunctions funcMessageClass = new common.MessageFunctions();
        /// <summary>
        /// One logger for the class, used for the START/END trace lines in the handlers.
        /// </summary>
        private static readonly NLog.Logger logger = common.CommonFunctions.CreateLogger();

        /// <summary>
        /// 会社設定
        /// </summary>
        private common.CompanyConfigModel compConfig;

        /// <summary>
        /// 状態
        /// </summary>
        public enum eSlipStatus
        {
            /// <summary>
            /// 通常
            /// </summary>
            normal,
            /// <summary>
            /// 新規入力
            /// </summary>
            newEntry,
            /// <summary>
            /// 修正
            /// </summary>
            edit
        }
        /// <summary>
        /// 状態
        /// </summary>
        public int frmMode;

        /// <summary>
        /// Id of the order resolved by the last successful order lookup, or loaded with an existing
        /// slip. Zero means no order is resolved, and checkEnterPrice then refuses to save.
        /// SetAddNewMode resets it; resetReceiveInfo does not.
        /// </summary>
        public int receiveId;

        /// <summary>
        /// 仮受注No
        /// </summary>
        public string workReceiveNo = "0";        
        /// <summary>
        /// Holds the typed transfer number; SetTranceferAnountNo left-pads it to six digits before
        /// the lookup.
        /// </summary>
        public string slipNo { get; set; }
        /// <summary>
        /// Client code from the last lookup. setFormInfoModel sends it as is and compares it with
        /// CODE_CLIENT_SUNDRY_ITEMS to choose which control supplies the client name.
        /// </summary>
        public int workClientCode;
        /// <summary>
        /// Field code from the last lookup: 0 means no field, CODE_SUNDRY_ITEMS means the name
        /// comes from the free-text box, and any other value uses the regular field control's name.
        /// </summary>
        public int workFieldCode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmEntryTransferAmount()
        {
            // The designer leaves the inputs and the print button disabled and the delete button
            // hidden, so the form opens matching normal mode.
            InitializeComponent();
        }

        /// <summary>
        /// ローディング画像を表示する
        /// </summary>
        /// <param name="isVisible"></param>
        private void VisibleLoadingImage(bool isVisible)
        {
            // Shown around server calls and hidden again by the same caller.
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void FrmDetailList_Load(object sender, EventArgs e)
        {
            // Loads the company settings; when that fails, a modal error is shown and loading
            // simply ends, with the form still opening.
            logger.Info("START");
            // 会社固定設定インスタンス取得
            compConfig = common.CommonFunctions.GetCompanyConfig();
            // Any error code other than SUCCESS counts as failure; the message form receives both
            // the text and the code.
            if (compConfig.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, compConfig.message, compConfig.errorCode);
                frm.ShowDialog();
                logger.Info(":END");
                return;
            }
            logger.Info("END");

        }

        /// <summary>
        /// 画面表示時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void FrmDetailList_Shown(object sender, EventArgs e)
        {
            // Starting in normal mode means the first Cancel click closes the form instead of
            // resetting it.
            logger.Info("START");
            //初期化
            frmMode = (int)eSlipStatus.normal;
            logger.Info("END");
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void FrmDetailList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Logs the close with the window title.
            logger.Info(this.Text + "画面終了");
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            logger.Info("START");
            // Cancel has two roles: in normal mode it closes the form, and in new or edit mode it
            // discards the input and returns to the number lookup. SetNormalMode also sets the
            // button caption back to 終了.
            if (frmMode == (int)eSlipStatus.normal)
            {
                this.Close();
            }
            else
            {
                SetNormalMode();
            }
            logger.Info("END");

        }


        /// <summary>
        /// 通常モード
        /// </summary>
        private void SetNormalMode()
        {
            // Returns the form to the lookup state: clears every displayed value, leaves only the
            // transfer number box editable, and restores the regular client and field controls.
            logger.Info("START");
            //画面の値クリア
            kucTransferAmountNo.KucCodeText = "";
            kucOutputDate.KucDateValue = null;
            txtReceivePrice.KucNumValue = Decimal.Zero;
            kucReceiveNo.KucCodeText = "";
            kucClient.KucCodeText = "";
            kucClient.KucNameText = "";
            kucClientSundryItems.KucText = "";
            kucField.KucCodeText = "";
            kucField.KucNameText = "";
            kucFieldSundryItems.KucText  = "";
            kucDivison.KucCodeText = "";
            kucDivison.KucNameText = "";
            txtTransferAmount.KucNumValue = Decimal.Zero;

            // The caption returns to "close" because Cancel now closes the form.
            btnCancel.Text = "終了";

            // Only the transfer number stays editable, so the next Return or Down in it starts a
            // new lookup.
            kucTransferAmountNo.Enabled = true;

            kucOutputDate.Enabled = false;
            kucReceiveNo.Enabled = false;
            // The sundry text boxes may have been swapped in by SetTransferAmount or
            // SetReceiveInfo, so the regular controls are shown again here.
            kucClient.Visible = true;
            kucClientSundryItems.Visible = false;
            kucField.Visible = true;
            kucFieldSundryItems.Visible = false;
            txtTransferAmount.Enabled = false;
            btnPrint.Enabled = false;

            // In normal mode the switch in BtnInsert_Click does nothing and Cancel closes the
            // form.
            frmMode = (int)eSlipStatus.normal;
            lblMode.Visible = false;

            //削除ボタン非表示&使用不可
            btnDelete.Visible = false;
            btnDelete.Enabled = false;

            //振込依頼NoにFocus
            kucTransferAmountNo.Focus();

            // The client and field codes are cleared so they do not carry into the next save
            // model. receiveId and workReceiveNo stay as they are: SetAddNewMode resets them and
            // SetTransferAmount overwrites them.
            workClientCode = 0;
            workFieldCode = 0;

            logger.Info("END");
        }

        /// <summary>
        /// 登録・修正ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void BtnInsert_Click(object sender, EventArgs e)
        {
            // Validation runs first; if checkEnterPrice returns false, nothing is changed and no
            // call is made.
            logger.Info("START");
            //入力チェック
            if (!checkEnterPrice())
            {
                return;
            }

            // Print and delete are disabled during the call. The insert and update methods enable
            // them again on a non-auth failure, and SetNormalMode resets them on success.
            VisibleLoadingImage(true);
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
            // The model is built from the current screen values and the stored lookup keys.
            entryTransferAmount.model.EntryTransferAmountModel tmpModel = setFormInfoModel();

            // frmMode selects the call: newEntry inserts, edit updates, and normal mode sends
            // nothing.
            switch (frmMode)
            {
                case (int)eSlipStatus.newEntry:
                    InsertTrasferAmount(tmpModel);
                    break;

                case (int)eSlipStatus.edit:
                    UpdateTransferAmount(tmpModel);
                    break;
                default:
                    //何もしない
                    break;
            }
            VisibleLoadingImage(false);
            logger.Info("END");
        }

        /// <summary>
        /// 振込依頼金額項目更新処理
        /// </summary>
        private async void UpdateTransferAmount(entryTransferAmount.model.EntryTransferAmountModel updateModel)
        {
            // The server returns an array; only its first element's error code, message and
            // transfer number are read.
            entryTransferAmount.model.EntryTransferAmountModel[] entryTransferAmountModel = await entryTransferAmount.func.EntryTransferAmount.UpdateTransferAmount(updateModel);
            // On success: show the message, request the printout with the saved receive number and
            // the returned transfer number, then return to normal mode.
            if (entryTransferAmountModel[0].errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                funcMessageClass.ViewMessageForm(this, this.Text, true, entryTransferAmountModel[0].message, "");
                GetTransferAmountPrint(updateModel.receiveNo,entryTransferAmountModel[0].transferAmountNo);
                SetNormalMode();

            }
            else if (entryTransferAmountModel[0].errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
            {
                // On an authorization failure, AuthErrorControl disables every input and the print
                // and delete buttons; Cancel stays usable.
                Kuc.view.kucMessageForm frmAuth = new Kuc.view.kucMessageForm(this.Text, false, entryTransferAmountModel[0].message, entryTransferAmountModel[0].errorCode);
                frmAuth.ShowDialog();
                AuthErrorControl();
            }
            else
            {
                // On any other error the buttons are enabled again so the user can correct the
                // input and retry.
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, entryTransferAmountModel[0].message, entryTransferAmountModel[0].errorCode);
                frm.ShowDialog();
                btnPrint.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// 振込金額項目Print処理
        /// </summary>
        /// <param name="transgerAmountNo"></param>
        /// <param name="receiveNo"></param>
        private async void GetTransferAmountPrint(string receiveNo, int transgerAmountNo)
        {
            // slipNo carries the transfer request number, not the order number; compPrint is sent
            // as 0.
            entryTransferAmount.model.EntryTransferAmountPrintModel printGetModel = new entryTransferAmount.model.EntryTransferAmountPrintModel
            {
                slipNo = transgerAmountNo,
                receiveNo = receiveNo,
                compPrint = 0
            };

            // Asks the server for the transfer request document for this number and order.
            common.model.PrintModel getPrintModel = await entryTransferAmount.func.EntryTransferAmount.PrintRemainingPaymentTransferRequestAsync(printGetModel);
            if (getPrintModel.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // SUCCESS with bytes opens the PDF; SUCCESS without bytes only shows the server
                // message.
                if (getPrintModel.bytes != null)
                {
                    //正常終了ならPDFプレビュー表示
                    printViewer.view.FrmPdfViewer fpv = new printViewer.view.FrmPdfViewer
                    {
                        bytesParam = getPrintModel.bytes,
                        strFileNameParam = "振込依頼書"
                    };
                    // Opened modeless, so this form stays usable while the preview is open.
                    common.CommonFunctions.OpenWindowModeless(fpv);
                }
                else
                {
                    //メッセージボックスを表示する
                    funcMessageClass.ViewMessageForm(this, this.Text, false, getPrintModel.message, "");
                }
            }
            else
            {
                //対象が存在しなかった場合
                //NOT_FOUND 
                if (getPrintModel.errorCode == common.CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                {
                    // NOT_FOUND gets a fixed message box; any other error shows the server message
                    // with its code. Both paths focus the amount box.
                    System.Windows.Forms.MessageBox.Show("該当するデータがありませんでした。", "振込依頼書", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //振込依頼金額にFocus
                    txtTransferAmount.Focus();
                    return;

                }
                else
                {
                    funcMessageClass.ViewMessageForm(this, this.Text, false, getPrintModel.message, getPrintModel.errorCode);
                    //振込依頼金額にFocus
                    txtTransferAmount.Focus();
                }
            }
        }

        /// <summary>
        /// 振込依頼金額項目情報登録
        /// </summary>
        private async void InsertTrasferAmount(entryTransferAmount.model.EntryTransferAmountModel insertModel)
        {
            // Same flow as UpdateTransferAmount, but for a new request; the server assigns the
            // transfer number returned in the first element.
            entryTransferAmount.model.EntryTransferAmountModel[] entryTransferAmountModel = await entryTransferAmount.func.EntryTransferAmount.InsertTransferAmount(insertModel);
            if (entryTransferAmountModel[0].errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                funcMessageClass.ViewMessageForm(this, this.Text, true, entryTransferAmountModel[0].message, "");
                GetTransferAmountPrint(insertModel.receiveNo, entryTransferAmountModel[0].transferAmountNo);
                SetNormalMode();
            }
            else if (entryTransferAmountModel[0].errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
            {
                Kuc.view.kucMessageForm frmAuth = new Kuc.view.kucMessageForm(this.Text, false, entryTransferAmountModel[0].message, entryTransferAmountModel[0].errorCode);
                frmAuth.ShowDialog();
                AuthErrorControl();
            }
            else
            {
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, entryTransferAmountModel[0].message, entryTransferAmountModel[0].errorCode);
                frm.ShowDialog();
                // Only print is enabled again, because delete stays hidden and disabled in new
                // mode.
                btnPrint.Enabled = true;
            }
        }


        /// <summary>
        /// 振込依頼金額項目モデル設定
        /// </summary>
        /// <returns></returns>
        private entryTransferAmount.model.EntryTransferAmountModel setFormInfoModel()
        {
            // Builds the request sent by insert and update from the controls and the stored lookup
            // keys.
            entryTransferAmount.model.EntryTransferAmountModel returnModel = new entryTransferAmount.model.EntryTransferAmountModel();
            if (frmMode == (int)eSlipStatus.edit)
            {
                // In edit mode the number comes from the number box through ChkIntVal. In new mode
                // the box shows 自動, so 0 is sent instead of parsing that text.
                returnModel.transferAmountNo = common.CommonFunctions.ChkIntVal(kucTransferAmountNo.KucCodeText);
            }
            else
            {
                returnModel.transferAmountNo = 0;
            }

            // The issue date goes out as the date control's string form.
            returnModel.outputDate = kucOutputDate.KucDateString;
            returnModel.receiveNo = kucReceiveNo.KucCodeText;
            returnModel.receiveId = receiveId;
            // The division code shown as text is turned back into an int.
            returnModel.divisionCode = common.CommonFunctions.ChkIntVal(kucDivison.KucCodeText);
            returnModel.transferAmountPrice = txtTransferAmount.KucNumValue;

            //得意先が雑品かどうか
            if (workClientCode == common.CommonConstants.CODE_CLIENT_SUNDRY_ITEMS)
            {
                // Both branches send workClientCode; only the source of the name differs, the
                // free-text sundry box or the regular client control.
                returnModel.clientCode = workClientCode;
                returnModel.clientName = kucClientSundryItems.KucText;
            }
            else
            {
                returnModel.clientCode = workClientCode;
                returnModel.clientName = kucClient.KucNameText;
            }

            //現場が雑品かどうか
            if (workFieldCode == 0)//初期値
            {
                // With no field (code 0) an empty name is sent, whatever the field controls hold.
                returnModel.fieldCode = 0;
                returnModel.fieldName = "";
            }
            else if (workFieldCode == common.CommonConstants.CODE_SUNDRY_ITEMS)
            {
                returnModel.fieldCode = workFieldCode;
                returnModel.fieldName = kucFieldSundryItems.KucText;
            }
            else
            {
                returnModel.fieldCode = workFieldCode;
                returnModel.fieldName = kucField.KucNameText;
            }

            return returnModel;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool checkEnterPrice()
        {
            //発行日
            DateTime oldDate = common.CommonFunctions.ChkDateVal(kucOutputDate.KucDateString);
            // Checks run in order; the first failure shows a message, focuses its control and
            // returns false.
            DateTime nowDate = DateTime.Now;
            // Only the date parts are compared, so today passes at any time of day, while a date
            // one day earlier is rejected.
            if (oldDate.Date < nowDate.Date)
            {
                System.Windows.Forms.MessageBox.Show(nowDate.ToString("yyyy/MM/dd") + "より前の日付で発行は出来ません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                //発行日にフォーカス
                kucOutputDate.Focus();
                return false;
            }
            //受注No
            if (common.CommonFunctions.ChkIntVal(kucReceiveNo.KucCodeText) == 0 || receiveId == 0)
            {
                // Both a parsable, non-zero order number and a resolved receiveId are needed;
                // receiveId is non-zero only after a successful order lookup or a loaded slip.
                logger.Info(":受注No =" + kucReceiveNo.KucCodeText  + " 受注Id =" +receiveId );
                System.Windows.Forms.MessageBox.Show("受注Noを入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                //受注No
                kucReceiveNo.Focus();
                return false;
            }

            // The typed number, padded to six digits, must equal the number stored by the last
            // lookup. For example, typing 123 gives 000123, which must match workReceiveNo; if the
            // box was edited without a new lookup, saving is refused here.
            if (kucReceiveNo.KucCodeText.PadLeft(6, '0') != workReceiveNo)
            {
                logger.Info(":受注No =" + kucReceiveNo.KucCodeText + " 受注Id =" + receiveId );
                System.Windows.Forms.MessageBox.Show("受注Noを確認してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                //受注No
                kucReceiveNo.Focus();
                return false;
            }

            // A zero transfer amount is refused.
            if (txtTransferAmount.KucNumValue.CompareTo(Decimal.Zero) == 0)
            {
                System.Windows.Forms.MessageBox.Show("振込依頼金額を確認してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                //振込依頼金額
                txtTransferAmount.Focus();
                return false;
            }

            // CompareTo gives -1 when the order price is below the transfer amount (for example
            // 10000 against 12000), and the user is then asked to confirm. Equal amounts pass
            // without a question, and Yes lets the save go ahead.
            if (txtReceivePrice.KucNumValue.CompareTo(txtTransferAmount.KucNumValue) == -1) //振込金額＞受注金額の場合
            {
                if (System.Windows.Forms.MessageBox.Show("振込依頼金額が受注金額(税込)を超えています。よろしいですか？",
                                               this.Text,
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    //振込依頼金額
                    txtTransferAmount.Focus();
                    return false;
                }

            }

            // Every check passed or the overage was confirmed.
            return true;

        }

        /// <summary>
        /// ラベルの設定
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        private void SetModeLabel(string msg, Color color)
        {
            // The mode badge shows the text on the given colour; SetNormalMode hides it again.
            lblMode.Text = msg;
            lblMode.BackColor = color;
            lblMode.Visible = true;
        }

        //------------------------------------振込依頼入力イベント（振込依頼）------------------------

        /// <summary>
        /// 振込依頼NoKeyDown
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void kucTranceferAmountNo_KucCodeKeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // Only Return and Down start the lookup; other keys are ignored here.
            switch (e.KeyCode)
            {
                //エンターと最終行から下頭に行く場合に読込処理
                case Keys.Return:
                case Keys.Down:
                    SetTranceferAnountNo();
                    break;
            }
            logger.Info(":END");

        }

        /// <summary>
        /// 振込依頼金額取得
        /// </summary>
        private async void SetTranceferAnountNo()
        {
            //振込依頼No
            slipNo = kucTransferAmountNo.KucCodeText;
            // Clears the status bar before the lookup.
            common.CommonFunctions.ShowNormalStatus(stlStatus, ""); //ステータス:ゼロ件

            //振込依頼Noが空の場合は新規モードになる
            if (slipNo.Equals(""))
            {
                // An empty number means a new request: the form switches to new-entry mode without
                // a server call.
                SetAddNewMode();
                return;
            }

            // Non-empty text that ChkIntVal turns into 0 is rejected, and the form stays in normal
            // mode.
            if (common.CommonFunctions.ChkIntVal(kucTransferAmountNo.KucCodeText) == 0)
            {
                System.Windows.Forms.MessageBox.Show("振込依頼Noを確認してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The number is padded (45 becomes 000045) and then parsed back to an int for the
            // existence query.
            VisibleLoadingImage(true);
            slipNo = slipNo.PadLeft(6, '0');

            // Returns one model whose error code decides the branch below.
            entryTransferAmount.model.EntryTransferAmountModel resultSlipModel = await entryTransferAmount.func.EntryTransferAmount.GetTranceferAmountExistInfo(common.CommonFunctions.ChkIntVal(slipNo));
            //データが存在しない場合
            if (resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.NOT_FOUND))
            {
                // Not found: show the server message and keep the user on the number box, still in
                // normal mode.
                System.Windows.Forms.MessageBox.Show(resultSlipModel.message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                //振込依頼NoにFocus
                kucTransferAmountNo.Focus();


            }
            //エラーの場合
            else if (resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
            {
                // Authorization failure locks the controls and hides the loading image before
                // returning.
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, resultSlipModel.message, resultSlipModel.errorCode);
                frm.ShowDialog();
                //権限エラー
                AuthErrorControl();
                VisibleLoadingImage(false);
                return;
            }
            else if (!resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                // Other errors leave the form in normal mode with focus on the number box.
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, resultSlipModel.message, resultSlipModel.errorCode);
                frm.ShowDialog();
                //振込依頼NoにFocus
                kucTransferAmountNo.Focus();
            }
            else
            {
                //振込依頼情報設定
                SetTransferAmount(resultSlipModel);
                // The slip is shown first, and then the editable fields and buttons are switched
                // on.
                SetEditMode();
            }

            // Hides the loading image for the not-found, other-error and success paths.
            VisibleLoadingImage(false);

        }

        /// <summary>
        /// 編集モード
        /// </summary>
        private void SetEditMode()
        {
            // Edit mode lets the user change the issue date, the order number and the amount; the
            // transfer number and division stay locked.
            kucOutputDate.Enabled = true;
            kucReceiveNo.Enabled = true;
            txtTransferAmount.Enabled = true;

            kucTransferAmountNo.Enabled = false;
            kucDivison.Enabled = false;
            btnPrint.Enabled = true;

            //削除ボタン表示&使用可
            btnDelete.Visible = true;
            btnDelete.Enabled = true;

            // From here Save calls update and Cancel returns to normal mode.
            frmMode = (int)eSlipStatus.edit;

            // The badge uses the update colour defined in CommonConstants.
            SetModeLabel(" * 更新 * ",
                         common.CommonConstants.PROCESS_MODE_UPDATE_COLOR);
            // Cancel now means discarding the edit rather than closing the form.
            btnCancel.Text = "キャンセル";
            //振込依頼金額
            txtTransferAmount.Focus();
        }
        
        /// <summary>
        /// 取得した振込依頼から表示
        /// </summary>
        /// <param name="resultSlipModel">振込依頼Model</param>
        private void SetTransferAmount(entryTransferAmount.model.EntryTransferAmountModel resultSlipModel)
        {
            //振込依頼No
            kucTransferAmountNo.KucCodeText = common.CommonFunctions.ChkStringVal(resultSlipModel.transferAmountNo);

            // The stored issue date string is turned back into a date for the control.
            kucOutputDate.KucDateValue = common.CommonFunctions.ChkDateVal(resultSlipModel.outputDate);
            kucReceiveNo.KucCodeText = resultSlipModel.receiveNo;
            // workReceiveNo and receiveId are taken from the saved slip, so a save passes the
            // order checks without a new lookup, as long as the order box is left unchanged.
            workReceiveNo = resultSlipModel.receiveNo;
            receiveId = resultSlipModel.receiveId;
            
            //得意先コード
            workClientCode = resultSlipModel.clientCode;
            // A sundry client shows its free-text name in place of the regular client control; any
            // other code uses the code and name control.
            if (workClientCode == common.CommonConstants.CODE_CLIENT_SUNDRY_ITEMS)
            {
                kucClient.Visible = false;
                kucClientSundryItems.Visible = true;
                kucClientSundryItems.KucText = resultSlipModel.clientName;
            }
            else
            {
                kucClient.Visible = true;
                kucClientSundryItems.Visible = false;
                kucClient.KucCodeText = common.CommonFunctions.ChkStringVal(resultSlipModel.clientCode);
                kucClient.KucNameText = resultSlipModel.clientName;
            }
            
            workFieldCode = resultSlipModel.fieldCode;
            // With field code 0 the regular field control is cleared, and the visibility of the
            // field controls is left as it was.
            if (workFieldCode == 0)
            {
                kucField.KucCodeText = "";
                kucField.KucNameText = "";
            }
            else if (workFieldCode == common.CommonConstants.CODE_SUNDRY_ITEMS)
            {
                kucField.Visible = false;
                kucFieldSundryItems.Visible = true;
                kucFieldSundryItems.KucText = resultSlipModel.fieldName;
            }
            else
            {
                kucField.Visible = true;
                kucFieldSundryItems.Visible = false;
                kucField.KucCodeText = common.CommonFunctions.ChkStringVal(workFieldCode);
                kucField.KucNameText = resultSlipModel.fieldName;
            }
            //部門
            kucDivison.KucCodeText = common.CommonFunctions.ChkStringVal(resultSlipModel.divisionCode);
            // The division name is shown beside its code; setFormInfoModel sends only the code.
            kucDivison.KucNameText = resultSlipModel.divisionName;
            //振込依頼金額
            txtTransferAmount.KucNumValue = resultSlipModel.transferAmountPrice;
            //受注金額
            txtReceivePrice.KucNumValue = resultSlipModel.receivePrice;
        }
        /// <summary>
        /// 権限エラーの時のコントロールの編集
        /// </summary>
        private void AuthErrorControl()
        {
            // Disables every input and the print and delete buttons. btnCancel is left enabled, so
            // the user can still reset or close the form.
            kucTransferAmountNo.Enabled = false;
            kucOutputDate.Enabled = false;
            kucReceiveNo.Enabled = false;
            kucClient.Enabled = false;
            kucClientSundryItems.Enabled = false;
            kucField.Enabled = false;
            kucFieldSundryItems.Enabled = false;
            txtTransferAmount.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
        }
        /// <summary>
        /// 新規モード
        /// </summary>
        private void SetAddNewMode()
        {

            // Sets up a new request: the issue date defaults to now, and the order number and
            // amount become editable.
            kucOutputDate.Enabled = true;
            //発行日に今日の日付を設定
            kucOutputDate.KucDateValue = DateTime.Now;
            kucReceiveNo.Enabled = true;
            txtTransferAmount.Enabled = true;

            kucTransferAmountNo.Enabled = false;
            // The placeholder 自動 is never parsed, because setFormInfoModel sends 0 for the number
            // in new mode.
            kucTransferAmountNo.KucCodeText = "自動";
            kucDivison.Enabled = false;
            kucClient.KucCodeText = "";
            kucClient.KucNameText = "";
            kucClientSundryItems.KucText = "";
            kucField.KucCodeText = "";
            kucField.KucNameText = "";
            kucFieldSundryItems.KucText = "";
            txtTransferAmount.KucNumValue = Decimal.Zero;
            txtReceivePrice.KucNumValue = Decimal.Zero;
            //発行日にフォーカス
            kucOutputDate.Focus();
            // Print is enabled at once; checkEnterPrice still blocks saving until an order lookup
            // fills receiveId and workReceiveNo.
            btnPrint.Enabled = true;

            //削除ボタン非表示&使用不可
            btnDelete.Visible = false;
            btnDelete.Enabled = false;

            // From here Save calls insert.
            frmMode = (int)eSlipStatus.newEntry;

            SetModeLabel(" * 新規 * ",
                         common.CommonConstants.PROCESS_MODE_INSERT_COLOR);
            btnCancel.Text = "キャンセル";

            //受注情報をクリア
            receiveId = 0;
            // Clears the order keys, so a request started after editing another slip cannot reuse
            // that slip's order.
            workReceiveNo = "0";
            workClientCode = 0;
            workFieldCode = 0;
        }

        /// <summary>
        /// 受注No取得処理
        /// </summary>
        private async void SetReceiveNo()
        {

            // Runs on Return, Up or Down in the order box and fills the order-derived fields from
            // the server.
            logger.Info("START");
            common.CommonFunctions.ShowNormalStatus(stlStatus, ""); //ステータス:ゼロ件

            //変更前データを退避
            string tmpReceiveNo = kucReceiveNo.KucCodeText;

            // An empty box clears the order-derived fields without a server call.
            if (tmpReceiveNo.Equals(""))
            {
                //項目初期化
                resetReceiveInfo();

            }
            else if (common.CommonFunctions.ChkIntVal(tmpReceiveNo) == 0)
            {
                // Text that ChkIntVal turns into 0 is rejected, and the stored order keys are
                // kept.
                System.Windows.Forms.MessageBox.Show("受注Noを確認してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;

            }
            else
            {
                // The number is padded to six digits; if it matches the order already loaded, the
                // box is only rewritten in padded form and no call is made.
                tmpReceiveNo = tmpReceiveNo.PadLeft(6, '0');
                if (workReceiveNo.Equals(tmpReceiveNo))
                {
                    kucReceiveNo.KucCodeText = workReceiveNo;
                    return;
                }
                // A non-zero amount would be replaced by the order price, so the user confirms
                // first. After No, the box keeps the new text but workReceiveNo keeps the old
                // number, so saving is refused until the two match.
                if (txtTransferAmount.KucNumValue.CompareTo(Decimal.Zero) != 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("振込依頼金額を上書きします。よろしいですか? ",
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                        == DialogResult.No)
                    {
                        return;
                    }
                }
                // Print, and delete in edit mode, are disabled during the lookup and enabled again
                // below for every outcome except an authorization failure.
                VisibleLoadingImage(true);
                //印刷不可
                btnPrint.Enabled = false;
                if (frmMode == (int)eSlipStatus.edit)
                {
                    //編集モードのとき削除不可
                    btnDelete.Enabled = false;
                }

                // Looks up the order by its padded number.
                entryTransferAmount.model.EntryTransferAmountModel resultSlipModel = await entryTransferAmount.func.EntryTransferAmount.GetReceiveSlipExistInfo(tmpReceiveNo);

                //データが存在しない場合
                if (resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.NOT_FOUND))
                {
                    // Not found: show the message, clear the order-derived fields and keep focus
                    // on the order box.
                    System.Windows.Forms.MessageBox.Show(resultSlipModel.message,
                                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    //受注NoにFocus
                    kucReceiveNo.Focus();
                    //受注情報項目クリア
                    resetReceiveInfo();
                    btnPrint.Enabled = true;

                }
                //エラーの場合
                else if (resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
                {
                    // Authorization failure locks the controls and returns without enabling the
                    // buttons again.
                    Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, resultSlipModel.message, resultSlipModel.errorCode);
                    frm.ShowDialog();
                    //権限エラー
                    AuthErrorControl();
                    VisibleLoadingImage(false);
                    return;
                }
                else if (!resultSlipModel.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.SUCCESS))
                {
                    // Other errors clear the order-derived fields and move focus to the transfer
                    // number box.
                    Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, resultSlipModel.message, resultSlipModel.errorCode);
                    frm.ShowDialog();
                    //受注情報項目クリア
                    resetReceiveInfo();

                    //振込依頼NoにFocus
                    kucTransferAmountNo.Focus();
                }
                else
                {
                    //受注情報モデル設定
                    SetReceiveInfo(resultSlipModel);
                }

                // Reached after not-found, other-error and success; delete comes back only in edit
                // mode, because it stays hidden in new mode.
                btnPrint.Enabled = true;
                if (frmMode == (int)eSlipStatus.edit)
                {
                    btnDelete.Enabled = true;

                }


                VisibleLoadingImage(false);
            }
            logger.Info("END");

        }

        /// <summary>
        /// 受注情報クリア
        /// </summary>
        private void resetReceiveInfo()
        {
            //取得データをクリア
            workReceiveNo = "0";
            // Clears the stored order number, the client and field codes, and the displayed order
            // details. receiveId and the transfer amount are kept.
            workClientCode = 0;
            workFieldCode = 0;
            kucClient.KucCodeText = "";
            kucClient.KucNameText = "";
            kucField.KucCodeText = "";
            kucField.KucNameText = "";
            kucClientSundryItems.KucText = "";
            kucFieldSundryItems.KucText = "";
            kucDivison.KucCodeText = "";  //部門
            kucDivison.KucNameText = "";
            txtReceivePrice.KucNumValue = Decimal.Zero;
        }
        /// <summary>
        /// 取得した受注情報から表示
        /// </summary>
        /// <param name="resultSlipModel">受注Model</param>
        private void SetReceiveInfo(entryTransferAmount.model.EntryTransferAmountModel resultSlipModel)
        {
            // Copies a found order onto the screen and stores its keys for validation and the save
            // model.
            logger.Info("START");
            //受注No      
            kucReceiveNo.KucCodeText = resultSlipModel.receiveNo;
            receiveId = resultSlipModel.receiveId;
           
            //得意先コード
            workClientCode = resultSlipModel.clientCode;
            // Same swap as in SetTransferAmount: a sundry client shows the free-text name box, and
            // any other code shows the code and name control.
            if (workClientCode == common.CommonConstants.CODE_CLIENT_SUNDRY_ITEMS)
            {
                kucClient.Visible = false;
                kucClientSundryItems.Visible = true;
                kucClientSundryItems.KucText = resultSlipModel.clientName;
            }
            else
            {
                kucClient.Visible = true;
                kucClientSundryItems.Visible = false;
                kucClient.KucCodeText = common.CommonFunctions.ChkStringVal(resultSlipModel.clientCode);
                kucClient.KucNameText = resultSlipModel.clientName;
            }
            //現場コード
            workFieldCode = resultSlipModel.fieldCode;
            // Code 0 means the order has no field; the regular field control is cleared and
            // visibility is left unchanged.
            if (workFieldCode == 0) //0は連番じゃない
            {
                kucField.KucCodeText = "";
                kucField.KucNameText = "";
            }
            else if (workFieldCode == common.CommonConstants.CODE_SUNDRY_ITEMS)
            {
                kucField.Visible = false;
                kucFieldSundryItems.Visible = true;

                kucFieldSundryItems.KucText = resultSlipModel.fieldName;
            }
            else
            {
                kucField.Visible = true;
                kucFieldSundryItems.Visible = false;

                kucField.KucCodeText = common.CommonFunctions.ChkStringVal(workFieldCode);
                kucField.KucNameText = resultSlipModel.fieldName;
            }

            //部門
            kucDivison.KucCodeText = common.CommonFunctions.ChkStringVal(resultSlipModel.divisionCode);
            // The division is shown but stays disabled in new and edit modes.
            kucDivison.KucNameText = resultSlipModel.divisionName;

            //受注金額税込
            txtReceivePrice.KucNumValue = resultSlipModel.receivePrice;

            // The transfer amount defaults to the order price when it is zero or more, and a
            // negative price gives 0. For example, 8000 gives 8000 and -500 gives 0.
            if (resultSlipModel.receivePrice.CompareTo(Decimal.Zero) >= 0)
            {
                txtTransferAmount.KucNumValue = resultSlipModel.receivePrice;
            }
            else
            {
                txtTransferAmount.KucNumValue = Decimal.Zero;
            }
            receiveId = resultSlipModel.receiveId;
            // Storing the returned number makes the padded check in checkEnterPrice pass for this
            // order.
            workReceiveNo = resultSlipModel.receiveNo;

            logger.Info("END");
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            logger.Info("START");

            // The confirmation includes the shown transfer number; No only returns focus to the
            // amount box.
            if (System.Windows.Forms.MessageBox.Show("振込依頼No" + kucTransferAmountNo.KucCodeText + "を削除します。よろしいですか？",
                                           this.Text,
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The loading image is toggled around the delete call.
                VisibleLoadingImage(true);
                DeleteTransferAmount();
                VisibleLoadingImage(false);
            }
            else
            {
                //金額にFocus
                txtTransferAmount.Focus();
            }

            logger.Info("END");
        }

        /// <summary>
        /// 振込依頼金額項目を削除する
        /// </summary>
        private async void DeleteTransferAmount()
        {
            // Deletes by the number shown in the box, parsed with ChkIntVal, and reads only the
            // first returned element.
            entryTransferAmount.model.EntryTransferAmountModel result =   (await entryTransferAmount.func.EntryTransferAmount.DeleteTransferAmount(common.CommonFunctions.ChkIntVal(kucTransferAmountNo.KucCodeText)))[0];
            if (result.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                // On success the form returns to normal mode, ready for the next number.
                funcMessageClass.ViewMessageForm(this, this.Text, true, result.message, "");
                SetNormalMode();
                kucTransferAmountNo.Focus();
            }
            else if (result.errorCode.Equals(common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
            {
                // Authorization failure locks the controls, as in the other server calls.
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, result.message, result.errorCode);
                frm.ShowDialog();
                AuthErrorControl();
            }
            else
            {
                // On other errors the form stays in edit mode with focus on the amount box.
                Kuc.view.kucMessageForm frm = new Kuc.view.kucMessageForm(this.Text, false, result.message, result.errorCode);
                frm.ShowDialog();

                txtTransferAmount.Focus();
            }
        }

        //------------------------------------受注入力イベント-----------------
        /// <summary>
        /// 受注NoKeyDown時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void KucReceiveNo_KucCodeKeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");

            // Unlike the transfer number box, Up also triggers the lookup here, along with Return
            // and Down.
            switch (e.KeyCode)
            {
                //エンターと最終行から下頭に行く場合に読込処理
                case Keys.Return:
                case Keys.Up:
                case Keys.Down:
                    SetReceiveNo();
                    break;
            }
            logger.Info(":END");
        }
    }
}
