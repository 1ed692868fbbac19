// Stands in for DevExpress.XtraPrinting's export engine: writes a laid out report to PDF (written here) and XLS (through NPOI).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A plain PDF 1.4 writer: standard Helvetica fonts, text and lines at the report's positions. Texts are
    /// measured with Helvetica's own widths, not through GDI+: reports are exported on worker threads, and
    /// under Mono GDI+ text laid out on two threads at once corrupts the heap.
    /// </summary>
    static class PdfWriter
    {
        const float K = 0.72f; // hundredths of an inch to points

        public static void Write(string path, Size pageSize, IReadOnlyList<IReadOnlyList<ReportItem>> pages)
        {
            var objects = new List<string>();
            // 1 catalog, 2 pages, 3 Helvetica, 4 Helvetica-Bold, then per page: page, content
            int first = 5;
            var kids = string.Join(" ", Enumerable.Range(0, pages.Count).Select(i => (first + 2 * i) + " 0 R"));
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add($"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            float w = pageSize.Width * K, h = pageSize.Height * K;
            for (int p = 0; p < pages.Count; p++)
            {
                var content = PageContent(pages[p], h);
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {F(w)} {F(h)}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {first + 2 * p + 1} 0 R >>");
                objects.Add($"<< /Length {WinAnsi.GetByteCount(content)} >>\nstream\n{content}\nendstream");
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var offsets = new List<long>();
                void Put(string s) { var b = WinAnsi.GetBytes(s); fs.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(fs.Position);
                    Put($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
                }
                long xref = fs.Position;
                var sb = new StringBuilder($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
                foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
                sb.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
                Put(sb.ToString());
            }
        }

        static readonly Encoding WinAnsi = Encoding.GetEncoding(1252);

        // Advance widths (thousandths of the font size) of WinAnsi characters 32 to 126 in Helvetica and Helvetica-Bold.
        static readonly short[] Helvetica = {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278, 556, 556, 556, 556, 556, 556, 556, 556,
            556, 556, 278, 278, 584, 584, 584, 556, 1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556, 333, 556, 556, 500, 556, 556, 278, 556,
            556, 222, 222, 500, 222, 833, 556, 556, 556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584 };
        static readonly short[] HelveticaBold = {
            278, 333, 474, 556, 556, 889, 722, 238, 333, 333, 389, 584, 278, 333, 278, 278, 556, 556, 556, 556, 556, 556, 556, 556,
            556, 556, 333, 333, 584, 584, 584, 611, 975, 722, 722, 722, 722, 667, 611, 778, 722, 278, 556, 722, 611, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 333, 278, 333, 584, 556, 333, 556, 611, 556, 611, 556, 333, 611,
            611, 278, 278, 556, 278, 889, 611, 611, 611, 611, 389, 556, 333, 611, 556, 778, 556, 556, 500, 389, 280, 389, 584 };

        /// <summary>Width in points of a line set in Helvetica (or Helvetica-Bold) of the given size; other characters count as a digit.</summary>
        static float TextWidth(string s, bool bold, float size)
        {
            var widths = bold ? HelveticaBold : Helvetica;
            return s.Sum(c => c >= 32 && c <= 126 ? widths[c - 32] : 556) * size / 1000;
        }

        static string PageContent(IReadOnlyList<ReportItem> items, float pageHeight)
        {
            var sb = new StringBuilder();
            foreach (var it in items)
            {
                var r = it.Bounds;
                if (it.IsLine)
                {
                    float y = pageHeight - (r.Y + r.Height / 2) * K;
                    string dash = it.LineStyle == DashStyle.Dot ? "[1 2] 0 d" : it.LineStyle == DashStyle.Dash ? "[4 2] 0 d" : "[] 0 d";
                    sb.Append($"{dash} {F(it.LineWidth * K)} w {F(r.X * K)} {F(y)} m {F(r.Right * K)} {F(y)} l S\n");
                    continue;
                }
                if (string.IsNullOrEmpty(it.Text)) continue;
                var font = it.Font ?? SystemFonts.DefaultFont;
                float size = font.SizeInPoints;
                string[] lines = it.Text.Replace("\r", "").Split('\n');
                string n = it.Alignment.ToString();
                float lineH = size * 1.2f;
                float blockH = lines.Length * lineH;
                float top = pageHeight - r.Y * K;
                float boxH = r.Height * K;
                float start = n.StartsWith("Middle") ? top - (boxH - blockH) / 2 : n.StartsWith("Bottom") ? top - (boxH - blockH) : top;
                var c = it.Color.IsEmpty ? Color.Black : it.Color;
                for (int i = 0; i < lines.Length; i++)
                {
                    float tw = TextWidth(lines[i], font.Bold, size);
                    float x = n.EndsWith("Center") ? r.X * K + (r.Width * K - tw) / 2 : n.EndsWith("Right") ? r.Right * K - tw : r.X * K;
                    float y = start - size - i * lineH;
                    sb.Append($"BT {F(c.R / 255f)} {F(c.G / 255f)} {F(c.B / 255f)} rg /{(font.Bold ? "F2" : "F1")} {F(size)} Tf {F(x)} {F(y)} Td ({Escape(lines[i])}) Tj ET\n");
                }
            }
            return sb.ToString();
        }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        static string F(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);
    }

    /// <summary>Writes the report's texts to an Excel 97 workbook, one row per line of the report, one cell per text.</summary>
    static class XlsWriter
    {
        public static void Write(string path, IReadOnlyList<IReadOnlyList<ReportItem>> pages)
        {
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("Report");
            int rowIndex = 0;
            foreach (var page in pages)
            {
                var texts = page.Where(i => !i.IsLine && !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Bounds.Y).ToList();
                var rows = new List<List<ReportItem>>();
                foreach (var t in texts)
                {
                    if (rows.Count > 0 && Math.Abs(rows[rows.Count - 1][0].Bounds.Y - t.Bounds.Y) < t.Bounds.Height / 2) rows[rows.Count - 1].Add(t);
                    else rows.Add(new List<ReportItem> { t });
                }
                foreach (var r in rows)
                {
                    var row = sheet.CreateRow(rowIndex++);
                    int col = 0;
                    foreach (var t in r.OrderBy(i => i.Bounds.X))
                    {
                        var cell = row.CreateCell(col++);
                        cell.SetCellValue(t.Text);
                    }
                }
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }
    }
}
