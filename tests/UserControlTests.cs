using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using common;
using dayClosing.view;
using entryCustomerDeposit.func;
using entryCustomerDeposit.view;
using genericForm.view;
using GrapeCity.Win.MultiRow;
using userControl;
using userControl.defines;
using Xunit;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// The user controls as the screens use them: code look-ups on 預り金入力 against the
    /// stand-in's seed (1001 株式会社青木建設; 入金区分 1 現金, 2 振込, 3 小切手), the empty date on
    /// 日次締め, the 入金区分一覧 picker, and the suite's message form through MessageFunctions.
    /// </summary>
    public class UserControlTests
    {
        public UserControlTests() => TestSession.LogIn();

        #region helpers

        private static bool Busy(FrmEntryCustomerDeposit form) => form.CurrentState.ToString() == "Processing";

        /// <summary>預り金入力 as the program starts it, in new-entry mode (blank 預りNo + Enter).</summary>
        private static FrmEntryCustomerDeposit OpenNewDeposit()
        {
            var form = new FrmEntryCustomerDeposit();
            Dialogs.Answer(() =>
            {
                form.Show();
                Pump(() => Get<entryCustomerDeposit.model.EntryCustomerDepositInitModel>(form, "_initModel").configModel != null && !Busy(form));
                Call(form, "KucCustomerDepositNo_KucCodeKeyDown", new KeyEventArgs(Keys.Return));
                Pump(() => !Busy(form));
            });
            Assert.Equal("InputAddNew", form.CurrentState.ToString());
            return form;
        }

        /// <summary>
        /// Types into a control's input box and moves the focus out of it (the box's and the control's
        /// Leave, as when the user tabs away), then runs the loop until the screen is <paramref name="done"/>;
        /// returns the texts of the dialogs the screen showed.
        /// </summary>
        private static string[] Type(Control kuc, string box, string text, Func<string[], bool> done = null)
        {
            var shown = Dialogs.Answer(() =>
            {
                kuc.Controls[box].Text = text;
                foreach (var leaving in new[] { kuc.Controls[box], kuc })
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(leaving, new object[] { EventArgs.Empty });
            });
            var watch = Stopwatch.StartNew();
            while (done != null && !done(shown.ToArray()))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "timed out");
                shown.AddRange(Dialogs.Answer(() => Thread.Sleep(20)));
            }
            return shown.ToArray();
        }

        /// <summary>The screen shows the client's 預り金残高 in the login division (its Leave handler has ended).</summary>
        private static Func<string[], bool> BalanceShown(Form form, int client)
        {
            long balance = Task.Run(() => EntryCustomerDepositApiFunctions.GetCustomerDepositBalance(client, 1)).Result.customerDepositBalancePrice;
            return _ => Get<Control>(form, "lblCustomerDepositBalancePrice").Text == string.Format("{0:#,0}円", balance);
        }

        private static void Close(Form form) => Dialogs.Answer(form.Close);

        #endregion

        [Fact]
        public void AClientCodeTypedOnTheDepositScreenShowsTheClientNameAndAnUnknownCodeIsMarked()
        {
            var form = OpenNewDeposit();
            var client = Get<KucClient>(form, "kucClient");
            var code = client.Controls["txtKucCode"];
            try
            {
                Assert.Empty(Type(client, "txtKucCode", "1001", BalanceShown(form, 1001)));
                Assert.Equal("株式会社青木建設", client.KucNameText);
                Assert.Equal(KucDefines.OK_BACK_COLOR, code.BackColor);

                // Unknown: the name empties, the code turns to the error colour with its mark, and the screen says so.
                var shown = Type(client, "txtKucCode", "9998", texts => texts.Any());
                Assert.Equal("", client.KucNameText);
                Assert.Equal(KucDefines.NG_BACK_COLOR, code.BackColor);
                Assert.True(client.Controls["lblKucMark"].Visible);
                Assert.Contains("得意先が登録されていません。", shown);

                // A known code again clears the mark.
                Type(client, "txtKucCode", "1003", BalanceShown(form, 1003));
                Assert.Equal("上田商事株式会社", client.KucNameText);
                Assert.Equal(KucDefines.OK_BACK_COLOR, code.BackColor);
                Assert.False(client.Controls["lblKucMark"].Visible);
            }
            finally { Close(form); }
        }

        [Fact]
        public void AnEmptiedDateOnDayClosingReads18991230AndIsNotSearched()
        {
            var form = new FrmDayClosing();
            Dialogs.Answer(() => { form.Show(); Pump(() => !Get<PictureBox>(form, "picLoading").Visible); });
            var date = Get<KucDate>(form, "kucDate");
            try
            {
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), date.KucDateString);

                Type(date, "txtKucDate", "2020/4/1");
                Assert.Equal("2020/04/01", date.KucDateString);

                Type(date, "txtKucDate", "");
                Assert.Null(date.KucDateValue);
                Assert.Equal("1899/12/30", date.KucDateString);
                Assert.Equal(CommonConstants.DEFAULT_STRING_DATE, date.KucDateString);

                // The screen takes it as no date: 検索 sends nothing and the buttons stay off.
                Assert.Empty(Dialogs.Answer(() => Call(form, "BtnSearch_Click")));
                Assert.False(Get<PictureBox>(form, "picLoading").Visible);
                Assert.False(Get<Control>(form, "btnPrint").Enabled);
            }
            finally { Close(form); }
        }

        [Fact]
        public void TheDepositDivisionPickerReturnsTheChosenDivisionAndCancelKeepsIt()
        {
            var form = OpenNewDeposit();
            var div = Get<KucDepsitDiv>(form, "kucDepositDiv");
            try
            {
                // Typed code: the name comes from FMS_0018_01.
                Type(div, "txtKucCode", "1");
                Assert.Equal("現金", div.KucNameText);

                int changed = 0;
                div.KucCodeChanged += (s, e) => changed++;
                Assert.Equal("入金区分一覧", Pick(div, "2"));
                Assert.Equal("2", div.KucCodeText);
                Assert.Equal("振込", div.KucNameText);
                Assert.Equal(1, changed);

                Pick(div, null);
                Assert.Equal("2", div.KucCodeText);
                Assert.Equal("振込", div.KucNameText);
            }
            finally { Close(form); }
        }

        /// <summary>
        /// Clicks the control's search button; in the picker, once its list is loaded, selects the row of
        /// <paramref name="code"/> and presses 選択 (null or not listed: 取消). Returns the picker's title.
        /// </summary>
        private static string Pick(KucDepsitDiv div, string code)
        {
            string title = null;
            var watch = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var picker = Application.OpenForms.OfType<FrmDepositAndPaymentDivList>().FirstOrDefault(f => f.Visible);
                if (picker == null) return;
                var grid = Get<GcMultiRow>(picker, "mrowDipositAndPaymentDivList");
                if (watch.Elapsed > TimeSpan.FromSeconds(10)) { picker.Close(); return; }
                if (!Get<Button>(picker, "btnOK").Enabled || Get<PictureBox>(picker, "picLoading").Visible) return;
                timer.Stop();
                title = picker.Text;
                int row = Enumerable.Range(0, grid.RowCount).Where(r => Convert.ToString(grid.GetValue(r, "mrowrCode")) == code).DefaultIfEmpty(-1).First();
                if (row < 0) { Get<Button>(picker, "btnCancel").PerformClick(); return; }
                grid.CurrentCellPosition = new CellPosition(row, 0);
                Get<Button>(picker, "btnOK").PerformClick();
            };
            timer.Start();
            try { ((Button)div.Controls["btnKucSearch"]).PerformClick(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.NotNull(title);
            return title;
        }

        [Fact]
        public void ViewFailedMessageShowsTheMessageFormWithMessageAndErrorCode()
        {
            var messages = new MessageFunctions();
            var shown = Dialogs.Answer(() => messages.ViewFailedMessage(null, "預り金入力", "預り金の登録に失敗しました。", CommonConstants.APP_ERROR_LIST.UNEXPECTED));
            Assert.Single(shown);
            Assert.Contains("預り金の登録に失敗しました。", shown[0]);
            Assert.Contains("エラーコード：" + CommonConstants.APP_ERROR_LIST.UNEXPECTED, shown[0]);
            Assert.IsType<Kuc.view.kucMessageForm>(messages.msgForm);
            Assert.Equal("預り金入力", messages.msgForm.Text);
        }
    }
}
