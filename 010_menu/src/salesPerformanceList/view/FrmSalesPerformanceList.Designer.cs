using userControl.view;

namespace salesPerformanceList.view
{
    partial class FrmSalesPerformanceList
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalesPerformanceList));
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnSearch = new GrapeCity.Win.Buttons.GcButton();
            this.btnPrint = new GrapeCity.Win.Buttons.GcButton();
            this.btnCsv = new GrapeCity.Win.Buttons.GcButton();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucGroupBox1 = new userControl.view.KucGroupBox();
            this.kucDivison = new userControl.KucDivison();
            this.lblYear = new System.Windows.Forms.Label();
            this.kucComboBoxYear = new userControl.view.KucComboBox();
            this.kucTxtMonthFrom = new userControl.KucTextNum();
            this.kucTxtMonthTo = new userControl.KucTextNum();
            this.kucTxtClassFrom = new userControl.KucTextNum();
            this.kucTxtClassTo = new userControl.KucTextNum();
            this.lblType = new System.Windows.Forms.Label();
            this.kucComboBoxType = new userControl.view.KucComboBox();
            this.chkCashWholesaler = new System.Windows.Forms.CheckBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.kucGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 578);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(900, 22);
            this.stsStatus.TabIndex = 59;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(490, 540);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 30);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(591, 540);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 30);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnCsv
            // 
            this.btnCsv.Location = new System.Drawing.Point(692, 540);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.Size = new System.Drawing.Size(95, 30);
            this.btnCsv.TabIndex = 4;
            this.btnCsv.Text = "CSV出力";
            this.btnCsv.UseVisualStyleBackColor = true;
            this.btnCsv.Click += new System.EventHandler(this.BtnCsv_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(793, 540);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 5;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.White;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(403, 266);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 66;
            this.picLoading.TabStop = false;
            // 
            // kucGroupBox1
            // 
            this.kucGroupBox1.Controls.Add(this.kucDivison);
            this.kucGroupBox1.Controls.Add(this.lblYear);
            this.kucGroupBox1.Controls.Add(this.kucComboBoxYear);
            this.kucGroupBox1.Controls.Add(this.kucTxtMonthFrom);
            this.kucGroupBox1.Controls.Add(this.kucTxtMonthTo);
            this.kucGroupBox1.Controls.Add(this.kucTxtClassFrom);
            this.kucGroupBox1.Controls.Add(this.kucTxtClassTo);
            this.kucGroupBox1.Controls.Add(this.lblType);
            this.kucGroupBox1.Controls.Add(this.kucComboBoxType);
            this.kucGroupBox1.Controls.Add(this.chkCashWholesaler);
            this.kucGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.kucGroupBox1.KucBorderColor = System.Drawing.Color.DarkGray;
            this.kucGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.kucGroupBox1.Name = "kucGroupBox1";
            this.kucGroupBox1.Size = new System.Drawing.Size(876, 100);
            this.kucGroupBox1.TabIndex = 0;
            this.kucGroupBox1.TabStop = false;
            this.kucGroupBox1.Text = "検索条件";
            // 
            // kucDivison
            // 
            this.kucDivison.KucCaptionSize = 60;
            this.kucDivison.KucCaptionText = "部門";
            this.kucDivison.Location = new System.Drawing.Point(6, 28);
            this.kucDivison.Name = "kucDivison";
            this.kucDivison.Size = new System.Drawing.Size(278, 22);
            this.kucDivison.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(300, 30);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(40, 18);
            this.lblYear.Text = "年度";
            // 
            // kucComboBoxYear
            // 
            this.kucComboBoxYear.Location = new System.Drawing.Point(340, 28);
            this.kucComboBoxYear.Name = "kucComboBoxYear";
            this.kucComboBoxYear.Size = new System.Drawing.Size(90, 22);
            this.kucComboBoxYear.TabIndex = 1;
            // 
            // kucTxtMonthFrom
            // 
            this.kucTxtMonthFrom.KucCaptionSize = 30;
            this.kucTxtMonthFrom.KucCaptionText = "月";
            this.kucTxtMonthFrom.KucIntegerDigits = 2;
            this.kucTxtMonthFrom.KucTxtSize = 40;
            this.kucTxtMonthFrom.KucWithMinus = false;
            this.kucTxtMonthFrom.Location = new System.Drawing.Point(440, 28);
            this.kucTxtMonthFrom.Name = "kucTxtMonthFrom";
            this.kucTxtMonthFrom.Size = new System.Drawing.Size(80, 22);
            this.kucTxtMonthFrom.TabIndex = 2;
            // 
            // kucTxtMonthTo
            // 
            this.kucTxtMonthTo.KucCaptionSize = 30;
            this.kucTxtMonthTo.KucCaptionText = "～";
            this.kucTxtMonthTo.KucIntegerDigits = 2;
            this.kucTxtMonthTo.KucTxtSize = 40;
            this.kucTxtMonthTo.KucWithMinus = false;
            this.kucTxtMonthTo.Location = new System.Drawing.Point(525, 28);
            this.kucTxtMonthTo.Name = "kucTxtMonthTo";
            this.kucTxtMonthTo.Size = new System.Drawing.Size(80, 22);
            this.kucTxtMonthTo.TabIndex = 3;
            // 
            // kucTxtClassFrom
            // 
            this.kucTxtClassFrom.KucCaptionSize = 60;
            this.kucTxtClassFrom.KucCaptionText = "分類";
            this.kucTxtClassFrom.KucIntegerDigits = 6;
            this.kucTxtClassFrom.KucTxtSize = 70;
            this.kucTxtClassFrom.KucWithMinus = false;
            this.kucTxtClassFrom.Location = new System.Drawing.Point(6, 62);
            this.kucTxtClassFrom.Name = "kucTxtClassFrom";
            this.kucTxtClassFrom.Size = new System.Drawing.Size(140, 22);
            this.kucTxtClassFrom.TabIndex = 4;
            // 
            // kucTxtClassTo
            // 
            this.kucTxtClassTo.KucCaptionSize = 30;
            this.kucTxtClassTo.KucCaptionText = "～";
            this.kucTxtClassTo.KucIntegerDigits = 6;
            this.kucTxtClassTo.KucTxtSize = 70;
            this.kucTxtClassTo.KucWithMinus = false;
            this.kucTxtClassTo.Location = new System.Drawing.Point(150, 62);
            this.kucTxtClassTo.Name = "kucTxtClassTo";
            this.kucTxtClassTo.Size = new System.Drawing.Size(110, 22);
            this.kucTxtClassTo.TabIndex = 5;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(300, 64);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(60, 18);
            this.lblType.Text = "集計区分";
            // 
            // kucComboBoxType
            // 
            this.kucComboBoxType.Items.AddRange(new object[] {
            "分類別",
            "担当者別",
            "得意先別"});
            this.kucComboBoxType.Location = new System.Drawing.Point(365, 62);
            this.kucComboBoxType.Name = "kucComboBoxType";
            this.kucComboBoxType.Size = new System.Drawing.Size(110, 22);
            this.kucComboBoxType.TabIndex = 6;
            // 
            // chkCashWholesaler
            // 
            this.chkCashWholesaler.Location = new System.Drawing.Point(490, 62);
            this.chkCashWholesaler.Name = "chkCashWholesaler";
            this.chkCashWholesaler.Size = new System.Drawing.Size(130, 22);
            this.chkCashWholesaler.TabIndex = 7;
            this.chkCashWholesaler.Text = "現金問屋部門";
            this.chkCashWholesaler.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(12, 122);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(876, 408);
            this.dgvList.TabIndex = 1;
            // 
            // FrmSalesPerformanceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.kucGroupBox1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCsv);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.Name = "FrmSalesPerformanceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "売上実績一覧";
            this.Load += new System.EventHandler(this.FrmSalesPerformanceList_Load);
            this.Shown += new System.EventHandler(this.FrmSalesPerformanceList_Shown);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.kucGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcButton btnSearch;
        private GrapeCity.Win.Buttons.GcButton btnPrint;
        private GrapeCity.Win.Buttons.GcButton btnCsv;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.PictureBox picLoading;
        private KucGroupBox kucGroupBox1;
        private userControl.KucDivison kucDivison;
        private System.Windows.Forms.Label lblYear;
        private KucComboBox kucComboBoxYear;
        private userControl.KucTextNum kucTxtMonthFrom;
        private userControl.KucTextNum kucTxtMonthTo;
        private userControl.KucTextNum kucTxtClassFrom;
        private userControl.KucTextNum kucTxtClassTo;
        private System.Windows.Forms.Label lblType;
        private KucComboBox kucComboBoxType;
        private System.Windows.Forms.CheckBox chkCashWholesaler;
        private System.Windows.Forms.DataGridView dgvList;
    }
}
