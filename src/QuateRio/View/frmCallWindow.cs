using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Incoming call from the caller-ID line: shows the caller's name and number (the number
    /// found in a registered customer fills CallCustomerID) and returns OK with SReturn
    /// "Takeout", "AddCustomer" or "EditCustomer".
    /// </summary>
    public class frmCallWindow : Form
    {
        public string CallerIDText { get; set; } = "";
        public string CallName { get; private set; } = "";
        public string CallPhoneNo { get; private set; } = "";
        public int CallCustomerID { get; private set; } = -1;
        public string SReturn { get; private set; } = "";

        private readonly Label lblCaller = new Label { Name = "lblCaller", Dock = DockStyle.Top, Height = 110, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
        private readonly TableLayoutPanel tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };

        public frmCallWindow()
        {
            Name = "frmCallWindow";
            Text = "Incoming Call";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(700, 260);
            for (int i = 0; i < 4; i++) tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            foreach (var r in new[] { "Takeout", "AddCustomer", "EditCustomer", "Cancel" })
            {
                var b = new Button { Name = "btn" + r, Text = Regex.Replace(r, "(\\B[A-Z])", " $1"), Tag = r, Dock = DockStyle.Fill, Font = new Font("Tahoma", 13F, FontStyle.Bold) };
                b.Click += (s, e) =>
                {
                    SReturn = (string)((Button)s).Tag;
                    DialogResult = SReturn == "Cancel" ? DialogResult.Cancel : DialogResult.OK;
                    Close();
                };
                tl.Controls.Add(b);
            }
            Controls.Add(tl);
            Controls.Add(lblCaller);
            Load += frmCallWindow_Load;
        }

        private void frmCallWindow_Load(object sender, EventArgs e)
        {
            // Modem caller-ID text such as "DATE = 0101 TIME = 1200 NMBR = 5551234567 NAME = JOHN SMITH".
            Match phone = Regex.Match(CallerIDText, @"\d[\d\-]{6,}\d");
            CallPhoneNo = phone.Success ? phone.Value.Replace("-", "") : "";
            Match name = Regex.Match(CallerIDText, @"NAME\s*=\s*(.+?)(\s+(DATE|TIME|NMBR)\s*=|$)");
            CallName = name.Success ? name.Groups[1].Value.Trim() : Regex.Replace(CallerIDText.Replace(phone.Value, ""), @"\s+", " ").Trim();
            if (CallPhoneNo != "")
            {
                var all = new List<Customer>();
                new Customer().GetCustomersInfo(all);
                Customer c = all.FirstOrDefault(x => x.Active && (x.PhoneNo1 == CallPhoneNo || x.PhoneNo2 == CallPhoneNo));
                if (c != null)
                {
                    CallCustomerID = c.ID;
                    CallName = c.CustomerName.Trim();
                }
            }
            lblCaller.Text = CallName + "\n" + CallPhoneNo;
            tl.Controls["btnAddCustomer"].Enabled = CallCustomerID == -1;
            tl.Controls["btnEditCustomer"].Enabled = CallCustomerID != -1;
        }
    }
}
