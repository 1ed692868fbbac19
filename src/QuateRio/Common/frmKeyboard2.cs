/*
 * Provides an on-screen keyboard dialog that edits one text box and hands the result back through
 * InputString. The caller sets Title, InputString, Kind and Kind2 before showing it. Load uses
 * Kind to lock out letters and Kind2 to label the custom key. Shown copies InputString into the
 * box. Key handlers append to the text, and every text change is filtered by Kind, optionally
 * echoed to the UpdateSettings callback, and may flip the letter case. Only Enter writes the
 * edited text back to InputString before closing.
 */
using DevExpress.XtraEditors;
using QuateRio.View;
using System;
using System.Windows.Forms;

namespace QuateRio.Common
{
    public partial class frmKeyboard2 : Form
    {
        private string pString = "";
        private bool boUpper = true;
        /// <summary>
        /// Receives the current text on every change of the input box; it is only set by the second
        /// constructor and stays null otherwise, in which case nothing is echoed.
        /// </summary>
        private Action<string> UpdateSettings;
        public string Title { get; set; }

        public string InputString { get; set; }

        /// <summary>
        /// Input mode: 2 and 9 restrict the input to digits and '.', 2 also turns an empty entry
        /// into "0", and 9 caps key input at 10 characters.
        /// </summary>
        public int Kind { get; set; }

        /// <summary>
        /// When 1, the custom key is labelled "History" and opens the customer history for the
        /// typed text.
        /// </summary>
        public int Kind2 { get; set; }

        public frmKeyboard2()
        {
            this.MaximizeBox = false;
            this.InitializeComponent();
        }

        public frmKeyboard2(Action<string> UpdateSettings)
        {
            this.InitializeComponent();
            this.UpdateSettings = UpdateSettings;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs before the form is first displayed, so the key states and labels are fixed before
        /// the user sees them; the custom key is blanked first so it only shows text when Kind2
        /// asks for it.
        /// </summary>
        private void frmKeyboard_Load(object sender, EventArgs e)
        {
            if (this.Kind == 2 || this.Kind == 9)
                this.DisableAlphabetKeys();
            this.btnCustom.Text = "";
            if (this.Kind2 == 1)
                this.btnCustom.Text = "History";
            if (this.Title != null && this.Title.Length > 0)
                this.lblTitle.Text = this.Title;
            this.boUpper = true;
        }

        /// <summary>
        /// When the station setting disables the screen keyboard, the form closes as soon as it
        /// appears and InputString keeps the caller's value. Otherwise the caret is placed after
        /// the existing text, and for Kind 2 the whole value is selected when Util.checkDouble
        /// accepts it, so the first key press replaces it.
        /// </summary>
        private void frmKeyboard_Shown(object sender, EventArgs e)
        {
            if (StationSetting.DisableScreenKeyboard)
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                this.txtInput.Text = this.InputString;
                this.txtInput.SelectionStart = this.txtInput.Text.Length;
                this.txtInput.SelectionLength = 0;
                if (this.Kind == 2 && this.txtInput.Text != "" && Util.checkDouble(this.txtInput.Text))
                    this.txtInput.SelectAll();
                this.txtInput.Focus();
            }
        }

