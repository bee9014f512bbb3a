/*
 * Drives the deposit management screen from the test thread. Each test opens the form, runs a
 * search for a month and client range, reads figures back out of the grid by cell name, and closes
 * the form in a finally block so later tests do not find it open. Searches go through the form's
 * own click handler. The loading picture box is polled until it hides, so every read sees a
 * finished load. Expected figures come either from the seeded movements of a month before the
 * close or from a deposit registered through the entry API, read back through the same grid
 * helpers.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using customerDepositManagement.func;
using customerDepositManagement.view;
using entryCustomerDeposit.func;
using entryCustomerDeposit.model;
using GrapeCity.Win.MultiRow;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 前受・預り金管理: each job through FrmCustomerDepositManagement / FrmDetailView against the
    /// stand-in, the figures checked against the movements seeded for October 2026 (before the monthly close,
    /// so no screen can change them) and against a deposit registered through the 001 calls.
    /// </summary>
    public class CustomerDepositManagementTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test, so this login runs before every test
        /// method, and the searches and API calls below depend on that session.
        /// </summary>
        public CustomerDepositManagementTests() => TestSession.LogIn();

        #region helpers

        /// <summary>A call of the screens' API helpers, off the UI thread (their awaits resume on the form's context).</summary>
        private static T Server<T>(Func<Task<T>> call) => Task.Run(call).Result;

        /// <summary>
        /// Used as the wait condition after showing the form, after each search and after a detail
        /// window opens.
        /// </summary>
        private static bool Loading(Form form) => Get<PictureBox>(form, "picLoading").Visible;

        /// <summary>Starts the screen as the program does and waits for the years.</summary>
        private static FrmCustomerDepositManagement Open()
        {
            var form = new FrmCustomerDepositManagement();
            // Show runs inside Dialogs.Answer, so any message box raised at start-up gets an
            // answer instead of blocking the test.
            Dialogs.Answer(() => { form.Show(); Pump(() => !Loading(form)); });
            return form;
        }

        /// <summary>Searches a month of division 1 (本店) from client code <paramref name="client1"/>; returns the messages shown.</summary>
        private static string Search(FrmCustomerDepositManagement form, int year, int month, string client1 = "")
        {
            var years = Get<userControl.view.KucComboBox>(form, "kucComboBox1");
            // IndexOf returns -1 for a year the combo does not list, and that -1 is then set as
            // the selected index.
            years.KucSelectedIndex = years.KucCmbItems.IndexOf(year + "年");
            Get<userControl.KucTextNum>(form, "kucTxtMonth").KucNumValue = month;
            // An empty code searches all clients. A code searches from that client upward, as the
            // range check in the second test shows.
            Get<userControl.KucClient>(form, "kucClient1").KucCodeText = client1;
            // The messages are joined with newlines, so a search that raises no dialog yields the
            // empty string the tests compare against.
            return string.Join("\n", Dialogs.Answer(() => { Call(form, "BtnSearch_Click"); Pump(() => !Loading(form)); }));
        }

        private static GcMultiRow Grid(Form form, string name) => Get<GcMultiRow>(form, name);

        /// <summary>
        /// Compares the client-code cell of every row as a string. DefaultIfEmpty(-1) turns an
        /// absent client into -1, so callers test for absence with -1 instead of catching an
        /// exception.
        /// </summary>
        private static int RowOf(GcMultiRow grid, int clientCode) =>
            Enumerable.Range(0, grid.RowCount).Where(i => Convert.ToString(grid.GetValue(i, "mrowrClientCode")) == clientCode.ToString()).DefaultIfEmpty(-1).First();

        /// <summary>
        /// The grid holds formatted text such as "150,000". AllowThousands accepts the commas,
        /// AllowLeadingSign accepts a minus, and the invariant culture keeps the comma as the group
        /// separator on any machine. An empty cell would throw a FormatException, so every day cell
        /// read here must hold a number, 0 included.
        /// </summary>
        private static decimal Money(GcMultiRow grid, int row, string cell) =>
            decimal.Parse(Convert.ToString(grid.GetValue(row, cell)), NumberStyles.AllowThousands | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);

        /// <summary>The six figures of a day: 前受 入/出, 預り 入/出, 合計 入/出.</summary>
        private static decimal[] Day(GcMultiRow grid, int row, int day) =>
            new[] { "mrowrAdvanceReceived", "mrowrAdvancePaid", "mrowrDepositReceived", "mrowrDepositPaid", "mrowrTotalReceived", "mrowrTotalPaid" }
                .Select(c => Money(grid, row, c + day)).ToArray();

        /// <summary>Clicks a day's cell of a row as the grid reports it.</summary>
        private static void Click(FrmCustomerDepositManagement form, int row, string cell)
        {
            var grid = Grid(form, "mrowManagementList");
            // Builds the event args with the cell's index within the row and CellScope.Row, and
            // passes them straight to the form's handler instead of simulating a mouse click.
            Call(form, "MrowManagementList_CellContentClick", new CellEventArgs(row, grid.Rows[row].Cells[cell].CellIndex, cell, CellScope.Row));
        }

        /// <summary>
        /// Only shown and not yet closed detail windows are in Application.OpenForms, so this
        /// counts the windows currently open.
        /// </summary>
        private static FrmDetailView[] Details() => Application.OpenForms.OfType<FrmDetailView>().ToArray();

        #endregion

        [Fact]
        public void Start_ShowsTheYearsTheDefaultDivisionAndTheDaysOfThisMonth()
        {
            var form = Open();
            try
            {
                // The first element of the year answer carries the list the combo is filled from.
                var config = Server(CustomerDepositManagementApiFunctions.GetYear)[0];
                var years = Get<userControl.view.KucComboBox>(form, "kucComboBox1");
                Assert.Equal(config.years.Select(y => y + "年"), years.KucCmbItems.Cast<string>());
                Assert.Equal(0, years.KucSelectedIndex);
                // The latest year offered must be the current one, and the first entry is the one
                // selected.
                Assert.Equal(DateTime.Today.Year, config.years.Max());
                Assert.Equal("1", Get<userControl.KucDivison>(form, "kucDivison1").KucCodeText);
                Assert.Equal("本店", Get<userControl.KucDivison>(form, "kucDivison1").KucNameText);
                Assert.Equal(DateTime.Today.Month, Get<userControl.KucTextNum>(form, "kucTxtMonth").KucNumValue);

                // The header has one day cell per day of this month. For a 30-day month,
                // mrowcDay30 must read 30日 and mrowcDay31 must not exist.
                int days = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month);
                var header = Grid(form, "mrowManagementList").Template.ColumnHeaders[0].Cells;
                Assert.Equal(days + "日", header["mrowcDay" + days].Value);
                Assert.Null(header["mrowcDay" + (days + 1)]);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Search_ShowsCarryOverMovementsAndBalancesOfTheStoredMovements()
        {
            var form = Open();
            try
            {
                Assert.Equal("", Search(form, 2026, 10));
                var grid = Grid(form, "mrowManagementList");
                // October has 31 days, so 31 day headers must exist. The name filter skips a cell
                // named just mrowcDay, which is not a day column.
                Assert.Equal(31, grid.Template.ColumnHeaders[0].Cells.Cast<Cell>().Count(c => c.Name.StartsWith("mrowcDay") && c.Name != "mrowcDay"));

                // 1001: 9/15 預り 100,000, 9/20 前受 150,000 (carried over); 10/5 預り 50,000 and 払戻し 30,000;
                // 10/12 前受 80,000 with 20,000 of the deposit applied to it; 10/20 the 9/20 prepayment refunded.
                int aoki = RowOf(grid, 1001);
                Assert.Equal("株式会社青木建設", Convert.ToString(grid.GetValue(aoki, "mrowrClientName")));
                // Carry-over is 前受 150,000 plus 預り 100,000, giving 250,000. 前受 ends at 150,000 +
                // 80,000 − 150,000 = 80,000. 預り ends at 100,000 + 50,000 − 30,000 − 20,000 =
                // 100,000. The total ends at 250,000 + 130,000 − 200,000 = 180,000.
                Assert.Equal(new[] { "150,000", "100,000", "250,000", "80,000", "100,000", "180,000" },
                    new[] { "mrowrCarryOver1", "mrowrCarryOver2", "mrowrCarryOver3", "mrowrBalance1", "mrowrBalance2", "mrowrBalance3" }.Select(c => Convert.ToString(grid.GetValue(aoki, c))));
                // With no 前受 movement on day 5, the 合計 figures repeat the 預り in of 50,000 and out
                // of 30,000.
                Assert.Equal(new decimal[] { 0, 0, 50000, 30000, 50000, 30000 }, Day(grid, aoki, 5));
                // The 20,000 of deposit applied to the prepayment shows as 預り out on the same day
                // as the 80,000 前受 in, and the totals carry both.
                Assert.Equal(new decimal[] { 80000, 0, 0, 20000, 80000, 20000 }, Day(grid, aoki, 12));
                Assert.Equal(new decimal[] { 0, 150000, 0, 0, 0, 150000 }, Day(grid, aoki, 20));
                Assert.Equal(new decimal[] { 0, 0, 200000, 0, 200000, 0 }, Day(grid, RowOf(grid, 1003), 20));
                Assert.Equal(-1, RowOf(grid, 1002)); // 東支店

                // Every row: balance = carry-over + the month's received − paid, for 前受, 預り and 合計.
                for (int row = 0; row < grid.RowCount; row++)
                {
                    // Adds the six figures of day columns 1 to 31 index by index, starting from
                    // six zeros. The sums keep the order Day returns.
                    var sums = Enumerable.Range(1, 31).Select(d => Day(grid, row, d)).Aggregate(new decimal[6], (a, d) => a.Zip(d, (x, y) => x + y).ToArray());
                    for (int k = 0; k < 3; k++)
                    {
                        // For k = 0, 1, 2, received is sums[2k] and paid is sums[2k+1]: 前受 uses
                        // indices 0 and 1, 預り uses 2 and 3, 合計 uses 4 and 5. For the first
                        // client's 預り this is 100,000 + 50,000 − 50,000 = 100,000.
                        Assert.Equal(Money(grid, row, "mrowrCarryOver" + (k + 1)) + sums[2 * k] - sums[2 * k + 1], Money(grid, row, "mrowrBalance" + (k + 1)));
                    }
                }

                // The client range: from 1003 up.
                Search(form, 2026, 10, "1003");
                // Client 1001 drops out once the range starts at 1003, so the code acts as a lower
                // bound.
                Assert.Equal(-1, RowOf(grid, 1001));
                Assert.NotEqual(-1, RowOf(grid, 1003));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Search_ShowsADepositRegisteredThroughTheEntryScreen()
        {
            var form = Open();
            try
            {
                DateTime today = DateTime.Today;
                Search(form, today.Year, today.Month, "1003");
                var grid = Grid(form, "mrowManagementList");
                int row = RowOf(grid, 1003);
                // If the client has no row this month yet, the day figures and the balance start
                // from zero so the increase can still be checked.
                decimal[] before = row < 0 ? new decimal[6] : Day(grid, row, today.Day);
                decimal balance = row < 0 ? 0 : Money(grid, row, "mrowrBalance2");

                // The current balance is read first because the model sends it along with the new
                // total, balance plus price.
                long current = Server(() => EntryCustomerDepositApiFunctions.GetCustomerDepositBalance(1003, 1)).customerDepositBalancePrice;
                var saved = Server(() => EntryCustomerDepositApiFunctions.RegisterDeposit(new EntryCustomerDepositViewModel
                {
                    customerDepositDate = today.ToString(), clientCode = 1003, divisionCode = 1, customerDepositBalancePrice = current,
                    depositDivCode = 1, customerDepositPrice = 12345, customerDepositTotalPrice = current + 12345, memo = "",
                }));
                // Only the error code of the save is checked. The effect is read back through the
                // screen.
                Assert.Equal(common.CommonConstants.APP_ERROR_LIST.SUCCESS, saved.errorCode);

                // A second search rebuilds the grid from stored data.
                Search(form, today.Year, today.Month, "1003");
                // The row is looked up again because the earlier lookup may have returned -1.
                row = RowOf(grid, 1003);
                var after = Day(grid, row, today.Day);
                // Index 2 is 預り in and index 4 is the total in. Both must grow by exactly 12,345,
                // and so must the 預り balance; a balance of 200,000, for example, must become
                // 212,345.
                Assert.Equal(before[2] + 12345, after[2]);
                Assert.Equal(before[4] + 12345, after[4]);
                Assert.Equal(balance + 12345, Money(grid, row, "mrowrBalance2"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void DayCell_OpensTheDetailOfThatDayOnceAndNothingForAnEmptyDay()
        {
            var form = Open();
            try
            {
                Search(form, 2026, 10);
                int aoki = RowOf(Grid(form, "mrowManagementList"), 1001);
                // Day 1 has no movement for this client, so clicking its cell must open no window.
                Click(form, aoki, "mrowrDepositPaid1");
                Assert.Empty(Details());

                Click(form, aoki, "mrowrAdvanceReceived12");
                // Assert.Single fails on zero or two windows, and it returns the one window for
                // the checks that follow.
                var detail = Assert.Single(Details());
                // The detail window loads its rows itself, so the test waits until its loading
                // picture hides before reading labels and grid.
                Pump(() => !Loading(detail));
                Assert.Equal("2026/10/12 詳細", detail.Text);
                Assert.Equal(new[] { "株式会社青木建設", "2026/10/12", "本店" },
                    new[] { "clientName", "date", "divisionName" }.Select(n => Get<Label>(detail, n).Text));
                var list = Grid(detail, "mrowDetailViewList");
                var cells = new[] { "mrowrNo", "mrowrDiv", "mrowrType", "mrowrContent", "mrowrMoney", "mrowrRelatedNo", "mrowrMemo" };
                // The day has two movements: the 80,000 前受 entry and the 20,000 deposit applied to
                // it, both tied to the same order number.
                Assert.Equal(2, list.RowCount);
                Assert.Equal(new[] { "2", "前受金", "入金", "前受入金", "80,000", "受注No.000091", "" }, cells.Select(c => Convert.ToString(list.GetValue(0, c))));
                Assert.Equal(new[] { "4", "預り金", "出金", "前受出金", "20,000", "受注No.000091", "前受金に充当" }, cells.Select(c => Convert.ToString(list.GetValue(1, c))));

                // The same day and client again: the open window comes forward, no second one.
                Click(form, aoki, "mrowrTotalPaid12");
                // The total-paid cell of the same day names the same client and date, so the open
                // window must be reused: the same instance, and still only one.
                Assert.Same(detail, Assert.Single(Details()));
                detail.Close();
            }
            finally
            {
                // Closes any window a failed assertion left open, so the next test's Single and
                // Empty checks start with none open.
                foreach (var d in Details()) d.Close();
                form.Close();
            }
        }

        [Fact]
        public void Search_ChecksTheMonthAndShowsTheNoDataLabel()
        {
            var form = Open();
            try
            {
                // Months 13 and 0 are refused with the month message, and the no-data label stays
                // hidden.
                Assert.Equal("指定月を確認して下さい。", Search(form, 2026, 13));
                Assert.Equal("指定月を確認して下さい。", Search(form, 2026, 0));
                Assert.False(Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblNoneMessage").Visible);

                // No movement of 本店 before September 2026.
                Assert.Equal("", Search(form, 2026, 1));
                // A month without movement returns no message. It shows the label and an empty
                // grid, and the search group stays enabled for another search.
                Assert.True(Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblNoneMessage").Visible);
                Assert.Equal(0, Grid(form, "mrowManagementList").RowCount);
                Assert.True(Get<userControl.view.KucGroupBox>(form, "kucGroupBox1").Enabled);
            }
            finally { form.Close(); }
        }
    }
}
