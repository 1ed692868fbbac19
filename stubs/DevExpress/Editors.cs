// Stands in for DevExpress.XtraEditors (buttons, check/text/label editors, radio groups, format rules) on plain WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowOverpanApplicationWindow { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>Base of the styled buttons: a WinForms Button whose Appearance is applied when set.</summary>
    public class BaseStyleControl : Button
    {
        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            // A transparent border (which WinForms refuses as a border colour) draws no border.
            if (!Appearance.BorderColor.IsEmpty && Appearance.BorderColor.A == 0) FlatAppearance.BorderSize = 0;
            else if (!Appearance.BorderColor.IsEmpty) FlatAppearance.BorderColor = Appearance.BorderColor;
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = AppearanceObject.ToContentAlignment(Appearance.TextOptions.HAlignment, Appearance.TextOptions.VAlignment);
        }
    }

    public class BaseButton : BaseStyleControl
    {
        BorderStyles buttonStyle = BorderStyles.Default;
        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1; }
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public ImageLocation Location { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            ImageOptions.Changed += (s, e) => Image = ImageOptions.Image;
        }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public DefaultBoolean AllowHtmlDraw { get; set; }
        bool painting;
        /// <summary>With AllowHtmlDraw the caption keeps its markup, but is drawn as its text:
        /// "&lt;br&gt;" breaks the line and the other tags (size, colour, bold) are left out.</summary>
        public override string Text
        {
            get => painting && AllowHtmlDraw == DefaultBoolean.True ? HtmlText(base.Text) : base.Text;
            set => base.Text = value;
        }
        /// <summary>Markup drawn as its text: "&lt;br&gt;" breaks the line, the other tags are left out.</summary>
        internal static string HtmlText(string s) =>
            System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(s ?? "", "<br\\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^<>]*>", "");
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); }
            finally { painting = false; }
        }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>A plain text the program also uses to keep an id on table buttons.</summary>
        public string ToolTip { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                TextAlign = AppearanceObject.ToContentAlignment(Appearance.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Near : Appearance.TextOptions.HAlignment, Appearance.TextOptions.VAlignment);
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
            Properties.CaptionChanged += (s, e) => Text = Properties.Caption;
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : Convert.ToBoolean(value ?? false); }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
    }

    /// <summary>A set of radio buttons built from Properties.Items; SelectedIndex picks one.</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => Rebuild();
            Properties.Appearance.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); Rebuild(); };
        }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get => selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null;
            set { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) { SelectedIndex = i; return; } SelectedIndex = -1; }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutItems(); }
        void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false, Checked = i == selectedIndex };
                rb.Click += (s, e) => SelectedIndex = index;
                Controls.Add(rb);
            }
            LayoutItems();
        }
        void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            bool flow = Properties.ItemsLayout == RadioGroupItemsLayout.Flow;
            for (int i = 0; i < n; i++)
            {
                var c = Controls[i];
                if (flow) c.Bounds = new Rectangle(i * Width / n, 0, Width / n, Height);
                else c.Bounds = new Rectangle(0, i * Height / n, Width, Height / n);
            }
        }
    }

    public abstract class FormatConditionRuleBase { }

    public class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
    }

    public class FormatRuleBase
    {
        public string Name { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Ellipsis, Combo, Delete, Search, Clear }
    public enum CheckBoxStyle { Default, CheckBox3, SvgCheckBox1, SvgCheckBox3, SvgColorful, SvgFlag2, SvgRadio1, SvgStar1, SvgToggle1, SvgToggle2, SwitchButton36 }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : System.Collections.ObjectModel.ObservableCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; grids use them as the cell editor of a column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public Padding Padding { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Size SvgImageSize { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        internal event EventHandler CaptionChanged;
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public BorderStyles BorderStyle { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public ImageOptions ContextImageOptions { get; } = new ImageOptions();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        /// <summary>The lines a grid cell of this editor shows; with AllowHtmlDraw the value's markup is drawn as its text.</summary>
        internal string[] Lines(object value)
        {
            string text = Convert.ToString(value) ?? "";
            return (AllowHtmlDraw == DefaultBoolean.True ? SimpleButton.HtmlText(text) : text).Replace("\r\n", "\n").Split('\n');
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : UserControl
    {
        public Repository.RepositoryItemCollection RepositoryItems { get; } = new Repository.RepositoryItemCollection();
    }
}
