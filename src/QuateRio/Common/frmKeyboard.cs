/*
 * An on-screen keyboard dialog that edits one line of text: the caller sets InputString and the
 * Kind, Kind2, Kind3, SLength and Title options before showing it. On Load the form disables keys
 * and labels the custom button from those options, and on Shown it copies InputString into the
 * text box. Key buttons, Space, Backspace and Clear edit that box, while physical typing is
 * filtered by Kind and capped by SLength. Enter copies the box back into InputString and sets
 * DialogResult to OK, and Cancel sets it to Cancel, so a modal caller reads InputString only after
 * OK.
 */
using DevExpress.XtraEditors;
using QuateRio.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.Common
{
    public partial class frmKeyboard : Form
    {
        public string InputString { get; set; }
        /// <summary>
        /// Maximum text length; only values above zero are enforced, so the default -1 or 0 means
        /// no limit.
        /// </summary>
        public int SLength { get; set; } = -1;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        /// <summary>
        /// 2. Number Only
        /// </summary>
        public int Kind { get; set; }
        /// <summary>
        /// When 1, the custom key is captioned "History" and opens the customer history dialog for
        /// the current text.
        /// </summary>
        public int Kind2 { get; set; }
        /// <summary>
        /// When 1, the text is shown in a gray 14-point font on Shown, which btnKey_Click reverts
        /// once it finds the " Please enter " text.
        /// </summary>
        public int Kind3 { get; set; }
        private string title = "";

        public frmKeyboard()
        {
            this.MaximizeBox = false;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void frmKeyboard_Load(object sender, EventArgs e)
        {
            if (Kind == 2)
            {
                DisableAlphabetKeys();
            }

            btnCustom.Text = "";
            if (Kind2 == 1)
                btnCustom.Text = "History";
            // The title is appended to the existing caption, so "Keyboard" with title "Qty"
            // becomes "Keyboard - Qty".
            if (title != "")
            {
                this.Text = this.Text + " - " + title;
            }

            // Kind 3 disables the same keys as Kind 2 and then re-enables the ":" key, leaving
            // digits, ".", "-", ":" and Clear usable.
            if (Kind == 3)
            {
                this.DisableAlphabetKeys();
                simpleButton39.Enabled = true;
            }
        }

        private void frmKeyboard_Shown(object sender, EventArgs e)
        {
            // When the station turns off the screen keyboard, the form closes before InputString
            // is copied in, so the caller never gets an OK result from it.
            if (StationSetting.DisableScreenKeyboard)
            {
                this.Close();
                this.Dispose();
                return;
            }
  
            if (Kind3 == 1)
            {
                txtInput.Font = new System.Drawing.Font(txtInput.Font.FontFamily, 14.0F);
                txtInput.ForeColor = System.Drawing.Color.Gray;

            }

            txtInput.Text = InputString;
            // The caret goes to the end, because the key buttons always append at the end of the
            // text.
            txtInput.SelectionStart = txtInput.Text.Length;
            txtInput.SelectionLength = 0;

            // For numeric input that Util.checkDouble accepts, the whole value is selected so the
            // first key replaces it; e.g. "12.5" selected and then "3" gives "3".
            if (Kind == 2 && txtInput.Text != "" && Util.checkDouble(txtInput.Text))
                txtInput.SelectAll();

            txtInput.Focus();
        }

        private void DisableAlphabetKeys()
        {
            simpleButton1.Enabled = false;
            simpleButton2.Enabled = false;
            simpleButton3.Enabled = false;
            simpleButton4.Enabled = false;
            simpleButton5.Enabled = false;
            simpleButton6.Enabled = false;
            simpleButton7.Enabled = false;
            simpleButton8.Enabled = false;
            simpleButton9.Enabled = false;
            simpleButton10.Enabled = false;

            simpleButton16.Enabled = false;
            simpleButton17.Enabled = false;
            simpleButton18.Enabled = false;
            simpleButton19.Enabled = false;
            simpleButton20.Enabled = false;
            simpleButton21.Enabled = false;
            simpleButton22.Enabled = false;
            simpleButton23.Enabled = false;
            simpleButton24.Enabled = false;

            simpleButton31.Enabled = false;
            simpleButton32.Enabled = false;
            simpleButton33.Enabled = false;
            simpleButton34.Enabled = false;
            simpleButton35.Enabled = false;
            simpleButton36.Enabled = false;
            simpleButton37.Enabled = false;
            simpleButton38.Enabled = false;
            simpleButton39.Enabled = false;

            simpleButton3.Enabled = false;
            simpleButton31.Enabled = false;
            simpleButton46.Enabled = false;

            simpleButton53.Enabled = false;
            simpleButton54.Enabled = false;
            btnSpaceBar.Enabled = false;

        }

        private void DisableNumberKeys()
        {
            simpleButton12.Enabled = false;
            simpleButton13.Enabled = false;
            simpleButton14.Enabled = false;

            simpleButton27.Enabled = false;
            simpleButton28.Enabled = false;
            simpleButton29.Enabled = false;

            simpleButton42.Enabled = false;
            simpleButton43.Enabled = false;
            simpleButton44.Enabled = false;

            simpleButton58.Enabled = false;
        }

        private void btnKey_Click(object sender, EventArgs e)
        {

            // Placeholder text styled by Kind3 is wiped, and the normal black 20-point font
            // restored, before the first character is added.
            if (txtInput.Text.Contains(" Please enter "))
            {
                txtInput.Text = "";
                txtInput.ForeColor = System.Drawing.Color.Black;
                txtInput.Font = new System.Drawing.Font(txtInput.Font.FontFamily, 20.0F);
            }

            // Deleting the selection first means selected text is replaced; the key's text is then
            // appended at the end, not at the caret.
            txtInput.SelectedText = "";
            SimpleButton btn = (SimpleButton)sender;
            txtInput.Text = txtInput.Text + btn.Text;
            txtInput.Select(txtInput.Text.Length, 0);
            txtInput.Focus();
        }

        private void BackSpace_Click(object sender, EventArgs e)
        {
            // The caret index is saved because assigning Text resets the selection; e.g. "ABC"
            // with the caret at 2 becomes "AC" with the caret at 1. At position 0 nothing happens.
            if (txtInput.SelectionStart > 0)
            {
                int i = txtInput.SelectionStart;
                txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart - 1, 1);
                txtInput.Select(i - 1, 0);
                txtInput.Focus();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtInput.Text = "";
            txtInput.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // An empty numeric entry is returned as "0", so number-only callers get a digit string
            // instead of "".
            if (Kind == 2 && txtInput.Text == "")
            {
                txtInput.Text = "0";
            }

            InputString = txtInput.Text;
            // Setting DialogResult ends a modal dialog, so no explicit Close is needed here.
            DialogResult = DialogResult.OK;
        }

        private void btnSpaceBar_Click(object sender, EventArgs e)
        {
            txtInput.Text = txtInput.Text + " ";
            txtInput.Select(txtInput.Text.Length, 0);
            txtInput.Focus();
        }

        private void simpleButton46_Click(object sender, EventArgs e)
        {
            // The current case is read from the Q key's caption, and all 26 letter keys are
            // flipped together so they stay in step.
            if (simpleButton1.Text == "Q")
            {
                simpleButton1.Text = "q";
                simpleButton2.Text = "w";
                simpleButton3.Text = "e";
                simpleButton4.Text = "r";
                simpleButton5.Text = "t";
                simpleButton6.Text = "y";
                simpleButton7.Text = "u";
                simpleButton8.Text = "i";
                simpleButton9.Text = "o";
                simpleButton10.Text = "p";
                simpleButton16.Text = "a";
                simpleButton17.Text = "s";
                simpleButton18.Text = "d";
                simpleButton19.Text = "f";
                simpleButton20.Text = "g";
                simpleButton21.Text = "h";
                simpleButton22.Text = "j";
                simpleButton23.Text = "k";
                simpleButton24.Text = "l";
                simpleButton31.Text = "z";
                simpleButton32.Text = "x";
                simpleButton33.Text = "c";
                simpleButton34.Text = "v";
                simpleButton35.Text = "b";
                simpleButton36.Text = "n";
                simpleButton37.Text = "m";
            }
            else
            {
                simpleButton1.Text = "Q";
                simpleButton2.Text = "W";
                simpleButton3.Text = "E";
                simpleButton4.Text = "R";
                simpleButton5.Text = "T";
                simpleButton6.Text = "Y";
                simpleButton7.Text = "U";
                simpleButton8.Text = "I";
                simpleButton9.Text = "O";
                simpleButton10.Text = "P";
                simpleButton16.Text = "A";
                simpleButton17.Text = "S";
                simpleButton18.Text = "D";
                simpleButton19.Text = "F";
                simpleButton20.Text = "G";
                simpleButton21.Text = "H";
                simpleButton22.Text = "J";
                simpleButton23.Text = "K";
                simpleButton24.Text = "L";
                simpleButton31.Text = "Z";
                simpleButton32.Text = "X";
                simpleButton33.Text = "C";
                simpleButton34.Text = "V";
                simpleButton35.Text = "B";
                simpleButton36.Text = "N";
                simpleButton37.Text = "M";
            }
        }

        private void txtInput_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key, so pressing Enter on a physical keyboard behaves like
            // the on-screen Enter key.
            if (e.KeyValue == 13)
            {
                btnEnter.PerformClick();
            }
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            // With empty text the custom key returns OK at once without copying the box, so
            // InputString keeps the value it had before.
            if (txtInput.Text == "")
            {
                DialogResult = DialogResult.OK;
                return;
            }
            if (Kind2 == 1)
                showCustomerHistory();
        }

        private void showCustomerHistory()
        {
            // The history dialog is modal and gets the current text as its customer info; the
            // keyboard stays open afterwards.
            frmCustomerHistory CustomerForm = new frmCustomerHistory();
            CustomerForm.CustomerInfo = txtInput.Text;
            CustomerForm.ShowDialog();
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            if (SLength > 0)
            {
                TextBox txt = (TextBox)sender;
                // Overlong text is cut to SLength and the caret moved to the end; e.g. SLength 4
                // turns "12345" into "1234". Setting Text raises this event again, but the length
                // then equals SLength, so it stops.
                if (txt.Text.Length > SLength)
                {
                    txt.Text = txt.Text.Substring(0, SLength);
                    txt.Focus();
                    txt.SelectionStart = SLength;
                    txt.SelectionLength = 0;
                }
            }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Kind == 2)
            {
                // Kind 2 lets through only digits, backspace (char 8) and "."; every other typed
                // character is swallowed by marking it handled.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else if (Kind == 3)
            {
                // Kind 3 allows digits, ":" and backspace, which matches the keys left enabled on
                // Load. Other Kind values filter nothing.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != ':' && e.KeyChar != Convert.ToChar(8))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }
    }
}
