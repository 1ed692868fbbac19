using System.Drawing;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Asks where an order is printed again: Yes with Result "Kitchen", "Ordersheet", "Label" or
    /// "Both" (kitchen and order sheet).
    /// </summary>
    public class dlgReprintKitchen : Form
    {
        public Invoice invoice { get; set; }
        public string Result { get; private set; } = "";

        public dlgReprintKitchen()
        {
            Name = "dlgReprintKitchen";
            Text = "Reprint";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(460, 420);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 5 };
            string[,] choices = { { "Kitchen", "Kitchen" }, { "Ordersheet", "Order Sheet" }, { "Label", "Label" }, { "Both", "Kitchen + Order Sheet" }, { "", "Cancel" } };
            for (int i = 0; i < 5; i++)
            {
                var b = new Button { Name = "btn" + (choices[i, 0] == "" ? "Cancel" : choices[i, 0]), Text = choices[i, 1], Tag = choices[i, 0], Dock = DockStyle.Fill, Height = 65, Font = new Font("Tahoma", 15F, FontStyle.Bold) };
                b.Click += (s, e) =>
                {
                    Result = (string)((Button)s).Tag;
                    DialogResult = Result == "" ? DialogResult.Cancel : DialogResult.Yes;
                    Close();
                };
                tl.Controls.Add(b, 0, i);
            }
            Load += (s, e) => { if (invoice != null) Text = "Reprint #" + invoice.OrderNo; };
            Controls.Add(tl);
        }
    }
}
