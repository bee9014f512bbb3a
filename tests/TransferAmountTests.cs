/*
 * Drives FrmEntryTransferAmount by calling its private key and click handlers, and checks the
 * transfer request records through the EntryTransferAmount API. Tests that need an existing
 * request first create one through the same API, then open the screen, enter a request or order
 * number with Enter, and answer each dialog. After 発行 a test waits for the PDF viewer form and
 * reads the request number, addressee and amount out of the PDF's text operators. Dispose closes
 * every form still open, so a failing test leaves no window for the next one.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using entryTransferAmount.func;
using entryTransferAmount.model;
using entryTransferAmount.view;
using printViewer.view;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// 振込依頼金額入力: each job through FrmEntryTransferAmount and EntryTransferAmount against the stand-in; then the screen's checks.
    /// </summary>
    public class TransferAmountTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test logs in before it starts, and
        /// Dispose runs after it.
        /// </summary>
        public TransferAmountTests() => TestSession.LogIn();

        public void Dispose()
        {
            // The open-form list is copied with ToList first, because closing a form removes it
            // from Application.OpenForms while the loop walks it.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        #region helpers

        /// <summary>
        /// Result is read only after Pump has seen the task complete, so the test thread keeps
        /// processing messages while it waits.
        /// </summary>
        private static T Run<T>(System.Threading.Tasks.Task<T> task)
        {
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// The loading picture is visible while the screen waits on the server; once it is hidden,
        /// the load has ended.
        /// </summary>
        private static bool Loading(Form form) => Get<PictureBox>(form, "picLoading").Visible;

        /// <summary>
        /// Runs the typing action, sends Return to the named key handler, waits for loading to end,
        /// and keeps only the first line of each dialog; reply answers any question, OK by default.
        /// </summary>
        private static string[] Enter(Form form, Action type, string handler, DialogResult reply = DialogResult.OK) =>
            Dialogs.Answer(() =>
            {
                type();
                Call(form, handler, new KeyEventArgs(Keys.Return));
                Pump(() => !Loading(form));
            }, reply).Select(FirstLine).ToArray();

        /// <summary>The message of a dialog (the suite's message form also holds its hidden error-code label).</summary>
        private static string FirstLine(string text) => text.Split('\n')[0];

        /// <summary>振込依頼№ + Enter</summary>
        private static string[] EnterNo(Form form, string no) =>
            Enter(form, () => Get<userControl.KucTransferAmountNo>(form, "kucTransferAmountNo").KucCodeText = no, "kucTranceferAmountNo_KucCodeKeyDown");

        /// <summary>受注№ + Enter</summary>
        private static string[] EnterOrder(Form form, string no, DialogResult reply = DialogResult.OK) =>
            Enter(form, () => Get<userControl.KucReceiveNo>(form, "kucReceiveNo").KucCodeText = no, "KucReceiveNo_KucCodeKeyDown", reply);

        private static void Amount(Form form, decimal value) => Get<userControl.KucTextNum>(form, "txtTransferAmount").KucNumValue = value;

        /// <summary>発行: answers the dialogs and waits for the 振込依頼書 viewer; returns the texts shown.</summary>
        private static string[] Issue(Form form, out FrmPdfViewer viewer)
        {
            // An out parameter cannot be assigned inside a lambda, so the viewer is caught in a
            // local and handed out afterwards.
            FrmPdfViewer opened = null;
            var shown = Dialogs.Answer(() =>
            {
                Call(form, "BtnInsert_Click");
                // The issue counts as done once an FrmPdfViewer is among the open forms.
                Pump(() => (opened = Application.OpenForms.OfType<FrmPdfViewer>().FirstOrDefault()) != null);
            }, DialogResult.Yes).Select(FirstLine).ToArray();
            viewer = opened;
            return shown;
        }

        /// <summary>The text lines of a stand-in PDF.</summary>
        private static string[] PdfLines(byte[] pdf) => Regex.Matches(Encoding.ASCII.GetString(pdf), @"\((.*)\) Tj|<([0-9A-F]+)> Tj").Cast<Match>()
            .Select(m => m.Groups[1].Success ? m.Groups[1].Value
                : Encoding.BigEndianUnicode.GetString(Enumerable.Range(0, m.Groups[2].Value.Length / 2).Select(i => Convert.ToByte(m.Groups[2].Value.Substring(i * 2, 2), 16)).ToArray()))
            .ToArray();

        /// <summary>
        /// Show and a single DoEvents are enough to start the screen; any dialog during start-up is
        /// answered.
        /// </summary>
        private static FrmEntryTransferAmount Open()
        {
            var form = new FrmEntryTransferAmount();
            Dialogs.Answer(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>Registers a request for an order through the API, as 発行 does.</summary>
        private static int Register(string receiveNo, decimal price)
        {
            // Reads the order as the screen does, sets the price and today's date as yyyy/MM/dd,
            // and inserts it; the first reply must be SUCCESS, and its number identifies the new
            // request.
            EntryTransferAmountModel order = Run(EntryTransferAmount.GetReceiveSlipExistInfo(receiveNo));
            order.transferAmountPrice = price;
            order.outputDate = DateTime.Today.ToString("yyyy/MM/dd");
            EntryTransferAmountModel saved = Run(EntryTransferAmount.InsertTransferAmount(order))[0];
            Assert.Equal(APP_ERROR_LIST.SUCCESS, saved.errorCode);
            return saved.transferAmountNo;
        }

        #endregion

        [Fact]
        public void IssuesANewRequestForAnOrderAndOpensTheTransferRequestForm()
        {
            // A blank request number with Enter puts the screen into new-entry mode, shown as 自動
            // with today's date.
            var form = Open();
            EnterNo(form, "");
            Assert.Equal("自動", Get<userControl.KucTransferAmountNo>(form, "kucTransferAmountNo").KucCodeText);
            Assert.Equal(DateTime.Today, Get<userControl.KucDate>(form, "kucOutputDate").KucDateValue?.Date);
            // Order 103 is padded to 000103 and fills in client, site, division and order price;
            // the transfer amount defaults to the order's 110,000.
            Assert.Empty(EnterOrder(form, "103"));
            Assert.Equal("000103", Get<userControl.KucReceiveNo>(form, "kucReceiveNo").KucCodeText);
            Assert.Equal("高橋", Get<userControl.KucTextStr>(form, "kucClientSundryItems").KucText);
            Assert.Equal("高橋様邸", Get<userControl.KucTextStr>(form, "kucFieldSundryItems").KucText);
            Assert.Equal("本店", Get<userControl.KucDivison>(form, "kucDivison").KucNameText);
            Assert.Equal(110000, Get<userControl.KucTextNum>(form, "txtReceivePrice").KucNumValue);
            Assert.Equal(110000, Get<userControl.KucTextNum>(form, "txtTransferAmount").KucNumValue);

            Assert.Equal(new[] { "登録しました。" }, Issue(form, out FrmPdfViewer viewer));
            Assert.Equal("振込依頼書", viewer.strFileNameParam);
            string[] lines = PdfLines(viewer.bytesParam);
            Assert.Contains("高橋 様", lines);
            Assert.Contains("振込依頼金額 ￥110,000-", lines);
            // For a line "振込依頼No 12", Substring(6) gives " 12", and int.Parse accepts the leading
            // space.
            int no = int.Parse(lines.First(l => l.StartsWith("振込依頼No ")).Substring(6));
            EntryTransferAmountModel saved = Run(EntryTransferAmount.GetTranceferAmountExistInfo(no));
            // The saved request keeps order 000103, client code 999999999, 110,000 and today's
            // date.
            Assert.Equal(("000103", 999999999, 110000m, DateTime.Today.ToString("yyyy/MM/dd")), (saved.receiveNo, saved.clientCode, saved.transferAmountPrice, saved.outputDate));
            Assert.False(Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblMode").Visible);   // back to normal mode
        }

        [Fact]
        public void OpensARequestByNumberChangesTheAmountAndIssuesItAgain()
        {
            // The request is created through the API at 1,000,000, then opened by number, which
            // switches the screen to update mode and shows the delete button.
            int no = Register("000104", 1000000);
            var form = Open();
            Assert.Empty(EnterNo(form, no.ToString()));
            Assert.Equal(" * 更新 * ", Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblMode").Text);
            Assert.Equal("000104", Get<userControl.KucReceiveNo>(form, "kucReceiveNo").KucCodeText);
            Assert.Equal("江藤設備", Get<userControl.KucClient>(form, "kucClient").KucNameText);
            Assert.Equal(1000000, Get<userControl.KucTextNum>(form, "txtTransferAmount").KucNumValue);
            // 入力中の表示は桁区切りも末尾の 0 もなし（サーバーの値は 1000000.0）
            var amountBox = Get<userControl.KucTextNum>(form, "txtTransferAmount").Controls["txtKucNum"];
            // OnEnter is protected, so it is invoked by reflection on the inner text box to make
            // the box show its editing text.
            typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(amountBox, new object[] { EventArgs.Empty });
            Assert.Equal("1000000", amountBox.Text);
            Assert.True(Get<GrapeCity.Win.Buttons.GcButton>(form, "btnDelete").Visible);

            // Changing the amount to 605,000 and issuing again updates the same request and
            // reprints it with the new amount.
            Amount(form, 605000);
            Assert.Equal(new[] { "更新しました。" }, Issue(form, out FrmPdfViewer viewer));
            Assert.Contains("振込依頼金額 ￥605,000-", PdfLines(viewer.bytesParam));
            Assert.Equal(605000, Run(EntryTransferAmount.GetTranceferAmountExistInfo(no)).transferAmountPrice);
        }

        [Fact]
        public void DeletesARequestAfterTheConfirmation()
        {
            int no = Register("000101", 300000);
            var form = Open();
            EnterNo(form, no.ToString());
            // The first delete is answered No and the request still reads back SUCCESS; the
            // second, answered Yes, removes it.
            Assert.Equal(new[] { "振込依頼No" + no + "を削除します。よろしいですか？" },
                Dialogs.Answer(() => Call(form, "BtnDelete_Click"), DialogResult.No));
            Assert.Equal(APP_ERROR_LIST.SUCCESS, Run(EntryTransferAmount.GetTranceferAmountExistInfo(no)).errorCode);

            var shown = Dialogs.Answer(() =>
            {
                Call(form, "BtnDelete_Click");
                // The delete button hides once the screen has cleared after deleting, which ends
                // the wait.
                Pump(() => !Get<GrapeCity.Win.Buttons.GcButton>(form, "btnDelete").Visible);
            }, DialogResult.Yes).Select(FirstLine);
            Assert.Equal(new[] { "振込依頼No" + no + "を削除します。よろしいですか？", "削除しました。" }, shown);
            EntryTransferAmountModel gone = Run(EntryTransferAmount.GetTranceferAmountExistInfo(no));
            // A deleted request reads back NOT_FOUND with the same text the screen shows for an
            // unknown number.
            Assert.Equal((APP_ERROR_LIST.NOT_FOUND, "該当する振込依頼がありません。"), (gone.errorCode, gone.message));
        }

        [Fact]
        public void ShowsTheScreensMessagesForWhatCannotBeIssued()
        {
            var form = Open();
            // 振込依頼№: not a number, 0, not registered
            Assert.Equal(new[] { "振込依頼Noを確認してください。" }, EnterNo(form, "abc"));
            Assert.Equal(new[] { "振込依頼Noを確認してください。" }, EnterNo(form, "0"));
            Assert.Equal(new[] { "該当する振込依頼がありません。" }, EnterNo(form, "999999"));

            EnterNo(form, "");
            // Check presses 発行 and returns the dialog texts whole, without the waits and
            // first-line trimming that Enter adds.
            string[] Check(DialogResult reply = DialogResult.OK) => Dialogs.Answer(() => Call(form, "BtnInsert_Click"), reply).ToArray();
            // 受注№: none, not a number, not registered, differs from the loaded one
            Assert.Equal(new[] { "受注Noを入力してください。" }, Check());
            Assert.Equal(new[] { "受注Noを確認してください。" }, EnterOrder(form, "abc"));
            Assert.Equal(new[] { "該当する受注がありません。" }, EnterOrder(form, "999"));
            // Order 101 is loaded, then the field is changed to 102 without Enter, so 発行 finds a
            // number that differs from the loaded order.
            EnterOrder(form, "101");
            Get<userControl.KucReceiveNo>(form, "kucReceiveNo").KucCodeText = "102";
            Assert.Equal(new[] { "受注Noを確認してください。" }, Check());
            // loading another order over an amount asks first; No keeps the loaded order
            Assert.Equal(new[] { "振込依頼金額を上書きします。よろしいですか? " }, EnterOrder(form, "102", DialogResult.No));
            // After No, the field is set back to the loaded order's number so the amount and date
            // checks below run against 000101.
            Get<userControl.KucReceiveNo>(form, "kucReceiveNo").KucCodeText = "000101";

            // amount 0, above the order (No stops the issue), issue date before today
            Amount(form, 0);
            Assert.Equal(new[] { "振込依頼金額を確認してください。" }, Check());
            Amount(form, 600000);
            // 600,000 is above the order's tax-inclusive price; answering No stops the issue.
            Assert.Equal(new[] { "振込依頼金額が受注金額(税込)を超えています。よろしいですか？" }, Check(DialogResult.No));
            Get<userControl.KucDate>(form, "kucOutputDate").KucDateValue = DateTime.Today.AddDays(-1);
            // The message gives today's date as yyyy/MM/dd.
            Assert.Equal(new[] { DateTime.Now.ToString("yyyy/MM/dd") + "より前の日付で発行は出来ません。" }, Check());
            // None of these refusals opened the viewer.
            Assert.Empty(Application.OpenForms.OfType<FrmPdfViewer>());

            // the server's own checks
            var order = Run(EntryTransferAmount.GetReceiveSlipExistInfo("000101"));
            // The order is sent as read, without setting an amount or date, and the server answers
            // INVARID; with an unknown order number and an amount of 1 it answers NOT_FOUND.
            Assert.Equal(APP_ERROR_LIST.INVARID, Run(EntryTransferAmount.InsertTransferAmount(order))[0].errorCode);
            order.receiveNo = "000999";
            order.transferAmountPrice = 1;
            Assert.Equal(APP_ERROR_LIST.NOT_FOUND, Run(EntryTransferAmount.InsertTransferAmount(order))[0].errorCode);
        }
    }
}
