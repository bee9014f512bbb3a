/*
 * Drives the cash-wholesaler settlement and refund forms through reflection, the way the test
 * launcher opens them, and checks both the screens and the API functions they call. Each test logs
 * in, opens a form for one seeded sales number, sets amount controls by name, invokes private
 * click and key handlers, and answers the dialogs they raise. After 発行 the saved result is read
 * back through the API: register mode, prices, the printed PDF and customer deposit balances.
 * Every test that reads a slip through GetSalesPaymentInfo calls Unlock on it afterwards.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using entryCustomerDeposit.func;
using entryDepositSlipCashWholesaler.func;
using entryDepositSlipCashWholesaler.model;
using entryDepositSlipCashWholesaler.test;
using entryDepositSlipCashWholesaler.view;
using Xunit;
using static common.CommonConstants;
using static entryDepositSlipCashWholesaler.model.EntryDepositSlipCashWholesalerConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 精算画面: each job through the two settlement forms, as TestForm opens them, and
    /// their API functions against the stand-in; then the screens' rules. Each job settles its own seeded sale.
    /// </summary>
    public class SettlementTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in again before it runs.
        /// </summary>
        public SettlementTests() => TestSession.LogIn();

        #region helpers

        /// <summary>
        /// The state is compared as its ToString text, such as "Init", "Processing" or "Closed".
        /// </summary>
        private static string State(Form form) => form.GetType().GetProperty("CurrentState").GetValue(form).ToString();

        /// <summary>
        /// The mode is cast to RegisterModeType so tests can tell AddNew, Update and ClosedDaily
        /// apart.
        /// </summary>
        private static RegisterModeType Mode(Form form) => (RegisterModeType)form.GetType().GetProperty("CurrentRegisterModeState").GetValue(form);

        /// <summary>
        /// A disposed form is never busy, and the short-circuit keeps State from being read on it;
        /// this ends the wait once a save has closed the form.
        /// </summary>
        private static bool Busy(Form form) => !form.IsDisposed && (State(form) == "Init" || State(form) == "Processing");

        /// <summary>Opens a form as its ShowFor… does (without blocking) and waits for its start-up calls.</summary>
        private static Form Open(bool refund, string salesNo, string receiveNo = "")
        {
            // An empty receive number opens a plain sale (SalesPayment); any receive number opens
            // the balance left after an order's prepayment (AdvanceBalancePayment), as with 000207
            // and order 000105.
            var mode = receiveNo == "" ? eTransactionMode.SalesPayment : eTransactionMode.AdvanceBalancePayment;
            // The constructor is non-public, so Activator is given NonPublic binding flags and the
            // arguments in the order mode, sales number, receive number; refund selects the refund
            // form type.
            var form = (Form)Activator.CreateInstance(refund ? typeof(FrmEntryDepositSlipCashWholesalerRefund) : typeof(FrmEntryDepositSlipCashWholesaler),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mode, salesNo, receiveNo }, null);
            // Show runs inside Dialogs.Answer so any dialog raised while loading is answered, and
            // Pump waits until the form has left Init and Processing.
            Dialogs.Answer(() => { form.Show(); Pump(() => !Busy(form)); });
            return form;
        }

        /// <summary>
        /// Sets the value directly; the control's Leave handler does not run.
        /// </summary>
        private static void Amount(Form form, string field, decimal value) => Get<userControl.KucTextNum>(form, field).KucNumValue = value;

        private static string Label(Form form, string name) => Get<Label>(form, name).Text;

        /// <summary>Presses 発行, answers every dialog with Yes/OK and waits; returns the texts shown.</summary>
        private static string[] Issue(Form form) =>
            Dialogs.Answer(() => { Call(form, "BtnRegister_Click"); Pump(() => !Busy(form)); }, DialogResult.Yes).ToArray();

        /// <summary>
        /// A print passes when its error code is SUCCESS and its bytes begin with the PDF header
        /// "%PDF"; GetString throws if fewer than four bytes came back.
        /// </summary>
        private static void AssertPdf(common.model.PrintModel print)
        {
            Assert.Equal(APP_ERROR_LIST.SUCCESS, print.errorCode);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(print.bytes, 0, 4));
        }

        /// <summary>Runs an API call off the test thread (a form there installs its synchronization context).</summary>
        private static T Run<T>(Func<Task<T>> call) => Task.Run(call).Result;

        /// <summary>
        /// Read before and after a settlement, so tests check the change in a client's balance for
        /// one division rather than a fixed figure.
        /// </summary>
        private static decimal Balance(int client, int division) =>
            Run(() => EntryCustomerDepositApiFunctions.GetCustomerDepositBalance(client, division)).customerDepositBalancePrice;

        #endregion

        [Fact]
        public void SettlesASaleWithCashAndCardPrintsTheReceiptAndReopensSettled()
        {
            // Sale 000201 is unsettled, so it opens in AddNew with 27,500 to collect; 20,000 cash
            // plus 7,500 card covers it exactly, and brand code 1 is given because a card amount
            // needs a brand.
            var form = Open(false, "000201");
            Assert.Equal(RegisterModeType.AddNew, Mode(form));
            Assert.Equal("27,500", Label(form, "lblCollectPrice"));
            Amount(form, "kucCashPrice", 20000);
            Amount(form, "kucCardPrice", 7500);
            Get<userControl.KucCard>(form, "kucCard").KucCodeText = "1";
            var shown = Dialogs.Answer(() =>
            {
                Call(form, "BtnRegister_Click");
                Assert.False(Get<Button>(form, "btnEnd").Enabled);   // 終了 cannot close the form while the save is awaited
                Pump(() => !Busy(form));
            }, DialogResult.Yes);
            // A successful save shows 登録しました。 and closes the form, which is why IsDisposed is
            // checked next.
            Assert.Contains(shown, text => text.StartsWith("登録しました。"));
            Assert.True(form.IsDisposed);
            AssertPdf(Run(() => EntryDepositSlipCashWholesalerApiFunctions.PrintReceipt("000201")));

            // Reopening the same sale finds it settled: Update mode, the end button relabelled to
            // cancel, and the saved cash amount and card brand name reloaded.
            form = Open(false, "000201");
            Assert.Equal(RegisterModeType.Update, Mode(form));
            Assert.Equal(BTN_END_LABEL_CANCEL, Get<Button>(form, "btnEnd").Text);
            Assert.Equal(20000, Get<userControl.KucTextNum>(form, "kucCashPrice").KucNumValue);
            Assert.Equal("クレジットカードA", Get<userControl.KucCard>(form, "kucCard").KucNameText);
            form.Close();
        }

        [Fact]
        public void SettlesTheBalanceLeftAfterThePrepaymentOfTheOrder()
        {
            // The 50,000 prepaid on the order is shown apart and only the remaining 60,000 is
            // collected, which BtnCashAll_Click puts entirely in cash.
            var form = Open(false, "000207", "000105");
            Assert.Equal("50,000", Label(form, "lblPrepaymentPrice"));
            Assert.Equal("60,000", Label(form, "lblCollectPrice"));
            Call(form, "BtnCashAll_Click");
            Assert.Contains(Issue(form), text => text.StartsWith("登録しました。"));

            // Read back through the API, the slip is in Update mode with the 50,000 prepayment and
            // 60,000 cash kept separately.
            var settled = Run(() => EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo("000207", "000105"));
            Assert.Equal(RegisterModeType.Update, settled.registerModeType);
            Assert.Equal(50000, settled.prepaymentPrice);
            Assert.Equal(60000, settled.cashPrice);
            AssertPdf(Run(() => EntryDepositSlipCashWholesalerApiFunctions.PrintReceipt("000207", "000105")));
            Run(() => EntryDepositSlipCashWholesalerApiFunctions.Unlock("000207", "000105"));
        }

        [Fact]
        public void AppliesTheCustomerDepositWithF6AndLowersTheClientsBalance()
        {
            decimal before = Balance(1003, 1);
            var form = Open(false, "000209");
            Amount(form, "kucCashPrice", 4000);
            // The key handler is called directly: F6 shows the apply panel, then with 4,000
            // already entered as cash, F7 sets the apply amount to 44,000 and F8 to 40,000.
            Call(form, "FrmEntryDepositSlipCashWholesalerForSales_KeyDown", new KeyEventArgs(Keys.F6));
            Assert.True(Get<Panel>(form, "pnlApply").Visible);
            Call(form, "FrmEntryDepositSlipCashWholesalerForSales_KeyDown", new KeyEventArgs(Keys.F7));
            Assert.Equal(44000, Get<userControl.KucTextNum>(form, "kucApplyPrice").KucNumValue);
            Call(form, "FrmEntryDepositSlipCashWholesalerForSales_KeyDown", new KeyEventArgs(Keys.F8));
            Assert.Equal(40000, Get<userControl.KucTextNum>(form, "kucApplyPrice").KucNumValue);
            // Confirming applies 40,000 of deposit and leaves 4,000 to collect, which the cash
            // covers; after the save the client's balance is exactly 40,000 lower.
            Call(form, "BtnApplyOk_Click");
            Assert.Equal("40,000", Label(form, "lblApplyCustomerDepositPrice"));
            Assert.Equal("4,000", Label(form, "lblCollectPrice"));
            Assert.Contains(Issue(form), text => text.StartsWith("登録しました。"));
            Assert.Equal(before - 40000, Balance(1003, 1));
        }

        [Fact]
        public void KeepsTheChangeAsACustomerDepositAndOpensItsEntry()
        {
            decimal before = Balance(1001, 1);
            var form = Open(false, "000210");
            // 5,000 cash with the change box ticked keeps the change as a customer deposit instead
            // of paying it out, so the client's balance rises by that change.
            Amount(form, "kucCashPrice", 5000);
            Get<CheckBox>(form, "chkChangeToCustomerDeposit").Checked = true;
            string[] shown = Issue(form);
            Assert.Contains(shown, text => text.StartsWith("登録しました。"));

            // The saved slip carries the number of the deposit created for the change; that
            // deposit holds 1,700, has the CHANGE_DEPOSIT type, prints its own receipt and is
            // unlocked after reading.
            int no = Run(() => EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo("000210")).changeCustomerDepositNo;
            Run(() => EntryDepositSlipCashWholesalerApiFunctions.Unlock("000210", ""));
            var deposit = Run(() => EntryCustomerDepositApiFunctions.GetCustomerDeposit(no));
            Assert.Equal(1700, deposit.customerDepositPrice);
            Assert.Equal(entryCustomerDeposit.EntryCustomerDepositConstants.TransactionType.CHANGE_DEPOSIT, deposit.customerDepositTransactionType);
            Assert.Contains(shown, text => text.Contains("預りNo"));   // the 預り金入力 dialog opened on it
            AssertPdf(Run(() => EntryCustomerDepositApiFunctions.PrintReceipt(no)));
            Run(() => EntryCustomerDepositApiFunctions.Unlock(no));
            Assert.Equal(before + 1700, Balance(1001, 1));
        }

        [Fact]
        public void RegistersTheRefundPayoutOfAReturnedSaleAndPrintsTheRefundSlip()
        {
            // The refund form for returned sale 000203 opens in AddNew with 5,500 of sales; paying
            // it all in cash registers the payout, and PrintRefund then returns the refund slip
            // PDF.
            var form = Open(true, "000203");
            Assert.Equal(RegisterModeType.AddNew, Mode(form));
            Assert.Equal("5,500", Label(form, "lblSalesPrice"));
            Call(form, "BtnCashAll_Click");
            Assert.Contains(Issue(form), text => text.StartsWith("登録しました。"));
            AssertPdf(Run(() => EntryDepositSlipCashWholesalerRefundApiFunctions.PrintRefund("000203")));

            // Reopening shows Update mode with the 5,500 cash payout reloaded.
            form = Open(true, "000203");
            Assert.Equal(RegisterModeType.Update, Mode(form));
            Assert.Equal(5500, Get<userControl.KucTextNum>(form, "kucCashPrice").KucNumValue);
            form.Close();
        }

        [Fact]
        public void ReprintsTheSettlementOfAClosedDay()
        {
            // Sale 000208 lies on a closed day, so the form opens in ClosedDaily mode and Closed
            // state with the register button relabelled for printing; pressing it reprints and
            // closes the form.
            var form = Open(false, "000208");
            Assert.Equal(RegisterModeType.ClosedDaily, Mode(form));
            Assert.Equal("Closed", State(form));
            Assert.Equal(BTN_REGISTER_LABEL_PRINT, Get<Button>(form, "btnRegister").Text);
            Issue(form);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ShowsTheScreensMessagesForWhatCannotBeSettled()
        {
            // TestForm: a blank 売上№
            var test = new TestForm();
            Assert.Equal(new[] { "売上Noを空白にすることはできません" }, Dialogs.Answer(() => Call(test, "Button2_Click")));
            test.Dispose();

            // Sale 000204 needs 8,800; each step below puts in one fault, undoes the previous one,
            // and expects exactly one message from 発行.
            var form = Open(false, "000204");
            Amount(form, "kucCashPrice", 1000);
            // 1,000 cash against 8,800 leaves 7,800 short, shown as -7,800.
            Assert.Equal(new[] { "受領金額が足りていません。入金額を入力しなおしてください。" }, Issue(form));
            Assert.Equal("-7,800", Label(form, "lblShortagePrice"));   // recalculated on 発行, though no Leave ran
            Amount(form, "kucCashPrice", 0);
            Amount(form, "kucCardPrice", 8800);
            // 8,800 by card with no brand code is refused.
            Assert.Equal(new[] { "決済ブランドを入力してください。" }, Issue(form));
            Amount(form, "kucCardPrice", 0);
            Get<userControl.KucDepsitDiv>(form, "kucFreeDepositDiv").KucCodeText = "11";
            Call(form, "KucFreeDepositDiv_Leave");
            Amount(form, "kucFreePrice", 8800);
            // The message names the entered free deposit division as of type 充当, which this field
            // does not accept.
            Assert.Equal(new[] { "種別：充当の入金区分が指定されました。" }, Issue(form));
            Get<userControl.KucDate>(form, "kucDepositDate").KucDateValue = DateTime.Today.AddDays(-1);
            Assert.Equal(new[] { ERR_DEPOSIT_DATE_IS_PAST }, Issue(form));
            // Applying 9,000 of deposit is more than the 8,800 to collect, so the apply button
            // refuses it.
            Get<userControl.KucTextNum>(form, "kucApplyPrice").KucNumValue = 9000;
            Assert.Equal(new[] { "回収額を超える預り残高を入力することはできません。" }, Dialogs.Answer(() => Call(form, "BtnApplyOk_Click")));
            form.Close();

            // The server: a balance that changed since the screen loaded is sent back for re-entry.
            var info = Run(() => EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo("000204"));
            // One yen added to the balance as read makes the sent original balance disagree with
            // the server's; the reply carries RETRY_INPUT_REQUIRED together with the sale price
            // 8,800.
            info.originalCustomerDepositBalance += 1;
            info.cashPrice = 8800;
            var retry = Run(() => EntryDepositSlipCashWholesalerApiFunctions.RegisterPayment("000204", info));
            Assert.Equal(APP_ERROR_LIST.RETRY_INPUT_REQUIRED, retry.errorCode);
            Assert.Equal(8800, retry.salesPrice);
            Run(() => EntryDepositSlipCashWholesalerApiFunctions.Unlock("000204", ""));
        }
    }
}
