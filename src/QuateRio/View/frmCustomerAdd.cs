using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Edits one customer (CustomerID, or CustomerInfo for one not yet saved; a new one with
    /// neither) and saves it through CustomerAddOrEdit. Kind 1 also offers the customer's order
    /// history.
    /// </summary>
    public class frmCustomerAdd : Form
    {
        public int CustomerID { get; set; }
        public Customer CustomerInfo { get; set; }
        public int Kind { get; set; }

        static readonly string[] fields = { "FirstName", "LastName", "PhoneNo1", "PhoneNo2", "Email", "StreetA1", "CityA", "StateA", "ZipcodeA", "Memo" };
        private readonly Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();
        private readonly Button btnHistory = new Button { Name = "btnHistory", Text = "History", Size = new Size(140, 50) };

        public frmCustomerAdd()
        {
            Name = "frmCustomerAdd";
            Text = "Customer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(560, 620);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = fields.Length + 1 };
            foreach (string f in fields)
            {
                tl.Controls.Add(new Label { Text = f, AutoSize = true, Font = new Font("Tahoma", 12F) });
                boxes[f] = new TextBox { Name = "txt" + f, Width = 320, Font = new Font("Tahoma", 12F) };
                tl.Controls.Add(boxes[f]);
            }
            var flButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60 };
            var btnSave = new Button { Name = "btnSave", Text = "Save", Size = new Size(140, 50) };
            var btnClose = new Button { Name = "btnClose", Text = "Close", Size = new Size(140, 50) };
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnHistory.Click += (s, e) => new frmCustomerHistory { CustomerInfo = CustomerInfo.CustomerName.Trim() }.ShowDialog();
            flButtons.Controls.AddRange(new Control[] { btnSave, btnHistory, btnClose });
            Controls.Add(tl);
            Controls.Add(flButtons);
            Load += frmCustomerAdd_Load;
        }

        private void frmCustomerAdd_Load(object sender, EventArgs e)
        {
            if (CustomerID > 0)
            {
                var all = new List<Customer>();
                new Customer().GetCustomersInfo(all);
                CustomerInfo = all.FirstOrDefault(c => c.ID == CustomerID) ?? CustomerInfo;
            }
            if (CustomerInfo == null) CustomerInfo = new Customer { Active = true, CreateDate = DateTime.Now };
            foreach (string f in fields)
                boxes[f].Text = (string)typeof(Customer).GetProperty(f).GetValue(CustomerInfo) ?? "";
            btnHistory.Visible = Kind == 1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (string f in fields)
                typeof(Customer).GetProperty(f).SetValue(CustomerInfo, boxes[f].Text.Trim());
            int id = CustomerID > 0 ? CustomerID : 0;
            int saved = CustomerInfo.saveCustomerToDB(id);
            if (saved < 0) { MessageBox.Show(CustomerInfo.ErrorMessage); return; }
            CustomerID = CustomerInfo.ID = id == 0 ? saved : id;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
