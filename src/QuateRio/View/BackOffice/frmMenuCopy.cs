using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Picks the menu item that frmMenu copies. SelectedMenuID is -1 until an item is chosen.
    /// CopyDefault copies only the prices (blank names); NoModifiers leaves the modifier groups out.
    /// </summary>
    public class frmMenuCopy : Form
    {
        public List<ServiceItem> ServiceItemFromMenuScreen { get; set; }
        public int SelectedMenuID { get; private set; } = -1;
        public bool CopyDefault { get; private set; }
        public bool NoModifiers { get; private set; }

        internal ComboBox cbCategory;
        internal ListBox lbItems;
        internal CheckBox chkCopyDefault, chkNoModifiers;
        internal Button btnOK, btnCancel;

        public frmMenuCopy()
        {
            cbCategory = new ComboBox { Name = "cbCategory", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            lbItems = new ListBox { Name = "lbItems", Dock = DockStyle.Fill, DisplayMember = "Name", Font = new Font("Microsoft Sans Serif", 12F) };
            chkCopyDefault = new CheckBox { Name = "chkCopyDefault", Text = "Copy prices only", AutoSize = true };
            chkNoModifiers = new CheckBox { Name = "chkNoModifiers", Text = "Without modifiers", AutoSize = true };
            btnOK = new Button { Name = "btnOK", Text = "Copy", Height = 40, Width = 120 };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Height = 40, Width = 120, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            cbCategory.SelectedIndexChanged += (s, e) => fillItems();
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, Controls = { chkCopyDefault, chkNoModifiers, btnOK, btnCancel } };
            Controls.Add(lbItems);
            Controls.Add(cbCategory);
            Controls.Add(bottom);
            Text = "Copy Menu";
            ClientSize = new Size(520, 520);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                cbCategory.DataSource = Global.pos.menuCategoryList.OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();
                fillItems();
            };
        }

        private void fillItems()
        {
            var category = cbCategory.SelectedItem as MenuCategory;
            lbItems.DataSource = category == null ? new List<ServiceItem>()
                : (ServiceItemFromMenuScreen ?? new List<ServiceItem>()).FindAll(x => x.CategoryID == category.ID).OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!(lbItems.SelectedItem is ServiceItem item))
            {
                MessageBox.Show("Please select a menu item to copy.");
                return;
            }
            SelectedMenuID = item.ID;
            CopyDefault = chkCopyDefault.Checked;
            NoModifiers = chkNoModifiers.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
