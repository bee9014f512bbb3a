namespace customerDepositManagement.view
{
    partial class MrowManagementList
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcClientCode = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcClientName = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcDiv = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcCarryOver = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcBalance = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcDay = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowrDivisionCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDivisionName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrClientCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrClientName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAdvanceLabel = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDepositLabel = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalLabel = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrInLabel1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrOutLabel1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrInLabel2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrOutLabel2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrInLabel3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrOutLabel3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrCarryOver1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrCarryOver2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrCarryOver3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrBalance1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrBalance2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrBalance3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAdvanceReceived = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAdvancePaid = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDepositReceived = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDepositPaid = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalReceived = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalPaid = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrDivisionCode);
            this.Row.Cells.Add(this.mrowrDivisionName);
            this.Row.Cells.Add(this.mrowrClientCode);
            this.Row.Cells.Add(this.mrowrClientName);
            this.Row.Cells.Add(this.mrowrAdvanceLabel);
            this.Row.Cells.Add(this.mrowrDepositLabel);
            this.Row.Cells.Add(this.mrowrTotalLabel);
            this.Row.Cells.Add(this.mrowrInLabel1);
            this.Row.Cells.Add(this.mrowrOutLabel1);
            this.Row.Cells.Add(this.mrowrInLabel2);
            this.Row.Cells.Add(this.mrowrOutLabel2);
            this.Row.Cells.Add(this.mrowrInLabel3);
            this.Row.Cells.Add(this.mrowrOutLabel3);
            this.Row.Cells.Add(this.mrowrCarryOver1);
            this.Row.Cells.Add(this.mrowrCarryOver2);
            this.Row.Cells.Add(this.mrowrCarryOver3);
            this.Row.Cells.Add(this.mrowrBalance1);
            this.Row.Cells.Add(this.mrowrBalance2);
            this.Row.Cells.Add(this.mrowrBalance3);
            this.Row.Cells.Add(this.mrowrAdvanceReceived);
            this.Row.Cells.Add(this.mrowrAdvancePaid);
            this.Row.Cells.Add(this.mrowrDepositReceived);
            this.Row.Cells.Add(this.mrowrDepositPaid);
            this.Row.Cells.Add(this.mrowrTotalReceived);
            this.Row.Cells.Add(this.mrowrTotalPaid);
            this.Row.Cells.Add(this.mrowrDate);
            this.Row.Height = 120;
            this.Row.Width = 600;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcClientCode);
            this.columnHeaderSection1.Cells.Add(this.mrowcClientName);
            this.columnHeaderSection1.Cells.Add(this.mrowcDiv);
            this.columnHeaderSection1.Cells.Add(this.mrowcCarryOver);
            this.columnHeaderSection1.Cells.Add(this.mrowcBalance);
            this.columnHeaderSection1.Cells.Add(this.mrowcDay);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 600;
            // 
            // mrowcClientCode
            // 
            this.mrowcClientCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcClientCode.Location = new System.Drawing.Point(0, 0);
            this.mrowcClientCode.Name = "mrowcClientCode";
            this.mrowcClientCode.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcClientCode.Size = new System.Drawing.Size(70, 21);
            this.mrowcClientCode.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle1.Border = border1;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcClientCode.Style = cellStyle1;
            this.mrowcClientCode.TabIndex = 0;
            this.mrowcClientCode.Value = "得意先CD";
            // 
            // mrowcClientName
            // 
            this.mrowcClientName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcClientName.Location = new System.Drawing.Point(70, 0);
            this.mrowcClientName.Name = "mrowcClientName";
            this.mrowcClientName.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcClientName.Size = new System.Drawing.Size(170, 21);
            this.mrowcClientName.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcClientName.Style = cellStyle2;
            this.mrowcClientName.TabIndex = 1;
            this.mrowcClientName.Value = "得意先名";
            // 
            // mrowcDiv
            // 
            this.mrowcDiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcDiv.Location = new System.Drawing.Point(240, 0);
            this.mrowcDiv.Name = "mrowcDiv";
            this.mrowcDiv.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcDiv.Size = new System.Drawing.Size(100, 21);
            this.mrowcDiv.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcDiv.Style = cellStyle3;
            this.mrowcDiv.TabIndex = 2;
            this.mrowcDiv.Value = "区分";
            // 
            // mrowcCarryOver
            // 
            this.mrowcCarryOver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcCarryOver.Location = new System.Drawing.Point(340, 0);
            this.mrowcCarryOver.Name = "mrowcCarryOver";
            this.mrowcCarryOver.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcCarryOver.Size = new System.Drawing.Size(90, 21);
            this.mrowcCarryOver.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcCarryOver.Style = cellStyle4;
            this.mrowcCarryOver.TabIndex = 3;
            this.mrowcCarryOver.Value = "前月繰越";
            // 
            // mrowcBalance
            // 
            this.mrowcBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcBalance.Location = new System.Drawing.Point(430, 0);
            this.mrowcBalance.Name = "mrowcBalance";
            this.mrowcBalance.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcBalance.Size = new System.Drawing.Size(90, 21);
            this.mrowcBalance.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcBalance.Style = cellStyle5;
            this.mrowcBalance.TabIndex = 4;
            this.mrowcBalance.Value = "当月残高";
            // 
            // mrowcDay
            // 
            this.mrowcDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcDay.Location = new System.Drawing.Point(520, 0);
            this.mrowcDay.Name = "mrowcDay";
            this.mrowcDay.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcDay.Size = new System.Drawing.Size(80, 21);
            this.mrowcDay.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle6.Border = border6;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcDay.Style = cellStyle6;
            this.mrowcDay.TabIndex = 5;
            this.mrowcDay.Value = "日";
            this.mrowcDay.Visible = false;
            // 
            // mrowrDivisionCode
            // 
            this.mrowrDivisionCode.Location = new System.Drawing.Point(240, 0);
            this.mrowrDivisionCode.Name = "mrowrDivisionCode";
            this.mrowrDivisionCode.ReadOnly = true;
            this.mrowrDivisionCode.Size = new System.Drawing.Size(0, 0);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle7.Border = border7;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrDivisionCode.Style = cellStyle7;
            this.mrowrDivisionCode.TabIndex = 0;
            this.mrowrDivisionCode.TabStop = false;
            this.mrowrDivisionCode.Visible = false;
            // 
            // mrowrDivisionName
            // 
            this.mrowrDivisionName.Location = new System.Drawing.Point(240, 0);
            this.mrowrDivisionName.Name = "mrowrDivisionName";
            this.mrowrDivisionName.ReadOnly = true;
            this.mrowrDivisionName.Size = new System.Drawing.Size(0, 0);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrDivisionName.Style = cellStyle8;
            this.mrowrDivisionName.TabIndex = 1;
            this.mrowrDivisionName.TabStop = false;
            this.mrowrDivisionName.Visible = false;
            // 
            // mrowrClientCode
            // 
            this.mrowrClientCode.Location = new System.Drawing.Point(0, 0);
            this.mrowrClientCode.Name = "mrowrClientCode";
            this.mrowrClientCode.ReadOnly = true;
            this.mrowrClientCode.Size = new System.Drawing.Size(70, 120);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle9.Border = border9;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrClientCode.Style = cellStyle9;
            this.mrowrClientCode.TabIndex = 2;
            // 
            // mrowrClientName
            // 
            this.mrowrClientName.Location = new System.Drawing.Point(70, 0);
            this.mrowrClientName.Name = "mrowrClientName";
            this.mrowrClientName.ReadOnly = true;
            this.mrowrClientName.Size = new System.Drawing.Size(170, 120);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle10.Border = border10;
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrClientName.Style = cellStyle10;
            this.mrowrClientName.TabIndex = 3;
            // 
            // mrowrAdvanceLabel
            // 
            this.mrowrAdvanceLabel.Location = new System.Drawing.Point(240, 0);
            this.mrowrAdvanceLabel.Name = "mrowrAdvanceLabel";
            this.mrowrAdvanceLabel.ReadOnly = true;
            this.mrowrAdvanceLabel.Size = new System.Drawing.Size(60, 40);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle11.Border = border11;
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrAdvanceLabel.Style = cellStyle11;
            this.mrowrAdvanceLabel.TabIndex = 4;
            this.mrowrAdvanceLabel.TabStop = false;
            this.mrowrAdvanceLabel.Value = "前受金";
            // 
            // mrowrDepositLabel
            // 
            this.mrowrDepositLabel.Location = new System.Drawing.Point(240, 40);
            this.mrowrDepositLabel.Name = "mrowrDepositLabel";
            this.mrowrDepositLabel.ReadOnly = true;
            this.mrowrDepositLabel.Size = new System.Drawing.Size(60, 40);
            border12.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle12.Border = border12;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrDepositLabel.Style = cellStyle12;
            this.mrowrDepositLabel.TabIndex = 5;
            this.mrowrDepositLabel.TabStop = false;
            this.mrowrDepositLabel.Value = "預り金";
            // 
            // mrowrTotalLabel
            // 
            this.mrowrTotalLabel.Location = new System.Drawing.Point(240, 80);
            this.mrowrTotalLabel.Name = "mrowrTotalLabel";
            this.mrowrTotalLabel.ReadOnly = true;
            this.mrowrTotalLabel.Size = new System.Drawing.Size(60, 40);
            cellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border13.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle13.Border = border13;
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrTotalLabel.Style = cellStyle13;
            this.mrowrTotalLabel.TabIndex = 6;
            this.mrowrTotalLabel.TabStop = false;
            this.mrowrTotalLabel.Value = "合計";
            // 
            // mrowrInLabel1
            // 
            this.mrowrInLabel1.Location = new System.Drawing.Point(300, 0);
            this.mrowrInLabel1.Name = "mrowrInLabel1";
            this.mrowrInLabel1.ReadOnly = true;
            this.mrowrInLabel1.Size = new System.Drawing.Size(40, 20);
            border14.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle14.Border = border14;
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrInLabel1.Style = cellStyle14;
            this.mrowrInLabel1.TabIndex = 7;
            this.mrowrInLabel1.TabStop = false;
            this.mrowrInLabel1.Value = "入金";
            // 
            // mrowrOutLabel1
            // 
            this.mrowrOutLabel1.Location = new System.Drawing.Point(300, 20);
            this.mrowrOutLabel1.Name = "mrowrOutLabel1";
            this.mrowrOutLabel1.ReadOnly = true;
            this.mrowrOutLabel1.Size = new System.Drawing.Size(40, 20);
            border15.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle15.Border = border15;
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrOutLabel1.Style = cellStyle15;
            this.mrowrOutLabel1.TabIndex = 8;
            this.mrowrOutLabel1.TabStop = false;
            this.mrowrOutLabel1.Value = "出金";
            // 
            // mrowrInLabel2
            // 
            this.mrowrInLabel2.Location = new System.Drawing.Point(300, 40);
            this.mrowrInLabel2.Name = "mrowrInLabel2";
            this.mrowrInLabel2.ReadOnly = true;
            this.mrowrInLabel2.Size = new System.Drawing.Size(40, 20);
            border16.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle16.Border = border16;
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrInLabel2.Style = cellStyle16;
            this.mrowrInLabel2.TabIndex = 9;
            this.mrowrInLabel2.TabStop = false;
            this.mrowrInLabel2.Value = "入金";
            // 
            // mrowrOutLabel2
            // 
            this.mrowrOutLabel2.Location = new System.Drawing.Point(300, 60);
            this.mrowrOutLabel2.Name = "mrowrOutLabel2";
            this.mrowrOutLabel2.ReadOnly = true;
            this.mrowrOutLabel2.Size = new System.Drawing.Size(40, 20);
            border17.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle17.Border = border17;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrOutLabel2.Style = cellStyle17;
            this.mrowrOutLabel2.TabIndex = 10;
            this.mrowrOutLabel2.TabStop = false;
            this.mrowrOutLabel2.Value = "出金";
            // 
            // mrowrInLabel3
            // 
            this.mrowrInLabel3.Location = new System.Drawing.Point(300, 80);
            this.mrowrInLabel3.Name = "mrowrInLabel3";
            this.mrowrInLabel3.ReadOnly = true;
            this.mrowrInLabel3.Size = new System.Drawing.Size(40, 20);
            cellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border18.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle18.Border = border18;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrInLabel3.Style = cellStyle18;
            this.mrowrInLabel3.TabIndex = 11;
            this.mrowrInLabel3.TabStop = false;
            this.mrowrInLabel3.Value = "入金";
            // 
            // mrowrOutLabel3
            // 
            this.mrowrOutLabel3.Location = new System.Drawing.Point(300, 100);
            this.mrowrOutLabel3.Name = "mrowrOutLabel3";
            this.mrowrOutLabel3.ReadOnly = true;
            this.mrowrOutLabel3.Size = new System.Drawing.Size(40, 20);
            cellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border19.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle19.Border = border19;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrOutLabel3.Style = cellStyle19;
            this.mrowrOutLabel3.TabIndex = 12;
            this.mrowrOutLabel3.TabStop = false;
            this.mrowrOutLabel3.Value = "出金";
            // 
            // mrowrCarryOver1
            // 
            this.mrowrCarryOver1.Location = new System.Drawing.Point(340, 0);
            this.mrowrCarryOver1.Name = "mrowrCarryOver1";
            this.mrowrCarryOver1.ReadOnly = true;
            this.mrowrCarryOver1.Size = new System.Drawing.Size(90, 40);
            border20.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle20.Border = border20;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCarryOver1.Style = cellStyle20;
            this.mrowrCarryOver1.TabIndex = 13;
            // 
            // mrowrCarryOver2
            // 
            this.mrowrCarryOver2.Location = new System.Drawing.Point(340, 40);
            this.mrowrCarryOver2.Name = "mrowrCarryOver2";
            this.mrowrCarryOver2.ReadOnly = true;
            this.mrowrCarryOver2.Size = new System.Drawing.Size(90, 40);
            border21.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle21.Border = border21;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCarryOver2.Style = cellStyle21;
            this.mrowrCarryOver2.TabIndex = 14;
            // 
            // mrowrCarryOver3
            // 
            this.mrowrCarryOver3.Location = new System.Drawing.Point(340, 80);
            this.mrowrCarryOver3.Name = "mrowrCarryOver3";
            this.mrowrCarryOver3.ReadOnly = true;
            this.mrowrCarryOver3.Size = new System.Drawing.Size(90, 40);
            cellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border22.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle22.Border = border22;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCarryOver3.Style = cellStyle22;
            this.mrowrCarryOver3.TabIndex = 15;
            // 
            // mrowrBalance1
            // 
            this.mrowrBalance1.Location = new System.Drawing.Point(430, 0);
            this.mrowrBalance1.Name = "mrowrBalance1";
            this.mrowrBalance1.ReadOnly = true;
            this.mrowrBalance1.Size = new System.Drawing.Size(90, 40);
            border23.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle23.Border = border23;
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrBalance1.Style = cellStyle23;
            this.mrowrBalance1.TabIndex = 16;
            // 
            // mrowrBalance2
            // 
            this.mrowrBalance2.Location = new System.Drawing.Point(430, 40);
            this.mrowrBalance2.Name = "mrowrBalance2";
            this.mrowrBalance2.ReadOnly = true;
            this.mrowrBalance2.Size = new System.Drawing.Size(90, 40);
            border24.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle24.Border = border24;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrBalance2.Style = cellStyle24;
            this.mrowrBalance2.TabIndex = 17;
            // 
            // mrowrBalance3
            // 
            this.mrowrBalance3.Location = new System.Drawing.Point(430, 80);
            this.mrowrBalance3.Name = "mrowrBalance3";
            this.mrowrBalance3.ReadOnly = true;
            this.mrowrBalance3.Size = new System.Drawing.Size(90, 40);
            cellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border25.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle25.Border = border25;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrBalance3.Style = cellStyle25;
            this.mrowrBalance3.TabIndex = 18;
            // 
            // mrowrAdvanceReceived
            // 
            this.mrowrAdvanceReceived.Location = new System.Drawing.Point(520, 0);
            this.mrowrAdvanceReceived.Name = "mrowrAdvanceReceived";
            this.mrowrAdvanceReceived.ReadOnly = true;
            this.mrowrAdvanceReceived.Size = new System.Drawing.Size(80, 20);
            border26.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle26.Border = border26;
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrAdvanceReceived.Style = cellStyle26;
            this.mrowrAdvanceReceived.TabIndex = 19;
            this.mrowrAdvanceReceived.Visible = false;
            // 
            // mrowrAdvancePaid
            // 
            this.mrowrAdvancePaid.Location = new System.Drawing.Point(520, 20);
            this.mrowrAdvancePaid.Name = "mrowrAdvancePaid";
            this.mrowrAdvancePaid.ReadOnly = true;
            this.mrowrAdvancePaid.Size = new System.Drawing.Size(80, 20);
            border27.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle27.Border = border27;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrAdvancePaid.Style = cellStyle27;
            this.mrowrAdvancePaid.TabIndex = 20;
            this.mrowrAdvancePaid.Visible = false;
            // 
            // mrowrDepositReceived
            // 
            this.mrowrDepositReceived.Location = new System.Drawing.Point(520, 40);
            this.mrowrDepositReceived.Name = "mrowrDepositReceived";
            this.mrowrDepositReceived.ReadOnly = true;
            this.mrowrDepositReceived.Size = new System.Drawing.Size(80, 20);
            border28.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle28.Border = border28;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrDepositReceived.Style = cellStyle28;
            this.mrowrDepositReceived.TabIndex = 21;
            this.mrowrDepositReceived.Visible = false;
            // 
            // mrowrDepositPaid
            // 
            this.mrowrDepositPaid.Location = new System.Drawing.Point(520, 60);
            this.mrowrDepositPaid.Name = "mrowrDepositPaid";
            this.mrowrDepositPaid.ReadOnly = true;
            this.mrowrDepositPaid.Size = new System.Drawing.Size(80, 20);
            border29.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle29.Border = border29;
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrDepositPaid.Style = cellStyle29;
            this.mrowrDepositPaid.TabIndex = 22;
            this.mrowrDepositPaid.Visible = false;
            // 
            // mrowrTotalReceived
            // 
            this.mrowrTotalReceived.Location = new System.Drawing.Point(520, 80);
            this.mrowrTotalReceived.Name = "mrowrTotalReceived";
            this.mrowrTotalReceived.ReadOnly = true;
            this.mrowrTotalReceived.Size = new System.Drawing.Size(80, 20);
            cellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border30.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle30.Border = border30;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrTotalReceived.Style = cellStyle30;
            this.mrowrTotalReceived.TabIndex = 23;
            this.mrowrTotalReceived.Visible = false;
            // 
            // mrowrTotalPaid
            // 
            this.mrowrTotalPaid.Location = new System.Drawing.Point(520, 100);
            this.mrowrTotalPaid.Name = "mrowrTotalPaid";
            this.mrowrTotalPaid.ReadOnly = true;
            this.mrowrTotalPaid.Size = new System.Drawing.Size(80, 20);
            cellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            border31.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle31.Border = border31;
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrTotalPaid.Style = cellStyle31;
            this.mrowrTotalPaid.TabIndex = 24;
            this.mrowrTotalPaid.Visible = false;
            // 
            // mrowrDate
            // 
            this.mrowrDate.Location = new System.Drawing.Point(240, 0);
            this.mrowrDate.Name = "mrowrDate";
            this.mrowrDate.ReadOnly = true;
            this.mrowrDate.Size = new System.Drawing.Size(0, 0);
            border32.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle32.Border = border32;
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrDate.Style = cellStyle32;
            this.mrowrDate.TabIndex = 25;
            this.mrowrDate.TabStop = false;
            this.mrowrDate.Visible = false;
            // 
            // MrowManagementList
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 141;
            this.Width = 600;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcClientCode;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcClientName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcDiv;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcCarryOver;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcBalance;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcDay;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDivisionCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDivisionName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrClientCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrClientName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAdvanceLabel;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDepositLabel;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalLabel;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrInLabel1;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrOutLabel1;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrInLabel2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrOutLabel2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrInLabel3;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrOutLabel3;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCarryOver1;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCarryOver2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCarryOver3;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrBalance1;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrBalance2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrBalance3;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAdvanceReceived;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAdvancePaid;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDepositReceived;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDepositPaid;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalReceived;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalPaid;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDate;
    }
}
