/*
 * Runs a Windows Forms maintenance screen for card records, made of a GcMultiRow list and an edit
 * area with code, name, a settlement-method combo, a totaling-division combo and a percent field.
 * On Shown it loads the totaling divisions and the card list from REST endpoints. Opening a list
 * row fills the edit area in update mode, and the mrowhInsertBtn button clears it in register
 * mode. Register, update and delete send JSON or the code to the API and then reload the list
 * through GetReItemList. Each API helper shows its own error dialog and returns null, and the
 * callers answer null by disabling every control. dispMode, changeCheckModel and processRunFlg are
 * shared state that FrmCardMaster_FormClosing reads to decide whether to warn about unsaved edits.
 */
using GrapeCity.Win.MultiRow;
using Kuc.view;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using cardMaster.model;
using common;
using common.model;
using static common.CommonFunctions;
using static common.CommonRestMethods;
using static common.CommonConstants;

namespace cardMaster.view
{
    
    public partial class FrmCardMaster : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// Designer-managed container for components; Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private GrapeCity.Win.MultiRow.GcMultiRow mrowCardList;
        private System.Windows.Forms.StatusStrip stsStatus;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private userControl.view.KucMessage kucMessage;
        private System.Windows.Forms.Label lblNonResult;
        private MrowCardMasterList mrowDepositAndPaymentMasterList1;
        private userControl.KucCode kucCode;
        private userControl.KucTextStr kucName;
        private GrapeCity.Win.Buttons.GcButton btnDelete;
        private GrapeCity.Win.Buttons.GcButton btnUpdate;
        private GrapeCity.Win.Buttons.GcLabel lblMode;
        private GrapeCity.Win.Buttons.GcButton btnRegistar;
        private MrowCardMasterList mrowCardMasterList1;
        /// <summary>
        /// coc_ryo_ritu edits the percent: SetMasterInfo fills it from the mrowrPercent cell, and
        /// SetMasterInfoToModel sends its KucNumValue as a string.
        /// </summary>
        private userControl.KucTextNum coc_ryo_ritu;
        /// <summary>
        /// kucComboBox1 lists the totaling divisions as code:name strings loaded in
        /// FrmCardMaster_Shown; its selected index plus 1 is treated as the totaling division code.
        /// </summary>
        private userControl.view.KucComboBox kucComboBox1;
        /// <summary>
        /// kucComboBox holds the two settlement-method labels added by SetCmbAddItem; its selected
        /// index is sent unchanged as settledMethodType.
        /// </summary>
        private userControl.view.KucComboBox kucComboBox;

        /// <summary>
        /// 登録/更新画面の表示モード
        /// </summary>
        private enum eDispMode
        {
            /// <summary>
            /// Until SetMasterInfo runs, dispMode holds the default 0, which matches neither
            /// member: KucCode_Leave then returns without a lookup, and ChkCloseData uses its
            /// new-entry comparison.
            /// </summary>
            register = 1,
            update = 2
        }

        /// <summary>
        /// カード一覧の列名
        /// </summary>
        private enum eMrowColumns
        {
            /// <summary>
            /// Only the member names are used, through ToString, as cell names in the list, so each
            /// name must match its cell exactly; the numeric values are never read.
            /// </summary>
            mrowrCode = 0,
            mrowrName = 1,
            mrowrSettledMethodType = 2,
            mrowrPercent = 3,
            mrowrBtnDetails = 4,
            /// <summary>
            /// mrowrTotalingDiv shows code:name, while mrowrTotalingDivCode and
            /// mrowrTotalingDivName keep the two parts separately so that SetMasterInfo can read
            /// the code without splitting the text.
            /// </summary>
            mrowrTotalingDiv = 5,
            mrowrTotalingDivCode = 6,
            mrowrTotalingDivName = 7,
            /// <summary>
            /// mrowrSettledMethodNum keeps the raw settledMethodType next to the label in
            /// mrowrSettledMethodType, so the label never has to be mapped back to a number.
            /// </summary>
            mrowrSettledMethodNum = 8
        }
        /// <summary>
        /// 登録・更新の処理モード
        /// </summary>
        private eDispMode dispMode { get; set; }

        /// <summary>
        /// 処理実行中の判定用フラグ
        /// </summary>
        internal bool processRunFlg { get; set; }

        /// <summary>
        /// Snapshot of the edit area, taken by SetMasterInfo in update mode and by GetReItemList
        /// after a reload; ChkCloseData compares the inputs against it field by field to detect
        /// unsaved edits.
        /// </summary>
        private CardModel changeCheckModel = new CardModel();

        #region 初期表示時処理

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FrmCardMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面Loadイベント
        /// </summary>
        private void FrmCardMaster_Load(object sender, EventArgs e)
        {
            logger.Info(this.Text + "画面起動");

            logger.Info(":START");
            // The code field stays disabled, and SetCtlEnable(false) also disables the other
            // inputs and all three buttons, until a row is opened or the insert button is pressed.
            kucCode.Enabled = false;
            SetCtlEnable(false);
            lblMode.Visible = false;
            logger.Info(":END");
        }

