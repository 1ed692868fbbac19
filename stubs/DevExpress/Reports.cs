// Stands in for DevExpress.XtraReports (XtraReport, bands, XRLabel, XRLine, parameters) and DevExpress.XtraPrinting.
// Units are hundredths of an inch, as in the original. A label's text may name a parameter as [Parameters.name].
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        public void AddRange(Parameter[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public RectangleF BoundsF { get => new RectangleF(LocationF, SizeF); set { LocationF = value.Location; SizeF = value.Size; } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public bool Visible { get; set; } = true;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] items) { foreach (var i in items) Add(i); }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
        public int LineWidth { get; set; } = 1;
    }

    public abstract class Band : XRControl
    {
        protected Band() { HeightF = 100; }
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>One thing drawn on a page: a text box or a line, in hundredths of an inch.</summary>
    internal class ReportItem
    {
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public Color Color;
        public TextAlignment Alignment;
        public bool IsLine;
        public DashStyle LineStyle;
        public float LineWidth = 1;
    }

    /// <summary>A report: bands of labels and lines laid out top to bottom on pages, printed and exported.</summary>
    public class XtraReport : Component
    {
        static readonly Font DefaultFont = new Font("Arial", 9.75f);
        List<List<ReportItem>> pages;

        public BandCollection Bands { get; } = new BandCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public Font Font { get; set; } = DefaultFont;

        internal Size PageSize
        {
            get
            {
                var s = PaperKind == PaperKind.Legal ? new Size(850, 1400) : PaperKind == PaperKind.A4 ? new Size(827, 1169) : new Size(850, 1100);
                return Landscape ? new Size(s.Height, s.Width) : s;
            }
        }

        /// <summary>The laid out pages; each holds the items drawn on it, in page coordinates.</summary>
        internal IReadOnlyList<IReadOnlyList<ReportItem>> Pages { get { if (pages == null) CreateDocument(); return pages; } }

        static int BandOrder(Band b) =>
            b is TopMarginBand ? 0 : b is ReportHeaderBand ? 1 : b is PageHeaderBand ? 2 : b is DetailBand ? 3 : b is ReportFooterBand ? 4 : b is PageFooterBand ? 5 : 6;

        public void CreateDocument()
        {
            var strip = new List<ReportItem>();
            float y = 0;
            foreach (var band in Bands.Where(b => !(b is TopMarginBand) && !(b is BottomMarginBand)).OrderBy(BandOrder))
            {
                if (!band.Visible) continue;
                float bottom = band.HeightF;
                foreach (var c in band.Controls.Where(c => c.Visible))
                {
                    var r = new RectangleF(c.LocationF.X, y + c.LocationF.Y, c.WidthF, c.HeightF);
                    bottom = Math.Max(bottom, c.LocationF.Y + c.HeightF);
                    if (c is XRLine line)
                        strip.Add(new ReportItem { Bounds = r, IsLine = true, Color = line.ForeColor, LineStyle = line.LineStyle, LineWidth = line.LineWidth });
                    else
                        strip.Add(new ReportItem { Bounds = r, Text = ResolveText(c), Font = c.Font ?? band.Font ?? Font, Color = c.ForeColor, Alignment = c.TextAlignment });
                }
                y += bottom;
            }
            float usable = PageSize.Height - Margins.Top - Margins.Bottom;
            pages = new List<List<ReportItem>> { new List<ReportItem>() };
            float pageStart = 0;
            foreach (var item in strip.OrderBy(i => i.Bounds.Y))
            {
                while (item.Bounds.Bottom - pageStart > usable && item.Bounds.Y > pageStart)
                {
                    pageStart = Math.Min(item.Bounds.Y, pageStart + usable);
                    pages.Add(new List<ReportItem>());
                }
                var r = item.Bounds;
                r.Offset(Margins.Left, Margins.Top - pageStart);
                item.Bounds = r;
                pages[pages.Count - 1].Add(item);
            }
        }

        string ResolveText(XRControl c)
        {
            var text = c.Text ?? "";
            text = Regex.Replace(text, @"\[Parameters\.(\w+)\]", m =>
            {
                var p = Parameters[m.Groups[1].Value];
                return p?.Value == null ? "" : Convert.ToString(p.Value);
            });
            return text;
        }

        static StringFormat FormatFor(TextAlignment a)
        {
            var f = new StringFormat();
            string n = a.ToString();
            f.Alignment = n.EndsWith("Center") ? StringAlignment.Center : n.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = n.StartsWith("Middle") ? StringAlignment.Center : n.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
            return f;
        }

        /// <summary>Draws one page on a graphics whose unit is hundredths of an inch.</summary>
        void DrawPage(Graphics g, int pageIndex)
        {
            foreach (var item in Pages[pageIndex])
            {
                if (item.IsLine)
                {
                    using (var pen = new Pen(item.Color.IsEmpty ? Color.Black : item.Color, item.LineWidth) { DashStyle = item.LineStyle })
                    {
                        float my = item.Bounds.Y + item.Bounds.Height / 2;
                        g.DrawLine(pen, item.Bounds.X, my, item.Bounds.Right, my);
                    }
                }
                else
                {
                    using (var brush = new SolidBrush(item.Color.IsEmpty ? Color.Black : item.Color))
                    using (var fmt = FormatFor(item.Alignment))
                        g.DrawString(item.Text, item.Font, brush, item.Bounds, fmt);
                }
            }
        }

        PrintDocument MakePrintDocument(string printerName)
        {
            var doc = new PrintDocument { DocumentName = DisplayName ?? Name ?? GetType().Name };
            if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
            doc.DefaultPageSettings.Landscape = Landscape;
            doc.DefaultPageSettings.Margins = Margins;
            int page = 0;
            doc.BeginPrint += (s, e) => page = 0;
            doc.PrintPage += (s, e) =>
            {
                e.Graphics.PageUnit = GraphicsUnit.Display;
                DrawPage(e.Graphics, page++);
                e.HasMorePages = page < Pages.Count;
            };
            return doc;
        }

        public void Print(string printerName = "")
        {
            if (pages == null) CreateDocument();
            using (var doc = MakePrintDocument(printerName)) doc.Print();
        }

        public DialogResult PrintDialog()
        {
            if (pages == null) CreateDocument();
            using (var doc = MakePrintDocument(null))
            using (var dlg = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
            {
                var r = dlg.ShowDialog();
                if (r == DialogResult.OK) doc.Print();
                return r;
            }
        }

        public void ShowPreview()
        {
            if (pages == null) CreateDocument();
            using (var doc = MakePrintDocument(null))
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 1000 })
                dlg.ShowDialog();
        }

        public void ExportToPdf(string path)
        {
            if (pages == null) CreateDocument();
            PdfWriter.Write(path, PageSize, Pages);
        }

        public void ExportToXls(string path)
        {
            if (pages == null) CreateDocument();
            XlsWriter.Write(path, Pages);
        }
    }
}
