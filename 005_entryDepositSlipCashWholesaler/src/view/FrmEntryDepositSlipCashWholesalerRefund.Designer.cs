namespace entryDepositSlipCashWholesaler.view
{
    partial class FrmEntryDepositSlipCashWholesalerRefund
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntryDepositSlipCashWholesalerRefund));
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.gcCommonValidator1 = new GrapeCity.Win.Editors.GcCommonValidator();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.lblMemoPrefix = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMemoSuffix = new GrapeCity.Win.Buttons.GcLabel();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.btnRegister = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblSales = new GrapeCity.Win.Buttons.GcLabel();
            this.lblSalesPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.kucFreeDepositDiv = new userControl.KucDepsitDiv();
            this.kucCardPrice = new userControl.KucTextNum();
            this.kucCashPrice = new userControl.KucTextNum();
            this.lblDepositPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCard = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDepositDiv = new GrapeCity.Win.Buttons.GcLabel();
            this.lblRefund = new GrapeCity.Win.Buttons.GcLabel();
            this.lblRefundPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblOriginalCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblFreeDepositDivPayType = new GrapeCity.Win.Buttons.GcLabel();
            this.kucCard = new userControl.KucCard();
            this.lblDisplayMode = new GrapeCity.Win.Buttons.GcLabel();
            this.tlpDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblOperator = new GrapeCity.Win.Buttons.GcLabel();
            this.tlpFreeOperator = new System.Windows.Forms.TableLayoutPanel();
            this.btnFreeAll = new GrapeCity.Win.Buttons.GcButton();
            this.btnFreeShortage = new GrapeCity.Win.Buttons.GcButton();
            this.tlpCardOperator = new System.Windows.Forms.TableLayoutPanel();
            this.btnCardAll = new GrapeCity.Win.Buttons.GcButton();
            this.btnCardShortage = new GrapeCity.Win.Buttons.GcButton();
            this.lblCash = new GrapeCity.Win.Buttons.GcLabel();
            this.kucFreePrice = new userControl.KucTextNum();
            this.tlpCashOperator = new System.Windows.Forms.TableLayoutPanel();
            this.btnCashAll = new GrapeCity.Win.Buttons.GcButton();
            this.btnCashShortage = new GrapeCity.Win.Buttons.GcButton();
            this.lblShortage = new GrapeCity.Win.Buttons.GcLabel();
            this.lblShortagePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.kucMemo = new userControl.KucTextStr();
            this.kucDepositDate = new userControl.KucDate();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.tlpDetails.SuspendLayout();
            this.tlpFreeOperator.SuspendLayout();
            this.tlpCardOperator.SuspendLayout();
            this.tlpCashOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcResize1
            // 
            this.gcResize1.ResizePolicies.Add(gcMultiRowResizePolicy1);
            this.gcResize1.Target = this;
            // 
            // lblMemoPrefix
            // 
            this.lblMemoPrefix.AutoSize = true;
            this.lblMemoPrefix.Location = new System.Drawing.Point(13, 352);
            this.lblMemoPrefix.Name = "lblMemoPrefix";
            this.lblMemoPrefix.Size = new System.Drawing.Size(36, 19);
            this.lblMemoPrefix.TabIndex = 119;
            this.lblMemoPrefix.Text = "但し、";
            // 
            // lblMemoSuffix
            // 
            this.lblMemoSuffix.AutoSize = true;
            this.lblMemoSuffix.Location = new System.Drawing.Point(550, 352);
            this.lblMemoSuffix.Name = "lblMemoSuffix";
            this.lblMemoSuffix.Size = new System.Drawing.Size(33, 19);
            this.lblMemoSuffix.TabIndex = 120;
            this.lblMemoSuffix.Text = "として";
            // 
            // btnEnd
            // 
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(564, 383);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 62;
            this.btnEnd.Text = "終了(&Q)";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(463, 383);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(95, 30);
            this.btnRegister.TabIndex = 61;
            this.btnRegister.Text = "発行(&P)";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.BtnRegister_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 419);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(671, 22);
            this.stsStatus.TabIndex = 125;
            this.stsStatus.Text = "statusStrip1";
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.SystemColors.Window;
            this.picLoading.Image = resources.GetObject("picLoading.Image") as System.Drawing.Image;
            this.picLoading.Location = new System.Drawing.Point(295, 153);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 126;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // lblSales
            // 
            this.lblSales.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSales.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblSales.Location = new System.Drawing.Point(12, 14);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new System.Drawing.Size(87, 30);
            this.lblSales.TabIndex = 128;
            this.lblSales.Text = "精算額";
            this.lblSales.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblSales.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.BackColor = System.Drawing.Color.FromArgb(231, 249, 245);
            this.lblSalesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSalesPrice.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblSalesPrice.Location = new System.Drawing.Point(98, 14);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(154, 30);
            this.lblSalesPrice.TabIndex = 133;
            this.lblSalesPrice.Text = "0";
            this.lblSalesPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblSalesPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucFreeDepositDiv
            // 
            this.kucFreeDepositDiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kucFreeDepositDiv.AutoSize = true;
            this.kucFreeDepositDiv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFreeDepositDiv.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucFreeDepositDiv.KucCaptionSize = 77;
            this.kucFreeDepositDiv.KucCaptionText = "入金区分選択";
            this.kucFreeDepositDiv.KucFormType = 3;
            this.kucFreeDepositDiv.Location = new System.Drawing.Point(3, 168);
            this.kucFreeDepositDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucFreeDepositDiv.Name = "kucFreeDepositDiv";
            this.tlpDetails.SetRowSpan(this.kucFreeDepositDiv, 2);
            this.kucFreeDepositDiv.Size = new System.Drawing.Size(295, 22);
            this.kucFreeDepositDiv.TabIndex = 4;
            this.kucFreeDepositDiv.Leave += new System.EventHandler(this.KucFreeDepositDiv_Leave);
            // 
            // kucCardPrice
            // 
            this.kucCardPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kucCardPrice.AutoSize = true;
            this.kucCardPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCardPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucCardPrice.KucCaptionSize = 0;
            this.kucCardPrice.KucIntegerDigits = 11;
            this.kucCardPrice.KucWithMinus = false;
            this.kucCardPrice.Location = new System.Drawing.Point(378, 109);
            this.kucCardPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCardPrice.Name = "kucCardPrice";
            this.tlpDetails.SetRowSpan(this.kucCardPrice, 2);
            this.kucCardPrice.Size = new System.Drawing.Size(122, 22);
            this.kucCardPrice.TabIndex = 3;
            this.kucCardPrice.Leave += new System.EventHandler(this.KucCardPrice_Leave);
            // 
            // kucCashPrice
            // 
            this.kucCashPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kucCashPrice.AutoSize = true;
            this.kucCashPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCashPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucCashPrice.KucCaptionSize = 0;
            this.kucCashPrice.KucIntegerDigits = 11;
            this.kucCashPrice.KucWithMinus = false;
            this.kucCashPrice.Location = new System.Drawing.Point(378, 51);
            this.kucCashPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCashPrice.Name = "kucCashPrice";
            this.tlpDetails.SetRowSpan(this.kucCashPrice, 2);
            this.kucCashPrice.Size = new System.Drawing.Size(122, 22);
            this.kucCashPrice.TabIndex = 1;
            this.kucCashPrice.Leave += new System.EventHandler(this.KucCashPrice_Leave);
            // 
            // lblDepositPrice
            // 
            this.lblDepositPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDepositPrice.AutoSize = true;
            this.lblDepositPrice.Location = new System.Drawing.Point(378, 7);
            this.lblDepositPrice.Name = "lblDepositPrice";
            this.lblDepositPrice.Size = new System.Drawing.Size(44, 19);
            this.lblDepositPrice.TabIndex = 144;
            this.lblDepositPrice.Text = "入金額";
            // 
            // lblCard
            // 
            this.lblCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCard.AutoSize = true;
            this.lblCard.Location = new System.Drawing.Point(3, 96);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(101, 19);
            this.lblCard.TabIndex = 145;
            this.lblCard.Text = "カード／電子マネー";
            // 
            // lblDepositDiv
            // 
            this.lblDepositDiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDepositDiv.AutoSize = true;
            this.lblDepositDiv.Location = new System.Drawing.Point(3, 7);
            this.lblDepositDiv.Name = "lblDepositDiv";
            this.lblDepositDiv.Size = new System.Drawing.Size(56, 19);
            this.lblDepositDiv.TabIndex = 146;
            this.lblDepositDiv.Text = "決済方式";
            // 
            // lblRefund
            // 
            this.lblRefund.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblRefund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRefund.Location = new System.Drawing.Point(441, 267);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(87, 30);
            this.lblRefund.TabIndex = 147;
            this.lblRefund.Text = "返金額";
            this.lblRefund.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblRefund.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblRefundPrice
            // 
            this.lblRefundPrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblRefundPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRefundPrice.Location = new System.Drawing.Point(527, 267);
            this.lblRefundPrice.Name = "lblRefundPrice";
            this.lblRefundPrice.Size = new System.Drawing.Size(132, 30);
            this.lblRefundPrice.TabIndex = 150;
            this.lblRefundPrice.Text = "0";
            this.lblRefundPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblRefundPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblLine2
            // 
            this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine2.Location = new System.Drawing.Point(8, 342);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(650, 1);
            this.lblLine2.TabIndex = 153;
            // 
            // lblOriginalCustomerDepositBalancePrice
            // 
            this.lblOriginalCustomerDepositBalancePrice.BackColor = System.Drawing.Color.Red;
            this.lblOriginalCustomerDepositBalancePrice.Location = new System.Drawing.Point(534, 19);
            this.lblOriginalCustomerDepositBalancePrice.Name = "lblOriginalCustomerDepositBalancePrice";
            this.lblOriginalCustomerDepositBalancePrice.Size = new System.Drawing.Size(28, 19);
            this.lblOriginalCustomerDepositBalancePrice.TabIndex = 156;
            this.lblOriginalCustomerDepositBalancePrice.Text = "0";
            this.lblOriginalCustomerDepositBalancePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblOriginalCustomerDepositBalancePrice.Visible = false;
            // 
            // lblFreeDepositDivPayType
            // 
            this.lblFreeDepositDivPayType.BackColor = System.Drawing.Color.Red;
            this.lblFreeDepositDivPayType.Location = new System.Drawing.Point(33, 280);
            this.lblFreeDepositDivPayType.Name = "lblFreeDepositDivPayType";
            this.lblFreeDepositDivPayType.Size = new System.Drawing.Size(16, 19);
            this.lblFreeDepositDivPayType.TabIndex = 157;
            this.lblFreeDepositDivPayType.Text = "-1";
            this.lblFreeDepositDivPayType.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblFreeDepositDivPayType.Visible = false;
            // 
            // kucCard
            // 
            this.kucCard.AutoSize = true;
            this.kucCard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCard.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucCard.KucCaptionSize = 66;
            this.kucCard.KucCaptionText = "決済ブランド";
            this.kucCard.Location = new System.Drawing.Point(3, 124);
            this.kucCard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCard.Name = "kucCard";
            this.kucCard.Size = new System.Drawing.Size(337, 21);
            this.kucCard.TabIndex = 2;
            // 
            // lblDisplayMode
            // 
            this.lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
            this.lblDisplayMode.ForeColor = System.Drawing.Color.White;
            this.lblDisplayMode.Location = new System.Drawing.Point(594, 13);
            this.lblDisplayMode.Name = "lblDisplayMode";
            this.lblDisplayMode.Size = new System.Drawing.Size(65, 24);
            this.lblDisplayMode.TabIndex = 158;
            this.lblDisplayMode.Text = "更新";
            this.lblDisplayMode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Justify;
            this.lblDisplayMode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblDisplayMode.Visible = false;
            // 
            // tlpDetails
            // 
            this.tlpDetails.ColumnCount = 3;
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetails.Controls.Add(this.lblOperator, 2, 0);
            this.tlpDetails.Controls.Add(this.tlpFreeOperator, 2, 5);
            this.tlpDetails.Controls.Add(this.tlpCardOperator, 2, 3);
            this.tlpDetails.Controls.Add(this.lblCash, 0, 1);
            this.tlpDetails.Controls.Add(this.lblDepositDiv, 0, 0);
            this.tlpDetails.Controls.Add(this.lblDepositPrice, 1, 0);
            this.tlpDetails.Controls.Add(this.kucCashPrice, 1, 1);
            this.tlpDetails.Controls.Add(this.kucCard, 0, 4);
            this.tlpDetails.Controls.Add(this.kucCardPrice, 1, 3);
            this.tlpDetails.Controls.Add(this.kucFreeDepositDiv, 0, 5);
            this.tlpDetails.Controls.Add(this.kucFreePrice, 1, 5);
            this.tlpDetails.Controls.Add(this.lblCard, 0, 3);
            this.tlpDetails.Controls.Add(this.tlpCashOperator, 2, 1);
            this.tlpDetails.Location = new System.Drawing.Point(11, 55);
            this.tlpDetails.Name = "tlpDetails";
            this.tlpDetails.RowCount = 7;
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpDetails.Size = new System.Drawing.Size(648, 209);
            this.tlpDetails.TabIndex = 31;
            this.tlpDetails.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.TlpDetails_CellPaint);
            // 
            // lblOperator
            // 
            this.lblOperator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(567, 7);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(31, 19);
            this.lblOperator.TabIndex = 174;
            this.lblOperator.Text = "操作";
            // 
            // tlpFreeOperator
            // 
            this.tlpFreeOperator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpFreeOperator.ColumnCount = 2;
            this.tlpFreeOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFreeOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFreeOperator.Controls.Add(this.btnFreeAll, 0, 1);
            this.tlpFreeOperator.Controls.Add(this.btnFreeShortage, 1, 1);
            this.tlpFreeOperator.Location = new System.Drawing.Point(520, 153);
            this.tlpFreeOperator.Name = "tlpFreeOperator";
            this.tlpFreeOperator.RowCount = 1;
            this.tlpDetails.SetRowSpan(this.tlpFreeOperator, 2);
            this.tlpFreeOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFreeOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFreeOperator.Size = new System.Drawing.Size(125, 52);
            this.tlpFreeOperator.TabIndex = 173;
            // 
            // btnFreeAll
            // 
            this.btnFreeAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFreeAll.Location = new System.Drawing.Point(3, 14);
            this.btnFreeAll.Name = "btnFreeAll";
            this.btnFreeAll.Size = new System.Drawing.Size(56, 23);
            this.btnFreeAll.TabIndex = 164;
            this.btnFreeAll.TabStop = false;
            this.btnFreeAll.Text = "全額";
            this.btnFreeAll.UseVisualStyleBackColor = true;
            this.btnFreeAll.Click += new System.EventHandler(this.BtnFreeAll_Click);
            // 
            // btnFreeShortage
            // 
            this.btnFreeShortage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFreeShortage.Location = new System.Drawing.Point(65, 14);
            this.btnFreeShortage.Name = "btnFreeShortage";
            this.btnFreeShortage.Size = new System.Drawing.Size(56, 23);
            this.btnFreeShortage.TabIndex = 165;
            this.btnFreeShortage.TabStop = false;
            this.btnFreeShortage.Text = "不足額";
            this.btnFreeShortage.UseVisualStyleBackColor = true;
            this.btnFreeShortage.Click += new System.EventHandler(this.BtnFreeShortage_Click);
            // 
            // tlpCardOperator
            // 
            this.tlpCardOperator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpCardOperator.ColumnCount = 2;
            this.tlpCardOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCardOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCardOperator.Controls.Add(this.btnCardAll, 0, 1);
            this.tlpCardOperator.Controls.Add(this.btnCardShortage, 1, 1);
            this.tlpCardOperator.Location = new System.Drawing.Point(520, 94);
            this.tlpCardOperator.Name = "tlpCardOperator";
            this.tlpCardOperator.RowCount = 1;
            this.tlpDetails.SetRowSpan(this.tlpCardOperator, 2);
            this.tlpCardOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCardOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCardOperator.Size = new System.Drawing.Size(125, 52);
            this.tlpCardOperator.TabIndex = 173;
            // 
            // btnCardAll
            // 
            this.btnCardAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCardAll.Location = new System.Drawing.Point(3, 14);
            this.btnCardAll.Name = "btnCardAll";
            this.btnCardAll.Size = new System.Drawing.Size(56, 23);
            this.btnCardAll.TabIndex = 164;
            this.btnCardAll.TabStop = false;
            this.btnCardAll.Text = "全額";
            this.btnCardAll.UseVisualStyleBackColor = true;
            this.btnCardAll.Click += new System.EventHandler(this.BtnCardAll_Click);
            // 
            // btnCardShortage
            // 
            this.btnCardShortage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCardShortage.Location = new System.Drawing.Point(65, 14);
            this.btnCardShortage.Name = "btnCardShortage";
            this.btnCardShortage.Size = new System.Drawing.Size(56, 23);
            this.btnCardShortage.TabIndex = 165;
            this.btnCardShortage.TabStop = false;
            this.btnCardShortage.Text = "不足額";
            this.btnCardShortage.UseVisualStyleBackColor = true;
            this.btnCardShortage.Click += new System.EventHandler(this.BtnCardShortage_Click);
            // 
            // lblCash
            // 
            this.lblCash.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(3, 52);
            this.lblCash.Name = "lblCash";
            this.tlpDetails.SetRowSpan(this.lblCash, 2);
            this.lblCash.Size = new System.Drawing.Size(31, 19);
            this.lblCash.TabIndex = 164;
            this.lblCash.Text = "現金";
            // 
            // kucFreePrice
            // 
            this.kucFreePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kucFreePrice.AutoSize = true;
            this.kucFreePrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFreePrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucFreePrice.KucCaptionSize = 0;
            this.kucFreePrice.KucCaptionText = "預り金充当額";
            this.kucFreePrice.KucIntegerDigits = 11;
            this.kucFreePrice.KucWithMinus = false;
            this.kucFreePrice.Location = new System.Drawing.Point(378, 168);
            this.kucFreePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucFreePrice.Name = "kucFreePrice";
            this.tlpDetails.SetRowSpan(this.kucFreePrice, 2);
            this.kucFreePrice.Size = new System.Drawing.Size(122, 22);
            this.kucFreePrice.TabIndex = 5;
            this.kucFreePrice.Leave += new System.EventHandler(this.KucFreePrice_Leave);
            // 
            // tlpCashOperator
            // 
            this.tlpCashOperator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpCashOperator.ColumnCount = 2;
            this.tlpCashOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCashOperator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCashOperator.Controls.Add(this.btnCashAll, 0, 1);
            this.tlpCashOperator.Controls.Add(this.btnCashShortage, 1, 1);
            this.tlpCashOperator.Location = new System.Drawing.Point(520, 36);
            this.tlpCashOperator.Name = "tlpCashOperator";
            this.tlpCashOperator.RowCount = 1;
            this.tlpDetails.SetRowSpan(this.tlpCashOperator, 2);
            this.tlpCashOperator.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCashOperator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCashOperator.Size = new System.Drawing.Size(125, 52);
            this.tlpCashOperator.TabIndex = 172;
            // 
            // btnCashAll
            // 
            this.btnCashAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCashAll.Location = new System.Drawing.Point(3, 14);
            this.btnCashAll.Name = "btnCashAll";
            this.btnCashAll.Size = new System.Drawing.Size(56, 23);
            this.btnCashAll.TabIndex = 164;
            this.btnCashAll.TabStop = false;
            this.btnCashAll.Text = "全額";
            this.btnCashAll.UseVisualStyleBackColor = true;
            this.btnCashAll.Click += new System.EventHandler(this.BtnCashAll_Click);
            // 
            // btnCashShortage
            // 
            this.btnCashShortage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCashShortage.Location = new System.Drawing.Point(65, 14);
            this.btnCashShortage.Name = "btnCashShortage";
            this.btnCashShortage.Size = new System.Drawing.Size(56, 23);
            this.btnCashShortage.TabIndex = 165;
            this.btnCashShortage.TabStop = false;
            this.btnCashShortage.Text = "不足額";
            this.btnCashShortage.UseVisualStyleBackColor = true;
            this.btnCashShortage.Click += new System.EventHandler(this.BtnCashShortage_Click);
            // 
            // lblShortage
            // 
            this.lblShortage.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblShortage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortage.Location = new System.Drawing.Point(441, 296);
            this.lblShortage.Name = "lblShortage";
            this.lblShortage.Size = new System.Drawing.Size(87, 30);
            this.lblShortage.TabIndex = 159;
            this.lblShortage.Text = "返金残";
            this.lblShortage.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblShortage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblShortagePrice
            // 
            this.lblShortagePrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblShortagePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortagePrice.Location = new System.Drawing.Point(527, 296);
            this.lblShortagePrice.Name = "lblShortagePrice";
            this.lblShortagePrice.Size = new System.Drawing.Size(132, 30);
            this.lblShortagePrice.TabIndex = 160;
            this.lblShortagePrice.Text = "0";
            this.lblShortagePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblShortagePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucMemo
            // 
            this.kucMemo.AutoSize = true;
            this.kucMemo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucMemo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucMemo.KucCaptionSize = 0;
            this.kucMemo.KucFormat = userControl.KucTextStr.eFormat.None;
            this.kucMemo.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucMemo.KucMaxLength = 40;
            this.kucMemo.KucPlaceholder = null;
            this.kucMemo.KucTxtSize = 490;
            this.kucMemo.Location = new System.Drawing.Point(33, 349);
            this.kucMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMemo.Name = "kucMemo";
            this.kucMemo.Size = new System.Drawing.Size(509, 22);
            this.kucMemo.TabIndex = 51;
            // 
            // kucDepositDate
            // 
            this.kucDepositDate.AutoSize = true;
            this.kucDepositDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDepositDate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.kucDepositDate.KucCaptionSize = 60;
            this.kucDepositDate.KucCaptionText = "入金日付";
            this.kucDepositDate.KucDateValue = null;
            this.kucDepositDate.KucDisableMessage = "有効日付を入力してください。";
            this.kucDepositDate.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDepositDate.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDepositDate.KucRequired = true;
            this.kucDepositDate.KucSetTodayWhenBlank = true;
            this.kucDepositDate.Location = new System.Drawing.Point(258, 19);
            this.kucDepositDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDepositDate.Name = "kucDepositDate";
            this.kucDepositDate.Size = new System.Drawing.Size(210, 22);
            this.kucDepositDate.TabIndex = 166;
            this.kucDepositDate.TabStop = false;
            this.kucDepositDate.Leave += new System.EventHandler(this.KucDepositDate_Leave);
            // 
            // FrmEntryDepositSlipCashWholesalerRefund
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(232, 236, 239);
            this.ClientSize = new System.Drawing.Size(671, 441);
            this.Controls.Add(this.kucDepositDate);
            this.Controls.Add(this.lblShortage);
            this.Controls.Add(this.lblShortagePrice);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.tlpDetails);
            this.Controls.Add(this.lblDisplayMode);
            this.Controls.Add(this.lblFreeDepositDivPayType);
            this.Controls.Add(this.lblOriginalCustomerDepositBalancePrice);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.lblRefund);
            this.Controls.Add(this.lblRefundPrice);
            this.Controls.Add(this.lblSalesPrice);
            this.Controls.Add(this.lblSales);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.lblMemoSuffix);
            this.Controls.Add(this.lblMemoPrefix);
            this.Controls.Add(this.kucMemo);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.KeyPreview = true;
            this.Name = "FrmEntryDepositSlipCashWholesalerRefund";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "精算画面(返金)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosed);
            this.Load += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Load);
            this.Shown += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.tlpDetails.ResumeLayout(false);
            this.tlpDetails.PerformLayout();
            this.tlpFreeOperator.ResumeLayout(false);
            this.tlpCardOperator.ResumeLayout(false);
            this.tlpCashOperator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.GcCommonValidator gcCommonValidator1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcLabel lblMemoSuffix;
        private GrapeCity.Win.Buttons.GcLabel lblMemoPrefix;
        private GrapeCity.Win.Buttons.GcButton btnRegister;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcLabel lblSales;
        private GrapeCity.Win.Buttons.GcLabel lblSalesPrice;
        private userControl.KucTextNum kucCashPrice;
        private userControl.KucTextNum kucCardPrice;
        private userControl.KucDepsitDiv kucFreeDepositDiv;
        private GrapeCity.Win.Buttons.GcLabel lblRefund;
        private GrapeCity.Win.Buttons.GcLabel lblRefundPrice;
        private GrapeCity.Win.Buttons.GcLabel lblDepositDiv;
        private GrapeCity.Win.Buttons.GcLabel lblCard;
        private GrapeCity.Win.Buttons.GcLabel lblDepositPrice;
        private System.Windows.Forms.Label lblLine2;
        private GrapeCity.Win.Buttons.GcLabel lblOriginalCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblFreeDepositDivPayType;
        private userControl.KucCard kucCard;
        private GrapeCity.Win.Buttons.GcLabel lblDisplayMode;
        private System.Windows.Forms.TableLayoutPanel tlpDetails;
        private GrapeCity.Win.Buttons.GcLabel lblCash;
        private userControl.KucTextNum kucFreePrice;
        private GrapeCity.Win.Buttons.GcButton btnCashAll;
        private GrapeCity.Win.Buttons.GcButton btnCashShortage;
        private System.Windows.Forms.TableLayoutPanel tlpCashOperator;
        private System.Windows.Forms.TableLayoutPanel tlpFreeOperator;
        private GrapeCity.Win.Buttons.GcButton btnFreeAll;
        private GrapeCity.Win.Buttons.GcButton btnFreeShortage;
        private System.Windows.Forms.TableLayoutPanel tlpCardOperator;
        private GrapeCity.Win.Buttons.GcButton btnCardAll;
        private GrapeCity.Win.Buttons.GcButton btnCardShortage;
        private GrapeCity.Win.Buttons.GcLabel lblOperator;
        private GrapeCity.Win.Buttons.GcLabel lblShortage;
        private GrapeCity.Win.Buttons.GcLabel lblShortagePrice;
        private userControl.KucTextStr kucMemo;
        private userControl.KucDate kucDepositDate;
    }
}
