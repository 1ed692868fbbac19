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
    /// Takes the guest's name and phone for a takeout order. With customer registration on
    /// (Store.CustomerRegistration "1", or opened as "Add Customer"/"Edit Customer") the name or
    /// phone typed finds registered customers; OK takes the chosen one, or saves the typed
    /// guest as a new customer (or updates the chosen one when editing). Without registration
    /// the typed name and phone are returned as they are.
    /// Cancel returns Cancel and sReturn "Cancel".
    /// </summary>
    public class frmCustomerSearch : Form
    {
        public string CustomerInfo { get; set; } = "";
        public string CustomerName { get => txtName.Text; set => txtName.Text = value; }
        public string PhoneNo { get => txtPhone.Text; set => txtPhone.Text = value; }
        public int CustomerID { get; set; } = -1;
        public string sReturn { get; set; } = "";
        public bool CallerID { get; set; }

        private readonly string mode;
        private readonly TextBox txtName = new TextBox { Name = "txtName", Font = new Font("Tahoma", 16F), Width = 300 };
        private readonly TextBox txtPhone = new TextBox { Name = "txtPhone", Font = new Font("Tahoma", 16F), Width = 300 };
        private readonly ListBox lbCustomers = new ListBox { Name = "lbCustomers", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), ItemHeight = 28 };
        private List<Customer> found = new List<Customer>();

        bool registered => mode != "" || Store.CustomerRegistration == "1";

        public frmCustomerSearch() : this("") { }

        public frmCustomerSearch(string title)
        {
            mode = title;
            Name = "frmCustomerSearch";
            Text = title == "" ? "Customer" : title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(700, 560);
            var tlTop = new TableLayoutPanel { Dock = DockStyle.Top, Height = 100, ColumnCount = 3 };
            tlTop.Controls.Add(new Label { Text = "Name", AutoSize = true, Font = new Font("Tahoma", 14F) }, 0, 0);
            tlTop.Controls.Add(txtName, 1, 0);
            tlTop.Controls.Add(new Label { Text = "Phone", AutoSize = true, Font = new Font("Tahoma", 14F) }, 0, 1);
            tlTop.Controls.Add(txtPhone, 1, 1);
            var btnSearch = new Button { Name = "btnSearch", Text = "Search", Size = new Size(120, 40) };
            btnSearch.Click += (s, e) => search();
            tlTop.Controls.Add(btnSearch, 2, 0);
            var tlBottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 60, ColumnCount = 2 };
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { sReturn = "Cancel"; DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += btnOK_Click;
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnOK, 1, 0);
            lbCustomers.Click += (s, e) =>
            {
                if (lbCustomers.SelectedIndex < 0) return;
                var c = found[lbCustomers.SelectedIndex];
                txtName.Text = c.CustomerName.Trim();
                txtPhone.Text = c.PhoneNo1;
            };
            Controls.Add(lbCustomers);
            Controls.Add(tlTop);
            Controls.Add(tlBottom);
            Load += (s, e) => { lbCustomers.Visible = registered; if (registered && (CustomerName != "" || PhoneNo != "")) search(); };
        }

        static string digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

        void search()
        {
            var all = new List<Customer>();
            new Customer().GetCustomersInfo(all);
            string name = txtName.Text.Trim().ToUpper(), phone = digits(txtPhone.Text);
            found = all.Where(c => c.Active
                && (name == "" || c.CustomerName.ToUpper().Contains(name))
                && (phone == "" || digits(c.PhoneNo1).Contains(phone) || digits(c.PhoneNo2).Contains(phone))).ToList();
            lbCustomers.Items.Clear();
            foreach (var c in found) lbCustomers.Items.Add(c.CustomerName.Trim() + "   " + c.PhoneNo);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "" && txtPhone.Text.Trim() == "") return;
            if (registered)
            {
                Customer c = lbCustomers.SelectedIndex >= 0 ? found[lbCustomers.SelectedIndex] : null;
                if (c == null || mode == "Edit Customer")
                {
                    int id = c == null ? 0 : c.ID;
                    if (c == null) c = new Customer { Active = true, CreateDate = DateTime.Now };
                    string[] parts = txtName.Text.Trim().Split(new[] { ' ' }, 2);
                    c.FirstName = parts[0];
                    c.LastName = parts.Length > 1 ? parts[1] : "";
                    c.PhoneNo1 = digits(txtPhone.Text);
                    int saved = c.saveCustomerToDB(id);
                    if (saved < 0) { MessageBox.Show(c.ErrorMessage); return; }
                    if (id == 0) c.ID = saved;
                }
                CustomerID = c.ID;
                CustomerName = c.CustomerName.Trim();
                PhoneNo = c.PhoneNo1;
            }
            CustomerInfo = (CustomerName.Trim() + " " + PhoneNo.Trim()).Trim();
            sReturn = "OK";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
