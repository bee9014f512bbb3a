namespace customerDepositManagement.view
{
    partial class MrowDetailViewList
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
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcDiv = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcType = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcContent = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcMoney = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcRelatedNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowcMemo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowrNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDiv = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrType = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrContent = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrMoney = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrRelatedNo = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrMemo = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrNo);
            this.Row.Cells.Add(this.mrowrDiv);
            this.Row.Cells.Add(this.mrowrType);
            this.Row.Cells.Add(this.mrowrContent);
            this.Row.Cells.Add(this.mrowrMoney);
            this.Row.Cells.Add(this.mrowrRelatedNo);
            this.Row.Cells.Add(this.mrowrMemo);
            this.Row.Height = 21;
            this.Row.Width = 950;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcDiv);
            this.columnHeaderSection1.Cells.Add(this.mrowcType);
            this.columnHeaderSection1.Cells.Add(this.mrowcContent);
            this.columnHeaderSection1.Cells.Add(this.mrowcMoney);
            this.columnHeaderSection1.Cells.Add(this.mrowcRelatedNo);
            this.columnHeaderSection1.Cells.Add(this.mrowcMemo);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 950;
            // 
            // mrowcNo
            // 
            this.mrowcNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcNo.Location = new System.Drawing.Point(0, 0);
            this.mrowcNo.Name = "mrowcNo";
            this.mrowcNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcNo.Size = new System.Drawing.Size(80, 21);
            this.mrowcNo.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle1.Border = border1;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcNo.Style = cellStyle1;
            this.mrowcNo.TabIndex = 0;
            this.mrowcNo.Value = "No";
            // 
            // mrowcDiv
            // 
            this.mrowcDiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcDiv.Location = new System.Drawing.Point(80, 0);
            this.mrowcDiv.Name = "mrowcDiv";
            this.mrowcDiv.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcDiv.Size = new System.Drawing.Size(70, 21);
            this.mrowcDiv.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcDiv.Style = cellStyle2;
            this.mrowcDiv.TabIndex = 1;
            this.mrowcDiv.Value = "区分";
            // 
            // mrowcType
            // 
            this.mrowcType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcType.Location = new System.Drawing.Point(150, 0);
            this.mrowcType.Name = "mrowcType";
            this.mrowcType.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcType.Size = new System.Drawing.Size(60, 21);
            this.mrowcType.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcType.Style = cellStyle3;
            this.mrowcType.TabIndex = 2;
            this.mrowcType.Value = "種別";
            // 
            // mrowcContent
            // 
            this.mrowcContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcContent.Location = new System.Drawing.Point(210, 0);
            this.mrowcContent.Name = "mrowcContent";
            this.mrowcContent.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcContent.Size = new System.Drawing.Size(150, 21);
            this.mrowcContent.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcContent.Style = cellStyle4;
            this.mrowcContent.TabIndex = 3;
            this.mrowcContent.Value = "内容";
            // 
            // mrowcMoney
            // 
            this.mrowcMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcMoney.Location = new System.Drawing.Point(360, 0);
            this.mrowcMoney.Name = "mrowcMoney";
            this.mrowcMoney.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcMoney.Size = new System.Drawing.Size(110, 21);
            this.mrowcMoney.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcMoney.Style = cellStyle5;
            this.mrowcMoney.TabIndex = 4;
            this.mrowcMoney.Value = "金額";
            // 
            // mrowcRelatedNo
            // 
            this.mrowcRelatedNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcRelatedNo.Location = new System.Drawing.Point(470, 0);
            this.mrowcRelatedNo.Name = "mrowcRelatedNo";
            this.mrowcRelatedNo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcRelatedNo.Size = new System.Drawing.Size(250, 21);
            this.mrowcRelatedNo.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle6.Border = border6;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcRelatedNo.Style = cellStyle6;
            this.mrowcRelatedNo.TabIndex = 5;
            this.mrowcRelatedNo.Value = "関連No";
            // 
            // mrowcMemo
            // 
            this.mrowcMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcMemo.Location = new System.Drawing.Point(720, 0);
            this.mrowcMemo.Name = "mrowcMemo";
            this.mrowcMemo.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mrowcMemo.Size = new System.Drawing.Size(230, 21);
            this.mrowcMemo.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle7.Border = border7;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcMemo.Style = cellStyle7;
            this.mrowcMemo.TabIndex = 6;
            this.mrowcMemo.Value = "メモ";
            // 
            // mrowrNo
            // 
            this.mrowrNo.Location = new System.Drawing.Point(0, 0);
            this.mrowrNo.Name = "mrowrNo";
            this.mrowrNo.ReadOnly = true;
            this.mrowrNo.Size = new System.Drawing.Size(80, 21);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrNo.Style = cellStyle8;
            this.mrowrNo.TabIndex = 0;
            // 
            // mrowrDiv
            // 
            this.mrowrDiv.Location = new System.Drawing.Point(80, 0);
            this.mrowrDiv.Name = "mrowrDiv";
            this.mrowrDiv.ReadOnly = true;
            this.mrowrDiv.Size = new System.Drawing.Size(70, 21);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle9.Border = border9;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrDiv.Style = cellStyle9;
            this.mrowrDiv.TabIndex = 1;
            // 
            // mrowrType
            // 
            this.mrowrType.Location = new System.Drawing.Point(150, 0);
            this.mrowrType.Name = "mrowrType";
            this.mrowrType.ReadOnly = true;
            this.mrowrType.Size = new System.Drawing.Size(60, 21);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle10.Border = border10;
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowrType.Style = cellStyle10;
            this.mrowrType.TabIndex = 2;
            // 
            // mrowrContent
            // 
            this.mrowrContent.Location = new System.Drawing.Point(210, 0);
            this.mrowrContent.Name = "mrowrContent";
            this.mrowrContent.ReadOnly = true;
            this.mrowrContent.Size = new System.Drawing.Size(150, 21);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle11.Border = border11;
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrContent.Style = cellStyle11;
            this.mrowrContent.TabIndex = 3;
            // 
            // mrowrMoney
            // 
            this.mrowrMoney.Location = new System.Drawing.Point(360, 0);
            this.mrowrMoney.Name = "mrowrMoney";
            this.mrowrMoney.ReadOnly = true;
            this.mrowrMoney.Size = new System.Drawing.Size(110, 21);
            border12.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle12.Border = border12;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrMoney.Style = cellStyle12;
            this.mrowrMoney.TabIndex = 4;
            // 
            // mrowrRelatedNo
            // 
            this.mrowrRelatedNo.Location = new System.Drawing.Point(470, 0);
            this.mrowrRelatedNo.Name = "mrowrRelatedNo";
            this.mrowrRelatedNo.ReadOnly = true;
            this.mrowrRelatedNo.Size = new System.Drawing.Size(250, 21);
            border13.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle13.Border = border13;
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrRelatedNo.Style = cellStyle13;
            this.mrowrRelatedNo.TabIndex = 5;
            // 
            // mrowrMemo
            // 
            this.mrowrMemo.Location = new System.Drawing.Point(720, 0);
            this.mrowrMemo.Name = "mrowrMemo";
            this.mrowrMemo.ReadOnly = true;
            this.mrowrMemo.Size = new System.Drawing.Size(230, 21);
            border14.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle14.Border = border14;
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrMemo.Style = cellStyle14;
            this.mrowrMemo.TabIndex = 6;
            // 
            // MrowDetailViewList
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 42;
            this.Width = 950;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcDiv;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcType;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcContent;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcMoney;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcRelatedNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcMemo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDiv;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrType;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrContent;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrMoney;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrRelatedNo;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrMemo;
    }
}
