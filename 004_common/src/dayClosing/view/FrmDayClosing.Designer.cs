namespace dayClosing.view
{
    partial class FrmDayClosing
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayClosing));
            this.mrowDeposit = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowDeposit1 = new dayClosing.view.MrowDeposit();
            this.mrowSales = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowSales1 = new dayClosing.view.MrowSales();
            this.btnSearch = new GrapeCity.Win.Buttons.GcButton();
            this.btnClose = new GrapeCity.Win.Buttons.GcButton();
            this.btnDelete = new GrapeCity.Win.Buttons.GcButton();
            this.btnPrint = new GrapeCity.Win.Buttons.GcButton();
            this.btnExcel = new GrapeCity.Win.Buttons.GcButton();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.kucMessage = new userControl.view.KucMessage();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.listColumn1 = new GrapeCity.Win.Editors.ListColumn();
            this.kucDate = new userControl.KucDate();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblMode = new GrapeCity.Win.Buttons.GcLabel();
            this.lblDivision = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mrowDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowSales)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // mrowDeposit
            // 
            this.mrowDeposit.AllowUserToAddRows = false;
            this.mrowDeposit.AllowUserToDeleteRows = false;
            this.mrowDeposit.Location = new System.Drawing.Point(20, 84);
            this.mrowDeposit.Name = "mrowDeposit";
            this.mrowDeposit.Size = new System.Drawing.Size(594, 215);
            this.mrowDeposit.TabIndex = 2;
            this.mrowDeposit.TabStop = false;
            this.mrowDeposit.Template = this.mrowDeposit1;
            // 
            // mrowSales
            // 
            this.mrowSales.AllowUserToAddRows = false;
            this.mrowSales.AllowUserToDeleteRows = false;
            this.mrowSales.Location = new System.Drawing.Point(20, 336);
            this.mrowSales.Name = "mrowSales";
            this.mrowSales.Size = new System.Drawing.Size(204, 47);
            this.mrowSales.TabIndex = 3;
            this.mrowSales.TabStop = false;
            this.mrowSales.Template = this.mrowSales1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(240, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(20, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "締め実行";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(121, 400);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 30);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "締め解除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(222, 400);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 30);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Enabled = false;
            this.btnExcel.Location = new System.Drawing.Point(323, 400);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(95, 30);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "Excel出力";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(619, 400);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 8;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 443);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(734, 22);
            this.stsStatus.TabIndex = 9;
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
            this.kucMessage.Location = new System.Drawing.Point(0, 1);
            this.kucMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMessage.Name = "kucMessage";
            this.kucMessage.Size = new System.Drawing.Size(72, 40);
            this.kucMessage.TabIndex = 10;
            this.kucMessage.TabStop = false;
            // 
            // gcResize1
            // 
            this.gcResize1.ResizePolicies.Add(gcMultiRowResizePolicy1);
            this.gcResize1.Target = this;
            // 
            // kucDate
            // 
            this.kucDate.AutoSize = true;
            this.kucDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDate.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDate.KucCaptionSize = 60;
            this.kucDate.KucCaptionText = "処理日付";
            this.kucDate.KucDateValue = null;
            this.kucDate.KucDisableMessage = "有効日付を入力してください。";
            this.kucDate.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDate.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDate.KucRequired = true;
            this.kucDate.KucTodayAsDefault = true;
            this.kucDate.Location = new System.Drawing.Point(20, 20);
            this.kucDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDate.Name = "kucDate";
            this.kucDate.Size = new System.Drawing.Size(210, 22);
            this.kucDate.TabIndex = 0;
            this.kucDate.KucDateChanged += new System.EventHandler(this.KucDate_KucDateChanged);
            this.kucDate.Enter += new System.EventHandler(this.KucDate_Enter);
            this.kucDate.Leave += new System.EventHandler(this.KucDate_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "現金売り得意先";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "日計表";
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.White;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(320, 150);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 13;
            this.picLoading.TabStop = false;
            // 
            // lblMode
            // 
            this.lblMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.ForeColor = System.Drawing.Color.Red;
            this.lblMode.Location = new System.Drawing.Point(614, 20);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(100, 22);
            this.lblMode.TabIndex = 14;
            this.lblMode.Text = "日次締め済";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMode.Visible = false;
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(360, 22);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(0, 19);
            this.lblDivision.TabIndex = 15;
            // 
            // FrmDayClosing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(734, 465);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kucDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.mrowDeposit);
            this.Controls.Add(this.mrowSales);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.kucMessage);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrmDayClosing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日次締め";
            this.Load += new System.EventHandler(this.FrmDayClosing_Load);
            this.Shown += new System.EventHandler(this.FrmDayClosing_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mrowDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowSales)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.MultiRow.GcMultiRow mrowDeposit;
        private GrapeCity.Win.Buttons.GcButton btnClose;
        private GrapeCity.Win.Buttons.GcButton btnDelete;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private userControl.view.KucMessage kucMessage;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.ListColumn listColumn1;
        private userControl.KucDate kucDate;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.MultiRow.GcMultiRow mrowSales;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MrowSales mrowSales1;
        private MrowDeposit mrowDeposit1;
        private GrapeCity.Win.Buttons.GcButton btnSearch;
        private System.Windows.Forms.PictureBox picLoading;
        private GrapeCity.Win.Buttons.GcButton btnPrint;
        private GrapeCity.Win.Buttons.GcLabel lblMode;
        private System.Windows.Forms.Label lblDivision;
        private GrapeCity.Win.Buttons.GcButton btnExcel;
    }
}
