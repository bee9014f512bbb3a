/*
 * Drives a receive-related-number list screen: the search conditions entered in the group box are
 * packed into a model, sent to an API, and the returned rows are written into the MultiRow grid.
 * Load reads the company configuration into compConfig, and Shown depends on it to decide whether
 * to prefill the division range from an init call. Every API answer carries its status in the
 * first array element, which decides between filling the grid, showing the not-found label,
 * showing a dialog, or locking the screen after an authentication failure. The loading picture and
 * the search button are toggled around each call.
 */
namespace receiveRelationNoList.view
{
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;
    using common;
    using GrapeCity.Win.Editors;
    using Kuc.view;
    using GrapeCity.Win.Buttons;
    using NLog;
    using System.Drawing.Drawing2D;
    using receiveRelationNoList.model;
    using receiveRelationNoList.func;

    public partial class FrmReceiveRelationNoList : Form
    {
        /// <summary>
        /// Each member's name, via ToString(), is used as the cell name in the grid template, so
        /// renaming a member breaks the SetValue calls in SetList unless the template cell is
        /// renamed too.
        /// </summary>
        private enum eMrowColumns
        {
            mrowrDate,
            mrowrClientCode,
            mrowrClientName,
            mrowrReceiveNo,
            mrowrQuoteNo,
            mrowrAdvanceReceivedNo,
            mrowrTransferAmountNo,
            mrowrPurchaseNo,
            mrowrSalesNo,
            mrowrDepositNo
        }
        
        private MultirowFunctions2 mrowFuncsTemplate;
        CompanyConfigModel compConfig;

        /// <summary>
        /// One logger shared by every instance of the form.
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();
        
        public FrmReceiveRelationNoList()
        {
            InitializeComponent();
        }
        private void VisibleLoadingImage(Boolean isVisible)
        {
            picLoading.Visible = isVisible;
        }

        /// <summary>
        /// Shown reads compConfig, so this handler must assign it first; WinForms raises Load
        /// before Shown.
        /// </summary>
        private void FrmReceiveRelationNoList_Load(object sender, EventArgs e)
        {
            compConfig = CommonFunctions.GetCompanyConfig();

            // On a failed configuration read, the message is shown and the handler returns, but
            // the form stays open.
            if (compConfig.errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                kucMessageForm messageForm = new kucMessageForm(this.Text, false, compConfig.message, compConfig.errorCode);
                messageForm.ShowDialog();
                logger.Info(":END");
                return;
            }
        }

