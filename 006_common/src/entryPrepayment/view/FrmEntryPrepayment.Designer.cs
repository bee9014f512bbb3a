namespace entryPrepayment.view
{
    partial class FrmEntryPrepayment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntryPrepayment));
            GrapeCity.Win.Containers.Border border1 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border2 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border3 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border4 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border5 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border6 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border7 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border8 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border9 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border10 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border11 = new GrapeCity.Win.Containers.Border();
            GrapeCity.Win.Containers.Border border12 = new GrapeCity.Win.Containers.Border();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.gcCommonValidator1 = new GrapeCity.Win.Editors.GcCommonValidator();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.btnRegister = new GrapeCity.Win.Buttons.GcButton();
            this.btnRefund = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyCancel = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyConfig = new GrapeCity.Win.Buttons.GcButton();
            this.lblOrder = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositYen = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMemoPrefix = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMemoSuffix = new GrapeCity.Win.Buttons.GcLabel();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblCustomerDepositBalance = new GrapeCity.Win.Buttons.GcLabel();
            this.lblOrderPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.kucFreeDepositDiv = new userControl.KucDepsitDiv();
            this.lblChange = new GrapeCity.Win.Buttons.GcLabel();
            this.lblReceive = new GrapeCity.Win.Buttons.GcLabel();
            this.lblReceivePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChangePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.kucReceiveNo = new userControl.KucReceiveNo();
            this.kucCard = new userControl.KucCard();
            this.lblDisplayMode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblShortage = new GrapeCity.Win.Buttons.GcLabel();
            this.lblShortagePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblApplyCustomerDepositPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuItemOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblApplyCustomerDeposit = new GrapeCity.Win.Buttons.GcLabel();
            this.gcTableLayoutContainer1 = new GrapeCity.Win.Containers.GcTableLayoutContainer();
            this.tableColumn1 = new GrapeCity.Win.Containers.TableColumn();
            this.tableColumn2 = new GrapeCity.Win.Containers.TableColumn();
            this.tableColumn3 = new GrapeCity.Win.Containers.TableColumn();
            this.tableRow1 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow2 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow6 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow3 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow5 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow4 = new GrapeCity.Win.Containers.TableRow();
            this.tableRow7 = new GrapeCity.Win.Containers.TableRow();
            this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCashShortage = new GrapeCity.Win.Buttons.GcButton();
            this.btnCashAll = new GrapeCity.Win.Buttons.GcButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnFreeShortage = new GrapeCity.Win.Buttons.GcButton();
            this.btnFreeAll = new GrapeCity.Win.Buttons.GcButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCardShortage = new GrapeCity.Win.Buttons.GcButton();
            this.btnCardAll = new GrapeCity.Win.Buttons.GcButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblFreeDepositPayType = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.kucCashPrice = new userControl.KucTextNum();
            this.panel5 = new System.Windows.Forms.Panel();
            this.kucFreePrice = new userControl.KucTextNum();
            this.panel6 = new System.Windows.Forms.Panel();
            this.kucCardPrice = new userControl.KucTextNum();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblCash = new GrapeCity.Win.Buttons.GcLabel();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.kucDate1 = new userControl.KucDate();
            this.pnlApply = new System.Windows.Forms.Panel();
            this.btnApplyOk = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyShortage = new GrapeCity.Win.Buttons.GcButton();
            this.btnApplyAll = new GrapeCity.Win.Buttons.GcButton();
            this.kucApplyPrice = new userControl.KucTextNum();
            this.lblApply = new GrapeCity.Win.Buttons.GcLabel();
            this.kucCustomerDepsitNo1 = new userControl.KucCustomerDepsitNo();
            this.lblClient = new GrapeCity.Win.Buttons.GcLabel();
            this.lblClientName = new GrapeCity.Win.Buttons.GcLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblCumulativePrepayment = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCumulativePrepaymentPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDailyCloseDate = new GrapeCity.Win.Buttons.GcLabel();
            this.lblReceiveId = new GrapeCity.Win.Buttons.GcLabel();
            this.lblMonthlyClosedDate = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDivisionCode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblClientCode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDivisionName = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDivision = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPrepayment = new GrapeCity.Win.Buttons.GcLabel();
            this.kucTextPrepaymentPrice = new userControl.KucTextNum();
            this.lblTextPrepaymentPriceBack = new GrapeCity.Win.Buttons.GcLabel();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.lblOriginalCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblPrepaymentProcess = new GrapeCity.Win.Buttons.GcLabel();
            this.lblApplyCustomerDepositPriceRegistered = new GrapeCity.Win.Buttons.GcLabel();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.kucTextMemo = new userControl.KucTextStr();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableLayoutContainer1)).BeginInit();
            this.gcTableLayoutContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlApply.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcResize1
            // 
            this.gcResize1.ResizePolicies.Add(gcMultiRowResizePolicy1);
            this.gcResize1.Target = this;
            // 
            // btnEnd
            // 
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(597, 626);
            this.btnEnd.Name = "btnEnd";
            this.gcShortcut1.SetShortcuts(this.btnEnd, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "PreviousControl"}));
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 7;
            this.btnEnd.Text = "終了(&Q)";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(496, 626);
            this.btnRegister.Name = "btnRegister";
            this.gcShortcut1.SetShortcuts(this.btnRegister, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "PreviousControl"}));
            this.btnRegister.Size = new System.Drawing.Size(95, 30);
            this.btnRegister.TabIndex = 5;
            this.btnRegister.Text = "発行(&P)";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.BtnRegister_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.Location = new System.Drawing.Point(5, 626);
            this.btnRefund.Name = "btnRefund";
            this.gcShortcut1.SetShortcuts(this.btnRefund, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "PreviousControl"}));
            this.btnRefund.Size = new System.Drawing.Size(95, 30);
            this.btnRefund.TabIndex = 6;
            this.btnRefund.Text = "返金(&R)";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.BtnRefund_Click);
            // 
            // btnApplyCancel
            // 
            this.btnApplyCancel.Location = new System.Drawing.Point(177, 62);
            this.btnApplyCancel.Name = "btnApplyCancel";
            this.gcShortcut1.SetShortcuts(this.btnApplyCancel, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "PreviousControl"}));
            this.btnApplyCancel.Size = new System.Drawing.Size(95, 30);
            this.btnApplyCancel.TabIndex = 5;
            this.btnApplyCancel.Text = "取消(&C)";
            this.btnApplyCancel.UseVisualStyleBackColor = true;
            this.btnApplyCancel.Click += new System.EventHandler(this.BtnApplyCancel_Click);
            // 
            // btnApplyConfig
            // 
            this.btnApplyConfig.Location = new System.Drawing.Point(501, 157);
            this.btnApplyConfig.Name = "btnApplyConfig";
            this.btnApplyConfig.Size = new System.Drawing.Size(91, 30);
            this.btnApplyConfig.TabIndex = 18;
            this.btnApplyConfig.TabStop = false;
            this.btnApplyConfig.Text = "充当設定(F6)";
            this.btnApplyConfig.UseVisualStyleBackColor = true;
            this.btnApplyConfig.Click += new System.EventHandler(this.BtnApplyConfig_Click);
            // 
            // lblOrder
            // 
            this.lblOrder.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrder.Location = new System.Drawing.Point(7, 55);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(110, 30);
            this.lblOrder.TabIndex = 6;
            this.lblOrder.Text = "受注金額";
            this.lblOrder.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblOrder.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCustomerDepositBalancePrice
            // 
            this.lblCustomerDepositBalancePrice.Location = new System.Drawing.Point(370, 163);
            this.lblCustomerDepositBalancePrice.Name = "lblCustomerDepositBalancePrice";
            this.lblCustomerDepositBalancePrice.Size = new System.Drawing.Size(100, 19);
            this.lblCustomerDepositBalancePrice.TabIndex = 16;
            this.lblCustomerDepositBalancePrice.Text = "0";
            this.lblCustomerDepositBalancePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            // 
            // lblCustomerDepositYen
            // 
            this.lblCustomerDepositYen.AutoSize = true;
            this.lblCustomerDepositYen.Location = new System.Drawing.Point(476, 163);
            this.lblCustomerDepositYen.Name = "lblCustomerDepositYen";
            this.lblCustomerDepositYen.Size = new System.Drawing.Size(19, 19);
            this.lblCustomerDepositYen.TabIndex = 17;
            this.lblCustomerDepositYen.Text = "円";
            // 
            // lblMemoPrefix
            // 
            this.lblMemoPrefix.AutoSize = true;
            this.lblMemoPrefix.Location = new System.Drawing.Point(16, 12);
            this.lblMemoPrefix.Name = "lblMemoPrefix";
            this.lblMemoPrefix.Size = new System.Drawing.Size(36, 19);
            this.lblMemoPrefix.TabIndex = 0;
            this.lblMemoPrefix.Text = "但し、";
            // 
            // lblMemoSuffix
            // 
            this.lblMemoSuffix.AutoSize = true;
            this.lblMemoSuffix.Location = new System.Drawing.Point(553, 12);
            this.lblMemoSuffix.Name = "lblMemoSuffix";
            this.lblMemoSuffix.Size = new System.Drawing.Size(33, 19);
            this.lblMemoSuffix.TabIndex = 2;
            this.lblMemoSuffix.Text = "として";
            // 
            // stsStatus
            // 
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 659);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(704, 22);
            this.stsStatus.TabIndex = 10;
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
            this.picLoading.Location = new System.Drawing.Point(305, 301);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 126;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // lblCustomerDepositBalance
            // 
            this.lblCustomerDepositBalance.AutoSize = true;
            this.lblCustomerDepositBalance.Location = new System.Drawing.Point(300, 163);
            this.lblCustomerDepositBalance.Name = "lblCustomerDepositBalance";
            this.lblCustomerDepositBalance.Size = new System.Drawing.Size(64, 19);
            this.lblCustomerDepositBalance.TabIndex = 15;
            this.lblCustomerDepositBalance.Text = "預り金残高";
            // 
            // lblOrderPrice
            // 
            this.lblOrderPrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrderPrice.Location = new System.Drawing.Point(116, 55);
            this.lblOrderPrice.Name = "lblOrderPrice";
            this.lblOrderPrice.Size = new System.Drawing.Size(154, 30);
            this.lblOrderPrice.TabIndex = 7;
            this.lblOrderPrice.Text = "0";
            this.lblOrderPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblOrderPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucFreeDepositDiv
            // 
            this.kucFreeDepositDiv.AutoSize = true;
            this.kucFreeDepositDiv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFreeDepositDiv.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucFreeDepositDiv.KucCaptionSize = 0;
            this.kucFreeDepositDiv.KucCaptionText = "入金区分";
            this.kucFreeDepositDiv.KucFormType = 3;
            this.kucFreeDepositDiv.Location = new System.Drawing.Point(95, 17);
            this.kucFreeDepositDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucFreeDepositDiv.Name = "kucFreeDepositDiv";
            this.kucFreeDepositDiv.Size = new System.Drawing.Size(218, 22);
            this.kucFreeDepositDiv.TabIndex = 1;
            this.kucFreeDepositDiv.KucCodeChanged += new System.EventHandler(this.KucFreeDepositDiv_KucCodeChanged);
            // 
            // lblChange
            // 
            this.lblChange.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChange.Location = new System.Drawing.Point(479, 286);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(87, 30);
            this.lblChange.TabIndex = 6;
            this.lblChange.Text = "釣銭金額";
            this.lblChange.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblChange.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblReceive
            // 
            this.lblReceive.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblReceive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReceive.Location = new System.Drawing.Point(479, 228);
            this.lblReceive.Name = "lblReceive";
            this.lblReceive.Size = new System.Drawing.Size(87, 30);
            this.lblReceive.TabIndex = 2;
            this.lblReceive.Text = "受領金額";
            this.lblReceive.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblReceive.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblReceivePrice
            // 
            this.lblReceivePrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblReceivePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReceivePrice.Location = new System.Drawing.Point(565, 228);
            this.lblReceivePrice.Name = "lblReceivePrice";
            this.lblReceivePrice.Size = new System.Drawing.Size(120, 30);
            this.lblReceivePrice.TabIndex = 3;
            this.lblReceivePrice.Text = "0";
            this.lblReceivePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblReceivePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblChangePrice
            // 
            this.lblChangePrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblChangePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChangePrice.Location = new System.Drawing.Point(565, 286);
            this.lblChangePrice.Name = "lblChangePrice";
            this.lblChangePrice.Size = new System.Drawing.Size(120, 30);
            this.lblChangePrice.TabIndex = 6;
            this.lblChangePrice.Text = "0";
            this.lblChangePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblChangePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucReceiveNo
            // 
            this.kucReceiveNo.AutoSize = true;
            this.kucReceiveNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucReceiveNo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucReceiveNo.KucCaptionSize = 50;
            this.kucReceiveNo.KucCaptionText = "受注No";
            this.kucReceiveNo.KucRequired = true;
            this.kucReceiveNo.Location = new System.Drawing.Point(7, 3);
            this.kucReceiveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucReceiveNo.Name = "kucReceiveNo";
            this.kucReceiveNo.Size = new System.Drawing.Size(152, 22);
            this.kucReceiveNo.TabIndex = 0;
            this.kucReceiveNo.KucCodeChanged += new System.EventHandler(this.KucReceiveNo_KucCodeChanged);
            this.kucReceiveNo.KucCodeKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucReceiveNo_KucCodeKeyDown);
            // 
            // kucCard
            // 
            this.kucCard.AutoSize = true;
            this.kucCard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCard.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCard.KucCaptionSize = 0;
            this.kucCard.KucCaptionText = "カード/電子マネー";
            this.kucCard.Location = new System.Drawing.Point(95, 16);
            this.kucCard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCard.Name = "kucCard";
            this.kucCard.Size = new System.Drawing.Size(271, 22);
            this.kucCard.TabIndex = 2;
            // 
            // lblDisplayMode
            // 
            this.lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
            this.lblDisplayMode.ForeColor = System.Drawing.Color.White;
            this.lblDisplayMode.Location = new System.Drawing.Point(627, 28);
            this.lblDisplayMode.Name = "lblDisplayMode";
            this.lblDisplayMode.Size = new System.Drawing.Size(65, 24);
            this.lblDisplayMode.TabIndex = 8;
            this.lblDisplayMode.Text = "更新";
            this.lblDisplayMode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblDisplayMode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblDisplayMode.Visible = false;
            // 
            // lblShortage
            // 
            this.lblShortage.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblShortage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortage.Location = new System.Drawing.Point(479, 257);
            this.lblShortage.Name = "lblShortage";
            this.lblShortage.Size = new System.Drawing.Size(87, 30);
            this.lblShortage.TabIndex = 4;
            this.lblShortage.Text = "前受残金額";
            this.lblShortage.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblShortage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblShortagePrice
            // 
            this.lblShortagePrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblShortagePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShortagePrice.Location = new System.Drawing.Point(565, 257);
            this.lblShortagePrice.Name = "lblShortagePrice";
            this.lblShortagePrice.Size = new System.Drawing.Size(120, 30);
            this.lblShortagePrice.TabIndex = 5;
            this.lblShortagePrice.Text = "0";
            this.lblShortagePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblShortagePrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblApplyCustomerDepositPrice
            // 
            this.lblApplyCustomerDepositPrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblApplyCustomerDepositPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblApplyCustomerDepositPrice.Location = new System.Drawing.Point(116, 158);
            this.lblApplyCustomerDepositPrice.Name = "lblApplyCustomerDepositPrice";
            this.lblApplyCustomerDepositPrice.Size = new System.Drawing.Size(154, 30);
            this.lblApplyCustomerDepositPrice.TabIndex = 14;
            this.lblApplyCustomerDepositPrice.Text = "0";
            this.lblApplyCustomerDepositPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblApplyCustomerDepositPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemOperation});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(704, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuItemOperation
            // 
            this.menuItemOperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemDelete});
            this.menuItemOperation.Name = "menuItemOperation";
            this.menuItemOperation.Size = new System.Drawing.Size(57, 20);
            this.menuItemOperation.Text = "操作(&F)";
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(138, 22);
            this.menuItemDelete.Text = "伝票削除(&D)";
            this.menuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // lblApplyCustomerDeposit
            // 
            this.lblApplyCustomerDeposit.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblApplyCustomerDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblApplyCustomerDeposit.Location = new System.Drawing.Point(7, 158);
            this.lblApplyCustomerDeposit.Name = "lblApplyCustomerDeposit";
            this.lblApplyCustomerDeposit.Size = new System.Drawing.Size(110, 30);
            this.lblApplyCustomerDeposit.TabIndex = 13;
            this.lblApplyCustomerDeposit.Text = "預り充当額";
            this.lblApplyCustomerDeposit.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblApplyCustomerDeposit.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcTableLayoutContainer1
            // 
            border1.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Bottom = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Left = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.Containers.Line(GrapeCity.Win.Containers.LineStyle.Thin, System.Drawing.Color.Black);
            this.gcTableLayoutContainer1.Columns.AddRange(new GrapeCity.Win.Containers.TableColumn[] {
                this.tableColumn1,
                this.tableColumn2,
                this.tableColumn3});
            this.gcTableLayoutContainer1.Rows.AddRange(new GrapeCity.Win.Containers.TableRow[] {
                this.tableRow1,
                this.tableRow2,
                this.tableRow6,
                this.tableRow3,
                this.tableRow5,
                this.tableRow4,
                this.tableRow7});
            this.gcTableLayoutContainer1.CellInfos.AddRange(new GrapeCity.Win.Containers.CellInfo[] {
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(0, 0), System.Drawing.Color.Empty, border1, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(1, 0), System.Drawing.Color.Empty, border2, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(2, 0), System.Drawing.Color.Empty, border3, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(0, 3), 1, 2, System.Drawing.Color.Empty, border4, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(1, 3), 1, 2, System.Drawing.Color.Empty, border5, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(2, 3), 1, 2, System.Drawing.Color.Empty, border6, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(0, 1), 1, 2, System.Drawing.Color.Empty, border7, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(1, 1), 1, 2, System.Drawing.Color.Empty, border8, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(2, 1), 1, 2, System.Drawing.Color.Empty, border9, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(0, 5), 1, 2, System.Drawing.Color.Empty, border10, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(1, 5), 1, 2, System.Drawing.Color.Empty, border11, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0)),
                new GrapeCity.Win.Containers.CellInfo(new GrapeCity.Win.Containers.CellPosition(2, 5), 1, 2, System.Drawing.Color.Empty, border12, ((GrapeCity.Win.Common.PatternEffect)(null)), ((GrapeCity.Win.Common.GradientEffect)(null)), ((System.Drawing.Image)(null)), System.Windows.Forms.ImageLayout.Tile, new GrapeCity.Win.Common.Bevel(System.Drawing.Color.Empty, 0, 0, 0))});
            this.gcTableLayoutContainer1.Controls.Add(this.gcLabel3, 2, 0);
            this.gcTableLayoutContainer1.Controls.Add(this.gcLabel2, 1, 0);
            this.gcTableLayoutContainer1.Controls.Add(this.gcLabel1, 0, 0);
            this.gcTableLayoutContainer1.Controls.Add(this.panel1, 2, 1);
            this.gcTableLayoutContainer1.Controls.Add(this.panel2, 2, 3);
            this.gcTableLayoutContainer1.Controls.Add(this.panel3, 2, 5);
            this.gcTableLayoutContainer1.Controls.Add(this.panel8, 0, 5);
            this.gcTableLayoutContainer1.Controls.Add(this.panel9, 0, 3);
            this.gcTableLayoutContainer1.Controls.Add(this.panel4, 1, 1);
            this.gcTableLayoutContainer1.Controls.Add(this.panel5, 1, 3);
            this.gcTableLayoutContainer1.Controls.Add(this.panel6, 1, 5);
            this.gcTableLayoutContainer1.Controls.Add(this.panel7, 0, 1);
            this.gcTableLayoutContainer1.Location = new System.Drawing.Point(7, 3);
            this.gcTableLayoutContainer1.Name = "gcTableLayoutContainer1";
            this.gcTableLayoutContainer1.Size = new System.Drawing.Size(680, 220);
            this.gcTableLayoutContainer1.TabIndex = 0;
            // 
            // tableColumn1
            // 
            this.tableColumn1.Width = 59F;
            // 
            // tableColumn2
            // 
            this.tableColumn2.Width = 20F;
            // 
            // tableColumn3
            // 
            this.tableColumn3.Width = 21F;
            // 
            // tableRow1
            // 
            this.tableRow1.Height = 14.29F;
            // 
            // tableRow2
            // 
            this.tableRow2.Height = 14.29F;
            // 
            // tableRow6
            // 
            this.tableRow6.Height = 14.29F;
            // 
            // tableRow3
            // 
            this.tableRow3.Height = 14.29F;
            // 
            // tableRow5
            // 
            this.tableRow5.Height = 14.29F;
            // 
            // tableRow4
            // 
            this.tableRow4.Height = 14.29F;
            // 
            // tableRow7
            // 
            this.tableRow7.Height = 14.29F;
            // 
            // gcLabel3
            // 
            this.gcLabel3.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel3.Location = new System.Drawing.Point(539, 2);
            this.gcLabel3.Name = "gcLabel3";
            this.gcLabel3.Size = new System.Drawing.Size(135, 30);
            this.gcLabel3.TabIndex = 2;
            this.gcLabel3.Text = "操作";
            this.gcLabel3.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.gcLabel3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel2
            // 
            this.gcLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel2.Location = new System.Drawing.Point(404, 2);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Size = new System.Drawing.Size(128, 30);
            this.gcLabel2.TabIndex = 1;
            this.gcLabel2.Text = "入金額";
            this.gcLabel2.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel1
            // 
            this.gcLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel1.Location = new System.Drawing.Point(5, 2);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(392, 30);
            this.gcLabel1.TabIndex = 0;
            this.gcLabel1.Text = "決済方法";
            this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCashShortage);
            this.panel1.Controls.Add(this.btnCashAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(539, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 55);
            this.panel1.TabIndex = 5;
            // 
            // btnCashShortage
            // 
            this.btnCashShortage.Location = new System.Drawing.Point(69, 12);
            this.btnCashShortage.Name = "btnCashShortage";
            this.btnCashShortage.Size = new System.Drawing.Size(65, 30);
            this.btnCashShortage.TabIndex = 1;
            this.btnCashShortage.TabStop = false;
            this.btnCashShortage.Text = "不足額";
            this.btnCashShortage.UseVisualStyleBackColor = true;
            this.btnCashShortage.Click += new System.EventHandler(this.BtnCashShortage_Click);
            // 
            // btnCashAll
            // 
            this.btnCashAll.Location = new System.Drawing.Point(3, 12);
            this.btnCashAll.Name = "btnCashAll";
            this.btnCashAll.Size = new System.Drawing.Size(60, 30);
            this.btnCashAll.TabIndex = 0;
            this.btnCashAll.TabStop = false;
            this.btnCashAll.Text = "全額";
            this.btnCashAll.UseVisualStyleBackColor = true;
            this.btnCashAll.Click += new System.EventHandler(this.BtnCashAll_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnFreeShortage);
            this.panel2.Controls.Add(this.btnFreeAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(539, 98);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 54);
            this.panel2.TabIndex = 8;
            // 
            // btnFreeShortage
            // 
            this.btnFreeShortage.Location = new System.Drawing.Point(69, 12);
            this.btnFreeShortage.Name = "btnFreeShortage";
            this.btnFreeShortage.Size = new System.Drawing.Size(65, 30);
            this.btnFreeShortage.TabIndex = 1;
            this.btnFreeShortage.TabStop = false;
            this.btnFreeShortage.Text = "不足額";
            this.btnFreeShortage.UseVisualStyleBackColor = true;
            this.btnFreeShortage.Click += new System.EventHandler(this.BtnFreeShortage_Click);
            // 
            // btnFreeAll
            // 
            this.btnFreeAll.Location = new System.Drawing.Point(3, 12);
            this.btnFreeAll.Name = "btnFreeAll";
            this.btnFreeAll.Size = new System.Drawing.Size(60, 30);
            this.btnFreeAll.TabIndex = 0;
            this.btnFreeAll.TabStop = false;
            this.btnFreeAll.Text = "全額";
            this.btnFreeAll.UseVisualStyleBackColor = true;
            this.btnFreeAll.Click += new System.EventHandler(this.BtnFreeAll_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCardShortage);
            this.panel3.Controls.Add(this.btnCardAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(539, 159);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(135, 55);
            this.panel3.TabIndex = 11;
            // 
            // btnCardShortage
            // 
            this.btnCardShortage.Location = new System.Drawing.Point(67, 13);
            this.btnCardShortage.Name = "btnCardShortage";
            this.btnCardShortage.Size = new System.Drawing.Size(65, 30);
            this.btnCardShortage.TabIndex = 1;
            this.btnCardShortage.TabStop = false;
            this.btnCardShortage.Text = "不足額";
            this.btnCardShortage.UseVisualStyleBackColor = true;
            this.btnCardShortage.Click += new System.EventHandler(this.BtnCardShortage_Click);
            // 
            // btnCardAll
            // 
            this.btnCardAll.Location = new System.Drawing.Point(3, 13);
            this.btnCardAll.Name = "btnCardAll";
            this.btnCardAll.Size = new System.Drawing.Size(60, 30);
            this.btnCardAll.TabIndex = 0;
            this.btnCardAll.TabStop = false;
            this.btnCardAll.Text = "全額";
            this.btnCardAll.UseVisualStyleBackColor = true;
            this.btnCardAll.Click += new System.EventHandler(this.BtnCardAll_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.gcLabel5);
            this.panel8.Controls.Add(this.gcLabel4);
            this.panel8.Controls.Add(this.kucCard);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(5, 159);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(392, 55);
            this.panel8.TabIndex = 9;
            // 
            // gcLabel5
            // 
            this.gcLabel5.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel5.Location = new System.Drawing.Point(4, 26);
            this.gcLabel5.Name = "gcLabel5";
            this.gcLabel5.Size = new System.Drawing.Size(95, 25);
            this.gcLabel5.TabIndex = 1;
            this.gcLabel5.Text = "決済ブランド";
            this.gcLabel5.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // gcLabel4
            // 
            this.gcLabel4.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel4.Location = new System.Drawing.Point(4, 1);
            this.gcLabel4.Name = "gcLabel4";
            this.gcLabel4.Size = new System.Drawing.Size(95, 25);
            this.gcLabel4.TabIndex = 0;
            this.gcLabel4.Text = "カード/電子マネー";
            this.gcLabel4.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblFreeDepositPayType);
            this.panel9.Controls.Add(this.gcLabel6);
            this.panel9.Controls.Add(this.kucFreeDepositDiv);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(5, 98);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(392, 54);
            this.panel9.TabIndex = 6;
            // 
            // lblFreeDepositPayType
            // 
            this.lblFreeDepositPayType.BackColor = System.Drawing.Color.Transparent;
            this.lblFreeDepositPayType.Location = new System.Drawing.Point(322, 17);
            this.lblFreeDepositPayType.Name = "lblFreeDepositPayType";
            this.lblFreeDepositPayType.Size = new System.Drawing.Size(43, 21);
            this.lblFreeDepositPayType.TabIndex = 2;
            this.lblFreeDepositPayType.Text = "種別";
            this.lblFreeDepositPayType.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblFreeDepositPayType.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblFreeDepositPayType.Visible = false;
            // 
            // gcLabel6
            // 
            this.gcLabel6.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel6.Location = new System.Drawing.Point(4, 3);
            this.gcLabel6.Name = "gcLabel6";
            this.gcLabel6.Size = new System.Drawing.Size(95, 50);
            this.gcLabel6.TabIndex = 0;
            this.gcLabel6.Text = "入金区分";
            this.gcLabel6.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.kucCashPrice);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(404, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(128, 55);
            this.panel4.TabIndex = 4;
            // 
            // kucCashPrice
            // 
            this.kucCashPrice.AutoSize = true;
            this.kucCashPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCashPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCashPrice.KucCaptionSize = 0;
            this.kucCashPrice.KucCaptionText = "預り金充当額";
            this.kucCashPrice.KucIntegerDigits = 11;
            this.kucCashPrice.KucWithMinus = false;
            this.kucCashPrice.Location = new System.Drawing.Point(3, 16);
            this.kucCashPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCashPrice.Name = "kucCashPrice";
            this.kucCashPrice.Size = new System.Drawing.Size(122, 22);
            this.kucCashPrice.TabIndex = 0;
            this.kucCashPrice.Leave += new System.EventHandler(this.KucCashPrice_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.kucFreePrice);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(404, 98);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(128, 54);
            this.panel5.TabIndex = 7;
            // 
            // kucFreePrice
            // 
            this.kucFreePrice.AutoSize = true;
            this.kucFreePrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFreePrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucFreePrice.KucCaptionSize = 0;
            this.kucFreePrice.KucCaptionText = "預り金充当額";
            this.kucFreePrice.KucIntegerDigits = 11;
            this.kucFreePrice.KucWithMinus = false;
            this.kucFreePrice.Location = new System.Drawing.Point(3, 17);
            this.kucFreePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucFreePrice.Name = "kucFreePrice";
            this.kucFreePrice.Size = new System.Drawing.Size(122, 22);
            this.kucFreePrice.TabIndex = 0;
            this.kucFreePrice.Leave += new System.EventHandler(this.KucFreePrice_Leave);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.kucCardPrice);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(404, 159);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(128, 55);
            this.panel6.TabIndex = 10;
            // 
            // kucCardPrice
            // 
            this.kucCardPrice.AutoSize = true;
            this.kucCardPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCardPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCardPrice.KucCaptionSize = 0;
            this.kucCardPrice.KucCaptionText = "カード／電子マネー";
            this.kucCardPrice.KucIntegerDigits = 11;
            this.kucCardPrice.KucWithMinus = false;
            this.kucCardPrice.Location = new System.Drawing.Point(3, 16);
            this.kucCardPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCardPrice.Name = "kucCardPrice";
            this.kucCardPrice.Size = new System.Drawing.Size(122, 22);
            this.kucCardPrice.TabIndex = 0;
            this.kucCardPrice.Leave += new System.EventHandler(this.KucCardPrice_Leave);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblCash);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(5, 36);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(392, 55);
            this.panel7.TabIndex = 3;
            // 
            // lblCash
            // 
            this.lblCash.BackColor = System.Drawing.Color.Transparent;
            this.lblCash.Location = new System.Drawing.Point(4, 4);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(385, 50);
            this.lblCash.TabIndex = 0;
            this.lblCash.Text = "現金";
            this.lblCash.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblCash.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblLine1
            // 
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine1.Location = new System.Drawing.Point(15, 5);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(660, 1);
            this.lblLine1.TabIndex = 1;
            // 
            // kucDate1
            // 
            this.kucDate1.AutoSize = true;
            this.kucDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDate1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDate1.KucCaptionText = "前受日付";
            this.kucDate1.KucDateValue = new System.DateTime(2026, 2, 6, 0, 0, 0, 0);
            this.kucDate1.KucDisableMessage = "有効日付を入力してください。";
            this.kucDate1.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDate1.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDate1.KucRequired = true;
            this.kucDate1.KucSetTodayWhenBlank = true;
            this.kucDate1.KucShortCutCancel = true;
            this.kucDate1.KucTodayAsDefault = true;
            this.kucDate1.Location = new System.Drawing.Point(165, 4);
            this.kucDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDate1.Name = "kucDate1";
            this.kucDate1.Size = new System.Drawing.Size(240, 22);
            this.kucDate1.TabIndex = 1;
            this.kucDate1.KucKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucDate1_KucKeyDown);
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
            this.pnlApply.Location = new System.Drawing.Point(319, 243);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new System.Drawing.Size(278, 109);
            this.pnlApply.TabIndex = 2;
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
            this.btnApplyAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.lblApply.TabIndex = 0;
            this.lblApply.Text = "充当額";
            // 
            // kucCustomerDepsitNo1
            // 
            this.kucCustomerDepsitNo1.AutoSize = true;
            this.kucCustomerDepsitNo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCustomerDepsitNo1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCustomerDepsitNo1.KucAutoNoMode = true;
            this.kucCustomerDepsitNo1.KucCaptionSize = 50;
            this.kucCustomerDepsitNo1.KucCaptionText = "前受No";
            this.kucCustomerDepsitNo1.KucFormType = userControl.KucCustomerDepsitNo.FormType.Prepayment;
            this.kucCustomerDepsitNo1.Location = new System.Drawing.Point(12, 28);
            this.kucCustomerDepsitNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCustomerDepsitNo1.Name = "kucCustomerDepsitNo1";
            this.kucCustomerDepsitNo1.Size = new System.Drawing.Size(152, 22);
            this.kucCustomerDepsitNo1.TabIndex = 0;
            this.kucCustomerDepsitNo1.KucCodeKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucCustomerDepsitNo1_KucCodeKeyDown);
            // 
            // lblClient
            // 
            this.lblClient.BackColor = System.Drawing.Color.Transparent;
            this.lblClient.Location = new System.Drawing.Point(12, 29);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(60, 22);
            this.lblClient.TabIndex = 2;
            this.lblClient.Text = "得意先：";
            this.lblClient.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblClient.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblClientName
            // 
            this.lblClientName.BackColor = System.Drawing.Color.Transparent;
            this.lblClientName.Location = new System.Drawing.Point(72, 29);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(256, 22);
            this.lblClientName.TabIndex = 3;
            this.lblClientName.Text = "あいうえおかきくけこさしすせそたちつてと";
            this.lblClientName.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblClientName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lblCumulativePrepayment);
            this.panelHeader.Controls.Add(this.lblCumulativePrepaymentPrice);
            this.panelHeader.Controls.Add(this.lblDailyCloseDate);
            this.panelHeader.Controls.Add(this.lblReceiveId);
            this.panelHeader.Controls.Add(this.lblMonthlyClosedDate);
            this.panelHeader.Controls.Add(this.lblDivisionCode);
            this.panelHeader.Controls.Add(this.lblClientCode);
            this.panelHeader.Controls.Add(this.kucDate1);
            this.panelHeader.Controls.Add(this.kucReceiveNo);
            this.panelHeader.Controls.Add(this.lblDivisionName);
            this.panelHeader.Controls.Add(this.lblDivision);
            this.panelHeader.Controls.Add(this.lblClient);
            this.panelHeader.Controls.Add(this.lblClientName);
            this.panelHeader.Controls.Add(this.lblOrder);
            this.panelHeader.Controls.Add(this.lblApplyCustomerDeposit);
            this.panelHeader.Controls.Add(this.lblOrderPrice);
            this.panelHeader.Controls.Add(this.lblApplyCustomerDepositPrice);
            this.panelHeader.Controls.Add(this.lblPrepayment);
            this.panelHeader.Controls.Add(this.kucTextPrepaymentPrice);
            this.panelHeader.Controls.Add(this.lblTextPrepaymentPriceBack);
            this.panelHeader.Controls.Add(this.lblCustomerDepositBalance);
            this.panelHeader.Controls.Add(this.btnApplyConfig);
            this.panelHeader.Controls.Add(this.lblCustomerDepositBalancePrice);
            this.panelHeader.Controls.Add(this.lblCustomerDepositYen);
            this.panelHeader.Location = new System.Drawing.Point(5, 55);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(690, 193);
            this.panelHeader.TabIndex = 1;
            // 
            // lblCumulativePrepayment
            // 
            this.lblCumulativePrepayment.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblCumulativePrepayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCumulativePrepayment.Location = new System.Drawing.Point(7, 84);
            this.lblCumulativePrepayment.Name = "lblCumulativePrepayment";
            this.lblCumulativePrepayment.Size = new System.Drawing.Size(110, 30);
            this.lblCumulativePrepayment.TabIndex = 8;
            this.lblCumulativePrepayment.Text = "受領済の前受金";
            this.lblCumulativePrepayment.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblCumulativePrepayment.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCumulativePrepaymentPrice
            // 
            this.lblCumulativePrepaymentPrice.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblCumulativePrepaymentPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCumulativePrepaymentPrice.Location = new System.Drawing.Point(116, 84);
            this.lblCumulativePrepaymentPrice.Name = "lblCumulativePrepaymentPrice";
            this.lblCumulativePrepaymentPrice.Size = new System.Drawing.Size(154, 30);
            this.lblCumulativePrepaymentPrice.TabIndex = 9;
            this.lblCumulativePrepaymentPrice.Text = "0";
            this.lblCumulativePrepaymentPrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblCumulativePrepaymentPrice.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblDailyCloseDate
            // 
            this.lblDailyCloseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDailyCloseDate.Location = new System.Drawing.Point(638, 5);
            this.lblDailyCloseDate.Name = "lblDailyCloseDate";
            this.lblDailyCloseDate.Size = new System.Drawing.Size(30, 21);
            this.lblDailyCloseDate.TabIndex = 18;
            this.lblDailyCloseDate.Text = "日次";
            this.lblDailyCloseDate.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblDailyCloseDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblDailyCloseDate.Visible = false;
            // 
            // lblReceiveId
            // 
            this.lblReceiveId.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiveId.Location = new System.Drawing.Point(411, 5);
            this.lblReceiveId.Name = "lblReceiveId";
            this.lblReceiveId.Size = new System.Drawing.Size(43, 21);
            this.lblReceiveId.TabIndex = 14;
            this.lblReceiveId.Text = "受注ID";
            this.lblReceiveId.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblReceiveId.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblReceiveId.Visible = false;
            // 
            // lblMonthlyClosedDate
            // 
            this.lblMonthlyClosedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthlyClosedDate.Location = new System.Drawing.Point(602, 5);
            this.lblMonthlyClosedDate.Name = "lblMonthlyClosedDate";
            this.lblMonthlyClosedDate.Size = new System.Drawing.Size(30, 21);
            this.lblMonthlyClosedDate.TabIndex = 17;
            this.lblMonthlyClosedDate.Text = "月次";
            this.lblMonthlyClosedDate.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblMonthlyClosedDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblMonthlyClosedDate.Visible = false;
            // 
            // lblDivisionCode
            // 
            this.lblDivisionCode.BackColor = System.Drawing.Color.Transparent;
            this.lblDivisionCode.Location = new System.Drawing.Point(541, 5);
            this.lblDivisionCode.Name = "lblDivisionCode";
            this.lblDivisionCode.Size = new System.Drawing.Size(60, 21);
            this.lblDivisionCode.TabIndex = 16;
            this.lblDivisionCode.Text = "部門コード";
            this.lblDivisionCode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblDivisionCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblDivisionCode.Visible = false;
            // 
            // lblClientCode
            // 
            this.lblClientCode.BackColor = System.Drawing.Color.Transparent;
            this.lblClientCode.Location = new System.Drawing.Point(460, 5);
            this.lblClientCode.Name = "lblClientCode";
            this.lblClientCode.Size = new System.Drawing.Size(75, 21);
            this.lblClientCode.TabIndex = 15;
            this.lblClientCode.Text = "得意先コード";
            this.lblClientCode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblClientCode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblClientCode.Visible = false;
            // 
            // lblDivisionName
            // 
            this.lblDivisionName.BackColor = System.Drawing.Color.Transparent;
            this.lblDivisionName.Location = new System.Drawing.Point(385, 29);
            this.lblDivisionName.Name = "lblDivisionName";
            this.lblDivisionName.Size = new System.Drawing.Size(287, 22);
            this.lblDivisionName.TabIndex = 5;
            this.lblDivisionName.Text = "あいうえおかきくけこさしすせそたちつてと";
            this.lblDivisionName.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblDivisionName.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblDivision
            // 
            this.lblDivision.BackColor = System.Drawing.Color.Transparent;
            this.lblDivision.Location = new System.Drawing.Point(334, 29);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(45, 22);
            this.lblDivision.TabIndex = 4;
            this.lblDivision.Text = "部門：";
            this.lblDivision.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblDivision.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblPrepayment
            // 
            this.lblPrepayment.BackColor = System.Drawing.Color.FromArgb(231, 232, 232);
            this.lblPrepayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrepayment.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrepayment.Location = new System.Drawing.Point(7, 121);
            this.lblPrepayment.Name = "lblPrepayment";
            this.lblPrepayment.Size = new System.Drawing.Size(110, 30);
            this.lblPrepayment.TabIndex = 10;
            this.lblPrepayment.Text = "前受金額";
            this.lblPrepayment.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblPrepayment.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // kucTextPrepaymentPrice
            // 
            this.kucTextPrepaymentPrice.AutoSize = true;
            this.kucTextPrepaymentPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucTextPrepaymentPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucTextPrepaymentPrice.KucCaptionSize = 0;
            this.kucTextPrepaymentPrice.KucCaptionText = "前受金額";
            this.kucTextPrepaymentPrice.KucIntegerDigits = 11;
            this.kucTextPrepaymentPrice.KucShortCutCancel = true;
            this.kucTextPrepaymentPrice.KucTxtSize = 151;
            this.kucTextPrepaymentPrice.KucWithMinus = false;
            this.kucTextPrepaymentPrice.Location = new System.Drawing.Point(99, 125);
            this.kucTextPrepaymentPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucTextPrepaymentPrice.Name = "kucTextPrepaymentPrice";
            this.kucTextPrepaymentPrice.Size = new System.Drawing.Size(170, 22);
            this.kucTextPrepaymentPrice.TabIndex = 12;
            this.kucTextPrepaymentPrice.KucKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucTextPrepaymentPrice_KucKeyDown);
            this.kucTextPrepaymentPrice.Enter += new System.EventHandler(this.KucTextPrepaymentPrice_Enter);
            this.kucTextPrepaymentPrice.Leave += new System.EventHandler(this.KucTextPrepaymentPrice_Leave);
            // 
            // lblTextPrepaymentPriceBack
            // 
            this.lblTextPrepaymentPriceBack.BackColor = System.Drawing.Color.Transparent;
            this.lblTextPrepaymentPriceBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTextPrepaymentPriceBack.Location = new System.Drawing.Point(116, 121);
            this.lblTextPrepaymentPriceBack.Name = "lblTextPrepaymentPriceBack";
            this.lblTextPrepaymentPriceBack.Size = new System.Drawing.Size(154, 30);
            this.lblTextPrepaymentPriceBack.TabIndex = 11;
            this.lblTextPrepaymentPriceBack.Text = "0";
            this.lblTextPrepaymentPriceBack.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblTextPrepaymentPriceBack.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.lblReceive);
            this.panelDetail.Controls.Add(this.lblChangePrice);
            this.panelDetail.Controls.Add(this.lblShortage);
            this.panelDetail.Controls.Add(this.lblReceivePrice);
            this.panelDetail.Controls.Add(this.lblShortagePrice);
            this.panelDetail.Controls.Add(this.lblChange);
            this.panelDetail.Controls.Add(this.gcTableLayoutContainer1);
            this.panelDetail.Location = new System.Drawing.Point(5, 250);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(690, 321);
            this.panelDetail.TabIndex = 3;
            // 
            // lblOriginalCustomerDepositBalancePrice
            // 
            this.lblOriginalCustomerDepositBalancePrice.BackColor = System.Drawing.Color.Red;
            this.lblOriginalCustomerDepositBalancePrice.Location = new System.Drawing.Point(593, 30);
            this.lblOriginalCustomerDepositBalancePrice.Name = "lblOriginalCustomerDepositBalancePrice";
            this.lblOriginalCustomerDepositBalancePrice.Size = new System.Drawing.Size(28, 19);
            this.lblOriginalCustomerDepositBalancePrice.TabIndex = 9;
            this.lblOriginalCustomerDepositBalancePrice.Text = "0";
            this.lblOriginalCustomerDepositBalancePrice.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblOriginalCustomerDepositBalancePrice.Visible = false;
            // 
            // lblPrepaymentProcess
            // 
            this.lblPrepaymentProcess.BackColor = System.Drawing.Color.Transparent;
            this.lblPrepaymentProcess.CausesValidation = false;
            this.lblPrepaymentProcess.Location = new System.Drawing.Point(170, 29);
            this.lblPrepaymentProcess.Name = "lblPrepaymentProcess";
            this.lblPrepaymentProcess.Size = new System.Drawing.Size(200, 21);
            this.lblPrepaymentProcess.TabIndex = 127;
            this.lblPrepaymentProcess.Text = "前受";
            this.lblPrepaymentProcess.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.lblPrepaymentProcess.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblPrepaymentProcess.Visible = false;
            // 
            // lblApplyCustomerDepositPriceRegistered
            // 
            this.lblApplyCustomerDepositPriceRegistered.BackColor = System.Drawing.Color.Red;
            this.lblApplyCustomerDepositPriceRegistered.Location = new System.Drawing.Point(559, 30);
            this.lblApplyCustomerDepositPriceRegistered.Name = "lblApplyCustomerDepositPriceRegistered";
            this.lblApplyCustomerDepositPriceRegistered.Size = new System.Drawing.Size(28, 19);
            this.lblApplyCustomerDepositPriceRegistered.TabIndex = 128;
            this.lblApplyCustomerDepositPriceRegistered.Text = "0";
            this.lblApplyCustomerDepositPriceRegistered.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblApplyCustomerDepositPriceRegistered.Visible = false;
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.lblMemoSuffix);
            this.panelFooter.Controls.Add(this.lblMemoPrefix);
            this.panelFooter.Controls.Add(this.kucTextMemo);
            this.panelFooter.Controls.Add(this.lblLine1);
            this.panelFooter.Location = new System.Drawing.Point(5, 574);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(690, 46);
            this.panelFooter.TabIndex = 4;
            // 
            // kucTextMemo
            // 
            this.kucTextMemo.AutoSize = true;
            this.kucTextMemo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucTextMemo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucTextMemo.KucCaptionSize = 0;
            this.kucTextMemo.KucCaptionText = "但し書き";
            this.kucTextMemo.KucFormat = default(userControl.KucTextStr.eFormat);
            this.kucTextMemo.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucTextMemo.KucMaxLength = 40;
            this.kucTextMemo.KucPlaceholder = null;
            this.kucTextMemo.KucTxtSize = 490;
            this.kucTextMemo.Location = new System.Drawing.Point(38, 11);
            this.kucTextMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucTextMemo.Name = "kucTextMemo";
            this.kucTextMemo.Size = new System.Drawing.Size(509, 22);
            this.kucTextMemo.TabIndex = 1;
            // 
            // FrmEntryPrepayment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(232, 236, 239);
            this.ClientSize = new System.Drawing.Size(704, 681);
            this.Controls.Add(this.pnlApply);
            this.Controls.Add(this.lblApplyCustomerDepositPriceRegistered);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.lblPrepaymentProcess);
            this.Controls.Add(this.lblOriginalCustomerDepositBalancePrice);
            this.Controls.Add(this.kucCustomerDepsitNo1);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.lblDisplayMode);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmEntryPrepayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "前受金入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEntryPrepayment_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEntryPrepayment_FormClosed);
            this.Load += new System.EventHandler(this.FrmEntryPrepayment_Load);
            this.Shown += new System.EventHandler(this.FrmEntryPrepayment_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEntryPrepayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableLayoutContainer1)).EndInit();
            this.gcTableLayoutContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.pnlApply.ResumeLayout(false);
            this.pnlApply.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.GcCommonValidator gcCommonValidator1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositYen;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblOrder;
        private GrapeCity.Win.Buttons.GcButton btnApplyConfig;
        private GrapeCity.Win.Buttons.GcLabel lblMemoSuffix;
        private GrapeCity.Win.Buttons.GcLabel lblMemoPrefix;
        private GrapeCity.Win.Buttons.GcButton btnRegister;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalance;
        private GrapeCity.Win.Buttons.GcLabel lblOrderPrice;
        private userControl.KucDepsitDiv kucFreeDepositDiv;
        private GrapeCity.Win.Buttons.GcLabel lblChange;
        private GrapeCity.Win.Buttons.GcLabel lblReceive;
        private GrapeCity.Win.Buttons.GcLabel lblReceivePrice;
        private GrapeCity.Win.Buttons.GcLabel lblChangePrice;
        private userControl.KucReceiveNo kucReceiveNo;
        private userControl.KucCard kucCard;
        private GrapeCity.Win.Buttons.GcLabel lblDisplayMode;
        private GrapeCity.Win.Buttons.GcLabel lblShortage;
        private GrapeCity.Win.Buttons.GcLabel lblShortagePrice;
        private GrapeCity.Win.Buttons.GcLabel lblApplyCustomerDepositPrice;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemOperation;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private GrapeCity.Win.Buttons.GcLabel lblApplyCustomerDeposit;
        private GrapeCity.Win.Containers.GcTableLayoutContainer gcTableLayoutContainer1;
        private GrapeCity.Win.Containers.TableColumn tableColumn1;
        private GrapeCity.Win.Containers.TableColumn tableColumn2;
        private GrapeCity.Win.Containers.TableColumn tableColumn3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private GrapeCity.Win.Containers.TableRow tableRow1;
        private GrapeCity.Win.Containers.TableRow tableRow2;
        private GrapeCity.Win.Containers.TableRow tableRow3;
        private GrapeCity.Win.Containers.TableRow tableRow4;
        private GrapeCity.Win.Buttons.GcButton btnRefund;
        private userControl.KucDate kucDate1;
        private System.Windows.Forms.Label lblLine1;
        private GrapeCity.Win.Buttons.GcLabel lblCash;
        private System.Windows.Forms.Panel panel1;
        private GrapeCity.Win.Buttons.GcButton btnCashShortage;
        private GrapeCity.Win.Buttons.GcButton btnCashAll;
        private System.Windows.Forms.Panel panel3;
        private GrapeCity.Win.Buttons.GcButton btnFreeShortage;
        private GrapeCity.Win.Buttons.GcButton btnFreeAll;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel pnlApply;
        private GrapeCity.Win.Buttons.GcButton btnApplyCancel;
        private GrapeCity.Win.Buttons.GcButton btnApplyOk;
        private GrapeCity.Win.Buttons.GcButton btnApplyShortage;
        private GrapeCity.Win.Buttons.GcButton btnApplyAll;
        private userControl.KucTextNum kucApplyPrice;
        private GrapeCity.Win.Buttons.GcLabel lblApply;
        private System.Windows.Forms.Panel panel4;
        private userControl.KucTextNum kucCashPrice;
        private System.Windows.Forms.Panel panel6;
        private userControl.KucTextNum kucFreePrice;
        private userControl.KucCustomerDepsitNo kucCustomerDepsitNo1;
        private GrapeCity.Win.Buttons.GcLabel lblClientName;
        private GrapeCity.Win.Buttons.GcLabel lblClient;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelDetail;
        private System.Windows.Forms.Panel panel2;
        private GrapeCity.Win.Buttons.GcButton btnCardShortage;
        private GrapeCity.Win.Buttons.GcButton btnCardAll;
        private System.Windows.Forms.Panel panel5;
        private userControl.KucTextNum kucCardPrice;
        private GrapeCity.Win.Containers.TableRow tableRow5;
        private GrapeCity.Win.Buttons.GcLabel gcLabel5;
        private GrapeCity.Win.Buttons.GcLabel gcLabel4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel6;
        private System.Windows.Forms.Panel panel7;
        private GrapeCity.Win.Buttons.GcLabel lblOriginalCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblDivision;
        private GrapeCity.Win.Containers.TableRow tableRow6;
        private GrapeCity.Win.Containers.TableRow tableRow7;
        private GrapeCity.Win.Buttons.GcLabel lblDivisionName;
        private GrapeCity.Win.Buttons.GcLabel lblDivisionCode;
        private GrapeCity.Win.Buttons.GcLabel lblClientCode;
        private GrapeCity.Win.Buttons.GcLabel lblReceiveId;
        private GrapeCity.Win.Buttons.GcLabel lblPrepaymentProcess;
        private GrapeCity.Win.Buttons.GcLabel lblDailyCloseDate;
        private GrapeCity.Win.Buttons.GcLabel lblMonthlyClosedDate;
        private GrapeCity.Win.Buttons.GcLabel lblPrepayment;
        private userControl.KucTextNum kucTextPrepaymentPrice;
        private GrapeCity.Win.Buttons.GcLabel lblCumulativePrepayment;
        private GrapeCity.Win.Buttons.GcLabel lblCumulativePrepaymentPrice;
        private GrapeCity.Win.Buttons.GcLabel lblTextPrepaymentPriceBack;
        private GrapeCity.Win.Buttons.GcLabel lblFreeDepositPayType;
        private GrapeCity.Win.Buttons.GcLabel lblApplyCustomerDepositPriceRegistered;
        private System.Windows.Forms.Panel panelFooter;
        private userControl.KucTextStr kucTextMemo;
    }
}
