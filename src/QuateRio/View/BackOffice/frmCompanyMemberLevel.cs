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
    /// Member benefit levels: the "MemberDiscountLevel" Dictionary entries that
    /// frmCompanyMemberAdd02 offers in its benefit list. A new level is added with the next
    /// display order; the dictionary of Global.pos is then reloaded.
    /// </summary>
    public class frmCompanyMemberLevel : Form
    {
        private const string GroupName = "MemberDiscountLevel";

        private TableLayoutPanel tlMain;
        private ListBox lbLevel;
        private TextEdit txtCode;
        private TextEdit txtName;
        private SimpleButton btnAdd;
        private SimpleButton btnClose;

        public frmCompanyMemberLevel()
        {
            InitializeComponent();
        }

        private List<CDictionary> levels()
        {
            return Global.pos.dictionaryList.Where(x => x.GroupName == GroupName && x.Active).OrderBy(x => x.DisplayOrder).ToList();
        }

        private void frmCompanyMemberLevel_Load(object sender, EventArgs e)
        {
            lbLevel.DataSource = levels();
            lbLevel.DisplayMember = "Name";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                new frmMessageOKSmall { Message = "Please enter the level name.", Title = "Information" }.ShowDialog();
                return;
            }
            List<CDictionary> current = levels();
            CDictionary level = new CDictionary
            {
                StoreID = Convert.ToInt32(Store.StoreID),
                GroupName = GroupName,
                Kind = "",
                Code = txtCode.Text.Trim(),
                Name = txtName.Text.Trim(),
                Name2 = "",
                Name3 = "",
                Ext1 = "",
                Ext2 = "",
                DisplayOrder = current.Count == 0 ? 1 : current.Max(x => x.DisplayOrder) + 1,
                Active = true
            };
            if (!level.SaveDictionary(level) || !string.IsNullOrEmpty(level.ErrorMessage))
            {
                MessageBox.Show(level.ErrorMessage);
                return;
            }
            new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
            txtCode.Text = "";
            txtName.Text = "";
            frmCompanyMemberLevel_Load(this, EventArgs.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lbLevel = new ListBox();
            txtCode = new TextEdit();
            txtName = new TextEdit();
            btnAdd = new SimpleButton();
            btnClose = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 3;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            tlMain.RowCount = 4;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            tlMain.Controls.Add(lbLevel, 0, 0);
            tlMain.SetRowSpan(lbLevel, 3);
            tlMain.Controls.Add(new Label { Text = "Code", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 1, 0);
            tlMain.Controls.Add(txtCode, 2, 0);
            tlMain.Controls.Add(new Label { Text = "Name", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 1, 1);
            tlMain.Controls.Add(txtName, 2, 1);
            tlMain.Controls.Add(btnAdd, 0, 3);
            tlMain.Controls.Add(btnClose, 2, 3);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            lbLevel.Dock = DockStyle.Fill;
            lbLevel.Name = "lbLevel";
            txtCode.Dock = DockStyle.Fill;
            txtCode.Name = "txtCode";
            txtName.Dock = DockStyle.Fill;
            txtName.Name = "txtName";
            btnAdd.Dock = DockStyle.Fill;
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "ADD";
            btnAdd.Click += btnAdd_Click;
            btnClose.Dock = DockStyle.Fill;
            btnClose.Name = "btnClose";
            btnClose.Text = "CLOSE";
            btnClose.Click += btnClose_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(640, 420);
            Controls.Add(tlMain);
            Name = "frmCompanyMemberLevel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Member Level";
            Load += frmCompanyMemberLevel_Load;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
