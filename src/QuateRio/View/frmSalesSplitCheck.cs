using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Splits the order by item: pick a check, then touch the lines that go on it. OK saves one
    /// order per check that holds lines; each check's share of tax, tip and discount follows its
    /// lines' value.
    /// </summary>
    public class frmSalesSplitCheck : Form
    {
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }

        /// <summary>Check number (1-based) of each line, in invoiceItemList order.</summary>
        public int[] CheckOfItem { get; private set; }
        public int CurrentCheck { get; set; } = 2;

        /// <summary>The checks saved by OK.</summary>
        public List<Invoice> SplitInvoices { get; private set; }

        const int MaxChecks = 8;
        private readonly ListBox lbItems = new ListBox { Name = "lbItems", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), ItemHeight = 28 };
        private readonly List<Button> checkButtons = new List<Button>();

        public frmSalesSplitCheck()
        {
            Name = "frmSalesSplitCheck";
            Text = "Split Check";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(800, 600);
            var flChecks = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 180, FlowDirection = FlowDirection.TopDown };
            for (int i = 1; i <= MaxChecks; i++)
            {
                var b = new Button { Name = "btnCheck" + i, Text = "Check " + i, Tag = i, Size = new Size(170, 50), Font = new Font("Tahoma", 12F, FontStyle.Bold) };
                b.Click += (s, e) => { CurrentCheck = (int)((Button)s).Tag; showChecks(); };
                checkButtons.Add(b);
                flChecks.Controls.Add(b);
            }
            var tlBottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 60, ColumnCount = 2 };
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += btnOK_Click;
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnOK, 1, 0);
            lbItems.Click += (s, e) => { if (lbItems.SelectedIndex >= 0) MoveItem(lbItems.SelectedIndex); };
            Controls.Add(lbItems);
            Controls.Add(flChecks);
            Controls.Add(tlBottom);
            Load += (s, e) => { CheckOfItem = Enumerable.Repeat(1, invoiceItemList.Count).ToArray(); showChecks(); };
        }

        /// <summary>Puts the line at index on the current check.</summary>
        public void MoveItem(int index)
        {
            CheckOfItem[index] = CurrentCheck;
            showChecks();
        }

        static decimal lineValue(InvoiceItem it) => it.Price * it.Quantity + it.Upcharge - it.Discount;

        void showChecks()
        {
            lbItems.Items.Clear();
            for (int i = 0; i < invoiceItemList.Count; i++)
                lbItems.Items.Add("#" + CheckOfItem[i] + "  " + invoiceItemList[i].NameOriginal + "  " + lineValue(invoiceItemList[i]).ToString("0.00", CultureInfo.InvariantCulture));
            foreach (var b in checkButtons)
                b.BackColor = (int)b.Tag == CurrentCheck ? Color.SteelBlue : SystemColors.Control;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var used = CheckOfItem.Distinct().OrderBy(x => x).ToList();
            if (used.Count < 2) return;
            var items = used.Select(c => invoiceItemList.Where((it, i) => CheckOfItem[i] == c).ToList()).ToList();
            var weights = items.Select(l => l.Sum(lineValue)).ToArray();
            SplitInvoices = SplitOrderWriter.Save(invoice, items, weights, false);
            if (SplitInvoices == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
