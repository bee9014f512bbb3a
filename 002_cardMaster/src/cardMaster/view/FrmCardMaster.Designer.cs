namespace cardMaster.view
{
    partial class FrmCardMaster
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardMaster));
            System.Windows.Forms.Label lblSettledMethodType;
            System.Windows.Forms.Label lblTotalingDiv;
            this.btnEnd = new GrapeCity.Win.Buttons.GcButton();
            this.mrowCardList = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.mrowCardMasterList1 = new cardMaster.view.MrowCardMasterList();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.stlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcResize1 = new GrapeCity.Win.Components.GcResize(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.kucMessage = new userControl.view.KucMessage();
            this.lblNonResult = new System.Windows.Forms.Label();
            this.kucCode = new userControl.KucCode();
            this.kucName = new userControl.KucTextStr();
            this.btnDelete = new GrapeCity.Win.Buttons.GcButton();
            this.btnUpdate = new GrapeCity.Win.Buttons.GcButton();
            this.lblMode = new GrapeCity.Win.Buttons.GcLabel();
            this.btnRegistar = new GrapeCity.Win.Buttons.GcButton();
            this.coc_ryo_ritu = new userControl.KucTextNum();
            this.kucComboBox = new userControl.view.KucComboBox();
            this.kucComboBox1 = new userControl.view.KucComboBox();
            lblSettledMethodType = new System.Windows.Forms.Label();
            lblTotalingDiv = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mrowCardList)).BeginInit();
            this.stsStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(525, 545);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(95, 30);
            this.btnEnd.TabIndex = 11;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // mrowCardList
            // 
            this.mrowCardList.AllowMouseWheelAutoScrolling = false;
            this.mrowCardList.AllowUserToAddRows = false;
            this.mrowCardList.AllowUserToAutoFitColumns = false;
            this.mrowCardList.AllowUserToDeleteRows = false;
            this.mrowCardList.AllowUserToResize = false;
            this.mrowCardList.AllowUserToTouchResize = false;
            this.mrowCardList.BackColor = System.Drawing.SystemColors.Window;
            this.mrowCardList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cellStyle1.EditingBackColor = System.Drawing.Color.White;
            cellStyle1.SelectionBackColor = System.Drawing.Color.White;
            this.mrowCardList.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.mrowCardList.CurrentCellBorderLine = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.None, System.Drawing.Color.Black);
            this.mrowCardList.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnDblClick;
            this.mrowCardList.Enabled = false;
            this.mrowCardList.HideSelection = true;
            this.mrowCardList.Location = new System.Drawing.Point(12, 12);
            this.mrowCardList.MultiSelect = false;
            this.mrowCardList.Name = "mrowCardList";
            this.mrowCardList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mrowCardList.SingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.mrowCardList.Size = new System.Drawing.Size(608, 340);
            this.mrowCardList.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.mrowCardList.TabIndex = 1;
            this.mrowCardList.Template = this.mrowCardMasterList1;
            this.mrowCardList.Text = "mrowCardList";
            this.mrowCardList.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Page;
            this.mrowCardList.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowCardMasterList_CellDoubleClick);
            this.mrowCardList.Sorted += new System.EventHandler(this.MrowCardMasterList_Sorted);
            this.mrowCardList.CellEditedFormattedValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEditedFormattedValueChangedEventArgs>(this.MrowCardMasterList_CellEditedFormattedValueChanged);
            this.mrowCardList.CellContentButtonClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MrowCardMasterList_CellContentButtonClick);
            this.mrowCardList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MrowCardMasterList_KeyDown);
            // 
            // stsStatus
            // 
            this.stsStatus.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.stsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlStatus});
            this.stsStatus.Location = new System.Drawing.Point(0, 583);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.stsStatus.Size = new System.Drawing.Size(632, 22);
            this.stsStatus.TabIndex = 24;
            // 
            // stlStatus
            // 
            this.stlStatus.Name = "stlStatus";
            this.stlStatus.Size = new System.Drawing.Size(0, 17);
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
            this.picLoading.Location = new System.Drawing.Point(269, 148);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(94, 68);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 25;
            this.picLoading.TabStop = false;
            // 
            // kucMessage
            // 
            this.kucMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucMessage.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucMessage.Location = new System.Drawing.Point(0, -2);
            this.kucMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucMessage.Name = "kucMessage";
            this.kucMessage.Size = new System.Drawing.Size(59, 201);
            this.kucMessage.TabIndex = 26;
            // 
            // lblNonResult
            // 
            this.lblNonResult.AutoSize = true;
            this.lblNonResult.BackColor = System.Drawing.SystemColors.Window;
            this.lblNonResult.Location = new System.Drawing.Point(24, 60);
            this.lblNonResult.Name = "lblNonResult";
            this.lblNonResult.Size = new System.Drawing.Size(0, 15);
            this.lblNonResult.TabIndex = 27;
            this.lblNonResult.Visible = false;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(12, 362);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(11, 19);
            this.lblMode.TabIndex = 28;
            this.lblMode.Text = " ";
            this.lblMode.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblMode.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            this.lblMode.Visible = false;
            // 
            // kucCode
            // 
            this.kucCode.AutoSize = true;
            this.kucCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucCode.Enabled = false;
            this.kucCode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucCode.KucCaptionText = "コード";
            this.kucCode.KucMaxLength = 3;
            this.kucCode.KucRequired = true;
            this.kucCode.KucTxtSize = 50;
            this.kucCode.Location = new System.Drawing.Point(12, 390);
            this.kucCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucCode.Name = "kucCode";
            this.kucCode.Size = new System.Drawing.Size(159, 22);
            this.kucCode.TabIndex = 2;
            this.kucCode.Leave += new System.EventHandler(this.KucCode_Leave);
            // 
            // kucName
            // 
            this.kucName.AutoSize = true;
            this.kucName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucName.Enabled = false;
            this.kucName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucName.KucCaptionText = "名称";
            this.kucName.KucFormat = userControl.KucTextStr.eFormat.Normal;
            this.kucName.KucImeMode = System.Windows.Forms.ImeMode.On;
            this.kucName.KucMaxLength = 40;
            this.kucName.KucMaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kucName.KucPlaceholder = null;
            this.kucName.KucRequired = true;
            this.kucName.KucTxtSize = 230;
            this.kucName.Location = new System.Drawing.Point(12, 420);
            this.kucName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucName.Name = "kucName";
            this.kucName.Size = new System.Drawing.Size(339, 22);
            this.kucName.TabIndex = 3;
            // 
            // lblSettledMethodType
            // 
            lblSettledMethodType.Location = new System.Drawing.Point(12, 450);
            lblSettledMethodType.Name = "lblSettledMethodType";
            lblSettledMethodType.Size = new System.Drawing.Size(90, 22);
            lblSettledMethodType.TabIndex = 29;
            lblSettledMethodType.Text = "決済方式";
            lblSettledMethodType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kucComboBox
            // 
            this.kucComboBox.Enabled = false;
            this.kucComboBox.Location = new System.Drawing.Point(102, 450);
            this.kucComboBox.Name = "kucComboBox";
            this.kucComboBox.Size = new System.Drawing.Size(120, 23);
            this.kucComboBox.TabIndex = 4;
            // 
            // coc_ryo_ritu
            // 
            this.coc_ryo_ritu.AutoSize = true;
            this.coc_ryo_ritu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.coc_ryo_ritu.Enabled = false;
            this.coc_ryo_ritu.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.coc_ryo_ritu.KucCaptionText = "料率";
            this.coc_ryo_ritu.KucDecimalDigits = 2;
            this.coc_ryo_ritu.KucIntegerDigits = 3;
            this.coc_ryo_ritu.KucTxtSize = 60;
            this.coc_ryo_ritu.KucWithMinus = false;
            this.coc_ryo_ritu.Location = new System.Drawing.Point(12, 480);
            this.coc_ryo_ritu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coc_ryo_ritu.Name = "coc_ryo_ritu";
            this.coc_ryo_ritu.Size = new System.Drawing.Size(169, 22);
            this.coc_ryo_ritu.TabIndex = 5;
            // 
            // lblTotalingDiv
            // 
            lblTotalingDiv.Location = new System.Drawing.Point(12, 510);
            lblTotalingDiv.Name = "lblTotalingDiv";
            lblTotalingDiv.Size = new System.Drawing.Size(90, 22);
            lblTotalingDiv.TabIndex = 30;
            lblTotalingDiv.Text = "集計区分";
            lblTotalingDiv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kucComboBox1
            // 
            this.kucComboBox1.Enabled = false;
            this.kucComboBox1.Location = new System.Drawing.Point(102, 510);
            this.kucComboBox1.Name = "kucComboBox1";
            this.kucComboBox1.Size = new System.Drawing.Size(200, 23);
            this.kucComboBox1.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(12, 545);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 30);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(424, 545);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(95, 30);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // btnRegistar
            // 
            this.btnRegistar.Enabled = false;
            this.btnRegistar.Location = new System.Drawing.Point(424, 545);
            this.btnRegistar.Name = "btnRegistar";
            this.btnRegistar.Size = new System.Drawing.Size(95, 30);
            this.btnRegistar.TabIndex = 7;
            this.btnRegistar.Text = "登録";
            this.btnRegistar.UseVisualStyleBackColor = true;
            this.btnRegistar.Click += new System.EventHandler(this.BtnRegistar_Click);
            // 
            // FrmCardMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(632, 605);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.lblNonResult);
            this.Controls.Add(this.kucMessage);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.kucCode);
            this.Controls.Add(this.kucName);
            this.Controls.Add(lblSettledMethodType);
            this.Controls.Add(this.kucComboBox);
            this.Controls.Add(this.coc_ryo_ritu);
            this.Controls.Add(lblTotalingDiv);
            this.Controls.Add(this.kucComboBox1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnRegistar);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.mrowCardList);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmCardMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "カードマスタ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCardMaster_FormClosing);
            this.Load += new System.EventHandler(this.FrmCardMaster_Load);
            this.Shown += new System.EventHandler(this.FrmCardMaster_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mrowCardList)).EndInit();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
