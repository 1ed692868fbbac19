using QuateRio.Model;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Timed (karaoke / room) pricing of a menu item: billing unit (K_Option2 code, see
    /// frmSales.getKaraokeUnitMinute), unit price, warm-up minutes, round-up minutes, prorate,
    /// prepaid minutes (K_Option1), prepaid and ask-reserved-hours. OK writes to serviceItem.
    /// </summary>
    public class frmTimerKaraoke : Form
    {
        public ServiceItem serviceItem { get; set; }

        internal ComboBox cbUnit;
        internal TextBox txtUnitPrice, txtWarmMinute, txtRound, txtPrepaidMinutes;
        internal CheckBox chkProrate, chkPrepaid, chkAskReservedHours;
        internal Button btnOK, btnCancel;

        public frmTimerKaraoke()
        {
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            cbUnit = new ComboBox { Name = "cbUnit", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            cbUnit.Items.AddRange(new object[] { "No timer", "1 minute", "5 minutes", "10 minutes", "15 minutes", "30 minutes", "60 minutes" });
            txtUnitPrice = new TextBox { Name = "txtUnitPrice", Dock = DockStyle.Fill };
            txtWarmMinute = new TextBox { Name = "txtWarmMinute", Dock = DockStyle.Fill };
            txtRound = new TextBox { Name = "txtRound", Dock = DockStyle.Fill };
            txtPrepaidMinutes = new TextBox { Name = "txtPrepaidMinutes", Dock = DockStyle.Fill };
            chkProrate = new CheckBox { Name = "chkProrate", Text = "Charge a started unit in full" };
            chkPrepaid = new CheckBox { Name = "chkPrepaid", Text = "Prepaid" };
            chkAskReservedHours = new CheckBox { Name = "chkAskReservedHours", Text = "Ask reserved hours" };
            btnOK = new Button { Name = "btnOK", Text = "OK", Height = 40 };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Height = 40, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            void row(string label, Control c) { tl.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }); tl.Controls.Add(c); }
            row("Billing unit", cbUnit);
            row("Unit price", txtUnitPrice);
            row("Warm-up minutes", txtWarmMinute);
            row("Round up from minute", txtRound);
            row("Prepaid minutes", txtPrepaidMinutes);
            row("", chkProrate);
            row("", chkPrepaid);
            row("", chkAskReservedHours);
            row("", new FlowLayoutPanel { Controls = { btnOK, btnCancel }, AutoSize = true });
            Controls.Add(tl);
            Text = "Timer";
            ClientSize = new Size(460, 380);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Load += frmTimerKaraoke_Load;
        }

        private void frmTimerKaraoke_Load(object sender, EventArgs e)
        {
            if (serviceItem == null) return;
            cbUnit.SelectedIndex = serviceItem.K_Option2 >= 0 && serviceItem.K_Option2 < cbUnit.Items.Count ? serviceItem.K_Option2 : 0;
            txtUnitPrice.Text = serviceItem.K_UnitPrice.ToString("0.00", CultureInfo.InvariantCulture);
            txtWarmMinute.Text = serviceItem.K_WarmMinute.ToString();
            txtRound.Text = serviceItem.K_Round.ToString();
            txtPrepaidMinutes.Text = serviceItem.K_Option1.ToString();
            chkProrate.Checked = serviceItem.K_Prorate == 1;
            chkPrepaid.Checked = serviceItem.K_Prepaid;
            chkAskReservedHours.Checked = serviceItem.K_AskReservedHours;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtUnitPrice.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal unitPrice)
                || !int.TryParse(txtWarmMinute.Text, out int warm) || !int.TryParse(txtRound.Text, out int round)
                || !int.TryParse(txtPrepaidMinutes.Text, out int prepaidMinutes))
            {
                MessageBox.Show("Please enter numbers.");
                return;
            }
            serviceItem.K_Option2 = Math.Max(cbUnit.SelectedIndex, 0);
            serviceItem.K_UnitPrice = unitPrice;
            serviceItem.K_WarmMinute = warm;
            serviceItem.K_Round = round;
            serviceItem.K_Option1 = prepaidMinutes;
            serviceItem.K_Prorate = chkProrate.Checked ? 1 : 0;
            serviceItem.K_Prepaid = chkPrepaid.Checked;
            serviceItem.K_AskReservedHours = chkAskReservedHours.Checked;
            if (serviceItem.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                serviceItem.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
            DialogResult = DialogResult.OK;
        }
    }
}
