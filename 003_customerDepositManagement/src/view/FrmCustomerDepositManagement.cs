/*
 * Shows, for one month, each client's advance and deposit amounts received and paid per day in a
 * multi-row grid, and opens a detail form when a non-zero day cell is clicked. Load creates the
 * grid helpers and records the resize baseline. Shown then fetches the selectable years, fills the
 * year combo and the parallel years array, and presets the division and the month. A search builds
 * conditions from the year, month, division and client range, calls the API and passes the result
 * to SetList. SetList writes the fixed columns through eMrowColumns and the per-day cells by
 * composed cell names. Controls are disabled before a search, and SetList sets their enabled state
 * again according to the result.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using customerDepositManagement.func;
using customerDepositManagement.model;
using common;

namespace customerDepositManagement.view
{
    public partial class FrmCustomerDepositManagement : Form
    {
        private readonly NLog.Logger logger = CommonFunctions.CreateLogger();
        private readonly MessageFunctions funcMessageClass = new MessageFunctions();
        private MultirowFunctions2 multirowFunctions2;
        private MrowManagementListFunctions mrowManagementListFunctions;
        /// <summary>
        /// Holds the numeric years in the same order as the combo items, so the combo's selected
        /// index also indexes this array. It stays null unless the year lookup succeeds.
        /// </summary>
        private int[] years;
        /// <summary>
        /// The form size at the last resize, used as the baseline for the next resize delta.
        /// </summary>
        private System.Drawing.Size oldSize;
        private Control[] resizeControls;
        /// <summary>
        /// The bottom margins of resizeControls as captured at Load. A null value also tells the
        /// Resize handler that Load has not run yet.
        /// </summary>
        private int[] initialMarginBottoms;
        private System.ComponentModel.IContainer components;
        private StatusStrip stsStatus;
        private ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcButton btnSearch;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private GcMultiRow mrowManagementList;
        private PictureBox picLoading;
        private GrapeCity.Win.Buttons.GcLabel lblNoneMessage;
        private MrowManagementList mrowManagementList1;
        private userControl.view.KucGroupBox kucGroupBox1;
        private Label label1;
        private userControl.KucTextNum kucTxtMonth;
        private userControl.KucClient kucClient2;
        private userControl.KucClient kucClient1;
        private GcShortcut gcShortcut1;
        private userControl.view.KucComboBox kucComboBox1;
        private userControl.KucDivison kucDivison1;
        private CheckBox chkDisplay;
        /// <summary>
        /// Names the fixed columns that multirowFunctions2 reads and writes. The per-day cells are
        /// addressed instead by a name prefix plus the day number.
        /// </summary>
        private enum eMrowColumns
        {
            mrowrDivisionCode,
            mrowrDivisionName,
            mrowrClientCode,
            mrowrClientName,
            mrowrCarryOver1,
            mrowrCarryOver2,
            mrowrCarryOver3,
            mrowrAdvanceReceived,
            mrowrAdvancePaid,
            mrowrDepositReceived,
            mrowrDepositPaid,
            mrowrTotalReceived,
            mrowrTotalPaid,
            mrowrBalance1,
            mrowrBalance2,
            mrowrBalance3,
            mrowrDate,
        }

        public FrmCustomerDepositManagement()
        {
            InitializeComponent();
        }

        private void VisibleLoadingImage(bool isVisible)
        {
            picLoading.Visible = isVisible;
        }

        private void FrmCustomerDepositManagement_Load(object sender, EventArgs e)
        {
            logger.Info(this.Text + "画面起動");
            logger.Info(":START");
            multirowFunctions2 = new MultirowFunctions2(mrowManagementList);
            mrowManagementListFunctions = new MrowManagementListFunctions(mrowManagementList);
            resizeControls = new Control[] { mrowManagementList };
            initialMarginBottoms = CommonFunctions.GetControlMarginBottom(this, resizeControls);
            oldSize = this.Size;
            logger.Info(":END");
        }

        private async void FrmCustomerDepositManagementPrint_Shown(object sender, EventArgs e)
        {
            // The selectable years and the default division come from the first element of the
            // result.
            var apiResult = await CustomerDepositManagementApiFunctions.GetYear();
            // apiResult[0] is read only when SetYear returns true, and SetYear returns true only
            // for a non-null, non-empty result with a SUCCESS code.
            if (SetYear(apiResult))
                SetDivision(apiResult[0].divisionCode, apiResult[0].divisionName);
            var now = DateTime.Today;
            // The grid template is set for the current year and month so that the grid has a
            // layout before any search runs.
            mrowManagementListFunctions.SetMainTemplate(now.Year, now.Month);
            kucTxtMonth.KucNumValue = now.Month;
            VisibleLoadingImage(false);
        }

        private void FrmCustomerDepositManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.Info(this.Text + "画面終了");
        }

        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // KucSelectedIndex indexes years, which SetYear fills only when the year lookup
            // succeeds. If it did not succeed, years is null and the search does nothing.
            if (years == null)
                return;
            int year = years[kucComboBox1.KucSelectedIndex];
            // The month is checked here because SetConditions passes it to DateTime.DaysInMonth,
            // which throws for values outside 1 to 12.
            int month = (int)kucTxtMonth.KucNumValue;
            if (month < 1 || month > 12)
            {
                MessageBox.Show("指定月を確認して下さい。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                kucTxtMonth.Focus();
                return;
            }

            // Conditions and grid stay disabled until SetList decides the enabled state from the
            // result. The finally block restores only the loading image and the status text.
            SetEnable(false);
            lblNoneMessage.Visible = false;
            VisibleLoadingImage(true);
            CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");
            try
            {
                var apiResult = await CustomerDepositManagementApiFunctions.GetCustomerDepositManagementList(SetConditions());
                // The year and month read above are passed on, so the grid template matches the
                // searched period even if the inputs change while awaiting.
                SetList(year, month, apiResult);
            }
            finally
            {
                VisibleLoadingImage(false);
                CommonFunctions.ShowNormalStatus(stlStatus, "");
                logger.Info(":END");
            }
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            Close();
            logger.Info(":END");
        }

        private bool SetYear(CustomerDepositManagementConfigModel[] models)
        {
            if (models == null)
            {
                SetEnable(false);
                funcMessageClass.ViewFailedMessage(this, this.Text, "対象年度取得処理でエラーが発生しました。", "");
                return false;
            }
            if (models.Length == 0)
            {
                SetEnable(false);
                funcMessageClass.ViewFailedMessage(this, this.Text, "対象年度取得処理でエラーが発生しました。", "");
                return false;
            }
            // Only the first model's errorCode decides the outcome. Every branch except SUCCESS
            // returns false, so years stays null and the division is not preset.
            if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
            {
                int i = 0;
                // Each year is added to the combo as text, for example 2024 becomes "2024年", and
                // is stored at the same index in years.
                years = new int[models[0].years.Count];
                foreach (var year in models[0].years)
                {
                    kucComboBox1.KucCmbItems.Add(year + "年");
                    years[i] = year;
                    i++;
                }
                SetEnable(true);
                kucComboBox1.KucSelectedIndex = 0;
                kucComboBox1.Focus();
            }
            else if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
            {
                SetEnable(false);
                funcMessageClass.ViewFailedMessage(this, this.Text, models[0].message, models[0].errorCode);
                return false;
            }
            else if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.NOT_FOUND))
            {
                // NOT_FOUND keeps the controls enabled and shows the no-data label instead of an
                // error dialog.
                SetEnable(true);
                lblNoneMessage.Visible = true;
                return false;
            }
            else
            {
                SetEnable(false);
                funcMessageClass.ViewFailedMessage(this, this.Text, models[0].message, models[0].errorCode);
                return false;
            }
            return true;
        }

        private void SetDivision(int code, string name)
        {
            // A code of 0 leaves the division control as it is.
            if (code != 0)
            {
                kucDivison1.KucCodeText = CommonFunctions.ChkStringVal(code);
                kucDivison1.KucNameText = name;
            }
        }

        private CustomerDepositManagementModel SetConditions()
        {
            var result = new CustomerDepositManagementModel();

            int year = years[kucComboBox1.KucSelectedIndex];
            int month = (int)kucTxtMonth.KucNumValue;
            // Gives the month's date range. For example, year 2024 and month 2 give date1
            // "2024/2/1" and date2 "2024/2/29".
            int lastDay = DateTime.DaysInMonth(year, month);
            int divisionCode = CommonFunctions.ChkIntVal(kucDivison1.KucCodeText);
            int clientCode1 = CommonFunctions.ChkIntVal(kucClient1.KucCodeText);
            int clientCode2 = CommonFunctions.ChkIntVal(kucClient2.KucCodeText);
            result.year = year;
            result.month = month;
            result.date1 = year + "/" + month + "/" + 1;
            result.date2 = year + "/" + month + "/" + lastDay;
            result.divisionCode = divisionCode;
            result.clientCode1 = clientCode1;
            // A zero upper client code is replaced with 99999999, so the upper bound does not stay
            // at zero when no end client is entered.
            result.clientCode2 = clientCode2 == 0 ? 99999999 : clientCode2;
            result.isClientDisplay = chkDisplay.Checked;

            return result;
        }

        private void SetList(int year, int month, CustomerDepositManagementModel[] models)
        {
            // Rows from the previous search are cleared before the template is set, so no row from
            // an earlier result is left among the new ones.
            mrowManagementList.Rows.Clear();
            lblNoneMessage.Visible = false;

            // The template is set for the searched year and month before any rows are written. The
            // per-day cells below are looked up by name.
            mrowManagementListFunctions.SetMainTemplate(year, month);
            // A null result leaves the grid empty, re-enables the controls disabled in
            // BtnSearch_Click and shows an error message.
            if (models == null)
            {
                SetEnable(true);
                funcMessageClass.ViewFailedMessage(this, this.Text, "前受金・預り金取得処理でエラーが発生しました。", "");
                return;
            }
            if (models.Length == 0)
            {
                SetEnable(true);
                lblNoneMessage.Visible = true;
                return;
            }
            try
            {
                int i = 0;
                logger.Info(":結果 [" + models[0].errorCode + "]");
                if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.SUCCESS))
                {
                    // One grid row per returned client model, and i tracks the row being filled.
                    mrowManagementList.RowCount = models.Length;
                    foreach(var data in models)
                    {
                        // The division code and name are taken from the form's division control
                        // for every row, not from the returned data.
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrDivisionCode, kucDivison1.KucCodeText);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrDivisionName, kucDivison1.KucNameText);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrClientCode, data.clientCode1);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrClientName, data.clientName);
                        // The date column is read back by the cell click handler to build the
                        // detail date.
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrDate, data.date1);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrCarryOver1, data.advanceCarryOver);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrBalance1, data.advanceBalance);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrCarryOver2, data.depositCarryOver);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrBalance2, data.depositBalance);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrCarryOver3, data.totalCarryOver);
                        multirowFunctions2.SetCellValue(i, eMrowColumns.mrowrBalance3, data.totalBalance);

                        foreach (var row in data.dataList)
                        {
                            // The day number is appended to the prefix to form the cell name. For
                            // example, day 5 writes to "mrowrAdvanceReceived5".
                            mrowManagementList.SetValue(i, "mrowrAdvanceReceived" + row.day, row.advanceReceived);
                            mrowManagementList.SetValue(i, "mrowrAdvancePaid" + row.day, row.advancePaid);
                            mrowManagementList.SetValue(i, "mrowrDepositReceived" + row.day, row.depositReceived);
                            mrowManagementList.SetValue(i, "mrowrDepositPaid" + row.day, row.depositPaid);
                            mrowManagementList.SetValue(i, "mrowrTotalReceived" + row.day, row.totalReceived);
                            mrowManagementList.SetValue(i, "mrowrTotalPaid" + row.day, row.totalPaid);
                        }

                        i++;
                    }

                    SetEnable(true);
                    mrowManagementList.Focus();
                }
                else if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.AUTH_FAILURE))
                {
                    // An authorization failure is the only result here that leaves the controls
                    // disabled.
                    SetEnable(false);
                    funcMessageClass.ViewFailedMessage(this, this.Text, models[0].message, models[0].errorCode);
                }
                else if (models[0].errorCode.Equals(CommonConstants.APP_ERROR_LIST.NOT_FOUND))
                {
                    SetEnable(true);
                    lblNoneMessage.Visible = true;
                }
                else
                {
                    SetEnable(true);
                    funcMessageClass.ViewFailedMessage(this, this.Text, models[0].message, models[0].errorCode);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while filling the grid are logged and reported in a dialog
                // rather than rethrown.
                logger.Error(ex, ex.Message);
                funcMessageClass.ViewFailedMessage(this, this.Text, "前受金・預り金データセット処理でエラーが発生しました。", "");
            }
        }

        private void MrowManagementList_CellContentClick(object sender, CellEventArgs e)
        {
            // Matches the six per-day amount cells. The Total cells also match through "Received"
            // and "Paid".
            if (e.CellName.Contains("Received") || e.CellName.Contains("Paid"))
            {
                // Removes every non-digit to get the day number. For example, "mrowrDepositPaid12"
                // gives "12".
                var num = Regex.Replace(e.CellName, @"\D", "");
                // A day whose six amounts are all zero opens nothing, which matches the default
                // cursor set on mouse enter.
                if (IsAllZero(e.RowIndex, num))
                    return;
                CustomerDepositManagementDetailModel model = new CustomerDepositManagementDetailModel();
                model.divisionName = multirowFunctions2.GetCellValue(e.RowIndex, eMrowColumns.mrowrDivisionName);
                model.divisionCode = CommonFunctions.ChkIntVal(multirowFunctions2.GetCellValue(e.RowIndex, eMrowColumns.mrowrDivisionCode));
                model.clientName = multirowFunctions2.GetCellValue(e.RowIndex, eMrowColumns.mrowrClientName);
                model.clientCode = CommonFunctions.ChkIntVal(multirowFunctions2.GetCellValue(e.RowIndex, eMrowColumns.mrowrClientCode));
                var tag = mrowManagementList.Rows[e.RowIndex].Cells[e.CellIndex].Tag; 
                // The clicked cell's Tag is appended to the row's date cell as the last date part.
                // The result is then parsed and reformatted as yyyy/MM/dd.
                var date = multirowFunctions2.GetCellValue(e.RowIndex, eMrowColumns.mrowrDate) + "/" + CommonFunctions.ChkStringVal(tag);
                model.date = String.Format("{0:yyyy/MM/dd}", CommonFunctions.ChkDateVal(date));

                // The key joins the unformatted date string and the client code with no separator.
                // For example, "2024/3/5" and 123 give "2024/3/5123".
                var formTag = date + model.clientCode.ToString();
                foreach (Form f in Application.OpenForms)
                {
                    // Forms without a Tag compare as false. A match restores the form if it is
                    // minimized and brings it forward instead of opening a second detail form for
                    // the same day and client.
                    if (f.Tag?.Equals(formTag) ?? false)
                    {
                        if (f.WindowState == FormWindowState.Minimized)
                            f.WindowState = FormWindowState.Normal;
                        f.Activate();
                        f.BringToFront();
                        return;
                    }
                }
                var detail = new FrmDetailView { mainModel = model, Tag = formTag };
                detail.Show();
            }
        }

        private void MrowManagementList_CellMouseEnter(object sender, CellEventArgs e)
        {
            // Shows the hand cursor only over per-day amount cells that would open a detail form
            // when clicked.
            if (e.CellName.Contains("Received") || e.CellName.Contains("Paid"))
            {
                var num = Regex.Replace(e.CellName, @"\D", "");
                if (IsAllZero(e.RowIndex, num))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.Cursor = Cursors.Hand;
            }
            else
                this.Cursor = Cursors.Default;
        }

        private void MrowManagementList_CellMouseLeave(object sender, CellEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void FrmCustomerDepositManagement_Resize(object sender, EventArgs e)
        {
            // Resizing is skipped while minimized, so the minimized size never becomes the
            // baseline in oldSize.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized) { return; }
            // Resize can fire before Load has captured the margins. In that case nothing is moved.
            if (initialMarginBottoms == null) { return; }
            var newSize = this.Size;
            Control[] moveControls = { btnEnd };
            CommonFunctions.MoveControlAsResized(0, oldSize, newSize, moveControls);
            CommonFunctions.ResizeControlAsResized(0, oldSize, newSize, resizeControls, initialMarginBottoms);
            CommonFunctions.ResizeControlAsResized(2, oldSize, newSize, new Control[] { mrowManagementList }, initialMarginBottoms);

            // Each move and resize is relative to oldSize, so the baseline must advance after
            // every handled resize.
            oldSize = newSize;
        }

        /// <summary>
        /// Returns true only when all six amount cells of the given row and day read exactly "0" as
        /// text.
        /// </summary>
        private bool IsAllZero(int row, string num)
        { 
            var val1 = mrowManagementList.GetValue(row, "mrowrAdvanceReceived" + num).ToString();
            var val2 = mrowManagementList.GetValue(row, "mrowrAdvancePaid" + num).ToString();
            var val3 = mrowManagementList.GetValue(row, "mrowrDepositReceived" + num).ToString();
            var val4 = mrowManagementList.GetValue(row, "mrowrDepositPaid" + num).ToString();
            var val5 = mrowManagementList.GetValue(row, "mrowrTotalReceived" + num).ToString();
            var val6 = mrowManagementList.GetValue(row, "mrowrTotalPaid" + num).ToString();
            var vals = new string[] { val1, val2, val3, val4, val5, val6 };
            return vals.All(s => s == "0");
        }

        private void SetEnable(bool enabled)
        {
            // Enables or disables the condition group box and the grid together.
            kucGroupBox1.Enabled = enabled;
            mrowManagementList.Enabled = enabled;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
