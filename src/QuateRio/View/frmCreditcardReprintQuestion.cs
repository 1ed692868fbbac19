/*
 * Borderless modal prompt whose three buttons each store a choice in Kinds ("Store", "Customer" or
 * "Cancel") and close with DialogResult.Yes, so callers tell the choices apart only through Kinds.
 */
using DevExpress.Data;
using System;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCreditcardReprintQuestion : Form
    {
     


        /// <summary>
        /// Stays null if the form closes without one of the three buttons being pressed.
        /// </summary>
        public string Kinds { get; set; }

        public frmCreditcardReprintQuestion()
        {
            InitializeComponent();
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            Kinds = "Store";
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            Kinds = "Customer";
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Kinds = "Cancel";
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        }
}
