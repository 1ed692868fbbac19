/*
 * Shows a modal, always-on-top dialog that collects one line of text and returns it through
 * StringOutput, with DialogResult OK or Cancel. The caller sets StringTitle, Kinds and,
 * optionally, a starting StringOutput before showing it. Load applies the title and the starting
 * text. Shown then picks a mode. Kind "1" offers a fixed list of refund reasons in a combo box,
 * whose text is copied into the hidden text box. Every other kind opens the frmKeyboard dialog at
 * once, and a confirmed keyboard entry closes this dialog with OK.
 */
namespace QuateRio.View
{
    using DevExpress.XtraEditors;
    using QuateRio.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInput : Form
    {
        private SimpleButton btnCancel;
        private SimpleButton btnEnter;
        private IContainer components;
        /// <summary>
        /// Mode selector read only in Shown. "1" means the refund reason list and "2" means the tax
        /// ID entry. Any other value, including null, gets the plain keyboard entry with the title
        /// from Load.
        /// </summary>
        private string m_KIND;
        /// <summary>
        /// Serves as both input and result: the text the caller puts here is shown first, and after
        /// OK it holds the final entry.
        /// </summary>
        private string m_strOutput;
        private string m_strTitle;
        private ComboBox comboBox1;
        private Label lblTitle;
        private TableLayoutPanel tlBottom;
        private TableLayoutPanel tlInput;
        private TableLayoutPanel tlMain;
        private TextBox txtinput;

        public frmInput()
        {
            this.MaximizeBox = false;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The on-screen keyboard is found by form name and closed so it does not stay open
            // after the dialog.
            KeyboardNetApplicationForm keyboardForm = Application.OpenForms["KeyboardNetApplicationForm"] as KeyboardNetApplicationForm;
            if (keyboardForm != null)
            {
                keyboardForm.Close();
            }
            // Setting DialogResult before Close makes the caller's ShowDialog return Cancel, and
            // StringOutput keeps whatever the caller put in it.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            this.StringOutput = this.txtinput.Text;
            // On a modal dialog, setting DialogResult closes it. An empty box returns OK with "".
            base.DialogResult = DialogResult.OK;
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            // btnEnter reads only txtinput, so a reason picked from the list must be copied here.
            // DropDownList allows only the fixed items.
            this.txtinput.Text = this.comboBox1.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmInput_Load(object sender, EventArgs e)
        {
            try
            {
                // A null title is replaced so the Length check below cannot throw.
                if (this.StringTitle == null)
                {
                    this.StringTitle = "";
                }
                // A title of one character or none keeps the designer's default label.
                if (this.StringTitle.Length > 1)
                {
                    this.lblTitle.Text = this.StringTitle;
                }
                // Text passed in through StringOutput before showing becomes the starting entry.
                if ((this.StringOutput != null) && (this.StringOutput.Length > 0))
                {
                    this.txtinput.Text = this.StringOutput;
                }
            }
            catch (Exception exception)
            {
                // Any error is only reported in a message box, and the dialog still opens.
                MessageBox.Show(exception.Message);
            }
        }

        private void frmInput_Shown(object sender, EventArgs e)
        {
            // A null Kinds compares unequal to both strings, so it takes the plain keyboard path.
            if (this.Kinds == "1")
            {
                this.refundInput();
                // The designer places txtinput in row 1, the 50% row, and the combo box in row 2.
                // Swapping them gives the combo box the larger middle row.
                this.tlMain.SetRow(this.txtinput, 2);
                // The combo box takes the visible row and the text box is hidden. The text box
                // still holds the entry, because the combo box copies its text into it.
                this.tlMain.SetRow(this.comboBox1, 1);
                this.txtinput.Visible = false;
                this.comboBox1.Visible = true;
                this.lblTitle.Text = "Please select or type the refund reason.";
            }
            else if (this.Kinds == "2")
            {
                this.refundInput();
                this.txtinput.Visible = true;
                this.comboBox1.Visible = false;
                this.lblTitle.Text = "Tax Exempt ID Number";
                // The tax ID comes from the keyboard; clicking the text box reopens it. Confirming
                // it closes the dialog with OK, with no Enter press.
                this.inputProcess();
            }
            else
            {
                this.inputProcess();
            }
        }

        /// <summary>
        /// Builds the layout: a 70/30 split between the input area and the button bar, input rows
        /// sized 25/50/25, and Cancel and Enter in columns 1 and 7 of the nine-column bar. The form
        /// has a fixed border and no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlInput = new System.Windows.Forms.TableLayoutPanel();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtinput = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlInput.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlInput
            // 
            this.tlInput.ColumnCount = 1;
            this.tlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlInput.Controls.Add(this.tlMain, 0, 0);
            this.tlInput.Controls.Add(this.tlBottom, 0, 1);
            this.tlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlInput.Location = new System.Drawing.Point(0, 0);
            this.tlInput.Name = "tlInput";
            this.tlInput.RowCount = 2;
            this.tlInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlInput.Size = new System.Drawing.Size(784, 225);
            this.tlInput.TabIndex = 0;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlMain.Controls.Add(this.txtinput, 1, 1);
            this.tlMain.Controls.Add(this.lblTitle, 1, 0);
            this.tlMain.Controls.Add(this.comboBox1, 1, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(3, 3);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMain.Size = new System.Drawing.Size(778, 151);
            this.tlMain.TabIndex = 0;
            // 
            // txtinput
            // 
            this.txtinput.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.txtinput.Location = new System.Drawing.Point(80, 52);
            this.txtinput.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.txtinput.MaximumSize = new System.Drawing.Size(620, 50);
            this.txtinput.MinimumSize = new System.Drawing.Size(620, 50);
            this.txtinput.Name = "txtinput";
            this.txtinput.Size = new System.Drawing.Size(620, 35);
            this.txtinput.TabIndex = 0;
            this.txtinput.Click += new System.EventHandler(this.txtinput_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.lblTitle.Location = new System.Drawing.Point(80, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(695, 37);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Customer\'s Name or Phone No.";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(80, 115);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(620, 37);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Visible = false;
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 9;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlBottom.Controls.Add(this.btnEnter, 7, 0);
            this.tlBottom.Controls.Add(this.btnCancel, 1, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 160);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(778, 62);
            this.tlBottom.TabIndex = 1;
            // 
            // btnEnter
            // 
            this.btnEnter.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEnter.Appearance.Options.UseBackColor = true;
            this.btnEnter.Appearance.Options.UseFont = true;
            this.btnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnter.Location = new System.Drawing.Point(658, 3);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(102, 56);
            this.btnEnter.TabIndex = 0;
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(10, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 56);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 225);
            this.ControlBox = false;
            this.Controls.Add(this.tlInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInput";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmInput_Load);
            this.Shown += new System.EventHandler(this.frmInput_Shown);
            this.tlInput.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.tlMain.PerformLayout();
            this.tlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs from Shown and from each click on the text box. The keyboard opens seeded with the
        /// current text, so a retry continues from it.
        /// </summary>
        private void inputProcess()
        {
            string input = this.showKeyboard(this.txtinput.Text);
            // The keyboard's cancel comes back as this marker. The text box and the dialog are
            // then left as they were, so the user can try again or press Cancel.
            if (input != "-9999999999")
            {
                this.txtinput.Text = input;
                this.txtinput.Select(this.txtinput.Text.Length, 0);
                this.StringOutput = this.txtinput.Text;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private string showKeyboard(string strString)
        {
            string input = "";
            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;
            // This centres a 1024-pixel-wide keyboard on the primary screen, e.g. (1920 - 1024) /
            // 2 = 448.
            int keyboardLeft = (width - 1024) / 2;
            // The keyboard's top edge goes 50 pixels above the bottom of tlMain, measured from the
            // dialog's top. It runs from Shown, so Top is already final.
            int keyboardTop = (this.Top + this.tlMain.Bottom) - 50;
            // The keyboard form is disposed when this block ends, so InputString must be read
            // inside it.
            using (var frm = new frmKeyboard())
            {

                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = keyboardLeft;
                frm.Top = keyboardTop;
                frm.TopMost = true;
                frm.Owner = this;
                frm.InputString = strString;
                frm.Kind2 = 1;
                // This call blocks until the keyboard closes. Owner and TopMost keep the keyboard
                // above this always-on-top dialog.
                var result = frm.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    input = frm.InputString;
                }
                else
                {
                    // Every result other than OK maps to this marker. A typed entry that equals
                    // the marker is therefore handled as a cancel too.
                    input = "-9999999999";
                }
            }
            return input;
        }

        /// <summary>
        /// The box is hidden in kind "1", so only the keyboard modes reach this handler.
        /// </summary>
        private void txtinput_Click(object sender, EventArgs e)
        {
            this.inputProcess();
        }

        /// <summary>
        /// Must be set before the dialog is shown, because Shown reads it once.
        /// </summary>
        public string Kinds
        {
            get
            {
                return this.m_KIND;
            }
            set
            {
                this.m_KIND = value;
            }
        }

        /// <summary>
        /// Callers read this after ShowDialog returns OK.
        /// </summary>
        public string StringOutput
        {
            get
            {
                return this.m_strOutput;
            }
            set
            {
                this.m_strOutput = value;
            }
        }

        /// <summary>
        /// Read only in Load, so a later change has no effect on the label.
        /// </summary>
        public string StringTitle
        {
            get
            {
                return this.m_strTitle;
            }
            set
            {
                this.m_strTitle = value;
            }
        }

        /// <summary>
        /// Adds six fixed reasons without clearing the list first. Shown fires once per form
        /// instance, so each instance gets one set.
        /// </summary>
        private void refundInput()
        {
            this.comboBox1.Items.Add("A foreign object in food");
            this.comboBox1.Items.Add("Something customer's allergic to in food");
            this.comboBox1.Items.Add("Wrong menu item");
            this.comboBox1.Items.Add("Cooked in a way customer didn't ask for");
            this.comboBox1.Items.Add("Not cooked the way it was described on the menu");
            this.comboBox1.Items.Add("Wrong temperature");
        }
    }
}
