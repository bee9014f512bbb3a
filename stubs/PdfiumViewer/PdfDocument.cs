// Stands in for the PdfiumViewer document (PdfiumViewer.PdfDocument), written from the suite's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;

namespace PdfiumViewer
{
    /// <summary>回転（保持のみ）</summary>
    public enum PdfRotation { Rotate0 }

    /// <summary>
    /// PDF のバイト列。ページは描画せず、ページ数・用紙サイズ・簡単に取り出せる文字だけを読む。
    /// </summary>
    public class PdfDocument : IDisposable
    {
        /// <summary>バイトと文字が 1 対 1 になるエンコーディング</summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private byte[] bytes;

        private PdfDocument(byte[] bytes)
        {
            this.bytes = bytes;
            this.Pages = ReadPages(Latin1.GetString(bytes));
        }

        /// <summary>ページ（用紙サイズと文字の行）</summary>
        internal List<PdfPage> Pages { get; }

        /// <summary>バイト数</summary>
        internal int Length
        {
            get { return this.bytes == null ? 0 : this.bytes.Length; }
        }

        public int PageCount
        {
            get { return this.Pages.Count; }
        }

        /// <summary>ストリームの内容を読み込む。PDF でなければ例外。</summary>
        public static PdfDocument Load(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            byte[] data = memory.ToArray();
            string head = Latin1.GetString(data, 0, Math.Min(data.Length, 8));
            string tail = Latin1.GetString(data, Math.Max(0, data.Length - 1024), Math.Min(data.Length, 1024));
            if (!head.StartsWith("%PDF-") || !tail.Contains("%%EOF"))
            {
                // This stub judges validity only by the "%PDF-" header and an "%%EOF" in the last
                // 1024 bytes, and throws InvalidDataException; PdfiumViewer passes the data to
                // PDFium and throws its PdfException when PDFium cannot open it.
                throw new InvalidDataException("PDFのデータではありません。");
            }
            return new PdfDocument(data);
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, this.bytes);
        }

        /// <summary>1 ページごとにページ番号と文字を印刷する。PrinterSettings の FromPage/ToPage に従う。</summary>
        public PrintDocument CreatePrintDocument()
        {
            var printDocument = new PrintDocument();
            int page = 0;
            int last = 0;
            printDocument.BeginPrint += (sender, e) =>
            {
                PrinterSettings settings = printDocument.PrinterSettings;
                bool some = settings.PrintRange == PrintRange.SomePages;
                page = some ? Math.Max(settings.FromPage - 1, 0) : 0;
                last = some ? Math.Min(settings.ToPage, this.PageCount) - 1 : this.PageCount - 1;
                // 用紙の向きも呼び出し側の指定に合わせる（Mono は印刷する用紙を文書の既定ページから決める）
                printDocument.DefaultPageSettings.Landscape = settings.DefaultPageSettings.Landscape;
            };
            printDocument.QueryPageSettings += (sender, e) =>
            {
                // 呼び出し側はプリンター設定の既定ページで横向きを指定する
                if (printDocument.PrinterSettings.IsValid && printDocument.PrinterSettings.DefaultPageSettings.Landscape)
                {
                    e.PageSettings.Landscape = true;
                }
            };
            printDocument.PrintPage += (sender, e) =>
            {
                if (page <= last)
                {
                    // Each sheet gets the page number and extracted text lines in a white frame,
                    // unlike PdfiumViewer, whose print document renders the page itself through
                    // PDFium.
                    this.Pages[page].Draw(e.Graphics, e.MarginBounds, page + 1);
                }
                page++;
                e.HasMorePages = page <= last;
            };
            return printDocument;
        }

        /// <summary>閉じられたストリームでも失敗しない（読み込み時に複写済み）</summary>
        public void Dispose()
        {
            this.bytes = null;
        }

        /// <summary>
        /// Pages are counted from uncompressed /Type /Page dictionaries found by regex, so
        /// PageCount can differ from PdfiumViewer, which reads the document's page tree through
        /// PDFium.
        /// </summary>
        private static List<PdfPage> ReadPages(string text)
        {
            var objects = new Dictionary<string, string>();
            var pages = new List<PdfPage>();
            foreach (Match match in Regex.Matches(text, @"(\d+)\s+\d+\s+obj\b(.*?)\bendobj", RegexOptions.Singleline))
            {
                objects[match.Groups[1].Value] = match.Groups[2].Value;
            }
            SizeF defaultSize = ReadMediaBox(text) ?? new SizeF(595, 842);
            foreach (string body in objects.Values)
            {
                string dictionary = body.Split(new[] { "stream" }, 2, StringSplitOptions.None)[0];
                if (!Regex.IsMatch(dictionary, @"/Type\s*/Page(?![A-Za-z])"))
                {
                    continue;
                }
                var page = new PdfPage { Size = ReadMediaBox(dictionary) ?? defaultSize };
                Match contents = Regex.Match(dictionary, @"/Contents\s*(\[[^\]]*\]|\d+\s+\d+\s+R)");
                foreach (Match reference in Regex.Matches(contents.Value, @"(\d+)\s+\d+\s+R"))
                {
                    string content;
                    if (objects.TryGetValue(reference.Groups[1].Value, out content))
                    {
                        page.Lines.AddRange(ReadText(content));
                    }
                }
                pages.Add(page);
            }
            if (pages.Count == 0)
            {
                // 圧縮されたオブジェクトでページが読めないときは 1 ページとして扱う
                pages.Add(new PdfPage { Size = defaultSize });
            }
            return pages;
        }

