using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Quick price change: raises or lowers the chosen prices of every menu item (except those
    /// marked "Exclude from Quick Price Change") by a percent or an amount, and saves them.
    /// </summary>
    public class frmMenuPriceChange : Form
    {
        internal RadioButton rbPercent, rbAmount;
        internal TextBox txtValue;
        internal CheckBox chkDining, chkTakeout, chkQuick;
        internal Button btnOK, btnCancel;

        public frmMenuPriceChange()
        {
            rbPercent = new RadioButton { Name = "rbPercent", Text = "Percent (%)", Checked = true, AutoSize = true };
            rbAmount = new RadioButton { Name = "rbAmount", Text = "Amount ($)", AutoSize = true };
            txtValue = new TextBox { Name = "txtValue", Width = 120, Text = "0" };
            chkDining = new CheckBox { Name = "chkDining", Text = "Dining price", Checked = true, AutoSize = true };
            chkTakeout = new CheckBox { Name = "chkTakeout", Text = "Takeout price", Checked = true, AutoSize = true };
            chkQuick = new CheckBox { Name = "chkQuick", Text = "Quick price", Checked = true, AutoSize = true };
            btnOK = new Button { Name = "btnOK", Text = "Apply", Height = 40, Width = 120 };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Height = 40, Width = 120, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(15),
                Controls = { new Label { Text = "Change every price by (negative lowers it):", AutoSize = true }, rbPercent, rbAmount, txtValue, chkDining, chkTakeout, chkQuick,
                             new FlowLayoutPanel { AutoSize = true, Controls = { btnOK, btnCancel } } } };
            Controls.Add(flow);
            Text = "Quick Price Change";
            ClientSize = new Size(420, 380);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
        }

        /// <summary>The new price, rounded to cents and never below zero.</summary>
        public static decimal ChangePrice(decimal price, decimal value, bool percent)
        {
            decimal p = percent ? price + price * value / 100m : price + value;
            return Math.Max(0, Math.Round(p, 2, MidpointRounding.AwayFromZero));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value == 0)
            {
                MessageBox.Show("Please enter the change.");
                return;
            }
            foreach (ServiceItem si in Global.pos.serviceItemList)
            {
                if (si.BExcludeQuickPriceChange || si.ID > 1000000) continue;
                if (chkDining.Checked) si.Price = ChangePrice(si.Price, value, rbPercent.Checked);
                if (chkTakeout.Checked) si.PriceTakeout = ChangePrice(si.PriceTakeout, value, rbPercent.Checked);
                if (chkQuick.Checked) si.PriceQuick = ChangePrice(si.PriceQuick, value, rbPercent.Checked);
                if (si.saveMenuToDB(si.ID) == -1)
                {
                    MessageBox.Show(si.ErrorMessage);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
