using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Puts an order line on a seat: one button per guest at the table (at least 12 when no guest
    /// count was taken), and 0 for no seat. OK returns the seat in SeatNo.
    /// </summary>
    public class frmSeatNumber : Form
    {
        public int SeatNo { get; set; }
        public int NoOfCustomers { get; set; }

        private readonly FlowLayoutPanel flSeats = new FlowLayoutPanel { Name = "flSeats", Dock = DockStyle.Fill, AutoScroll = true };

        public frmSeatNumber()
        {
            Name = "frmSeatNumber";
            Text = "Seat No.";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(560, 420);
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Bottom, Height = 60, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(flSeats);
            Controls.Add(btnCancel);
            Load += (s, e) =>
            {
                int seats = NoOfCustomers > 0 ? NoOfCustomers : 12;
                for (int i = 0; i <= seats; i++)
                {
                    var b = new Button { Name = "btnSeat" + i, Text = i == 0 ? "No Seat" : "Seat " + i, Tag = i, Size = new Size(120, 70), Font = new Font("Tahoma", 13F, FontStyle.Bold) };
                    if (i == SeatNo) b.BackColor = Color.SteelBlue;
                    b.Click += (s2, e2) => { SeatNo = (int)((Button)s2).Tag; DialogResult = DialogResult.OK; Close(); };
                    flSeats.Controls.Add(b);
                }
            };
        }
    }
}
