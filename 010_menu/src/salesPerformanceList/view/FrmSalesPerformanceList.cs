/*
 * Collects a fiscal year, month range, division, class-code range, type and cash-wholesaler flag,
 * and sends them to the sales-performance API to fill a grid, open a PDF preview or save a CSV
 * file. Load reads the company configuration first, because the year choices, the default months
 * and the company name in every request come from it. Shown then fetches the login division
 * asynchronously. All three buttons go through RequestApi, which returns the result array only on
 * success and null otherwise. An authorization failure, at start or on any request, leaves the
 * input group and buttons disabled.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Kuc.view;
using NLog;
using salesPerformanceList.func;
using salesPerformanceList.model;

namespace salesPerformanceList.view
{
    /// <summary>
    /// 売上実績一覧画面
    /// CWL-001
    /// </summary>
    public partial class FrmSalesPerformanceList : Form
    {
        /// <summary>
        /// 会社情報データ
        /// </summary>
        common.CompanyConfigModel compConfig;

        /// <summary>
        /// ロガー(共通関数使用)
        /// </summary>
        private readonly Logger logger = common.CommonFunctions.CreateLogger();

        // メッセージ共通部品
        private common.MessageFunctions funcMessageClass = new common.MessageFunctions();

        /// <summary>
        /// 年度の選択肢(コンボボックスの並び順)
        /// </summary>
        private int[] years = new int[0];

        /// <summary>
        /// 売上実績一覧の初期処理
        /// </summary>
        public FrmSalesPerformanceList()
        {
            InitializeComponent();
        }

        // ローディング画像の表示/非表示
        private void VisibleLoadingImage(bool isVisible)
        {
            picLoading.Visible = isVisible;
        }

        //はじめに動くイベント
        private void FrmSalesPerformanceList_Load(object sender, EventArgs e)
        {
            logger.Info(Text + "画面開始   ");
            // The image stays on until the finally block of the Shown handler hides it; Shown runs
            // after Load returns, including after the early return below.
            VisibleLoadingImage(true);

            //会社情報を取得・設定
            compConfig = common.CommonFunctions.GetCompanyConfig();
            // On this path the buttons are disabled and years stays empty, and nothing before a
            // request re-enables them, so no request can be made from this form.
            if (compConfig.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // 会社情報取得に失敗の場合
                kucMessageForm msg = new kucMessageForm(this.Text, false, compConfig.message, compConfig.errorCode);
                msg.ShowDialog();
                EnableButton(false);
                return;
            }

            // 年度は今年度から4年前まで、月は期首月(決算月の翌月)から売上処理月まで
            int yearlyMon = common.CommonFunctions.ChkIntVal(compConfig.compInfo.yearlyMon);
            // One is subtracted unless yearlyMon is 12: with yearlyYear Y and yearlyMon 3 the list
            // starts at Y-1, while with yearlyMon 12 it starts at Y.
            int yearlyYear = common.CommonFunctions.ChkIntVal(compConfig.compInfo.yearlyYear) - (yearlyMon < 12 ? 1 : 0);
            // The combo items are added in this same order, so GetSearchConditions can use the
            // selected index directly as an index into years.
            years = new int[] { yearlyYear, yearlyYear - 1, yearlyYear - 2, yearlyYear - 3, yearlyYear - 4 };
            foreach (int year in years)
            {
                kucComboBoxYear.KucCmbItems.Add(year + "年");
            }
            kucComboBoxYear.KucSelectedIndex = 0;
            // Gives the month after yearlyMon and wraps past December: 3 gives 4, and 12 gives 1.
            kucTxtMonthFrom.KucNumValue = yearlyMon % 12 + 1;
            kucTxtMonthTo.KucNumValue = common.CommonFunctions.ChkIntVal(compConfig.compInfo.salesCurMonth);
            kucComboBoxType.KucSelectedIndex = 0;
        }

        //画面開いたイベント
        private async void FrmSalesPerformanceList_Shown(object sender, EventArgs e)
        {
            // This handler is async void, so the catch below must handle every exception,
            // including those thrown by the awaited API call.
            common.CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");
            try
            {
                // 部門の初期値(ログイン部門)
                ItemResultsListtInitModel initModel = await SalesPeformanceListApiFunctions.GetInitFromApi();
                // An authorization failure locks the screen after its message, and any other error
                // only shows its message. In both cases the division fields stay empty, and they
                // are filled only on success.
                if (initModel.errorCode == common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                {
                    funcMessageClass.ViewMessageForm(this, this.Text, false, initModel.message, initModel.errorCode);
                    AuthFailureError();
                }
                else if (initModel.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    funcMessageClass.ViewMessageForm(this, this.Text, false, initModel.message, initModel.errorCode);
                }
                else
                {
                    kucDivison.KucCodeText = common.CommonFunctions.ChkStringVal(initModel.divisionCodeFrom);
                    kucDivison.KucNameText = initModel.divisionNameFrom;
                }
            }
            catch (Exception)
            {
                // Failures here show a fixed message and are not logged, unlike those in
                // RequestApi.
                kucMessageForm msg = new kucMessageForm(this.Text, false, "売上実績一覧起動でエラーが発生しました。", "");
                msg.ShowDialog();
            }
            finally
            {
                // Hides the loading image shown in Load and clears the wait status on every path.
                VisibleLoadingImage(false);
                common.CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
        }

        //終了ボタン押下
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 画面入力内容を検索条件モデルにセットする
        /// </summary>
        private ItemResultsListSearchModel GetSearchConditions()
        {
            // With no year selected (index -1) the year is sent as 0 instead of indexing years;
            // the class codes are truncated to int, and the checkbox becomes 1 or 0.
            return new ItemResultsListSearchModel()
            {
                type = kucComboBoxType.KucSelectedIndex,
                year = kucComboBoxYear.KucSelectedIndex < 0 ? 0 : years[kucComboBoxYear.KucSelectedIndex],
                monthFrom = (int)kucTxtMonthFrom.KucNumValue,
                monthTo = (int)kucTxtMonthTo.KucNumValue,
                companyName = compConfig.compInfo.compName,
                divisionCode = common.CommonFunctions.ChkIntVal(kucDivison.KucCodeText),
                divisionName = kucDivison.KucNameText,
                classCodeFrom = (int)kucTxtClassFrom.KucNumValue,
                classCodeTo = (int)kucTxtClassTo.KucNumValue,
                cashWholesalerFlag = chkCashWholesaler.Checked ? 1 : 0
            };
        }

        //検索ボタン押下
        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            // Search calls the same CSV endpoint as the CSV button and renders its text lines in
            // the grid instead of saving them.
            ItemResultsListSearchModel[] models = await RequestApi(SalesPeformanceListApiFunctions.GetSalesPeformanceListCsv);
            // 一覧は結果のCSV行(1行目が見出し)をそのまま表示する
            dgvList.Rows.Clear();
            // Columns are rebuilt from each result's header line. Clearing happens before the null
            // check, so a failed or empty search leaves an empty grid.
            dgvList.Columns.Clear();
            // A non-null result has passed RequestApi's models[0] check, so the array has at least
            // one element here.
            if (models == null || models[0].csvList == null || models[0].csvList.Count == 0)
            {
                return;
            }
            foreach (string caption in models[0].csvList[0].Split(','))
            {
                // Column names are numbered by the running count, so a header "A,B,C" gives
                // columns col0, col1 and col2 with those captions.
                dgvList.Columns.Add("col" + dgvList.Columns.Count, caption);
            }
            for (int i = 1; i < models[0].csvList.Count; i++)
            {
                string[] values = models[0].csvList[i].Split(',');
                // Every row gets exactly as many cells as the header has columns, however many
                // fields its own line splits into; GetCsvValue supplies the n-th cell from the
                // split fields.
                object[] row = new object[dgvList.Columns.Count];
                for (int n = 0; n < row.Length; n++)
                {
                    row[n] = common.CommonFunctions.GetCsvValue(values, n);
                }
                dgvList.Rows.Add(row);
            }
            dgvList.Focus();
        }

        //印刷ボタン押下
        private async void BtnPrint_Click(object sender, EventArgs e)
        {
            ItemResultsListSearchModel[] models = await RequestApi(SalesPeformanceListApiFunctions.GetSalesPeformanceList);
            // Nothing opens when the request failed or returned no PDF bytes. The viewer is opened
            // modeless, so this form stays usable alongside it.
            if (models != null && models[0].bytes != null)
            {
                //印刷を行う際の設定
                printViewer.view.FrmPdfViewer reportView = new printViewer.view.FrmPdfViewer();
                reportView.bytesParam = models[0].bytes;
                reportView.strFileNameParam = this.Text;
                common.CommonFunctions.OpenWindowModeless(reportView);
            }
        }

        //CSV出力ボタン押下
        private async void BtnCsv_Click(object sender, EventArgs e)
        {
            ItemResultsListSearchModel[] models = await RequestApi(SalesPeformanceListApiFunctions.GetSalesPeformanceListCsv);
            if (models != null && models[0].csvList != null)
            {
                // The whole list is saved as it came back, header line included.
                common.CommonFunctions.SaveCsv(models[0].csvList.ToArray(), this.Text, "");
            }
        }

        /// <summary>
        /// 検索条件でAPIを呼び、エラーを表示する。成功時だけ結果を返す
        /// </summary>
        private async Task<ItemResultsListSearchModel[]> RequestApi(Func<ItemResultsListSearchModel, Task<ItemResultsListSearchModel[]>> apiFunction)
        {
            // The conditions are read before the buttons are disabled and before the await, so the
            // request uses the screen values as they were at the click.
            ItemResultsListSearchModel searchConditions = GetSearchConditions();
            // Disabling the buttons keeps a second request from starting while this one is
            // awaited. Every exit except an authorization failure enables them again.
            EnableButton(false);
            VisibleLoadingImage(true);
            common.CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");
            try
            {
                ItemResultsListSearchModel[] models = await apiFunction(searchConditions);
                // Only the first element's error code is checked. An empty array would throw here
                // and be handled by the catch below.
                if (models[0].errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    EnableButton(true);
                    return models;
                }
                if (models[0].errorCode == common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                {
                    //認可エラーメッセージ
                    funcMessageClass.ViewMessageForm(this, this.Text, false, models[0].message, models[0].errorCode);
                    AuthFailureError();
                    return null;
                }
                if (models[0].errorCode == common.CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                {
                    // 該当データが0の場合は一覧を空にしてお知らせする
                    dgvList.Rows.Clear();
                    MessageBox.Show(models[0].message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    kucMessageForm msg = new kucMessageForm(this.Text, false, models[0].message, models[0].errorCode);
                    msg.ShowDialog();
                }
                EnableButton(true);
                return null;
            }
            catch (Exception ex)
            {
                // The exception is logged before the fixed message is shown, so the cause can be
                // found in the log.
                logger.Error(ex, ex.Message);
                kucMessageForm msg = new kucMessageForm(this.Text, false, "データ取得でエラーが発生しました。", "");
                msg.ShowDialog();
                EnableButton(true);
                return null;
            }
            finally
            {
                // This runs after every return above, so the loading image and wait status are
                // cleared on every path.
                VisibleLoadingImage(false);
                common.CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
        }

        // 認可エラー時は画面を使えなくする
        private void AuthFailureError()
        {
            // Nothing in this form enables the group box again, so the screen stays unusable until
            // it is closed.
            kucGroupBox1.Enabled = false;
            EnableButton(false);
        }

        // ボタンの押下可否
        private void EnableButton(bool aEnable)
        {
            btnSearch.Enabled = aEnable;
            btnPrint.Enabled = aEnable;
            btnCsv.Enabled = aEnable;
        }
    }
}