        /// <summary>
        /// The loading picture is left visible by the designer, so the finally block is what hides
        /// it once startup work ends, on success, error or exception.
        /// </summary>
        private async void FrmReceiveRelationNoList_Shown(object sender, System.EventArgs e)
        {
            try
            {
                // The division range is prefilled only when the configured division code equals
                // DIVISION_LOGIN_ON; otherwise the pickers keep their empty designer values.
                if (compConfig.operationMgmt.divisionCode == NordelinConstants.DIVISION_LOGIN_ON)
                {
                    ReceiveRelationNoListModel[] models = await ReceiveRelationNoListApiFunctions.GetInitFromApi();
                    // The status of the whole response is read from element 0, so the array must
                    // hold at least one element.
                    if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
                    {
                        kucMessageForm messageForm = new kucMessageForm(this.Text, false, models[0].message, models[0].errorCode);
                        messageForm.ShowDialog();
                        AuthFailureError();
                        return;
                    }

                    if (models[0].errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                    {
                        kucMessageForm errorForm = new kucMessageForm(this.Text, false, models[0].message, models[0].errorCode);
                        errorForm.ShowDialog();
                        return;
                    }
                    // Both the From and To pickers get divisionCodeFrom and divisionName, so the
                    // initial range covers exactly one division.
                    kucDivison1.KucCodeText = CommonFunctions.ChkStringVal(models[0].divisionCodeFrom);
                    kucDivison1.KucNameText = models[0].divisionName;
                    kucDivison2.KucCodeText = CommonFunctions.ChkStringVal(models[0].divisionCodeFrom);
                    kucDivison2.KucNameText = models[0].divisionName;

                }
            }
            catch (Exception)
            {
                kucMessageForm exceptionMessageForm = new kucMessageForm(this.Text, false, "受注関連No一覧起動でエラーが発生しました。", "");
                exceptionMessageForm.ShowDialog();
            }
            finally
            {
                VisibleLoadingImage(false);
            }
        }

        /// <summary>
        /// The model is built from the controls before the loader is shown, and the search button
        /// stays disabled for the whole call.
        /// </summary>
        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            ReceiveRelationNoListModel model = setModel();
            VisibleLoadingImage(true);
            EnableButton(false);
            try
            {
                ReceiveRelationNoListModel[] models = await ReceiveRelationNoListApiFunctions.GetListFromApi(model);
                if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
                {
                    kucMessageForm messageForm = new kucMessageForm(this.Text, false, models[0].message, models[0].errorCode);
                    messageForm.ShowDialog();
                    // The search button is not re-enabled on this path, because AuthFailureError
                    // disables it together with the grid and the search group.
                    AuthFailureError();
                    return;
                }

                if (models[0].errorCode != CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    // NOT_FOUND shows its message in the label instead of in a dialog.
                    if (models[0].errorCode == CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                    {
                        lblNoneMessage.Visible = true;
                        lblNoneMessage.Text = models[0].message;
                    }
                    else
                    {
                        kucMessageForm errorForm = new kucMessageForm(this.Text, false, models[0].message, models[0].errorCode);
                        errorForm.ShowDialog();
                    }
                }
                // SetList only changes the grid for SUCCESS or NOT_FOUND, so after any other error
                // the previous rows stay on screen.
                SetList(models);
                EnableButton(true);
                // Focus goes to the grid when it has rows, otherwise back to the search button.
                if (mrowReceiveRelationNoList.RowCount == 0)
                {
                    btnSearch.Focus();
                }
                else
                {
                    mrowReceiveRelationNoList.Focus();
                }
            }
            catch (Exception)
            {
                kucMessageForm exceptionMessageForm = new kucMessageForm(this.Text, false, "受注関連No一覧検索処理でエラーが発生しました。", "");
                exceptionMessageForm.ShowDialog();
                // The button is re-enabled here because the exception skipped the EnableButton
                // call in the try block.
                EnableButton(true);
            }
            finally
            {
                VisibleLoadingImage(false);
            }
        }

        // モデルへSetする
        private ReceiveRelationNoListModel setModel()
        {
            // Client and division codes pass through ChkIntVal, while the receive number is sent
            // as the raw text.
            return new ReceiveRelationNoListModel()
            {
                dateFrom = kucDateFrom.KucDateString,
                dateTo = kucDateTo.KucDateString,
                clientCodeFrom = CommonFunctions.ChkIntVal(kucClient1.KucCodeText),
                clientCodeTo = CommonFunctions.ChkIntVal(kucClient2.KucCodeText),
                divisionCodeFrom = CommonFunctions.ChkIntVal(kucDivison1.KucCodeText),
                divisionCodeTo = CommonFunctions.ChkIntVal(kucDivison2.KucCodeText),
                receiveNoSearch = kucReceiveNo.KucCodeText
            };
        }

        // 終了ボタン
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rewrites the grid from an API response whose first element carries the status.
        /// </summary>
        private void SetList(ReceiveRelationNoListModel[] models)
        {
            if (models == null)
            {
                return;
            }

            int intRow = 0;
            if (models[0].errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                lblNoneMessage.Visible = false;
                // Filters are cleared before RowCount is set, so every written row can be seen and
                // recoloured.
                mrowReceiveRelationNoList.ClearAllFilters();
                // RowCount equals the array length, and intRow walks the rows in the same order as
                // the array.
                mrowReceiveRelationNoList.RowCount = models.Length;
                foreach (ReceiveRelationNoListModel model in models)
                {
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrDate.ToString(), model.date);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrClientCode.ToString(), model.clientCode);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrClientName.ToString(), model.clientName);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrReceiveNo.ToString(), model.receiveNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrQuoteNo.ToString(), model.quoteNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrAdvanceReceivedNo.ToString(), model.advanceReceivedNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrTransferAmountNo.ToString(), model.transferAmountNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrPurchaseNo.ToString(), model.purchaseNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrSalesNo.ToString(), model.salesNo);
                    mrowReceiveRelationNoList.SetValue(intRow, eMrowColumns.mrowrDepositNo.ToString(), model.depositNo);
                    intRow++;
                }
                // The grid starts disabled in the designer and is enabled only after a successful
                // fill.
                mrowReceiveRelationNoList.Enabled = true;
                // 行の色分け
                SetLineColorMrowList();
            }
            else if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.NOT_FOUND))
            {
                // NOT_FOUND empties the grid and disables it again.
                mrowReceiveRelationNoList.RowCount = 0;
                mrowReceiveRelationNoList.Enabled = false;
                mrowReceiveRelationNoList.ClearAllFilters();
            }
        }

        /// <summary>
        /// Nothing shown here re-enables these controls, so an authentication failure locks the
        /// screen until it is closed.
        /// </summary>
        private void AuthFailureError()
        {
            btnSearch.Enabled = false;
            mrowReceiveRelationNoList.Enabled = false;
            kucGroupBoxSearch.Enabled = false;
        }

        // ボタンの押下可否
        private void EnableButton(Boolean aEnable)
        {
            btnSearch.Enabled = aEnable;
        }

        // 明細行の色分け
        private void SetLineColorMrowList()
        {
            // colorCnt counts only visible rows, so the striping follows what the user sees.
            // Example: rows 0 and 2 visible and row 1 hidden gives colorCnt 0 for row 0 (White)
            // and 1 for row 2 (WhiteSmoke), and row 1 keeps its old colour.
            int colorCnt = -1;
            for (int intLoop = 0; intLoop < mrowReceiveRelationNoList.RowCount; intLoop++)
            {
                if (mrowReceiveRelationNoList.Rows[intLoop].Visible)
                {
                    colorCnt++;
                    if (colorCnt % 2 == 1)
                    {
                        mrowReceiveRelationNoList.Rows[intLoop].BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        mrowReceiveRelationNoList.Rows[intLoop].BackColor = Color.White;
                    }
                }
            }
        }
    }
}