        /// <summary>
        /// Leaves only the digits, '.', '-', Backspace, Clear and Enter usable; besides the letters
        /// it also disables '@', ':', '_', '/', CAPS and SPACE.
        /// </summary>
        private void DisableAlphabetKeys()
        {
            this.simpleButton1.Enabled = false;
            this.simpleButton2.Enabled = false;
            this.simpleButton3.Enabled = false;
            this.simpleButton4.Enabled = false;
            this.simpleButton5.Enabled = false;
            this.simpleButton6.Enabled = false;
            this.simpleButton7.Enabled = false;
            this.simpleButton8.Enabled = false;
            this.simpleButton9.Enabled = false;
            this.simpleButton10.Enabled = false;
            this.simpleButton16.Enabled = false;
            this.simpleButton17.Enabled = false;
            this.simpleButton18.Enabled = false;
            this.simpleButton19.Enabled = false;
            this.simpleButton20.Enabled = false;
            this.simpleButton21.Enabled = false;
            this.simpleButton22.Enabled = false;
            this.simpleButton23.Enabled = false;
            this.simpleButton24.Enabled = false;
            this.simpleButton31.Enabled = false;
            this.simpleButton32.Enabled = false;
            this.simpleButton33.Enabled = false;
            this.simpleButton34.Enabled = false;
            this.simpleButton35.Enabled = false;
            this.simpleButton36.Enabled = false;
            this.simpleButton37.Enabled = false;
            this.simpleButton38.Enabled = false;
            this.simpleButton39.Enabled = false;
            this.simpleButton3.Enabled = false;
            this.simpleButton31.Enabled = false;
            this.btnCaps.Enabled = false;
            this.simpleButton53.Enabled = false;
            this.simpleButton54.Enabled = false;
            this.btnSpaceBar.Enabled = false;
        }

        private void DisableNumberKeys()
        {
            this.simpleButton12.Enabled = false;
            this.simpleButton13.Enabled = false;
            this.simpleButton14.Enabled = false;
            this.simpleButton27.Enabled = false;
            this.simpleButton28.Enabled = false;
            this.simpleButton29.Enabled = false;
            this.simpleButton42.Enabled = false;
            this.simpleButton43.Enabled = false;
            this.simpleButton44.Enabled = false;
            this.simpleButton58.Enabled = false;
        }

        /// <summary>
        /// Clears any selected text, then always appends the key's caption at the end rather than
        /// at the caret. With Kind 9 and 10 characters already present the press is ignored, e.g.
        /// "1234567890" stays as it is.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            if (this.Kind == 9 && this.txtInput.Text.Length >= 10)
                return;
            this.txtInput.SelectedText = "";
            SimpleButton simpleButton = (SimpleButton)sender;
            this.txtInput.Text = this.txtInput.Text + simpleButton.Text;
            this.txtInput.Select(this.txtInput.Text.Length, 0);
            this.txtInput.Focus();
        }

