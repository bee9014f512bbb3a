/*
 * Tests the 得意先現場別台帳確認 detail form and the 売上実績一覧 list form, each opened after a login and awaited
 * until its loading picture hides. Button clicks run inside Dialogs.Answer and are pumped until
 * the given condition holds, with an optional file name for a save dialog. The detail test reads
 * each grid row as a label and value pair. The list test searches, prints to the PDF viewer,
 * exports a CSV and calls the CSV API directly for the cash-wholesaler layout. A last test checks
 * the not-found message and error code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using clientFieldByLedgerConfirm;
using printViewer.view;
using salesPerformanceList.func;
using salesPerformanceList.model;
using salesPerformanceList.view;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 得意先現場別台帳確認-詳細 and 売上実績一覧: each job through the forms and SalesPeformanceListApiFunctions against the stand-in.
    /// </summary>
    public class SalesPerformanceTests
    {
        /// <summary>
        /// A new instance is created for each test, so every test logs in first.
        /// </summary>
        public SalesPerformanceTests() => TestSession.LogIn();

        private static Form Open(Form form)
        {
            // Dialogs raised while loading are answered; the form is returned once the loading
            // picture is hidden.
            Dialogs.Answer(() => { form.Show(); Pump(() => !Get<PictureBox>(form, "picLoading").Visible); });
            return form;
        }

        /// <summary>Awaits an API function by pumping messages (its continuations run on this thread).</summary>
        private static T Run<T>(System.Threading.Tasks.Task<T> task)
        {
            // Pumping lets the task's continuations, which are posted to this thread, run until it
            // completes.
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>Clicks the button and pumps until the handler has done what <paramref name="until"/> checks.</summary>
        private static System.Collections.Generic.List<string> Click(Form form, string button, Func<bool> until, string fileName = null) => Dialogs.Answer(() =>
        {
            // PerformClick runs the button's handler, and the loop is then pumped until the
            // handler's effect shows; fileName, when given, answers a save dialog.
            Get<GrapeCity.Win.Buttons.GcButton>(form, button).PerformClick();
            Pump(until);
        }, fileName: fileName);

        [Fact]
        public void DetailShowsTheSalesLineWithItsSlipAndItsQuote()
        {
            // The details id is set before Show, because it selects the sales line the form loads.
            var form = Open(new FrmClientFieldByLedgerConfirmDetail { strDetailsIdParam = "000201-1" });
            var rows = Get<DataGridView>(form, "dgvDetail").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToList();
            // Each row is read as "label=value", and the full form has 35 rows.
            Assert.Equal(35, rows.Count);
            Assert.Equal("売上No=201 - 1", rows[1]);
            Assert.Equal("納品日=2026/12/11 【納】 ", rows[2]);
            Assert.Equal("現場=2 : 駅前店舗改装工事", rows[5]);
            Assert.Equal("売上規格=38×89×1820【総材積  0.0617   m3】", rows[16]);
            Assert.Equal("売上金額=【単価   2,500】 【金額   25,000】", rows[19]);
            Assert.Equal("行備考=2階床下地", rows[22]);
            // A section heading row with an empty value separates the sales part from the quote
            // part.
            Assert.Equal("【見積】=", rows[23]);
            Assert.Equal("見積No=000051 - 3", rows[24]);
            Assert.Equal("売上金額=【単価   2,600】 【金額   26,000】", rows[34]);
            form.Close();

            // 見積のない明細：見積の値は空
            form = Open(new FrmClientFieldByLedgerConfirmDetail { strDetailsIdParam = "000202-2" });
            var grid = Get<DataGridView>(form, "dgvDetail");
            Assert.Equal("請求日", grid.Rows[3].Cells[0].Value);
            Assert.Equal("2026/12/20    請求(2026/12/20)", grid.Rows[3].Cells[1].Value);
            // When a line has no quote, the quote rows keep their labels but have empty values.
            Assert.Equal("", grid.Rows[24].Cells[1].Value);
            Assert.Equal("", grid.Rows[34].Cells[1].Value);
            form.Close();
        }

        [Fact]
        public void ListsPrintsAndExportsTheSalesResultsOfTheLoginDivision()
        {
            var form = Open(new FrmSalesPerformanceList());
            // The division field starts at the login division.
            Assert.Equal("1", Get<userControl.KucDivison>(form, "kucDivison").KucCodeText);
            Assert.Equal("本店", Get<userControl.KucDivison>(form, "kucDivison").KucNameText);

            var list = Get<DataGridView>(form, "dgvList");
            // The search is awaited until rows appear, since the list starts empty.
            Click(form, "btnSearch", () => list.Rows.Count > 0);
            Assert.Equal("分類名", list.Columns[3].HeaderText);
            // Cells 2, 3 and 8 give the class code, the class name and an amount for each of the
            // two result rows.
            Assert.Equal(new[] { "11 構造材 20000", "31 金物 8000" },
                list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + " " + r.Cells[3].Value + " " + r.Cells[8].Value));

            Click(form, "btnPrint", () => Application.OpenForms.OfType<FrmPdfViewer>().Any());
            // Last takes the most recently opened viewer, in case an earlier one is still open.
            var viewer = Application.OpenForms.OfType<FrmPdfViewer>().Last();
            // A PDF file starts with the four bytes "%PDF".
            Assert.Equal("%PDF", Encoding.ASCII.GetString(viewer.bytesParam, 0, 4));
            viewer.Close();

            // CSV出力：保存ダイアログの既定の名前（画面名＋日時）で保存される
            Func<string[]> saved = () => new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory, DOWNLOADS_DIR }.Where(Directory.Exists)
                .SelectMany(d => Directory.GetFiles(d, "売上実績一覧*.csv")).ToArray();
            // Leftover exports are removed so that the wait below only sees the new file.
            foreach (string old in saved()) File.Delete(old);
            Click(form, "btnCsv", () => saved().Any(), "売上実績一覧.csv");
            // The file must have three lines, one more than the two rows in the list.
            Assert.Equal(3, File.ReadAllLines(saved()[0]).Length);
            File.Delete(saved()[0]);

            // 現金問屋部門：得意先別に当月・当期と仕入
            var model = new ItemResultsListSearchModel { year = 2026, monthFrom = 4, monthTo = 12, divisionCode = 1, cashWholesalerFlag = 1 };
            // The CSV list from the first result is read directly from the API, without the form.
            var csv = Run(SalesPeformanceListApiFunctions.GetSalesPeformanceListCsv(model))[0].csvList;
            Assert.StartsWith("得意先コード,得意先名,", csv[0]);
            // The line must appear verbatim among the CSV lines.
            Assert.Contains("1001,株式会社青木建設,1,木材,11,構造材,25000,7000,28.0,18000,25000,7000,28.0,89.3,18000", csv);
            form.Close();
        }

        [Fact]
        public void ASearchWithNothingToShowGivesTheNotFoundMessage()
        {
            var form = Open(new FrmSalesPerformanceList());
            Get<userControl.KucTextNum>(form, "kucTxtMonthFrom").KucNumValue = 1;
            // Months 1 to 3 have no sales data.
            Get<userControl.KucTextNum>(form, "kucTxtMonthTo").KucNumValue = 3;
            var search = Get<GrapeCity.Win.Buttons.GcButton>(form, "btnSearch");
            // With no rows to wait for, the click is awaited until the search button is enabled
            // again.
            Assert.Contains("該当するデータがありませんでした。", Click(form, "btnSearch", () => search.Enabled));
            Assert.Equal(0, Get<DataGridView>(form, "dgvList").Rows.Count);
            // Class codes 90 to 99 match nothing, so the API returns NOT_FOUND.
            Assert.Equal(APP_ERROR_LIST.NOT_FOUND, Run(SalesPeformanceListApiFunctions.GetSalesPeformanceList(
                new ItemResultsListSearchModel { year = 2026, monthFrom = 4, monthTo = 12, classCodeFrom = 90, classCodeTo = 99 }))[0].errorCode);
            form.Close();
        }
    }
}
