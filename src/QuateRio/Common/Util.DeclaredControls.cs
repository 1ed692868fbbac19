using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuateRio.Common
{
    // Designer support for the back-office screens whose designer half is missing.
    public static partial class Util
    {
        /// <summary>
        /// Creates every component field the form declares and has not created yet, in
        /// declaration order, and names each control after its field.
        /// </summary>
        internal static void createDeclaredControls(Control owner)
        {
            foreach (FieldInfo f in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                if (f.GetValue(owner) != null || !typeof(Component).IsAssignableFrom(f.FieldType) || f.FieldType.IsAbstract || f.FieldType.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                object c = Activator.CreateInstance(f.FieldType);
                if (c is Control ctl)
                {
                    ctl.Name = f.Name;
                    if (ctl is ButtonBase || ctl is DevExpress.XtraEditors.SimpleButton || ctl is DevExpress.XtraTab.XtraTabPage || (ctl is Label && !Regex.IsMatch(f.Name, @"^label\d+$")))
                        ctl.Text = captionFromName(f.Name);
                }
                f.SetValue(owner, c);
            }
        }

        /// <summary>
        /// "btnSyncTimecard" gives "Sync Timecard", "chkAutoPrintOnlineOrder" gives "Auto Print
        /// Online Order": the type prefix is dropped and the words are split.
        /// </summary>
        internal static string captionFromName(string name)
        {
            string s = Regex.Replace(name, @"^(btn|chk|txt|cbo|cb|lbl|l|tp|rg)(?=[A-Z0-9_])", "");
            return Regex.Replace(s.Replace("_", " "), @"(?<=[a-z0-9])(?=[A-Z])", " ").Trim();
        }

        /// <summary>
        /// Plain layout for a form without designer positions: each tab page gets a flow panel
        /// holding, in declaration order, the editors and buttons declared after it (text boxes and
        /// combos under a caption made from their names). Controls already placed by the caller, numbered
        /// designer labels and layout panels are left out.
        /// </summary>
        internal static void flowDeclaredControls(Control owner, Control firstHost)
        {
            Control host = firstHost;
            foreach (FieldInfo f in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                Control c = f.GetValue(owner) as Control;
                if (c == null || c.Parent != null && !(c is TabPage))
                    continue;
                if (c is TabPage)
                {
                    host = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                    c.Controls.Add(host);
                    continue;
                }
                if (c is Panel || c is TabControl || c is TableLayoutPanel || c is Label && Regex.IsMatch(c.Name, @"^label\d+$") || host == null)
                    continue;
                if (c is TextBox || c is ComboBox)
                {
                    var cell = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Margin = new Padding(6) };
                    cell.Controls.Add(new Label { Text = captionFromName(c.Name), AutoSize = true });
                    c.Width = 220;
                    cell.Controls.Add(c);
                    host.Controls.Add(cell);
                }
                else
                {
                    if (c is CheckBox || c is Label)
                        c.AutoSize = true;
                    else
                        c.Size = new System.Drawing.Size(160, 50);
                    host.Controls.Add(c);
                }
            }
        }
    }
}
