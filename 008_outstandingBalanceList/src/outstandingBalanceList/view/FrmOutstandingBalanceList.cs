/*
 * Drives the outstanding balance list screen. Load reads the company settings and seeds both date
 * boxes from the company's current sales month. Shown runs next and, unless Load failed, either
 * fetches the initial division (when division login is on) or just enables Print. Print gathers
 * the dates, company name and division into a search model, posts it through the API helper and,
 * when bytes come back, opens them in a modeless PDF viewer. compConfig and initErrorFlag are
 * written in Load and read in Shown, which relies on WinForms raising Load before Shown.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Kuc.model;
using Kuc.view;
using userControl.model;
using outstandingBalanceList.func;
using Kuc;
using outstandingBalanceList.model;
using NLog;

namespace outstandingBalanceList.view
{
    /// <summary>
    /// 未回収一覧画面
    /// TELLAREX-012
    /// </summary>
    public partial class FrmOutstandingBalanceList : Form
    {
        /// <summary>
        /// 会社情報データ
        /// </summary>
        common.CompanyConfigModel compConfig;

        /// <summary>
        /// 画面の初期化で取得するデータモデル
        /// </summary>
        OutstandingBalanceListSearchModel outPutModel;

        /// <summary>
        /// ロガー(共通関数使用)
        /// </summary>
        private readonly Logger logger = common.CommonFunctions.CreateLogger();

        // メッセージ共通部品
        private common.MessageFunctions funcMessageClass = new common.MessageFunctions();
        /// <summary>
        /// 初期処理失敗フラグ
        /// </summary>
        private bool initErrorFlag;

        /// <summary>
        /// 未回収一覧表の初期処理
        /// </summary>
        public FrmOutstandingBalanceList()
        {
            InitializeComponent();
        }

        // ローディング画像の表示/非表示
        private void VisibleLoadingImage(bool isVisible)
        {
            // The loading image sits inside the search group box and is shown while Load/Shown and
            // each print request run.
            picLoading.Visible = isVisible;
        }

        //はじめに動くイベント
        private void FrmOutStandingBalanceList_Load(object sender, EventArgs e)
        {
            // Text is the form caption, so log lines are prefixed with the screen title.
            logger.Info(Text + "画面開始   ");
            logger.Info(":START");
            // Shown hides this image at its end, and Shown also runs after the failure path below.
            VisibleLoadingImage(true);

            //会社情報を取得・設定
            compConfig = common.CommonFunctions.GetCompanyConfig();

            // On failure a modal message is shown, initErrorFlag makes Shown skip every API call,
            // and the early return leaves both dates at the null set by the designer and skips the
            // END log line.
            if (compConfig.errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // 会社情報取得に失敗の場合
                kucMessageForm msg = new kucMessageForm(this.Text, false, compConfig.message, compConfig.errorCode);
                msg.ShowDialog();
                // 初期取得データをエラーフラグ立て
                initErrorFlag = true;
                return;
            }
            else {
                //現在月の日付を取得して、FROM・TOに代入
                DateTime fromDate = GetDate(common.CommonFunctions.ChkIntVal(compConfig.compInfo.salesCurMonth), true);
                DateTime toDate = GetDate(common.CommonFunctions.ChkIntVal(compConfig.compInfo.salesCurMonth), false);
                kucDateFrom.KucDateValue = fromDate;
                kucDateTo.KucDateValue = toDate;
            }

            logger.Info(":END");
        }

        //画面開いたイベント
        private async void FrmOutstandingBalanceList_Shown(object sender, EventArgs e)
        {
            logger.Info(":START");
            //ステータスバーに"お待ちください"を表示
            common.CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");
            // Print starts disabled and each branch below decides whether to enable it; after a
            // Load failure it stays disabled for the life of the form.
            this.btnPrint.Enabled = false;

            if (!initErrorFlag)
            {
                // compConfig.operationMgmt is only read once Load has succeeded. With division
                // login on, Print stays disabled until GetInit succeeds.
                if (compConfig.operationMgmt.divisionCode == common.NordelinConstants.DIVISION_LOGIN_ON)
                {
                    //部門を使うので初期表示処理を行う
                    await this.GetInit();
                }
                else
                {
                    //部門を使わない場合ボタンを押せるようにする
                    this.btnPrint.Enabled = true; //印刷押せるように
                }
            }

            //先頭のコントロールにフォーカスを設定
            kucDivison.Focus();

            // Runs on every path, including a Load failure or a failed GetInit.
            VisibleLoadingImage(false);

            //ステータスバーをクリア
            common.CommonFunctions.ShowNormalStatus(stlStatus, "");
            logger.Info(":END");
        }


        //終了ボタン押下
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //---------------------------------- 初期処理 ----------------------------------

        /// <summary>
        /// 画面の初期データの取得
        /// </summary>
        private async Task GetInit()
        {
            // The errorCode picks one of three outcomes: SUCCESS fills the division and enables
            // Print, AUTH_FAILURE disables the search group and Print, and any other code
            // (NOT_FOUND included) shows a message and leaves Print disabled.
            OutstandingBalanceListSearchModel initModel = await OutstandingBalanceListApiFunctions.GetInitFromApi();

            //取得失敗時はエラー内容のメッセージを表示する
            if (initModel.errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // The copy constructor keeps only divisionCode; name, message and errorCode are
                // not copied.
                this.outPutModel = new OutstandingBalanceListSearchModel(initModel);

                //取得成功時は取得データを画面にセット
                if (compConfig.operationMgmt.divisionCode == common.NordelinConstants.DIVISION_LOGIN_ON)
                {
                    // This check repeats the caller's condition, so it always holds when called
                    // from Shown; the int division code is converted to text for the code box.
                    kucDivison.KucCodeText = common.CommonFunctions.ChkStringVal(initModel.divisionCode);
                    kucDivison.KucNameText = initModel.divisionName;
                }
                this.btnPrint.Enabled = true; //印刷ボタン押してよし
            }
            else if (initModel.errorCode == common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
            {
                //認可エラーメッセージ
                funcMessageClass.ViewMessageForm(this, this.Text,
                                                            false,
                                                            initModel.message,
                                                            initModel.errorCode);
                // Disabling the group box disables every input inside it at once.
                kucGroupBox1.Enabled = false;
                btnPrint.Enabled = false;
            }
            else
            {
                //失敗時エラー内容のメッセージを表示
                funcMessageClass.ViewMessageForm(this, this.Text,
                                                            false,
                                                            initModel.message,
                                                            initModel.errorCode);
            }
        }

        //---------------------------------------- API関連 ----------------------------------------

        /// <summary>
        /// 画面入力内容を検索条件モデルにセットする
        /// </summary>
        /// <returns></returns>
        private OutstandingBalanceListModel GetSearchConditions()
        {
            OutstandingBalanceListModel searchConditions = new OutstandingBalanceListModel();

            searchConditions.monthFrom = kucDateFrom.KucDateValue.ToString();
            searchConditions.monthTo = kucDateTo.KucDateValue.ToString();
            searchConditions.companyName = compConfig.compInfo.compName;
            // compCode is never set here, so it is serialized as null.
            searchConditions.divisionCode = common.CommonFunctions.ChkIntVal(kucDivison.KucCodeText);

            return searchConditions;
        }

        //印刷ボタン押下
        private async void btnPrint_Click(object sender, EventArgs e)
        {
            //画面入力内容を検索用モデルにセットする
            OutstandingBalanceListModel searchConditions = GetSearchConditions();

            //ファイル名(エラー用)
            string fileName = "未回収一覧表";

            try
            {
                // Print is disabled and the loading image shown before the await, so further
                // clicks cannot start a second request while this one runs.
                this.btnPrint.Enabled = false;
                VisibleLoadingImage(true);
                common.CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");

                //未回収一覧表の印刷処理.
                OutstandingBalanceListModel[] outputModels = await OutstandingBalanceListApiFunctions.GetOutstandingBalanceList(searchConditions);

                //印刷データが取得出来た場合、印刷画面にレポートをセットする
                if (outputModels[0].errorCode == common.CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    // If the server reports success but sends no bytes, no viewer opens and no
                    // message appears; Print is simply re-enabled.
                    if (outputModels[0].bytes != null)
                    {
                        //印刷を行う際の設定
                        printViewer.view.FrmPdfViewer reportView = new printViewer.view.FrmPdfViewer();
                        reportView.bytesParam = outputModels[0].bytes;
                        reportView.strFileNameParam = fileName;

                        this.VisibleLoadingImage(false);

                        common.CommonFunctions.ShowNormalStatus(stlStatus, "");

                        // The viewer is modeless, so this form stays usable and Print is
                        // re-enabled right after it opens.
                        common.CommonFunctions.OpenWindowModeless(reportView);
                    }

                    // 印刷ボタンを押せるように復帰
                    this.btnPrint.Enabled = true;
                }
                else if (outputModels[0].errorCode == common.CommonConstants.APP_ERROR_LIST.AUTH_FAILURE)
                {
                    //認可エラーメッセージ
                    funcMessageClass.ViewMessageForm(this, this.Text,
                                                                false,
                                                                outputModels[0].message,
                                                                outputModels[0].errorCode);
                    // Inputs are disabled one by one here rather than through the group box;
                    // nothing in the form re-enables them or Print afterwards.
                    kucDivison.Enabled = false;
                    kucDateFrom.Enabled = false;
                    kucDateTo.Enabled = false;
                    btnPrint.Enabled = false;
                }
                else if (outputModels[0].errorCode == common.CommonConstants.APP_ERROR_LIST.NOT_FOUND)
                {
                    // 印刷データが0の場合アラートエラーを返し、そのまま画面を開く
                    MessageBox.Show(outputModels[0].message, fileName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // エラーの場合は、印刷ボタンを押せるようにする
                    this.btnPrint.Enabled = true;
                }
                else if (outputModels[0].errorCode != common.CommonConstants.APP_ERROR_LIST.SUCCESS)
                {
                    // その他のエラーの場合、画面にアラートエラーを表示
                    kucMessageForm msg = new kucMessageForm(this.Text, false, outputModels[0].message, "");
                    // The error code is passed as empty here, unlike the authorization branch,
                    // which passes it.
                    msg.ShowDialog();

                    // エラーの場合は、印刷ボタンを押せるようにする
                    this.btnPrint.Enabled = true;
                }
            }
            catch (Exception)
            {
                // システムエラーの場合、画面にアラートエラーを表示
                kucMessageForm msg = new kucMessageForm(this.Text, false, "データ取得でエラーが発生しました。", "");
                // After an exception the print button is re-enabled so printing can be tried again.
                msg.ShowDialog();
                this.btnPrint.Enabled = true;
            }
            finally
            {
                // Runs after every branch and after an exception, so the image and status are
                // always cleared, while Print's state is left to each branch.
                VisibleLoadingImage(false);
                common.CommonFunctions.ShowNormalStatus(stlStatus, "");
            }
        }

        //---------------------------------------- 計算関連 ----------------------------------------

        /// <summary>
        /// 日付計算
        /// </summary>
        /// <param name="month">会社テーブルから取得した値(計算する開始月 or 終了月)</param>
        /// <param name="fromFlag">true=FROM/fale=TO</param>
        /// <returns></returns>
        private DateTime GetDate(int month,bool fromFlag)
        {

            // The fiscal-year fields are converted to int and, together with the month, the close
            // day and fromFlag, handed to GetMonthRange, which does the actual range calculation.
            int yyyy = common.CommonFunctions.ChkIntVal(compConfig.compInfo.yearlyYear);
            int mm = common.CommonFunctions.ChkIntVal(compConfig.compInfo.yearlyMon);
            int dd = common.CommonFunctions.ChkIntVal(compConfig.compInfo.yearlyDay);
            DateTime stDate = common.CommonFunctions.ChkDateVal(compConfig.compInfo.startDate);
            new DateTime(yyyy, mm, dd);
            int period = common.CommonFunctions.ChkIntVal(compConfig.compInfo.salseCloseDay);
            // For example, the Load calls pass the same current sales month twice; only fromFlag
            // differs, so they get the two ends of that month's range.
            DateTime dateStart = common.CommonFunctions.GetMonthRange(yyyy, month, mm, dd, period, fromFlag);

            return dateStart;

        }
    }
}
