/*
 * Runs the main menu: each button opens a sales, kitchen, charging or order-history form, either
 * modally or by hiding this form until the opened one closes. Hiding this form stops its two
 * scheduler timers through the visibility handler. A click counter shared by a label and a picture
 * box opens the back office after enough taps, and a timer keeps the clock label current.
 */
using Dapper;
using QuateRio.Common;
using QuateRio.View.KDS;
using MySql.Data;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {
        private void btnKitchen_Click(object sender, EventArgs e)
        {
            // Decided by Station Setting - KDS_System_Matrix

            if (StationSetting.KDS_Matrix == "8 X 1")
            {
                KDS.frmKDSMain frm = new KDS.frmKDSMain();
                // Closing the opened form also closes this hidden main form, so the two end
                // together.
                frm.Closed += (s, args) => this.Close();
                frm.Show();
                this.Hide();
            }
            else if (StationSetting.KDS_Matrix == "8 X 2")
            {
                KDS.frmKDSMain1New frm = new KDS.frmKDSMain1New();
                frm.Closed += (s, args) => this.Close();
                frm.Show();
                this.Hide();
            }
        }

        private void frmMainNew_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmMainNew_VisibleChanged(object sender, EventArgs e)
        {
            // Runs when a button handler hides this form; nothing here restarts the timers when it
            // becomes visible again.
            if (!this.Visible)
            {
                if (schedulerTimer.Enabled)
                    schedulerTimer.Stop();
                if (schedulerTimer10S.Enabled)
                    schedulerTimer10S.Stop();
            }
        }

        private void tlMenu2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The format depends on the current culture: full weekday name, month/day/year, then
            // 12-hour time with the AM/PM designator.
            lblTime.Text = DateTime.Now.ToString("dddd MM/dd/yyyy hh:mm tt");
        }

        private void btnLgOrder_Click(object sender, EventArgs e)
        {
            frmSalesSelfLGNew frm = new frmSalesSelfLGNew();
            frm.Closed += (s, args) => this.Close();
            frm.Show();
            this.Hide();
        }

        private void btnLgCharging_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSelfChargingMain frmCharging = new frmSalesSelfChargingMain();
                // ShowDialog opens the form modally, so this form stays visible and its scheduler
                // timers keep running while the charging form is open.
                frmCharging.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Activate();
            }
            Activate();
        }
        private void lblHidden_Click(object sender, EventArgs e)
        {
            // The counter is shared with pictureBox1_Click, so taps on either control add to the
            // same total.
            iClickTimes += 1;

            // The first tap starts mobileTimer, taps two to six only count, and the seventh stops
            // the timer, resets the counter and opens the back office.
            if (iClickTimes == 1)
            {
                mobileTimer.Start();
                return;
            }

            if (iClickTimes >= 7)
            {
                mobileTimer.Stop();

                iClickTimes = 0;

                runBackOffice();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            iClickTimes += 1;

            if (iClickTimes == 1)
            {
                mobileTimer.Start();
                return;
            }

            if (iClickTimes >= 7)
            {
                mobileTimer.Stop();

                iClickTimes = 0;

                runBackOffice();
            }
        }

        private void btnOrderStatus_Click(object sender, EventArgs e)
        {
            // Store info and system data must load before the history form opens; on either
            // failure an error box shows and no form opens.
            if (!Store.readStoreInfo())
            {
                MessageBox.Show("Error - readStoreInfo");
                return;
            }

            if (!Global.pos.LoadSystem())
            {
                MessageBox.Show("Error - " + Global.pos.ErrorMessage);
                return;
            }

            frmSalesOrderHistory frm = new frmSalesOrderHistory();
            frm.SFrom = "HOME";
            frm.ShowDialog();
        }
        #region Dispose & Initialize Component       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The null check avoids disposing a components container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
