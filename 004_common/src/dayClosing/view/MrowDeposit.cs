/*
 * Defines a read-only MultiRow layout with one 21-pixel header band and one 21-pixel data row of
 * seven cells. The first is a left-aligned type column; the other six are right-aligned amount
 * columns shown with the N0 format, grouped thousands and no decimals. The template height of 42
 * is the header plus one row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dayClosing.view
{
    /// <summary>
    /// Lets the template be picked from the designer toolbox.
    /// </summary>
    [ToolboxItem(true)]
    public sealed class MrowDeposit : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        /// <summary>
        /// Header cells line up with row cells at x 0, 90, 190, 290, 390, 490 and 590 (widths 90
        /// and 100 each, totalling 690), so resize them together.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mrowcType;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrType;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        /// <summary>
        /// Each numbered header cell sits above the row cell at the same x, from columnHeaderCell1
        /// over mrowrSales through columnHeaderCell6 over mrowrTotal.
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrSales;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAdvanceReceived;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrCustomerDeposit;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrNotCollect;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrAccountsReceivables;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.TextBoxCell mrowrTotal;

        public MrowDeposit()
        {
            // All cells, styles and sizes are created in InitializeComponent; nothing else in this
            // class changes them.
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mrowcType = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mrowrType = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrSales = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAdvanceReceived = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrCustomerDeposit = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrNotCollect = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrAccountsReceivables = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.mrowrTotal = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.mrowrType);
            this.Row.Cells.Add(this.mrowrSales);
            this.Row.Cells.Add(this.mrowrAdvanceReceived);
            this.Row.Cells.Add(this.mrowrCustomerDeposit);
            this.Row.Cells.Add(this.mrowrNotCollect);
            this.Row.Cells.Add(this.mrowrAccountsReceivables);
            this.Row.Cells.Add(this.mrowrTotal);
            this.Row.Height = 21;
            this.Row.Width = 690;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mrowcType);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            cellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultHeaderCellStyle = cellStyle1;
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 690;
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
            cellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle2.Border = border1;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mrowcType.Style = cellStyle2;
            this.mrowcType.TabIndex = 0;
            this.mrowcType.Value = "入金種別";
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
            cellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle3.Border = border2;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.TabIndex = 1;
            this.columnHeaderCell1.Value = "売上";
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
            cellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle4.Border = border3;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell2.Style = cellStyle4;
            this.columnHeaderCell2.TabIndex = 2;
            this.columnHeaderCell2.Value = "前受金入金";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FilterCellName = "mrowrCode";
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(290, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell3.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell3.SortCellName = "mrowrCode";
            cellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle5.Border = border4;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell3.Style = cellStyle5;
            this.columnHeaderCell3.TabIndex = 3;
            this.columnHeaderCell3.Value = "預り金";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FilterCellName = "mrowrCode";
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(390, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell4.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell4.SortCellName = "mrowrCode";
            cellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle6.Border = border5;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell4.Style = cellStyle6;
            this.columnHeaderCell4.TabIndex = 4;
            this.columnHeaderCell4.Value = "未収";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FilterCellName = "mrowrCode";
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(490, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell5.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell5.SortCellName = "mrowrCode";
            cellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle7.Border = border6;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell5.Style = cellStyle7;
            this.columnHeaderCell5.TabIndex = 5;
            this.columnHeaderCell5.Value = "売掛回収";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FilterCellName = "mrowrCode";
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(590, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellAndBar;
            this.columnHeaderCell6.Size = new System.Drawing.Size(100, 21);
            this.columnHeaderCell6.SortCellName = "mrowrCode";
            cellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Silver);
            cellStyle8.Border = border7;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell6.Style = cellStyle8;
            this.columnHeaderCell6.TabIndex = 6;
            this.columnHeaderCell6.Value = "合計";
            // 
            // mrowrType
            // 
            this.mrowrType.Location = new System.Drawing.Point(0, 0);
            this.mrowrType.Name = "mrowrType";
            this.mrowrType.ReadOnly = true;
            this.mrowrType.Size = new System.Drawing.Size(90, 21);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle9.Border = border8;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mrowrType.Style = cellStyle9;
            this.mrowrType.TabIndex = 7;
            // 
            // mrowrSales
            // 
            this.mrowrSales.Location = new System.Drawing.Point(90, 0);
            this.mrowrSales.Name = "mrowrSales";
            this.mrowrSales.ReadOnly = true;
            this.mrowrSales.Size = new System.Drawing.Size(100, 21);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle10.Border = border9;
            cellStyle10.Format = "N0";
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrSales.Style = cellStyle10;
            this.mrowrSales.TabIndex = 8;
            // 
            // mrowrAdvanceReceived
            // 
            this.mrowrAdvanceReceived.Location = new System.Drawing.Point(190, 0);
            this.mrowrAdvanceReceived.Name = "mrowrAdvanceReceived";
            this.mrowrAdvanceReceived.ReadOnly = true;
            this.mrowrAdvanceReceived.Size = new System.Drawing.Size(100, 21);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle11.Border = border10;
            cellStyle11.Format = "N0";
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrAdvanceReceived.Style = cellStyle11;
            this.mrowrAdvanceReceived.TabIndex = 9;
            // 
            // mrowrCustomerDeposit
            // 
            this.mrowrCustomerDeposit.Location = new System.Drawing.Point(290, 0);
            this.mrowrCustomerDeposit.Name = "mrowrCustomerDeposit";
            this.mrowrCustomerDeposit.ReadOnly = true;
            this.mrowrCustomerDeposit.Size = new System.Drawing.Size(100, 21);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle12.Border = border11;
            cellStyle12.Format = "N0";
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrCustomerDeposit.Style = cellStyle12;
            this.mrowrCustomerDeposit.TabIndex = 10;
            // 
            // mrowrNotCollect
            // 
            this.mrowrNotCollect.Location = new System.Drawing.Point(390, 0);
            this.mrowrNotCollect.Name = "mrowrNotCollect";
            this.mrowrNotCollect.ReadOnly = true;
            this.mrowrNotCollect.Size = new System.Drawing.Size(100, 21);
            border12.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle13.Border = border12;
            cellStyle13.Format = "N0";
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrNotCollect.Style = cellStyle13;
            this.mrowrNotCollect.TabIndex = 11;
            // 
            // mrowrAccountsReceivables
            // 
            this.mrowrAccountsReceivables.Location = new System.Drawing.Point(490, 0);
            this.mrowrAccountsReceivables.Name = "mrowrAccountsReceivables";
            this.mrowrAccountsReceivables.ReadOnly = true;
            this.mrowrAccountsReceivables.Size = new System.Drawing.Size(100, 21);
            border13.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle14.Border = border13;
            cellStyle14.Format = "N0";
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrAccountsReceivables.Style = cellStyle14;
            this.mrowrAccountsReceivables.TabIndex = 12;
            // 
            // mrowrTotal
            // 
            this.mrowrTotal.Location = new System.Drawing.Point(590, 0);
            this.mrowrTotal.Name = "mrowrTotal";
            this.mrowrTotal.ReadOnly = true;
            this.mrowrTotal.Size = new System.Drawing.Size(100, 21);
            border14.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            cellStyle15.Border = border14;
            cellStyle15.Format = "N0";
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mrowrTotal.Style = cellStyle15;
            this.mrowrTotal.TabIndex = 13;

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
            this.Width = 690;
        }

        #endregion
    }
}
