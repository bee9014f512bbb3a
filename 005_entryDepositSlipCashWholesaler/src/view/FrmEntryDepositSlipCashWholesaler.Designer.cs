namespace entryDepositSlipCashWholesaler.view
{
    partial class FrmEntryDepositSlipCashWholesaler
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntryDepositSlipCashWholesaler));
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.gcCommonValidator1 = new GrapeCity.Win.Editors.GcCommonValidator();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.chkChangeToCustomerDeposit = new GrapeCity.Win.Buttons.GcCheckBox();
            this.btnApplyCancel = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyConfig = new GrapeCity.Win.Buttons.GcButton();
            this.lblSales = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositYen = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMemoPrefix = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMemoSuffix = new GrapeCity.Win.Buttons.GcLabel();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.btnRegister = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblPrepayment = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCollect = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositBalance = new GrapeCity.Win.Buttons.GcLabel();
            this.lblSalesPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPrepaymentPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCollectPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.kucFreeDepositDiv = new userControl.KucDepsitDiv();
            this.kucCardPrice = new userControl.KucTextNum();
            this.kucCashPrice = new userControl.KucTextNum();
            this.lblDepositPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCard = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDepositDiv = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChange = new GrapeCity.Win.Buttons.GcLabel();
            this.lblReceive = new GrapeCity.Win.Buttons.GcLabel();
            this.lblReceivePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChangePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblOriginalCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblFreeDepositDivPayType = new GrapeCity.Win.Buttons.GcLabel();
            this.kucCard = new userControl.KucCard();
            this.lblDisplayMode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblShortage = new GrapeCity.Win.Buttons.GcLabel();
            this.lblShortagePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlApply = new System.Windows.Forms.Panel();
            this.btnApplyOk = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyShortage = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyAll = new GrapeCity.Win.Buttons.GcButton();
            this.kucApplyPrice = new userControl.KucTextNum();
            this.lblApply = new GrapeCity.Win.Buttons.GcLabel();
            this.lblApplyCustomerDeposit = new GrapeCity.Win.Buttons.GcLabel();
            this.lblApplyCustomerDepositPrice = new GrapeCity.Win.Buttons.GcLabel();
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
            this.kucLinkReceiveNo = new userControl.KucReceiveNo();
            this.lblCustomerDepositNo = new GrapeCity.Win.Buttons.GcLabel();
            this.kucMemo = new userControl.KucTextStr();
            this.kucDepositDate = new userControl.KucDate();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlApply.SuspendLayout();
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
            // gcShortcut1
            // 
            this.gcShortcut1.SetShortcuts(this.chkChangeToCustomerDeposit, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return,
                        System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Return,
                        System.Windows.Forms.Keys.Up,
                        System.Windows.Forms.Keys.Down}, new object[] {
                        this.gcShortcut1,
                        this.gcShortcut1,
                        this.gcShortcut1,
                        this.gcShortcut1}, new string[] {
                        "NextControl",
                        "PreviousControl",
                        "PreviousControl",
                        "NextControl"}));
            // 
            // chkChangeToCustomerDeposit
            // 
            this.chkChangeToCustomerDeposit.AutoSize = true;
            this.chkChangeToCustomerDeposit.Location = new System.Drawing.Point(514, 483);
            this.chkChangeToCustomerDeposit.Name = "chkChangeToCustomerDeposit";
            this.chkChangeToCustomerDeposit.Size = new System.Drawing.Size(145, 18);
            this.chkChangeToCustomerDeposit.TabIndex = 41;
            this.chkChangeToCustomerDeposit.Text = "釣銭金額を預り金とする";
            this.chkChangeToCustomerDeposit.UseVisualStyleBackColor = true;
            this.chkChangeToCustomerDeposit.Click += new System.EventHandler(this.ChkChangeToCustomerDeposit_Click);
            // 
            // btnApplyCancel
            // 
            this.btnApplyCancel.Location = new System.Drawing.Point(177, 62);
            this.btnApplyCancel.Name = "btnApplyCancel";
            this.gcShortcut1.SetShortcuts(this.btnApplyCancel, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Tab,
                        System.Windows.Forms.Keys.Down}, new object[] {
                        this.gcShortcut1,
                        this.gcShortcut1}, new string[] {
                        "NextControl",
                        "NextControl"}));
            this.btnApplyCancel.Size = new System.Drawing.Size(95, 30);
            this.btnApplyCancel.TabIndex = 5;
            this.btnApplyCancel.Text = "取消(&C)";
            this.btnApplyCancel.UseVisualStyleBackColor = true;
            this.btnApplyCancel.Click += new System.EventHandler(this.BtnApplyCancel_Click);
            // 
            // btnApplyConfig
            // 
            this.btnApplyConfig.Location = new System.Drawing.Point(568, 72);
            this.btnApplyConfig.Name = "btnApplyConfig";
            this.btnApplyConfig.Size = new System.Drawing.Size(91, 30);
            this.btnApplyConfig.TabIndex = 0;
            this.btnApplyConfig.TabStop = false;
            this.btnApplyConfig.Text = "充当設定(F6)";
            this.btnApplyConfig.UseVisualStyleBackColor = true;
            this.btnApplyConfig.Click += new System.EventHandler(this.BtnApplyCustomerDepositAuto_Click);
            // 
            // lblSales
            // 
            this.lblSales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSales.Location = new System.Drawing.Point(12, 44);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new System.Drawing.Size(87, 30);
            this.lblSales.TabIndex = 112;
            this.lblSales.Text = "精算額";
            this.lblSales.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblSales.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCustomerDepositBalancePrice
            // 
            this.lblCustomerDepositBalancePrice.Location = new System.Drawing.Point(534, 50);
            this.lblCustomerDepositBalancePrice.Name = "lblCustomerDepositBalancePrice";
            this.lblCustomerDepositBalancePrice.Size = new System.Drawing.Size(100, 19);
            this.lblCustomerDepositBalancePrice.TabIndex = 113;
            this.lblCustomerDepositBalancePrice.Text = "0";
            this.lblCustomerDepositBalancePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            // 
            // lblCustomerDepositYen
            // 
            this.lblCustomerDepositYen.AutoSize = true;
            this.lblCustomerDepositYen.Location = new System.Drawing.Point(640, 50);
            this.lblCustomerDepositYen.Name = "lblCustomerDepositYen";
            this.lblCustomerDepositYen.Size = new System.Drawing.Size(19, 19);
            this.lblCustomerDepositYen.TabIndex = 114;
            this.lblCustomerDepositYen.Text = "円";
            // 
            // lblMemoPrefix
            // 
            this.lblMemoPrefix.AutoSize = true;
            this.lblMemoPrefix.Location = new System.Drawing.Point(13, 522);
            this.lblMemoPrefix.Name = "lblMemoPrefix";
            this.lblMemoPrefix.Size = new System.Drawing.Size(36, 19);
            this.lblMemoPrefix.TabIndex = 119;
            this.lblMemoPrefix.Text = "但し、";
            // 
            // lblMemoSuffix
            // 
            this.lblMemoSuffix.AutoSize = true;
            this.lblMemoSuffix.Location = new System.Drawing.Point(550, 522);
            this.lblMemoSuffix.Name = "lblMemoSuffix";
            this.lblMemoSuffix.Size = new System.Drawing.Size(33, 19);
            this.lblMemoSuffix.TabIndex = 120;
            this.lblMemoSuffix.Text = "として";
            // 
            // btnEnd
            // 
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(564, 553);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 62;
            this.btnEnd.Text = "終了(&Q)";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(463, 553);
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
            this.stsStatus.Location = new System.Drawing.Point(0, 587);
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
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(292, 278);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 126;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // lblPrepayment
            // 
            this.lblPrepayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblPrepayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrepayment.Location = new System.Drawing.Point(12, 73);
            this.lblPrepayment.Name = "lblPrepayment";
            this.lblPrepayment.Size = new System.Drawing.Size(87, 30);
            this.lblPrepayment.TabIndex = 127;
            this.lblPrepayment.Text = "前受金";
            this.lblPrepayment.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblPrepayment.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCollect
            // 
            this.lblCollect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblCollect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCollect.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCollect.Location = new System.Drawing.Point(12, 139);
            this.lblCollect.Name = "lblCollect";
            this.lblCollect.Size = new System.Drawing.Size(87, 30);
            this.lblCollect.TabIndex = 128;
            this.lblCollect.Text = "回収額";
            this.lblCollect.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblCollect.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCustomerDepositBalance
            // 
            this.lblCustomerDepositBalance.AutoSize = true;
            this.lblCustomerDepositBalance.Location = new System.Drawing.Point(464, 50);
            this.lblCustomerDepositBalance.Name = "lblCustomerDepositBalance";
            this.lblCustomerDepositBalance.Size = new System.Drawing.Size(64, 19);
            this.lblCustomerDepositBalance.TabIndex = 129;
            this.lblCustomerDepositBalance.Text = "預り金残高";
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblSalesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSalesPrice.Location = new System.Drawing.Point(98, 44);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(154, 30);
            this.lblSalesPrice.TabIndex = 130;
            this.lblSalesPrice.Text = "0";
            this.lblSalesPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblSalesPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblPrepaymentPrice
            // 
            this.lblPrepaymentPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblPrepaymentPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrepaymentPrice.Location = new System.Drawing.Point(98, 73);
            this.lblPrepaymentPrice.Name = "lblPrepaymentPrice";
            this.lblPrepaymentPrice.Size = new System.Drawing.Size(154, 30);
            this.lblPrepaymentPrice.TabIndex = 131;
            this.lblPrepaymentPrice.Text = "0";
            this.lblPrepaymentPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblPrepaymentPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCollectPrice
            // 
            this.lblCollectPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(249)))), ((int)(((byte)(245)))));
            this.lblCollectPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCollectPrice.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCollectPrice.Location = new System.Drawing.Point(98, 139);
            this.lblCollectPrice.Name = "lblCollectPrice";
            this.lblCollectPrice.Size = new System.Drawing.Size(154, 30);
            this.lblCollectPrice.TabIndex = 133;
            this.lblCollectPrice.Text = "0";
            this.lblCollectPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblCollectPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucFreeDepositDiv
            // 
            this.kucFreeDepositDiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kucFreeDepositDiv.AutoSize = true;
            this.kucFreeDepositDiv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFreeDepositDiv.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.kucCardPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.kucCashPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            // lblChange
            // 
            this.lblChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChange.Location = new System.Drawing.Point(441, 450);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(87, 30);
            this.lblChange.TabIndex = 148;
            this.lblChange.Text = "釣銭金額";
            this.lblChange.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblChange.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblReceive
            // 
            this.lblReceive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblReceive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReceive.Location = new System.Drawing.Point(441, 392);
            this.lblReceive.Name = "lblReceive";
            this.lblReceive.Size = new System.Drawing.Size(87, 30);
            this.lblReceive.TabIndex = 147;
            this.lblReceive.Text = "受領金額";
            this.lblReceive.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblReceive.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblReceivePrice
            // 
            this.lblReceivePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblReceivePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReceivePrice.Location = new System.Drawing.Point(527, 392);
            this.lblReceivePrice.Name = "lblReceivePrice";
            this.lblReceivePrice.Size = new System.Drawing.Size(132, 30);
            this.lblReceivePrice.TabIndex = 150;
            this.lblReceivePrice.Text = "0";
            this.lblReceivePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblReceivePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblChangePrice
            // 
            this.lblChangePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblChangePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChangePrice.Location = new System.Drawing.Point(527, 450);
            this.lblChangePrice.Name = "lblChangePrice";
            this.lblChangePrice.Size = new System.Drawing.Size(132, 30);
            this.lblChangePrice.TabIndex = 151;
            this.lblChangePrice.Text = "0";
            this.lblChangePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblChangePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblLine2
            // 
            this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine2.Location = new System.Drawing.Point(8, 512);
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
            this.lblFreeDepositDivPayType.Location = new System.Drawing.Point(33, 450);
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
            this.kucCard.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            // lblShortage
            // 
            this.lblShortage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblShortage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortage.Location = new System.Drawing.Point(441, 421);
            this.lblShortage.Name = "lblShortage";
            this.lblShortage.Size = new System.Drawing.Size(87, 30);
            this.lblShortage.TabIndex = 159;
            this.lblShortage.Text = "回収残";
            this.lblShortage.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblShortage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblShortagePrice
            // 
            this.lblShortagePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblShortagePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortagePrice.Location = new System.Drawing.Point(527, 421);
            this.lblShortagePrice.Name = "lblShortagePrice";
            this.lblShortagePrice.Size = new System.Drawing.Size(132, 30);
            this.lblShortagePrice.TabIndex = 160;
            this.lblShortagePrice.Text = "0";
            this.lblShortagePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblShortagePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnlApply
            // 
            this.pnlApply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlApply.Controls.Add(this.btnApplyCancel);
            this.pnlApply.Controls.Add(this.btnApplyOk);
            this.pnlApply.Controls.Add(this.btnApplyShortage);
            this.pnlApply.Controls.Add(this.btnApplyAll);
            this.pnlApply.Controls.Add(this.kucApplyPrice);
            this.pnlApply.Controls.Add(this.lblApply);
            this.pnlApply.Location = new System.Drawing.Point(381, 108);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new System.Drawing.Size(278, 109);
            this.pnlApply.TabIndex = 161;
            this.pnlApply.Visible = false;
            this.pnlApply.Leave += new System.EventHandler(this.PnlApply_Leave);
            // 
            // btnApplyOk
            // 
            this.btnApplyOk.Location = new System.Drawing.Point(76, 62);
            this.btnApplyOk.Name = "btnApplyOk";
            this.btnApplyOk.Size = new System.Drawing.Size(95, 30);
            this.btnApplyOk.TabIndex = 4;
            this.btnApplyOk.Text = "OK(&O)";
            this.btnApplyOk.UseVisualStyleBackColor = true;
            this.btnApplyOk.Click += new System.EventHandler(this.BtnApplyOk_Click);
            // 
            // btnApplyShortage
            // 
            this.btnApplyShortage.Location = new System.Drawing.Point(197, 26);
            this.btnApplyShortage.Name = "btnApplyShortage";
            this.btnApplyShortage.Size = new System.Drawing.Size(75, 30);
            this.btnApplyShortage.TabIndex = 3;
            this.btnApplyShortage.TabStop = false;
            this.btnApplyShortage.Text = "不足額(F8)";
            this.btnApplyShortage.UseVisualStyleBackColor = true;
            this.btnApplyShortage.Click += new System.EventHandler(this.BtnApplyShortage_Click);
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.Location = new System.Drawing.Point(133, 26);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(63, 30);
            this.btnApplyAll.TabIndex = 2;
            this.btnApplyAll.TabStop = false;
            this.btnApplyAll.Text = "全額(F7)";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.BtnApplyAll_Click);
            // 
            // kucApplyPrice
            // 
            this.kucApplyPrice.AutoSize = true;
            this.kucApplyPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucApplyPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucApplyPrice.KucCaptionSize = 0;
            this.kucApplyPrice.KucIntegerDigits = 11;
            this.kucApplyPrice.KucWithMinus = false;
            this.kucApplyPrice.Location = new System.Drawing.Point(5, 29);
            this.kucApplyPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucApplyPrice.Name = "kucApplyPrice";
            this.kucApplyPrice.Size = new System.Drawing.Size(122, 22);
            this.kucApplyPrice.TabIndex = 1;
            // 
            // lblApply
            // 
            this.lblApply.AutoSize = true;
            this.lblApply.Location = new System.Drawing.Point(5, 6);
            this.lblApply.Name = "lblApply";
            this.lblApply.Size = new System.Drawing.Size(44, 19);
            this.lblApply.TabIndex = 162;
            this.lblApply.Text = "充当額";
            // 
            // lblApplyCustomerDeposit
            // 
            this.lblApplyCustomerDeposit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lblApplyCustomerDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblApplyCustomerDeposit.Location = new System.Drawing.Point(12, 102);
            this.lblApplyCustomerDeposit.Name = "lblApplyCustomerDeposit";
            this.lblApplyCustomerDeposit.Size = new System.Drawing.Size(87, 30);
            this.lblApplyCustomerDeposit.TabIndex = 162;
            this.lblApplyCustomerDeposit.Text = "預り金充当";
            this.lblApplyCustomerDeposit.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblApplyCustomerDeposit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblApplyCustomerDepositPrice
            // 
            this.lblApplyCustomerDepositPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblApplyCustomerDepositPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblApplyCustomerDepositPrice.Location = new System.Drawing.Point(98, 102);
            this.lblApplyCustomerDepositPrice.Name = "lblApplyCustomerDepositPrice";
            this.lblApplyCustomerDepositPrice.Size = new System.Drawing.Size(154, 30);
            this.lblApplyCustomerDepositPrice.TabIndex = 163;
            this.lblApplyCustomerDepositPrice.Text = "0";
            this.lblApplyCustomerDepositPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblApplyCustomerDepositPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.tlpDetails.Location = new System.Drawing.Point(11, 180);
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
            this.kucFreePrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            // kucLinkReceiveNo
            // 
            this.kucLinkReceiveNo.AutoSize = true;
            this.kucLinkReceiveNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucLinkReceiveNo.Enabled = false;
            this.kucLinkReceiveNo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucLinkReceiveNo.KucCaptionText = "取り寄せ受注No";
            this.kucLinkReceiveNo.Location = new System.Drawing.Point(12, 13);
            this.kucLinkReceiveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucLinkReceiveNo.Name = "kucLinkReceiveNo";
            this.kucLinkReceiveNo.Size = new System.Drawing.Size(192, 22);
            this.kucLinkReceiveNo.TabIndex = 107;
            this.kucLinkReceiveNo.TabStop = false;
            // 
            // lblCustomerDepositNo
            // 
            this.lblCustomerDepositNo.BackColor = System.Drawing.Color.Red;
            this.lblCustomerDepositNo.Location = new System.Drawing.Point(464, 19);
            this.lblCustomerDepositNo.Name = "lblCustomerDepositNo";
            this.lblCustomerDepositNo.Size = new System.Drawing.Size(28, 19);
            this.lblCustomerDepositNo.TabIndex = 164;
            this.lblCustomerDepositNo.Text = "0";
            this.lblCustomerDepositNo.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblCustomerDepositNo.Visible = false;
            // 
            // kucMemo
            // 
            this.kucMemo.AutoSize = true;
            this.kucMemo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucMemo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucMemo.KucCaptionSize = 0;
            this.kucMemo.KucFormat = userControl.KucTextStr.eFormat.None;
            this.kucMemo.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucMemo.KucMaxLength = 40;
            this.kucMemo.KucPlaceholder = null;
            this.kucMemo.KucTxtSize = 490;
            this.kucMemo.Location = new System.Drawing.Point(36, 520);
            this.kucMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMemo.Name = "kucMemo";
            this.kucMemo.Size = new System.Drawing.Size(509, 22);
            this.kucMemo.TabIndex = 51;
            // 
            // kucDepositDate
            // 
            this.kucDepositDate.AutoSize = true;
            this.kucDepositDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDepositDate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDepositDate.KucCaptionSize = 60;
            this.kucDepositDate.KucCaptionText = "入金日付";
            this.kucDepositDate.KucDateValue = null;
            this.kucDepositDate.KucDisableMessage = "有効日付を入力してください。";
            this.kucDepositDate.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDepositDate.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDepositDate.KucRequired = true;
            this.kucDepositDate.KucSetTodayWhenBlank = true;
            this.kucDepositDate.Location = new System.Drawing.Point(210, 13);
            this.kucDepositDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDepositDate.Name = "kucDepositDate";
            this.kucDepositDate.Size = new System.Drawing.Size(210, 22);
            this.kucDepositDate.TabIndex = 165;
            this.kucDepositDate.TabStop = false;
            this.kucDepositDate.Leave += new System.EventHandler(this.KucDepositDate_Leave);
            // 
            // FrmEntryDepositSlipCashWholesaler
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(671, 609);
            this.Controls.Add(this.kucDepositDate);
            this.Controls.Add(this.lblCustomerDepositNo);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.pnlApply);
            this.Controls.Add(this.tlpDetails);
            this.Controls.Add(this.lblApplyCustomerDeposit);
            this.Controls.Add(this.lblApplyCustomerDepositPrice);
            this.Controls.Add(this.lblShortage);
            this.Controls.Add(this.lblShortagePrice);
            this.Controls.Add(this.lblDisplayMode);
            this.Controls.Add(this.lblFreeDepositDivPayType);
            this.Controls.Add(this.lblOriginalCustomerDepositBalancePrice);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.chkChangeToCustomerDeposit);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.lblReceive);
            this.Controls.Add(this.lblReceivePrice);
            this.Controls.Add(this.lblChangePrice);
            this.Controls.Add(this.lblCollectPrice);
            this.Controls.Add(this.lblPrepayment);
            this.Controls.Add(this.lblCollect);
            this.Controls.Add(this.lblSales);
            this.Controls.Add(this.lblCustomerDepositBalance);
            this.Controls.Add(this.lblSalesPrice);
            this.Controls.Add(this.lblPrepaymentPrice);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.lblMemoSuffix);
            this.Controls.Add(this.lblMemoPrefix);
            this.Controls.Add(this.lblCustomerDepositYen);
            this.Controls.Add(this.lblCustomerDepositBalancePrice);
            this.Controls.Add(this.btnApplyConfig);
            this.Controls.Add(this.kucLinkReceiveNo);
            this.Controls.Add(this.kucMemo);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "FrmEntryDepositSlipCashWholesaler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "精算画面(売上)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosed);
            this.Load += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Load);
            this.Shown += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEntryDepositSlipCashWholesalerForSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlApply.ResumeLayout(false);
            this.pnlApply.PerformLayout();
            this.tlpDetails.ResumeLayout(false);
            this.tlpDetails.PerformLayout();
            this.tlpFreeOperator.ResumeLayout(false);
            this.tlpCardOperator.ResumeLayout(false);
            this.tlpCashOperator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.GcCommonValidator gcCommonValidator1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositYen;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblSales;
        private GrapeCity.Win.Buttons.GcButton btnApplyConfig;
        private GrapeCity.Win.Buttons.GcLabel lblMemoSuffix;
        private GrapeCity.Win.Buttons.GcLabel lblMemoPrefix;
        private GrapeCity.Win.Buttons.GcButton btnRegister;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcLabel lblCollect;
        private GrapeCity.Win.Buttons.GcLabel lblPrepayment;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalance;
        private GrapeCity.Win.Buttons.GcLabel lblSalesPrice;
        private GrapeCity.Win.Buttons.GcLabel lblPrepaymentPrice;
        private GrapeCity.Win.Buttons.GcLabel lblCollectPrice;
        private userControl.KucTextNum kucCashPrice;
        private userControl.KucTextNum kucCardPrice;
        private userControl.KucDepsitDiv kucFreeDepositDiv;
        private GrapeCity.Win.Buttons.GcCheckBox chkChangeToCustomerDeposit;
        private GrapeCity.Win.Buttons.GcLabel lblChange;
        private GrapeCity.Win.Buttons.GcLabel lblReceive;
        private GrapeCity.Win.Buttons.GcLabel lblReceivePrice;
        private GrapeCity.Win.Buttons.GcLabel lblChangePrice;
        private GrapeCity.Win.Buttons.GcLabel lblDepositDiv;
        private GrapeCity.Win.Buttons.GcLabel lblCard;
        private GrapeCity.Win.Buttons.GcLabel lblDepositPrice;
        private System.Windows.Forms.Label lblLine2;
        private GrapeCity.Win.Buttons.GcLabel lblOriginalCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblFreeDepositDivPayType;
        private userControl.KucCard kucCard;
        private GrapeCity.Win.Buttons.GcLabel lblDisplayMode;
        private GrapeCity.Win.Buttons.GcLabel lblShortage;
        private GrapeCity.Win.Buttons.GcLabel lblShortagePrice;
        private System.Windows.Forms.Panel pnlApply;
        private GrapeCity.Win.Buttons.GcLabel lblApply;
        private GrapeCity.Win.Buttons.GcButton btnApplyCancel;
        private GrapeCity.Win.Buttons.GcButton btnApplyOk;
        private GrapeCity.Win.Buttons.GcButton btnApplyShortage;
        private GrapeCity.Win.Buttons.GcButton btnApplyAll;
        private userControl.KucTextNum kucApplyPrice;
        private GrapeCity.Win.Buttons.GcLabel lblApplyCustomerDeposit;
        private GrapeCity.Win.Buttons.GcLabel lblApplyCustomerDepositPrice;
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
        private userControl.KucReceiveNo kucLinkReceiveNo;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositNo;
        private userControl.KucTextStr kucMemo;
        private userControl.KucDate kucDepositDate;
    }
}
