/*
 * Tests the PDF viewer form from the bytes and file name set on it before Show: it must show,
 * save, print and close. One test uses a one-page PDF built in code and another a receipt fetched
 * from the print API. The receipt test compares the lines the viewer's document reads from the
 * page with the text that Poppler's command-line tools extract from the file the printer writes.
 * Bytes that are not a PDF must make the viewer report an error and dispose itself.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using entryCustomerDeposit.func;
using printViewer.view;
using Xunit;

namespace Tests
{
    public class PrintViewerTests
    {
        /// <summary>A one-page PDF, as the server's print calls answer.</summary>
        internal static byte[] OnePagePdf() => Encoding.ASCII.GetBytes(
            "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n" +
            "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");

        [Fact]
        public void OpensPdfBytesUnderTheFileNameAndSavesThem()
        {
            // The file name also becomes the window title, which is checked right after Show.
            var viewer = new FrmPdfViewer { bytesParam = OnePagePdf(), strFileNameParam = "預り証_1" };
            // Show runs inside Dialogs.Answer so a message box raised while loading is answered
            // instead of blocking the test thread.
            Dialogs.Answer(viewer.Show);
            Assert.Equal("預り証_1", viewer.Text);

            // A new GUID for each run keeps this file apart from earlier runs, and it is deleted
            // at the end.
            var path = Path.Combine(Path.GetTempPath(), "viewer_" + Guid.NewGuid().ToString("N") + ".pdf");
            // The save handler is private, so it is invoked by reflection; fileName is given to
            // the save dialog, and the texts returned must include the saved message.
            var shown = Dialogs.Answer(() => Screens.Call(viewer, "BtnSave_Click"), fileName: path);
            Assert.Contains("保存しました。", shown);
            // The written file must match the input byte for byte.
            Assert.Equal(OnePagePdf(), File.ReadAllBytes(path));

            // Closing a form shown modelessly also disposes it, which is what the next line
            // checks.
            Screens.Call(viewer, "BtnCancel_Click");
            Assert.True(viewer.IsDisposed);
            File.Delete(path);
        }

        [Fact]
        public void ShowsEveryLineOfAReceiptAndPrintsThemToThePrinter()
        {
            TestSession.LogIn();
            // Task.Run runs the call on the thread pool, so waiting on Result does not depend on
            // continuations queued to this thread, which nothing pumps here.
            common.model.PrintModel receipt = Task.Run(() => EntryCustomerDepositApiFunctions.PrintReceipt(1)).Result;
            var viewer = new FrmPdfViewer { bytesParam = receipt.bytes, strFileNameParam = receipt.fileName };
            Dialogs.Answer(viewer.Show);

            // 画面に描かれる行（PdfiumViewer の文書が読み取った行）
            object document = Screens.Get<object>(viewer, "pdfDoc");
            // Pages is a non-public instance property of the document, read by reflection; index 0
            // is the receipt's only page.
            var page = ((IList)document.GetType().GetProperty("Pages", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(document))[0];
            var shown = ((System.Collections.Generic.List<string>)page.GetType().GetProperty("Lines").GetValue(page)).ToArray();
            Assert.Equal(new[] { "預り証", "No. 000001", "日付 2026/09/15", "株式会社青木建設 様", "金額 ￥100,000-", "但し、として", "上記正にお預かりいたしました。", "入金区分 現金", "部門 本店", "株式会社サンプル" }, shown);

            // 印刷 → OK：既定のプリンター（PDF）に出て、画面は閉じる
            string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // The printer's output folder is created if needed and emptied, so only this print's
            // file is read below.
            Directory.CreateDirectory(printed);
            foreach (string old in Directory.GetFiles(printed)) File.Delete(old);
            Dialogs.Answer(() => Screens.Call(viewer, "BtnPrint_Click"));
            Assert.True(viewer.IsDisposed);
            string[] text = { };
            // PdfToText yields nothing while the file is still being written, so the loop retries
            // until the last shown line appears or Pump's 15 second limit fails the test.
            Screens.Pump(() => (text = Directory.GetFiles(printed, "*.pdf").SelectMany(PdfToText).ToArray()).Contains(shown.Last()));
            // The printed text begins with a page header line, followed by exactly the lines shown
            // on screen.
            Assert.Equal(new[] { "1 ページ" }.Concat(shown), text);
            // 横向きの指定どおり、用紙も横長（幅 > 高さ）
            var size = Regex.Match(Poppler("pdfinfo", "\"" + Directory.GetFiles(printed, "*.pdf")[0] + "\""), @"Page size:\s*([\d.]+) x ([\d.]+)");
            // For output such as "Page size: 842 x 595 pts", group 1 (width 842) exceeds group 2
            // (height 595), so a landscape page passes; the matched text is the failure message.
            Assert.True(double.Parse(size.Groups[1].Value) > double.Parse(size.Groups[2].Value), size.Value);
        }

        /// <summary>The non-blank text lines of a printed PDF (none while the printer is still writing it).</summary>
        private static string[] PdfToText(string path) =>
            Poppler("pdftotext", "-layout \"" + path + "\" -").Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();

        /// <summary>Runs a poppler tool and returns what it prints.</summary>
        private static string Poppler(string tool, string arguments)
        {
            // UseShellExecute must be false for the output streams to be redirected.
            var process = Process.Start(new ProcessStartInfo(tool, arguments) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            string text = process.StandardOutput.ReadToEnd();
            // All of standard output is read before waiting, and the text is returned once the
            // process has exited.
            process.WaitForExit();
            return text;
        }

        [Fact]
        public void RejectsBytesThatAreNotPdf()
        {
            var viewer = new FrmPdfViewer { bytesParam = Encoding.ASCII.GetBytes("not a pdf"), strFileNameParam = "x" };
            var shown = Dialogs.Answer(viewer.Show);
            Assert.Contains("データの種類がPDFではないか、データが破損しています。", shown);
            // After reporting the error the viewer has disposed itself.
            Assert.True(viewer.IsDisposed);
        }
    }
}
