/*
 * Drives the outstanding balance list screen and its API calls. Each test logs in through the
 * constructor, and Dispose closes every open form so a screen or PDF viewer left by one test
 * cannot be found by the next. Open and Print both treat the print button becoming enabled as the
 * end of the screen's async work, while Dialogs collects any message shown meanwhile. PdfLines
 * turns the returned PDF bytes into text lines, so the viewer's document and a direct API result
 * can be compared line by line. One test first settles a sale through the payment screen's API
 * calls, so the list must leave it out.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using entryDepositSlipCashWholesaler.func;
using outstandingBalanceList.func;
using outstandingBalanceList.model;
using outstandingBalanceList.view;
using printViewer.view;
using Xunit;
using static common.CommonConstants;
using static entryDepositSlipCashWholesaler.model.EntryDepositSlipCashWholesalerConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 未回収一覧表: each job through FrmOutstandingBalanceList and OutstandingBalanceListApiFunctions against the stand-in,
    /// on the sales seeded for 東支店 in November 2026 (000211, 000212), one of them settled through the 精算画面 calls.
    /// </summary>
    public class OutstandingBalanceTests : IDisposable
    {
        public OutstandingBalanceTests() => TestSession.LogIn();

        public void Dispose()
        {
            // ToList copies the forms first, because closing one removes it from
            // Application.OpenForms during the loop.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        #region helpers

        /// <summary>
        /// Pumps the message loop until the task is done instead of blocking on Result alone, so
        /// continuations posted back to this UI thread can run; Result then returns at once or
        /// rethrows the task's failure.
        /// </summary>
        private static T Run<T>(System.Threading.Tasks.Task<T> task)
        {
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        private static GrapeCity.Win.Buttons.GcButton PrintButton(Form form) => Get<GrapeCity.Win.Buttons.GcButton>(form, "btnPrint");

        /// <summary>Starts the screen as the program does and waits for its start-up call.</summary>
        private static FrmOutstandingBalanceList Open()
        {
            var form = new FrmOutstandingBalanceList();
            // The print button is enabled only once start-up has finished, so it doubles as the
            // ready signal.
            Dialogs.Answer(() => { form.Show(); Pump(() => PrintButton(form).Enabled); });
            return form;
        }

        /// <summary>Sets the conditions and clicks 印刷; returns the texts shown.</summary>
        private static string[] Print(Form form, string division, string from, string to)
        {
            Get<userControl.KucDivison>(form, "kucDivison").KucCodeText = division;
            Get<userControl.KucDate>(form, "kucDateFrom").KucDateString = from;
            Get<userControl.KucDate>(form, "kucDateTo").KucDateString = to;
            return Dialogs.Answer(() =>
            {
                // The handler is private, so it is found by reflection and called with the form as
                // sender.
                form.GetType().GetMethod("btnPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Pump(() => PrintButton(form).Enabled);
            }).ToArray();
        }

        /// <summary>The text lines of a stand-in PDF.</summary>
        private static string[] PdfLines(byte[] pdf) => Regex.Matches(Encoding.ASCII.GetString(pdf), @"\((.*)\) Tj|<([0-9A-F]+)> Tj").Cast<Match>()
            .Select(m => m.Groups[1].Success ? m.Groups[1].Value
                : Encoding.BigEndianUnicode.GetString(Enumerable.Range(0, m.Groups[2].Value.Length / 2).Select(i => Convert.ToByte(m.Groups[2].Value.Substring(i * 2, 2), 16)).ToArray()))
            .ToArray();

        /// <summary>
        /// Asks the API directly for the November list of division 2 and decodes the first result's
        /// PDF; the screen's output is later checked against exactly these lines.
        /// </summary>
        private static string[] ListOfNovemberEast() => PdfLines(Run(OutstandingBalanceListApiFunctions.GetOutstandingBalanceList(new OutstandingBalanceListModel
        {
            monthFrom = "2026/11/01 0:00:00", monthTo = "2026/11/30 0:00:00", companyName = "株式会社サンプル", divisionCode = 2,
        }))[0].bytes);

        #endregion

        [Fact]
        public void OpensWithTheRangeOfTheCurrentSalesMonthAndTheLoginDivision()
        {
            var form = Open();
            // company_config.json: 売上当月 12、決算 2027/03/31、締日 31
            Assert.Equal(new DateTime(2026, 12, 1), Get<userControl.KucDate>(form, "kucDateFrom").KucDateValue);
            // The range ends on the last day of the sales month, matching a closing day of 31.
            Assert.Equal(new DateTime(2026, 12, 31), Get<userControl.KucDate>(form, "kucDateTo").KucDateValue);
            Assert.Equal(("1", "本店"), (Get<userControl.KucDivison>(form, "kucDivison").KucCodeText, Get<userControl.KucDivison>(form, "kucDivison").KucNameText));
            // The start-up call itself answers success with division 1, the same division the
            // screen shows.
            OutstandingBalanceListSearchModel init = Run(OutstandingBalanceListApiFunctions.GetInitFromApi());
            Assert.Equal((APP_ERROR_LIST.SUCCESS, 1), (init.errorCode, init.divisionCode));
        }

        [Fact]
        public void PrintsTheUnsettledSalesOfTheRangeAndDivisionAndLeavesOutASettledOne()
        {
            // 精算画面（005）の呼び出しで 000212 を現金で精算する
            var info = Run(EntryDepositSlipCashWholesalerApiFunctions.GetSalesPaymentInfo("000212"));
            // Payment is registered only while the slip is still unsettled (AddNew); on a rerun it
            // is already settled and the step is skipped, so the test can run again on the same
            // data. Before settling, the sale must still be on the list.
            if (info.registerModeType == RegisterModeType.AddNew)
            {
                Assert.Contains(ListOfNovemberEast(), l => l.Contains("000212"));
                // Cash equal to the amount to collect settles the sale in full.
                info.cashPrice = info.collectPrice;
                Assert.Equal(APP_ERROR_LIST.SUCCESS, Run(EntryDepositSlipCashWholesalerApiFunctions.RegisterPayment("000212", info)).errorCode);
            }
            // Runs in both branches, after the lookup and after any registration.
            Run(EntryDepositSlipCashWholesalerApiFunctions.Unlock("000212", ""));

            var form = Open();
            // A successful print shows no message, only the viewer.
            Assert.Empty(Print(form, "2", "2026/11/01", "2026/11/30"));
            FrmPdfViewer viewer = Application.OpenForms.OfType<FrmPdfViewer>().Single();
            Assert.Equal("未回収一覧表", viewer.strFileNameParam);
            string[] lines = PdfLines(viewer.bytesParam);
            Assert.Equal("株式会社サンプル", lines[1]);
            // The unsettled sale of the division and range is listed with 66,000 outstanding.
            Assert.Contains("2026/11/16 000211 有限会社石井工務店 東支店 66,000 0 66,000", lines);
            Assert.DoesNotContain(lines, l => l.Contains("000212"));
            // The last line totals one slip of 66,000, so the settled sale adds neither to the
            // count nor to the amount.
            Assert.Equal("合計 1件 66,000 0 66,000", lines.Last());
            // The screen sends the same conditions as the direct call, so every line matches.
            Assert.Equal(lines, ListOfNovemberEast());
        }

        [Fact]
        public void ShowsTheServersNotFoundMessageForARangeWithNothingOutstanding()
        {
            var form = Open();
            // A blank division with a range that has no sales: the only text shown is the
            // not-found message, and no viewer opens.
            Assert.Equal(new[] { "該当するデータがありませんでした。" }, Print(form, "", "2030/01/01", "2030/01/31"));
            Assert.Empty(Application.OpenForms.OfType<FrmPdfViewer>());
        }
    }
}
