namespace customerDepositManagement.view
{
    partial class FrmDetailView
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
            this.components = new System.ComponentModel.Container();
            genericForm.GcMultiRowResizePolicy gcMultiRowResizePolicy1 = new genericForm.GcMultiRowResizePolicy();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailView));
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.labelClientName = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.clientName = new System.Windows.Forms.Label();
            this.date = new System.Windows.Forms.Label();
            this.lblDivisionName = new System.Windows.Forms.Label();
            this.divisionName = new System.Windows.Forms.Label();
            this.mrowDetailViewList = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowDetailViewList1 = new MrowDetailViewList();
            this.lblNoneMessage = new GrapeCity.Win.Buttons.GcLabel();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowDetailViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 389);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(994, 22);
            this.stsStatus.TabIndex = 59;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(887, 355);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 62;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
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
            this.picLoading.Location = new System.Drawing.Point(390, 171);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 66;
            this.picLoading.TabStop = false;
            // 
            // labelClientName
            // 
            this.labelClientName.AutoSize = true;
            this.labelClientName.Location = new System.Drawing.Point(9, 39);
            this.labelClientName.Name = "labelClientName";
            this.labelClientName.Size = new System.Drawing.Size(55, 15);
            this.labelClientName.TabIndex = 68;
            this.labelClientName.Text = "得意先：";
            this.labelClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(21, 66);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(43, 15);
            this.labelDate.TabIndex = 69;
            this.labelDate.Text = "日付：";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clientName
            // 
            this.clientName.AutoSize = true;
            this.clientName.Location = new System.Drawing.Point(70, 39);
            this.clientName.Name = "clientName";
            this.clientName.Size = new System.Drawing.Size(55, 15);
            this.clientName.TabIndex = 70;
            this.clientName.Text = "得意先名";
            // 
            // date
            // 
            this.date.AutoSize = true;
            this.date.Location = new System.Drawing.Point(70, 66);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(87, 15);
            this.date.TabIndex = 71;
            this.date.Text = "YYYY/MM/DD";
            // 
            // lblDivisionName
            // 
            this.lblDivisionName.AutoSize = true;
            this.lblDivisionName.Location = new System.Drawing.Point(21, 12);
            this.lblDivisionName.Name = "lblDivisionName";
            this.lblDivisionName.Size = new System.Drawing.Size(43, 15);
            this.lblDivisionName.TabIndex = 72;
            this.lblDivisionName.Text = "部門：";
            this.lblDivisionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // divisionName
            // 
            this.divisionName.AutoSize = true;
            this.divisionName.Location = new System.Drawing.Point(70, 12);
            this.divisionName.Name = "divisionName";
            this.divisionName.Size = new System.Drawing.Size(43, 15);
            this.divisionName.TabIndex = 73;
            this.divisionName.Text = "部門名";
            // 
            // mrowDetailViewList
            // 
            this.mrowDetailViewList.AllowMouseWheelAutoScrolling = false;
            this.mrowDetailViewList.AllowUserToAddRows = false;
            this.mrowDetailViewList.AllowUserToAutoFitColumns = false;
            this.mrowDetailViewList.AllowUserToDeleteRows = false;
            this.mrowDetailViewList.AllowUserToResize = false;
            this.mrowDetailViewList.AllowUserToReverseSelect = true;
            this.mrowDetailViewList.AllowUserToShiftSelect = true;
            this.mrowDetailViewList.AllowUserToTouchResize = false;
            this.mrowDetailViewList.BackColor = System.Drawing.SystemColors.Window;
            this.mrowDetailViewList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cellStyle1.EditingBackColor = System.Drawing.Color.White;
            cellStyle1.SelectionBackColor = System.Drawing.Color.White;
            this.mrowDetailViewList.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.mrowDetailViewList.CurrentCellBorderLine = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.None, System.Drawing.Color.Black);
            this.mrowDetailViewList.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.mrowDetailViewList.Location = new System.Drawing.Point(12, 94);
            this.mrowDetailViewList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mrowDetailViewList.Name = "mrowDetailViewList";
            this.mrowDetailViewList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mrowDetailViewList.SingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.mrowDetailViewList.Size = new System.Drawing.Size(970, 253);
            this.mrowDetailViewList.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.mrowDetailViewList.TabIndex = 67;
            this.mrowDetailViewList.Template = this.mrowDetailViewList1;
            this.mrowDetailViewList.Text = "gcMultiRow1";
            this.mrowDetailViewList.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.mrowDetailViewList.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Display;
            // 
            // lblNoneMessage
            // 
            this.lblNoneMessage.BackColor = System.Drawing.Color.White;
            this.lblNoneMessage.Location = new System.Drawing.Point(306, 194);
            this.lblNoneMessage.Name = "lblNoneMessage";
            this.lblNoneMessage.Size = new System.Drawing.Size(292, 23);
            this.lblNoneMessage.TabIndex = 74;
            this.lblNoneMessage.Text = "該当するデータがありませんでした。";
            this.lblNoneMessage.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblNoneMessage.Visible = false;
            // 
            // FrmDetailView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(994, 411);
            this.Controls.Add(this.lblNoneMessage);
            this.Controls.Add(this.divisionName);
            this.Controls.Add(this.lblDivisionName);
            this.Controls.Add(this.date);
            this.Controls.Add(this.clientName);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelClientName);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.mrowDetailViewList);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDetailView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "詳細";
            this.Load += new System.EventHandler(this.FrmDetailView_Load);
            this.Shown += new System.EventHandler(this.FrmDetailView_Shown);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mrowDetailViewList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private System.Windows.Forms.PictureBox picLoading;
        private GrapeCity.Win.MultiRow.GcMultiRow mrowDetailViewList;
        private MrowDetailViewList mrowDetailViewList1;
        private System.Windows.Forms.Label date;
        private System.Windows.Forms.Label clientName;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelClientName;
        private System.Windows.Forms.Label divisionName;
        private System.Windows.Forms.Label lblDivisionName;
        private GrapeCity.Win.Buttons.GcLabel lblNoneMessage;
    }
}
