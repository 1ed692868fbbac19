using System;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmCashierInOut : Form
    {
        /// <summary>
        /// Plain layout: the day and station on the left, the cashier-in and cashier-out counts
        /// (count box and amount per coin or note, then check and card) in the middle, the day's
        /// sales on the right, buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Util.createDeclaredControls(this);
            SuspendLayout();

            string[] keys = { "1", "5", "10", "25", "50", "100C", "100", "200", "500", "1000", "2000", "5000", "10000" };
            string[] captions = { "1¢", "5¢", "10¢", "25¢", "50¢", "$1 Coin", "$1", "$2", "$5", "$10", "$20", "$50", "$100" };
            fillCountTable(tlIn, "In", "t", "l", keys, captions);
            tlIn.Controls.Add(new Label { Text = "Total", AutoSize = true }, 0, keys.Length + 1);
            tlIn.Controls.Add(tTotal, 1, keys.Length + 1);
            tlIn.Controls.Add(lTotal, 2, keys.Length + 1);
            fillCountTable(tlOut, "Out", "to", "lo", keys, captions);
            tlOut.Controls.Add(new Label { Text = "Check", AutoSize = true }, 0, keys.Length + 1);
            tlOut.Controls.Add(toCheck, 1, keys.Length + 1);
            tlOut.Controls.Add(loCheck, 2, keys.Length + 1);
            tlOut.Controls.Add(new Label { Text = "Credit Card", AutoSize = true }, 0, keys.Length + 2);
            tlOut.Controls.Add(toCard, 1, keys.Length + 2);
            tlOut.Controls.Add(loCreditcard, 2, keys.Length + 2);
            tlOut.Controls.Add(new Label { Text = "Total", AutoSize = true }, 0, keys.Length + 3);
            tlOut.Controls.Add(loTotal, 2, keys.Length + 3);

            // Sales of the day: caption and value per row.
            Label[] values = { lblDateIn, lManualIn, lblDateOut, lManualOut, lblCashPay, lblCashPayTip, lblCashTotal, lblCardPay, lblCardPayTip, lblCardTotal, lblCheckPay, lblPayout, lblExpectedCash, lblDifference };
            string[] names = { "Cashier In", "Manual In", "Cashier Out", "Manual Out", "Cash Sales", "Cash Tip", "Cash Total", "Card Sales", "Card Tip", "Card Total", "Check", "Payout", "Expected Cash", "Difference" };
            tlSales.ColumnCount = 2;
            for (int i = 0; i < values.Length; i++)
            {
                tlSales.Controls.Add(new Label { Text = names[i], AutoSize = true }, 0, i);
                values[i].AutoSize = true;
                tlSales.Controls.Add(values[i], 1, i);
            }
            tlSales.Dock = DockStyle.Fill;

            label21.Text = "Station";
            cbStationNo.DropDownStyle = ComboBoxStyle.DropDownList;
            var left = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            left.Controls.Add(dnDate);
            left.Controls.Add(label21);
            left.Controls.Add(cbStationNo);
            left.Controls.Add(btnRemoveStation);
            btnRemoveStation.Text = "Remove Station";
            btnRemoveStation.Size = new System.Drawing.Size(160, 45);

            tlMainMiddle.ColumnCount = 4;
            for (int i = 0; i < 4; i++)
                tlMainMiddle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlMainMiddle.Controls.Add(left, 0, 0);
            tlMainMiddle.Controls.Add(tlIn, 1, 0);
            tlMainMiddle.Controls.Add(tlOut, 2, 0);
            tlMainMiddle.Controls.Add(tlSales, 3, 0);
            tlMainMiddle.Dock = DockStyle.Fill;

            lTitleLeft.Text = "Cashier In / Out";
            lTitleLeft.AutoSize = lTitleRight.AutoSize = true;
            tlMainTop.ColumnCount = 2;
            tlMainTop.Controls.Add(lTitleLeft, 0, 0);
            tlMainTop.Controls.Add(lTitleRight, 1, 0);
            tlMainTop.Dock = DockStyle.Fill;

            btnCancel.Text = "Return";
            btnReprint.Text = "Reprint";
            tlBottom.ColumnCount = 3;
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnReprint, 2, 0);
            btnCancel.Dock = btnReprint.Dock = tlBottom.Dock = DockStyle.Fill;

            tlMain.ColumnCount = 1;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tlMain.Controls.Add(tlMainTop, 0, 0);
            tlMain.Controls.Add(tlMainMiddle, 0, 1);
            tlMain.Controls.Add(tlBottom, 0, 2);
            tlMain.Dock = DockStyle.Fill;

            tTotal.TextChanged += new EventHandler(tTotal_TextChanged);
            toCard.TextChanged += new EventHandler(txtCard_TextChanged);
            toCheck.TextChanged += new EventHandler(txtCheck_TextChanged);
            dnDate.SelectionChanged += new EventHandler(dnDate_SelectionChanged);
            cbStationNo.SelectedIndexChanged += new EventHandler(cbStationNo_SelectedIndexChanged);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnReprint.Click += new EventHandler(btnReprint_Click);
            btnRemoveStation.Click += new EventHandler(btnRemoveStation_Click);

            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(tlMain);
            Name = "frmCashierInOut";
            Text = "Cashier In / Out";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmCashierIn_Load);
            ResumeLayout(false);
        }

        // One row per coin or note: caption, count box (prefix + key) with its TextChanged
        // handler (prefix + key + "_TextChanged"), amount label (amount prefix + key).
        private void fillCountTable(TableLayoutPanel table, string title, string boxPrefix, string amountPrefix, string[] keys, string[] captions)
        {
            table.ColumnCount = 3;
            table.Controls.Add(new Label { Text = title, AutoSize = true }, 1, 0);
            for (int i = 0; i < keys.Length; i++)
            {
                TextBox box = (TextBox)GetType().GetField(boxPrefix + keys[i], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
                Label amount = (Label)GetType().GetField(amountPrefix + keys[i], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
                box.TextChanged += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, boxPrefix + keys[i] + "_TextChanged");
                box.Leave += new EventHandler(TextBox_Leave);
                box.Width = 70;
                amount.AutoSize = true;
                // The amounts are summed from these labels (calculateInTotal, calculateOutTotal).
                amount.Text = 0m.ToString("C");
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i + 1);
                table.Controls.Add(box, 1, i + 1);
                table.Controls.Add(amount, 2, i + 1);
            }
            table.Dock = DockStyle.Fill;
        }
    }
}
