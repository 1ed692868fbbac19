using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Send some items to the kitchen: the lines not yet sent are listed, the ones touched are
    /// sent now. OK sets BOption1 (send) on each unsent line of InvoiceItemList to whether it was
    /// chosen; lines already sent keep theirs.
    /// </summary>
    public class frmSalesSendSome : Form
    {
        public BindingList<InvoiceItem> InvoiceItemList { get; set; }

        private readonly CheckedListBox clbItems = new CheckedListBox { Name = "clbItems", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), CheckOnClick = true };

        public frmSalesSendSome()
        {
            Name = "frmSalesSendSome";
            Text = "Send Some";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(600, 560);
            var lblTitle = new Label { Dock = DockStyle.Top, Height = 50, Text = "Select the items to send", TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var tlBottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 60, ColumnCount = 2 };
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnSend = new Button { Name = "btnSend", Text = "SEND", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnSend.Click += btnSend_Click;
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnSend, 1, 0);
            Controls.Add(clbItems);
            Controls.Add(lblTitle);
            Controls.Add(tlBottom);
            Load += (s, e) =>
            {
                for (int i = 0; i < InvoiceItemList.Count; i++)
                    if (InvoiceItemList[i].Printed == 0)
                        clbItems.Items.Add(new ListEntry { Index = i, Text = InvoiceItemList[i].Quantity + "  " + InvoiceItemList[i].NameOriginal });
            };
        }

        private class ListEntry { public int Index; public string Text; public override string ToString() => Text; }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (clbItems.CheckedItems.Count == 0) return;
            foreach (ListEntry le in clbItems.Items)
                InvoiceItemList[le.Index].BOption1 = clbItems.CheckedItems.Contains(le);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
