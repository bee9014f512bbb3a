using GrapeCity.Win.MultiRow;
using Kuc.view;
using userControl.view;

namespace outstandingBalanceList.view
{
    partial class FrmOutstandingBalanceList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutstandingBalanceList));
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnPrint = new GrapeCity.Win.Buttons.GcButton();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucGroupBox1 = new userControl.view.KucGroupBox();
            this.kucDateTo = new userControl.KucDate();
            this.kucDateFrom = new userControl.KucDate();
            this.kucDivison = new userControl.KucDivison();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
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
            this.stsStatus.Location = new System.Drawing.Point(0, 217);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(586, 22);
            this.stsStatus.TabIndex = 59;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(378, 183);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 30);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(479, 183);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 4;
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
            this.picLoading.Location = new System.Drawing.Point(213, 42);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 66;
            this.picLoading.TabStop = false;
            // 
            // kucGroupBox1
            // 
            this.kucGroupBox1.Controls.Add(this.picLoading);
            this.kucGroupBox1.Controls.Add(this.kucDateTo);
            this.kucGroupBox1.Controls.Add(this.kucDateFrom);
            this.kucGroupBox1.Controls.Add(this.kucDivison);
            this.kucGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.kucGroupBox1.KucBorderColor = System.Drawing.Color.DarkGray;
            this.kucGroupBox1.Location = new System.Drawing.Point(22, 12);
            this.kucGroupBox1.Name = "kucGroupBox1";
            this.kucGroupBox1.Size = new System.Drawing.Size(496, 155);
            this.kucGroupBox1.TabIndex = 74;
            this.kucGroupBox1.TabStop = false;
            this.kucGroupBox1.Text = "検索条件";
            // 
            // kucDateTo
            // 
            this.kucDateTo.AutoSize = true;
            this.kucDateTo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDateTo.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDateTo.KucCaptionSize = 40;
            this.kucDateTo.KucCaptionText = "～";
            this.kucDateTo.KucDateValue = null;
            this.kucDateTo.KucDisableMessage = "有効日付を入力してください。";
            this.kucDateTo.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDateTo.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDateTo.Location = new System.Drawing.Point(222, 88);
            this.kucDateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDateTo.Name = "kucDateTo";
            this.kucDateTo.Size = new System.Drawing.Size(190, 22);
            this.kucDateTo.TabIndex = 2;
            // 
            // kucDateFrom
            // 
            this.kucDateFrom.AutoSize = true;
            this.kucDateFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDateFrom.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDateFrom.KucCaptionSize = 60;
            this.kucDateFrom.KucCaptionText = "計上日";
            this.kucDateFrom.KucDateValue = null;
            this.kucDateFrom.KucDisableMessage = "有効日付を入力してください。";
            this.kucDateFrom.KucMaxValue = new System.DateTime(2100, 12, 31, 23, 59, 59, 0);
            this.kucDateFrom.KucMinValue = new System.DateTime(1996, 1, 1, 0, 0, 0, 0);
            this.kucDateFrom.Location = new System.Drawing.Point(6, 88);
            this.kucDateFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDateFrom.Name = "kucDateFrom";
            this.kucDateFrom.Size = new System.Drawing.Size(210, 22);
            this.kucDateFrom.TabIndex = 1;
            // 
            // kucDivison
            // 
            this.kucDivison.AutoSize = true;
            this.kucDivison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucDivison.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucDivison.KucCaptionSize = 60;
            this.kucDivison.KucCaptionText = "部門";
            this.kucDivison.Location = new System.Drawing.Point(6, 42);
            this.kucDivison.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucDivison.Name = "kucDivison";
            this.kucDivison.Size = new System.Drawing.Size(278, 22);
            this.kucDivison.TabIndex = 0;
            // 
            // FrmOutstandingBalanceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(586, 239);
            this.Controls.Add(this.kucGroupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmOutstandingBalanceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "未回収一覧表";
            this.Load += new System.EventHandler(this.FrmOutStandingBalanceList_Load);
            this.Shown += new System.EventHandler(this.FrmOutstandingBalanceList_Shown);
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.kucGroupBox1.ResumeLayout(false);
            this.kucGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Buttons.GcButton btnPrint;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private System.Windows.Forms.PictureBox picLoading;
        private KucGroupBox kucGroupBox1;
        private userControl.KucDate kucDateTo;
        private userControl.KucDate kucDateFrom;
        private userControl.KucDivison kucDivison;


    }
}
