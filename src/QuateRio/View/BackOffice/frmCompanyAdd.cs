using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Companies and their departments (CompanyInfo through CompanyInfoAddOrEdit). A record with
    /// CompanyID 0 is a company; a department carries its company's ID. Saving reloads the
    /// company lists of Global.pos the way PosObj splits them.
    /// </summary>
    public class frmCompanyAdd : Form
    {
        private List<CompanyInfo> allList = new List<CompanyInfo>();
        private CompanyInfo current = new CompanyInfo();

        private TableLayoutPanel tlMain;
        private ListBox lbCompany;
        private TextEdit txtCode;
        private TextEdit txtName;
        private ComboBox cboCompany;
        private CheckEdit chkActive;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        public frmCompanyAdd()
        {
            InitializeComponent();
        }

        private void frmCompanyAdd_Load(object sender, EventArgs e)
        {
            loadList();
            btnNew_Click(this, EventArgs.Empty);
        }

        private void loadList()
        {
            allList = Global.pos.companyInfoList.Concat(Global.pos.companyDepartmentList).ToList();
            lbCompany.DataSource = null;
            lbCompany.DataSource = allList;
            lbCompany.DisplayMember = "Name";
            // Index 0 is "no company": the record is a company itself.
            List<KeyValuePair<int, string>> parents = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "(Company)") };
            parents.AddRange(Global.pos.companyInfoList.Select(x => new KeyValuePair<int, string>(x.ID, x.Name)));
            cboCompany.DataSource = parents;
            cboCompany.DisplayMember = "Value";
            cboCompany.ValueMember = "Key";
        }

        private void lbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(lbCompany.SelectedItem is CompanyInfo c)) return;
            current = c;
            txtCode.Text = c.Code;
            txtName.Text = c.Name;
            cboCompany.SelectedValue = c.CompanyID > 0 ? c.CompanyID : 0;
            chkActive.Checked = c.Active;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            current = new CompanyInfo();
            txtCode.Text = "";
            txtName.Text = "";
            cboCompany.SelectedIndex = cboCompany.Items.Count > 0 ? 0 : -1;
            chkActive.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                new frmMessageOKSmall { Message = "Please enter the name.", Title = "Information" }.ShowDialog();
                return;
            }
            current.Code = txtCode.Text.Trim();
            current.Name = txtName.Text.Trim();
            current.CompanyID = cboCompany.SelectedValue == null ? 0 : (int)cboCompany.SelectedValue;
            current.Department = current.CompanyID == 0 ? "" : current.Name;
            current.Active = chkActive.Checked;
            if (current.saveCompanyInfoToDB(current.ID) == -1)
            {
                MessageBox.Show(current.ErrorMessage);
                return;
            }
            List<CompanyInfo> list = new List<CompanyInfo>();
            if (current.GetCompanyInfo(list))
            {
                Global.pos.companyDepartmentList = list.FindAll(x => x.CompanyID != 0).OrderBy(x => x.Code).ToList();
                Global.pos.companyInfoList = list.FindAll(x => x.CompanyID == 0).OrderBy(x => x.CompanyID).ToList();
            }
            loadList();
            btnNew_Click(this, EventArgs.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lbCompany = new ListBox();
            txtCode = new TextEdit();
            txtName = new TextEdit();
            cboCompany = new ComboBox();
            chkActive = new CheckEdit();
            btnNew = new SimpleButton();
            btnSave = new SimpleButton();
            btnClose = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 3;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            tlMain.RowCount = 6;
            string[] captions = { "Code", "Name", "Company", "" };
            Control[] editors = { txtCode, txtName, cboCompany, chkActive };
            for (int i = 0; i < editors.Length; i++)
            {
                tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
                tlMain.Controls.Add(new Label { Text = captions[i], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 1, i);
                tlMain.Controls.Add(editors[i], 2, i);
                editors[i].Dock = DockStyle.Fill;
            }
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            tlMain.Controls.Add(lbCompany, 0, 0);
            tlMain.SetRowSpan(lbCompany, 5);
            tlMain.Controls.Add(btnNew, 0, 5);
            tlMain.Controls.Add(btnSave, 1, 5);
            tlMain.Controls.Add(btnClose, 2, 5);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            lbCompany.Dock = DockStyle.Fill;
            lbCompany.Name = "lbCompany";
            lbCompany.SelectedIndexChanged += lbCompany_SelectedIndexChanged;
            txtCode.Name = "txtCode";
            txtName.Name = "txtName";
            cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCompany.Name = "cboCompany";
            chkActive.Name = "chkActive";
            chkActive.Text = "Active";
            btnNew.Dock = DockStyle.Fill;
            btnNew.Name = "btnNew";
            btnNew.Text = "NEW";
            btnNew.Click += btnNew_Click;
            btnSave.Dock = DockStyle.Fill;
            btnSave.Name = "btnSave";
            btnSave.Text = "SAVE";
            btnSave.Click += btnSave_Click;
            btnClose.Dock = DockStyle.Fill;
            btnClose.Name = "btnClose";
            btnClose.Text = "CLOSE";
            btnClose.Click += btnClose_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(760, 480);
            Controls.Add(tlMain);
            Name = "frmCompanyAdd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Company";
            Load += frmCompanyAdd_Load;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
