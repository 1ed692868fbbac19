using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Item transfer between two dining orders: the lines of the left order (leftOrderID) and of
    /// the right order (rightOrderID, or the new EmptyInvoice of an empty table) are listed side
    /// by side; a touch moves a line to the other side. OK saves: each moved line is made
    /// inactive on its old order with InactiveOptions 100 (hidden from the KDS) and saved anew,
    /// with its modifiers, on the other order; both orders' amounts, discount, tax and total are
    /// then worked out again from their lines. Returns Yes when saved.
    /// </summary>
    public class frmItemTransfer : Form
    {
        public Guid leftOrderID { get; set; }
        public Guid rightOrderID { get; set; }
        public Employee currentEmployee { get; set; }
        /// <summary>The new order of an empty destination table (rightOrderID is then empty).</summary>
        public Invoice EmptyInvoice { get; set; }
        public string RightTableNo { get; set; }

        private Invoice leftInvoice, rightInvoice;
        private readonly List<InvoiceItem> leftItems = new List<InvoiceItem>(), rightItems = new List<InvoiceItem>();
        private readonly List<InvoiceItem> leftOriginal = new List<InvoiceItem>(), rightOriginal = new List<InvoiceItem>();
        private readonly ListBox lbLeft = new ListBox { Name = "lbLeft", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), ItemHeight = 28 };
        private readonly ListBox lbRight = new ListBox { Name = "lbRight", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), ItemHeight = 28 };
        private readonly Label lblLeft = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
        private readonly Label lblRight = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 16F, FontStyle.Bold) };

        public frmItemTransfer()
        {
            Name = "frmItemTransfer";
            Text = "Item Transfer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(900, 640);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnOK = new Button { Name = "btnOK", Text = "TRANSFER", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += btnOK_Click;
            lbLeft.Click += (s, e) => { if (lbLeft.SelectedIndex >= 0) MoveItem(true, lbLeft.SelectedIndex); };
            lbRight.Click += (s, e) => { if (lbRight.SelectedIndex >= 0) MoveItem(false, lbRight.SelectedIndex); };
            tl.Controls.Add(lblLeft, 0, 0); tl.Controls.Add(lblRight, 1, 0);
            tl.Controls.Add(lbLeft, 0, 1); tl.Controls.Add(lbRight, 1, 1);
            tl.Controls.Add(btnCancel, 0, 2); tl.Controls.Add(btnOK, 1, 2);
            Controls.Add(tl);
            Load += frmItemTransfer_Load;
        }

        private static Invoice loadInvoice(Guid orderID)
        {
            var list = new List<Invoice>();
            new Invoice().GetInvoicesInfo(list, orderID, 1, DateTime.Now.AddDays(-3.0).ToString(), DateTime.Now.ToString(), -1);
            return list.FirstOrDefault();
        }

        private void frmItemTransfer_Load(object sender, EventArgs e)
        {
            leftInvoice = loadInvoice(leftOrderID);
            new InvoiceItem().GetEditInvoiceItemsInfo(leftOriginal, leftOrderID.ToString());
            rightInvoice = rightOrderID != Guid.Empty ? loadInvoice(rightOrderID) : EmptyInvoice;
            if (rightOrderID != Guid.Empty) new InvoiceItem().GetEditInvoiceItemsInfo(rightOriginal, rightOrderID.ToString());
            leftItems.AddRange(leftOriginal);
            rightItems.AddRange(rightOriginal);
            lblLeft.Text = "Table " + leftInvoice?.TableNo + "  #" + leftInvoice?.OrderNo;
            lblRight.Text = "Table " + (RightTableNo ?? rightInvoice?.TableNo) + (rightOrderID != Guid.Empty ? "  #" + rightInvoice?.OrderNo : "");
            showItems();
        }

        /// <summary>Moves the line at index from the left list to the right one (fromLeft) or back.</summary>
        public void MoveItem(bool fromLeft, int index)
        {
            List<InvoiceItem> from = fromLeft ? leftItems : rightItems, to = fromLeft ? rightItems : leftItems;
            to.Add(from[index]);
            from.RemoveAt(index);
            showItems();
        }

        private void showItems()
        {
            lbLeft.Items.Clear();
            lbRight.Items.Clear();
            foreach (var it in leftItems) lbLeft.Items.Add(it.Quantity + "  " + it.NameOriginal + "  " + (it.Price * it.Quantity + it.Upcharge).ToString("0.00"));
            foreach (var it in rightItems) lbRight.Items.Add(it.Quantity + "  " + it.NameOriginal + "  " + (it.Price * it.Quantity + it.Upcharge).ToString("0.00"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var toRight = leftOriginal.Where(x => rightItems.Contains(x)).ToList();
            var toLeft = rightOriginal.Where(x => leftItems.Contains(x)).ToList();
            if (toRight.Count + toLeft.Count == 0) { DialogResult = DialogResult.Cancel; Close(); return; }
            // A new order for an empty table is saved first, which gives it its order number.
            if (rightOrderID == Guid.Empty && !save(rightInvoice, 0)) return;
            var newLeft = leftItems.Except(toLeft).ToList();
            var newRight = rightItems.Except(toRight).ToList();
            foreach (var it in toRight) { var copy = transfer(it, rightInvoice.OrderID); if (copy == null) return; newRight.Add(copy); }
            foreach (var it in toLeft) { var copy = transfer(it, leftInvoice.OrderID); if (copy == null) return; newLeft.Add(copy); }
            if (!recalculate(leftInvoice, newLeft) || !recalculate(rightInvoice, newRight)) return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>Makes the line inactive on its order and saves a copy of it on the other order.</summary>
        private InvoiceItem transfer(InvoiceItem item, Guid toOrderID)
        {
            item.InactiveOptions = 100;
            string result = item.updateItemToFalse();
            if (result != "0") { Util.popupMessage(result); return null; }
            InvoiceItem copy = Util.DeepClone(item);
            copy.InactiveOptions = 0;
            copy.OrderID = toOrderID;
            copy.DetailsID = Guid.NewGuid();
            copy.Active = true;
            result = copy.saveInvoiceItemsToDB(0);
            if (result != "0") { Util.popupMessage(result); return null; }
            return copy;
        }

        /// <summary>
        /// Amount, item discount and taxes of the order from its lines; the total keeps what the
        /// order had on top of them (tip, fees, invoice discount).
        /// </summary>
        private bool recalculate(Invoice inv, List<InvoiceItem> items)
        {
            decimal oldBase = inv.Amount - inv.DiscAmount + inv.Tax;
            inv.Amount = items.Sum(x => x.Price * x.Quantity + x.Upcharge);
            inv.DiscAmount = items.Sum(x => x.Discount * x.Quantity);
            inv.Tax1 = items.Sum(x => x.Tax1);
            inv.Tax2 = items.Sum(x => x.Tax2);
            inv.Tax3 = items.Sum(x => x.Tax3);
            inv.Tax = Math.Round(inv.Tax1, 2) + Math.Round(inv.Tax2, 2) + Math.Round(inv.Tax3, 2);
            inv.Total = inv.Total - oldBase + inv.Amount - inv.DiscAmount + inv.Tax;
            inv.ModifiedDate = DateTime.Now;
            if (currentEmployee != null) inv.ModifiedEmp = currentEmployee.ID;
            return save(inv, 1);
        }

        private static bool save(Invoice inv, int parID)
        {
            string result = inv.saveInvoiceToDB(parID, false, false, -1, false);
            if (result != "0") { Util.popupMessage(result); return false; }
            return true;
        }
    }
}
