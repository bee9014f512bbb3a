/*
 * Defines a GrapeCity MultiRow template with one 21-pixel header of three captions above one row
 * of read-only text cells showing transaction type, daily sales and daily deposit. The header
 * cells and row cells share x-offsets 0, 90 and 190 and widths 90, 100 and 100, so each caption
 * sits over its value within 290 pixels.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dayClosing.view
{
    [ToolboxItem(true)]
    public sealed class MrowSales : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrClosingDate;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcType;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrType;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        /// <summary>
        /// Sales and deposit cells use format N0, so 1234567 displays as 1,234,567.
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrSales;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrDeposit; 
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;

        public MrowSales()
        {
            // The template height of 42 is the header's 21 plus the row's 21.
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with disposing true, and only if
            // components was set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcType = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowrClosingDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrType = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrSales = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrDeposit = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrClosingDate);
            this.Row.Cells.Add(this.mrowrType);
            this.Row.Cells.Add(this.mrowrSales);
            this.Row.Cells.Add(this.mrowrDeposit);
            this.Row.Height = 21;
            this.Row.Width = 290;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcType);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            cellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultHeaderCellStyle = cellStyle3;
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 290;
            // 
            // mrowcType
            // 
            this.mrowcType.FilterCellName = "mrowrCode";
            this.mrowcType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mrowcType.Location = new System.Drawing.Point(0, 0);
            this.mrowcType.Name = "mrowcType";
            this.mrowcType.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.mrowcType.Size = new System.Drawing.Size(90, 21);
            this.mrowcType.SortCellName = "mrowrCode";
            cellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border18.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle22.Border = border18;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcType.Style = cellStyle22;
            this.mrowcType.TabIndex = 0;
            this.mrowcType.Value = "取引種別";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FilterCellName = "mrowrCode";
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(90, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell1.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell1.SortCellName = "mrowrCode";
            cellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border19.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle23.Border = border19;
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell1.Style = cellStyle23;
            this.columnHeaderCell1.TabIndex = 1;
            this.columnHeaderCell1.Value = "当日売上";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FilterCellName = "mrowrCode";
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(190, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell2.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell2.SortCellName = "mrowrCode";
            cellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border20.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle24.Border = border20;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell2.Style = cellStyle24;
            this.columnHeaderCell2.TabIndex = 2;
            this.columnHeaderCell2.Value = "当日入金額";
            // 
            // mrowrClosingDate
            // 
            this.mrowrClosingDate.Location = new System.Drawing.Point(730, 0);
            this.mrowrClosingDate.Name = "mrowrClosingDate";
            this.mrowrClosingDate.ReadOnly = true;
            this.mrowrClosingDate.Size = new System.Drawing.Size(60, 21);
            border21.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Transparent);
            cellStyle25.Border = border21;
            this.mrowrClosingDate.Style = cellStyle25;
            this.mrowrClosingDate.TabIndex = 5;
            // 
            // mrowrType
            // 
            this.mrowrType.Location = new System.Drawing.Point(0, 0);
            this.mrowrType.Name = "mrowrType";
            this.mrowrType.ReadOnly = true;
            this.mrowrType.Size = new System.Drawing.Size(90, 21);
            border22.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle26.Border = border22;
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrType.Style = cellStyle26;
            this.mrowrType.TabIndex = 6;
            // 
            // mrowrSales
            // 
            this.mrowrSales.Location = new System.Drawing.Point(90, 0);
            this.mrowrSales.Name = "mrowrSales";
            this.mrowrSales.ReadOnly = true;
            this.mrowrSales.Size = new System.Drawing.Size(100, 21);
            border23.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle27.Border = border23;
            cellStyle27.Format = "N0";
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrSales.Style = cellStyle27;
            this.mrowrSales.TabIndex = 7;
            // 
            // mrowrDeposit
            // 
            this.mrowrDeposit.Location = new System.Drawing.Point(190, 0);
            this.mrowrDeposit.Name = "mrowrDeposit";
            this.mrowrDeposit.ReadOnly = true;
            this.mrowrDeposit.Size = new System.Drawing.Size(100, 21);
            border24.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle28.Border = border24;
            cellStyle28.Format = "N0";
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrDeposit.Style = cellStyle28;
            this.mrowrDeposit.TabIndex = 8;

            // 
            // ColumnHeaders
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            //
            // Height
            //
            this.Height = 42;
            //
            // Width
            //
            this.Width = 290;
        }

        #endregion
    }
}
