using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Lists the active Dictionary entries of one group (VoidReason, ...) as buttons; a click
    /// returns Yes with the entry in chosenDictionary.
    /// </summary>
    public class frmChooseDictionary : Form
    {
        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }
        public string DictionaryGroup { get; set; }
        public bool bHideCancel { get; set; }
        public CDictionary chosenDictionary { get; private set; }

        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
        private readonly FlowLayoutPanel flButtons = new FlowLayoutPanel { Name = "flButtons", Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Bottom, Height = 60, Font = new Font("Tahoma", 16F, FontStyle.Bold) };

        public frmChooseDictionary()
        {
            Name = "frmChooseDictionary";
            Text = "Choose";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(560, 520);
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(flButtons);
            Controls.Add(lblTitle);
            Controls.Add(btnCancel);
            Load += frmChooseDictionary_Load;
        }

        private void frmChooseDictionary_Load(object sender, EventArgs e)
        {
            var all = new List<CDictionary>();
            new CDictionary().GetDictionaryInfo(all);
            var entries = all.Where(x => x.GroupName == DictionaryGroup && x.Active).OrderBy(x => x.DisplayOrder).ToList();
            foreach (var d in entries)
            {
                var b = new Button { Text = d.Name, Tag = d, Size = new Size(250, 70), Font = new Font("Tahoma", 14F, FontStyle.Bold) };
                b.Click += (s, ev) => { chosenDictionary = (CDictionary)((Button)s).Tag; DialogResult = DialogResult.Yes; Close(); };
                flButtons.Controls.Add(b);
            }
            // Without entries there is nothing to choose, so the way out stays.
            btnCancel.Visible = !bHideCancel || entries.Count == 0;
        }
    }
}
