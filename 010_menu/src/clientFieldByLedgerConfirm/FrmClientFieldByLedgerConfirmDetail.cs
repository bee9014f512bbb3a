/*
 * Shows the full detail of one sales line, plus its linked quote when the company setting enables
 * quotes, as a read-only two-column label/value grid. Load copies the caller-supplied detail ID
 * and reads the company config, and Shown then posts that ID to the REST API and passes the
 * returned array to SetListItem, which fills fixed row positions from its first element. Load
 * always runs before Shown, so both the ID snapshot and compConfig are set before the request and
 * the grid fill use them. API errors and error codes inside the result are reported with a message
 * dialog, and the status label is cleared on every path that reaches the grid fill.
 */
using common;
using common.model;
using Kuc.view;
using clientFieldByLedgerConfirm.model;
using Newtonsoft.Json;
using NLog;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace clientFieldByLedgerConfirm
{
    public partial class FrmClientFieldByLedgerConfirmDetail : Form
    {

        /// <summary>
        /// Stays null until Load runs; SetListItem reads its subQuote flag to decide whether the
        /// quote rows are added.
        /// </summary>
        private CompanyConfigModel compConfig;
        /// <summary>
        /// Static, so every instance of this form writes through the same logger.
        /// </summary>
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        // 詳細ID
        private string aStrDetailsIdParam = "";
        /// <summary>
        /// 詳細ID
        /// </summary>
        public string strDetailsIdParam { get; set; }

        /// <summary>
        /// Callers set strDetailsIdParam after construction and before the form loads, because Load
        /// takes its copy at that point.
        /// </summary>
        public FrmClientFieldByLedgerConfirmDetail()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs before Shown, so the request in GetListItemFromApi sees the detail ID copied here.
        /// </summary>
        private void FrmSalesUnitPriceConfirm_Load(object sender, EventArgs e)
        {
            // Later changes to the public property do not affect a request already in progress,
            // because only this copy is sent.
            aStrDetailsIdParam = strDetailsIdParam;

            // The loading image stays visible until Shown has awaited the API and filled the grid.
            VisibleLoadingImage(true);

            // 会社コンフィグ情報取得
            compConfig = CommonFunctions.GetCompanyConfig();

        }

        /// <summary>
        /// async void event handler: the form is already visible while the request runs, and the
        /// loading image is hidden only after SetListItem returns, whether or not data arrived.
        /// </summary>
        private async void FrmClientFieldByLedgerConfirmDetail_Shown(object sender, EventArgs e)
        {

            CommonFunctions.ShowNormalStatus(stlStatus, "お待ちください");

            // A null result from a failed call reaches SetListItem, which leaves the grid empty.
            SetListItem(await GetListItemFromApi());
            VisibleLoadingImage(false);

        }

        /// <summary>
        /// Serializes a model holding only detailsId, posts it, and returns the deserialized array
        /// on success or null after showing the API error.
        /// </summary>
        private async Task<clientFieldByLedgerConfirmModel[]> GetListItemFromApi()
        {
            // URIコンポーネント作成
            string aStrUri = CommonFunctions.GetRestURL(CommonConstants.API_URLS.SLS_0004_02);

            // 共通検索用モデル作成
            clientFieldByLedgerConfirmModel aSalesUnitPriceConfirmModel = new clientFieldByLedgerConfirmModel()
            {
                detailsId = aStrDetailsIdParam
            };

            // リクエストボディ作成
            string aReqestBody = JsonConvert.SerializeObject(aSalesUnitPriceConfirmModel);

            // The envelope's errorCode decides success; its result field carries the JSON array as
            // a string.
            ApiResultModel aApiResultModel = await CommonRestMethods.PostAsync(aStrUri, aReqestBody);


            if (aApiResultModel.errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
            {
                // Each element also has its own errorCode, which SetListItem checks separately.
                return JsonConvert.DeserializeObject<clientFieldByLedgerConfirmModel[]>(aApiResultModel.result);

            }
            else
            {
                //APIからエラーを受け取った場合
                kucMessageForm aKucMessageForm = new kucMessageForm(
                    this.Text,
                    false,
                    aApiResultModel.message,
                    aApiResultModel.errorCode);
                // Modal, so the error is logged and the status cleared only after the user closes
                // the dialog.
                aKucMessageForm.ShowDialog();

                logger.Info("エラーコード:" + aApiResultModel.errorCode);

                // Cleared here because SetListItem returns before its try/finally when given null.
                CommonFunctions.ShowNormalStatus(stlStatus, "");
                return null;
            }


        }

        /// <summary>
        /// Writes labels and values into fixed row indexes, so the row positions used for colouring
        /// and clearing depend on this exact order.
        /// </summary>
        private void SetListItem(clientFieldByLedgerConfirmModel[] models)
        {

            // Leaves the grid empty; the status was already cleared by GetListItemFromApi.
            if (models == null)
            {
                return;
            }

            try
            {
                // Only the first element is read. An empty array throws here, and the catch below
                // reports it.
                if (models[0].errorCode == CommonConstants.APP_ERROR_LIST.SUCCESS)
                {

                    // Rows 0–9 hold the slip section, and rows 10–22 hold the line-detail section.
                    dgvDetail.Rows.Add(23);
                    dgvDetail.Rows[0].Cells[0].Value = "【売上伝票】";
                    dgvDetail.Rows[0].Cells[1].Value = "";
                    dgvDetail.Rows[1].Cells[0].Value = "売上No";
                    dgvDetail.Rows[1].Cells[1].Value = models[0].slipNo.ToString() +" - "+models[0].line;
                    dgvDetail.Rows[2].Cells[0].Value = "納品日";
                    // Status 1 adds the 【納】 marker after the delivery date.
                    if (models[0].status == 1)
                    { 
                        dgvDetail.Rows[2].Cells[1].Value = models[0].nouhinDay + " 【納】 ";
                    }
                    else
                    {
                        dgvDetail.Rows[2].Cells[1].Value = models[0].nouhinDay;
                    }

                    dgvDetail.Rows[3].Cells[0].Value = "請求日";
                    // With closingFlag 1 the closing date is appended, e.g. "2024/01/15
                    // 請求(2024/01/31)"; otherwise only the invoice day is shown.
                    if (models[0].closingFlag == 1)
                    {
                        dgvDetail.Rows[3].Cells[1].Value = models[0].invoiceDay + "    請求(" + models[0].closingDay + ")";
                    }
                    else
                    {
                        dgvDetail.Rows[3].Cells[1].Value = models[0].invoiceDay;
                    }
                    dgvDetail.Rows[4].Cells[0].Value = "得意先";
                    dgvDetail.Rows[4].Cells[1].Value = models[0].clientCode + " : " + models[0].client;
                    dgvDetail.Rows[5].Cells[0].Value = "現場";
                    // 99999999 shows the 〈諸口〉 label with the field name, and "0" leaves the value
                    // cell empty because no branch writes it. Any other code is shown as "code :
                    // name".
                    if (models[0].fieldCode == "99999999")
                    {
                        dgvDetail.Rows[5].Cells[1].Value = "〈諸口〉: " + models[0].field;
                    }
                    else if (!(models[0].fieldCode == "0"))
                    {
                        dgvDetail.Rows[5].Cells[1].Value = models[0].fieldCode + " : " + models[0].field;
                    }
                    dgvDetail.Rows[6].Cells[0].Value = "営業担当";
                    dgvDetail.Rows[6].Cells[1].Value = models[0].salesPersonCode + " : " + models[0].salesPerson;
                    dgvDetail.Rows[7].Cells[0].Value = "入力担当";
                    dgvDetail.Rows[7].Cells[1].Value = models[0].entryPersonCode + " : " + models[0].entryPerson;
                    dgvDetail.Rows[8].Cells[0].Value = "配送担当";
                    dgvDetail.Rows[8].Cells[1].Value = models[0].haisoPersonCode + " : " + models[0].haisoPerson;
                    dgvDetail.Rows[9].Cells[0].Value = "備考";
                    dgvDetail.Rows[9].Cells[1].Value = models[0].slipRemarks;
                    dgvDetail.Rows[10].Cells[0].Value = "【売上明細】";
                    dgvDetail.Rows[10].Cells[1].Value = "";
                    dgvDetail.Rows[11].Cells[0].Value = "区分";
                    dgvDetail.Rows[11].Cells[1].Value = models[0].divCode + " : " + models[0].div;
                    dgvDetail.Rows[12].Cells[0].Value = "メーカー";
                    dgvDetail.Rows[12].Cells[1].Value = models[0].makerCode + " : " + models[0].maker;
                    dgvDetail.Rows[13].Cells[0].Value = "商品コード";
                    // The test uses itemCodeId, but the text shown in the else branch is itemCode.
                    if (models[0].itemCodeId == "99999999")
                    {
                        dgvDetail.Rows[13].Cells[1].Value = "〈諸口〉";
                    }
                    else
                    {
                        dgvDetail.Rows[13].Cells[1].Value = models[0].itemCode;
                    }
                    
                    dgvDetail.Rows[14].Cells[0].Value = "メーカー品番";
                    dgvDetail.Rows[14].Cells[1].Value = models[0].makerProductNumber;
                    dgvDetail.Rows[15].Cells[0].Value = "商品名";
                    dgvDetail.Rows[15].Cells[1].Value = models[0].item;
                    dgvDetail.Rows[16].Cells[0].Value = "売上規格";
                    // This is an exact string comparison, so only "0.0000" hides the volume; the
                    // text shown is volume, while the test reads numVolum.
                    if (models[0].numVolum != "0.0000")
                    { 
                        dgvDetail.Rows[16].Cells[1].Value = models[0].standard + "【総材積  " + models[0].volume + "   " + models[0].volumUnitName + "】";
                    }
                    else
                    {
                        dgvDetail.Rows[16].Cells[1].Value = models[0].standard;
                    }
                    dgvDetail.Rows[17].Cells[0].Value = "売上個数";
                    dgvDetail.Rows[17].Cells[1].Value ="【入数 " + models[0].quantity + "】 【個数   " + models[0].numberOfPieces + "   " + models[0].unitName+"】";
                    dgvDetail.Rows[18].Cells[0].Value = "定価";
                    dgvDetail.Rows[18].Cells[1].Value ="【定価   " + models[0].catalogPrice + "】 【掛率   " + models[0].salesRate + "】";
                    dgvDetail.Rows[19].Cells[0].Value = "売上金額";
                    dgvDetail.Rows[19].Cells[1].Value ="【単価   " + models[0].salesUnitPrice + "】 【金額   " + models[0].salesMoney + "】";
                    dgvDetail.Rows[20].Cells[0].Value = "分類";
                    // Code "0" blanks the value cell instead of showing "0 : ".
                    if (models[0].classCode == "0")
                    {
                        dgvDetail.Rows[20].Cells[1].Value = "";
                    }
                    else
                    {
                        dgvDetail.Rows[20].Cells[1].Value = models[0].classCode + " : " + models[0].className;
                    }
                    dgvDetail.Rows[21].Cells[0].Value = "用途";
                    if (models[0].useCode == "0")
                    {
                        dgvDetail.Rows[21].Cells[1].Value = "";
                    }
                    else
                    {
                        dgvDetail.Rows[21].Cells[1].Value = models[0].useCode + " : " + models[0].useName;
                    }
                    dgvDetail.Rows[22].Cells[0].Value = "行備考";
                    dgvDetail.Rows[22].Cells[1].Value =models[0].remarks;
                    // Clears the current cell so no row appears selected after filling.
                    dgvDetail.CurrentCell = null;

                    // Rows 0–22 get a blue label column. The header rows 0 and 10 are also
                    // coloured across their value cell.
                    for (int i = 0; i <= 22; i ++)
                    {
                        dgvDetail[0, i].Style.BackColor = System.Drawing.Color.SkyBlue;
                    }

                    dgvDetail[1, 0].Style.BackColor = System.Drawing.Color.SkyBlue;
                    dgvDetail[1, 10].Style.BackColor = System.Drawing.Color.SkyBlue;

                    // Only the string "1" enables the quote section; any other value leaves the
                    // grid at 23 rows.
                    if (compConfig.systemMgmt.subQuote.Equals("1"))
                    {
                        // Appends rows 23–34 after the 23 existing rows, and they are coloured
                        // pink below.
                        dgvDetail.Rows.Add(12);
                        dgvDetail.Rows[23].Cells[0].Value = "【見積】";
                        dgvDetail.Rows[23].Cells[1].Value = "";
                        dgvDetail.Rows[24].Cells[0].Value = "見積No";
                        dgvDetail.Rows[24].Cells[1].Value = models[0].quoteSlipNo + " - " + models[0].quoteLine;
                        dgvDetail.Rows[25].Cells[0].Value = "見積日";
                        dgvDetail.Rows[25].Cells[1].Value = models[0].quoteDay;
                        dgvDetail.Rows[26].Cells[0].Value = "得意先";
                        // The compare value here has nine digits, unlike the eight-digit checks
                        // used for field and item codes.
                        if (models[0].quoteClientCode == "999999999")
                        {
                            dgvDetail.Rows[26].Cells[1].Value = "〈諸口〉: " + models[0].quoteClientSundryItems;
                        }
                        else
                        {
                            dgvDetail.Rows[26].Cells[1].Value = models[0].quoteClientCode + " : " + models[0].quoteClient;
                        }
                        dgvDetail.Rows[27].Cells[0].Value = "現場";
                        if (models[0].quoteFieldCode == "99999999")
                        {
                            dgvDetail.Rows[27].Cells[1].Value = "〈諸口〉: " + models[0].quoteFieldSundryItems;
                        }
                        else if (!(models[0].quoteFieldCode == "0"))
                        {
                            dgvDetail.Rows[27].Cells[1].Value = models[0].quoteFieldCode +" : " + models[0].quoteField;
                        }
                        dgvDetail.Rows[28].Cells[0].Value = "メーカー";
                        dgvDetail.Rows[28].Cells[1].Value = models[0].quoteMakerCode + " : " + models[0].quoteMaker;
                        dgvDetail.Rows[29].Cells[0].Value = "商品コード";
                        if (models[0].quoteItemCodeId == "99999999")
                        {
                            dgvDetail.Rows[29].Cells[1].Value = "〈諸口〉";
                        }
                        else
                        {
                            dgvDetail.Rows[29].Cells[1].Value = models[0].quoteItemCode;
                        }
                        dgvDetail.Rows[30].Cells[0].Value = "商品名";
                        // The same itemCodeId test chooses between the sundry item text and the
                        // registered item name.
                        if (models[0].quoteItemCodeId == "99999999")
                        {
                            dgvDetail.Rows[30].Cells[1].Value = models[0].quoteItemSundryItems;
                        }
                        else
                        {
                            dgvDetail.Rows[30].Cells[1].Value = models[0].quoteItem;
                        }
                        dgvDetail.Rows[31].Cells[0].Value = "売上規格";
                        // The quote's own volume decides whether the quote volume is shown.
                        if(models[0].quoteVolume != "0.0000")
                        {
                            dgvDetail.Rows[31].Cells[1].Value = models[0].quoteStandard+"【総材積  " + models[0].quoteVolume + " 】";
                        }
                        else
                        {
                            dgvDetail.Rows[31].Cells[1].Value = models[0].quoteStandard;
                        }
                        dgvDetail.Rows[32].Cells[0].Value = "売上個数";
                        dgvDetail.Rows[32].Cells[1].Value = "【入数 " + models[0].quoteQuantity + "】 【個数   " + models[0].quoteNumberOfPieces + "   " + models[0].quoteUnit + "】";
                        dgvDetail.Rows[33].Cells[0].Value = "定価";
                        dgvDetail.Rows[33].Cells[1].Value = "【定価   " + models[0].quoteCatalogPrice + "】 【掛率   " + models[0].quoteRate + "】";
                        dgvDetail.Rows[34].Cells[0].Value = "売上金額";
                        dgvDetail.Rows[34].Cells[1].Value = "【単価   " + models[0].quoteUnitPrice + "】 【金額   " + models[0].quoteMoney + "】";
                        

                        for (int i = 23; i <= 34; i++)
                        {
                            dgvDetail[0, i].Style.BackColor = System.Drawing.Color.LightPink;
                        }

                        dgvDetail[1, 23].Style.BackColor = System.Drawing.Color.LightPink;

                        // With no quote slip, every value in rows 24–34 is blanked except rows
                        // 25–27 (quote day, client, field). For example, row 24 is cleared, rows
                        // 25, 26 and 27 keep their text, and rows 28–34 are cleared.
                        if (models[0].quoteSlipNo.Equals(""))
                        {
                            for(int i = 24; i <= 34; i++)
                            {
                                if (i < 25 || i > 27)
                                {
                                    dgvDetail[1, i].Value = "";
                                }
                            }
                        }

                        dgvDetail.CurrentCell = null;
                    }
                }
                else
                {
                    // The call succeeded at envelope level, but the first element reports an
                    // error, so its own message and code are shown and the grid stays empty.
                    kucMessageForm aKucMessageForm = new kucMessageForm(
                        this.Text,
                        false,
                        models[0].message,
                        models[0].errorCode);
                    aKucMessageForm.ShowDialog();
                }

                return;
            }
            catch (Exception exp)
            {
                // Catches any failure while filling the grid, including an empty array or a null
                // member being concatenated or compared.
                logger.Error(exp, exp.Message);

                kucMessageForm aKucMessageForm = new kucMessageForm(
                        this.Text,
                        false,
                        "得意先現場別台帳確認詳細表示でエラーが発生しました",
                        "");
                // Uses non-modal Show, so the method continues into finally without waiting for
                // the user.
                aKucMessageForm.Show();

                return;

            }
            finally
            {
                // Runs after success, an element error, or an exception, so the "お待ちください" status
                // never remains.
                CommonFunctions.ShowNormalStatus(stlStatus, "");
            }

        }
        
         

        private void btnEnd_Click(object sender, EventArgs e)
        {
            //閉じる
            this.Close();
        }

        /// <summary>
        /// ローディングイメージの表示設定
        /// </summary>
        /// <param name="isVisible">ローディングイメージを表示する場合はtrue、表示しない場合はfalse </param>
        private void VisibleLoadingImage(bool isVisible)
        {
            this.picLoading.Visible = isVisible;
        }

        private void FrmClientFieldByLedgerConfirmDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form like the back button; KeyPreview lets the form see the key
            // before the focused grid.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
