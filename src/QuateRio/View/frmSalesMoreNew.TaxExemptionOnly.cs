/*
 * A modal picker that reports its choice through FormKinds and DialogResult. The shared button
 * handler picks the action by button caption: "Tax Exemption" sets FormKinds to 1 and closes with
 * OK, while Return closes with Cancel and leaves FormKinds unchanged.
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
            InitializeComponent();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void MoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If the sender is not a SimpleButton, the cast throws and the catch shows the
                // error.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                string txt = btn.Text;
                // Any other caption matches no case, so the form stays open.
                switch (txt)
                {
                    case "Tax Exemption":
                        taxExemption();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void taxExemption()
        {
            FormKinds = 1;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
