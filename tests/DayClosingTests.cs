using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using dayClosing.func;
using dayClosing.model;
using dayClosing.view;
using entryCustomerDeposit.func;
using GrapeCity.Win.MultiRow;
using printViewer.view;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 日次締め: each job through FrmDayClosing and DayClosingApiFunctions against the stand-in,
    /// the totals checked against the slips seeded for 本店 on 2026/12/01.
    /// </summary>
    public class DayClosingTests
    {
        /// <summary>
        /// The seeded day: settlement of 000205 (sold that day: cash 21,000 less change 1,000, card A 8,000,
        /// deposit applied 5,000), settlement of 000206 (sold 11/28, so 未収: transfer 11,000), prepayment 901
        /// (cash 30,000, e-money 20,000) and deposit 901 (transfer 15,000).
        /// </summary>
        private const string Day = "2026/12/01";
        private const int DepositOfTheDay = 901;

        public DayClosingTests() => TestSession.LogIn();

        #region helpers

        private static bool Loading(Form form) => Get<PictureBox>(form, "picLoading").Visible;

        private static bool Enabled(Form form, string button) => Get<Control>(form, button).Enabled;

        /// <summary>Starts the screen as the program does and waits for the start-up call.</summary>
        private static FrmDayClosing Open()
        {
            var form = new FrmDayClosing();
            Dialogs.Answer(() => { form.Show(); Pump(() => !Loading(form)); });
            return form;
        }

        /// <summary>Clicks a button's handler, answers its dialogs with Yes and waits; returns the texts shown.</summary>
        private static string[] Click(FrmDayClosing form, string handler, string fileName = null) =>
            Dialogs.Answer(() => { Call(form, handler); Pump(() => !Loading(form)); }, DialogResult.Yes, fileName).ToArray();

        private static string[] Search(FrmDayClosing form, string date)
        {
            Dialogs.Answer(() => Get<userControl.KucDate>(form, "kucDate").KucDateString = date);
            return Click(form, "BtnSearch_Click");
        }

        private static string Cell(FrmDayClosing form, string grid, int row, string cell) =>
            string.Format("{0:#,0}", Get<GcMultiRow>(form, grid).GetValue(row, cell));

        /// <summary>A message shown, also when the message form adds the error code below it.</summary>
        private static void Shown(string text, string[] texts) => Assert.Contains(texts, t => t.Contains(text));

        /// <summary>An API call off the UI thread (its continuation would wait for this thread).</summary>
        private static T Api<T>(Func<Task<T>> call) => Task.Run(call).Result;

        private static string UpdateClose(int closeFlag) =>
            Api(() => DayClosingApiFunctions.UpdateCloseFromApi(new DayClosingModel { date = Day, closeFlag = closeFlag }))[0].errorCode;

        private static string DepositOfTheDayIn001() =>
            Api(() => EntryCustomerDepositApiFunctions.GetCustomerDeposit(DepositOfTheDay)).errorCode;

        #endregion

        [Fact]
        public void OpensWithTheLoginDivisionAndShowsTheTotalsOfTheStoredSlips()
        {
            var form = Open();
            Assert.Equal("本店", Get<Label>(form, "lblDivision").Text);

            Search(form, Day);
            // 現金, 振込, カード, 電子マネー and 合計 rows against the slips of the day
            Assert.Equal(new[] { "20,000", "30,000", "0", "0", "50,000" }, new[] { "mrowrSales", "mrowrAdvanceReceived", "mrowrCustomerDeposit", "mrowrNotCollect", "mrowrTotal" }.Select(c => Cell(form, "mrowDeposit", 0, c)));
            Assert.Equal(new[] { "0", "15,000", "11,000", "26,000" }, new[] { "mrowrSales", "mrowrCustomerDeposit", "mrowrNotCollect", "mrowrTotal" }.Select(c => Cell(form, "mrowDeposit", 1, c)));
            Assert.Equal("8,000", Cell(form, "mrowDeposit", 3, "mrowrSales"));
            Assert.Equal("20,000", Cell(form, "mrowDeposit", 4, "mrowrAdvanceReceived"));
            Assert.Equal("(5,000)", Cell(form, "mrowDeposit", 7, "mrowrSales"));
            Assert.Equal(new[] { "28,000", "50,000", "15,000", "11,000", "104,000" }, new[] { "mrowrSales", "mrowrAdvanceReceived", "mrowrCustomerDeposit", "mrowrNotCollect", "mrowrTotal" }.Select(c => Cell(form, "mrowDeposit", 8, c)));
            // 現金売り得意先: the day's sales and what came in for sales
            Assert.Equal("33,000", Cell(form, "mrowSales", 0, "mrowrSales"));
            Assert.Equal("39,000", Cell(form, "mrowSales", 0, "mrowrDeposit"));

            Assert.False(Get<Label>(form, "lblMode").Visible);
            Assert.True(Enabled(form, "btnClose"));
            Assert.False(Enabled(form, "btnDelete"));
            form.Close();
        }

        [Fact]
        public void ClosesTheDaySoItsDepositIsPrintOnlyThenReopensIt()
        {
            var form = Open();
            try
            {
                Search(form, Day);
                Shown("日次締めを実行しました。", Click(form, "BtnClose_Click"));
                Assert.True(Get<Label>(form, "lblMode").Visible);
                Assert.False(Enabled(form, "btnClose"));
                Assert.True(Enabled(form, "btnDelete"));

                // 001 answers a deposit of the closed day as 日次締済 (print only); closing twice is refused
                Assert.Equal(APP_ERROR_LIST.FINISHED, DepositOfTheDayIn001());
                Assert.NotEqual(APP_ERROR_LIST.SUCCESS, UpdateClose(0));
                Search(form, Day);
                Assert.True(Get<Label>(form, "lblMode").Visible);
                Assert.False(Enabled(form, "btnClose"));

                Shown("日次締めを解除しました。", Click(form, "BtnDelete_Click"));
                Assert.False(Get<Label>(form, "lblMode").Visible);
                Assert.True(Enabled(form, "btnClose"));
                Assert.Equal(APP_ERROR_LIST.SUCCESS, DepositOfTheDayIn001());
                Api(() => EntryCustomerDepositApiFunctions.Unlock(DepositOfTheDay));
            }
            finally
            {
                UpdateClose(1);
                form.Close();
            }
        }

        [Fact]
        public void PrintsTheStoreDailyReportAndSavesTheExcel()
        {
            var form = Open();
            Search(form, "2026/12/02");
            Shown("該当するデータがありませんでした。", Click(form, "BtnPrint_Click"));

            Search(form, Day);
            Click(form, "BtnPrint_Click");
            var viewer = Application.OpenForms.OfType<FrmPdfViewer>().Single();
            Assert.Equal("店舗日報明細", viewer.Text);
            viewer.Close();

            // saved where the code saves it: Downloads, under the name the server gives
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads", "日計表_20261201.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            Click(form, "BtnExcel_Click", path);
            using (var zip = ZipFile.OpenRead(path))
            using (var sheet = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
            {
                string xml = sheet.ReadToEnd();
                Assert.Contains("<v>104000</v>", xml);
                Assert.Contains("<v>33000</v>", xml);
            }
            File.Delete(path);
            form.Close();
        }

        [Fact]
        public void RefusesAFutureDateAndLocksTheButtonsUntilTheNextSearch()
        {
            var form = Open();
            Search(form, Day);
            Assert.True(Enabled(form, "btnPrint"));

            var date = Get<userControl.KucDate>(form, "kucDate");
            Shown("処理日付は未来に設定することはできません。", Dialogs.Answer(() => date.KucDateValue = DateTime.Today.AddDays(1)).ToArray());
            Assert.Equal(DateTime.Today, date.KucDateValue.Value.Date);
            Assert.Equal(new[] { false, false, false, false, true }, new[] { "btnClose", "btnDelete", "btnPrint", "btnExcel", "btnSearch" }.Select(b => Enabled(form, b)));

            Search(form, Day);
            Assert.True(Enabled(form, "btnPrint") && Enabled(form, "btnExcel") && Enabled(form, "btnClose"));
            form.Close();
        }
    }
}
