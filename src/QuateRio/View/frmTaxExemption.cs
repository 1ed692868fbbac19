/*
 * Shows a modal tax-exemption picker. On load, names from Global.pos.taxExemptionList are written
 * onto a grid of 17 buttons at each entry's ButtonIndex, and any name and ID set beforehand are
 * displayed. Pressing a named button asks for an ID number through frmInput, then stores the name,
 * ID and button index in public properties for the caller to read. The Clear button resets those
 * properties.
 */
using System;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View {
    public partial class frmTaxExemption : Form {
        public frmTaxExemption() {
            this.MaximizeBox = false;
            InitializeComponent();
        }

        #region 버튼이벤트
        private void btnOK_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Button_Click(object sender, EventArgs e) {
            var btn = (DevExpress.XtraEditors.SimpleButton)sender;
            // A button with empty text has no exemption entry behind it, so the click is ignored.
            if (btn.Text.Length < 1)
                return;

            int width, height, top, left;
            System.Drawing.Rectangle screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            width = screen.Width;
            height = screen.Height;
            // These values place the 800-pixel-wide input dialog centred across the primary screen
            // and 300 pixels above its middle; on a 1920x1080 screen, left is 560 and top is 240.
            left = (width - 800) / 2;
            top = (height / 2);

            var frmI = new frmInput();
            frmI.StartPosition = FormStartPosition.Manual;
            frmI.Left = left;
            frmI.Top = top - 300;
            frmI.Kinds = "2";
            if (frmI.ShowDialog() == DialogResult.Cancel)
                return;
            TaxExemptIDNumber = lblIDNumber.Text = frmI.StringOutput;
            TaxExemptName = lblName.Text = btn.Text;
            // This reads the digits after the 11-character "btnDiscount" prefix, so "btnDiscount7"
            // gives 7, which is the same 1-based numbering as ButtonIndex.
            TaxExemptButtonIndex = Convert.ToInt16(btn.Name.Substring(11));
        }

        private void btnDiscount18_Click(object sender, EventArgs e) {
            TaxExemptName = lblName.Text = "";
            TaxExemptIDNumber = lblIDNumber.Text = "";
            // A value of -1 marks that no exemption is selected.
            TaxExemptButtonIndex = -1;
        }
        #endregion

        #region 프로그램
        private void frmTaxExemption_Load(object sender, EventArgs e) {
            // This must run before fillButtons, which indexes into taxExemptButtons.
            createButtonList();
            taxExemptionList = Global.pos.taxExemptionList;
            fillButtons();
            lblName.Text = TaxExemptName;
            lblIDNumber.Text = TaxExemptIDNumber;
        }
        /// <summary>
        /// List position i holds the button for ButtonIndex i+1. The Clear button, btnDiscount18,
        /// is left out, so only indices 1 to 17 can be filled.
        /// </summary>
        private void createButtonList() {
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
        private void fillButtons() {
            try {
                for (int i = 0; i < taxExemptionList.Count; i++) {
                    // A ButtonIndex outside 1 to 17 throws. The catch then shows the message, and
                    // the remaining entries are not filled.
                    taxExemptButtons[taxExemptionList[i].ButtonIndex - 1].Text =
                        taxExemptionList[i].Name;
                }
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }
        #endregion
    }
}
