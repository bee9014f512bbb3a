using System.Resources;

namespace clientFieldByLedgerConfirm
{
    partial class FrmClientFieldByLedgerConfirmDetail
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClientFieldByLedgerConfirmDetail));
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.kucMessage = new userControl.view.KucMessage();
            this.mrowClientFieldByLedgerConfirmDetail1 = new clientFieldByLedgerConfirm.MrowClientFieldByLedgerConfirmDetail();
            this.mrowClientFieldByLedgerConfirmSlip1 = new clientFieldByLedgerConfirm.MrowClientFieldByLedgerConfirmSlip();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 630);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(489, 22);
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
            // btnEnd
            // 
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(382, 592);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 40;
            this.btnEnd.Text = "戻る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // kucMessage
            // 
            this.kucMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucMessage.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucMessage.Location = new System.Drawing.Point(0, 1);
            this.kucMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMessage.Name = "kucMessage";
            this.kucMessage.Size = new System.Drawing.Size(72, 40);
            this.kucMessage.TabIndex = 26;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.ColumnHeadersVisible = false;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1});
            this.dgvDetail.Location = new System.Drawing.Point(12, 12);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowHeadersWidth = 51;
            this.dgvDetail.RowTemplate.Height = 24;
            this.dgvDetail.RowTemplate.ReadOnly = true;
            this.dgvDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gcShortcut1.SetShortcuts(this.dgvDetail, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Tab,
            System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Shift}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "PreviousControl"}));
            this.dgvDetail.Size = new System.Drawing.Size(465, 569);
            this.dgvDetail.TabIndex = 41;
            // 
            // Column0
            // 
            this.Column0.HeaderText = "";
            this.Column0.MinimumWidth = 6;
            this.Column0.Name = "Column0";
            this.Column0.ReadOnly = true;
            this.Column0.Width = 125;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 337;
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.White;
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(200, 263);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 42;
            this.picLoading.TabStop = false;
            // 
            // FrmClientFieldByLedgerConfirmDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(489, 652);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.kucMessage);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "FrmClientFieldByLedgerConfirmDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "得意先現場別台帳確認-詳細";
            this.Load += new System.EventHandler(this.FrmSalesUnitPriceConfirm_Load);
            this.Shown += new System.EventHandler(this.FrmClientFieldByLedgerConfirmDetail_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmClientFieldByLedgerConfirmDetail_KeyDown);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.StatusStrip stsStatus;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private userControl.view.KucMessage kucMessage;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private MrowClientFieldByLedgerConfirmSlip mrowClientFieldByLedgerConfirmSlip1;
        private MrowClientFieldByLedgerConfirmDetail mrowClientFieldByLedgerConfirmDetail1;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
    }
}
