using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Modifier screen of an order line: the menu item's modifier groups as tabs, their
    /// modifiers as buttons (a group's MaximumQty caps its picks), the chosen modifiers on the
    /// right. OK hands the list back to the order screen (CurrentInvoiceItemModifierList,
    /// ResultFromModifierScreen "Modifier_OK"); Cancel sets "Cancel" and changes nothing.
    /// </summary>
    public class frmSalesModifierNew : Form
    {
        public string PageCurrentOrderOptions { get; set; }
        public int MenuID { get; set; }
        public string MenuName { get; set; }
        public string MenuQty { get; set; }
        public decimal MenuPrice { get; set; }
        public int RefundClicked { get; set; }
        public ServiceItem CurrentItem { get; set; }
        public BindingList<InvoiceItemModifier> InvoiceItemModifierList { get; set; } = new BindingList<InvoiceItemModifier>();

        private readonly frmSales formParent;
        private List<ModifierGroup> groups = new List<ModifierGroup>();
        private List<Modifier> modifiers = new List<Modifier>();
        private ModifierGroup currentGroup;
        private readonly FlowLayoutPanel flGroups = new FlowLayoutPanel { Name = "flGroups", Dock = DockStyle.Top, Height = 70 };
        private readonly FlowLayoutPanel flModifiers = new FlowLayoutPanel { Name = "flModifiers", Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ListBox lbChosen = new ListBox { Name = "lbChosen", Dock = DockStyle.Fill, Font = new Font("Tahoma", 13F), ItemHeight = 26 };
        private readonly Label lblItemName = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Tahoma", 14F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };

        public frmSalesModifierNew(frmSales form)
        {
            formParent = form;
            Name = "frmSalesModifierNew";
            Text = "Modifiers";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(1000, 700);
            var plRight = new Panel { Dock = DockStyle.Right, Width = 320 };
            var tlButtons = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 60, ColumnCount = 3 };
            for (int i = 0; i < 3; i++) tlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            var btnDelete = new Button { Name = "btnDelete", Text = "Delete", Dock = DockStyle.Fill };
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill };
            btnDelete.Click += (s, e) => { if (lbChosen.SelectedIndex >= 0) { InvoiceItemModifierList.RemoveAt(lbChosen.SelectedIndex); showChosen(); } };
            btnCancel.Click += (s, e) => { formParent.ResultFromModifierScreen = "Cancel"; Close(); };
            btnOK.Click += (s, e) =>
            {
                formParent.CurrentInvoiceItemModifierList = InvoiceItemModifierList.ToList();
                formParent.ResultFromModifierScreen = "Modifier_OK";
                Close();
            };
            tlButtons.Controls.Add(btnDelete, 0, 0);
            tlButtons.Controls.Add(btnCancel, 1, 0);
            tlButtons.Controls.Add(btnOK, 2, 0);
            plRight.Controls.Add(lbChosen);
            plRight.Controls.Add(lblItemName);
            plRight.Controls.Add(tlButtons);
            Controls.Add(flModifiers);
            Controls.Add(flGroups);
            Controls.Add(plRight);
            Load += frmSalesModifierNew_Load;
        }

        private void frmSalesModifierNew_Load(object sender, EventArgs e)
        {
            // Closing by any way but OK counts as Cancel.
            formParent.ResultFromModifierScreen = "Cancel";
            lblItemName.Text = MenuName;
            new ModifierGroup().GetModifierGroupInfo(groups);
            groups = groups.Where(g => g.MenuID == MenuID && g.Active).OrderBy(g => g.DispOrder).ToList();
            new Modifier().GetModifierInfo(modifiers);
            foreach (var g in groups)
            {
                var b = new Button { Text = g.Name, Tag = g, Size = new Size(150, 60), Font = new Font("Tahoma", 12F, FontStyle.Bold) };
                b.Click += (s, ev) => showGroup((ModifierGroup)((Button)s).Tag);
                flGroups.Controls.Add(b);
            }
            if (groups.Count > 0) showGroup(groups[0]);
            showChosen();
        }

        void showGroup(ModifierGroup g)
        {
            currentGroup = g;
            flModifiers.Controls.Clear();
            foreach (var m in modifiers.Where(m => m.ModGroupID == g.ID && m.Active).OrderBy(m => m.DisplayOrder))
            {
                var b = new Button { Name = "btnMod" + m.ID, Text = m.Name + (m.Price != 0 ? "\n" + m.Price.ToString("0.00", CultureInfo.InvariantCulture) : ""), Tag = m, Size = new Size(140, 80), Font = new Font("Tahoma", 11F, FontStyle.Bold) };
                b.Click += (s, ev) => AddModifier((Modifier)((Button)s).Tag);
                flModifiers.Controls.Add(b);
            }
        }

        /// <summary>Adds one of the modifier to the line, unless its group already has MaximumQty picks.</summary>
        public void AddModifier(Modifier m)
        {
            var ids = modifiers.Where(x => x.ModGroupID == m.ModGroupID).Select(x => x.ID).ToList();
            var group = groups.FirstOrDefault(g => g.ID == m.ModGroupID);
            if (group != null && group.MaximumQty > 0 && InvoiceItemModifierList.Count(x => ids.Contains(x.MenuModifierID)) >= group.MaximumQty) return;
            InvoiceItemModifierList.Add(new InvoiceItemModifier
            {
                ID = m.ID,
                MenuModifierID = m.ID,
                Name = m.Name,
                KitchenName = string.IsNullOrEmpty(m.NameKitchen) ? m.Name : m.NameKitchen,
                Description = m.Name,
                Price = m.Price,
                Quantity = "1",
                Quantity2 = 1,
                IsActive = true,
                NewOrEdit = 0,
                DispOrder = InvoiceItemModifierList.Count == 0 ? 1 : InvoiceItemModifierList.Max(x => x.DispOrder) + 1
            });
            showChosen();
        }

        void showChosen()
        {
            lbChosen.Items.Clear();
            foreach (var x in InvoiceItemModifierList)
                lbChosen.Items.Add(x.Name + (x.Price != 0 ? "  " + x.Price.ToString("0.00", CultureInfo.InvariantCulture) : ""));
        }
    }

    /// <summary>The same modifier screen opened modeless (the order screen waits on FormClosing).</summary>
    public class frmSalesModifier : frmSalesModifierNew
    {
        public frmSalesModifier(frmSales form) : base(form)
        {
            Name = "frmSalesModifier";
        }
    }
}
