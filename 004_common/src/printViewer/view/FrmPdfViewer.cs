/*
 * Shows a PDF passed in as bytes and lets the user zoom, save it, open it in another program or
 * print it. The caller sets bytesParam and strFileNameParam before the form is shown. Load records
 * layout margins and makes a placeholder PrintDocument to show the printer name. Shown loads the
 * bytes into a PdfiumViewer document, replaces the print document with one made from it and only
 * then enables the buttons. The stream, document, print document and temporary file path are kept
 * in fields so FormClosing can dispose or delete them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using PdfiumViewer;

namespace printViewer.view
{
    public partial class FrmPdfViewer : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.Logger logger = common.CommonFunctions.CreateLogger();

        /// <summary>PDFのファイル名</summary>
        public string strFileNameParam;
        /// <summary>印刷対象となるPdfのBytes配列</summary>
        public byte[] bytesParam;

        /// <summary>表示対象となるPDFファイル</summary>
        private MemoryStream pdfDataMemory = null;
        /// <summary>表示対象となるPDFファイル</summary>
        private PdfDocument pdfDoc = null;
        /// <summary>印刷ドキュメント</summary>
        private PrintDocument printDoc;
        /// <summary>テンポラリPDFファイル</summary>
        private string tmpPdf;

        /// <summary>
        /// Window size at the last handled resize; Resize measures each change from this value.
        /// </summary>
        private Size oldSize;
        private Control[] resizeControls;
        /// <summary>
        /// Filled in Load by the helper and null until then, which Resize uses as its sign that the
        /// form is not ready.
        /// </summary>
        private int[] initialMarginBottoms;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmPdfViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPdfViewer_Load(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            common.CommonFunctions.ShowNormalStatus(this.stlStatus,"読み込み中....");

            // サイズ変更時に枠に合わせてリサイズするコントロール
            this.resizeControls = new Control[] { this.pdfRenderer };
            // Taken in Load before any user resize, so the stored margins are those of the
            // designed layout.
            this.initialMarginBottoms = common.CommonFunctions.GetControlMarginBottom(this, this.resizeControls);
            // 印刷ドキュメント生成
            printDoc = new PrintDocument();
            // 設定中のプリンター名を表示
            lblPrinter.Text += printDoc.PrinterSettings.PrinterName;
            this.oldSize = this.Size;

            logger.Info(":END");
        }

        /// <summary>
        /// 表示直後の処理（PDFの読み込み）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPdfViewer_Shown(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            // 表示対象データ確認
            if (this.bytesParam == null)
            {
                // Without data there is nothing to render, so the form shows the error and closes;
                // the return skips clearing the status text.
                MessageBox.Show("データがありません。", this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // 画面を閉じる
                this.Close();
                return;
            }
            try
            {
                // 表示対象データ読み込み
                this.pdfDataMemory = new System.IO.MemoryStream(this.bytesParam);
                // PdfDocument reads from the MemoryStream, so the stream is kept in a field and
                // disposed only when the form closes.
                this.pdfDoc = PdfDocument.Load(this.pdfDataMemory);
                // 表示オブジェクトにロード
                this.pdfRenderer.Load(pdfDoc);
                // ズームは幅に合わせる
                this.pdfRenderer.ZoomMode = PdfViewerZoomMode.FitWidth;

                // 印刷ドキュメント生成
                printDoc = pdfDoc.CreatePrintDocument();
                // The caller's name labels the print job and, a few lines below, the window title.
                printDoc.DocumentName = this.strFileNameParam;
                // Landscape is forced in the default page settings for every print from this form.
                printDoc.PrinterSettings.DefaultPageSettings.Landscape = true;
                // 操作ボタンを有効化
                this.btnSave.Enabled = true;
                this.btnPrint.Enabled = true;
                this.btnZoomOut.Enabled = true;
                this.btnZoomIn.Enabled = true;
                this.btnOpen.Enabled = true;
                this.Text = this.strFileNameParam;
                // Save, print and open stay disabled from the designer until this point, so their
                // handlers never run while pdfDoc is still null.
                this.btnOpen.Focus();
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);

                // Any load failure, such as bytes that are not a PDF, lands here; the buttons
                // remain disabled and the form closes.
                MessageBox.Show("データの種類がPDFではないか、データが破損しています。", this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // 画面を閉じる
                this.Close();
            }
            // Reached after a successful load and after the catch, so the loading status is
            // cleared in both cases.
            common.CommonFunctions.ShowNormalStatus(this.stlStatus, "");
            logger.Info(":END");
        }

        /// <summary>
        /// 画面サイズ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPdfViewer_Resize(object sender, EventArgs e)
        {
            // 最小化では何もしない
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            // Loadイベント前などでは初期化されてないので何もしない
            if (this.initialMarginBottoms == null)
            {
                return;
            }
            // サイズ変更後の情報
            var newSize = this.Size;
            // サイズに合わせて移動するコントロール
            var moveableControls = new Control[] {
				btnZoomOut,btnZoomIn,lblGuide,btnEnd
			};
            common.CommonFunctions.MoveControlAsResized(1, oldSize, newSize, moveableControls);
            // サイズに合わせて長さが変わるコントロールは、初期の下余白の大きさになるようにリサイズする
            common.CommonFunctions.ResizeControlAsResized(0, this.oldSize, newSize, this.resizeControls, this.initialMarginBottoms);
            // Updated only after both helpers have used the old value, so the next event measures
            // from this size.
            this.oldSize = newSize;

        }

        /// <summary>
        /// PDF保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            // The proposed name is the caller's file name plus .pdf, in the configured downloads
            // folder.
            saveDialog.FileName = this.strFileNameParam + ".pdf";
            saveDialog.InitialDirectory = common.CommonConstants.DOWNLOADS_DIR;
            saveDialog.Filter = "PDFファイル(*.pdf)|*.pdf|すべてのファイル(*.*)|*.*";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Writes the loaded document, not bytesParam, to the chosen path; an IO error
                    // such as a locked file is shown as a warning and the form stays open.
                    this.pdfDoc.Save(saveDialog.FileName);
                    MessageBox.Show("保存しました。", this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                catch (System.IO.IOException ex)
                {
                    logger.Error(ex.Message);
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
                }
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            // The dialog starts with the full range, from page 1 to the document's page count, and
            // lets the user pick a subset.
            var printDialog = new PrintDialog()
            {
                Document = printDoc,
                AllowSomePages = true,
                PrinterSettings =
                {
                    FromPage = 1,
                    ToPage = pdfDoc.PageCount
                }
            };
            // Printing happens only when the dialog is confirmed, and the form closes right after
            // the job is sent; cancelling leaves the form open.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // 印刷
                printDoc.Print();

                // 画面を閉じる
                this.Close();
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 縮小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZoomOut_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            this.pdfRenderer.ZoomOut();
            logger.Info(":END");
        }

        /// <summary>
        /// 拡大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZoomIn_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            this.pdfRenderer.ZoomIn();
            logger.Info(":END");
        }

        /// <summary>
        /// PDFで開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpen_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");

            DateTime dt = System.DateTime.Now;
            try
            {
                // The timestamp gives each click its own file: for a file name of report, the path
                // is report, then a yyyyMMddHHmmss stamp, then .pdf in the temp folder; two clicks
                // in the same second reuse the path.
                tmpPdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), strFileNameParam + dt.ToString("yyyyMMddHHmmss") + ".pdf");
                this.pdfDoc.Save(tmpPdf);
                // The saved copy is passed to Process.Start by path; tmpPdf keeps only the latest
                // path, so only that file is deleted on close.
                System.Diagnostics.Process.Start(tmpPdf);
            }
            catch (System.IO.IOException ex)
            {
                logger.Error(ex.Message);
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
            }
            logger.Info(":END");
        }

        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            logger.Info(":START");
            // Closing raises FormClosing, which releases the resources; the designer also sets
            // this button as CancelButton, so Esc lands here too.
            this.Close();
            logger.Info(":END");
        }

        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPdfViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.Info(":START");
            // 各リソースを開放
            this.bytesParam = null;
            // Clearing the caller-supplied bytes and name lets them be collected even while the
            // form object is still referenced.
            this.strFileNameParam = null;
            if (this.pdfDataMemory != null)
            {
                this.pdfDataMemory.Dispose();
            }
            if (this.pdfDoc != null)
            {
                this.pdfDoc.Dispose();
            }
            if (printDoc != null)
            {
                printDoc.Dispose();
            }
            if (tmpPdf != null)
            {
                try
                {
                    // A failure, such as the external program still holding the file open, is
                    // logged and does not stop the form from closing.
                    System.IO.File.Delete(tmpPdf);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, ex.Message);
                }
            }
            logger.Info(":END");
        }
    }
}
