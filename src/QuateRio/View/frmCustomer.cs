using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>The registered customers, with their order history and the customer editor.</summary>
    public class frmCustomer : Form
    {
        protected readonly DataGridView gridCustomers = new DataGridView { Name = "gridCustomers", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private List<Customer> customers = new List<Customer>();

        public frmCustomer()
        {
            Name = "frmCustomer";
            Text = "Customers";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 620);
            var flButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60 };
            var btnAdd = new Button { Name = "btnAdd", Text = "Add", Size = new Size(140, 50) };
            var btnEdit = new Button { Name = "btnEdit", Text = "Edit", Size = new Size(140, 50) };
            var btnHistory = new Button { Name = "btnHistory", Text = "History", Size = new Size(140, 50) };
            var btnClose = new Button { Name = "btnClose", Text = "Close", Size = new Size(140, 50) };
            btnAdd.Click += (s, e) => AddCustomer();
            btnEdit.Click += (s, e) => { var c = selected(); if (c != null && new frmCustomerAdd { CustomerID = c.ID, Kind = 1 }.ShowDialog() == DialogResult.OK) loadCustomers(); };
            btnHistory.Click += (s, e) => { var c = selected(); if (c != null) new frmCustomerHistory { CustomerInfo = c.CustomerName.Trim() }.ShowDialog(); };
            btnClose.Click += (s, e) => Close();
            flButtons.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnHistory, btnClose });
            Controls.Add(gridCustomers);
            Controls.Add(flButtons);
            Load += (s, e) => loadCustomers();
        }

        Customer selected() => gridCustomers.CurrentRow == null ? null : customers[gridCustomers.CurrentRow.Index];

        /// <summary>Opens the editor for a new customer and reloads the list after a save.</summary>
        protected void AddCustomer()
        {
            if (new frmCustomerAdd().ShowDialog() == DialogResult.OK) loadCustomers();
        }

        void loadCustomers()
        {
            new Customer().GetCustomersInfo(customers);
            customers = customers.Where(c => c.Active).OrderBy(c => c.CustomerName).ToList();
            gridCustomers.DataSource = customers.Select(c => new { Name = c.CustomerName, Phone = c.PhoneNo, c.Email, Address = c.StreetA1 }).ToList();
        }
    }

    /// <summary>The customer list opened from the order screen's Add Customer button: it starts with a new customer.</summary>
    public class frmCustomer2 : frmCustomer
    {
        public frmCustomer2()
        {
            Name = "frmCustomer2";
            Shown += (s, e) => AddCustomer();
        }
    }
}