        private static SizeF? ReadMediaBox(string text)
        {
            Match match = Regex.Match(text, @"/MediaBox\s*\[\s*(-?[\d.]+)\s+(-?[\d.]+)\s+(-?[\d.]+)\s+(-?[\d.]+)");
            if (!match.Success)
            {
                return null;
            }
            float[] v = new float[4];
            for (int i = 0; i < 4; i++)
            {
                float.TryParse(match.Groups[i + 1].Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v[i]);
            }
            return new SizeF(Math.Abs(v[2] - v[0]), Math.Abs(v[3] - v[1]));
        }

        /// <summary>内容ストリームの BT…ET の中の文字列（リテラルと 16 進の UTF-16BE）を、Tm ごとに 1 行として取り出す</summary>
        private static IEnumerable<string> ReadText(string content)
        {
            Match stream = Regex.Match(content, @"stream\r?\n(.*)endstream", RegexOptions.Singleline);
            if (!stream.Success)
            {
                yield break;
            }
            string data = stream.Groups[1].Value;
            if (content.Contains("/FlateDecode"))
            {
                try
                {
                    byte[] raw = Latin1.GetBytes(data);
                    // zlib の先頭 2 バイトを飛ばして展開する
                    using (var input = new DeflateStream(new MemoryStream(raw, 2, raw.Length - 2), CompressionMode.Decompress))
                    using (var output = new MemoryStream())
                    {
                        input.CopyTo(output);
                        data = Latin1.GetString(output.ToArray());
                    }
                }
                catch (Exception)
                {
                    yield break;
                }
            }
            else if (content.Contains("/Filter"))
            {
                yield break;
            }
            foreach (Match block in Regex.Matches(data, @"\bBT\b(.*?)\bET\b", RegexOptions.Singleline))
            {
                var line = new StringBuilder();
                foreach (Match token in Regex.Matches(block.Groups[1].Value, @"\(((?:\\.|[^\\)])*)\)|<([0-9A-Fa-f\s]*)>|\bTm\b", RegexOptions.Singleline))
                {
                    if (token.Groups[1].Success)
                    {
                        line.Append(Regex.Replace(token.Groups[1].Value, @"\\(.)", m => m.Groups[1].Value == "n" ? " " : m.Groups[1].Value));
                    }
                    else if (token.Groups[2].Success)
                    {
                        string hex = Regex.Replace(token.Groups[2].Value, @"\s", "");
                        var utf16 = new byte[hex.Length / 2];
                        for (int i = 0; i < utf16.Length; i++)
                        {
                            utf16[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                        }
                        line.Append(Encoding.BigEndianUnicode.GetString(utf16));
                    }
                    else if (line.Length > 0)
                    {
                        yield return line.ToString();
                        line.Clear();
                    }
                }
                if (line.Length > 0)
                {
                    yield return line.ToString();
                }
            }
        }
    }

    /// <summary>1 ページ分の情報</summary>
    internal class PdfPage
    {
        /// <summary>用紙サイズ（ポイント）</summary>
        public SizeF Size { get; set; }

        /// <summary>取り出せた文字の行</summary>
        public List<string> Lines { get; } = new List<string>();

        /// <summary>枠の中に白い用紙、ページ番号と文字を描く</summary>
        public void Draw(Graphics g, Rectangle bounds, int number)
        {
            g.FillRectangle(Brushes.White, bounds);
            g.DrawRectangle(Pens.Gray, bounds);
            float scale = Math.Max(bounds.Width / 600f, 0.1f);
            using (var font = new Font(FontFamily.GenericSansSerif, 10f * scale, GraphicsUnit.Pixel))
            {
                float y = bounds.Top + 8 * scale;
                g.DrawString(number + " ページ", font, Brushes.Black, bounds.Left + 8 * scale, y);
                foreach (string line in this.Lines)
                {
                    y += font.Height * 1.2f;
                    if (y > bounds.Bottom - font.Height)
                    {
                        break;
                    }
                    g.DrawString(line, font, Brushes.Black, bounds.Left + 8 * scale, y);
                }
            }
        }
    }
}