        /// <summary>
        /// 画面Shownイベント
        /// </summary>
        private async void FrmCardMaster_Shown(object sender, EventArgs e)
        {
            logger.Info(":START");
            // The finally block clears the wait status and the loading image, so every return path
            // below hides them again, including the error paths.
            VisibleLoadingImage(true);
            CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");

            //決済区分のコンボボックスにアイテムを追加
            SetCmbAddItem();
            // Selects the first settlement-method label, which is the value ChkCloseData treats as
            // unchanged for a new entry.
            kucComboBox.KucSelectedIndex = 0;


            //集計区分取得
            try
            {
                // Totaling divisions are loaded before the list, so kucComboBox1 already has items
                // by the time a row's code is turned into an index.
                string restUrl = GetRestURL(API_URLS.MST_0040_04);
                CardTotalingDivListModel[] tasks = GetTotailingDivFromApi(restUrl);

                // A null result means the helper has already shown the API error, so the screen is
                // locked without a second message.
                if (tasks == null) { SetAllCtlDisable(); return; }

                // The errorCode of the first element stands for the outcome of the whole array; on
                // SUCCESS each element becomes a code:name item.
                if (tasks[0].errorCode == APP_ERROR_LIST.SUCCESS)
                {
                    foreach (CardTotalingDivListModel task in tasks)
                    {
                        kucComboBox1.KucCmbItems.Add(task.code + ":"+task.name);
                        // Resetting the index on every pass leaves the first item selected when
                        // the loop ends.
                        kucComboBox1.KucSelectedIndex = 0;
                    }
                }
                else if (tasks[0].errorCode == APP_ERROR_LIST.NOT_FOUND)
                {
                    // With no totaling divisions the method returns before the list is loaded;
                    // SetAllCtlDisable is not called on this path.
                    kucMessageForm kMsgFrm = new kucMessageForm(
                    this.Text,
                    false,
                    "カードマスタ集計区分が見つかりませんでした。",
                    "");
                    kMsgFrm.ShowDialog();
                    return;
                }
                else if (tasks[0].errorCode == APP_ERROR_LIST.AUTH_FAILURE)
                {
                    // An authentication failure locks the screen without showing a message of its
                    // own here.
                    SetAllCtlDisable(); return;
                }
                else
                {
                    kucMessageForm kMsgFrm = new kucMessageForm(
                    this.Text,
                    false,
                    tasks[0].message,
                    tasks[0].errorCode);
                    kMsgFrm.ShowDialog();
                    return;
                }

                // GetListItemFromApi shows its own dialog and returns null when the HTTP call does
                // not succeed.
                var result = await GetListItemFromApi();
                if (result == null) { SetAllCtlDisable(); return; }

                SetListItem(result);
                // Striping runs after SetListItem because it walks the rows the list now holds.
                SetLineColorMrowList();

                return;
            }
            catch (Exception ex)
            {
                // Catches exceptions from the URL lookup, the synchronous totaling-division call
                // or deserialization; the list is not loaded in that case.
                logger.Error(ex, ex.Message);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ一覧取得セット処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();
                return;
            }
            finally
            {
                CommonFunctions.ShowNormalStatus(stlStatus, "");
                VisibleLoadingImage(false);
                logger.Info(":END");
            }
        }


        #endregion


        #region 一覧イベント

