/*
 * Shows the tax exemptions from Global.pos.taxExemptionList on a grid of buttons and records the
 * one the user picks, along with an ID number. On load, it collects the grid buttons in order and
 * writes each exemption's name onto the button at that exemption's 1-based ButtonIndex. Clicking a
 * grid button asks for an ID through frmInput, then stores the name, the ID and the button's
 * number in the public properties. The clear button empties them and sets the index to -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmTaxExemption : Form
    {
        private List<TaxExemption> taxExemptionList = new List<TaxExemption>();
        /// <summary>
        /// Filled by createButtonList so that element k is btnDiscount(k+1); fillButtons relies on
        /// this order.
        /// </summary>
        private List<DevExpress.XtraEditors.SimpleButton> taxExemptButtons
            = new List<DevExpress.XtraEditors.SimpleButton>();

        /// <summary>
        /// Holds the number taken from the chosen button's name, or -1 after the clear button.
        /// </summary>
        public int TaxExemptButtonIndex
        {
            get;
            set;
        }

        public string TaxExemptName
        {
            get;
            set;
        }

        public string TaxExemptIDNumber
        {
            get;
            set;
        }

        public frmTaxExemption()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton b = (DevExpress.XtraEditors.SimpleButton)sender;

            // A button with empty text is ignored, and no ID prompt opens.
            if (b.Text.Length < 1)
                return;

            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;

            // Centres an 800-pixel-wide dialog horizontally and places it 300 pixels above
            // mid-screen; on a 1920x1080 screen this gives left 560 and top 240.
            int left = (width - 800) / 2;
            int top = height / 2;

            var dlg = new frmInput();

            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Left = left;
            dlg.Top = top - 300;
            dlg.Kinds = "2";

            DialogResult dr = dlg.ShowDialog();

            // Only Cancel discards the input; any other result stores it.
            if (dr == DialogResult.Cancel)
                return;

            lblIDNumber.Text = TaxExemptIDNumber = dlg.StringOutput;
            lblName.Text = TaxExemptName = b.Text;

            // "btnDiscount" is 11 characters, so "btnDiscount14" gives 14.
            TaxExemptButtonIndex = Convert.ToInt16(b.Name.Substring(11));
        }

        private void btnDiscount18_Click(object sender, EventArgs e)
        {
            lblName.Text = TaxExemptName = "";
            lblIDNumber.Text = TaxExemptIDNumber = "";
            TaxExemptButtonIndex = -1;
        }

        private void frmTaxExemption_Load(object sender, EventArgs e)
        {
            createButtonList();
            
            taxExemptionList = Global.pos.taxExemptionList;

            fillButtons();

            // Shows any name and ID set before the form loads.
            lblName.Text = TaxExemptName;
            lblIDNumber.Text = TaxExemptIDNumber;
        }

        private void createButtonList()
        {
            taxExemptButtons.Add(btnDiscount1);
            taxExemptButtons.Add(btnDiscount2);
            taxExemptButtons.Add(btnDiscount3);
            taxExemptButtons.Add(btnDiscount4);
            taxExemptButtons.Add(btnDiscount5);
            taxExemptButtons.Add(btnDiscount6);
            taxExemptButtons.Add(btnDiscount7);
            taxExemptButtons.Add(btnDiscount8);
            taxExemptButtons.Add(btnDiscount9);
            taxExemptButtons.Add(btnDiscount10);
            taxExemptButtons.Add(btnDiscount11);
            taxExemptButtons.Add(btnDiscount12);
            taxExemptButtons.Add(btnDiscount13);
            taxExemptButtons.Add(btnDiscount14);
            taxExemptButtons.Add(btnDiscount15);
            taxExemptButtons.Add(btnDiscount16);
            taxExemptButtons.Add(btnDiscount17);
        }

        private void fillButtons()
        {
            try
            {
                for (int i = 0; i < taxExemptionList.Count; i++)
                {
                    // ButtonIndex 1 to 17 maps to list positions 0 to 16. Any other value throws,
                    // the message is shown, and later entries stay unfilled.
                    taxExemptButtons[taxExemptionList[i].ButtonIndex - 1].Text = taxExemptionList[i].Name;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
