/*
 * Tests the 受注関連No一覧 screen through its form and its API functions. Each test logs in, opens the
 * form and waits for the loading picture to hide. It then sets search conditions on the user
 * controls, clicks 検索 and reads grid cells by column name. One test first registers a transfer
 * request through the transfer-amount API, so that its new number must appear in the grid. Other
 * checks cover the layout, the initial division range, the empty-result label and header
 * filtering.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using entryTransferAmount.func;
using entryTransferAmount.model;
using GrapeCity.Win.MultiRow;
using receiveRelationNoList.func;
using receiveRelationNoList.model;
using receiveRelationNoList.view;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 受注関連No一覧: each job through FrmReceiveRelationNoList and ReceiveRelationNoListApiFunctions against the stand-in.
    /// </summary>
    public class ReceiveRelationNoListTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh login.
        /// </summary>
        public ReceiveRelationNoListTests() => TestSession.LogIn();

        /// <summary>Awaits an API function by pumping messages (its continuations run on this thread).</summary>
        private static T Run<T>(System.Threading.Tasks.Task<T> task)
        {
            // The message loop is pumped rather than blocking on Result, because the task's
            // continuations are posted to this thread and would never run while it waited.
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>Starts the screen as the program does and waits until it is ready.</summary>
        private static FrmReceiveRelationNoList Open()
        {
            var form = new FrmReceiveRelationNoList();
            // Show runs inside Dialogs.Answer so that dialogs raised during loading are answered;
            // the form counts as ready once the loading picture is hidden.
            Dialogs.Answer(() => { form.Show(); Pump(() => !Get<PictureBox>(form, "picLoading").Visible); });
            return form;
        }

        /// <summary>Sets the conditions and clicks 検索.</summary>
        private static void Search(FrmReceiveRelationNoList form, string dateFrom, string dateTo, string receiveNo)
        {
            Get<userControl.KucDate>(form, "kucDateFrom").KucDateString = dateFrom;
            Get<userControl.KucDate>(form, "kucDateTo").KucDateString = dateTo;
            Get<userControl.KucReceiveNoNotShortcut>(form, "kucReceiveNo").KucCodeText = receiveNo;
            Get<GrapeCity.Win.Buttons.GcButton>(form, "btnSearch").PerformClick();
            // Both signs are awaited: the loading picture hidden and the search button enabled
            // again.
            Pump(() => !Get<PictureBox>(form, "picLoading").Visible && Get<GrapeCity.Win.Buttons.GcButton>(form, "btnSearch").Enabled);
        }

        /// <summary>
        /// Joins the date, client code, purchase, sales and deposit numbers with single spaces; a
        /// null cell adds nothing, which leaves two adjacent spaces.
        /// </summary>
        private static string Row(GcMultiRow grid, int row) => string.Join(" ", new[]
        {
            "mrowrDate", "mrowrClientCode", "mrowrPurchaseNo", "mrowrSalesNo", "mrowrDepositNo",
        }.Select(c => grid.GetValue(row, c)));

        [Fact]
        public void OpensWholeWithEachSearchFieldInItsOwnPlaceAndTheLoginDivisionAsTheDivisionRange()
        {
            var form = Open();
            // Every top-level control must lie wholly inside the client area.
            Assert.All(form.Controls.Cast<Control>(), c => Assert.True(form.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds));
            var group = Get<Control>(form, "kucGroupBoxSearch");
            var fields = new[] { "kucDateFrom", "kucDateTo", "kucClient1", "kucClient2", "kucDivison1", "kucDivison2", "kucReceiveNo" }.Select(n => Get<Control>(form, n)).ToList();
            // No two search fields may overlap.
            Assert.All(fields, f => Assert.DoesNotContain(fields, o => o != f && o.Bounds.IntersectsWith(f.Bounds)));
            // The child found at each field's centre must be that field, so no other control
            // covers it, and each field must be a direct child of the group box, since the point
            // is in the field's parent coordinates.
            Assert.All(fields, f => Assert.Same(f, group.GetChildAtPoint(new System.Drawing.Point(f.Left + f.Width / 2, f.Top + f.Height / 2))));
            // Both ends of the division range start at the login division's code; the name is only
            // checked on the first.
            Assert.Equal("1", Get<userControl.KucDivison>(form, "kucDivison1").KucCodeText);
            Assert.Equal("本店", Get<userControl.KucDivison>(form, "kucDivison1").KucNameText);
            Assert.Equal("1", Get<userControl.KucDivison>(form, "kucDivison2").KucCodeText);
            Assert.Equal(APP_ERROR_LIST.SUCCESS, Run(ReceiveRelationNoListApiFunctions.GetInitFromApi())[0].errorCode);
            form.Close();
        }

        [Fact]
        public void ListsEachOrderWithTheNumbersOfItsRelatedSlipsIncludingANewTransferRequest()
        {
            // 振込依頼金額入力（007）の呼び出しで受注 000102 に振込依頼を登録する
            EntryTransferAmountModel order = Run(EntryTransferAmount.GetReceiveSlipExistInfo("000102"));
            order.transferAmountPrice = 1000;
            // The insert answers with a list whose first element carries the new transfer number,
            // which must be positive.
            int transferNo = Run(EntryTransferAmount.InsertTransferAmount(order))[0].transferAmountNo;
            Assert.True(transferNo > 0);

            var form = Open();
            Get<userControl.KucDivison>(form, "kucDivison1").KucCodeText = "1";
            // Typing through the inner text box runs its enter, key-press and leave handlers,
            // after which the name label must show the looked-up division name.
            TypeKeys(Get<userControl.KucDivison>(form, "kucDivison2").Controls["txtKucCode"], "2");
            Assert.Equal("東支店", Get<userControl.KucDivison>(form, "kucDivison2").KucNameText);
            Search(form, "2026/12/01", "2026/12/05", "");
            var grid = Get<GcMultiRow>(form, "mrowReceiveRelationNoList");
            var rows = Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.GetValue(i, "mrowrReceiveNo")).ToList();
            // The rows are compared after sorting, because their order in the grid is not what is
            // being tested.
            Assert.Equal(new[] { "000102", "000103" }, rows.OrderBy(r => r));
            int row = rows.IndexOf("000102");
            Assert.Equal("2026/12/01 1002 000031 000202 000301", Row(grid, row));
            // The transfer cell holds comma-separated numbers; the new number is padded to six
            // digits (7 becomes "000007") before it is looked for.
            Assert.Contains(transferNo.ToString("D6"), ((string)grid.GetValue(row, "mrowrTransferAmountNo")).Split(','));
            Assert.Equal("高橋", grid.GetValue(rows.IndexOf("000103"), "mrowrClientName"));

            // 受注No だけの検索（先頭の0なしでも同じ受注）
            Get<userControl.KucDivison>(form, "kucDivison2").KucCodeText = "3";
            // "104" without its leading zeros must find order 000104.
            Search(form, "", "", "104");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("000104 000052", grid.GetValue(0, "mrowrReceiveNo") + " " + grid.GetValue(0, "mrowrQuoteNo"));
            form.Close();
        }

        [Fact]
        public void ShowsTheNoDataLabelForNoMatchAndTheHeaderFiltersNarrowTheRows()
        {
            var form = Open();
            var grid = Get<GcMultiRow>(form, "mrowReceiveRelationNoList");
            var label = Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblNoneMessage");
            Search(form, "2030/01/01", "2030/01/31", "");
            Assert.True(label.Visible);
            Assert.Equal("該当するデータがありませんでした。", label.Text);
            // 12pt 太字の行は 19px の欄に収まりきらないが、文字は描かれる
            using (var bitmap = new System.Drawing.Bitmap(label.Width, label.Height))
            {
                label.DrawToBitmap(bitmap, new System.Drawing.Rectangle(System.Drawing.Point.Empty, label.Size));
                // Scans the label's interior inside a 3 px margin, where index i maps to x = 3 + i
                // mod (W-6) and y = 3 + i div (W-6); with W = 100, i = 250 gives (53, 5). One
                // pixel with brightness under 0.3 proves that dark text was drawn.
                Assert.Contains(Enumerable.Range(0, (label.Width - 6) * (label.Height - 6)), i => bitmap.GetPixel(3 + i % (label.Width - 6), 3 + i / (label.Width - 6)).GetBrightness() < 0.3);
            }
            Assert.Equal(0, grid.RowCount);

            // Clearing both division codes removes the division condition from the next search.
            Get<userControl.KucDivison>(form, "kucDivison1").KucCodeText = "";
            Get<userControl.KucDivison>(form, "kucDivison2").KucCodeText = "";
            Search(form, "2026/11/01", "2026/12/31", "");
            Assert.False(label.Visible);
            Assert.True(grid.RowCount >= 4);
            // The filter cell sits in the second header section; setting it hides every row whose
            // client code differs.
            grid.ColumnHeaders[1].Cells["mrowfClientCode"].Value = "1004";
            // Filtered rows stay in RowCount, so each row's Visible flag is checked instead.
            Assert.Equal(new object[] { "000104" }, Enumerable.Range(0, grid.RowCount).Where(i => grid.Rows[i].Visible).Select(i => grid.GetValue(i, "mrowrReceiveNo")));
            form.Close();
        }
    }
}
