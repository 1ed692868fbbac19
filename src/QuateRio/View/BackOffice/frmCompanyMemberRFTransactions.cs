using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    /// <summary>RF (meal card) transactions of one company member between two dates.</summary>
    public class frmCompanyMemberRFTransactions : Form
    {
        public CompanyMember Member { get; set; }

        internal DateTimePicker dtFrom, dtTo;
        internal Button btnSearch, btnClose;
        internal DataGridView gvTransactions;
        internal Label lblMember;

        public frmCompanyMemberRFTransactions()
        {
            lblMember = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold) };
            dtFrom = new DateTimePicker { Name = "dtFrom", Value = DateTime.Today.AddMonths(-1) };
            dtTo = new DateTimePicker { Name = "dtTo", Value = DateTime.Today };
            btnSearch = new Button { Name = "btnSearch", Text = "Search", Height = 30 };
            btnClose = new Button { Name = "btnClose", Text = "Close", Height = 30, DialogResult = DialogResult.Cancel };
            btnSearch.Click += (s, e) => loadTransactions();
            gvTransactions = new DataGridView { Name = "gvTransactions", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Controls.Add(gvTransactions);
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, Controls = { dtFrom, dtTo, btnSearch, btnClose } });
            Controls.Add(lblMember);
            Text = "RF Transactions";
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnClose;
            Load += (s, e) => { if (Member != null) lblMember.Text = Member.FirstName + " " + Member.LastName + "  " + Member.CSN; loadTransactions(); };
        }

        private void loadTransactions()
        {
            if (Member == null) return;
            var list = new List<CompanyMemberMealCardTr>();
            var tr = new CompanyMemberMealCardTr();
            if (!tr.GetMearCardTrInfo(list, Member.ID, 0, dtFrom.Value.Date, dtTo.Value.Date.AddDays(1).AddSeconds(-1)))
            {
                MessageBox.Show(tr.ErrorMessage);
                return;
            }
            gvTransactions.DataSource = list.OrderBy(x => x.TrDate)
                .Select(x => new { Date = x.TrDate, Action = x.ActionH, Used = x.UsedAmount.ToString("C"), Balance = x.RemainAmount.ToString("C"), OrderNo = x.SOption2, x.Comment }).ToList();
        }
    }
}
