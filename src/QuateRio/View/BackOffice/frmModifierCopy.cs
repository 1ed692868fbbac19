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
    /// Picks a modifier group of another menu item to copy into the item being edited
    /// (MenuName). SelectedModGroupID is -1 until a group is chosen.
    /// </summary>
    public class frmModifierCopy : Form
    {
        public string MenuName { get; set; }
        public List<ServiceItem> ServiceItemFromMenuScreen { get; set; }
        public int SelectedModGroupID { get; private set; } = -1;

        internal ListBox lbItems, lbGroups;
        internal Button btnOK, btnCancel;

        public frmModifierCopy()
        {
            lbItems = new ListBox { Name = "lbItems", Dock = DockStyle.Left, Width = 260, DisplayMember = "Name", Font = new Font("Microsoft Sans Serif", 12F) };
            lbGroups = new ListBox { Name = "lbGroups", Dock = DockStyle.Fill, DisplayMember = "Name", Font = new Font("Microsoft Sans Serif", 12F) };
            btnOK = new Button { Name = "btnOK", Text = "Copy", Height = 40, Width = 120 };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Height = 40, Width = 120, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            lbItems.SelectedIndexChanged += (s, e) =>
            {
                var item = lbItems.SelectedItem as ServiceItem;
                lbGroups.DataSource = item == null ? new List<ModifierGroup>()
                    : Global.pos.modGroupList.FindAll(x => x.MenuID == item.ID && x.Active).OrderBy(x => x.DispOrder).ToList();
            };
            Controls.Add(lbGroups);
            Controls.Add(lbItems);
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, Controls = { btnOK, btnCancel } });
            ClientSize = new Size(600, 520);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                Text = "Copy modifier group to " + MenuName;
                // Only items that have modifier groups are listed.
                var withGroups = new HashSet<int>(Global.pos.modGroupList.Where(x => x.Active).Select(x => x.MenuID));
                lbItems.DataSource = (ServiceItemFromMenuScreen ?? Global.pos.serviceItemList).FindAll(x => withGroups.Contains(x.ID)).OrderBy(x => x.Name).ToList();
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!(lbGroups.SelectedItem is ModifierGroup group))
            {
                MessageBox.Show("Please select a modifier group to copy.");
                return;
            }
            SelectedModGroupID = group.ID;
            DialogResult = DialogResult.OK;
        }
    }
}
