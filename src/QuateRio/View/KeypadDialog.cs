using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Number-pad dialog shared by the quantity, price and count prompts of the order screen:
    /// a title, the entered value, keys 0-9, CLR and back, Cancel and OK.
    /// </summary>
    public class KeypadDialog : Form
    {
        protected readonly Label lblTitle = new Label { Name = "lblTitle", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
        protected readonly Label lblValue = new Label { Name = "lblValue", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Tahoma", 26F, FontStyle.Bold), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
        protected readonly TableLayoutPanel tlMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 7 };
        protected readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill, Font = new Font("Tahoma", 18F, FontStyle.Bold) };
        protected readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 18F, FontStyle.Bold) };

        /// <summary>Digits typed so far; the first key replaces the value the dialog opened with.</summary>
        protected string input = "";

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }

        public KeypadDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(420, 600);
            for (int c = 0; c < 3; c++) tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int r = 0; r < 7; r++) tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.2F));
            tlMain.Controls.Add(lblTitle, 0, 0);
            tlMain.SetColumnSpan(lblTitle, 3);
            tlMain.Controls.Add(lblValue, 0, 1);
            tlMain.SetColumnSpan(lblValue, 3);
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "CLR", "0", "<" };
            for (int i = 0; i < keys.Length; i++)
            {
                var b = new Button { Name = "b" + keys[i], Text = keys[i], Dock = DockStyle.Fill, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
                b.Click += (s, e) => KeyPressed(((Button)s).Text);
                tlMain.Controls.Add(b, i % 3, 2 + i / 3);
            }
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; Close(); } };
            tlMain.Controls.Add(btnCancel, 0, 6);
            tlMain.Controls.Add(btnOK, 1, 6);
            tlMain.SetColumnSpan(btnOK, 2);
            Controls.Add(tlMain);
            Load += (s, e) => ShowValue();
        }

        protected virtual void KeyPressed(string key)
        {
            if (key == "CLR") input = "";
            else if (key == "<") input = input.Length > 0 ? input.Substring(0, input.Length - 1) : "";
            else if (input.Length < 9) input += key;
            ShowValue();
        }

        /// <summary>Shows the current value in lblValue.</summary>
        protected virtual void ShowValue() { lblValue.Text = input; }

        /// <summary>Takes the typed value into the dialog's result; false keeps the dialog open.</summary>
        protected virtual bool Accept() { return true; }
    }
}
