namespace receiveRelationNoList.view
{
    partial class MrowReceiveRelationNoList
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderSection2 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcDate = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcClientCode = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcClientName = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcReceiveNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcQuoteNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcAdvanceReceivedNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcTransferAmountNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcPurchaseNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcSalesNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcDepositNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowfDate = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfClientCode = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfClientName = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfReceiveNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfQuoteNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfAdvanceReceivedNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfTransferAmountNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfPurchaseNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfSalesNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowfDepositNo = new GrapeCity.Win.MultiRow.FilteringTextBoxCell();
            this.mrowrDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrClientCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrClientName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrReceiveNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrQuoteNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAdvanceReceivedNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTransferAmountNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrPurchaseNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrSalesNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDepositNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrDate);
            this.Row.Cells.Add(this.mrowrClientCode);
            this.Row.Cells.Add(this.mrowrClientName);
            this.Row.Cells.Add(this.mrowrReceiveNo);
            this.Row.Cells.Add(this.mrowrQuoteNo);
            this.Row.Cells.Add(this.mrowrAdvanceReceivedNo);
            this.Row.Cells.Add(this.mrowrTransferAmountNo);
            this.Row.Cells.Add(this.mrowrPurchaseNo);
            this.Row.Cells.Add(this.mrowrSalesNo);
            this.Row.Cells.Add(this.mrowrDepositNo);
            this.Row.Height = 21;
            this.Row.Width = 1130;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcDate);
            this.columnHeaderSection1.Cells.Add(this.mrowcClientCode);
            this.columnHeaderSection1.Cells.Add(this.mrowcClientName);
            this.columnHeaderSection1.Cells.Add(this.mrowcReceiveNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcQuoteNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcAdvanceReceivedNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcTransferAmountNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcPurchaseNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcSalesNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcDepositNo);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.Silver);
            cellStyle1.Border = border1;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderSection1.DefaultHeaderCellStyle = cellStyle1;
            this.columnHeaderSection1.Width = 1130;
            // 
            // columnHeaderSection2
            // 
            this.columnHeaderSection2.Cells.Add(this.mrowfDate);
            this.columnHeaderSection2.Cells.Add(this.mrowfClientCode);
            this.columnHeaderSection2.Cells.Add(this.mrowfClientName);
            this.columnHeaderSection2.Cells.Add(this.mrowfReceiveNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfQuoteNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfAdvanceReceivedNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfTransferAmountNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfPurchaseNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfSalesNo);
            this.columnHeaderSection2.Cells.Add(this.mrowfDepositNo);
            this.columnHeaderSection2.Height = 29;
            this.columnHeaderSection2.Name = "columnHeaderSection2";
            this.columnHeaderSection2.ReadOnly = false;
            this.columnHeaderSection2.Selectable = true;
            this.columnHeaderSection2.Width = 1130;
            // 
            // mrowcDate
            // 
            this.mrowcDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcDate.Location = new System.Drawing.Point(0, 0);
            this.mrowcDate.Name = "mrowcDate";
            this.mrowcDate.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcDate.Size = new System.Drawing.Size(90, 21);
            this.mrowcDate.TabIndex = 0;
            this.mrowcDate.Value = "日付";
            // 
            // mrowcClientCode
            // 
            this.mrowcClientCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcClientCode.Location = new System.Drawing.Point(90, 0);
            this.mrowcClientCode.Name = "mrowcClientCode";
            this.mrowcClientCode.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcClientCode.Size = new System.Drawing.Size(90, 21);
            this.mrowcClientCode.TabIndex = 1;
            this.mrowcClientCode.Value = "得意先コード";
            // 
            // mrowcClientName
            // 
            this.mrowcClientName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcClientName.Location = new System.Drawing.Point(180, 0);
            this.mrowcClientName.Name = "mrowcClientName";
            this.mrowcClientName.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcClientName.Size = new System.Drawing.Size(220, 21);
            this.mrowcClientName.TabIndex = 2;
            this.mrowcClientName.Value = "得意先名";
            // 
            // mrowcReceiveNo
            // 
            this.mrowcReceiveNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcReceiveNo.Location = new System.Drawing.Point(400, 0);
            this.mrowcReceiveNo.Name = "mrowcReceiveNo";
            this.mrowcReceiveNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcReceiveNo.Size = new System.Drawing.Size(100, 21);
            this.mrowcReceiveNo.TabIndex = 3;
            this.mrowcReceiveNo.Value = "受注No";
            // 
            // mrowcQuoteNo
            // 
            this.mrowcQuoteNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcQuoteNo.Location = new System.Drawing.Point(500, 0);
            this.mrowcQuoteNo.Name = "mrowcQuoteNo";
            this.mrowcQuoteNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcQuoteNo.Size = new System.Drawing.Size(100, 21);
            this.mrowcQuoteNo.TabIndex = 4;
            this.mrowcQuoteNo.Value = "見積No";
            // 
            // mrowcAdvanceReceivedNo
            // 
            this.mrowcAdvanceReceivedNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcAdvanceReceivedNo.Location = new System.Drawing.Point(600, 0);
            this.mrowcAdvanceReceivedNo.Name = "mrowcAdvanceReceivedNo";
            this.mrowcAdvanceReceivedNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcAdvanceReceivedNo.Size = new System.Drawing.Size(100, 21);
            this.mrowcAdvanceReceivedNo.TabIndex = 5;
            this.mrowcAdvanceReceivedNo.Value = "前受No";
            // 
            // mrowcTransferAmountNo
            // 
            this.mrowcTransferAmountNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcTransferAmountNo.Location = new System.Drawing.Point(700, 0);
            this.mrowcTransferAmountNo.Name = "mrowcTransferAmountNo";
            this.mrowcTransferAmountNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcTransferAmountNo.Size = new System.Drawing.Size(100, 21);
            this.mrowcTransferAmountNo.TabIndex = 6;
            this.mrowcTransferAmountNo.Value = "振込依頼No";
            // 
            // mrowcPurchaseNo
            // 
            this.mrowcPurchaseNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcPurchaseNo.Location = new System.Drawing.Point(800, 0);
            this.mrowcPurchaseNo.Name = "mrowcPurchaseNo";
            this.mrowcPurchaseNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcPurchaseNo.Size = new System.Drawing.Size(110, 21);
            this.mrowcPurchaseNo.TabIndex = 7;
            this.mrowcPurchaseNo.Value = "仕入No";
            // 
            // mrowcSalesNo
            // 
            this.mrowcSalesNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcSalesNo.Location = new System.Drawing.Point(910, 0);
            this.mrowcSalesNo.Name = "mrowcSalesNo";
            this.mrowcSalesNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcSalesNo.Size = new System.Drawing.Size(110, 21);
            this.mrowcSalesNo.TabIndex = 8;
            this.mrowcSalesNo.Value = "売上No";
            // 
            // mrowcDepositNo
            // 
            this.mrowcDepositNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcDepositNo.Location = new System.Drawing.Point(1020, 0);
            this.mrowcDepositNo.Name = "mrowcDepositNo";
            this.mrowcDepositNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.mrowcDepositNo.Size = new System.Drawing.Size(110, 21);
            this.mrowcDepositNo.TabIndex = 9;
            this.mrowcDepositNo.Value = "入金No";
            // 
            // mrowfDate
            // 
            this.mrowfDate.CustomComparisonOperator = null;
            this.mrowfDate.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfDate.FilteringCellName = "mrowrDate";
            this.mrowfDate.Location = new System.Drawing.Point(4, 4);
            this.mrowfDate.MaxLength = 10;
            this.mrowfDate.Name = "mrowfDate";
            this.mrowfDate.Size = new System.Drawing.Size(82, 21);
            this.mrowfDate.TabIndex = 10;
            // 
            // mrowfClientCode
            // 
            this.mrowfClientCode.CustomComparisonOperator = null;
            this.mrowfClientCode.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfClientCode.FilteringCellName = "mrowrClientCode";
            this.mrowfClientCode.Location = new System.Drawing.Point(94, 4);
            this.mrowfClientCode.MaxLength = 6;
            this.mrowfClientCode.Name = "mrowfClientCode";
            this.mrowfClientCode.Size = new System.Drawing.Size(82, 21);
            this.mrowfClientCode.TabIndex = 11;
            // 
            // mrowfClientName
            // 
            this.mrowfClientName.CustomComparisonOperator = null;
            this.mrowfClientName.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfClientName.FilteringCellName = "mrowrClientName";
            this.mrowfClientName.Location = new System.Drawing.Point(184, 4);
            this.mrowfClientName.MaxLength = 40;
            this.mrowfClientName.Name = "mrowfClientName";
            this.mrowfClientName.Size = new System.Drawing.Size(212, 21);
            this.mrowfClientName.TabIndex = 12;
            // 
            // mrowfReceiveNo
            // 
            this.mrowfReceiveNo.CustomComparisonOperator = null;
            this.mrowfReceiveNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfReceiveNo.FilteringCellName = "mrowrReceiveNo";
            this.mrowfReceiveNo.Location = new System.Drawing.Point(404, 4);
            this.mrowfReceiveNo.MaxLength = 10;
            this.mrowfReceiveNo.Name = "mrowfReceiveNo";
            this.mrowfReceiveNo.Size = new System.Drawing.Size(92, 21);
            this.mrowfReceiveNo.TabIndex = 13;
            // 
            // mrowfQuoteNo
            // 
            this.mrowfQuoteNo.CustomComparisonOperator = null;
            this.mrowfQuoteNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfQuoteNo.FilteringCellName = "mrowrQuoteNo";
            this.mrowfQuoteNo.Location = new System.Drawing.Point(504, 4);
            this.mrowfQuoteNo.MaxLength = 10;
            this.mrowfQuoteNo.Name = "mrowfQuoteNo";
            this.mrowfQuoteNo.Size = new System.Drawing.Size(92, 21);
            this.mrowfQuoteNo.TabIndex = 14;
            // 
            // mrowfAdvanceReceivedNo
            // 
            this.mrowfAdvanceReceivedNo.CustomComparisonOperator = null;
            this.mrowfAdvanceReceivedNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfAdvanceReceivedNo.FilteringCellName = "mrowrAdvanceReceivedNo";
            this.mrowfAdvanceReceivedNo.Location = new System.Drawing.Point(604, 4);
            this.mrowfAdvanceReceivedNo.MaxLength = 10;
            this.mrowfAdvanceReceivedNo.Name = "mrowfAdvanceReceivedNo";
            this.mrowfAdvanceReceivedNo.Size = new System.Drawing.Size(92, 21);
            this.mrowfAdvanceReceivedNo.TabIndex = 15;
            // 
            // mrowfTransferAmountNo
            // 
            this.mrowfTransferAmountNo.CustomComparisonOperator = null;
            this.mrowfTransferAmountNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfTransferAmountNo.FilteringCellName = "mrowrTransferAmountNo";
            this.mrowfTransferAmountNo.Location = new System.Drawing.Point(704, 4);
            this.mrowfTransferAmountNo.MaxLength = 10;
            this.mrowfTransferAmountNo.Name = "mrowfTransferAmountNo";
            this.mrowfTransferAmountNo.Size = new System.Drawing.Size(92, 21);
            this.mrowfTransferAmountNo.TabIndex = 16;
            // 
            // mrowfPurchaseNo
            // 
            this.mrowfPurchaseNo.CustomComparisonOperator = null;
            this.mrowfPurchaseNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfPurchaseNo.FilteringCellName = "mrowrPurchaseNo";
            this.mrowfPurchaseNo.Location = new System.Drawing.Point(804, 4);
            this.mrowfPurchaseNo.MaxLength = 10;
            this.mrowfPurchaseNo.Name = "mrowfPurchaseNo";
            this.mrowfPurchaseNo.Size = new System.Drawing.Size(102, 21);
            this.mrowfPurchaseNo.TabIndex = 17;
            // 
            // mrowfSalesNo
            // 
            this.mrowfSalesNo.CustomComparisonOperator = null;
            this.mrowfSalesNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfSalesNo.FilteringCellName = "mrowrSalesNo";
            this.mrowfSalesNo.Location = new System.Drawing.Point(914, 4);
            this.mrowfSalesNo.MaxLength = 10;
            this.mrowfSalesNo.Name = "mrowfSalesNo";
            this.mrowfSalesNo.Size = new System.Drawing.Size(102, 21);
            this.mrowfSalesNo.TabIndex = 18;
            // 
            // mrowfDepositNo
            // 
            this.mrowfDepositNo.CustomComparisonOperator = null;
            this.mrowfDepositNo.FilterComparisonOperator = GrapeCity.Win.MultiRow.FilterComparisonOperator.Equals;
            this.mrowfDepositNo.FilteringCellName = "mrowrDepositNo";
            this.mrowfDepositNo.Location = new System.Drawing.Point(1024, 4);
            this.mrowfDepositNo.MaxLength = 10;
            this.mrowfDepositNo.Name = "mrowfDepositNo";
            this.mrowfDepositNo.Size = new System.Drawing.Size(102, 21);
            this.mrowfDepositNo.TabIndex = 19;
            // 
            // mrowrDate
            // 
            this.mrowrDate.Location = new System.Drawing.Point(0, 0);
            this.mrowrDate.Name = "mrowrDate";
            this.mrowrDate.ReadOnly = true;
            this.mrowrDate.Size = new System.Drawing.Size(90, 21);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrDate.Style = cellStyle2;
            this.mrowrDate.TabIndex = 20;
            // 
            // mrowrClientCode
            // 
            this.mrowrClientCode.Location = new System.Drawing.Point(90, 0);
            this.mrowrClientCode.Name = "mrowrClientCode";
            this.mrowrClientCode.ReadOnly = true;
            this.mrowrClientCode.Size = new System.Drawing.Size(90, 21);
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrClientCode.Style = cellStyle3;
            this.mrowrClientCode.TabIndex = 21;
            // 
            // mrowrClientName
            // 
            this.mrowrClientName.Location = new System.Drawing.Point(180, 0);
            this.mrowrClientName.Name = "mrowrClientName";
            this.mrowrClientName.ReadOnly = true;
            this.mrowrClientName.Size = new System.Drawing.Size(220, 21);
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrClientName.Style = cellStyle4;
            this.mrowrClientName.TabIndex = 22;
            // 
            // mrowrReceiveNo
            // 
            this.mrowrReceiveNo.Location = new System.Drawing.Point(400, 0);
            this.mrowrReceiveNo.Name = "mrowrReceiveNo";
            this.mrowrReceiveNo.ReadOnly = true;
            this.mrowrReceiveNo.Size = new System.Drawing.Size(100, 21);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrReceiveNo.Style = cellStyle5;
            this.mrowrReceiveNo.TabIndex = 23;
            // 
            // mrowrQuoteNo
            // 
            this.mrowrQuoteNo.Location = new System.Drawing.Point(500, 0);
            this.mrowrQuoteNo.Name = "mrowrQuoteNo";
            this.mrowrQuoteNo.ReadOnly = true;
            this.mrowrQuoteNo.Size = new System.Drawing.Size(100, 21);
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle6.Border = border6;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrQuoteNo.Style = cellStyle6;
            this.mrowrQuoteNo.TabIndex = 24;
            // 
            // mrowrAdvanceReceivedNo
            // 
            this.mrowrAdvanceReceivedNo.Location = new System.Drawing.Point(600, 0);
            this.mrowrAdvanceReceivedNo.Name = "mrowrAdvanceReceivedNo";
            this.mrowrAdvanceReceivedNo.ReadOnly = true;
            this.mrowrAdvanceReceivedNo.Size = new System.Drawing.Size(100, 21);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle7.Border = border7;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrAdvanceReceivedNo.Style = cellStyle7;
            this.mrowrAdvanceReceivedNo.TabIndex = 25;
            // 
            // mrowrTransferAmountNo
            // 
            this.mrowrTransferAmountNo.Location = new System.Drawing.Point(700, 0);
            this.mrowrTransferAmountNo.Name = "mrowrTransferAmountNo";
            this.mrowrTransferAmountNo.ReadOnly = true;
            this.mrowrTransferAmountNo.Size = new System.Drawing.Size(100, 21);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrTransferAmountNo.Style = cellStyle8;
            this.mrowrTransferAmountNo.TabIndex = 26;
            // 
            // mrowrPurchaseNo
            // 
            this.mrowrPurchaseNo.Location = new System.Drawing.Point(800, 0);
            this.mrowrPurchaseNo.Name = "mrowrPurchaseNo";
            this.mrowrPurchaseNo.ReadOnly = true;
            this.mrowrPurchaseNo.Size = new System.Drawing.Size(110, 21);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle9.Border = border9;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrPurchaseNo.Style = cellStyle9;
            this.mrowrPurchaseNo.TabIndex = 27;
            // 
            // mrowrSalesNo
            // 
            this.mrowrSalesNo.Location = new System.Drawing.Point(910, 0);
            this.mrowrSalesNo.Name = "mrowrSalesNo";
            this.mrowrSalesNo.ReadOnly = true;
            this.mrowrSalesNo.Size = new System.Drawing.Size(110, 21);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle10.Border = border10;
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrSalesNo.Style = cellStyle10;
            this.mrowrSalesNo.TabIndex = 28;
            // 
            // mrowrDepositNo
            // 
            this.mrowrDepositNo.Location = new System.Drawing.Point(1020, 0);
            this.mrowrDepositNo.Name = "mrowrDepositNo";
            this.mrowrDepositNo.ReadOnly = true;
            this.mrowrDepositNo.Size = new System.Drawing.Size(110, 21);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle11.Border = border11;
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrDepositNo.Style = cellStyle11;
            this.mrowrDepositNo.TabIndex = 29;
            // 
            // MrowReceiveRelationNoList
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1,
            this.columnHeaderSection2});
            this.Height = 71;
            this.Width = 1130;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcDate;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcClientCode;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcClientName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcReceiveNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcQuoteNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcAdvanceReceivedNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcTransferAmountNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcPurchaseNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcSalesNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcDepositNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfDate;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfClientCode;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfClientName;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfReceiveNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfQuoteNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfAdvanceReceivedNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfTransferAmountNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfPurchaseNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfSalesNo;
        private GrapeCity.Win.MultiRow.FilteringTextBoxCell mrowfDepositNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDate;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrClientCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrClientName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrReceiveNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrQuoteNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAdvanceReceivedNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTransferAmountNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrPurchaseNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrSalesNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDepositNo;
    }
}
