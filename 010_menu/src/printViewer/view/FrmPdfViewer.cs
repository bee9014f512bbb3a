/*
 * Shows PDF bytes handed in by the caller in a viewer window and lets the user save them, open
 * them in an external application through a timestamped temp file, print them, or zoom. The caller
 * sets bytesParam and strFileNameParam before showing the form. Load records resize data and the
 * printer label, then Shown parses the bytes and enables the buttons that the designer leaves
 * disabled. Save, open and print all use the PdfDocument built in Shown. FormClosing disposes it
 * with its stream and print document and deletes the temp file.
 */
using common;
using NLog;
using PdfiumViewer;
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace printViewer.view
{
    public partial class FrmPdfViewer : Form
    {
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        /// <summary>
        /// Set by the caller before showing: the name serves as window title, print job name,
        /// default save name and temp-file prefix, and the bytes are the PDF content.
        /// </summary>
        public string strFileNameParam;
        public byte[] bytesParam;

        /// <summary>
        /// Kept as a field so the stream backing pdfDoc can be disposed along with it on closing.
        /// </summary>
        private MemoryStream pdfDataMemory;
        private PdfDocument pdfDoc;
        private PrintDocument printDoc;
        /// <summary>
        /// Path of the temp copy written by BtnOpen_Click; FormClosing deletes it when set.
        /// </summary>
        private string tmpPdf;

        /// <summary>
        /// Form size at the previous resize; Resize compares it with the new size and then replaces
        /// it.
        /// </summary>
        private System.Drawing.Size oldSize;
        private Control[] resizeControls;
        /// <summary>
        /// Bottom margins of resizeControls captured in Load; null until then, which Resize uses to
        /// skip early events.
        /// </summary>
        private int[] initialMarginBottoms;

        public FrmPdfViewer()
        {
            InitializeComponent();
        }

        private void FrmPdfViewer_Load(object sender, EventArgs e)
        {
            logger.Info(":START");

            // ステータスバーの初期化
            CommonFunctions.ShowNormalStatus(this.stlStatus, "読み込み中....");

            // Only the renderer stretches vertically with the form, so only its initial bottom
            // margin is recorded for later resizes.
            resizeControls = new Control[] { pdfRenderer };
            initialMarginBottoms = CommonFunctions.GetControlMarginBottom(this, resizeControls);
            // A fresh PrintDocument reports the default printer, whose name is appended to the
            // printer label's text.
            printDoc = new PrintDocument();
            lblPrinter.Text += printDoc.PrinterSettings.PrinterName;

            oldSize = this.Size;

            logger.Info(":END");
        }

        private void FrmPdfViewer_Shown(object sender, EventArgs e)
        {
            logger.Info(":START");

            // Without data the form shows an error and closes; nothing below runs, so the buttons
            // stay disabled.
            if (bytesParam == null)
            {
                MessageBox.Show("データがありません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            try
            {
                // Any failure in loading, rendering or creating the print document lands in the
                // catch, which reports the data as non-PDF or damaged and closes the form.
                pdfDataMemory = new MemoryStream(bytesParam);
                pdfDoc = PdfDocument.Load(pdfDataMemory);
                pdfRenderer.Load(pdfDoc);
                // Switches from the designer's FitHeight to FitWidth once a document is present.
                pdfRenderer.ZoomMode = PdfViewerZoomMode.FitWidth;

                // Replaces the PrintDocument made in Load with one that prints pdfDoc, named after
                // the file and set to landscape by default.
                printDoc = pdfDoc.CreatePrintDocument();
                printDoc.DocumentName = strFileNameParam;
                printDoc.PrinterSettings.DefaultPageSettings.Landscape = true;

                // These buttons are enabled only after a successful load, so their handlers can
                // rely on pdfDoc being set.
                btnSave.Enabled = true;
                btnPrint.Enabled = true;
                btnZoomOut.Enabled = true;
                btnZoomIn.Enabled = true;
                btnOpen.Enabled = true;

                this.Text = strFileNameParam;

                btnOpen.Focus();
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                MessageBox.Show("データの種類がPDFではないか、データが破損しています。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            // ステータスバーの初期化
            CommonFunctions.ShowNormalStatus(this.stlStatus, "");

            logger.Info(":END");
        }

        private void FrmPdfViewer_Resize(object sender, EventArgs e)
        {
            // Minimizing is ignored, so oldSize keeps the last visible size and restoring is
            // measured from it.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            // Resizeイベントが画面表示前に発生してもエラーにならないように
            if (initialMarginBottoms == null)
            {
                return;
            }

            var newSize = this.Size;
            // 右寄せの調整
            Control[] RightElemnets =
                new Control[] { btnZoomOut, btnZoomIn, lblGuide, btnEnd };
            // The zoom buttons, guide label and end button are repositioned from the old and new
            // form sizes.
            CommonFunctions.MoveControlAsResized(1, oldSize, newSize, RightElemnets);

            // 下寄せの調整
            CommonFunctions.ResizeControlAsResized(0, oldSize, newSize, resizeControls, initialMarginBottoms);

            // Storing the new size makes the next resize measure only its own change.
            oldSize = newSize;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            SaveFileDialog sfd = new SaveFileDialog();
            // The default name is strFileNameParam plus .pdf, e.g. report becomes report.pdf,
            // starting in the downloads directory constant.
            sfd.FileName = strFileNameParam + ".pdf";
            sfd.InitialDirectory = CommonConstants.DOWNLOADS_DIR;
            sfd.Filter = "PDFファイル(*.pdf)|*.pdf|すべてのファイル(*.*)|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Writes the loaded document to the chosen path; an IOException is logged and
                    // its message shown instead of the success message.
                    pdfDoc.Save(sfd.FileName);
                    MessageBox.Show("保存しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (IOException ex)
                {
                    logger.Error(ex.Message);
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            logger.Info(":END");
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            logger.Info(":START");

            PrintDialog dlg = new PrintDialog();
            dlg.Document = printDoc;
            dlg.AllowSomePages = true;
            // Preselects the full range, e.g. pages 1 to 12 for a 12-page PDF, while letting the
            // user pick a subrange.
            dlg.PrinterSettings.FromPage = 1;
            dlg.PrinterSettings.ToPage = pdfDoc.PageCount;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Printing closes the viewer, which runs the FormClosing cleanup; cancelling the
                // dialog keeps it open.
                printDoc.Print();
                this.Close();
            }

            logger.Info(":END");
        }

        private void BtnZoomOut_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            pdfRenderer.ZoomOut();
            logger.Info(":END");
        }

        private void BtnZoomIn_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            pdfRenderer.ZoomIn();
            logger.Info(":END");
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            DateTime dt = DateTime.Now;
            try
            {
                // The name is the file name, a 14-digit yyyyMMddHHmmss stamp and .pdf, e.g. report
                // plus 14 digits plus .pdf, so opens in different seconds write different files.
                tmpPdf = Path.Combine(Path.GetTempPath(), strFileNameParam + dt.ToString("yyyyMMddHHmmss") + ".pdf");
                pdfDoc.Save(tmpPdf);
                // Process.Start with a file path hands it to the shell, which opens it in the
                // application associated with .pdf.
                Process.Start(tmpPdf);
            }
            catch (IOException ex)
            {
                logger.Error(ex.Message);
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            logger.Info(":END");
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            logger.Info(":START");
            // Wired to the end button, which is also the form's CancelButton, so Esc closes the
            // viewer too.
            this.Close();
            logger.Info(":END");
        }

        private void FrmPdfViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");

            // Clears the inputs and releases the stream, document and print document; each is
            // null-checked because closing can happen before Shown created them.
            bytesParam = null;
            strFileNameParam = null;
            if (pdfDataMemory != null)
                pdfDataMemory.Dispose();
            if (pdfDoc != null)
                pdfDoc.Dispose();
            if (printDoc != null)
                printDoc.Dispose();

            if (tmpPdf != null)
                try
                {
                    // A failed delete is only logged so that closing is not blocked.
                    File.Delete(tmpPdf);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, ex.Message);
                }

            logger.Info(":END");
        }
    }
}
