namespace printViewer.view
{
    partial class FrmPdfViewer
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPdfViewer));
			this.stsStatus = new System.Windows.Forms.StatusStrip();
			this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.pdfRenderer = new PdfiumViewer.PdfRenderer();
			this.lblGuide = new GrapeCity.Win.Buttons.GcLabel();
			this.btnZoomOut = new System.Windows.Forms.Button();
			this.btnZoomIn = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
			this.lblPrinter = new GrapeCity.Win.Buttons.GcLabel();
			this.stsStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// stsStatus
			// 
			this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
			this.stsStatus.Location = new System.Drawing.Point(0, 572);
			this.stsStatus.Name = "stsStatus";
			this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.stsStatus.Size = new System.Drawing.Size(1076, 22);
			this.stsStatus.TabIndex = 24;
			// 
			// stlStatus
			// 
			this.stlStatus.Name = "stlStatus";
			this.stlStatus.Size = new System.Drawing.Size(0, 16);
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(17, 151);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(132, 23);
			this.radioButton5.TabIndex = 33;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "ユーザー定義順3";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(17, 122);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(132, 23);
			this.radioButton4.TabIndex = 32;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "ユーザー定義順2";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(17, 93);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(132, 23);
			this.radioButton3.TabIndex = 31;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "ユーザー定義順1";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(17, 64);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(88, 23);
			this.radioButton2.TabIndex = 30;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "フリガナ順";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(17, 35);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(78, 23);
			this.radioButton1.TabIndex = 29;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "コード順";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// pdfRenderer
			// 
			this.pdfRenderer.Location = new System.Drawing.Point(24, 46);
			this.pdfRenderer.Name = "pdfRenderer";
			this.pdfRenderer.Page = 0;
			this.pdfRenderer.Rotation = PdfiumViewer.PdfRotation.Rotate0;
			this.pdfRenderer.Size = new System.Drawing.Size(1052, 509);
			this.pdfRenderer.TabIndex = 6;
			this.pdfRenderer.TabStop = false;
			this.pdfRenderer.Text = "pdfRenderer1";
			this.pdfRenderer.ZoomMode = PdfiumViewer.PdfViewerZoomMode.FitHeight;
			// 
			// lblGuide
			// 
			this.lblGuide.AutoShrink = true;
			this.lblGuide.Location = new System.Drawing.Point(735, 15);
			this.lblGuide.Name = "lblGuide";
			this.lblGuide.Size = new System.Drawing.Size(194, 23);
			this.lblGuide.TabIndex = 110;
			this.lblGuide.Text = "(Ctrl+マウスホイールでズーム)";
			this.lblGuide.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			// 
			// btnZoomOut
			// 
			this.btnZoomOut.Enabled = false;
			this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
			this.btnZoomOut.Location = new System.Drawing.Point(689, 11);
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.Size = new System.Drawing.Size(40, 28);
			this.btnZoomOut.TabIndex = 3;
			this.btnZoomOut.UseVisualStyleBackColor = true;
			this.btnZoomOut.Click += new System.EventHandler(this.BtnZoomOut_Click);
			// 
			// btnZoomIn
			// 
			this.btnZoomIn.Enabled = false;
			this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
			this.btnZoomIn.Location = new System.Drawing.Point(735, 11);
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.Size = new System.Drawing.Size(40, 28);
			this.btnZoomIn.TabIndex = 4;
			this.btnZoomIn.UseVisualStyleBackColor = true;
			this.btnZoomIn.Click += new System.EventHandler(this.BtnZoomIn_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Enabled = false;
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrint.Location = new System.Drawing.Point(224, 11);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(100, 28);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "印刷";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(118, 11);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(100, 28);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "PDFで保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Enabled = false;
			this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
			this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpen.Location = new System.Drawing.Point(12, 11);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(100, 28);
			this.btnOpen.TabIndex = 0;
			this.btnOpen.Text = "PDFで開く";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
			// 
			// btnEnd
			// 
			this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
			this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEnd.Location = new System.Drawing.Point(964, 11);
			this.btnEnd.Name = "btnEnd";
			this.btnEnd.Size = new System.Drawing.Size(100, 29);
			this.btnEnd.TabIndex = 5;
			this.btnEnd.Text = "終了";
			this.btnEnd.UseVisualStyleBackColor = true;
			this.btnEnd.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// lblPrinter
			// 
			this.lblPrinter.AutoSize = true;
			this.lblPrinter.Location = new System.Drawing.Point(330, 15);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Size = new System.Drawing.Size(69, 23);
			this.lblPrinter.TabIndex = 111;
			this.lblPrinter.Text = "出力先：";
			this.lblPrinter.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
			// 
			// FrmPdfViewer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.CancelButton = this.btnEnd;
			this.ClientSize = new System.Drawing.Size(1076, 594);
			this.Controls.Add(this.lblPrinter);
			this.Controls.Add(this.btnZoomOut);
			this.Controls.Add(this.btnZoomIn);
			this.Controls.Add(this.lblGuide);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.pdfRenderer);
			this.Controls.Add(this.stsStatus);
			this.Controls.Add(this.btnEnd);
			this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmPdfViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "印刷画面";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPdfViewer_FormClosing);
			this.Load += new System.EventHandler(this.FrmPdfViewer_Load);
			this.Shown += new System.EventHandler(this.FrmPdfViewer_Shown);
			this.Resize += new System.EventHandler(this.FrmPdfViewer_Resize);
			this.stsStatus.ResumeLayout(false);
			this.stsStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private PdfiumViewer.PdfRenderer pdfRenderer;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnZoomIn;
        private GrapeCity.Win.Buttons.GcLabel lblGuide;
        private GrapeCity.Win.Buttons.GcLabel lblPrinter;
    }
}
