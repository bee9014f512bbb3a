namespace genericForm.view
{
    partial class MrowDepositAndPaymentDivList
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
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcCode = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcName = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcRuby = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowrCode = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrRuby = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrGrossProfitReflect = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrCode);
            this.Row.Cells.Add(this.mrowrName);
            this.Row.Cells.Add(this.mrowrRuby);
            this.Row.Cells.Add(this.mrowrGrossProfitReflect);
            this.Row.Height = 21;
            this.Row.Width = 319;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcCode);
            this.columnHeaderSection1.Cells.Add(this.mrowcName);
            this.columnHeaderSection1.Cells.Add(this.mrowcRuby);
            cellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultHeaderCellStyle = cellStyle1;
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 319;
            // 
            // mrowcCode
            // 
            this.mrowcCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcCode.Location = new System.Drawing.Point(0, 0);
            this.mrowcCode.Name = "mrowcCode";
            this.mrowcCode.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.mrowcCode.Size = new System.Drawing.Size(60, 21);
            this.mrowcCode.SortCellName = "mrowrCode";
            cellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcCode.Style = cellStyle2;
            this.mrowcCode.TabIndex = 0;
            this.mrowcCode.Value = "コード";
            // 
            // mrowcName
            // 
            this.mrowcName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcName.Location = new System.Drawing.Point(60, 0);
            this.mrowcName.Name = "mrowcName";
            this.mrowcName.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.mrowcName.Size = new System.Drawing.Size(150, 21);
            this.mrowcName.SortCellName = "mrowrRuby";
            cellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcName.Style = cellStyle3;
            this.mrowcName.TabIndex = 1;
            this.mrowcName.Value = "名称";
            // 
            // mrowcRuby
            // 
            this.mrowcRuby.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcRuby.Location = new System.Drawing.Point(210, 0);
            this.mrowcRuby.Name = "mrowcRuby";
            this.mrowcRuby.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.mrowcRuby.Size = new System.Drawing.Size(109, 21);
            this.mrowcRuby.SortCellName = "mrowrRuby";
            cellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcRuby.Style = cellStyle4;
            this.mrowcRuby.TabIndex = 2;
            this.mrowcRuby.Value = "フリガナ";
            // 
            // mrowrCode
            // 
            this.mrowrCode.Location = new System.Drawing.Point(0, 0);
            this.mrowrCode.Name = "mrowrCode";
            this.mrowrCode.ReadOnly = true;
            this.mrowrCode.Size = new System.Drawing.Size(60, 21);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCode.Style = cellStyle5;
            this.mrowrCode.TabIndex = 3;
            // 
            // mrowrName
            // 
            this.mrowrName.Location = new System.Drawing.Point(60, 0);
            this.mrowrName.Name = "mrowrName";
            this.mrowrName.ReadOnly = true;
            this.mrowrName.Size = new System.Drawing.Size(150, 21);
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle6.Border = border6;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrName.Style = cellStyle6;
            this.mrowrName.TabIndex = 4;
            // 
            // mrowrRuby
            // 
            this.mrowrRuby.Location = new System.Drawing.Point(210, 0);
            this.mrowrRuby.Name = "mrowrRuby";
            this.mrowrRuby.ReadOnly = true;
            this.mrowrRuby.Size = new System.Drawing.Size(109, 21);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle7.Border = border7;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrRuby.Style = cellStyle7;
            this.mrowrRuby.TabIndex = 5;
            // 
            // mrowrGrossProfitReflect
            // 
            this.mrowrGrossProfitReflect.Location = new System.Drawing.Point(730, 0);
            this.mrowrGrossProfitReflect.Name = "mrowrGrossProfitReflect";
            this.mrowrGrossProfitReflect.ReadOnly = true;
            this.mrowrGrossProfitReflect.Size = new System.Drawing.Size(40, 21);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Transparent);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrGrossProfitReflect.Style = cellStyle8;
            this.mrowrGrossProfitReflect.TabIndex = 6;
            // 
            // MrowDepositAndPaymentDivList
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 42;
            this.Width = 319;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcCode;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcRuby;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCode;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrName;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrRuby;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrGrossProfitReflect;
    }
}
