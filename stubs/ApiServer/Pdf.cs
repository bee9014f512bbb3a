// Stands in for the suite's API server and sign-in service: the small PDF writer behind every print.
using System.Globalization;
using System.Text;

namespace ApiServer
{
    /// <summary>
    /// Writes a plain PDF: the title and then one text line per field, A4, as many pages as it takes.
    /// A line wider than the page goes on over the next lines, indented.
    /// ASCII lines use the standard Helvetica font; lines with Japanese use a standard Japanese CID font
    /// (not embedded, UCS-2 text written as hex), which viewers substitute.
    /// </summary>
    public static class Pdf
    {
        const int LinesPerPage = 48;
        // 10pt の行が左右 50pt の余白の間に収まる文字数（日本語フォントは半角も全角の幅なので、どの文字も 10pt と数える）
        const int CharsPerLine = 49;
        // 折り返した続きの行の字下げ（文字数）
        const int Indent = 2;

        public static byte[] Make(string title, IEnumerable<string> lines)
        {
            var all = (lines ?? Enumerable.Empty<string>()).SelectMany(Wrap).ToList();
            var pages = new List<List<(string text, int indent)>>();
            for (int i = 0; i == 0 || i < all.Count; i += LinesPerPage)
            {
                pages.Add(all.Skip(i).Take(LinesPerPage).ToList());
            }

            // オブジェクト: 1 カタログ, 2 ページツリー, 3 Helvetica, 4-6 日本語フォント, 7.. ページと内容
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, n) => (7 + n * 2) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type0 /BaseFont /HeiseiKakuGo-W5 /Encoding /UniJIS-UCS2-H /DescendantFonts [5 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /HeiseiKakuGo-W5 /CIDSystemInfo << /Registry (Adobe) /Ordering (Japan1) /Supplement 2 >> /FontDescriptor 6 0 R /DW 1000 >>",
                "<< /Type /FontDescriptor /FontName /HeiseiKakuGo-W5 /Flags 4 /FontBBox [-92 -250 1010 922] /ItalicAngle 0 /Ascent 752 /Descent -221 /CapHeight 737 /StemV 114 >>",
            };
            for (int n = 0; n < pages.Count; n++)
            {
                var text = new StringBuilder("BT\n");
                int y = 800;
                if (n == 0)
                {
                    text.Append(Line(title ?? "", 50, y, 16));
                    y -= 34;
                }
                foreach (var (line, indent) in pages[n])
                {
                    text.Append(Line(line, 50 + indent * 10, y, 10));
                    y -= 15;
                }
                text.Append("ET\n");
                string stream = text.ToString();
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (8 + n * 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(stream) + " >>\nstream\n" + stream + "endstream");
            }

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            foreach (var (body, i) in objects.Select((o, i) => (o, i)))
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(body).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // 中身は ASCII だけなので文字数 = バイト数
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>The line, and where it is wider than the page its rest on the next lines, indented: broken at the last space that fits, else at the width.</summary>
        static IEnumerable<(string text, int indent)> Wrap(string line)
        {
            string rest = line ?? "";
            int indent = 0;
            while (rest.Length > CharsPerLine - indent)
            {
                int width = CharsPerLine - indent;
                int space = rest.LastIndexOf(' ', width);
                int cut = space > 0 ? space : width;
                yield return (rest.Substring(0, cut), indent);
                rest = rest.Substring(cut).TrimStart(' ');
                indent = Indent;
            }
            yield return (rest, indent);
        }

        /// <summary>One text line at (x, y): Helvetica for ASCII, otherwise the Japanese font with UCS-2 hex.</summary>
        static string Line(string s, int x, int y, int size)
        {
            string position = "1 0 0 1 " + x + " " + y + " Tm\n";
            if (s.All(c => c >= 0x20 && c < 0x7f))
            {
                string escaped = s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                return "/F1 " + size + " Tf\n" + position + "(" + escaped + ") Tj\n";
            }
            var hex = new StringBuilder();
            foreach (char c in s)
            {
                hex.Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
            }
            return "/F2 " + size + " Tf\n" + position + "<" + hex + "> Tj\n";
        }
    }
}
