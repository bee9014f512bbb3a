namespace cardMaster.view {
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class MrowCardMasterList : GrapeCity.Win.MultiRow.Template {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MrowCardMasterList() {
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border34 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border35 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border36 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border37 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border38 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border39 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border40 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border41 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border43 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border44 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border45 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border46 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border47 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border48 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border49 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border50 = new GrapeCity.Win.MultiRow.Border();
            this.mrowrCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalingDiv = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrStrGrossProfitMarginFlag = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrUserOpt2 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrUserOpt3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrBtnDetails = new GrapeCity.Win.MultiRow.ButtonCell();
            this.mrowrGrossProfitMarginFlag = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrPercent = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalingDivCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotalingDivName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrBillDateType = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrSettledMethodType = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrSettledMethodNum = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcCode = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcName = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcTotalingDiv = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcRate = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcBtnDetails = new GrapeCity.Win.MultiRow.LabelCell();
            this.mrowcPercent = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcSettledMethodType = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderSection2 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowhInsertCel = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowhInsertBtn = new GrapeCity.Win.MultiRow.ButtonCell();
            // Row
            // 
            this.Row.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.mrowrCode,
            this.mrowrName,
            this.mrowrTotalingDiv,
            this.mrowrStrGrossProfitMarginFlag,
            this.mrowrUserOpt2,
            this.mrowrUserOpt3,
            this.mrowrBtnDetails,
            this.mrowrGrossProfitMarginFlag,
            this.mrowrPercent,
            this.mrowrTotalingDivCode,
            this.mrowrTotalingDivName,
            this.mrowrBillDateType,
            this.mrowrSettledMethodType,
            this.mrowrSettledMethodNum});
            this.Row.Height = 21;
            this.Row.Width = 600;
            // 
            // mrowrCode
            // 
            this.mrowrCode.Location = new System.Drawing.Point(0, 0);
            this.mrowrCode.Name = "mrowrCode";
            this.mrowrCode.ReadOnly = true;
            this.mrowrCode.Size = new System.Drawing.Size(48, 21);
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle28.Border = border28;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCode.Style = cellStyle28;
            this.mrowrCode.TabIndex = 0;
            // 
            // mrowrName
            // 
            this.mrowrName.Location = new System.Drawing.Point(48, 0);
            this.mrowrName.Name = "mrowrName";
            this.mrowrName.ReadOnly = true;
            this.mrowrName.Size = new System.Drawing.Size(180, 21);
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle29.Border = border29;
            this.mrowrName.Style = cellStyle29;
            this.mrowrName.TabIndex = 1;
            // 
            // mrowrTotalingDiv
            // 
            this.mrowrTotalingDiv.Location = new System.Drawing.Point(298, 0);
            this.mrowrTotalingDiv.Name = "mrowrTotalingDiv";
            this.mrowrTotalingDiv.ReadOnly = true;
            this.mrowrTotalingDiv.Size = new System.Drawing.Size(200, 21);
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle30.Border = border30;
            this.mrowrTotalingDiv.Style = cellStyle30;
            this.mrowrTotalingDiv.TabIndex = 3;
            // 
            // mrowrStrGrossProfitMarginFlag
            // 
            this.mrowrStrGrossProfitMarginFlag.Location = new System.Drawing.Point(332, 0);
            this.mrowrStrGrossProfitMarginFlag.Name = "mrowrStrGrossProfitMarginFlag";
            this.mrowrStrGrossProfitMarginFlag.ReadOnly = true;
            this.mrowrStrGrossProfitMarginFlag.Size = new System.Drawing.Size(0, 0);
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle31.Border = border31;
            this.mrowrStrGrossProfitMarginFlag.Style = cellStyle31;
            this.mrowrStrGrossProfitMarginFlag.TabIndex = 4;
            // 
            // mrowrUserOpt2
            // 
            this.mrowrUserOpt2.Location = new System.Drawing.Point(520, 0);
            this.mrowrUserOpt2.Name = "mrowrUserOpt2";
            this.mrowrUserOpt2.ReadOnly = true;
            this.mrowrUserOpt2.Size = new System.Drawing.Size(0, 0);
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border32.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border32.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border32.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle32.Border = border32;
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrUserOpt2.Style = cellStyle32;
            this.mrowrUserOpt2.TabIndex = 5;
            // 
            // mrowrUserOpt3
            // 
            this.mrowrUserOpt3.Location = new System.Drawing.Point(570, 0);
            this.mrowrUserOpt3.Name = "mrowrUserOpt3";
            this.mrowrUserOpt3.ReadOnly = true;
            this.mrowrUserOpt3.Size = new System.Drawing.Size(0, 0);
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border33.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border33.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border33.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle33.Border = border33;
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrUserOpt3.Style = cellStyle33;
            this.mrowrUserOpt3.TabIndex = 6;
            // 
            // mrowrBtnDetails
            // 
            this.mrowrBtnDetails.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.mrowrBtnDetails.Location = new System.Drawing.Point(544, 0);
            this.mrowrBtnDetails.Name = "mrowrBtnDetails";
            this.mrowrBtnDetails.Size = new System.Drawing.Size(56, 21);
            cellStyle34.BackColor = System.Drawing.SystemColors.ButtonFace;
            cellStyle34.Border = border34;
            cellStyle34.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle34.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrBtnDetails.Style = cellStyle34;
            this.mrowrBtnDetails.TabIndex = 5;
            this.mrowrBtnDetails.Value = "修正";
            // 
            // mrowrGrossProfitMarginFlag
            // 
            this.mrowrGrossProfitMarginFlag.Location = new System.Drawing.Point(348, 0);
            this.mrowrGrossProfitMarginFlag.Name = "mrowrGrossProfitMarginFlag";
            this.mrowrGrossProfitMarginFlag.ReadOnly = true;
            this.mrowrGrossProfitMarginFlag.Size = new System.Drawing.Size(0, 0);
            border35.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Brown);
            cellStyle35.Border = border35;
            this.mrowrGrossProfitMarginFlag.Style = cellStyle35;
            this.mrowrGrossProfitMarginFlag.TabIndex = 14;
            this.mrowrGrossProfitMarginFlag.TabStop = false;
            this.mrowrGrossProfitMarginFlag.Visible = false;
            // 
            // mrowrPercent
            // 
            this.mrowrPercent.Location = new System.Drawing.Point(496, 0);
            this.mrowrPercent.Name = "mrowrPercent";
            this.mrowrPercent.ReadOnly = true;
            this.mrowrPercent.Size = new System.Drawing.Size(48, 21);
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border36.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border36.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border36.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle36.Border = border36;
            cellStyle36.Format = "N2";
            cellStyle36.NullValue = "0";
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrPercent.Style = cellStyle36;
            this.mrowrPercent.TabIndex = 4;
            // 
            // mrowrTotalingDivCode
            // 
            this.mrowrTotalingDivCode.Location = new System.Drawing.Point(356, 0);
            this.mrowrTotalingDivCode.Name = "mrowrTotalingDivCode";
            this.mrowrTotalingDivCode.ReadOnly = true;
            this.mrowrTotalingDivCode.Size = new System.Drawing.Size(10, 21);
            border37.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Brown);
            cellStyle37.Border = border37;
            this.mrowrTotalingDivCode.Style = cellStyle37;
            this.mrowrTotalingDivCode.TabIndex = 16;
            this.mrowrTotalingDivCode.TabStop = false;
            this.mrowrTotalingDivCode.Visible = false;
            // 
            // mrowrTotalingDivName
            // 
            this.mrowrTotalingDivName.Location = new System.Drawing.Point(403, 0);
            this.mrowrTotalingDivName.Name = "mrowrTotalingDivName";
            this.mrowrTotalingDivName.ReadOnly = true;
            this.mrowrTotalingDivName.Size = new System.Drawing.Size(10, 21);
            border38.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Brown);
            cellStyle38.Border = border38;
            this.mrowrTotalingDivName.Style = cellStyle38;
            this.mrowrTotalingDivName.TabIndex = 17;
            this.mrowrTotalingDivName.TabStop = false;
            this.mrowrTotalingDivName.Visible = false;
            // 
            // mrowrBillDateType
            // 
            this.mrowrBillDateType.Location = new System.Drawing.Point(114, 0);
            this.mrowrBillDateType.Name = "mrowrBillDateType";
            this.mrowrBillDateType.ReadOnly = true;
            this.mrowrBillDateType.Size = new System.Drawing.Size(0, 0);
            border39.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Brown);
            cellStyle39.Border = border39;
            this.mrowrBillDateType.Style = cellStyle39;
            this.mrowrBillDateType.TabIndex = 18;
            this.mrowrBillDateType.TabStop = false;
            this.mrowrBillDateType.Visible = false;
            // 
            // mrowrSettledMethodType
            // 
            this.mrowrSettledMethodType.Location = new System.Drawing.Point(228, 0);
            this.mrowrSettledMethodType.Name = "mrowrSettledMethodType";
            this.mrowrSettledMethodType.ReadOnly = true;
            this.mrowrSettledMethodType.Size = new System.Drawing.Size(70, 21);
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border40.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border40.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border40.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle40.Border = border40;
            this.mrowrSettledMethodType.Style = cellStyle40;
            this.mrowrSettledMethodType.TabIndex = 2;
            // 
            // mrowrSettledMethodNum
            // 
            this.mrowrSettledMethodNum.Location = new System.Drawing.Point(256, 0);
            this.mrowrSettledMethodNum.Name = "mrowrSettledMethodNum";
            this.mrowrSettledMethodNum.ReadOnly = true;
            this.mrowrSettledMethodNum.Size = new System.Drawing.Size(10, 21);
            border41.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Brown);
            cellStyle41.Border = border41;
            this.mrowrSettledMethodNum.Style = cellStyle41;
            this.mrowrSettledMethodNum.TabIndex = 19;
            this.mrowrSettledMethodNum.TabStop = false;
            this.mrowrSettledMethodNum.Visible = false;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.mrowcCode,
            this.mrowcName,
            this.mrowcTotalingDiv,
            this.mrowcRate,
            this.mrowcBtnDetails,
            this.mrowcPercent,
            this.mrowcSettledMethodType});
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 600;
            // 
            // mrowcCode
            // 
            this.mrowcCode.FilterCellName = "mrowrCode";
            this.mrowcCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcCode.Location = new System.Drawing.Point(0, 0);
            this.mrowcCode.Name = "mrowcCode";
            this.mrowcCode.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcCode.Size = new System.Drawing.Size(48, 21);
            this.mrowcCode.SortCellName = "mrowrCode";
            this.mrowcCode.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
            this.mrowcCode.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border42.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border42.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border42.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle42.Border = border42;
            cellStyle42.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcCode.Style = cellStyle42;
            this.mrowcCode.TabIndex = 0;
            this.mrowcCode.Value = "コード";
            // 
            // mrowcName
            // 
            this.mrowcName.FilterCellName = "mrowrName";
            this.mrowcName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcName.Location = new System.Drawing.Point(48, 0);
            this.mrowcName.Name = "mrowcName";
            this.mrowcName.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcName.Size = new System.Drawing.Size(180, 21);
            this.mrowcName.SortCellName = "mrowrName";
            this.mrowcName.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border43.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border43.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border43.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border43.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle43.Border = border43;
            cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcName.Style = cellStyle43;
            this.mrowcName.TabIndex = 1;
            this.mrowcName.Value = "名称";
            // 
            // mrowcTotalingDiv
            // 
            this.mrowcTotalingDiv.FilterCellName = "mrowrRuby";
            this.mrowcTotalingDiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcTotalingDiv.Location = new System.Drawing.Point(298, 0);
            this.mrowcTotalingDiv.Name = "mrowcTotalingDiv";
            this.mrowcTotalingDiv.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcTotalingDiv.Size = new System.Drawing.Size(200, 21);
            this.mrowcTotalingDiv.SortCellName = "mrowrTotalingDivCode";
            this.mrowcTotalingDiv.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border44.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border44.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border44.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border44.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle44.Border = border44;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcTotalingDiv.Style = cellStyle44;
            this.mrowcTotalingDiv.TabIndex = 3;
            this.mrowcTotalingDiv.Value = "集計区分";
            // 
            // mrowcRate
            // 
            this.mrowcRate.FilterCellName = "mrowrUserOpt1";
            this.mrowcRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcRate.Location = new System.Drawing.Point(332, 0);
            this.mrowcRate.Name = "mrowcRate";
            this.mrowcRate.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcRate.Size = new System.Drawing.Size(0, 0);
            this.mrowcRate.SortCellName = "mrowrGrossProfitMarginFlag";
            this.mrowcRate.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border45.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border45.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border45.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border45.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle45.Border = border45;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcRate.Style = cellStyle45;
            this.mrowcRate.TabIndex = 4;
            // 
            // mrowcBtnDetails
            // 
            this.mrowcBtnDetails.Location = new System.Drawing.Point(544, 0);
            this.mrowcBtnDetails.Name = "mrowcBtnDetails";
            this.mrowcBtnDetails.Size = new System.Drawing.Size(56, 21);
            cellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border46.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle46.Border = border46;
            cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.mrowcBtnDetails.Style = cellStyle46;
            this.mrowcBtnDetails.TabIndex = 5;
            // 
            // mrowcPercent
            // 
            this.mrowcPercent.FilterCellName = "mrowrType";
            this.mrowcPercent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcPercent.Location = new System.Drawing.Point(496, 0);
            this.mrowcPercent.Name = "mrowcPercent";
            this.mrowcPercent.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcPercent.Size = new System.Drawing.Size(48, 21);
            this.mrowcPercent.SortCellName = "mrowrPercent";
            this.mrowcPercent.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border47.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border47.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border47.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border47.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle47.Border = border47;
            cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcPercent.Style = cellStyle47;
            this.mrowcPercent.TabIndex = 4;
            this.mrowcPercent.Value = "料率";
            // 
            // mrowcSettledMethodType
            // 
            this.mrowcSettledMethodType.FilterCellName = "mrowrCode";
            this.mrowcSettledMethodType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcSettledMethodType.Location = new System.Drawing.Point(228, 0);
            this.mrowcSettledMethodType.Name = "mrowcSettledMethodType";
            this.mrowcSettledMethodType.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcSettledMethodType.Size = new System.Drawing.Size(70, 21);
            this.mrowcSettledMethodType.SortCellName = "mrowrSettledMethodType";
            this.mrowcSettledMethodType.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border48.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border48.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border48.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            border48.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle48.Border = border48;
            cellStyle48.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowcSettledMethodType.Style = cellStyle48;
            this.mrowcSettledMethodType.TabIndex = 2;
            this.mrowcSettledMethodType.Value = "決済方式";
            // 
            // columnHeaderSection2
            // 
            this.columnHeaderSection2.BackColor = System.Drawing.SystemColors.Window;
            this.columnHeaderSection2.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.mrowhInsertCel,
            this.mrowhInsertBtn});
            this.columnHeaderSection2.Height = 21;
            this.columnHeaderSection2.Name = "columnHeaderSection2";
            this.columnHeaderSection2.Width = 600;
            // 
            // mrowhInsertCel
            // 
            this.mrowhInsertCel.Location = new System.Drawing.Point(0, 0);
            this.mrowhInsertCel.Name = "mrowhInsertCel";
            this.mrowhInsertCel.ReadOnly = true;
            this.mrowhInsertCel.Size = new System.Drawing.Size(544, 21);
            cellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border49.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border49.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border49.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            border49.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Transparent);
            cellStyle49.Border = border49;
            cellStyle49.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowhInsertCel.Style = cellStyle49;
            this.mrowhInsertCel.TabIndex = 0;
            // 
            // mrowhInsertBtn
            // 
            this.mrowhInsertBtn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.mrowhInsertBtn.Location = new System.Drawing.Point(544, 0);
            this.mrowhInsertBtn.Name = "mrowhInsertBtn";
            this.mrowhInsertBtn.Size = new System.Drawing.Size(56, 21);
            cellStyle50.BackColor = System.Drawing.SystemColors.ButtonFace;
            cellStyle50.Border = border50;
            cellStyle50.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle50.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle50.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowhInsertBtn.Style = cellStyle50;
            this.mrowhInsertBtn.TabIndex = 1;
            this.mrowhInsertBtn.Value = "新規";
            // 
            // MrowCardMasterList
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1,
            this.columnHeaderSection2});
            this.Height = 63;
            this.Width = 600;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcCode;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcTotalingDiv;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcRate;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalingDiv;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrStrGrossProfitMarginFlag;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrUserOpt2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrUserOpt3;
        private GrapeCity.Win.MultiRow.ButtonCell mrowrBtnDetails;
        private GrapeCity.Win.MultiRow.LabelCell mrowcBtnDetails;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowhInsertCel;
        private GrapeCity.Win.MultiRow.ButtonCell mrowhInsertBtn;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrGrossProfitMarginFlag;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrPercent;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcPercent;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalingDivCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotalingDivName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrBillDateType;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrSettledMethodType;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcSettledMethodType;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrSettledMethodNum;
    }
}
