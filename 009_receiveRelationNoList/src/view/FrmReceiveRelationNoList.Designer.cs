namespace receiveRelationNoList.view
{
    using receiveRelationNoList.Properties;

    partial class FrmReceiveRelationNoList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiveRelationNoList));
            this.mrowReceiveRelationNoList = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.btnSearch = new GrapeCity.Win.Buttons.GcButton();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucGroupBoxSearch = new userControl.view.KucGroupBox();
            this.lblNoneMessage = new GrapeCity.Win.Buttons.GcLabel();
            this.kucReceiveNo = new userControl.KucReceiveNoNotShortcut();
            this.kucClient2 = new userControl.KucClient();
            this.kucClient1 = new userControl.KucClient();
            this.kucDateTo = new userControl.KucDate();
            this.kucDivison2 = new userControl.KucDivison();
            this.kucDivison1 = new userControl.KucDivison();
            this.kucDateFrom = new userControl.KucDate();
            this.kucMessage = new userControl.view.KucMessage();
            this.mrowReceiveRelationNoList1 = new receiveRelationNoList.view.MrowReceiveRelationNoList();
            ((System.ComponentModel.ISupportInitialize)(this.mrowReceiveRelationNoList)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.kucGroupBoxSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // mrowReceiveRelationNoList
            // 
            this.mrowReceiveRelationNoList.BackColor = System.Drawing.SystemColors.Control;
            this.mrowReceiveRelationNoList.Enabled = false;
            this.mrowReceiveRelationNoList.Location = new System.Drawing.Point(11, 132);
            this.mrowReceiveRelationNoList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mrowReceiveRelationNoList.Name = "mrowReceiveRelationNoList";
            this.mrowReceiveRelationNoList.Padding = new System.Windows.Forms.Padding(1);
            this.mrowReceiveRelationNoList.Size = new System.Drawing.Size(1208, 421);
            this.mrowReceiveRelationNoList.TabIndex = 8;
            this.mrowReceiveRelationNoList.Template = this.mrowReceiveRelationNoList1;
            // 
            // btnEnd
            // 
            this.btnEnd.BackColorEnd = System.Drawing.Color.Transparent;
            this.btnEnd.BackColorStart = System.Drawing.Color.Transparent;
            this.btnEnd.ButtonStyle = GrapeCity.Win.Buttons.ButtonStyle.Mixed;
            this.btnEnd.DisabledForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnEnd.Location = new System.Drawing.Point(5, 678);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(97, 32);
            this.btnEnd.TabIndex = 12;
            this.btnEnd.Text = "終了(F10)";
            this.btnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 761);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(1350, 24);
            this.stsStatus.TabIndex = 18;
            this.stsStatus.Text = "statusStrip1";
            // 
            // stlStatus
            // 
            this.stlStatus.AutoSize = false;
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(200, 19);
            this.stlStatus.Text = "toolStripStatusLabel1";
            this.stlStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gcResize1
            // 
            this.gcResize1.ParentForm = this;
            this.gcResize1.RenderScale = true;
            this.gcResize1.SmoothScaling = GrapeCity.Win.Components.SmoothScalingType.Standard;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColorEnd = System.Drawing.Color.Transparent;
            this.btnSearch.BackColorStart = System.Drawing.Color.Transparent;
            this.btnSearch.ButtonStyle = GrapeCity.Win.Buttons.ButtonStyle.Mixed;
            this.btnSearch.DisabledForeColor = System.Drawing.SystemColors.ControlDark;
            this.btnSearch.Location = new System.Drawing.Point(1155, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(160, 49);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "検索";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // picLoading
            // 
            this.picLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picLoading.Image = global::receiveRelationNoList.Properties.Resources.Loading;
            this.picLoading.Location = new System.Drawing.Point(540, 283);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(266, 241);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 36;
            this.picLoading.TabStop = false;
            // 
            // kucGroupBoxSearch
            // 
            this.kucGroupBoxSearch.Controls.Add(this.lblNoneMessage);
            this.kucGroupBoxSearch.Controls.Add(this.kucReceiveNo);
            this.kucGroupBoxSearch.Controls.Add(this.btnSearch);
            this.kucGroupBoxSearch.Controls.Add(this.kucClient2);
            this.kucGroupBoxSearch.Controls.Add(this.kucClient1);
            this.kucGroupBoxSearch.Controls.Add(this.kucDateTo);
            this.kucGroupBoxSearch.Controls.Add(this.kucDivison2);
            this.kucGroupBoxSearch.Controls.Add(this.kucDivison1);
            this.kucGroupBoxSearch.Controls.Add(this.kucDateFrom);
            this.kucGroupBoxSearch.KucControlsStatus = true;
            this.kucGroupBoxSearch.KucTabStop = false;
            this.kucGroupBoxSearch.KucTitleText = "検索条件";
            this.kucGroupBoxSearch.Location = new System.Drawing.Point(11, 22);
            this.kucGroupBoxSearch.Margin = new System.Windows.Forms.Padding(13, 22, 13, 22);
            this.kucGroupBoxSearch.Name = "kucGroupBoxSearch";
            this.kucGroupBoxSearch.Size = new System.Drawing.Size(1323, 87);
            this.kucGroupBoxSearch.TabIndex = 6;
            // 
            // lblNoneMessage
            // 
            this.lblNoneMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblNoneMessage.BackColorEnd = System.Drawing.Color.Transparent;
            this.lblNoneMessage.BackColorStart = System.Drawing.Color.Transparent;
            this.lblNoneMessage.BorderStyle = GrapeCity.Win.Buttons.BorderStyle.Flat;
            this.lblNoneMessage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblNoneMessage.Location = new System.Drawing.Point(755, 53);
            this.lblNoneMessage.Name = "lblNoneMessage";
            this.lblNoneMessage.ShowPointedCursor = false;
            this.lblNoneMessage.Size = new System.Drawing.Size(391, 19);
            this.lblNoneMessage.TabIndex = 17;
            // 
            // kucReceiveNo
            // 
            this.kucReceiveNo.KucCodeText = "";
            this.kucReceiveNo.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucReceiveNo.KucLabel = "受注No";
            this.kucReceiveNo.KucNameReadOnly = true;
            this.kucReceiveNo.KucNameText = "";
            this.kucReceiveNo.KucNameWidth = 180;
            this.kucReceiveNo.KucTabStop = false;
            this.kucReceiveNo.Location = new System.Drawing.Point(755, 14);
            this.kucReceiveNo.Margin = new System.Windows.Forms.Padding(5);
            this.kucReceiveNo.Name = "kucReceiveNo";
            this.kucReceiveNo.Size = new System.Drawing.Size(391, 30);
            this.kucReceiveNo.TabIndex = 12;
            // 
            // kucClient2
            // 
            this.kucClient2.KucCodeText = "";
            this.kucClient2.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucClient2.KucLabel = "から";
            this.kucClient2.KucLabelSize = new System.Drawing.Size(40, 21);
            this.kucClient2.KucLabelVisible = true;
            this.kucClient2.KucNameReadOnly = true;
            this.kucClient2.KucNameText = "";
            this.kucClient2.KucNameWidth = 180;
            this.kucClient2.KucTabStop = false;
            this.kucClient2.Location = new System.Drawing.Point(468, 14);
            this.kucClient2.Margin = new System.Windows.Forms.Padding(5);
            this.kucClient2.Name = "kucClient2";
            this.kucClient2.Size = new System.Drawing.Size(274, 30);
            this.kucClient2.TabIndex = 11;
            // 
            // kucClient1
            // 
            this.kucClient1.KucCodeText = "";
            this.kucClient1.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucClient1.KucLabel = "得意先";
            this.kucClient1.KucNameReadOnly = true;
            this.kucClient1.KucNameText = "";
            this.kucClient1.KucNameWidth = 180;
            this.kucClient1.KucTabStop = false;
            this.kucClient1.Location = new System.Drawing.Point(183, 14);
            this.kucClient1.Margin = new System.Windows.Forms.Padding(5);
            this.kucClient1.Name = "kucClient1";
            this.kucClient1.Size = new System.Drawing.Size(274, 30);
            this.kucClient1.TabIndex = 10;
            // 
            // kucDateTo
            // 
            this.kucDateTo.KucDateString = "";
            this.kucDateTo.KucDateTime = new System.DateTime(((long)(0)));
            this.kucDateTo.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucDateTo.KucLabel = "から";
            this.kucDateTo.KucLabelSize = new System.Drawing.Size(40, 21);
            this.kucDateTo.KucLabelVisible = true;
            this.kucDateTo.KucTabStop = false;
            this.kucDateTo.Location = new System.Drawing.Point(13, 53);
            this.kucDateTo.Margin = new System.Windows.Forms.Padding(5);
            this.kucDateTo.Name = "kucDateTo";
            this.kucDateTo.Size = new System.Drawing.Size(150, 30);
            this.kucDateTo.TabIndex = 7;
            // 
            // kucDivison2
            // 
            this.kucDivison2.KucCodeText = "";
            this.kucDivison2.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucDivison2.KucLabel = "から";
            this.kucDivison2.KucLabelSize = new System.Drawing.Size(40, 21);
            this.kucDivison2.KucNameReadOnly = true;
            this.kucDivison2.KucNameText = "";
            this.kucDivison2.KucNameWidth = 180;
            this.kucDivison2.KucTabStop = false;
            this.kucDivison2.Location = new System.Drawing.Point(484, 53);
            this.kucDivison2.Margin = new System.Windows.Forms.Padding(5);
            this.kucDivison2.Name = "kucDivison2";
            this.kucDivison2.Size = new System.Drawing.Size(255, 30);
            this.kucDivison2.TabIndex = 9;
            // 
            // kucDivison1
            // 
            this.kucDivison1.KucCodeText = "";
            this.kucDivison1.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucDivison1.KucLabel = "受注部門";
            this.kucDivison1.KucNameReadOnly = true;
            this.kucDivison1.KucNameText = "";
            this.kucDivison1.KucNameWidth = 180;
            this.kucDivison1.KucTabStop = false;
            this.kucDivison1.Location = new System.Drawing.Point(183, 53);
            this.kucDivison1.Margin = new System.Windows.Forms.Padding(5);
            this.kucDivison1.Name = "kucDivison1";
            this.kucDivison1.Size = new System.Drawing.Size(255, 30);
            this.kucDivison1.TabIndex = 8;
            // 
            // kucDateFrom
            // 
            this.kucDateFrom.KucDateString = "";
            this.kucDateFrom.KucDateTime = new System.DateTime(((long)(0)));
            this.kucDateFrom.KucFrom = receiveRelationNoList.Properties.Resources.ResourceManager;
            this.kucDateFrom.KucLabel = "仕上納品日";
            this.kucDateFrom.KucTabStop = false;
            this.kucDateFrom.Location = new System.Drawing.Point(13, 14);
            this.kucDateFrom.Margin = new System.Windows.Forms.Padding(5);
            this.kucDateFrom.Name = "kucDateFrom";
            this.kucDateFrom.Size = new System.Drawing.Size(150, 30);
            this.kucDateFrom.TabIndex = 6;
            // 
            // kucMessage
            // 
            this.kucMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.kucMessage.KucListMessage = null;
            this.kucMessage.Location = new System.Drawing.Point(13, 118);
            this.kucMessage.Margin = new System.Windows.Forms.Padding(4);
            this.kucMessage.MinimumSize = new System.Drawing.Size(255, 106);
            this.kucMessage.Name = "kucMessage";
            this.kucMessage.Size = new System.Drawing.Size(1321, 145);
            this.kucMessage.TabIndex = 61;
            // 
            // FrmReceiveRelationNoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 783);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.mrowReceiveRelationNoList);
            this.Controls.Add(this.kucMessage);
            this.Controls.Add(this.kucGroupBoxSearch);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(660, 78);
            this.Name = "FrmReceiveRelationNoList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "受注関連No一覧";
            this.Load += new System.EventHandler(this.FrmReceiveRelationNoList_Load);
            this.Shown += new System.EventHandler(this.FrmReceiveRelationNoList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mrowReceiveRelationNoList)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.kucGroupBoxSearch.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GrapeCity.Win.MultiRow.GcMultiRow mrowReceiveRelationNoList;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private userControl.view.KucMessage kucMessage;
        private GrapeCity.Win.Buttons.GcButton btnSearch;
        private System.Windows.Forms.PictureBox picLoading;
        private userControl.view.KucGroupBox kucGroupBoxSearch;
        private GrapeCity.Win.Editors.ListColumn listColumn1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private userControl.KucDate kucDateFrom;
        private userControl.KucDate kucDateTo;
        private userControl.KucDivison kucDivison2;
        private userControl.KucDivison kucDivison1;
        private userControl.KucClient kucClient2;
        private userControl.KucClient kucClient1;
        private MrowReceiveRelationNoList mrowReceiveRelationNoList1;
        private userControl.KucReceiveNoNotShortcut kucReceiveNo;
        private GrapeCity.Win.Buttons.GcLabel lblNoneMessage;
    }
}
