// Stands in for the PdfiumViewer page view (PdfiumViewer.PdfRenderer), written from the suite's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PdfiumViewer
{
    /// <summary>ズームの合わせ方</summary>
    public enum PdfViewerZoomMode { FitHeight, FitWidth }

    /// <summary>
    /// PDF の表示。ページは描画せず、用紙の枠にページ番号と取り出せた文字を縦に並べて表示する。
    /// 上部にページ数・バイト数・倍率を出す。
    /// </summary>
    public class PdfRenderer : Panel
    {
        private const int Gap = 8;
        private const int HeaderHeight = 24;
        private const double ZoomStep = 1.2;
        private PdfDocument document;
        private PdfViewerZoomMode zoomMode;
        private double zoom = 1;
        private bool fitted = true;

        public PdfRenderer()
        {
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.ControlDark;
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// Page is only stored in this stub and moves nothing, whereas setting PdfiumViewer's
        /// PdfRenderer.Page scrolls the view to that page.
        /// </summary>
        public int Page { get; set; }
        public PdfRotation Rotation { get; set; }

        /// <summary>幅または高さに合わせる。設定すると合わせ直す。</summary>
        public PdfViewerZoomMode ZoomMode
        {
            get { return this.zoomMode; }
            set { this.zoomMode = value; this.fitted = true; this.UpdateLayout(); }
        }

        /// <summary>倍率（1 = 用紙の実寸 1pt = 1px）</summary>
        public double Zoom
        {
            get { return this.zoom; }
            set { this.zoom = Math.Max(0.05, Math.Min(20, value)); this.fitted = false; this.UpdateLayout(); }
        }

        public void Load(PdfDocument document)
        {
            this.document = document;
            this.fitted = true;
            this.UpdateLayout();
        }

        public void ZoomIn()
        {
            this.Zoom = this.zoom * ZoomStep;
        }

        public void ZoomOut()
        {
            this.Zoom = this.zoom / ZoomStep;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Ctrl + ホイールで拡大・縮小
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.Delta > 0) { this.ZoomIn(); } else if (e.Delta < 0) { this.ZoomOut(); }
                return;
            }
            base.OnMouseWheel(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.fitted)
            {
                this.UpdateLayout();
            }
        }

        /// <summary>合わせ方に従って倍率を決め、スクロール範囲を更新する</summary>
        private void UpdateLayout()
        {
            if (this.document == null || this.document.Pages.Count == 0)
            {
                this.Invalidate();
                return;
            }
            SizeF first = this.document.Pages[0].Size;
            if (this.fitted && first.Width > 0 && first.Height > 0)
            {
                int width = this.ClientSize.Width - Gap * 2 - SystemInformation.VerticalScrollBarWidth;
                int height = this.ClientSize.Height - Gap * 2 - HeaderHeight;
                this.zoom = Math.Max(0.05, this.zoomMode == PdfViewerZoomMode.FitWidth ? width / first.Width : height / first.Height);
            }
            int maxWidth = 0;
            int totalHeight = HeaderHeight + Gap;
            foreach (PdfPage page in this.document.Pages)
            {
                maxWidth = Math.Max(maxWidth, (int)(page.Size.Width * this.zoom));
                totalHeight += (int)(page.Size.Height * this.zoom) + Gap;
            }
            this.AutoScrollMinSize = new Size(maxWidth + Gap * 2, totalHeight);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.document == null || this.document.Pages.Count == 0)
            {
                return;
            }
            Point offset = this.AutoScrollPosition;
            string header = string.Format("{0} ページ　{1:N0} バイト　{2:0}%", this.document.PageCount, this.document.Length, this.zoom * 100);
            TextRenderer.DrawText(e.Graphics, header, this.Font, new Point(Gap, Gap / 2), Color.White);
            int y = HeaderHeight + offset.Y;
            for (int i = 0; i < this.document.Pages.Count; i++)
            {
                PdfPage page = this.document.Pages[i];
                var bounds = new Rectangle(Gap + offset.X, y, (int)(page.Size.Width * this.zoom), (int)(page.Size.Height * this.zoom));
                if (bounds.Bottom >= 0 && bounds.Top <= this.ClientSize.Height)
                {
                    page.Draw(e.Graphics, bounds, i + 1);
                }
                y = bounds.Bottom + Gap;
            }
        }
    }
}
