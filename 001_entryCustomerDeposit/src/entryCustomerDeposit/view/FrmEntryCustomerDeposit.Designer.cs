namespace entryCustomerDeposit.view
{
    partial class FrmEntryCustomerDeposit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntryCustomerDeposit));
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.gcCommonValidator1 = new GrapeCity.Win.Editors.GcCommonValidator();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.optDeposit = new GrapeCity.Win.Buttons.GcRadioButton();
            this.optRefund = new GrapeCity.Win.Buttons.GcRadioButton();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.btnRegister = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucCustomerDepositPrice = new userControl.KucTextNum();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblCustomerDepositBalancePrice = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDisplayMode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCustomerDepositBalance = new GrapeCity.Win.Buttons.GcLabel();
            this.kucCustomerDepositDate = new userControl.KucDate();
            this.kucClient = new userControl.KucClient();
            this.kucCustomerDepositNo = new userControl.KucCustomerDepsitNo();
            this.lblTotal = new GrapeCity.Win.Buttons.GcLabel();
            this.lblTotalPrice = new GrapeCity.Win.Buttons.GcLabel();
            this.KucMemo = new userControl.KucTextStr();
            this.kucDepositDiv = new userControl.KucDepsitDiv();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            this.lblMemoSuffix = new GrapeCity.Win.Buttons.GcLabel();
            this.kucDivision = new userControl.KucDivison();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // gcResize1
            // 
            this.gcResize1.ResizePolicies.Add(gcMultiRowResizePolicy1);
            this.gcResize1.Target = this;
            // 
            // optDeposit
            // 
            this.optDeposit.AutoSize = true;
            this.optDeposit.Checked = true;
            this.optDeposit.Enabled = false;
            this.optDeposit.Location = new System.Drawing.Point(95, 42);
            this.optDeposit.Name = "optDeposit";
            this.gcShortcut1.SetShortcuts(this.optDeposit, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "PreviousControl"}));
            this.optDeposit.Size = new System.Drawing.Size(49, 18);
            this.optDeposit.TabIndex = 2;
            this.optDeposit.TabStop = true;
            this.optDeposit.Text = "預り";
            this.optDeposit.UseVisualStyleBackColor = true;
            this.optDeposit.CheckedChanged += new System.EventHandler(this.OptDeposit_CheckedChanged);
            // 
            // optRefund
            // 
            this.optRefund.AutoSize = true;
            this.optRefund.Enabled = false;
            this.optRefund.Location = new System.Drawing.Point(150, 43);
            this.optRefund.Name = "optRefund";
            this.gcShortcut1.SetShortcuts(this.optRefund, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "PreviousControl"}));
            this.optRefund.Size = new System.Drawing.Size(53, 18);
            this.optRefund.TabIndex = 3;
            this.optRefund.Text = "返金";
            this.optRefund.UseVisualStyleBackColor = true;
            this.optRefund.CheckedChanged += new System.EventHandler(this.OptRefund_CheckedChanged);
            // 
            // btnEnd
            // 
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(532, 302);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 22;
            this.btnEnd.Text = "終了(&Q)";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Enabled = false;
            this.btnRegister.Location = new System.Drawing.Point(430, 302);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(95, 30);
            this.btnRegister.TabIndex = 21;
            this.btnRegister.Text = "発行(&P)";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.BtnRegister_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 334);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(639, 22);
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
            this.picLoading.Location = new System.Drawing.Point(261, 128);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 126;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // kucCustomerDepositPrice
            // 
            this.kucCustomerDepositPrice.AutoSize = true;
            this.kucCustomerDepositPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCustomerDepositPrice.Enabled = false;
            this.kucCustomerDepositPrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCustomerDepositPrice.KucCaptionSize = 60;
            this.kucCustomerDepositPrice.KucCaptionText = "預り金";
            this.kucCustomerDepositPrice.KucIntegerDigits = 9;
            this.kucCustomerDepositPrice.KucRequired = true;
            this.kucCustomerDepositPrice.KucWithMinus = false;
            this.kucCustomerDepositPrice.Location = new System.Drawing.Point(15, 205);
            this.kucCustomerDepositPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCustomerDepositPrice.Name = "kucCustomerDepositPrice";
            this.kucCustomerDepositPrice.Size = new System.Drawing.Size(182, 22);
            this.kucCustomerDepositPrice.TabIndex = 12;
            this.kucCustomerDepositPrice.Leave += new System.EventHandler(this.KucFreePrice_Leave);
            // 
            // lblLine1
            // 
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine1.Location = new System.Drawing.Point(11, 161);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(615, 1);
            this.lblLine1.TabIndex = 0;
            // 
            // lblCustomerDepositBalancePrice
            // 
            this.lblCustomerDepositBalancePrice.AutoSize = true;
            this.lblCustomerDepositBalancePrice.Location = new System.Drawing.Point(93, 128);
            this.lblCustomerDepositBalancePrice.Name = "lblCustomerDepositBalancePrice";
            this.lblCustomerDepositBalancePrice.Size = new System.Drawing.Size(27, 19);
            this.lblCustomerDepositBalancePrice.TabIndex = 144;
            this.lblCustomerDepositBalancePrice.Text = "0円";
            // 
            // lblDisplayMode
            // 
            this.lblDisplayMode.BackColor = System.Drawing.Color.SandyBrown;
            this.lblDisplayMode.ForeColor = System.Drawing.Color.White;
            this.lblDisplayMode.Location = new System.Drawing.Point(562, 13);
            this.lblDisplayMode.Name = "lblDisplayMode";
            this.lblDisplayMode.Size = new System.Drawing.Size(65, 24);
            this.lblDisplayMode.TabIndex = 158;
            this.lblDisplayMode.Text = "更新";
            this.lblDisplayMode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblDisplayMode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.lblDisplayMode.Visible = false;
            // 
            // lblCustomerDepositBalance
            // 
            this.lblCustomerDepositBalance.AutoSize = true;
            this.lblCustomerDepositBalance.Location = new System.Drawing.Point(25, 128);
            this.lblCustomerDepositBalance.Name = "lblCustomerDepositBalance";
            this.lblCustomerDepositBalance.Size = new System.Drawing.Size(51, 19);
            this.lblCustomerDepositBalance.TabIndex = 146;
            this.lblCustomerDepositBalance.Text = "預り残高";
            // 
            // kucCustomerDepositDate
            // 
            this.kucCustomerDepositDate.AutoSize = true;
            this.kucCustomerDepositDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCustomerDepositDate.Enabled = false;
            this.kucCustomerDepositDate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCustomerDepositDate.KucCaptionSize = 60;
            this.kucCustomerDepositDate.KucCaptionText = "預り日付";
            this.kucCustomerDepositDate.KucDateValue = null;
            this.kucCustomerDepositDate.KucDisableMessage = "有効日付を入力してください。";
            this.kucCustomerDepositDate.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucCustomerDepositDate.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucCustomerDepositDate.KucRequired = true;
            this.kucCustomerDepositDate.Location = new System.Drawing.Point(183, 13);
            this.kucCustomerDepositDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCustomerDepositDate.Name = "kucCustomerDepositDate";
            this.kucCustomerDepositDate.Size = new System.Drawing.Size(210, 22);
            this.kucCustomerDepositDate.TabIndex = 1;
            this.kucCustomerDepositDate.Leave += new System.EventHandler(this.KucCustomerDepositDate_Leave);
            // 
            // kucClient
            // 
            this.kucClient.AutoSize = true;
            this.kucClient.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucClient.Enabled = false;
            this.kucClient.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucClient.KucCaptionSize = 60;
            this.kucClient.KucCaptionText = "得意先";
            this.kucClient.KucRequired = true;
            this.kucClient.KucShowCashWholesaler = 1;
            this.kucClient.Location = new System.Drawing.Point(15, 67);
            this.kucClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucClient.Name = "kucClient";
            this.kucClient.Size = new System.Drawing.Size(311, 22);
            this.kucClient.TabIndex = 4;
            this.kucClient.Leave += new System.EventHandler(this.KucClient_Leave);
            // 
            // kucCustomerDepositNo
            // 
            this.kucCustomerDepositNo.AutoSize = true;
            this.kucCustomerDepositNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCustomerDepositNo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCustomerDepositNo.KucCaptionSize = 60;
            this.kucCustomerDepositNo.KucCaptionText = "預りNo";
            this.kucCustomerDepositNo.KucRequired = true;
            this.kucCustomerDepositNo.Location = new System.Drawing.Point(15, 13);
            this.kucCustomerDepositNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCustomerDepositNo.Name = "kucCustomerDepositNo";
            this.kucCustomerDepositNo.Size = new System.Drawing.Size(162, 22);
            this.kucCustomerDepositNo.TabIndex = 0;
            this.kucCustomerDepositNo.KucCodeKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucCustomerDepositNo_KucCodeKeyDown);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(15, 250);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(64, 19);
            this.lblTotal.TabIndex = 166;
            this.lblTotal.Text = "預り金合計";
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(95, 250);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(27, 19);
            this.lblTotalPrice.TabIndex = 165;
            this.lblTotalPrice.Text = "0円";
            // 
            // KucMemo
            // 
            this.KucMemo.AutoSize = true;
            this.KucMemo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KucMemo.Enabled = false;
            this.KucMemo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KucMemo.KucCaptionSize = 60;
            this.KucMemo.KucCaptionText = "但し、";
            this.KucMemo.KucFormat = userControl.KucTextStr.eFormat.HALFWIDTH;
            this.KucMemo.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.KucMemo.KucMaxLength = 40;
            this.KucMemo.KucPlaceholder = null;
            this.KucMemo.KucTxtSize = 500;
            this.KucMemo.Location = new System.Drawing.Point(15, 273);
            this.KucMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KucMemo.Name = "KucMemo";
            this.KucMemo.Size = new System.Drawing.Size(579, 22);
            this.KucMemo.TabIndex = 13;
            // 
            // kucDepositDiv
            // 
            this.kucDepositDiv.AutoSize = true;
            this.kucDepositDiv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDepositDiv.Enabled = false;
            this.kucDepositDiv.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDepositDiv.KucCaptionSize = 60;
            this.kucDepositDiv.KucCaptionText = "入金区分";
            this.kucDepositDiv.KucFormType = 2;
            this.kucDepositDiv.KucRequired = true;
            this.kucDepositDiv.Location = new System.Drawing.Point(15, 175);
            this.kucDepositDiv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDepositDiv.Name = "kucDepositDiv";
            this.kucDepositDiv.Size = new System.Drawing.Size(278, 22);
            this.kucDepositDiv.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(532, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消(&Q)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // lblMemoSuffix
            // 
            this.lblMemoSuffix.AutoSize = true;
            this.lblMemoSuffix.Location = new System.Drawing.Point(598, 274);
            this.lblMemoSuffix.Name = "lblMemoSuffix";
            this.lblMemoSuffix.Size = new System.Drawing.Size(33, 19);
            this.lblMemoSuffix.TabIndex = 167;
            this.lblMemoSuffix.Text = "として";
            // 
            // kucDivision
            // 
            this.kucDivision.AutoSize = true;
            this.kucDivision.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDivision.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDivision.KucCaptionSize = 60;
            this.kucDivision.KucCaptionText = "部門";
            this.kucDivision.KucRequired = true;
            this.kucDivision.Location = new System.Drawing.Point(15, 97);
            this.kucDivision.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDivision.Name = "kucDivision";
            this.kucDivision.Size = new System.Drawing.Size(278, 22);
            this.kucDivision.TabIndex = 5;
            this.kucDivision.Leave += new System.EventHandler(this.KucDivision_Leave);
            // 
            // FrmEntryCustomerDeposit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(639, 356);
            this.Controls.Add(this.kucDivision);
            this.Controls.Add(this.lblMemoSuffix);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.kucDepositDiv);
            this.Controls.Add(this.KucMemo);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalPrice);
            this.Controls.Add(this.kucCustomerDepositNo);
            this.Controls.Add(this.kucClient);
            this.Controls.Add(this.optRefund);
            this.Controls.Add(this.optDeposit);
            this.Controls.Add(this.kucCustomerDepositDate);
            this.Controls.Add(this.lblDisplayMode);
            this.Controls.Add(this.lblCustomerDepositBalance);
            this.Controls.Add(this.lblCustomerDepositBalancePrice);
            this.Controls.Add(this.kucCustomerDepositPrice);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnEnd);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "FrmEntryCustomerDeposit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "預り金入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEntryDepositSlipCashWholesaler_FormClosed);
            this.Load += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Load);
            this.Shown += new System.EventHandler(this.FrmEntryDepositSlipCashWholesaler_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.GcCommonValidator gcCommonValidator1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcButton btnRegister;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private userControl.KucTextNum kucCustomerDepositPrice;
        private System.Windows.Forms.Label lblLine1;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalancePrice;
        private GrapeCity.Win.Buttons.GcLabel lblDisplayMode;
        private GrapeCity.Win.Buttons.GcLabel lblCustomerDepositBalance;
        private userControl.KucClient kucClient;
        private GrapeCity.Win.Buttons.GcRadioButton optRefund;
        private GrapeCity.Win.Buttons.GcRadioButton optDeposit;
        private userControl.KucDate kucCustomerDepositDate;
        private userControl.KucCustomerDepsitNo kucCustomerDepositNo;
        private userControl.KucTextStr KucMemo;
        private GrapeCity.Win.Buttons.GcLabel lblTotal;
        private GrapeCity.Win.Buttons.GcLabel lblTotalPrice;
        private userControl.KucDepsitDiv kucDepositDiv;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
        private GrapeCity.Win.Buttons.GcLabel lblMemoSuffix;
        private userControl.KucDivison kucDivision;
    }
}
