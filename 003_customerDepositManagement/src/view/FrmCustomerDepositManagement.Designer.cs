namespace customerDepositManagement.view
{
    partial class FrmCustomerDepositManagement
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerDepositManagement));
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnSearch = new GrapeCity.Win.Buttons.GcButton();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.mrowManagementList = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowManagementList1 = new customerDepositManagement.view.MrowManagementList();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblNoneMessage = new GrapeCity.Win.Buttons.GcLabel();
            this.kucGroupBox1 = new userControl.view.KucGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kucComboBox1 = new userControl.view.KucComboBox();
            this.kucTxtMonth = new userControl.KucTextNum();
            this.kucDivison1 = new userControl.KucDivison();
            this.kucClient1 = new userControl.KucClient();
            this.kucClient2 = new userControl.KucClient();
            this.chkDisplay = new System.Windows.Forms.CheckBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mrowManagementList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.kucGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 678);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(1280, 22);
            this.stsStatus.TabIndex = 59;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(880, 50);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 30);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(1173, 640);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 2;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // mrowManagementList
            // 
            this.mrowManagementList.AllowUserToAddRows = false;
            this.mrowManagementList.AllowUserToDeleteRows = false;
            this.mrowManagementList.AllowUserToResize = false;
            this.mrowManagementList.BackColor = System.Drawing.SystemColors.Window;
            this.mrowManagementList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mrowManagementList.Location = new System.Drawing.Point(12, 110);
            this.mrowManagementList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mrowManagementList.Name = "mrowManagementList";
            this.mrowManagementList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mrowManagementList.Size = new System.Drawing.Size(1256, 522);
            this.mrowManagementList.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.mrowManagementList.TabIndex = 1;
            this.mrowManagementList.Template = this.mrowManagementList1;
            this.mrowManagementList.Text = "gcMultiRow1";
            this.mrowManagementList.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Display;
            this.mrowManagementList.CellContentClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowManagementList_CellContentClick);
            this.mrowManagementList.CellMouseEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowManagementList_CellMouseEnter);
            this.mrowManagementList.CellMouseLeave += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowManagementList_CellMouseLeave);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.White;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(593, 330);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 66;
            this.picLoading.TabStop = false;
            // 
            // lblNoneMessage
            // 
            this.lblNoneMessage.BackColor = System.Drawing.Color.White;
            this.lblNoneMessage.Location = new System.Drawing.Point(494, 300);
            this.lblNoneMessage.Name = "lblNoneMessage";
            this.lblNoneMessage.Size = new System.Drawing.Size(292, 23);
            this.lblNoneMessage.TabIndex = 74;
            this.lblNoneMessage.Text = "該当するデータがありませんでした。";
            this.lblNoneMessage.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblNoneMessage.Visible = false;
            // 
            // kucGroupBox1
            // 
            this.kucGroupBox1.Controls.Add(this.label1);
            this.kucGroupBox1.Controls.Add(this.kucComboBox1);
            this.kucGroupBox1.Controls.Add(this.kucTxtMonth);
            this.kucGroupBox1.Controls.Add(this.kucDivison1);
            this.kucGroupBox1.Controls.Add(this.kucClient1);
            this.kucGroupBox1.Controls.Add(this.kucClient2);
            this.kucGroupBox1.Controls.Add(this.chkDisplay);
            this.kucGroupBox1.Controls.Add(this.btnSearch);
            this.kucGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.kucGroupBox1.KucBorderColor = System.Drawing.Color.DarkGray;
            this.kucGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.kucGroupBox1.Name = "kucGroupBox1";
            this.kucGroupBox1.Size = new System.Drawing.Size(990, 94);
            this.kucGroupBox1.TabIndex = 0;
            this.kucGroupBox1.TabStop = false;
            this.kucGroupBox1.Text = "検索条件";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "年度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kucComboBox1
            // 
            this.kucComboBox1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucComboBox1.Location = new System.Drawing.Point(66, 24);
            this.kucComboBox1.Name = "kucComboBox1";
            this.kucComboBox1.Size = new System.Drawing.Size(90, 23);
            this.kucComboBox1.TabIndex = 1;
            // 
            // kucTxtMonth
            // 
            this.kucTxtMonth.AutoSize = true;
            this.kucTxtMonth.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucTxtMonth.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucTxtMonth.KucCaptionSize = 30;
            this.kucTxtMonth.KucCaptionText = "月";
            this.kucTxtMonth.KucIntegerDigits = 2;
            this.kucTxtMonth.KucTxtSize = 40;
            this.kucTxtMonth.KucWithMinus = false;
            this.kucTxtMonth.Location = new System.Drawing.Point(176, 24);
            this.kucTxtMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucTxtMonth.Name = "kucTxtMonth";
            this.kucTxtMonth.Size = new System.Drawing.Size(72, 22);
            this.kucTxtMonth.TabIndex = 2;
            // 
            // kucDivison1
            // 
            this.kucDivison1.AutoSize = true;
            this.kucDivison1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDivison1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDivison1.KucCaptionSize = 60;
            this.kucDivison1.KucCaptionText = "部門";
            this.kucDivison1.Location = new System.Drawing.Point(290, 24);
            this.kucDivison1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDivison1.Name = "kucDivison1";
            this.kucDivison1.Size = new System.Drawing.Size(259, 22);
            this.kucDivison1.TabIndex = 3;
            // 
            // kucClient1
            // 
            this.kucClient1.AutoSize = true;
            this.kucClient1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucClient1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucClient1.KucCaptionSize = 60;
            this.kucClient1.KucCaptionText = "得意先";
            this.kucClient1.Location = new System.Drawing.Point(6, 56);
            this.kucClient1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucClient1.Name = "kucClient1";
            this.kucClient1.Size = new System.Drawing.Size(292, 22);
            this.kucClient1.TabIndex = 4;
            // 
            // kucClient2
            // 
            this.kucClient2.AutoSize = true;
            this.kucClient2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucClient2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucClient2.KucCaptionSize = 30;
            this.kucClient2.KucCaptionText = "～";
            this.kucClient2.Location = new System.Drawing.Point(304, 56);
            this.kucClient2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucClient2.Name = "kucClient2";
            this.kucClient2.Size = new System.Drawing.Size(262, 22);
            this.kucClient2.TabIndex = 5;
            // 
            // chkDisplay
            // 
            this.chkDisplay.AutoSize = true;
            this.chkDisplay.Location = new System.Drawing.Point(590, 58);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Size = new System.Drawing.Size(170, 19);
            this.chkDisplay.TabIndex = 6;
            this.chkDisplay.Text = "取引のない得意先も表示";
            this.chkDisplay.UseVisualStyleBackColor = true;
            // 
            // FrmCustomerDepositManagement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1280, 700);
            this.Controls.Add(this.lblNoneMessage);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.mrowManagementList);
            this.Controls.Add(this.kucGroupBox1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmCustomerDepositManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "前受・預り金管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCustomerDepositManagement_FormClosed);
            this.Load += new System.EventHandler(this.FrmCustomerDepositManagement_Load);
            this.Shown += new System.EventHandler(this.FrmCustomerDepositManagementPrint_Shown);
            this.Resize += new System.EventHandler(this.FrmCustomerDepositManagement_Resize);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mrowManagementList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.kucGroupBox1.ResumeLayout(false);
            this.kucGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