        /// <summary>
        /// Deletes the character left of the caret and keeps the caret in place. With the caret at
        /// 3 in "abcd" the text becomes "abd" and the caret moves to 2. The position is saved first
        /// because assigning Text resets the caret.
        /// </summary>
        private void BackSpace_Click(object sender, EventArgs e)
        {
            if (this.txtInput.SelectionStart <= 0)
                return;
            int selectionStart = this.txtInput.SelectionStart;
            this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart - 1, 1);
            this.txtInput.Select(selectionStart - 1, 0);
            this.txtInput.Focus();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtInput.Text = "";
            this.txtInput.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// For Kind 2 an empty entry becomes "0" before being stored. This is the only path that
        /// writes InputString, so Cancel and the other ways out leave the caller's value untouched.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (this.Kind == 2 && this.txtInput.Text == "")
                this.txtInput.Text = "0";
            this.InputString = this.txtInput.Text;
            this.Close();
        }

        private void btnSpaceBar_Click(object sender, EventArgs e)
        {
            this.txtInput.Text = this.txtInput.Text + " ";
            this.txtInput.Select(this.txtInput.Text.Length, 0);
            this.txtInput.Focus();
        }

        private void simpleButton46_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Key value 13 is the Enter key, so pressing Enter on a physical keyboard acts like the
        /// on-screen Enter.
        /// </summary>
        private void txtInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != 13)
                return;
            this.btnEnter.PerformClick();
        }

        /// <summary>
        /// With an empty box this sets DialogResult to OK, which closes the form when it was shown
        /// modally; with text and Kind2 of 1 it opens the history dialog instead.
        /// </summary>
        private void btnCustom_Click(object sender, EventArgs e)
        {
            if (this.txtInput.Text == "")
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (this.Kind2 == 1)
            {
                this.showCustomerHistory();
            }
        }

        private void showCustomerHistory() => new frmCustomerHistory()
        {
            CustomerInfo = this.txtInput.Text
        }.ShowDialog();

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each Remove assigns Text, which raises this handler again, so the last character keeps
        /// being dropped until no character other than a digit or '.' remains. For example "12a3"
        /// becomes "12a" and then "12". The callback can therefore see the intermediate texts
        /// before the final one.
        /// </summary>
        private void txtInput_TextChanged_1(object sender, EventArgs e)
        {
            if (this.Kind == 2 || this.Kind == 9)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(this.txtInput.Text, "[^0-9.]"))
                {
                    this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.Text.Length - 1);
                    this.txtInput.Select(this.txtInput.Text.Length, 0);
                }
            }
            Action<string> updateSettings = this.UpdateSettings;
            if (updateSettings != null)
                updateSettings(this.txtInput.Text);
            // Whenever the text reaches exactly one character while the keys are uppercase (and
            // Kind is not 2), CAPS is pressed to switch to lowercase. Typing "J" then "o"
            // therefore gives "Jo".
            if (this.txtInput.Text.Length != 1 || this.Kind == 2 || !(this.simpleButton1.Text == "Q"))
                return;
            this.btnCaps.PerformClick();
        }

        private void btnClose_Click_1(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// The caption of the Q key is the only record of the case state, so this toggles every
        /// letter key between "Q..." and "q..."; digits and symbols are left unchanged.
        /// </summary>
        private void btnCaps_Click(object sender, EventArgs e)
        {
            if (this.simpleButton1.Text == "Q")
            {
                this.simpleButton1.Text = "q";
                this.simpleButton2.Text = "w";
                this.simpleButton3.Text = "e";
                this.simpleButton4.Text = "r";
                this.simpleButton5.Text = "t";
                this.simpleButton6.Text = "y";
                this.simpleButton7.Text = "u";
                this.simpleButton8.Text = "i";
                this.simpleButton9.Text = "o";
                this.simpleButton10.Text = "p";
                this.simpleButton16.Text = "a";
                this.simpleButton17.Text = "s";
                this.simpleButton18.Text = "d";
                this.simpleButton19.Text = "f";
                this.simpleButton20.Text = "g";
                this.simpleButton21.Text = "h";
                this.simpleButton22.Text = "j";
                this.simpleButton23.Text = "k";
                this.simpleButton24.Text = "l";
                this.simpleButton31.Text = "z";
                this.simpleButton32.Text = "x";
                this.simpleButton33.Text = "c";
                this.simpleButton34.Text = "v";
                this.simpleButton35.Text = "b";
                this.simpleButton36.Text = "n";
                this.simpleButton37.Text = "m";
            }
            else
            {
                this.simpleButton1.Text = "Q";
                this.simpleButton2.Text = "W";
                this.simpleButton3.Text = "E";
                this.simpleButton4.Text = "R";
                this.simpleButton5.Text = "T";
                this.simpleButton6.Text = "Y";
                this.simpleButton7.Text = "U";
                this.simpleButton8.Text = "I";
                this.simpleButton9.Text = "O";
                this.simpleButton10.Text = "P";
                this.simpleButton16.Text = "A";
                this.simpleButton17.Text = "S";
                this.simpleButton18.Text = "D";
                this.simpleButton19.Text = "F";
                this.simpleButton20.Text = "G";
                this.simpleButton21.Text = "H";
                this.simpleButton22.Text = "J";
                this.simpleButton23.Text = "K";
                this.simpleButton24.Text = "L";
                this.simpleButton31.Text = "Z";
                this.simpleButton32.Text = "X";
                this.simpleButton33.Text = "C";
                this.simpleButton34.Text = "V";
                this.simpleButton35.Text = "B";
                this.simpleButton36.Text = "N";
                this.simpleButton37.Text = "M";
            }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
