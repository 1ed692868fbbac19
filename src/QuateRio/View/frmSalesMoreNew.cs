/*
 * Shows a grid of action buttons and reports the one pressed through FormKinds, a code from 1 to
 * 8, then closes with DialogResult.OK. Return closes with Cancel and leaves FormKinds unchanged,
 * which is 0 if nothing set it. All action buttons share MoreButton_Click, which picks the action
 * by the button's caption text. The switch labels must therefore match the Text values set in the
 * designer exactly.
 */
using System;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSalesMoreNew : Form
    {
        public int FormKinds { get; set; }
        public frmSalesMoreNew()
        {
            MaximizeBox = false;
            InitializeComponent();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void MoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Every handler wired here is a SimpleButton, so the cast holds. A caption with no
                // matching case does nothing, and the form stays open.
                switch (((DevExpress.XtraEditors.SimpleButton)sender).Text)
                {
                    case "Tax Exemption":
                        taxExemption();
                        break;
                    case "Void Order":
                        voidOrder();
                        break;
                    case "Tip":
                        addTip();
                        break;
                    case "Entire Cook Time":
                        CookTimeEntire();
                        break;
                    case "Individual Cook Time":
                        CookTimeItem();
                        break;
                    case "Open Cashdrawer":
                        OpenCashDrawer();
                        break;
                    case "Company Members":
                        CompanyMembers();
                        break;
                    case "Add Members":
                        AddMember();
                        break;
                }
            }
            catch (Exception ex)
            {              
                // Any exception is shown in full in a message box, and the form stays open.
                MessageBox.Show(ex.ToString());
            }
        }
        private void taxExemption()
        {
            // Each action method stores its code, sets OK, then closes. For example, pressing
            // "Void Order" returns OK with FormKinds = 2.
            FormKinds = 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void voidOrder()
        {
            FormKinds = 2;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void addTip()
        {
            FormKinds = 3;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void CookTimeEntire()
        {
            FormKinds = 4;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void CookTimeItem()
        {
            FormKinds = 5;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void OpenCashDrawer()
        {
            FormKinds = 6;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void CompanyMembers()
        {
            FormKinds = 7;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void AddMember()
        {
            FormKinds = 8;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
