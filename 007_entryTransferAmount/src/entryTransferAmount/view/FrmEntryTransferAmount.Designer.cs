namespace entryTransferAmount.view
{
    partial class FrmEntryTransferAmount
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntryTransferAmount));
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.kucOutputDate = new userControl.KucDate();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.kucMessage = new userControl.view.KucMessage();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            this.btnPrint = new GrapeCity.Win.Buttons.GcButton();
            this.kucClient = new userControl.KucClient();
            this.kucField = new userControl.KucField();
            this.txtTransferAmount = new userControl.KucTextNum();
            this.kucClientSundryItems = new userControl.KucTextStr();
            this.kucFieldSundryItems = new userControl.KucTextStr();
            this.kucReceiveNo = new userControl.KucReceiveNo();
            this.lblMode = new GrapeCity.Win.Buttons.GcLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucDivison = new userControl.KucDivison();
            this.txtReceivePrice = new userControl.KucTextNum();
            this.btnDelete = new GrapeCity.Win.Buttons.GcButton();
            this.kucTransferAmountNo = new userControl.KucTransferAmountNo();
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
            // kucOutputDate
            // 
            this.kucOutputDate.AutoSize = true;
            this.kucOutputDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucOutputDate.Enabled = false;
            this.kucOutputDate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucOutputDate.KucCaptionText = "発行日";
            this.kucOutputDate.KucDateValue = null;
            this.kucOutputDate.KucDisableMessage = "有効日付を入力してください。";
            this.kucOutputDate.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucOutputDate.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucOutputDate.KucRequired = true;
            this.kucOutputDate.KucSetTodayWhenBlank = true;
            this.kucOutputDate.Location = new System.Drawing.Point(12, 43);
            this.kucOutputDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucOutputDate.Name = "kucOutputDate";
            this.gcShortcut1.SetShortcuts(this.kucOutputDate, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Return | System.Windows.Forms.Keys.Shift)))}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "PreviousControl"}));
            this.kucOutputDate.Size = new System.Drawing.Size(240, 22);
            this.kucOutputDate.TabIndex = 2;
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 293);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(405, 22);
            this.stsStatus.TabIndex = 106;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // kucMessage
            // 
            this.kucMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucMessage.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucMessage.Location = new System.Drawing.Point(0, -2);
            this.kucMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMessage.Name = "kucMessage";
            this.kucMessage.Size = new System.Drawing.Size(59, 201);
            this.kucMessage.TabIndex = 112;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(298, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "終了";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(197, 260);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 30);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "発行";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnInsert_Click);
            // 
            // kucClient
            // 
            this.kucClient.AutoSize = true;
            this.kucClient.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucClient.Enabled = false;
            this.kucClient.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucClient.KucCaptionText = "得意先";
            this.kucClient.Location = new System.Drawing.Point(12, 103);
            this.kucClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucClient.Name = "kucClient";
            this.kucClient.Size = new System.Drawing.Size(341, 22);
            this.kucClient.TabIndex = 3;
            // 
            // kucField
            // 
            this.kucField.AutoSize = true;
            this.kucField.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucField.Enabled = false;
            this.kucField.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucField.KucCaptionText = "現場";
            this.kucField.KucClientCodeText = null;
            this.kucField.KucClientCodeTextParam = null;
            this.kucField.KucClientNameTextParam = null;
            this.kucField.Location = new System.Drawing.Point(12, 133);
            this.kucField.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucField.Name = "kucField";
            this.kucField.Size = new System.Drawing.Size(308, 22);
            this.kucField.TabIndex = 4;
            // 
            // txtTransferAmount
            // 
            this.txtTransferAmount.AutoSize = true;
            this.txtTransferAmount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTransferAmount.Enabled = false;
            this.txtTransferAmount.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTransferAmount.KucCaptionText = "振込依頼金額";
            this.txtTransferAmount.KucIntegerDigits = 9;
            this.txtTransferAmount.KucRequired = true;
            this.txtTransferAmount.KucWithMinus = false;
            this.txtTransferAmount.Location = new System.Drawing.Point(12, 222);
            this.txtTransferAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransferAmount.Name = "txtTransferAmount";
            this.txtTransferAmount.Size = new System.Drawing.Size(212, 22);
            this.txtTransferAmount.TabIndex = 6;
            // 
            // kucClientSundryItems
            // 
            this.kucClientSundryItems.AutoSize = true;
            this.kucClientSundryItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucClientSundryItems.Enabled = false;
            this.kucClientSundryItems.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucClientSundryItems.KucCaptionSize = 60;
            this.kucClientSundryItems.KucCaptionText = "得意先";
            this.kucClientSundryItems.KucFormat = userControl.KucTextStr.eFormat.Normal;
            this.kucClientSundryItems.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucClientSundryItems.KucMaxLength = 40;
            this.kucClientSundryItems.KucMaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kucClientSundryItems.KucPlaceholder = null;
            this.kucClientSundryItems.KucTxtSize = 230;
            this.kucClientSundryItems.Location = new System.Drawing.Point(41, 102);
            this.kucClientSundryItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucClientSundryItems.Name = "kucClientSundryItems";
            this.kucClientSundryItems.Size = new System.Drawing.Size(309, 22);
            this.kucClientSundryItems.TabIndex = 3;
            // 
            // kucFieldSundryItems
            // 
            this.kucFieldSundryItems.AutoSize = true;
            this.kucFieldSundryItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucFieldSundryItems.Enabled = false;
            this.kucFieldSundryItems.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucFieldSundryItems.KucCaptionSize = 60;
            this.kucFieldSundryItems.KucCaptionText = "現場";
            this.kucFieldSundryItems.KucFormat = userControl.KucTextStr.eFormat.Normal;
            this.kucFieldSundryItems.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucFieldSundryItems.KucMaxLength = 40;
            this.kucFieldSundryItems.KucMaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kucFieldSundryItems.KucPlaceholder = null;
            this.kucFieldSundryItems.KucTxtSize = 200;
            this.kucFieldSundryItems.Location = new System.Drawing.Point(41, 132);
            this.kucFieldSundryItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucFieldSundryItems.Name = "kucFieldSundryItems";
            this.kucFieldSundryItems.Size = new System.Drawing.Size(279, 22);
            this.kucFieldSundryItems.TabIndex = 4;
            // 
            // kucReceiveNo
            // 
            this.kucReceiveNo.AutoSize = true;
            this.kucReceiveNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucReceiveNo.Enabled = false;
            this.kucReceiveNo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucReceiveNo.KucCaptionText = "受注№";
            this.kucReceiveNo.KucRequired = true;
            this.kucReceiveNo.Location = new System.Drawing.Point(12, 73);
            this.kucReceiveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucReceiveNo.Name = "kucReceiveNo";
            this.kucReceiveNo.Size = new System.Drawing.Size(192, 22);
            this.kucReceiveNo.TabIndex = 3;
            this.kucReceiveNo.KucCodeKeyDown += new System.Windows.Forms.KeyEventHandler(this.KucReceiveNo_KucCodeKeyDown);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(210, 13);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(11, 19);
            this.lblMode.TabIndex = 113;
            this.lblMode.Text = " ";
            this.lblMode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblMode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            this.lblMode.Visible = false;
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(158, 87);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 114;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // kucDivison
            // 
            this.kucDivison.AutoSize = true;
            this.kucDivison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDivison.Enabled = false;
            this.kucDivison.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDivison.KucCaptionText = "部門";
            this.kucDivison.Location = new System.Drawing.Point(12, 162);
            this.kucDivison.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDivison.Name = "kucDivison";
            this.kucDivison.Size = new System.Drawing.Size(308, 22);
            this.kucDivison.TabIndex = 5;
            // 
            // txtReceivePrice
            // 
            this.txtReceivePrice.AutoSize = true;
            this.txtReceivePrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtReceivePrice.Enabled = false;
            this.txtReceivePrice.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtReceivePrice.KucCaptionText = "受注金額(税込)";
            this.txtReceivePrice.KucIntegerDigits = 11;
            this.txtReceivePrice.Location = new System.Drawing.Point(12, 192);
            this.txtReceivePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReceivePrice.Name = "txtReceivePrice";
            this.txtReceivePrice.Size = new System.Drawing.Size(212, 22);
            this.txtReceivePrice.TabIndex = 117;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 260);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 30);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // kucTransferAmountNo
            // 
            this.kucTransferAmountNo.AutoSize = true;
            this.kucTransferAmountNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucTransferAmountNo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucTransferAmountNo.KucCaptionText = "振込依頼№";
            this.kucTransferAmountNo.KucRequired = true;
            this.kucTransferAmountNo.Location = new System.Drawing.Point(12, 13);
            this.kucTransferAmountNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucTransferAmountNo.Name = "kucTransferAmountNo";
            this.kucTransferAmountNo.Size = new System.Drawing.Size(192, 22);
            this.kucTransferAmountNo.TabIndex = 1;
            this.kucTransferAmountNo.KucCodeKeyDown += new System.Windows.Forms.KeyEventHandler(this.kucTranceferAmountNo_KucCodeKeyDown);
            // 
            // FrmEntryTransferAmount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(405, 315);
            this.Controls.Add(this.kucTransferAmountNo);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtReceivePrice);
            this.Controls.Add(this.kucDivison);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.kucOutputDate);
            this.Controls.Add(this.kucReceiveNo);
            this.Controls.Add(this.txtTransferAmount);
            this.Controls.Add(this.kucField);
            this.Controls.Add(this.kucClient);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.kucMessage);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.kucClientSundryItems);
            this.Controls.Add(this.kucFieldSundryItems);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmEntryTransferAmount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "振込依頼金額入力";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDetailList_FormClosed);
            this.Load += new System.EventHandler(this.FrmDetailList_Load);
            this.Shown += new System.EventHandler(this.FrmDetailList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private userControl.view.KucMessage kucMessage;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
        private GrapeCity.Win.Buttons.GcButton btnPrint;
        private userControl.KucField kucField;
        private userControl.KucClient kucClient;
        private userControl.KucTextNum txtTransferAmount;
        private userControl.KucTextStr kucClientSundryItems;
        private userControl.KucTextStr kucFieldSundryItems;
        private userControl.KucReceiveNo kucReceiveNo;
        private userControl.KucDate kucOutputDate;
        private GrapeCity.Win.Buttons.GcLabel lblMode;
        private System.Windows.Forms.PictureBox picLoading;
        private userControl.KucDivison kucDivison;
        private userControl.KucTextNum txtReceivePrice;
        private GrapeCity.Win.Buttons.GcButton btnDelete;
        private userControl.KucTransferAmountNo kucTransferAmountNo;
    }
}
