/*
 * Shows the deposit and withdrawal lines behind one record in a display-mode multi-row grid. The
 * caller assigns mainModel before showing the form. Load builds the grid helper, and Shown fills
 * the header labels from mainModel, awaits CustomerDepositManagementApiFunctions.GetDetail with it
 * and passes the result to SetDataView. SetDataView branches on the first result's errorCode,
 * writes one grid row per detail line through the Get* formatters, and reports failures through
 * MessageFunctions dialogs. The loading picture stays visible from opening until Shown finishes,
 * whatever the outcome.
 */
using common;
using genericForm;
using GrapeCity.Win.Editors;
using customerDepositManagement.func;
using customerDepositManagement.model;
using NLog;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace customerDepositManagement.view
{
    /// <summary>
    /// 詳細画面
    /// </summary>
    public partial class FrmDetailView : Form
    {
        private readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// モデルのインスタンスを生成
        /// </summary>
        internal CustomerDepositManagementDetailModel mainModel { get; set; }

        /// <summary>
        /// クラスのインスタンスを生成
        /// </summary>
        private MessageFunctions funcMessageClass = new MessageFunctions();
        /// <summary>
        /// Built in FrmDetailView_Load around mrowDetailViewList; Load runs before Shown, so the
        /// helper exists by the time SetDataView writes cells.
        /// </summary>
        private MultirowFunctions2 multirowFunctions2;

        /// <summary>
        ///　Mrow列インデックス値
        /// </summary>
        private enum eMrowColumns
        {
            /// <summary>
            /// Column keys passed to SetCellValue; the underlying values run from 0 for mrowrNo to
            /// 6 for mrowrMemo in declaration order, so inserting or reordering members shifts
            /// every later value.
            /// </summary>
            mrowrNo,
            mrowrDiv,
            mrowrType,
            mrowrContent,
            mrowrMoney,
            mrowrRelatedNo,
            mrowrMemo
        }

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        public FrmDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ローディング画像表示
        /// </summary>
        /// <param name="isVisible"></param>
        private void VisibleLoadingImage(bool isVisible)
        {
            // Only ever called with false in this class; the picture is visible from the designer,
            // so it covers the grid until Shown's finally hides it.
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDetailView_Load(object sender, EventArgs e)
        {
            multirowFunctions2 = new MultirowFunctions2(mrowDetailViewList);
        }

        /// <summary>
        /// Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmDetailView_Shown(object sender, EventArgs e)
        {
            try
            {
                // Title, client and date come straight from mainModel, so mainModel must be set
                // before Show; a null mainModel throws here and skips the API call, though finally
                // still hides the loading picture.
                this.Text = mainModel.date + " 詳細";
                clientName.Text = mainModel.clientName;
                date.Text = mainModel.date;
                
                // Cleared so the designer placeholder text does not remain; SetDataView fills it
                // from the results.
                divisionName.Text = "";

                // データの表示処理
                SetDataView(await CustomerDepositManagementApiFunctions.GetDetail(mainModel));
            }
            finally
            {
                // Runs after success, after a failure dialog or after an exception, so the loading
                // picture never stays over the grid.
                VisibleLoadingImage(false);
                CommonFunctions.ShowNormalStatus(stlStatus, "");
                logger.Info(":END");

            }
        }

        /// <summary>
        /// 終了ボタンアクション
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            //ログ出力
            logger.Info(":START");

            //終了
            Close();

            //ログ出力
            logger.Info(":END");
        }


        /// <summary>
        /// データセット
        /// </summary>
        private void SetDataView(CustomerDepositManagementDetailModel[] aModel)
        {
            // Cleared before the null check, so a null response leaves an empty grid with no
            // message or dialog; clearing also keeps rowIndex equal to the index of the next row
            // added.
            mrowDetailViewList.Rows.Clear();
            if (aModel == null)
            {
                return;
            }
            try
            {
                int rowIndex = 0;
                
                //ログ出力
                logger.Info(":結果 [" + aModel[0].errorCode + "]");

                if (aModel[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
                {
                    // Every model in the array is appended to the same grid: with two models of 2
                    // and 3 lines, rows 0 to 4 are filled in order.
                    foreach (CustomerDepositManagementDetailModel param in aModel)
                    {                        
                        // Overwritten for each model, so the label ends up showing the last
                        // model's divisionName.
                        divisionName.Text = param.divisionName;

                        foreach (CustomerDepositManagementDetailListModel param2 in param.listDetail)
                        {
                            mrowDetailViewList.Rows.Add();
                            // Rows.Add appends at the end and rowIndex counts the rows added since
                            // the clear, so each SetCellValue writes into the row just added.
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrNo, param2.customerDepositNo);

                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrDiv, GetDivLabel(param2.isPrepayment));
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrType, GetMoneyLabel(param2.inOutDiv));
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrContent, param2.transaction);
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrMoney, GetMoney(param2.money));
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrRelatedNo, GetRelatedNo(param2.receiveNo, param2.salesNo));
                            multirowFunctions2.SetCellValue(rowIndex, eMrowColumns.mrowrMemo, GetMemo(param2.memo));

                            rowIndex++;
                        }
                        // The empty-data label is shown when any model in a successful response
                        // has an empty listDetail; nothing in this form hides it again.
                        if(param.listDetail.Count == 0)
                        {
                            lblNoneMessage.Visible = true;
                        }
                    }

                    //初期フォーカス
                    mrowDetailViewList.Focus();

                }
                else if (aModel[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
                {
                    // ダイアログ表示
                    funcMessageClass.ViewFailedMessage(this, this.Text, aModel[0].message, aModel[0].errorCode);

                    // 画面の項目を制御する
                    SetEnable(false);
                }
                else if(aModel[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.NOT_FOUND))
                {

                }
                else
                {
                    // ダイアログ表示
                    funcMessageClass.ViewFailedMessage(this, this.Text, aModel[0].message, aModel[0].errorCode);
                }
            }
            catch (Exception ex)
            {
                // Any exception while filling, such as a null listDetail or errorCode, is logged
                // and turned into a generic failure dialog with an empty error code.
                logger.Error(ex, ex.Message);
                funcMessageClass.ViewFailedMessage(this, this.Text, "詳細データセット処理でエラーが発生しました。", "");
            }
        }

        /// <summary>
        /// 前受金/預り金ラベル名取得
        /// </summary>
        /// <param name="isPrepayment">true:前受金 false:預り金</param>
        private string GetDivLabel(bool isPrepayment)
        {
            string rtnStr = "";
            // Maps the flag to 前受金 when true and to 預り金 otherwise; there is no third result.
            if (isPrepayment)
            {
                rtnStr = "前受金";
            }
            else
            {
                rtnStr = "預り金";
            }
            return rtnStr;
        }

        /// <summary>
        /// 入金/出金ラベル名取得
        /// </summary>
        /// <param name="inOutDiv">0:入金 1:出金</param>
        private string GetMoneyLabel(int inOutDiv)
        {
            string rtnStr = "";
            // 0 gives 入金 and 1 gives 出金; any other value leaves the type cell empty.
            switch (inOutDiv)
            {
                case 0:
                    rtnStr = "入金";
                    break;
                case 1:
                    rtnStr = "出金";
                    break;
            }
            return rtnStr;
        }

        /// <summary>
        /// 金額を取得
        /// </summary>
        /// <param name="aMoney"></param>
        /// <returns></returns>
        private string GetMoney(string aMoney)
        {
            string rtnStr = "";
            // An empty amount is shown as "0"; any other string, null included, passes through
            // unchanged.
            if (aMoney == "")
            {
                rtnStr = "0";
            }
            else
            {
               rtnStr = aMoney;
            }
            return rtnStr;
        }

        /// <summary>
        /// 関連No取得
        /// </summary>
        /// <param name="receiveNo"></param>
        /// <param name="salesNo"></param>
        /// <returns></returns>
        private string GetRelatedNo(string receiveNo, string salesNo)
        {
            string rtnStr = "";
            List<string> relatedList = new List<string>();
            if (receiveNo != "")
            {
                relatedList.Add("受注No." + receiveNo);
            }
            if (salesNo != "")
            {
                relatedList.Add("売上No." + salesNo);
            }
            if(relatedList.Count > 0)
            {
                rtnStr = string.Join("　", relatedList);
            }
            return rtnStr;
        }

        /// <summary>
        /// メモ取得
        /// </summary>
        /// <param name="aMemo"></param>
        /// <returns></returns>
        private string GetMemo(string aMemo)
        {
            string rtnStr = "";
            // Both branches return the input as it is, so "" stays "" and other text is unchanged.
            if (aMemo == "")
            {
                rtnStr = "";
            }
            else
            {
                rtnStr = aMemo;
            }
            return rtnStr;
        }

        /// <summary>
        /// 加算・減算を判定
        /// </summary>
        /// <param name="subtract"></param>
        /// <returns></returns>
        private string GetSubtract(string subtract)
        {
            // A leading minus keeps the value as it is, and any other string gains a plus: "-500"
            // stays "-500", while "500" becomes "+500".
            if(subtract.StartsWith("-"))
            {
                return subtract;
            }
            else
            {
                return "+" + subtract;
            }
        }

        /// <summary>
        /// フォーム上の特定のボタンを制御する
        /// </summary>
        /// <param name="enabled">true:制御を解除 false 制御</param>
        private void SetEnable(bool enabled)
        {
            // ボタン制御
            mrowDetailViewList.Enabled = enabled;
        }
    }
}