        /// <summary>
        /// 一覧ダブルクリックイベント
        /// </summary>
        private void MrowCardMasterList_CellDoubleClick(object sender, CellEventArgs e)
        {
            logger.Info(":START");
            //Data行のみ処理する
            if (e.Scope == CellScope.Row)
            {
                // Scope Row excludes header and footer cells, so only a data row opens its record
                // for update.
                SetMasterInfo(eDispMode.update);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// 一覧EnterKeyDownイベント
        /// </summary>
        private void MrowCardMasterList_KeyDown(object sender, KeyEventArgs e)
        {
            logger.Info(":START");
            // CurrentCell can be null when the list has no rows, so it is checked before the
            // index check.
            if ((e.KeyData == Keys.Enter) && (mrowCardList.CurrentCell != null) && (mrowCardList.CurrentCell.RowIndex > -1))
            {
                // Enter on a data row opens the record in the same way a double-click does.
                SetMasterInfo(eDispMode.update);
            }
            logger.Info(":END");
        }


        /// <summary>
        /// 一覧CellEditedFormattedValueChangedイベント
        /// </summary>
        private void MrowCardMasterList_CellEditedFormattedValueChanged(object sender, CellEditedFormattedValueChangedEventArgs e)
        {
            logger.Info(":START");
            //行背景色を描画する
            SetLineColorMrowList();
            logger.Info(":END");
        }

        /// <summary>
        /// 一覧ソートイベント
        /// </summary>
        private void MrowCardMasterList_Sorted(object sender, EventArgs e)
        {
            logger.Info(":START");

            //行背景色を描画する
            SetLineColorMrowList();

            //ソートをかけた時、見えるところでfocusする
            if (mrowCardList.RowCount > 0)
            {
                // After sorting, the current cell moves to the first row and the list scrolls back
                // to the top.
                mrowCardList.CurrentCellPosition = new CellPosition(0, 0);
                mrowCardList.FirstDisplayedCellPosition = new CellPosition(0, 0);
            }

            logger.Info(":END");
        }

        /// <summary>
        /// 一覧ボタンクリックイベント
        /// </summary>
        private void MrowCardMasterList_CellContentButtonClick(object sender, CellEventArgs e)
        {
            logger.Info(":START");
            // The details button in a row opens that row for update through the same path as a
            // double-click.
            if (e.CellName == eMrowColumns.mrowrBtnDetails.ToString())
            {
                SetMasterInfo(eDispMode.update);
            }
            else if (e.CellName == "mrowhInsertBtn")
            {
                //挿入ボタンクリック時の処理
                SetMasterInfo(eDispMode.register);
            }
            logger.Info(":END");
        }
        #endregion

        #region コントロールイベント

        /// <summary>
        /// コードフォーカスアウトイベント
        /// </summary>
        private void KucCode_Leave(object sender, EventArgs e)
        {
            logger.Info(":START");
            try
            {
                // An empty code puts focus back in the field, so the user cannot leave it while it
                // is blank.
                if (kucCode.KucText == "")
                {
                    kucCode.Focus();
                    return;
                }

                // The URL becomes base/code and, in register mode only, base/code/true; any other
                // mode returns before the call, so the existence check runs only for new records.
                // For code 12 the request goes to the MST_0040_01 URL followed by /12/true.
                string restUrl = GetRestURL(API_URLS.MST_0040_01);
                //既存のコードが登録されているかどうか
                restUrl = restUrl + "/" + kucCode.KucText;

                if (dispMode == eDispMode.register)
                {
                    restUrl = restUrl + "/true";
                }
                else
                {
                    return;
                }

                //区分
                var tasks = GetInfosFromApi(restUrl);
                if (tasks == null) { SetAllCtlDisable(); return; }

                // SUCCESS here means the code is not yet registered, so the remaining inputs and
                // buttons are enabled and focus moves to the name.
                if (tasks[0].errorCode == APP_ERROR_LIST.SUCCESS)
                {
                    //取得できない場合成功で、「新規」として以下の処理を実行
                    SetCtlEnable(true);
                    kucCode.Enabled = true;
                    kucName.Focus();
                }
                else if (tasks[0].errorCode == APP_ERROR_LIST.USED)
                {
                    //指定したコードが存在している場合
                    MessageBox.Show(tasks[0].message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    kucCode.Focus();
                }
                else
                {
                    kucMessageForm kMsgFrm = new kucMessageForm(
                   this.Text,
                   false,
                   tasks[0].message,
                   tasks[0].errorCode);
                    kMsgFrm.ShowDialog();
                }

                return;
            }
            catch (Exception ex)
            {
                // A failed lookup leaves the inputs in their current enabled state; only the null
                // result above locks the screen.
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ既存コード取得確認処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();

                logger.Error(ex, ex.Message);
                return;
            }
            finally
            {
                logger.Info(":END");
            }
        }

        /// <summary>
        /// 登録ボタンクリックイベント
        /// </summary>
        private async void BtnRegistar_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // isError marks an API helper that returned null; finally then locks the whole screen
            // after that helper has shown its own dialog.
            bool isError = false;
            try
            {
                kucCode.KucValidate();
                kucName.KucValidate();
                // If validation fails the method returns before the confirmation dialog, and
                // finally still clears the status.
                if (kucCode.KucIsValid == false || kucName.KucIsValid == false) return;

                // Register and update default to Yes, whereas delete defaults to No.
                if (MessageBox.Show(kucName.KucText + "を登録します。\n\rよろしいですか？",
                        this.Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Inputs and buttons are disabled while the request runs, so the register
                    // button cannot be pressed again in the meantime.
                    SetCtlEnable(false);


                    // AddMasterInfo does not catch deserialization errors, so they reach the catch
                    // block of this handler.
                    var result = await AddMasterInfo();
                    if (result == null) { isError = true; return; }


                    if (result[0].errorCode == APP_ERROR_LIST.SUCCESS)
                    {
                        CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");

                        // This fetch is only checked for null; GetReItemList then fetches and
                        // displays the list itself.
                        var updateList = await GetListItemFromApi();
                        if (updateList == null) { isError = true; return; }

                        // GetReItemList is async void and is not awaited here, so the focus change
                        // and the success dialog below can run before the list has been refreshed.
                        GetReItemList();

                        this.mrowCardList.Focus();
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text, true,
                        result[0].message,
                        "");
                        kMsgFrm.ShowDialog();
                    }
                    else if (result[0].errorCode == APP_ERROR_LIST.USED)
                    {
                        // On USED the inputs are enabled again so the user can correct the entry
                        // and retry.
                        SetCtlEnable(true);
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        result[0].message,
                        result[0].errorCode);
                        kMsgFrm.ShowDialog();
                    }
                    else
                    {
                        // Any other error code also enables the inputs again and shows the server
                        // message along with its code.
                        SetCtlEnable(true);
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        result[0].message,
                        result[0].errorCode);
                        kMsgFrm.ShowDialog();
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ登録処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();

                logger.Error(ex, ex.Message);
                return;

            }
            finally
            {
                // Runs after any helper dialog or exception dialog, so locking the screen is the
                // last visible step.
                if (isError) { SetAllCtlDisable(); }
                CommonFunctions.ShowNormalStatus(stlStatus, "");
                logger.Info(":END");
            }
        }

        /// <summary>
        /// 削除ボタンクリックイベント
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            bool isError = false;
            try
            {
                // Defaults to No, so pressing Enter on the dialog does not delete anything.
                if (MessageBox.Show(kucName.KucText + "を削除します。\n\rよろしいですか？",
                    this.Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Disables the inputs and buttons before the synchronous check and delete
                    // calls.
                    SetCtlEnable(false);


                    //マスタ削除のチェック処理
                    var resultCheck = GetdeleteDataCheck();
                    if (resultCheck == null) { isError = true; return; }

                    if (resultCheck[0].errorCode == APP_ERROR_LIST.SUCCESS)
                    {
                        //削除する
                        var resultDelete = DeleteMasterData();
                        // A null result means DeleteMasterData has already shown the HTTP error;
                        // isError then locks the screen in finally.
                        if (resultDelete == null) { isError = true; return; }

                        // 一覧再取得
                        GetReItemList();

                        // On success the edit area returns to its empty state: blank code and
                        // name, the first item in both combos and a zero percent.
                        if (resultDelete[0].errorCode == APP_ERROR_LIST.SUCCESS)
                        {
                            kucCode.KucText = "";
                            kucName.KucText = "";
                            kucComboBox.KucSelectedIndex = 0;
                            kucComboBox1.KucSelectedIndex = 0;
                            coc_ryo_ritu.KucNumValue = 0;
                            lblMode.Visible = false;
                            //リスト一覧にフォーカス
                            this.mrowCardList.Focus();
                        }

                        // The second argument is true only when the delete succeeded, so a
                        // non-success reply from the delete call is shown as an error with the
                        // server message.
                        kucMessageForm kMsgFrm = new kucMessageForm(
                       this.Text,
                        (resultDelete[0].errorCode == APP_ERROR_LIST.SUCCESS),
                       resultDelete[0].message,
                       "");
                        kMsgFrm.ShowDialog();

                    }
                    else if (resultCheck[0].errorCode == APP_ERROR_LIST.USED)
                    {
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        resultCheck[0].message,
                        "");
                        kMsgFrm.ShowDialog();
                    }
                    else
                    {
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        resultCheck[0].message,
                        resultCheck[0].errorCode);
                        kMsgFrm.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ削除処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();

                logger.Error(ex, ex.Message);
                return;
            }
            finally
            {
                // Only a null API result locks the screen; an exception shows its dialog and
                // leaves the controls as they are.
                if (isError) { SetAllCtlDisable(); }
                logger.Info(":END");
            }
        }

        /// <summary>
        /// 更新ボタンクリックイベント
        /// </summary>
        private async void BtnUpdate_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            bool isError = false;
            try
            {
                kucCode.KucValidate();
                kucName.KucValidate();
                if (kucCode.KucIsValid == false || kucName.KucIsValid == false) return;

                if (MessageBox.Show(kucName.KucText + "を更新します。\n\rよろしいですか？",
                        this.Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    SetCtlEnable(false);

                    // UpdateMasterInfo catches its own deserialization errors and returns null,
                    // which this handler treats like a failed call.
                    var result = await UpdateMasterInfo();
                    if (result == null) { isError = true; return; }

                    if (result[0].errorCode == APP_ERROR_LIST.SUCCESS)
                    {
                        //一覧を再取得し、更新したコードが参照できる位置までLIST(MRow)を移動
                        GetReItemList();
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        true,
                        result[0].message,
                        "");
                        kMsgFrm.ShowDialog();
                        lblMode.Visible = false;
                        this.mrowCardList.Focus();
                    }
                    else if (result[0].errorCode == APP_ERROR_LIST.USED)
                    {
                        // On USED the message is shown while the inputs stay disabled as set
                        // above; only the final error branch enables them again.
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        result[0].message,
                        "");
                        kMsgFrm.ShowDialog();
                    }
                    else
                    {
                        // Other errors are also written to the log before the dialog, and the
                        // inputs are enabled again afterwards.
                        logger.Error(result[0].message);
                        kucMessageForm kMsgFrm = new kucMessageForm(
                        this.Text,
                        false,
                        result[0].message,
                        result[0].errorCode);
                        kMsgFrm.ShowDialog();

                        SetCtlEnable(true);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ更新処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();

                logger.Error(ex, ex.Message);
                return;
            }
            finally
            {
                if (isError) { SetAllCtlDisable(); }
                logger.Info(":END");
            }
        }

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            this.Close();
            logger.Info(":END");
        }

        /// <summary>
        /// 画面FormClosingイベント
        /// </summary>
        private void FrmCardMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");
            // processRunFlg is true after a successful reload and false once a record is opened,
            // so closing right after a save skips the unsaved-edit check; answering No cancels the
            // close.
            if (processRunFlg == false && ChkCloseData())
            {
                //入力した情報があった時にメッセージボックスを表示する
                if (MessageBox.Show("編集中のデータがあります。編集を破棄しますか?",
                        this.Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            logger.Info(":END");
            logger.Info(this.Text + "画面終了");
        }
        #endregion

        #region メソッド

        /// <summary>
        /// リスト一覧取得
        /// </summary>
        private async Task<CardModel[]> GetListItemFromApi()
        {
            // On SUCCESS the body is deserialized as CardModel[], and the errorCode of its first
            // element (SUCCESS, NOT_FOUND or another) is left for SetListItem to act on.
            ApiResultModel GetResult = await CommonRestMethods.GetAsync(GetRestURL(API_URLS.MST_0040_02));
            if (GetResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {

                CardModel[] getPalletModels = JsonConvert.DeserializeObject<CardModel[]>(GetResult.result);
                logger.Info("エラーコード:" + getPalletModels[0].errorCode);
                return getPalletModels;
            }
            else
            {
                // A transport-level failure is reported here, so callers only need to check for
                // null.
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                GetResult.message,
                GetResult.errorCode);
                kMsgFrm.ShowDialog();
                logger.Info("エラーコード:" + GetResult.errorCode);
                return null;
            }

        }

        /// <summary>
        /// 取得した一覧をMrowにセットする
        /// </summary>
        /// <param name="models"></param>
        private void SetListItem(CardModel[] models)
        {
            try
            {
                // k is the target row index and advances once per model, in the same order as the
                // array.
                int k = 0;


                // The first model's errorCode stands for the whole result; on SUCCESS the row
                // count is set to the array length before values are written by index.
                if ((models[0].errorCode == APP_ERROR_LIST.SUCCESS))
                {
                    mrowCardList.RowCount = models.Length;

                    foreach (CardModel model in models) //カード
                    {
                        // The code is stored as an int, so a code that is not a whole number
                        // throws and is caught below, leaving the rows after it unfilled.
                        mrowCardList.SetValue(k, eMrowColumns.mrowrCode.ToString(), int.Parse(model.code));
                        mrowCardList.SetValue(k, eMrowColumns.mrowrName.ToString(), model.name);

                        // settledMethodType 0 shows the first label and any other value shows the
                        // second.
                        if (model.settledMethodType == 0)
                        {
                            mrowCardList.SetValue(k, eMrowColumns.mrowrSettledMethodType.ToString(), "カード");
                        }
                        else
                        {
                            mrowCardList.SetValue(k, eMrowColumns.mrowrSettledMethodType.ToString(), "電子マネー");
                        }
                        //画面表示項目を非表示で保持しておく
                        mrowCardList.SetValue(k, eMrowColumns.mrowrSettledMethodNum.ToString(), model.settledMethodType); 
                        mrowCardList.SetValue(k, eMrowColumns.mrowrPercent.ToString(), model.percent);

                        // A totaling division with code 2 displays as "2:" followed by its name,
                        // the same format as the kucComboBox1 items.
                        mrowCardList.SetValue(k, eMrowColumns.mrowrTotalingDiv.ToString(), model.totalingDivCode.ToString()+":"+ model.totalingDivName);
                        //画面表示項目を非表示で保持しておく
                        mrowCardList.SetValue(k, eMrowColumns.mrowrTotalingDivCode.ToString(), model.totalingDivCode); 
                        mrowCardList.SetValue(k, eMrowColumns.mrowrTotalingDivName.ToString(), model.totalingDivName);
                        
                        k++;
                    }
                    SetEnableAsDataExist();
                    lblNonResult.Visible = false;
                }
                else if (models[0].errorCode == APP_ERROR_LIST.NOT_FOUND)
                {
                    //検索結果が0件の場合
                    mrowCardList.RowCount = 0;
                    lblNonResult.Visible = true;
                    lblNonResult.Text = models[0].message;
                    mrowCardList.Enabled = true;
                }
                else
                {
                    //システムエラー等
                    lblNonResult.Visible = false;
                    // Any other code shows the server message and leaves the list rows as they
                    // were before.
                    kucMessageForm kMsgFrm = new kucMessageForm(
                    this.Text,
                    false,
                    models[0].message,
                    models[0].errorCode);
                    kMsgFrm.ShowDialog();
                }
                return;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カード一覧取得でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();
                return;
            }
            finally
            {
                // Clears the wait status on every path, including the catch.
                CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
        }

        /// <summary>
        /// Mrow上の行背景色処理
        /// </summary>
        private void SetLineColorMrowList()
        {
            // k counts only visible rows, so hidden rows do not break the alternation: with rows
            // 0, 1 and 2 where row 1 is hidden, row 0 gets k 0 and White, and row 2 gets k 1 and
            // WhiteSmoke.
            int k = -1;
            for (int i = 0; i < mrowCardList.RowCount; i++)
            {
                if (mrowCardList.Rows[i].Visible)
                {
                    k++;
                    if (k % 2 == 1)
                    {
                        mrowCardList.Rows[i].BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        mrowCardList.Rows[i].BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// 一覧取得中の表示文言設定
        /// </summary>
        /// <param name="isVisible"></param>
        private void VisibleLoadingImage(bool isVisible)
        {
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// 一覧取得後もしくは取得エラー後に画面の Enableを更新する
        /// </summary>
        private void SetEnableAsDataExist()
        {
            mrowCardList.Enabled = true;
        }

        //現在選択中の行から指定した項目の値を取得
        private string GetMrowCellText(string cellName)
        {
            // Reads from the current row, so a current cell must exist; the text returned here is
            // what ChkIntVal and ChkDecimalVal convert.
            return mrowCardList.GetValue(mrowCardList.CurrentCell.RowIndex, cellName).ToString();
        }

        /// <summary>
        /// カード情報詳細表示
        /// </summary>
        private void SetMasterInfo(eDispMode mode)
        {
            // processRunFlg is cleared so that closing after opening a record goes through the
            // unsaved-edit check again.
            dispMode = mode;
            processRunFlg = false;

            //開示エラー情報のクリア
            kucCode.KucClearValidateActions();
            kucName.KucClearValidateActions();

            if (mode == eDispMode.update)
            {
                // 表示している一覧のデータから詳細入力欄にデータをセットする

                kucCode.KucText = GetMrowCellText(eMrowColumns.mrowrCode.ToString());
                kucName.KucText = GetMrowCellText(eMrowColumns.mrowrName.ToString());

                //コンボボックスの選択値を一覧のデータに合わせる
                kucComboBox.KucSelectedIndex = ChkIntVal(GetMrowCellText(eMrowColumns.mrowrSettledMethodNum.ToString()));

                // For example, code 3 selects index 2, and SetMasterInfoToModel adds the 1 back,
                // so saving unchanged sends 3 again; this depends on kucComboBox1 holding its
                // items in code order.
                int coc = ChkIntVal(GetMrowCellText(eMrowColumns.mrowrTotalingDivCode.ToString())) - 1; //集計区分コードは1始まりのため、インデックスに合わせて1を引く
                kucComboBox1.KucSelectedIndex = coc;

                // The percent cell text is converted back into the numeric field, and the snapshot
                // below turns it into a string again.
                coc_ryo_ritu.KucNumValue = ChkDecimalVal(GetMrowCellText(eMrowColumns.mrowrPercent.ToString()));

                // The code identifies the record for the update and delete URLs, so it cannot be
                // edited in update mode.
                kucCode.Enabled = false;
                lblMode.Visible = true;

                SetCtlEnable(true);
                btnUpdate.Visible = true;
                btnRegistar.Visible = false;
                btnDelete.Visible = true;
                lblMode.BackColor = PROCESS_MODE_UPDATE_COLOR;
                lblMode.Text = PROCESS_MODE_UPDATE;

                // The snapshot is taken only after every input has been filled, so it matches
                // exactly what ChkCloseData compares.
                changeCheckModel = SetMasterInfoToModel();
                kucName.Focus();
            }
            else
            {
                // In register mode only the code field is enabled; KucCode_Leave enables the rest
                // once the code is confirmed to be free.
                kucCode.Enabled = true;
                SetCtlEnable(false);

                kucCode.KucText = "";
                kucName.KucText = "";
                kucComboBox.KucSelectedIndex = 0;
                kucComboBox1.KucSelectedIndex = 0;
                coc_ryo_ritu.KucNumValue = 0;

                btnUpdate.Visible = false;
                btnRegistar.Visible = true;
                btnDelete.Visible = false;
                lblMode.Visible = true;
                lblMode.BackColor = PROCESS_MODE_INSERT_COLOR;
                lblMode.Text = PROCESS_MODE_INSERT;
                kucCode.Focus();
            }
        }

        /// <summary>
        /// 行の変化を追いかける
        /// </summary>
        private void SetUpdateSelectedRow(string code)
        {
            // Falls back to the first row when code is empty or the search finds nothing.
            CellPosition newPos = new CellPosition(0, 0);

            if (code != "")
            {
                // Searches row by row from the first cell to the end for a cell matching the code
                // text.
                CellPosition pos
                    = mrowCardList.Search(code, new CellPosition(0, 0),
                            new CellPosition(mrowCardList.RowCount, 0), SearchFlags.ToEnd,
                            SearchOrder.ByRows);

                if (pos != CellPosition.Empty)
                {
                    newPos = pos;
                }
            }

            // The first displayed position is set before the current position so that the matched
            // row ends up scrolled into view. An empty list has no position to set.
            if (mrowCardList.RowCount > 0)
            {
                mrowCardList.FirstDisplayedCellPosition = newPos;
                mrowCardList.CurrentCellPosition = newPos;
            }
            // Moves keyboard focus to the list even when it has no rows.
            this.ActiveControl = mrowCardList;
        }

        /// <summary>
        /// カード入力UIのコントロールの使用可否を更新する
        /// </summary>
        private void SetCtlEnable(bool enable)
        {
            // Leaves kucCode and the list alone; callers set kucCode.Enabled separately.
            kucName.Enabled = enable;
            kucComboBox1.Enabled = enable;
            coc_ryo_ritu.Enabled = enable;
            kucComboBox.Enabled = enable;
            btnRegistar.Enabled = enable;
            btnUpdate.Enabled = enable;
            btnDelete.Enabled = enable;
        }

        /// <summary>
        /// カード入力UIと一覧のコントロールをすべて使用不可にする
        /// </summary>
        private void SetAllCtlDisable()
        {
            // Unlike SetCtlEnable, this also disables kucCode and the list.
            kucName.Enabled = false;
            kucComboBox1.Enabled = false;
            coc_ryo_ritu.Enabled = false;
            btnRegistar.Enabled = false;
            btnUpdate.Enabled = false;
            btnDelete.Enabled = false;
            kucComboBox.Enabled = false;
            kucCode.Enabled = false;
            mrowCardList.Enabled = false;
        }

        /// <summary>
        /// 指定したURLからコードの登録状況を取得
        /// </summary>
        private GetNameModel[] GetInfosFromApi(string url)
        {
            // Waits on the task's Result instead of awaiting it, so the caller continues only
            // after the response has arrived.
            var apiResult = CommonRestMethods.GetAsync(url).Result;
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<GetNameModel[]>(apiResult.result);
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// カードデータをModelに入れる
        /// </summary>
        private CardModel SetMasterInfoToModel()
        {
            // Builds the outgoing model from the inputs: percent as the string form of the numeric
            // value, totalingDivCode as the index plus 1, and settledMethodType as the raw index,
            // so the first item in both combos gives 1 and 0.
            CardModel newCardModel = new CardModel()
            {
                code = kucCode.KucText,
                name = kucName.KucText,
                percent = coc_ryo_ritu.KucNumValue.ToString(),
                totalingDivCode = (kucComboBox1.KucSelectedIndex +1),
                settledMethodType = (kucComboBox.KucSelectedIndex)
            };
            return newCardModel;
        }

        /// <summary>
        /// カードデータ追加登録処理
        /// </summary>
        private async Task<CardModel[]> AddMasterInfo()
        {
            // Register POSTs and update PUTs this JSON to the same MST_0040_01 URL, while delete
            // sends DELETE to that URL followed by /code.
            string jsonStr = JsonConvert.SerializeObject(SetMasterInfoToModel());

            //API側にはformurlencodedではなくjson形式で送る
            var apiResult = await CommonRestMethods.PostAsync(GetRestURL(API_URLS.MST_0040_01), jsonStr);
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                //取得したデータの整形
                CardModel[] updateResult =
                    JsonConvert.DeserializeObject<CardModel[]>(apiResult.result);
                logger.Info("エラーコード:" + updateResult[0].errorCode);
                return updateResult;
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// カードデータ更新処理
        /// </summary>
        private async Task<CardModel[]> UpdateMasterInfo()
        {
            string jsonStr = JsonConvert.SerializeObject(SetMasterInfoToModel());

            //API側にはformurlencodedではなくjson形式で送る
            var apiResult = await CommonRestMethods.PutAsync(GetRestURL(API_URLS.MST_0040_01), jsonStr);
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                // Deserialization errors are caught here, logged and shown, and null is returned
                // as for a failed call.
                string stringResult = apiResult.result;

                //取得したデータの整形
                try
                {
                    return JsonConvert.DeserializeObject<CardModel[]>(stringResult);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, ex.Message);
                    kucMessageForm kMsgFrm = new kucMessageForm(
                    this.Text,
                    false,
                    "カードマスタ更新処理でエラーが発生しました。",
                    "");
                    kMsgFrm.ShowDialog();
                }
                return null;
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// 外部キー制約のチェック
        /// </summary>
        private CardModel[] GetdeleteDataCheck()
        {
            string stringResult = "";
            // Asks the MST_0040_03 endpoint about the current code, waiting synchronously like the
            // other lookup helpers.
            var apiResult = CommonRestMethods.GetAsync(GetRestURL(API_URLS.MST_0040_03) + "/" + kucCode.KucText).Result;
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                //取得したデータの整形
                stringResult = apiResult.result;
                try
                {
                    CardModel[] judgmentList =
                        JsonConvert.DeserializeObject<CardModel[]>(stringResult);
                    // The errorCode of the first element decides in BtnDelete_Click whether the
                    // delete goes ahead.
                    logger.Info("エラーコード:" + judgmentList[0].errorCode);
                    return judgmentList;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, ex.Message);
                    kucMessageForm kMsgFrm = new kucMessageForm(
                    this.Text,
                    false,
                    "カードマスタ削除処理でエラーが発生しました。",
                    "");
                    kMsgFrm.ShowDialog();
                }
                return null;
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// カードデータ削除処理
        /// </summary>
        private CardModel[] DeleteMasterData()
        {
            // Uses the code still shown in kucCode, so the edit area must not be cleared before
            // this call.
            var apiResult = CommonRestMethods.DeleteAsync(GetRestURL(API_URLS.MST_0040_01) + "/" + kucCode.KucText).Result;
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                //取得したデータの整形
                CardModel[] deleteModelResult = JsonConvert.DeserializeObject<CardModel[]>(apiResult.result);
                logger.Info("エラーコード:" + deleteModelResult[0].errorCode);
                return deleteModelResult;
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// 集計区分取得ロジック
        /// </summary>
        private CardTotalingDivListModel[] GetTotailingDivFromApi(string url)
        {
            // Waits synchronously; on SUCCESS the array is returned without checking its element
            // codes, which is left to FrmCardMaster_Shown.
            var apiResult = CommonRestMethods.GetAsync(url).Result;
            if (apiResult.errorCode == APP_ERROR_LIST.SUCCESS)
            {
                return JsonConvert.DeserializeObject<CardTotalingDivListModel[]>(apiResult.result);
            }
            else
            {
                logger.Info("エラーコード:" + apiResult.errorCode);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                apiResult.message,
                apiResult.errorCode);
                kMsgFrm.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// チェック時にカードの情報が変わっているか
        /// </summary>
        private bool ChkCloseData()
        {
            bool checkResult = false;

            // In update mode each field is compared with changeCheckModel using the same
            // conversions as SetMasterInfoToModel (index plus 1, percent as text), so an untouched
            // record gives false.
            if (dispMode == eDispMode.update)
            {
                CardModel ccBeforeModel = changeCheckModel;
                if (kucCode.KucText != ccBeforeModel.code) checkResult = true;
                if (kucName.KucText != ccBeforeModel.name) checkResult = true;
                if (kucComboBox1.KucSelectedIndex+1 != ccBeforeModel.totalingDivCode) checkResult = true;
                if (coc_ryo_ritu.KucNumValue.ToString() != ccBeforeModel.percent) checkResult = true;
                if (kucComboBox.KucSelectedIndex != ccBeforeModel.settledMethodType) checkResult = true;
            }
            else
            {
                //新規追加の場合は初期値から変わっているか確認する
                if (kucCode.KucText != "") checkResult = true;
                if (kucName.KucText != "") checkResult = true;
                // The new-entry defaults are empty text, the first item in both combos and a zero
                // percent, the same values SetMasterInfo sets in register mode.
                if (kucComboBox1.KucSelectedIndex != 0) checkResult = true;
                if (coc_ryo_ritu.KucNumValue != 0) checkResult = true;
                if (kucComboBox.KucSelectedIndex != 0) checkResult = true;
            }
            return checkResult;
        }

        /// <summary>
        /// 一覧取得ロジック
        /// </summary>
        private async void GetReItemList()
        {
            // The status is cleared in finally, whether the reload succeeds or fails.
            CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");
            try
            {
                var result = await GetListItemFromApi();
                if (result == null)
                {
                    SetAllCtlDisable(); return;
                }

                SetListItem(result);
                SetLineColorMrowList();
                // Selects the row whose code is still in the edit area, which is the record just
                // saved.
                SetUpdateSelectedRow(kucCode.KucText);
                // After a reload the edit area stays locked until another row or the insert button
                // is chosen; processRunFlg and the new snapshot keep FrmCardMaster_FormClosing
                // from warning.
                kucCode.Enabled = false;
                SetCtlEnable(false);
                processRunFlg = true;

                changeCheckModel = SetMasterInfoToModel();

                return;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                kucMessageForm kMsgFrm = new kucMessageForm(
                this.Text,
                false,
                "カードマスタ一覧再取得処理でエラーが発生しました。",
                "");
                kMsgFrm.ShowDialog();
                return;
            }
            finally
            {
                CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
        }

        /// <summary>
        /// 決済区分に項目を入れる処理
        /// </summary>
        private void SetCmbAddItem()
        {
            // The order matters: indexes 0 and 1 are sent as settledMethodType, and SetListItem
            // maps 0 to the first label.
            kucComboBox.KucCmbItems.Add("カード");
            kucComboBox.KucCmbItems.Add("電子マネー");
        }

        #endregion

       /// <summary>
       /// 掃除処理
       /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; base.Dispose runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
