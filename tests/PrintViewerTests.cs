using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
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
            var viewer = new FrmPdfViewer { bytesParam = OnePagePdf(), strFileNameParam = "預り証_1" };
            Dialogs.Answer(viewer.Show);
            Assert.Equal("預り証_1", viewer.Text);

            var path = Path.Combine(Path.GetTempPath(), "viewer_" + Guid.NewGuid().ToString("N") + ".pdf");
            var shown = Dialogs.Answer(() => Screens.Call(viewer, "BtnSave_Click"), fileName: path);
            Assert.Contains("保存しました。", shown);
            Assert.Equal(OnePagePdf(), File.ReadAllBytes(path));

            Screens.Call(viewer, "BtnCancel_Click");
            Assert.True(viewer.IsDisposed);
            File.Delete(path);
        }

        [Fact]
        public void RejectsBytesThatAreNotPdf()
        {
            var viewer = new FrmPdfViewer { bytesParam = Encoding.ASCII.GetBytes("not a pdf"), strFileNameParam = "x" };
            var shown = Dialogs.Answer(viewer.Show);
            Assert.Contains("データの種類がPDFではないか、データが破損しています。", shown);
            Assert.True(viewer.IsDisposed);
        }
    }
}
