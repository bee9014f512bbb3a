/*
 * Development form that opens the settlement screen for the typed sales number. If chkRefund is
 * checked it opens the refund screen instead. One button passes only the sales number, and the
 * other also passes the order number.
 */
using System;
using System.Windows.Forms;
using entryDepositSlipCashWholesaler.view;

namespace entryDepositSlipCashWholesaler.test
{
    /// <summary>
    /// 開発用のテストフォーム
    /// </summary>
    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The checkbox is read at click time, so the same inputs can open either screen.
                if (this.chkRefund.Checked)
                {
                    FrmEntryDepositSlipCashWholesalerRefund.ShowForSalesPayment(this.kucSalesNo1.KucCodeText);
                }
                else
                {
                    FrmEntryDepositSlipCashWholesaler.ShowForSalesPayment(this.kucSalesNo1.KucCodeText);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while opening the screen is shown in a message box instead
                // of being propagated.
                MessageBox.Show(ex.Message);
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.chkRefund.Checked)
                {
                    // Passes the sales and order numbers in that order, matching the two-argument
                    // API overloads.
                    FrmEntryDepositSlipCashWholesalerRefund.ShowForAdvanceBalancePayment(this.kucSalesNo1.KucCodeText, this.kucReceiveNo1.KucCodeText);
                }
                else
                {
                    FrmEntryDepositSlipCashWholesaler.ShowForAdvanceBalancePayment(this.kucSalesNo1.KucCodeText, this.kucReceiveNo1.KucCodeText);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
