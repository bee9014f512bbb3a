/*
 * Drives the prepayment entry screen as its program starts it, plus direct calls to its API and
 * calculation classes. Screen steps go through private handlers invoked by reflection (Call), wait
 * with a local Pump that loops while the form is Processing, and then read State and Mode to see
 * where the flow stopped. Register and Load go straight to the API and release the order or
 * prepayment lock afterwards, so the next screen step or test is not refused with ENTRY_LOCK. The
 * lock test switches to a second login with TestSession.LogIn and back, to see the locks as
 * another user would.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using entryPrepayment;
using entryPrepayment.func;
using entryPrepayment.model;
using entryPrepayment.view;
using Xunit;
using static common.CommonConstants;
using static entryPrepayment.EntryPrepaymentConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 前受金入力: each job through FrmEntryPrepayment as its program starts it, with
    /// EntryPrepaymentApiFunctions and EntryPrepaymentCalculateFunctions against the stand-in; then the
    /// screen's checks. Orders: 000101 (550,000, 青木建設 本店), 000104 (1,210,000, 江藤設備 西支店),
    /// 000103 (110,000, 諸口), 000106 (0 円); prepayment 2 is in a month already closed.
    /// </summary>
    public class PrepaymentTests
    {
        public PrepaymentTests() => TestSession.LogIn();

        #region helpers

        /// <summary>
        /// A handler with no parameters is called with none; an event handler gets the form as
        /// sender and either the given args or EventArgs.Empty.
        /// </summary>
        private static object Call(Form form, string handler, EventArgs e = null)
        {
            var method = typeof(FrmEntryPrepayment).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            return method.Invoke(form, method.GetParameters().Length == 0 ? null : new object[] { form, e ?? EventArgs.Empty });
        }

        private static FormState State(Form form) => ((FrmEntryPrepayment)form).CurrentState;

        private static RegisterModeType Mode(Form form) => ((FrmEntryPrepayment)form).CurrentRegisterModeState;

        /// <summary>Runs the message loop until the async handlers are done.</summary>
        private static void Pump(Form form, Func<bool> until = null)
        {
            var watch = Stopwatch.StartNew();
            // Always loops at least 200 ms, so an async handler that has not yet set Processing is
            // not taken as finished; after that it stops when until holds or, without it, when the
            // form is disposed or no longer Processing.
            while (watch.ElapsedMilliseconds < 200 || (until != null ? !until() : !form.IsDisposed && State(form) == FormState.Processing))
            {
                // Fails the test after 15 seconds instead of hanging.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The call runs on the thread pool, so blocking on Result cannot wait on a continuation
        /// that needs this UI thread.
        /// </summary>
        private static T Api<T>(Func<Task<T>> call) => Task.Run(call).Result;

        /// <summary>Starts the screen as its Program does (Shown checks the settings) and waits for Init.</summary>
        private static Form Open()
        {
            var form = new FrmEntryPrepayment();
            // Show runs the Shown handler, which checks the settings; after pumping, the screen
            // must be in Init, ready for a number.
            form.Show();
            Pump(form);
            Assert.Equal(FormState.Init, State(form));
            return form;
        }

        /// <summary>Runs a handler, answering every dialog (message, confirmation, print viewer) with reply.</summary>
        private static string[] Do(Form form, Action action, DialogResult reply = DialogResult.Yes) =>
            Dialogs.Answer(() => { action(); Pump(form); }, reply).ToArray();

        /// <summary>KucCodeText of a number or code/name field.</summary>
        private static string Code(Form form, string field, string text = null)
        {
            // Number fields and code/name fields are different control types that both have
            // KucCodeText, so the property is found by reflection; with text null it only reads.
            var control = Get<Control>(form, field);
            var property = control.GetType().GetProperty("KucCodeText");
            if (text != null) property.SetValue(control, text);
            return (string)property.GetValue(control);
        }

        private static string[] Enter(Form form, string field, string text)
        {
            Code(form, field, text);
            // The order number field has its own Return handler; any other field name goes to the
            // prepayment number's handler.
            return Do(form, () => Call(form, field == "kucReceiveNo" ? "KucReceiveNo_KucCodeKeyDown" : "KucCustomerDepsitNo1_KucCodeKeyDown", new KeyEventArgs(Keys.Return)));
        }

        /// <summary>Blank 前受No + Enter, then the order's 受注No + Enter.</summary>
        private static string[] New(Form form, string receiveNo)
        {
            // A blank prepayment number plus Enter starts a new entry and leaves the screen
            // waiting for an order number.
            Enter(form, "kucCustomerDepsitNo1", "");
            Assert.Equal(FormState.InputWaiting, State(form));
            return Enter(form, "kucReceiveNo", receiveNo);
        }

        /// <summary>Types 前受金額 (Enter) and fills the cash line with 全額.</summary>
        private static void Price(Form form, decimal price, bool cash = true) => Do(form, () =>
        {
            // The price is confirmed with Return before 全額 fills the cash line, so the cash line
            // takes the new price.
            Get<userControl.KucTextNum>(form, "kucTextPrepaymentPrice").KucNumValue = price;
            Call(form, "KucTextPrepaymentPrice_KucKeyDown", new KeyEventArgs(Keys.Return));
            if (cash) Call(form, "BtnCashAll_Click");
        });

        private static string[] Issue(Form form) => Do(form, () => Call(form, "BtnRegister_Click"));

        private static string Label(Form form, string name) => Get<Label>(form, name).Text;

        /// <summary>A prepayment registered as the screen sends it (order lookup, then POST); its number.</summary>
        private static int Register(string receiveNo, decimal price)
        {
            var model = Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo(receiveNo));
            // Today's date and cash equal to the price, so the payment is fully covered.
            model.prepaymentDate = DateTime.Today.ToString("yyyy/MM/dd");
            model.prepaymentPrice = price;
            model.cashPrice = price;
            model.freeDepositDivCode = -1;
            var saved = Api(() => EntryPrepaymentApiFunctions.RegisterPayment(model));
            Assert.Equal(APP_ERROR_LIST.SUCCESS, saved.errorCode);
            // The order lookup locks the order; releasing it lets the screen or a later test open
            // it.
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(int.Parse(receiveNo)));
            return saved.prepaymentNo;
        }

        private static EntryPrepaymentViewModel Load(int no)
        {
            var model = Api(() => EntryPrepaymentApiFunctions.GetPrepaymentInfo(no));
            // Loading locks the prepayment; the unlock also names its order, parsed from receiveNo
            // ("000101" gives 101), or 0 when there is none.
            Api(() => EntryPrepaymentApiFunctions.UnlockPrepayment(no, int.Parse(model.receiveNo ?? "0")));
            return model;
        }

        private static void AssertPdf(common.model.PrintModel print)
        {
            Assert.Equal(APP_ERROR_LIST.SUCCESS, print.errorCode);
            // Every PDF begins with the bytes "%PDF".
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(print.bytes, 0, 4));
        }

        #endregion

        [Fact]
        public void IssuesANewPrepaymentForAnOrderAndPrintsTheReceipt()
        {
            // The cumulative prepayment before the test is kept so the check after saving holds
            // however many prepayments earlier runs left.
            decimal before = Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("101")).cumulativePrepayment;
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(101));
            var form = Open();
            New(form, "101");
            Assert.Equal(RegisterModeType.AddNew, Mode(form));
            // A new prepayment has no number until it is saved.
            Assert.Equal("自動", Code(form, "kucCustomerDepsitNo1"));
            Assert.Equal(new[] { "株式会社青木建設", "本店", "550,000" }, new[] { Label(form, "lblClientName"), Label(form, "lblDivisionName"), Label(form, "lblOrderPrice") });
            Assert.Equal("受注No.101分　前受金", Get<userControl.KucTextStr>(form, "kucTextMemo").KucText);

            Price(form, 12000);
            // 12,000 paid all in cash: received 12,000, shortage 0, change 0.
            Assert.Equal(new[] { "12,000", "0", "0" }, new[] { Label(form, "lblReceivePrice"), Label(form, "lblShortagePrice"), Label(form, "lblChangePrice") });
            string[] shown = Issue(form);
            Assert.StartsWith("登録しました。", shown[0]);
            Assert.Equal(2, shown.Length);   // the success message, then the receipt in the print viewer
            Assert.Equal(FormState.Init, State(form));
            // The order's cumulative prepayment grows by exactly the 12,000 just issued.
            Assert.Equal(before + 12000, Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("101")).cumulativePrepayment);
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(101));
            form.Close();
        }

        [Fact]
        public void ChangesAnOpenedPrepaymentAndIssuesAgainWhileAClosedOneOnlyReprints()
        {
            // Registered through the API, then opened by number: an open prepayment comes up in
            // Update mode, ready for input.
            int no = Register("101", 20000);
            var form = Open();
            Enter(form, "kucCustomerDepsitNo1", no.ToString());
            Assert.Equal(RegisterModeType.Update, Mode(form));
            Assert.Equal(FormState.Input, State(form));
            Assert.Equal("000101", Code(form, "kucReceiveNo"));
            Price(form, 25000);
            Assert.StartsWith("更新しました。", Issue(form)[0]);
            // Issuing again saves the change: 20,000 becomes 25,000.
            Assert.Equal(25000, Load(no).prepaymentPrice);
            AssertPdf(Api(() => EntryPrepaymentApiFunctions.PrintReceipt(no)));

            // Prepayment 2 lies in a closed month, so it opens in Issue mode with input already
            // completed.
            Enter(form, "kucCustomerDepsitNo1", "2");
            Assert.Equal(RegisterModeType.Issue, Mode(form));
            Assert.Equal(FormState.InputCompleted, State(form));
            Assert.Equal("月次更新済", Label(form, "lblDisplayMode"));
            Assert.Single(Issue(form));   // the print viewer only: nothing is saved
            Assert.Equal(FormState.Init, State(form));
            form.Close();
        }

        [Fact]
        public void RefundsTheWholePrepaymentAndPrintsTheRefundSlip()
        {
            // A fresh 15,000 prepayment, so a refund test never touches one refunded earlier.
            int no = Register("101", 15000);
            var form = Open();
            Enter(form, "kucCustomerDepsitNo1", no.ToString());
            Assert.True(Get<Button>(form, "btnRefund").Visible);
            string[] shown = Do(form, () => Call(form, "BtnRefund_Click"));
            // The refund first asks for confirmation, answered Yes by Do, then reports success.
            Assert.Equal("全額返金を行います。よろしいですか？", shown[0]);
            Assert.StartsWith("返金しました。", shown[1]);
            Assert.Equal(FormState.Init, State(form));

            var original = Load(no);
            // The original is marked refunded and points to the new refund slip, which carries the
            // same 15,000 and its own memo.
            Assert.True(original.refunded);
            var refund = Load(original.targetRefundPrepaymentNo);
            Assert.True(refund.refund);
            Assert.Equal(15000, refund.prepaymentPrice);
            Assert.Equal("前受金払戻し", refund.memo);
            AssertPdf(Api(() => EntryPrepaymentApiFunctions.PrintRefund(refund.prepaymentNo)));

            // reopened, the original explains itself and the amount is locked (Partial)
            Assert.Equal(new[] { "返金済みの前受データです。金額を変更することはできません。" }, Enter(form, "kucCustomerDepsitNo1", no.ToString()));
            // Reopened, the refunded original opens in Partial mode, and its label names the
            // refund slip's number.
            Assert.Equal(RegisterModeType.Partial, Mode(form));
            Assert.Equal("前受(返金済 No:" + refund.prepaymentNo + ")", Label(form, "lblPrepaymentProcess"));
            form.Close();
        }

        [Fact]
        public void DeletesAPrepaymentFromTheOperationMenu()
        {
            int no = Register("101", 5000);
            var form = Open();
            Enter(form, "kucCustomerDepsitNo1", no.ToString());
            // The operation menu is enabled only once an existing prepayment is open.
            Assert.True(Get<ToolStripMenuItem>(form, "menuItemOperation").Enabled);
            string[] shown = Do(form, () => Call(form, "MenuItemDelete_Click"));
            Assert.StartsWith("削除しました。", shown.Last());
            Assert.Equal(FormState.Init, State(form));
            // After the delete the number is gone on the server, not only cleared from the screen.
            Assert.Equal(APP_ERROR_LIST.NOT_FOUND, Api(() => EntryPrepaymentApiFunctions.GetPrepaymentInfo(no)).errorCode);
            form.Close();
        }

        [Fact]
        public void AppliesTheCustomerDepositWithF6F7F8AndLowersTheClientsBalance()
        {
            var form = Open();
            New(form, "104");
            // NumberStyles.Number accepts the label's thousands separators.
            decimal balance = decimal.Parse(Label(form, "lblOriginalCustomerDepositBalancePrice"), System.Globalization.NumberStyles.Number);
            // At least 15,000 is needed for the F8 step below.
            Assert.True(balance >= 15000);
            // 40,000 without the cash fill; cash is then set to 25,000 by hand, leaving 15,000
            // uncovered.
            Price(form, 40000, false);
            Get<userControl.KucTextNum>(form, "kucCashPrice").KucNumValue = 25000;
            // F6 opens the deposit apply panel.
            Call(form, "FrmEntryPrepayment_KeyDown", new KeyEventArgs(Keys.F6));
            Assert.True(Get<Panel>(form, "pnlApply").Visible);
            Call(form, "FrmEntryPrepayment_KeyDown", new KeyEventArgs(Keys.F7));
            // F7 proposes the whole price, capped by the balance: with a balance of 50,000 it
            // proposes 40,000.
            Assert.Equal(Math.Min(40000, balance), Get<userControl.KucTextNum>(form, "kucApplyPrice").KucNumValue);
            Call(form, "FrmEntryPrepayment_KeyDown", new KeyEventArgs(Keys.F8));
            // F8 proposes only what cash leaves uncovered: 40,000 − 25,000 = 15,000.
            Assert.Equal(15000, Get<userControl.KucTextNum>(form, "kucApplyPrice").KucNumValue);
            Call(form, "BtnApplyOk_Click");
            Assert.False(Get<Panel>(form, "pnlApply").Visible);
            Assert.Equal("15,000", Label(form, "lblApplyCustomerDepositPrice"));
            // Once applied, the shown balance drops by the same 15,000.
            Assert.Equal((balance - 15000).ToString("#,0"), Label(form, "lblCustomerDepositBalancePrice"));
            Assert.StartsWith("登録しました。", Issue(form)[0]);

            var order = Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("104"));
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(104));
            // The server's balance is lower by the applied amount too.
            Assert.Equal(balance - 15000, order.originalCustomerDepositBalance);
            form.Close();
        }

        [Fact]
        public void CancelAndCloseReleaseTheLocks()
        {
            int no = Register("101", 1000);
            var form = Open();
            New(form, "101");
            // While this screen holds the order, a second user's lookup of it is refused with
            // ENTRY_LOCK.
            TestSession.LogIn("suzuki");
            Assert.Equal(APP_ERROR_LIST.ENTRY_LOCK, Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("101")).errorCode);
            TestSession.LogIn();
            // Cancelling asks once for confirmation; after Yes the screen is back in Init and the
            // order is free for the other user.
            Assert.Equal(new[] { "編集を取り消します。よろしいですか？" }, Do(form, () => Call(form, "BtnEnd_Click")));
            Assert.Equal(FormState.Init, State(form));
            TestSession.LogIn("suzuki");
            Assert.Equal(APP_ERROR_LIST.SUCCESS, Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("101")).errorCode);
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(101));

            TestSession.LogIn();
            Enter(form, "kucCustomerDepsitNo1", no.ToString());
            TestSession.LogIn("suzuki");
            Assert.Equal(APP_ERROR_LIST.ENTRY_LOCK, Api(() => EntryPrepaymentApiFunctions.GetPrepaymentInfo(no)).errorCode);
            TestSession.LogIn();
            // Closing goes through Do so any confirmation is answered; then the pump waits for
            // disposal, not for a state.
            Do(form, () => form.Close());
            Pump(form, () => form.IsDisposed);
            Assert.True(form.IsDisposed);
            TestSession.LogIn("suzuki");
            // Closing released the prepayment's lock, so the other user can load it.
            Assert.Equal(APP_ERROR_LIST.SUCCESS, Load(no).errorCode);
            TestSession.LogIn();
        }

        [Fact]
        public void ShowsTheScreensMessagesForWhatCannotBeEntered()
        {
            var form = Open();
            // Zero is refused as a prepayment number.
            Assert.Equal(new[] { "前受Noには1以上の値を入力してください。" }, Enter(form, "kucCustomerDepsitNo1", "0"));
            Enter(form, "kucCustomerDepsitNo1", "");
            // An order of 0 円 cannot take a prepayment.
            Assert.Equal(new[] { "受注金額が0円以下の伝票に前受金を入力することはできません。" }, Enter(form, "kucReceiveNo", "106"));
            var rest = Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("103"));
            // Fully prepays order 103 first when it is not yet, so the message appears on the
            // first run as well as on reruns.
            if (!rest.prepaid) Register("103", rest.prepaymentPrice);
            Assert.Equal(new[] { "前受金受領済みです。" }, Enter(form, "kucReceiveNo", "103"));

            // A valid order is accepted without any message.
            Assert.Empty(Enter(form, "kucReceiveNo", "101"));
            // What is left on the order: 550,000 minus what is already prepaid; one yen more must
            // be refused.
            decimal open = 550000 - decimal.Parse(Label(form, "lblCumulativePrepaymentPrice"), System.Globalization.NumberStyles.Number);
            Price(form, 0);
            Assert.Equal(new[] { "前受金額を入力してください。" }, Issue(form));
            Get<userControl.KucTextNum>(form, "kucTextPrepaymentPrice").KucNumValue = open + 1;
            Assert.Equal(new[] { "受注金額を超える前受金額が入力されています。" }, Issue(form));
            Price(form, 10000);
            var date = Get<userControl.KucDate>(form, "kucDate1");
            // Each date is tried in turn: one in the future, then one before the first open month,
            // then today to pass.
            date.KucDateValue = DateTime.Today.AddDays(1);
            Assert.Equal(new[] { "未来の日付を入力することはできません。" }, Issue(form));
            date.KucDateValue = new DateTime(2026, 10, 15);
            Assert.Equal(new[] { "2026/11/01以降の日付を入力してください。" }, Issue(form));
            date.KucDateValue = DateTime.Today;
            // 4,000 in cash against a 10,000 price is short.
            Get<userControl.KucTextNum>(form, "kucCashPrice").KucNumValue = 4000;
            Assert.Equal(new[] { "受領金額が足りていません。入金額を入力しなおしてください。" }, Issue(form));
            // With the whole amount on the free line, the deposit division codes 11 and 10 are
            // each refused with their own message.
            Call(form, "BtnFreeAll_Click");
            Code(form, "kucFreeDepositDiv", "11");
            Assert.Equal(new[] { "種別：充当の入金区分が指定されました。" }, Issue(form));
            Code(form, "kucFreeDepositDiv", "10");
            Assert.Equal(new[] { "種別：カードの入金区分が指定されました。" }, Issue(form));
            // Cancelling before closing releases the order lock taken by this test.
            Do(form, () => Call(form, "BtnEnd_Click"));
            form.Close();
        }

        [Fact]
        public void TheServerKeepsTheRulesOfTheCalls()
        {
            // the calculation the screen shows: cash + card + free + applied deposit, change never below 0
            var calc = new EntryPrepaymentCalculateFunctions();
            // The non-zero parts 1,000, 3,000 and 2,000 add up to a price of 6,000.
            Assert.Equal(6000, calc.CalculatePrepaymentPrice(new CalculatePrepaymentPrice(0, 1000, 3000, 2000, 0)).PrepaymentPrice);
            // With 10,000, 4,000 and 1,000 the balance result is Normal, and the sign of −1 is
            // Negative.
            Assert.Equal(ResultState.Normal, calc.CalculateCustomerDepositBalance(new CalculateCustomerDepositBalance(10000, 4000, 1000)).State);
            Assert.Equal(ResultState.Negative, calc.GetSign(-1));

            // an order already linked to a sale, a date of the closed month, more deposit than the balance
            Assert.Equal(APP_ERROR_LIST.USED, Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("105")).errorCode);
            var model = Api(() => EntryPrepaymentApiFunctions.GetReceiveInfo("101"));
            model.prepaymentPrice = model.cashPrice = 1000;
            model.prepaymentDate = "2026/10/15";
            // A date in the closed month is refused with FINISHED_MONTHLY.
            Assert.Equal(APP_ERROR_LIST.FINISHED_MONTHLY, Api(() => EntryPrepaymentApiFunctions.RegisterPayment(model)).errorCode);
            model.prepaymentDate = DateTime.Today.ToString("yyyy/MM/dd");
            model.cashPrice = 0;
            model.applyCustomerDepositPrice = 1000;
            // The balance sent is one above the server's, so the server asks for the input again
            // and returns its own value, the sent value minus 1.
            model.originalCustomerDepositBalance += 1;
            var retry = Api(() => EntryPrepaymentApiFunctions.RegisterPayment(model));
            Assert.Equal(APP_ERROR_LIST.RETRY_INPUT_REQUIRED, retry.errorCode);
            Assert.Equal(model.originalCustomerDepositBalance - 1, retry.originalCustomerDepositBalance);
            // The order was locked by the lookup above and stays locked after the refused calls,
            // so it is released here.
            Api(() => EntryPrepaymentApiFunctions.UnlockReceive(101));

            // a refunded prepayment can be neither deleted nor refunded again
            var refunded = Load(1);
            // Prepayment 1 is expected to be refunded already.
            Assert.True(refunded.refunded);
            Assert.NotEqual(APP_ERROR_LIST.SUCCESS, Api(() => EntryPrepaymentApiFunctions.DeletePrepayment(refunded)).errorCode);
            Assert.NotEqual(APP_ERROR_LIST.SUCCESS, Api(() => EntryPrepaymentApiFunctions.RefundPayment(refunded)).errorCode);
            // Releases prepayment 1 with order number 91, as the test passes it.
            Api(() => EntryPrepaymentApiFunctions.UnlockPrepayment(1, 91));
        }
    }
}
