using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Finds inventory items by barcode (the order screen adds the found one through
    /// processInventoryItem, which looks it up among the inventory items): the typed or scanned
    /// digits are looked for in UPC, Barcode1 and Barcode2; a touch on a found item returns it
    /// in SearchedItem (null when closed).
    /// </summary>
    public class frmBarcodeSearch : Form
    {
        public ServiceItem SearchedItem { get; private set; }

        private readonly TextBox txtBarcode = new TextBox { Name = "txtBarcode", Dock = DockStyle.Top, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
        private readonly ListBox lbItems = new ListBox { Name = "lbItems", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), ItemHeight = 28, DisplayMember = "Name" };

        public frmBarcodeSearch()
        {
            Name = "frmBarcodeSearch";
            Text = "Search Item";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(600, 520);
            var tlBottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 60, ColumnCount = 2 };
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnSearch = new Button { Name = "btnSearch", Text = "Search", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { SearchedItem = null; DialogResult = DialogResult.Cancel; Close(); };
            btnSearch.Click += (s, e) => Search();
            txtBarcode.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            lbItems.Click += (s, e) => { if (lbItems.SelectedItem is ServiceItem si) { SearchedItem = si; DialogResult = DialogResult.OK; Close(); } };
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnSearch, 1, 0);
            Controls.Add(lbItems);
            Controls.Add(txtBarcode);
            Controls.Add(tlBottom);
        }

        /// <summary>Lists the items whose UPC, Barcode1 or Barcode2 contains the typed text.</summary>
        public void Search()
        {
            string code = txtBarcode.Text.Replace("\x0010", "").Trim();
            lbItems.Items.Clear();
            if (code.Length == 0) return;
            foreach (ServiceItem si in Global.pos.inventoryItemList.Where(x => (x.UPC ?? "").Contains(code) || (x.Barcode1 ?? "").Contains(code) || (x.Barcode2 ?? "").Contains(code)))
                lbItems.Items.Add(si);
            if (lbItems.Items.Count == 0) Util.popupMessage("\n*             Not Existing Barcode.             *\n\n");
        }
    }
}
