// Stands in for DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.Data (appearance objects, enums, shared args).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum HKeyPrefix { None, Show, Hide }
    public enum MessageBeepSound { None, Default, Information, Question, Warning, Error }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    /// <summary>Colours, font and text layout of one visual element; Changed tells its owner to apply them.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        int fontSizeDelta;
        FontStyle fontStyleDelta;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        /// <summary>The set font or, as in DevExpress, the default font when none is set.</summary>
        public Font Font { get => font ?? DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public static Font DefaultFont { get; set; } = new Font("Tahoma", 8.25f);
        /// <summary>Whether a font was set on this appearance.</summary>
        public bool HasFont => font != null;
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The font to draw with: the set font (or the fallback) with the size and style deltas.</summary>
        public Font GetFont(Font fallback)
        {
            var f = font ?? fallback;
            if (f == null || (fontSizeDelta == 0 && fontStyleDelta == 0)) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta, f.Unit);
        }

        /// <summary>Takes over the values set on another appearance that are not set here.</summary>
        public void Combine(AppearanceObject other)
        {
            if (other == null) return;
            if (backColor.IsEmpty && !other.backColor.IsEmpty) BackColor = other.backColor;
            if (foreColor.IsEmpty && !other.foreColor.IsEmpty) ForeColor = other.foreColor;
            if (font == null && other.font != null) Font = other.font;
        }

        /// <summary>Applies the set colours and font to a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font == null && fontSizeDelta == 0 && fontStyleDelta == 0) return;
            // Deltas apply to the control's own font as it was before the first delta, not again on each change.
            if (font == null && deltaBase == null) deltaBase = c.Font;
            c.Font = GetFont(font ?? deltaBase);
        }
        Font deltaBase;

        public static ContentAlignment ToContentAlignment(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Near ? 0 : h == HorzAlignment.Far ? 2 : 1;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class ImageOptions
    {
        public event EventHandler Changed;
        Image image;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class DXCollectionBase<T> : Collection<T>
    {
        public void AddRange(params T[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Mouse args whose Handled flag stops the default processing.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; }
    }
}

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
