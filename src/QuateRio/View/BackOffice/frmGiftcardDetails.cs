/*
 * Shows a read-only gift card history. On load, the form passes GiftcardNo and its own list to
 * GiftcardTransactionHistory, then binds that list to the grid set up in the designer. The grid
 * reads the fields TrDateH, UsedAmountH, RemainAmountH and ActionH.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmGiftcardDetails : Form
    {
        /// <summary>
        /// Read once, when the form loads, so it has to be assigned before the form is shown.
        /// </summary>
        public string GiftcardNo { get; set; }
        public string GiftcardID2 { get; set; }

        List<GiftcardTransactionHistory> giftcardTrList = new List<GiftcardTransactionHistory>();

        public frmGiftcardDetails()
        {
            this.MaximizeBox = false;
            InitializeComponent();
        }

        //method
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGiftcardDetails_Load(object sender, EventArgs e)
        {
            getGiftcardHistory();
        }

        //Data
        private void getGiftcardHistory()
        {
            try
            {
                GiftcardTransactionHistory gt = new GiftcardTransactionHistory();

                // The list is passed in and no return value is used; the grid shows whatever this
                // call leaves in the list.
                gt.GetGiftcardTransactionHistoryInfo2(giftcardTrList, GiftcardNo);

                gcGiftcard.DataSource = giftcardTrList;
            }
            catch (Exception Ex)
            {
                // If a step fails, only the message is shown, and the grid stays unbound when the
                // failure comes before the binding.
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
