namespace dayClosing.view
{
    partial class FrmDayClosing
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private GrapeCity.Win.MultiRow.GcMultiRow mrowDeposit;
        private GrapeCity.Win.Buttons.GcButton btnClose;
        private GrapeCity.Win.Buttons.GcButton btnDelete;
        private GrapeCity.Win.Buttons.GcButton btnEnd;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel stlStatus;
        private userControl.view.KucMessage kucMessage;
        private GrapeCity.Win.Components.GcResize gcResize1;
        private GrapeCity.Win.Editors.ListColumn listColumn1;
        private userControl.KucDate kucDate;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.MultiRow.GcMultiRow mrowSales;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MrowSales mrowSales1;
        private MrowDeposit mrowDeposit1;
        private GrapeCity.Win.Buttons.GcButton btnSearch;
        private System.Windows.Forms.PictureBox picLoading;
        private GrapeCity.Win.Buttons.GcButton btnPrint;
        private GrapeCity.Win.Buttons.GcLabel lblMode;
        private System.Windows.Forms.Label lblDivision;
        private GrapeCity.Win.Buttons.GcButton btnExcel;
    }
}
