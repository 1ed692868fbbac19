// Stands in for DevExpress.XtraEditors.XtraMessageBox: a modal WinForms dialog with caption, text and buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
            : this(owner, text, caption) { Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; }
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound messageBeepSound)
            : this(lookAndFeel, owner, text, caption, buttons, icon, defaultButtonIndex) { AllowHtmlText = allowHtmlText; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraMessageBoxForm form) { Form = form; }
        public XtraMessageBoxForm Form { get; }
        public MessageButtonCollection Buttons => Form.MessageButtons;
    }

    /// <summary>The buttons of a message box by their result; a result the box lacks gives null.</summary>
    public class MessageButtonCollection
    {
        readonly Dictionary<DialogResult, SimpleButton> buttons = new Dictionary<DialogResult, SimpleButton>();
        internal void Add(DialogResult r, SimpleButton b) => buttons[r] = b;
        public SimpleButton this[DialogResult result] => buttons.TryGetValue(result, out var b) ? b : null;
        public int Count => buttons.Count;
    }

    public class XtraMessageBoxForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(10) };
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(8) };
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public MessageButtonCollection MessageButtons { get; } = new MessageButtonCollection();

        public XtraMessageBoxForm(XtraMessageBoxArgs args)
        {
            Text = args.Caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = args.Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            label.Text = args.AllowHtmlText != DefaultBoolean.False && XtraMessageBox.AllowHtmlText ? SimpleButton.HtmlText(args.Text) : args.Text ?? "";
            var results = args.Buttons != null && args.Buttons.Length > 0 ? args.Buttons : new[] { DialogResult.OK };
            for (int i = results.Length - 1; i >= 0; i--)
            {
                var b = new SimpleButton { Text = ButtonText(results[i]), DialogResult = results[i], AutoSize = true, MinimumSize = new Size(90, 36) };
                buttonPanel.Controls.Add(b);
                MessageButtons.Add(results[i], b);
            }
            int def = Math.Max(0, Math.Min(args.DefaultButtonIndex, results.Length - 1));
            AcceptButton = MessageButtons[results[def]];
            if (Array.IndexOf(results, DialogResult.Cancel) >= 0) CancelButton = MessageButtons[DialogResult.Cancel];
            else if (results.Length == 1) CancelButton = MessageButtons[results[0]];
            Controls.Add(label);
            Controls.Add(buttonPanel);
            Appearance.Changed += (s, e) => label.Font = Appearance.GetFont(Font);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            using (var g = CreateGraphics())
            {
                var size = g.MeasureString(label.Text, label.Font, 600);
                int w = Math.Max((int)size.Width + 40, buttonPanel.PreferredSize.Width + 20);
                ClientSize = new Size(Math.Max(w, 300), (int)size.Height + 40 + buttonPanel.PreferredSize.Height);
            }
        }

        static string ButtonText(DialogResult r) => r == DialogResult.None ? "Close" : r.ToString();
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        /// <summary>Shows the box modally, raising Showing first, and returns the result of the button clicked.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraMessageBoxForm(args))
            {
                args.RaiseShowing(new XtraMessageShowingArgs(form));
                return args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
            }
        }
    }
}
