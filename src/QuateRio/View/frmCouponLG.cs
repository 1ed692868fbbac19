using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Lets an ID-card member pick one of the coupons assigned to them. OK hands back the chosen
    /// assignment (SelectedCouponMember) and its coupon (SelectedCoupon).
    /// </summary>
    public class frmCouponLG : Form
    {
        public List<CouponMember> memberCouponList { get; set; } = new List<CouponMember>();
        public CouponMember SelectedCouponMember { get; private set; }
        public Coupon SelectedCoupon { get; private set; }
        private ListBox lbCoupons;

        public frmCouponLG()
        {
            Name = "frmCouponLG";
            Text = "Coupons";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(520, 460);
            lbCoupons = new ListBox { Name = "lbCoupons", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F), ItemHeight = 30 };
            var pnl = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 70, ColumnCount = 2 };
            pnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            pnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Not now", Dock = DockStyle.Fill };
            var btnOK = new Button { Name = "btnOK", Text = "Use coupon", Dock = DockStyle.Fill };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += btnOK_Click;
            pnl.Controls.Add(btnCancel, 0, 0);
            pnl.Controls.Add(btnOK, 1, 0);
            Controls.Add(lbCoupons);
            Controls.Add(pnl);
            Load += (s, e) =>
            {
                foreach (CouponMember cm in memberCouponList)
                    lbCoupons.Items.Add(string.IsNullOrEmpty(cm.CouponName) ? "Coupon #" + cm.CouponID : cm.CouponName);
                if (lbCoupons.Items.Count > 0) lbCoupons.SelectedIndex = 0;
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lbCoupons.SelectedIndex < 0) return;
            SelectedCouponMember = memberCouponList[lbCoupons.SelectedIndex];
            var coupons = new List<Coupon>();
            if (!new Coupon().GetCouponInfo(coupons, SelectedCouponMember.CouponID.ToString(), "", new DateTime(1900, 1, 1)) || coupons.Count == 0)
            {
                MessageBox.Show("Coupon #" + SelectedCouponMember.CouponID + " was not found.");
                return;
            }
            SelectedCoupon = coupons.FirstOrDefault(x => x.ID == SelectedCouponMember.CouponID) ?? coupons[0];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
