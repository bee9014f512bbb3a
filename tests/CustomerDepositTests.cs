/*
 * Exercises the customer deposit entry screen end to end. Tests open the form, enter or create a
 * slip number, fill the fields through the controls and invoke the form's private handlers. They
 * then compare the state name, the messages shown and the figures read back through the entry API.
 * Balances are read before and after each booking, so a change is checked as a difference rather
 * than an absolute value. Opening a slip for update locks it. A helper opens the slip under a
 * second login to tell whether the lock is still held, then releases it and restores the default
 * login.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using entryCustomerDeposit.func;
using entryCustomerDeposit.view;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 預り金入力: each job through FrmEntryCustomerDeposit and EntryCustomerDepositApiFunctions
    /// against the stand-in, then the rules. The jobs book on 江藤設備 (1004) in 本店, the login division;
    /// seeded: No.7 dated before 西支店's daily close, No.1 before the monthly close, No.8 a change kept as deposit.
    /// </summary>
    public class CustomerDepositTests
    {
        /// <summary>
        /// Every booking below uses this client and division, and the balance reads default to
        /// them.
        /// </summary>
        private const int Client = 1004;
        private const int Division = 1;

        /// <summary>
        /// xUnit builds a fresh instance for each test, so every test starts logged in as the
        /// default user.
        /// </summary>
        public CustomerDepositTests() => TestSession.LogIn();

        #region helpers

        /// <summary>
        /// The state is compared by name, such as Init, InputAddNew or ClosedDaily.
        /// </summary>
        private static string State(FrmEntryCustomerDeposit form) => form.CurrentState.ToString();

        /// <summary>
        /// A disposed form counts as idle, so a wait ends when a handler closes the screen.
        /// </summary>
        private static bool Busy(FrmEntryCustomerDeposit form) => !form.IsDisposed && State(form) == "Processing";

        /// <summary>Starts the screen as the program (or the settlement screen) does and waits for its start-up calls.</summary>
        private static FrmEntryCustomerDeposit Open(int changeCustomerDepositNo = 0)
        {
            // Zero picks the plain constructor. Any other number opens the screen directly on that
            // slip.
            var form = changeCustomerDepositNo == 0 ? new FrmEntryCustomerDeposit() : new FrmEntryCustomerDeposit(changeCustomerDepositNo);
            Dialogs.Answer(() =>
            {
                form.Show();
                // Start-up is done once the private _initModel has its configuration and no
                // processing is running. A form that closes itself also ends the wait, as the test
                // with an unknown slip number needs.
                Pump(() => form.IsDisposed || (Get<entryCustomerDeposit.model.EntryCustomerDepositInitModel>(form, "_initModel").configModel != null && !Busy(form)));
            });
            return form;
        }

        /// <summary>Types a 預りNo (blank = new) and presses Enter; returns the texts shown.</summary>
        private static string[] EnterNo(FrmEntryCustomerDeposit form, string no) => Dialogs.Answer(() =>
        {
            Get<userControl.KucCustomerDepsitNo>(form, "kucCustomerDepositNo").KucCodeText = no;
            // Enter on the number box starts the load. A blank code begins a new slip, which the
            // box then shows as 自動.
            Call(form, "KucCustomerDepositNo_KucCodeKeyDown", new KeyEventArgs(Keys.Return));
            Pump(() => !Busy(form));
        }).ToArray();

        /// <summary>Fills a new entry (today, the client in the login division) and waits for the balance.</summary>
        private static void Fill(FrmEntryCustomerDeposit form, bool refund, long price, int client = Client)
        {
            // The radio button decides whether the issue registers a deposit or a refund.
            Get<RadioButton>(form, refund ? "optRefund" : "optDeposit").Checked = true;
            Get<userControl.KucDate>(form, "kucCustomerDepositDate").KucDateValue = DateTime.Today;
            Get<userControl.KucClient>(form, "kucClient").KucCodeText = client.ToString();
            // Leaving the client box starts the balance lookup. The wait compares the label with
            // the API balance in the same format, so 15000 must show as 15,000円.
            Call(form, "KucClient_Leave");
            string balance = string.Format("{0:#,0}円", Balance(client));
            Pump(() => Get<Control>(form, "lblCustomerDepositBalancePrice").Text == balance);
            Get<userControl.KucDepsitDiv>(form, "kucDepositDiv").KucCodeText = "1";
            Get<userControl.KucTextNum>(form, "kucCustomerDepositPrice").KucNumValue = price;
            // Runs the price box's leave handler so the screen takes in the price as it would
            // after the user leaves the field.
            Call(form, "KucFreePrice_Leave");
        }

        /// <summary>Presses 発行 and answers every dialog; returns the texts shown and whether the print viewer opened.</summary>
        private static (string[] texts, bool printed) Issue(FrmEntryCustomerDeposit form)
        {
            // Pumps until processing stops, so the texts include the confirmation, the result
            // message and, for a print, the viewer.
            var texts = Dialogs.Answer(() => { Call(form, "BtnRegister_Click"); Pump(() => !Busy(form)); }).ToArray();
            // The viewer's zoom hint among the captured texts marks that a receipt opened. A
            // refused registration yields no such text.
            return (texts, texts.Any(t => t.Contains("(Ctrl+マウスホイールでズーム)")));
        }

        /// <summary>A message shown, also when the message form adds the error code below it.</summary>
        private static void Shown(string text, string[] texts) => Assert.Contains(texts, t => t.Contains(text));

        /// <summary>The file name (viewer title) of the stored slip's receipt.</summary>
        private static string Receipt(int no, bool refund = false) =>
            Api(() => refund ? EntryCustomerDepositApiFunctions.PrintRefund(no) : EntryCustomerDepositApiFunctions.PrintReceipt(no)).fileName;

        /// <summary>An API call off the UI thread (its continuation would wait for this thread).</summary>
        private static T Api<T>(Func<Task<T>> call) => Task.Run(call).Result;

        private static long Balance(int client = Client, int division = Division) =>
            Api(() => EntryCustomerDepositApiFunctions.GetCustomerDepositBalance(client, division)).customerDepositBalancePrice;

        /// <summary>The code of an open by another user (who then releases it again).</summary>
        private static string OpenedBySuzuki(int no)
        {
            // The calls in between run under the other login. The finally block restores the
            // default login even when a call throws.
            TestSession.LogIn("suzuki");
            try
            {
                // ENTRY_LOCK means the slip is held elsewhere. SUCCESS means this read took the
                // lock itself, which Unlock then gives back.
                string code = Api(() => EntryCustomerDepositApiFunctions.GetCustomerDeposit(no)).errorCode;
                Api(() => EntryCustomerDepositApiFunctions.Unlock(no));
                return code;
            }
            finally { TestSession.LogIn(); }
        }

        /// <summary>Registers a deposit of today through the API; returns its number.</summary>
        private static int NewDeposit(long price)
        {
            // Books directly through the API so a test has a slip of its own, sending the balance
            // read just before.
            var saved = Api(() => EntryCustomerDepositApiFunctions.RegisterDeposit(new entryCustomerDeposit.model.EntryCustomerDepositViewModel
            {
                customerDepositDate = DateTime.Now.ToString(), clientCode = Client, divisionCode = Division, customerDepositBalancePrice = Balance(),
                depositDivCode = 1, customerDepositPrice = price, memo = "預り金",
            }));
            Assert.Equal(APP_ERROR_LIST.SUCCESS, saved.errorCode);
            return saved.customerDepositNo;
        }

        #endregion

        [Fact]
        public void OpensWithTheSettingsAndTheLoginDivisionThenStartsANewEntry()
        {
            var form = Open();
            // Init is the state before any number is entered.
            Assert.Equal("Init", State(form));
            Assert.Equal("1", Get<userControl.KucDivison>(form, "kucDivision").KucCodeText);
            Assert.Equal("本店", Get<userControl.KucDivison>(form, "kucDivision").KucNameText);

            EnterNo(form, "");
            Assert.Equal("InputAddNew", State(form));
            Assert.Equal("自動", Get<userControl.KucCustomerDepsitNo>(form, "kucCustomerDepositNo").KucCodeText);
            Fill(form, false, 0);
            // With a price of 0, the total label equals the balance.
            Assert.Equal(string.Format("{0:#,0}円", Balance()), Get<Control>(form, "lblTotalPrice").Text);

            // 金額は整数だけ：小数点は入らない
            var price = Get<userControl.KucTextNum>(form, "kucCustomerDepositPrice");
            // The keys arrive one at a time and the dot is dropped, so the box holds 125 rather
            // than 12.5 or 12.
            TypeKeys(price.Controls["txtKucNum"], "12.5");
            Assert.Equal(125, price.KucNumValue);
            form.Close();
        }

        [Fact]
        public void RegistersADepositPrintsTheReceiptAndRaisesTheBalance()
        {
            // The balance is read before the form opens, so the 12,000 rise is measured against
            // it.
            long before = Balance();
            var form = Open();
            EnterNo(form, "");
            Fill(form, false, 12000);
            var (texts, printed) = Issue(form);
            Shown("登録しました。", texts);
            Assert.True(printed);
            // A successful issue returns the form to Init, ready for the next number.
            Assert.Equal("Init", State(form));
            Assert.Equal(before + 12000, Balance());
            // The test does not know the number of the slip it just saved. It books a 1-yen
            // deposit and takes the number before that one, which assumes numbers are issued
            // consecutively.
            int no = NewDeposit(1);
            // D6 pads to six digits, so slip 123 gives 預り証_000123.
            Assert.Equal("預り証_" + (no - 1).ToString("D6"), Receipt(no - 1));
            form.Close();
        }

        [Fact]
        public void RegistersARefundPrintsItsReceiptAndLowersTheBalanceButNotBelowZero()
        {
            // Books 3,000 first, so the 2,000 refund below stays within the balance.
            NewDeposit(3000);
            long before = Balance();
            var form = Open();
            EnterNo(form, "");
            // One yen above the balance is refused by the screen, so the form stays in InputAddNew
            // and no receipt opens.
            Fill(form, true, before + 1);
            var (texts, printed) = Issue(form);
            Shown("預り残高を超える返金はできません。", texts);
            Assert.False(printed);
            Assert.Equal("InputAddNew", State(form));

            // The same form is filled again, with the refund radio and all fields set anew.
            Fill(form, true, 2000);
            (texts, printed) = Issue(form);
            Shown("登録しました。", texts);
            Assert.True(printed);
            Assert.Equal(before - 2000, Balance());
            int no = NewDeposit(1);
            // The refund receipt uses its own prefix with the same six-digit slip number.
            Assert.Equal("預り返金受領書_" + (no - 1).ToString("D6"), Receipt(no - 1, true));
            form.Close();
        }

        [Fact]
        public void UpdatesTheDepositDivisionAndMemoOfADepositThenReleasesItsLock()
        {
            int no = NewDeposit(4000);
            var form = Open();
            EnterNo(form, no.ToString());
            Assert.Equal("InputUpdate", State(form));
            // While this form holds the slip in InputUpdate, the other login must get ENTRY_LOCK.
            Assert.Equal(APP_ERROR_LIST.ENTRY_LOCK, OpenedBySuzuki(no));
            // Changes only the deposit division and the memo; the price must stay 4,000.
            Get<userControl.KucDepsitDiv>(form, "kucDepositDiv").KucCodeText = "2";
            Get<userControl.KucTextStr>(form, "KucMemo").KucText = "預り金(振込)";
            var (texts, printed) = Issue(form);
            Shown("更新しました。", texts);
            Assert.True(printed);
            Assert.Equal("Init", State(form));

            // After the update, the other login opens the slip freely, so issuing released the
            // lock.
            Assert.Equal(APP_ERROR_LIST.SUCCESS, OpenedBySuzuki(no));
            var stored = Api(() => EntryCustomerDepositApiFunctions.GetCustomerDeposit(no));
            // The values are compared as one array, so a mismatch shows all four. 4000L matches a
            // long price.
            Assert.Equal(new object[] { 2, "振込", "預り金(振込)", 4000L }, new object[] { stored.depositDivCode, stored.depositDivName, stored.memo, stored.customerDepositPrice });
            // The read above takes the lock for the default login, as the second-login check in
            // the last test shows, so it is released here.
            Api(() => EntryCustomerDepositApiFunctions.Unlock(no));
            form.Close();
        }

        [Fact]
        public void OpensClosedDepositsPrintOnlyAndReprintsThem()
        {
            var form = Open();
            // Slip 7 is dated before a daily close. It opens print only with the memo disabled,
            // and issuing just reprints it.
            Shown("日次締済みのため、印刷のみ可能です。", EnterNo(form, "7"));
            Assert.Equal("ClosedDaily", State(form));
            Assert.False(Get<Control>(form, "KucMemo").Enabled);
            Assert.True(Issue(form).printed);
            Assert.Equal("Init", State(form));

            // Slip 1 lies before the monthly close, and cancel returns the form to Init.
            Shown("月次更新済みのため、印刷のみ可能です。", EnterNo(form, "1"));
            Assert.Equal("ClosedMonthly", State(form));
            Dialogs.Answer(() => { Call(form, "BtnCancel_Click"); Pump(() => State(form) == "Init"); });
            form.Close();
        }

        [Fact]
        public void CancelAndCloseReleaseTheLock()
        {
            int no = NewDeposit(1000);
            var form = Open();
            EnterNo(form, no.ToString());
            // Cancel must release the lock, so the other login then gets SUCCESS.
            Dialogs.Answer(() => { Call(form, "BtnCancel_Click"); Pump(() => State(form) == "Init"); });
            Assert.Equal(APP_ERROR_LIST.SUCCESS, OpenedBySuzuki(no));

            EnterNo(form, no.ToString());
            Assert.Equal("InputUpdate", State(form));
            // Closing the form while in InputUpdate must release the lock as well.
            form.Close();
            Assert.Equal(APP_ERROR_LIST.SUCCESS, OpenedBySuzuki(no));
        }

        [Fact]
        public void OpenedFromTheSettlementWithAChangeDepositOnlyTheMemoIsEditableAndIssueCloses()
        {
            // Slip 8 is opened the way the settlement screen opens a change kept as deposit.
            var form = Open(8);
            Assert.Equal("InputUpdateOfChangeDeposit", State(form));
            Assert.True(Get<Control>(form, "KucMemo").Enabled);
            Assert.False(Get<Control>(form, "kucDepositDiv").Enabled);
            Assert.False(Get<Control>(form, "kucCustomerDepositPrice").Enabled);
            var (texts, printed) = Issue(form);
            Shown("更新しました。", texts);
            Assert.True(printed);
            // In this mode a successful issue closes the form, and the lock is released.
            Assert.True(form.IsDisposed);
            Assert.Equal(APP_ERROR_LIST.SUCCESS, OpenedBySuzuki(8));

            // a number the settlement passes that does not exist closes the screen
            Assert.True(Open(99999).IsDisposed);
        }

        [Fact]
        public void RefusesIncompleteInputWithTheScreensMessages()
        {
            var form = Open();
            // Number 0 is refused and the form stays in Init. A blank number then starts a new
            // entry.
            EnterNo(form, "0");
            Assert.Equal("Init", State(form));
            EnterNo(form, "");
            var date = Get<userControl.KucDate>(form, "kucCustomerDepositDate");
            var client = Get<userControl.KucClient>(form, "kucClient");
            var division = Get<userControl.KucDivison>(form, "kucDivision");
            // Each step fixes the field the previous message named and leaves the next one wrong
            // or empty. The messages therefore follow the screen's check order: future date, date
            // not after a close, client, division, deposit division, then price.
            var expected = new (Action input, string message)[]
            {
                (() => date.KucDateValue = DateTime.Today.AddDays(1), "未来の日付を入力することはできません。"),
                (() => date.KucDateValue = new DateTime(2026, 10, 31), "2026/11/01以降の日付を入力してください。"),
                (() => { date.KucDateValue = DateTime.Today; client.KucCodeText = ""; }, "得意先を入力してください。"),
                (() => { client.KucCodeText = Client.ToString(); division.KucCodeText = ""; }, "部門を入力してください。"),
                (() => division.KucCodeText = Division.ToString(), "入金区分を入力してください。"),
                (() => Get<userControl.KucDepsitDiv>(form, "kucDepositDiv").KucCodeText = "1", "金額を入力してください。"),
            };
            foreach (var (input, message) in expected)
            {
                input();
                Shown(message, Issue(form).texts);
                // Every refused issue must keep the form in InputAddNew with the entered fields.
                Assert.Equal("InputAddNew", State(form));
            }
            form.Close();
        }

        [Fact]
        public void TheServerRefusesARefundAboveTheBalanceClosedDatesAndASecondOpener()
        {
            long balance = Balance();
            var refund = new entryCustomerDeposit.model.EntryCustomerDepositViewModel
            {
                customerDepositDate = DateTime.Today.ToString(), customerDepositType = 1, clientCode = Client, divisionCode = Division,
                customerDepositBalancePrice = balance, depositDivCode = 1, customerDepositPrice = balance + 1, memo = "預り金払戻し",
            };
            // Calling the API directly skips the screen's checks. A refund one yen above the
            // balance returns RETRY_INPUT_REQUIRED together with the current balance.
            var answer = Api(() => EntryCustomerDepositApiFunctions.RegisterRefund(refund));
            Assert.Equal(APP_ERROR_LIST.RETRY_INPUT_REQUIRED, answer.errorCode);
            Assert.Equal(balance, answer.customerDepositBalancePrice);

            // The same model is reused for the next calls. A date in the month already closed
            // gives FINISHED_MONTHLY, and a later date in division 3 gives FINISHED from that
            // division's daily close.
            refund.customerDepositDate = "2026/10/31";
            Assert.Equal(APP_ERROR_LIST.FINISHED_MONTHLY, Api(() => EntryCustomerDepositApiFunctions.RegisterDeposit(refund)).errorCode);
            refund.customerDepositDate = "2026/11/30";
            refund.divisionCode = 3;
            Assert.Equal(APP_ERROR_LIST.FINISHED, Api(() => EntryCustomerDepositApiFunctions.RegisterDeposit(refund)).errorCode);
            // Updating slip 7, dated before a daily close, is refused with FINISHED too.
            Assert.Equal(APP_ERROR_LIST.FINISHED, Api(() => EntryCustomerDepositApiFunctions.UpdateDeposit(new entryCustomerDeposit.model.EntryCustomerDepositViewModel { customerDepositNo = 7, depositDivCode = 1 })).errorCode);
            // None of the refused calls changed the balance.
            Assert.Equal(balance, Balance());

            int no = NewDeposit(500);
            // This read by the default login takes the lock, so the screen under the other login
            // reports another user editing and stays in Init.
            Assert.Equal(APP_ERROR_LIST.SUCCESS, Api(() => EntryCustomerDepositApiFunctions.GetCustomerDeposit(no)).errorCode);
            TestSession.LogIn("suzuki");
            var form = Open();
            Shown("他のユーザーが編集中です。", EnterNo(form, no.ToString()));
            Assert.Equal("Init", State(form));
            form.Close();
            // Back under the default login, which holds the lock, the slip is released.
            TestSession.LogIn();
            Api(() => EntryCustomerDepositApiFunctions.Unlock(no));
        }
    }
}
