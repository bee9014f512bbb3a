namespace genericForm.view {
    partial class FrmDepositAndPaymentDivList {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDepositAndPaymentDivList));
            this.btnOK = new GrapeCity.Win.Buttons.GcButton();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.mrowDipositAndPaymentDivList = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowDipositAndPaymentDivList1 = new MrowDepositAndPaymentDivList();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowDipositAndPaymentDivList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(154, 493);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 30);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "選択";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 493);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 531);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(362, 22);
            this.stsStatus.TabIndex = 24;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 16);
            // 
            // gcResize1
            // 
            this.gcResize1.ResizePolicies.Add(gcMultiRowResizePolicy1);
            this.gcResize1.Target = this;
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.White;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(134, 242);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 25;
            this.picLoading.TabStop = false;
            // 
            // mrowDipositAndPaymentDivList
            // 
            this.mrowDipositAndPaymentDivList.AllowMouseWheelAutoScrolling = false;
            this.mrowDipositAndPaymentDivList.AllowUserToAddRows = false;
            this.mrowDipositAndPaymentDivList.AllowUserToAutoFitColumns = false;
            this.mrowDipositAndPaymentDivList.AllowUserToDeleteRows = false;
            this.mrowDipositAndPaymentDivList.AllowUserToResize = false;
            this.mrowDipositAndPaymentDivList.AllowUserToTouchResize = false;
            this.mrowDipositAndPaymentDivList.BackColor = System.Drawing.SystemColors.Window;
            this.mrowDipositAndPaymentDivList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cellStyle1.EditingBackColor = System.Drawing.Color.White;
            cellStyle1.SelectionBackColor = System.Drawing.Color.White;
            this.mrowDipositAndPaymentDivList.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.mrowDipositAndPaymentDivList.CurrentCellBorderLine = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.None, System.Drawing.Color.Black);
            this.mrowDipositAndPaymentDivList.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnDblClick;
            this.mrowDipositAndPaymentDivList.Enabled = false;
            this.mrowDipositAndPaymentDivList.HideSelection = true;
            this.mrowDipositAndPaymentDivList.Location = new System.Drawing.Point(12, 12);
            this.mrowDipositAndPaymentDivList.MultiSelect = false;
            this.mrowDipositAndPaymentDivList.Name = "mrowDipositAndPaymentDivList";
            this.mrowDipositAndPaymentDivList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mrowDipositAndPaymentDivList.SingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.mrowDipositAndPaymentDivList.Size = new System.Drawing.Size(338, 475);
            this.mrowDipositAndPaymentDivList.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.mrowDipositAndPaymentDivList.TabIndex = 5;
            this.mrowDipositAndPaymentDivList.Template = this.mrowDipositAndPaymentDivList1;
            this.mrowDipositAndPaymentDivList.Text = "mrowDipositAndPaymentList";
            this.mrowDipositAndPaymentDivList.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Page;
            this.mrowDipositAndPaymentDivList.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowDipositAndPaymentDivList_CellDoubleClick);
            this.mrowDipositAndPaymentDivList.Sorted += new System.EventHandler(this.MrowDipositAndPaymentDivList_Sorted);
            this.mrowDipositAndPaymentDivList.CellEditedFormattedValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEditedFormattedValueChangedEventArgs>(this.MrowDipositAndPaymentDivList_CellEditedFormattedValueChanged);
            this.mrowDipositAndPaymentDivList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MrowDipositAndPaymentDivList_KeyDown);
            // 
            // FrmDepositAndPaymentDivList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 553);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.mrowDipositAndPaymentDivList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrmDepositAndPaymentDivList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入金区分一覧";
            this.Load += new System.EventHandler(this.FrmDipositAndPaymentDivList_Load);
            this.Shown += new System.EventHandler(this.FrmDipositAndPaymentDivList_Shown);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowDipositAndPaymentDivList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GrapeCity.Win.Buttons.GcButton btnOK;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
        private GrapeCity.Win.MultiRow.GcMultiRow mrowDipositAndPaymentDivList;
        private System.Windows.Forms.StatusStrip stsStatus;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private System.Windows.Forms.PictureBox picLoading;
        private MrowDepositAndPaymentDivList mrowDipositAndPaymentDivList1;
    }
}
